namespace NiCommentViewer
{
    partial class FmSetup_Reader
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSetup_Reader));
            this.btn_cancel = new NotSelectableButton();
            this.btn_set = new NotSelectableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmb_mb01 = new NotSelectableComboBox();
            this.txb_rd_mb01 = new System.Windows.Forms.TextBox();
            this.ckb_enable_mb01 = new System.Windows.Forms.CheckBox();
            this.ckb_enable_mb02 = new System.Windows.Forms.CheckBox();
            this.txb_rd_mb02 = new System.Windows.Forms.TextBox();
            this.cmb_mb02 = new NotSelectableComboBox();
            this.ckb_enable_mb03 = new System.Windows.Forms.CheckBox();
            this.txb_rd_mb03 = new System.Windows.Forms.TextBox();
            this.cmb_mb03 = new NotSelectableComboBox();
            this.ckb_enable_mb04 = new System.Windows.Forms.CheckBox();
            this.txb_rd_mb04 = new System.Windows.Forms.TextBox();
            this.cmb_mb04 = new NotSelectableComboBox();
            this.ckb_enable_mb05 = new System.Windows.Forms.CheckBox();
            this.txb_rd_mb05 = new System.Windows.Forms.TextBox();
            this.cmb_mb05 = new NotSelectableComboBox();
            this.panel = new System.Windows.Forms.Panel();
            this.lbl_mb01 = new System.Windows.Forms.Label();
            this.lbl_mb02 = new System.Windows.Forms.Label();
            this.lbl_mb03 = new System.Windows.Forms.Label();
            this.lbl_mb04 = new System.Windows.Forms.Label();
            this.lbl_mb05 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(220, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.btn_cancel.UseVisualStyleBackColor = false;
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(190, 105);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(56, 30);
            this.btn_set.TabIndex = 3;
            this.btn_set.TabStop = false;
            this.btn_set.Text = "SET";
            this.btn_set.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(8, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Reader Detail";
            this.toolTip.SetToolTip(this.label3, "読み上げ機能の個別設定\r\n設定の反映には棒読みちゃんにて、\r\n配信向け機能(TVアイコン) を有効にする必要があります。\r\n");
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label3_MouseMove);
            // 
            // cmb_mb01
            // 
            this.cmb_mb01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mb01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mb01.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_mb01.FormattingEnabled = true;
            this.cmb_mb01.Items.AddRange(new object[] {
            "その他",
            "既定",
            "女性２",
            "男性１",
            "男性２",
            "中性",
            "ロボット",
            "機械１",
            "機械２",
            "ゆっくり"});
            this.cmb_mb01.Location = new System.Drawing.Point(61, 22);
            this.cmb_mb01.Name = "cmb_mb01";
            this.cmb_mb01.Size = new System.Drawing.Size(61, 19);
            this.cmb_mb01.TabIndex = 25;
            this.cmb_mb01.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_mb01, "音質を指定\r\nボイスロイドの場合は、その他を選択して右欄にコマンドを手入力してください\r\n※棒読みちゃんに対応プラグインを追加する必要があります");
            this.cmb_mb01.TextChanged += new System.EventHandler(this.cmb_mb01_TextChanged);
            // 
            // txb_rd_mb01
            // 
            this.txb_rd_mb01.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_rd_mb01.Location = new System.Drawing.Point(130, 22);
            this.txb_rd_mb01.Name = "txb_rd_mb01";
            this.txb_rd_mb01.Size = new System.Drawing.Size(50, 20);
            this.txb_rd_mb01.TabIndex = 26;
            this.toolTip.SetToolTip(this.txb_rd_mb01, "ボイスロイド使用時は\r\n棒読みちゃんに対応プラグインを入れて、\r\nここに指定コマンドを入力してください。");
            // 
            // ckb_enable_mb01
            // 
            this.ckb_enable_mb01.AutoSize = true;
            this.ckb_enable_mb01.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_enable_mb01.Location = new System.Drawing.Point(10, 28);
            this.ckb_enable_mb01.Name = "ckb_enable_mb01";
            this.ckb_enable_mb01.Size = new System.Drawing.Size(15, 14);
            this.ckb_enable_mb01.TabIndex = 27;
            this.toolTip.SetToolTip(this.ckb_enable_mb01, "読み上げを行う場合はチェックしてください");
            this.ckb_enable_mb01.UseVisualStyleBackColor = false;
            // 
            // ckb_enable_mb02
            // 
            this.ckb_enable_mb02.AutoSize = true;
            this.ckb_enable_mb02.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_enable_mb02.Location = new System.Drawing.Point(10, 51);
            this.ckb_enable_mb02.Name = "ckb_enable_mb02";
            this.ckb_enable_mb02.Size = new System.Drawing.Size(15, 14);
            this.ckb_enable_mb02.TabIndex = 31;
            this.toolTip.SetToolTip(this.ckb_enable_mb02, "読み上げを行う場合はチェックしてください");
            this.ckb_enable_mb02.UseVisualStyleBackColor = false;
            // 
            // txb_rd_mb02
            // 
            this.txb_rd_mb02.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_rd_mb02.Location = new System.Drawing.Point(130, 45);
            this.txb_rd_mb02.Name = "txb_rd_mb02";
            this.txb_rd_mb02.Size = new System.Drawing.Size(50, 20);
            this.txb_rd_mb02.TabIndex = 30;
            this.toolTip.SetToolTip(this.txb_rd_mb02, "ボイスロイド使用時は\r\n棒読みちゃんに対応プラグインを入れて、\r\nここに指定コマンドを入力してください。");
            // 
            // cmb_mb02
            // 
            this.cmb_mb02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mb02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mb02.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_mb02.FormattingEnabled = true;
            this.cmb_mb02.Items.AddRange(new object[] {
            "その他",
            "既定",
            "女性２",
            "男性１",
            "男性２",
            "中性",
            "ロボット",
            "機械１",
            "機械２",
            "ゆっくり"});
            this.cmb_mb02.Location = new System.Drawing.Point(61, 45);
            this.cmb_mb02.Name = "cmb_mb02";
            this.cmb_mb02.Size = new System.Drawing.Size(61, 19);
            this.cmb_mb02.TabIndex = 29;
            this.cmb_mb02.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_mb02, "音質を指定\r\nボイスロイドの場合は、その他を選択して右欄にコマンドを手入力してください\r\n※棒読みちゃんに対応プラグインを追加する必要があります");
            this.cmb_mb02.TextChanged += new System.EventHandler(this.cmb_mb02_TextChanged);
            // 
            // ckb_enable_mb03
            // 
            this.ckb_enable_mb03.AutoSize = true;
            this.ckb_enable_mb03.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_enable_mb03.Location = new System.Drawing.Point(10, 74);
            this.ckb_enable_mb03.Name = "ckb_enable_mb03";
            this.ckb_enable_mb03.Size = new System.Drawing.Size(15, 14);
            this.ckb_enable_mb03.TabIndex = 35;
            this.toolTip.SetToolTip(this.ckb_enable_mb03, "読み上げを行う場合はチェックしてください");
            this.ckb_enable_mb03.UseVisualStyleBackColor = false;
            // 
            // txb_rd_mb03
            // 
            this.txb_rd_mb03.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_rd_mb03.Location = new System.Drawing.Point(130, 68);
            this.txb_rd_mb03.Name = "txb_rd_mb03";
            this.txb_rd_mb03.Size = new System.Drawing.Size(50, 20);
            this.txb_rd_mb03.TabIndex = 34;
            this.toolTip.SetToolTip(this.txb_rd_mb03, "ボイスロイド使用時は\r\n棒読みちゃんに対応プラグインを入れて、\r\nここに指定コマンドを入力してください。");
            // 
            // cmb_mb03
            // 
            this.cmb_mb03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mb03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mb03.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_mb03.FormattingEnabled = true;
            this.cmb_mb03.Items.AddRange(new object[] {
            "その他",
            "既定",
            "女性２",
            "男性１",
            "男性２",
            "中性",
            "ロボット",
            "機械１",
            "機械２",
            "ゆっくり"});
            this.cmb_mb03.Location = new System.Drawing.Point(61, 68);
            this.cmb_mb03.Name = "cmb_mb03";
            this.cmb_mb03.Size = new System.Drawing.Size(61, 19);
            this.cmb_mb03.TabIndex = 33;
            this.cmb_mb03.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_mb03, "音質を指定\r\nボイスロイドの場合は、その他を選択して右欄にコマンドを手入力してください\r\n※棒読みちゃんに対応プラグインを追加する必要があります");
            this.cmb_mb03.TextChanged += new System.EventHandler(this.cmb_mb03_TextChanged);
            // 
            // ckb_enable_mb04
            // 
            this.ckb_enable_mb04.AutoSize = true;
            this.ckb_enable_mb04.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_enable_mb04.Location = new System.Drawing.Point(10, 97);
            this.ckb_enable_mb04.Name = "ckb_enable_mb04";
            this.ckb_enable_mb04.Size = new System.Drawing.Size(15, 14);
            this.ckb_enable_mb04.TabIndex = 39;
            this.toolTip.SetToolTip(this.ckb_enable_mb04, "読み上げを行う場合はチェックしてください");
            this.ckb_enable_mb04.UseVisualStyleBackColor = false;
            // 
            // txb_rd_mb04
            // 
            this.txb_rd_mb04.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_rd_mb04.Location = new System.Drawing.Point(130, 91);
            this.txb_rd_mb04.Name = "txb_rd_mb04";
            this.txb_rd_mb04.Size = new System.Drawing.Size(50, 20);
            this.txb_rd_mb04.TabIndex = 38;
            this.toolTip.SetToolTip(this.txb_rd_mb04, "ボイスロイド使用時は\r\n棒読みちゃんに対応プラグインを入れて、\r\nここに指定コマンドを入力してください。");
            // 
            // cmb_mb04
            // 
            this.cmb_mb04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mb04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mb04.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_mb04.FormattingEnabled = true;
            this.cmb_mb04.Items.AddRange(new object[] {
            "その他",
            "既定",
            "女性２",
            "男性１",
            "男性２",
            "中性",
            "ロボット",
            "機械１",
            "機械２",
            "ゆっくり"});
            this.cmb_mb04.Location = new System.Drawing.Point(61, 91);
            this.cmb_mb04.Name = "cmb_mb04";
            this.cmb_mb04.Size = new System.Drawing.Size(61, 19);
            this.cmb_mb04.TabIndex = 37;
            this.cmb_mb04.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_mb04, "音質を指定\r\nボイスロイドの場合は、その他を選択して右欄にコマンドを手入力してください\r\n※棒読みちゃんに対応プラグインを追加する必要があります");
            this.cmb_mb04.TextChanged += new System.EventHandler(this.cmb_mb04_TextChanged);
            // 
            // ckb_enable_mb05
            // 
            this.ckb_enable_mb05.AutoSize = true;
            this.ckb_enable_mb05.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_enable_mb05.Location = new System.Drawing.Point(10, 120);
            this.ckb_enable_mb05.Name = "ckb_enable_mb05";
            this.ckb_enable_mb05.Size = new System.Drawing.Size(15, 14);
            this.ckb_enable_mb05.TabIndex = 43;
            this.toolTip.SetToolTip(this.ckb_enable_mb05, "読み上げを行う場合はチェックしてください");
            this.ckb_enable_mb05.UseVisualStyleBackColor = false;
            // 
            // txb_rd_mb05
            // 
            this.txb_rd_mb05.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_rd_mb05.Location = new System.Drawing.Point(130, 114);
            this.txb_rd_mb05.Name = "txb_rd_mb05";
            this.txb_rd_mb05.Size = new System.Drawing.Size(50, 20);
            this.txb_rd_mb05.TabIndex = 42;
            this.toolTip.SetToolTip(this.txb_rd_mb05, "ボイスロイド使用時は\r\n棒読みちゃんに対応プラグインを入れて、\r\nここに指定コマンドを入力してください。");
            // 
            // cmb_mb05
            // 
            this.cmb_mb05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mb05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mb05.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmb_mb05.FormattingEnabled = true;
            this.cmb_mb05.Items.AddRange(new object[] {
            "その他",
            "既定",
            "女性２",
            "男性１",
            "男性２",
            "中性",
            "ロボット",
            "機械１",
            "機械２",
            "ゆっくり"});
            this.cmb_mb05.Location = new System.Drawing.Point(61, 114);
            this.cmb_mb05.Name = "cmb_mb05";
            this.cmb_mb05.Size = new System.Drawing.Size(61, 19);
            this.cmb_mb05.TabIndex = 41;
            this.cmb_mb05.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_mb05, "音質を指定\r\nボイスロイドの場合は、その他を選択して右欄にコマンドを手入力してください\r\n※棒読みちゃんに対応プラグインを追加する必要があります");
            this.cmb_mb05.TextChanged += new System.EventHandler(this.cmb_mb05_TextChanged);
            // 
            // panel
            // 
            this.panel.BackColor = System.Drawing.Color.SteelBlue;
            this.panel.Location = new System.Drawing.Point(1, 1);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(248, 137);
            this.panel.TabIndex = 19;
            this.panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // lbl_mb01
            // 
            this.lbl_mb01.AutoSize = true;
            this.lbl_mb01.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_mb01.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_mb01.Location = new System.Drawing.Point(26, 29);
            this.lbl_mb01.Name = "lbl_mb01";
            this.lbl_mb01.Size = new System.Drawing.Size(29, 12);
            this.lbl_mb01.TabIndex = 20;
            this.lbl_mb01.Text = "[01]";
            // 
            // lbl_mb02
            // 
            this.lbl_mb02.AutoSize = true;
            this.lbl_mb02.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_mb02.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_mb02.Location = new System.Drawing.Point(26, 52);
            this.lbl_mb02.Name = "lbl_mb02";
            this.lbl_mb02.Size = new System.Drawing.Size(29, 12);
            this.lbl_mb02.TabIndex = 28;
            this.lbl_mb02.Text = "[02]";
            // 
            // lbl_mb03
            // 
            this.lbl_mb03.AutoSize = true;
            this.lbl_mb03.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_mb03.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_mb03.Location = new System.Drawing.Point(26, 75);
            this.lbl_mb03.Name = "lbl_mb03";
            this.lbl_mb03.Size = new System.Drawing.Size(29, 12);
            this.lbl_mb03.TabIndex = 32;
            this.lbl_mb03.Text = "[03]";
            // 
            // lbl_mb04
            // 
            this.lbl_mb04.AutoSize = true;
            this.lbl_mb04.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_mb04.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_mb04.Location = new System.Drawing.Point(26, 98);
            this.lbl_mb04.Name = "lbl_mb04";
            this.lbl_mb04.Size = new System.Drawing.Size(29, 12);
            this.lbl_mb04.TabIndex = 36;
            this.lbl_mb04.Text = "[04]";
            // 
            // lbl_mb05
            // 
            this.lbl_mb05.AutoSize = true;
            this.lbl_mb05.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_mb05.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_mb05.Location = new System.Drawing.Point(26, 121);
            this.lbl_mb05.Name = "lbl_mb05";
            this.lbl_mb05.Size = new System.Drawing.Size(29, 12);
            this.lbl_mb05.TabIndex = 40;
            this.lbl_mb05.Text = "[05]";
            // 
            // FmSetup_Reader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(250, 139);
            this.Controls.Add(this.ckb_enable_mb05);
            this.Controls.Add(this.txb_rd_mb05);
            this.Controls.Add(this.lbl_mb05);
            this.Controls.Add(this.cmb_mb05);
            this.Controls.Add(this.ckb_enable_mb04);
            this.Controls.Add(this.txb_rd_mb04);
            this.Controls.Add(this.lbl_mb04);
            this.Controls.Add(this.cmb_mb04);
            this.Controls.Add(this.ckb_enable_mb03);
            this.Controls.Add(this.txb_rd_mb03);
            this.Controls.Add(this.lbl_mb03);
            this.Controls.Add(this.cmb_mb03);
            this.Controls.Add(this.ckb_enable_mb02);
            this.Controls.Add(this.txb_rd_mb02);
            this.Controls.Add(this.lbl_mb02);
            this.Controls.Add(this.cmb_mb02);
            this.Controls.Add(this.ckb_enable_mb01);
            this.Controls.Add(this.txb_rd_mb01);
            this.Controls.Add(this.lbl_mb01);
            this.Controls.Add(this.cmb_mb01);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.panel);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmSetup_Reader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Function Setting";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NotSelectableButton btn_cancel;
        private NotSelectableButton btn_set;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel;
        public NotSelectableComboBox cmb_mb01;
        private System.Windows.Forms.Label lbl_mb01;
        public System.Windows.Forms.CheckBox ckb_enable_mb01;
        public System.Windows.Forms.TextBox txb_rd_mb01;
        public System.Windows.Forms.CheckBox ckb_enable_mb05;
        public System.Windows.Forms.TextBox txb_rd_mb05;
        private System.Windows.Forms.Label lbl_mb05;
        public NotSelectableComboBox cmb_mb05;
        public System.Windows.Forms.CheckBox ckb_enable_mb04;
        public System.Windows.Forms.TextBox txb_rd_mb04;
        private System.Windows.Forms.Label lbl_mb04;
        public NotSelectableComboBox cmb_mb04;
        public System.Windows.Forms.CheckBox ckb_enable_mb03;
        public System.Windows.Forms.TextBox txb_rd_mb03;
        private System.Windows.Forms.Label lbl_mb03;
        public NotSelectableComboBox cmb_mb03;
        public System.Windows.Forms.CheckBox ckb_enable_mb02;
        public System.Windows.Forms.TextBox txb_rd_mb02;
        private System.Windows.Forms.Label lbl_mb02;
        public NotSelectableComboBox cmb_mb02;
    }
}
