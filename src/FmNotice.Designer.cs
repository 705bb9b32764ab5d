using System;
using System.Drawing;
using System.Windows.Forms;
namespace NiCommentViewer {
public partial class FmNotice
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmNotice));
            this.btn_set = new NiCommentViewer.NotSelectableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_cancel = new NiCommentViewer.NotSelectableButton();
            this.ckb_alert_all = new System.Windows.Forms.CheckBox();
            this.ckb_alert_list = new System.Windows.Forms.CheckBox();
            this.ckb_alert_follow = new System.Windows.Forms.CheckBox();
            this.ckb_alert_mbox = new System.Windows.Forms.CheckBox();
            this.btn_config = new NiCommentViewer.NotSelectableButton();
            this.btn_minimum = new NiCommentViewer.NotSelectableButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_mb = new NiCommentViewer.NotSelectableComboBox();
            this.dgv_notice_view = new System.Windows.Forms.DataGridView();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.community = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.com_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.cms_detection = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMI_Target = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Target_Favorite = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Target_Follow = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Target_MB = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Target_All = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Sound = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Sound_Rumble = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Sound_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMI_Popup = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_notice_view)).BeginInit();
            this.cms_detection.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(147, 6);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(42, 26);
            this.btn_set.TabIndex = 3;
            this.btn_set.TabStop = false;
            this.btn_set.Text = "SET";
            this.toolTip.SetToolTip(this.btn_set, "[xx] コミュニティに登録\r\nFV お気に入りに登録");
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
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Notice";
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
            // ckb_alert_all
            // 
            this.ckb_alert_all.AutoSize = true;
            this.ckb_alert_all.Location = new System.Drawing.Point(210, 4);
            this.ckb_alert_all.Name = "ckb_alert_all";
            this.ckb_alert_all.Size = new System.Drawing.Size(44, 16);
            this.ckb_alert_all.TabIndex = 0;
            this.ckb_alert_all.Text = "ALL";
            this.toolTip.SetToolTip(this.ckb_alert_all, "全ての\r\nニコニコアラートを検出");
            this.ckb_alert_all.UseVisualStyleBackColor = true;
            this.ckb_alert_all.Visible = false;
            this.ckb_alert_all.CheckedChanged += new System.EventHandler(this.ckb_alert_all_CheckedChanged);
            // 
            // ckb_alert_list
            // 
            this.ckb_alert_list.AutoSize = true;
            this.ckb_alert_list.Location = new System.Drawing.Point(210, 18);
            this.ckb_alert_list.Name = "ckb_alert_list";
            this.ckb_alert_list.Size = new System.Drawing.Size(80, 16);
            this.ckb_alert_list.TabIndex = 1;
            this.ckb_alert_list.Text = "FAVORITE";
            this.toolTip.SetToolTip(this.ckb_alert_list, "お気に入りに登録された\r\nニコニコアラートを検出");
            this.ckb_alert_list.UseVisualStyleBackColor = true;
            this.ckb_alert_list.Visible = false;
            this.ckb_alert_list.CheckedChanged += new System.EventHandler(this.ckb_alert_list_CheckedChanged);
            // 
            // ckb_alert_follow
            // 
            this.ckb_alert_follow.AutoSize = true;
            this.ckb_alert_follow.Location = new System.Drawing.Point(291, 18);
            this.ckb_alert_follow.Name = "ckb_alert_follow";
            this.ckb_alert_follow.Size = new System.Drawing.Size(68, 16);
            this.ckb_alert_follow.TabIndex = 2;
            this.ckb_alert_follow.Text = "FOLLOW";
            this.toolTip.SetToolTip(this.ckb_alert_follow, "フォローしているコミュニティの\r\nニコニコアラートを検出");
            this.ckb_alert_follow.UseVisualStyleBackColor = true;
            this.ckb_alert_follow.Visible = false;
            this.ckb_alert_follow.CheckedChanged += new System.EventHandler(this.ckb_alert_follow_CheckedChanged);
            // 
            // ckb_alert_mbox
            // 
            this.ckb_alert_mbox.AutoSize = true;
            this.ckb_alert_mbox.Location = new System.Drawing.Point(291, 4);
            this.ckb_alert_mbox.Name = "ckb_alert_mbox";
            this.ckb_alert_mbox.Size = new System.Drawing.Size(60, 16);
            this.ckb_alert_mbox.TabIndex = 28;
            this.ckb_alert_mbox.Text = "M BOX";
            this.toolTip.SetToolTip(this.ckb_alert_mbox, "メッセージボックスに登録された\r\nニコニコアラートを検出");
            this.ckb_alert_mbox.UseVisualStyleBackColor = true;
            this.ckb_alert_mbox.Visible = false;
            this.ckb_alert_mbox.CheckedChanged += new System.EventHandler(this.ckb_mbox_CheckedChanged);
            // 
            // btn_config
            // 
            this.btn_config.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_config.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_config.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_config.Location = new System.Drawing.Point(262, 6);
            this.btn_config.Name = "btn_config";
            this.btn_config.Size = new System.Drawing.Size(68, 26);
            this.btn_config.TabIndex = 30;
            this.btn_config.TabStop = false;
            this.btn_config.Text = "CONFIG";
            this.toolTip.SetToolTip(this.btn_config, "ニコ生アラート検出の\r\n対象・動作・鳴動を設定");
            this.btn_config.UseVisualStyleBackColor = false;
            this.btn_config.Click += new System.EventHandler(this.btn_config_Click);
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
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 198);
            this.panel1.TabIndex = 19;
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
            "[05]",
            "FV"});
            this.cmb_mb.Location = new System.Drawing.Point(89, 12);
            this.cmb_mb.Name = "cmb_mb";
            this.cmb_mb.Size = new System.Drawing.Size(46, 20);
            this.cmb_mb.TabIndex = 24;
            this.cmb_mb.TabStop = false;
            this.cmb_mb.SelectedIndexChanged += new System.EventHandler(this.cmb_head_SelectedIndexChanged);
            // 
            // dgv_notice_view
            // 
            this.dgv_notice_view.AllowUserToAddRows = false;
            this.dgv_notice_view.AllowUserToDeleteRows = false;
            this.dgv_notice_view.AllowUserToOrderColumns = true;
            this.dgv_notice_view.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_notice_view.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_notice_view.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_notice_view.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.community,
            this.time,
            this.com_id});
            this.dgv_notice_view.Location = new System.Drawing.Point(4, 36);
            this.dgv_notice_view.Name = "dgv_notice_view";
            this.dgv_notice_view.ReadOnly = true;
            this.dgv_notice_view.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_notice_view.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_notice_view.RowHeadersWidth = 20;
            this.dgv_notice_view.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_notice_view.RowTemplate.Height = 21;
            this.dgv_notice_view.Size = new System.Drawing.Size(392, 160);
            this.dgv_notice_view.TabIndex = 0;
            // 
            // name
            // 
            this.name.FillWeight = 80F;
            this.name.HeaderText = "配信者";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.name.Width = 80;
            // 
            // community
            // 
            this.community.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.community.FillWeight = 244F;
            this.community.HeaderText = "コミュニティ";
            this.community.Name = "community";
            this.community.ReadOnly = true;
            this.community.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.community.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // time
            // 
            this.time.FillWeight = 46F;
            this.time.HeaderText = "開始";
            this.time.MinimumWidth = 46;
            this.time.Name = "time";
            this.time.ReadOnly = true;
            this.time.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.time.Width = 46;
            // 
            // com_id
            // 
            this.com_id.HeaderText = "コミュニティID";
            this.com_id.Name = "com_id";
            this.com_id.ReadOnly = true;
            this.com_id.Visible = false;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 199);
            this.pnl_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(400, 1);
            this.pnl_bottom.TabIndex = 27;
            this.pnl_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseDown);
            this.pnl_bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseMove);
            // 
            // cms_detection
            // 
            this.cms_detection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Target,
            this.cmsMI_Sound});
            this.cms_detection.Name = "cms_r_btn";
            this.cms_detection.Size = new System.Drawing.Size(99, 48);
            // 
            // cmsMI_Target
            // 
            this.cmsMI_Target.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Target_Favorite,
            this.cmsMI_Target_Follow,
            this.cmsMI_Target_MB,
            this.cmsMI_Target_All});
            this.cmsMI_Target.Name = "cmsMI_Target";
            this.cmsMI_Target.Size = new System.Drawing.Size(98, 22);
            this.cmsMI_Target.Text = "対象";
            // 
            // cmsMI_Target_Favorite
            // 
            this.cmsMI_Target_Favorite.Checked = true;
            this.cmsMI_Target_Favorite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Target_Favorite.Name = "cmsMI_Target_Favorite";
            this.cmsMI_Target_Favorite.Size = new System.Drawing.Size(154, 22);
            this.cmsMI_Target_Favorite.Text = "お気に入り";
            this.cmsMI_Target_Favorite.ToolTipText = "お気に入り(Favorite)に登録された\r\nニコ生アラートを検出";
            this.cmsMI_Target_Favorite.Click += new System.EventHandler(this.cmsMI_Target_Favorite_Click);
            // 
            // cmsMI_Target_Follow
            // 
            this.cmsMI_Target_Follow.Checked = true;
            this.cmsMI_Target_Follow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Target_Follow.Name = "cmsMI_Target_Follow";
            this.cmsMI_Target_Follow.Size = new System.Drawing.Size(154, 22);
            this.cmsMI_Target_Follow.Text = "フォロー";
            this.cmsMI_Target_Follow.ToolTipText = "niconico でフォローしているコミュニティの\r\nニコ生アラートを検出";
            this.cmsMI_Target_Follow.Click += new System.EventHandler(this.cmsMI_Target_Follow_Click);
            // 
            // cmsMI_Target_MB
            // 
            this.cmsMI_Target_MB.Checked = true;
            this.cmsMI_Target_MB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Target_MB.Name = "cmsMI_Target_MB";
            this.cmsMI_Target_MB.Size = new System.Drawing.Size(154, 22);
            this.cmsMI_Target_MB.Text = "メッセージボックス";
            this.cmsMI_Target_MB.ToolTipText = "メッセージボックス(コミュ設定参照)に登録された\r\nニコ生アラートを検出";
            this.cmsMI_Target_MB.Click += new System.EventHandler(this.cmsMI_Target_MB_Click);
            // 
            // cmsMI_Target_All
            // 
            this.cmsMI_Target_All.Checked = true;
            this.cmsMI_Target_All.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Target_All.Name = "cmsMI_Target_All";
            this.cmsMI_Target_All.Size = new System.Drawing.Size(154, 22);
            this.cmsMI_Target_All.Text = "すべて";
            this.cmsMI_Target_All.ToolTipText = "全てのニコ生アラートを検出";
            this.cmsMI_Target_All.Click += new System.EventHandler(this.cmsMI_Target_All_Click);
            // 
            // cmsMI_Sound
            // 
            this.cmsMI_Sound.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMI_Popup,
            this.cmsMI_Sound_Rumble,
            this.cmsMI_Sound_Select});
            this.cmsMI_Sound.Name = "cmsMI_Sound";
            this.cmsMI_Sound.Size = new System.Drawing.Size(98, 22);
            this.cmsMI_Sound.Text = "設定";
            // 
            // cmsMI_Sound_Rumble
            // 
            this.cmsMI_Sound_Rumble.Checked = true;
            this.cmsMI_Sound_Rumble.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Sound_Rumble.Name = "cmsMI_Sound_Rumble";
            this.cmsMI_Sound_Rumble.Size = new System.Drawing.Size(152, 22);
            this.cmsMI_Sound_Rumble.Text = "鳴音する";
            this.cmsMI_Sound_Rumble.ToolTipText = "音が設定されていないと\r\n鳴動しませんのでご注意ください";
            this.cmsMI_Sound_Rumble.Click += new System.EventHandler(this.cmsMI_Sound_Rumble_Click);
            // 
            // cmsMI_Sound_Select
            // 
            this.cmsMI_Sound_Select.Name = "cmsMI_Sound_Select";
            this.cmsMI_Sound_Select.Size = new System.Drawing.Size(152, 22);
            this.cmsMI_Sound_Select.Text = "音を選ぶ";
            this.cmsMI_Sound_Select.Click += new System.EventHandler(this.cmsMI_Sound_Select_Click);
            // 
            // cmsMI_Popup
            // 
            this.cmsMI_Popup.Checked = true;
            this.cmsMI_Popup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsMI_Popup.Name = "cmsMI_Popup";
            this.cmsMI_Popup.Size = new System.Drawing.Size(152, 22);
            this.cmsMI_Popup.Text = "ポップアップ通知";
            this.cmsMI_Popup.Click += new System.EventHandler(this.cmsMI_Popup_Click);
            // 
            // FmNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.btn_minimum);
            this.Controls.Add(this.btn_config);
            this.Controls.Add(this.ckb_alert_mbox);
            this.Controls.Add(this.ckb_alert_follow);
            this.Controls.Add(this.ckb_alert_list);
            this.Controls.Add(this.ckb_alert_all);
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.dgv_notice_view);
            this.Controls.Add(this.cmb_mb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmNotice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Notice";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmNotice_FormClosed);
            this.Shown += new System.EventHandler(this.FmNotice_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_notice_view)).EndInit();
            this.cms_detection.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
}
}
