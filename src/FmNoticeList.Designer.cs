using System;
using System.Windows.Forms;

namespace NiCommentViewer
{
    partial class FmNoticeList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を編集しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmNoticeList));
            this.btn_set = new NotSelectableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_cancel = new NotSelectableButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_mb = new NotSelectableComboBox();
            this.btn_add = new NotSelectableButton();
            this.btn_del = new NotSelectableButton();
            this.btn_minimum = new NotSelectableButton();
            this.dgv_favorite_view = new System.Windows.Forms.DataGridView();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.dgv_input = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lbl_input = new System.Windows.Forms.Label();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.connect = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.play = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_favorite_view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_input)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(149, 6);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(42, 26);
            this.btn_set.TabIndex = 3;
            this.btn_set.TabStop = false;
            this.btn_set.Text = "SET";
            this.toolTip.SetToolTip(this.btn_set, "指定メッセージボックスへコミュニティを登録");
            this.btn_set.UseVisualStyleBackColor = false;
            this.btn_set.Click += new System.EventHandler(this.btn_set_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(8, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Favorite";
            this.toolTip.SetToolTip(this.label3, "お気に入り リスト");
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label3_MouseMove);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(369, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabIndex = 25;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.toolTip.SetToolTip(this.btn_cancel, "右クリックでメニュー表示");
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 198);
            this.panel1.TabIndex = 19;
            this.toolTip.SetToolTip(this.panel1, "全てのニコニコアラートを取得する");
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // cmb_mb
            // 
            this.cmb_mb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mb.FormattingEnabled = true;
            this.cmb_mb.Items.AddRange(new object[] {
            "[01]",
            "[02]",
            "[03]",
            "[04]",
            "[05]"});
            this.cmb_mb.Location = new System.Drawing.Point(89, 12);
            this.cmb_mb.Name = "cmb_mb";
            this.cmb_mb.Size = new System.Drawing.Size(46, 20);
            this.cmb_mb.TabIndex = 24;
            this.cmb_mb.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_mb, "設定先のメッセージボックス番号");
            this.cmb_mb.SelectedIndexChanged += new System.EventHandler(this.cmb_head_SelectedIndexChanged);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_add.Location = new System.Drawing.Point(240, 6);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(44, 26);
            this.btn_add.TabIndex = 29;
            this.btn_add.TabStop = false;
            this.btn_add.Text = "ADD";
            this.toolTip.SetToolTip(this.btn_add, "入力データをお気に入りに追加");
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_del
            // 
            this.btn_del.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_del.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_del.Location = new System.Drawing.Point(288, 6);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(42, 26);
            this.btn_del.TabIndex = 29;
            this.btn_del.TabStop = false;
            this.btn_del.Text = "DEL";
            this.toolTip.SetToolTip(this.btn_del, "選択 ID をお気に入りから削除");
            this.btn_del.UseVisualStyleBackColor = false;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_minimum
            // 
            this.btn_minimum.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_minimum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimum.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_minimum.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_minimum.Location = new System.Drawing.Point(340, 3);
            this.btn_minimum.Name = "btn_minimum";
            this.btn_minimum.Size = new System.Drawing.Size(26, 22);
            this.btn_minimum.TabIndex = 32;
            this.btn_minimum.TabStop = false;
            this.btn_minimum.Text = "－";
            this.toolTip.SetToolTip(this.btn_minimum, "最小化");
            this.btn_minimum.UseVisualStyleBackColor = false;
            this.btn_minimum.Click += new System.EventHandler(this.btn_minimum_Click);
            // 
            // dgv_favorite_view
            // 
            this.dgv_favorite_view.AllowUserToAddRows = false;
            this.dgv_favorite_view.AllowUserToDeleteRows = false;
            this.dgv_favorite_view.AllowUserToOrderColumns = true;
            this.dgv_favorite_view.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_favorite_view.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_favorite_view.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_favorite_view.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.id,
            this.name,
            this.notice,
            this.connect,
            this.play});
            this.dgv_favorite_view.Location = new System.Drawing.Point(4, 56);
            this.dgv_favorite_view.Name = "dgv_favorite_view";
            this.dgv_favorite_view.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_favorite_view.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_favorite_view.RowHeadersWidth = 20;
            this.dgv_favorite_view.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_favorite_view.RowTemplate.Height = 21;
            this.dgv_favorite_view.Size = new System.Drawing.Size(392, 140);
            this.dgv_favorite_view.TabIndex = 0;
            this.dgv_favorite_view.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_favorite_view_CellValueChanged);
            this.dgv_favorite_view.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 199);
            this.pnl_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(400, 1);
            this.pnl_bottom.TabIndex = 28;
            this.pnl_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseDown);
            this.pnl_bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseMove);
            // 
            // dgv_input
            // 
            this.dgv_input.AllowUserToAddRows = false;
            this.dgv_input.AllowUserToDeleteRows = false;
            this.dgv_input.AllowUserToOrderColumns = true;
            this.dgv_input.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_input.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_input.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_input.ColumnHeadersVisible = false;
            this.dgv_input.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewCheckBoxColumn2});
            this.dgv_input.Location = new System.Drawing.Point(63, 35);
            this.dgv_input.Name = "dgv_input";
            this.dgv_input.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_input.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_input.RowHeadersVisible = false;
            this.dgv_input.RowHeadersWidth = 20;
            this.dgv_input.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_input.RowTemplate.Height = 21;
            this.dgv_input.Size = new System.Drawing.Size(333, 22);
            this.dgv_input.TabIndex = 29;
            this.dgv_input.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_input_CellValueChanged);
            this.dgv_input.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 66F;
            this.dataGridViewTextBoxColumn2.HeaderText = "ID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "コミュID または ユーザ番号";
            this.dataGridViewTextBoxColumn2.Width = 66;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 138F;
            this.dataGridViewTextBoxColumn3.HeaderText = "名前";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FillWeight = 36F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "通知";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ToolTipText = "アラート検出時に通知";
            this.dataGridViewCheckBoxColumn1.Width = 36;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.FillWeight = 60F;
            this.dataGridViewComboBoxColumn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewComboBoxColumn1.HeaderText = "自動接続";
            this.dataGridViewComboBoxColumn1.Items.AddRange(new object[] {
            "しない",
            "[01]",
            "[02]",
            "[03]",
            "[04]",
            "[05]"});
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ToolTipText = "アラート検出時にコメントサーバー接続を行う";
            this.dataGridViewComboBoxColumn1.Width = 60;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.FillWeight = 60F;
            this.dataGridViewCheckBoxColumn2.HeaderText = "自動再生";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ToolTipText = "アラート検出時に配信動画再生を行う";
            this.dataGridViewCheckBoxColumn2.Width = 60;
            // 
            // lbl_input
            // 
            this.lbl_input.AutoSize = true;
            this.lbl_input.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_input.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_input.Location = new System.Drawing.Point(26, 40);
            this.lbl_input.Name = "lbl_input";
            this.lbl_input.Size = new System.Drawing.Size(35, 12);
            this.lbl_input.TabIndex = 30;
            this.lbl_input.Text = "Input";
            // 
            // no
            // 
            this.no.FillWeight = 40F;
            this.no.HeaderText = "No";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.no.Width = 40;
            // 
            // id
            // 
            this.id.FillWeight = 66F;
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.ToolTipText = "コミュID または ユーザ番号";
            this.id.Width = 66;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.FillWeight = 138F;
            this.name.HeaderText = "名前";
            this.name.Name = "name";
            this.name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // notice
            // 
            this.notice.FillWeight = 36F;
            this.notice.HeaderText = "動作";
            this.notice.Name = "notice";
            this.notice.ToolTipText = "自動動作の有効/無効";
            this.notice.Width = 36;
            // 
            // connect
            // 
            this.connect.FillWeight = 60F;
            this.connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.connect.HeaderText = "自動接続";
            this.connect.Items.AddRange(new object[] {
            "しない",
            "[01]",
            "[02]",
            "[03]",
            "[04]",
            "[05]"});
            this.connect.Name = "connect";
            this.connect.ToolTipText = "アラート検出時にコメントサーバー接続を行う";
            this.connect.Width = 60;
            // 
            // play
            // 
            this.play.FillWeight = 60F;
            this.play.HeaderText = "自動再生";
            this.play.Name = "play";
            this.play.ToolTipText = "アラート検出時に配信動画再生を行う。内蔵ブラウザでは動作しません";
            this.play.Width = 60;
            // 
            // FmNoticeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.btn_minimum);
            this.Controls.Add(this.lbl_input);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.dgv_input);
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.dgv_favorite_view);
            this.Controls.Add(this.cmb_mb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmNoticeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Favorite";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmNoticeList_FormClosed);
            this.Shown += new System.EventHandler(this.FmNoticeList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_favorite_view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_input)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private NotSelectableButton btn_set;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        public NotSelectableComboBox cmb_mb;
        private System.Windows.Forms.DataGridView dgv_favorite_view;
        private NotSelectableButton btn_cancel;
        private System.Windows.Forms.Panel pnl_bottom;
        private System.Windows.Forms.DataGridView dgv_input;
        private NotSelectableButton btn_del;
        private NotSelectableButton btn_add;
        private System.Windows.Forms.Label lbl_input;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private NotSelectableButton btn_minimum;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn name;
        private DataGridViewCheckBoxColumn notice;
        private DataGridViewComboBoxColumn connect;
        private DataGridViewCheckBoxColumn play;
    }
}
