namespace NiCommentViewer
{
    partial class FmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmLogin));
            this.btn_set = new System.Windows.Forms.Button();
            this.btn_cancel = new NiCommentViewer.NotSelectableButton();
            this.lbl_mail = new System.Windows.Forms.Label();
            this.lbl_pass = new System.Windows.Forms.Label();
            this.txb_pass = new System.Windows.Forms.TextBox();
            this.txb_mail = new System.Windows.Forms.TextBox();
            this.lbl_login = new System.Windows.Forms.Label();
            this.cmb_mode = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(201, 36);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(56, 30);
            this.btn_set.TabIndex = 150;
            this.btn_set.Text = "SET";
            this.btn_set.UseVisualStyleBackColor = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(231, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.btn_cancel.UseVisualStyleBackColor = false;
            // 
            // lbl_mail
            // 
            this.lbl_mail.AutoSize = true;
            this.lbl_mail.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_mail.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_mail.Location = new System.Drawing.Point(18, 27);
            this.lbl_mail.Name = "lbl_mail";
            this.lbl_mail.Size = new System.Drawing.Size(29, 12);
            this.lbl_mail.TabIndex = 10;
            this.lbl_mail.Text = "MAIL";
            this.lbl_mail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_mail_MouseDown);
            this.lbl_mail.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_mail_MouseMove);
            // 
            // lbl_pass
            // 
            this.lbl_pass.AutoSize = true;
            this.lbl_pass.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_pass.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_pass.Location = new System.Drawing.Point(18, 50);
            this.lbl_pass.Name = "lbl_pass";
            this.lbl_pass.Size = new System.Drawing.Size(29, 12);
            this.lbl_pass.TabIndex = 11;
            this.lbl_pass.Text = "PASS";
            this.lbl_pass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_pass_MouseDown);
            this.lbl_pass.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_pass_MouseMove);
            // 
            // txb_pass
            // 
            this.txb_pass.Location = new System.Drawing.Point(49, 45);
            this.txb_pass.Name = "txb_pass";
            this.txb_pass.PasswordChar = '*';
            this.txb_pass.Size = new System.Drawing.Size(87, 19);
            this.txb_pass.TabIndex = 110;
            this.txb_pass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_pass_KeyDown);
            this.txb_pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txb_pass_KeyPress);
            // 
            // txb_mail
            // 
            this.txb_mail.Location = new System.Drawing.Point(49, 23);
            this.txb_mail.Name = "txb_mail";
            this.txb_mail.Size = new System.Drawing.Size(145, 19);
            this.txb_mail.TabIndex = 100;
            this.txb_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_mail_KeyDown);
            this.txb_mail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txb_mail_KeyPress);
            // 
            // lbl_login
            // 
            this.lbl_login.AutoSize = true;
            this.lbl_login.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_login.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_login.Location = new System.Drawing.Point(8, 6);
            this.lbl_login.Name = "lbl_login";
            this.lbl_login.Size = new System.Drawing.Size(37, 12);
            this.lbl_login.TabIndex = 14;
            this.lbl_login.Text = "Login";
            this.lbl_login.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_login_MouseDown);
            this.lbl_login.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_login_MouseMove);
            // 
            // cmb_mode
            // 
            this.cmb_mode.FormattingEnabled = true;
            this.cmb_mode.Items.AddRange(new object[] {
            "直接ログイン",
            "ブラウザクッキー"});
            this.cmb_mode.Location = new System.Drawing.Point(49, 0);
            this.cmb_mode.Name = "cmb_mode";
            this.cmb_mode.Size = new System.Drawing.Size(121, 20);
            this.cmb_mode.TabIndex = 15;
            this.cmb_mode.TabStop = false;
            this.cmb_mode.Text = "直接ログイン";
            this.cmb_mode.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(258, 68);
            this.panel1.TabIndex = 16;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // FmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.Controls.Add(this.cmb_mode);
            this.Controls.Add(this.lbl_login);
            this.Controls.Add(this.txb_mail);
            this.Controls.Add(this.txb_pass);
            this.Controls.Add(this.lbl_pass);
            this.Controls.Add(this.lbl_mail);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Login";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FmLogin_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FmLogin_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_set;
        private NotSelectableButton btn_cancel;
        private System.Windows.Forms.Label lbl_mail;
        private System.Windows.Forms.Label lbl_pass;
        private System.Windows.Forms.Label lbl_login;
        public System.Windows.Forms.TextBox txb_pass;
        public System.Windows.Forms.TextBox txb_mail;
        public System.Windows.Forms.ComboBox cmb_mode;
        private System.Windows.Forms.Panel panel1;
    }
}
