namespace NiCommentViewer
{
    partial class FmInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmInformation));
            this.btn_ok = new NotSelectableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lbl_copylight = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.cmb_choice = new NotSelectableComboBox();
            this.cmb_head = new NotSelectableComboBox();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ok.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_ok.Location = new System.Drawing.Point(340, 166);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(56, 30);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.TabStop = false;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(8, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Information";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label3_MouseMove);
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.SteelBlue;
            this.panel.Location = new System.Drawing.Point(1, 1);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(398, 198);
            this.panel.TabIndex = 19;
            this.panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 47);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(375, 114);
            this.richTextBox1.TabIndex = 24;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            this.richTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox1_LinkClicked);
            // 
            // lbl_copylight
            // 
            this.lbl_copylight.AutoSize = true;
            this.lbl_copylight.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_copylight.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_copylight.Location = new System.Drawing.Point(138, 176);
            this.lbl_copylight.Name = "lbl_copylight";
            this.lbl_copylight.Size = new System.Drawing.Size(119, 15);
            this.lbl_copylight.TabIndex = 23;
            this.lbl_copylight.Text = "© 2018 Example Author";
            this.lbl_copylight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_copylight_MouseDown);
            this.lbl_copylight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_copylight_MouseMove);
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_version.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_version.Location = new System.Drawing.Point(268, 7);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(119, 15);
            this.lbl_version.TabIndex = 22;
            this.lbl_version.Text = "NiCoMix  Ver.2.00";
            this.lbl_version.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_version_MouseDown);
            this.lbl_version.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_version_MouseMove);
            // 
            // cmb_choice
            // 
            this.cmb_choice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_choice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_choice.FormattingEnabled = true;
            this.cmb_choice.Items.AddRange(new object[] {
            "任意設定",
            "白",
            "黒",
            "青",
            "緑",
            "赤",
            "橙",
            "桃",
            "キウイ",
            "バナナ",
            "イチゴ",
            "スイカ",
            "ミカン",
            "おすすめ１",
            "おすすめ２",
            "おすすめ３",
            "透過（白）",
            "透過（黒）",
            "透過（セピア）"});
            this.cmb_choice.Location = new System.Drawing.Point(156, 89);
            this.cmb_choice.Name = "cmb_choice";
            this.cmb_choice.Size = new System.Drawing.Size(86, 20);
            this.cmb_choice.TabIndex = 1;
            this.cmb_choice.TabStop = false;
            // 
            // cmb_head
            // 
            this.cmb_head.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_head.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_head.FormattingEnabled = true;
            this.cmb_head.Items.AddRange(new object[] {
            "NiCoMix について",
            "機能概要",
            "使用上の注意",
            "不具合について",
            "開発者の一言",
            "☆☆ 使用方法☆☆",
            "ログインする",
            "再ログインする",
            "配信コメントを取得する",
            "配信コメントを取得する（番号を手入力する",
            "配信コメントを取得する（ドラッグ＆ドロップで番号を入力する）",
            "コメント取得を一時停止する",
            "コメント取得を再開する",
            "コメントの取得を停止して番号登録を消去する",
            "すべての番号登録を消去する",
            "コメントを投稿する",
            "複数の配信先にコメントを同時投稿する",
            "配信動画を視聴する",
            "配信動画を内蔵ブラウザで視聴する",
            "内蔵ブラウザにて動画の再読み込みする",
            "外部動画プレイヤー(VLC)で視聴する",
            "コメントビューアのサイズを変更する（最小化・最大化・元のサイズに戻す）",
            "内蔵ブラウザのサイズを変更する（最小化・最大化⇔前回値）",
            "サイズを変更する（任意）",
            "カラーを変更する",
            "コメント表示の順番を降順・昇順にする",
            "コメントの読み上げを行う",
            "コメント読み上げ時に投稿者名を読み上げるか否かを指定する",
            "コメント読み上げの音質をボックス番号ごとに設定する(ボイスロイド対応)",
            "常に前面に表示する",
            "コメントビューアまたは内蔵ブラウザを透過表示するかを指定する",
            "アプリケーションを再起動する"});
            this.cmb_head.Location = new System.Drawing.Point(13, 25);
            this.cmb_head.Name = "cmb_head";
            this.cmb_head.Size = new System.Drawing.Size(374, 20);
            this.cmb_head.TabIndex = 24;
            this.cmb_head.TabStop = false;
            this.cmb_head.SelectedIndexChanged += new System.EventHandler(this.cmb_head_SelectedIndexChanged);
            // 
            // FmInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.cmb_choice);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.cmb_head);
            this.Controls.Add(this.lbl_copylight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.panel);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Information";
            this.Shown += new System.EventHandler(this.FmInformation_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private NotSelectableButton btn_ok;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label lbl_copylight;
        public NotSelectableComboBox cmb_choice;
        public NotSelectableComboBox cmb_head;
    }
}
