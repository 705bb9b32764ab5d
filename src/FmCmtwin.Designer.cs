namespace NiCommentViewer
{
    partial class FmCmtwin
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmCmtwin));
            this.txb_comment = new System.Windows.Forms.TextBox();
            this.btn_cancel = new NotSelectableButton();
            this.btn_send = new NotSelectableButton();
            this.ckb_184 = new System.Windows.Forms.CheckBox();
            this.lbl_title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ckb_s1 = new System.Windows.Forms.CheckBox();
            this.ckb_s2 = new System.Windows.Forms.CheckBox();
            this.ckb_multi = new System.Windows.Forms.CheckBox();
            this.ckb_management = new System.Windows.Forms.CheckBox();
            this.ckb_s3 = new System.Windows.Forms.CheckBox();
            this.ckb_s4 = new System.Windows.Forms.CheckBox();
            this.ckb_s5 = new System.Windows.Forms.CheckBox();
            this.ckb_front = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_minimum = new NotSelectableButton();
            this.SuspendLayout();
            // 
            // txb_comment
            // 
            this.txb_comment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txb_comment.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txb_comment.Location = new System.Drawing.Point(4, 19);
            this.txb_comment.Name = "txb_comment";
            this.txb_comment.Size = new System.Drawing.Size(400, 22);
            this.txb_comment.TabIndex = 0;
            this.txb_comment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_comment_KeyDown);
            this.txb_comment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txb_comment_KeyPress);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(511, 20);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_send
            // 
            this.btn_send.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_send.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_send.Location = new System.Drawing.Point(454, 3);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(54, 39);
            this.btn_send.TabIndex = 5;
            this.btn_send.TabStop = false;
            this.btn_send.Text = "投稿";
            this.toolTip.SetToolTip(this.btn_send, "コメントを投稿");
            this.btn_send.UseVisualStyleBackColor = false;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // ckb_184
            // 
            this.ckb_184.AutoSize = true;
            this.ckb_184.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_184.Location = new System.Drawing.Point(408, 26);
            this.ckb_184.Name = "ckb_184";
            this.ckb_184.Size = new System.Drawing.Size(42, 16);
            this.ckb_184.TabIndex = 6;
            this.ckb_184.Text = "184";
            this.toolTip.SetToolTip(this.ckb_184, "投稿者を秘匿");
            this.ckb_184.UseVisualStyleBackColor = false;
            this.ckb_184.CheckedChanged += new System.EventHandler(this.ckb_184_CheckedChanged);
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_title.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_title.Location = new System.Drawing.Point(4, 5);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(68, 12);
            this.lbl_title.TabIndex = 8;
            this.lbl_title.Text = "コメント投稿";
            this.lbl_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl_title_MouseDown);
            this.lbl_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_title_MouseMove);
            // 
            // ckb_s1
            // 
            this.ckb_s1.AutoSize = true;
            this.ckb_s1.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_s1.Location = new System.Drawing.Point(259, 3);
            this.ckb_s1.Name = "ckb_s1";
            this.ckb_s1.Size = new System.Drawing.Size(30, 16);
            this.ckb_s1.TabIndex = 10;
            this.ckb_s1.Text = "1";
            this.toolTip.SetToolTip(this.ckb_s1, "メッセージボックス１に対して投稿");
            this.ckb_s1.UseVisualStyleBackColor = false;
            this.ckb_s1.CheckedChanged += new System.EventHandler(this.ckb_s1_CheckedChanged);
            // 
            // ckb_s2
            // 
            this.ckb_s2.AutoSize = true;
            this.ckb_s2.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_s2.Location = new System.Drawing.Point(287, 3);
            this.ckb_s2.Name = "ckb_s2";
            this.ckb_s2.Size = new System.Drawing.Size(30, 16);
            this.ckb_s2.TabIndex = 11;
            this.ckb_s2.Text = "2";
            this.toolTip.SetToolTip(this.ckb_s2, "メッセージボックス２に対して投稿");
            this.ckb_s2.UseVisualStyleBackColor = false;
            this.ckb_s2.CheckedChanged += new System.EventHandler(this.ckb_s2_CheckedChanged);
            // 
            // ckb_multi
            // 
            this.ckb_multi.AutoSize = true;
            this.ckb_multi.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_multi.Location = new System.Drawing.Point(183, 3);
            this.ckb_multi.Name = "ckb_multi";
            this.ckb_multi.Size = new System.Drawing.Size(72, 16);
            this.ckb_multi.TabIndex = 12;
            this.ckb_multi.Text = "同時投稿";
            this.toolTip.SetToolTip(this.ckb_multi, "複数同時投稿を許可");
            this.ckb_multi.UseVisualStyleBackColor = false;
            this.ckb_multi.CheckedChanged += new System.EventHandler(this.ckb_multi_CheckedChanged);
            // 
            // ckb_management
            // 
            this.ckb_management.AutoSize = true;
            this.ckb_management.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_management.Location = new System.Drawing.Point(408, 10);
            this.ckb_management.Name = "ckb_management";
            this.ckb_management.Size = new System.Drawing.Size(48, 16);
            this.ckb_management.TabIndex = 14;
            this.ckb_management.Text = "運営";
            this.toolTip.SetToolTip(this.ckb_management, "運営コメントとして投稿");
            this.ckb_management.UseVisualStyleBackColor = false;
            this.ckb_management.Visible = false;
            // 
            // ckb_s3
            // 
            this.ckb_s3.AutoSize = true;
            this.ckb_s3.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_s3.Location = new System.Drawing.Point(315, 3);
            this.ckb_s3.Name = "ckb_s3";
            this.ckb_s3.Size = new System.Drawing.Size(30, 16);
            this.ckb_s3.TabIndex = 15;
            this.ckb_s3.Text = "3";
            this.toolTip.SetToolTip(this.ckb_s3, "メッセージボックス３に対して投稿");
            this.ckb_s3.UseVisualStyleBackColor = false;
            this.ckb_s3.CheckedChanged += new System.EventHandler(this.ckb_s3_CheckedChanged);
            // 
            // ckb_s4
            // 
            this.ckb_s4.AutoSize = true;
            this.ckb_s4.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_s4.Location = new System.Drawing.Point(343, 3);
            this.ckb_s4.Name = "ckb_s4";
            this.ckb_s4.Size = new System.Drawing.Size(30, 16);
            this.ckb_s4.TabIndex = 16;
            this.ckb_s4.Text = "4";
            this.toolTip.SetToolTip(this.ckb_s4, "メッセージボックス４に対して投稿");
            this.ckb_s4.UseVisualStyleBackColor = false;
            this.ckb_s4.CheckedChanged += new System.EventHandler(this.ckb_s4_CheckedChanged);
            // 
            // ckb_s5
            // 
            this.ckb_s5.AutoSize = true;
            this.ckb_s5.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_s5.Location = new System.Drawing.Point(371, 3);
            this.ckb_s5.Name = "ckb_s5";
            this.ckb_s5.Size = new System.Drawing.Size(30, 16);
            this.ckb_s5.TabIndex = 17;
            this.ckb_s5.Text = "5";
            this.toolTip.SetToolTip(this.ckb_s5, "メッセージボックス５に対して投稿");
            this.ckb_s5.UseVisualStyleBackColor = false;
            this.ckb_s5.CheckedChanged += new System.EventHandler(this.ckb_s5_CheckedChanged);
            // 
            // ckb_front
            // 
            this.ckb_front.AutoSize = true;
            this.ckb_front.BackColor = System.Drawing.Color.SteelBlue;
            this.ckb_front.Location = new System.Drawing.Point(90, 3);
            this.ckb_front.Name = "ckb_front";
            this.ckb_front.Size = new System.Drawing.Size(69, 16);
            this.ckb_front.TabIndex = 9;
            this.ckb_front.Text = "常に前面";
            this.ckb_front.UseVisualStyleBackColor = false;
            this.ckb_front.CheckedChanged += new System.EventHandler(this.ckb_front_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(538, 43);
            this.panel1.TabIndex = 13;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // btn_minimum
            // 
            this.btn_minimum.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_minimum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimum.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_minimum.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_minimum.Location = new System.Drawing.Point(511, 3);
            this.btn_minimum.Name = "btn_minimum";
            this.btn_minimum.Size = new System.Drawing.Size(26, 16);
            this.btn_minimum.TabIndex = 18;
            this.btn_minimum.TabStop = false;
            this.btn_minimum.Text = "－";
            this.toolTip.SetToolTip(this.btn_minimum, "最小化");
            this.btn_minimum.UseVisualStyleBackColor = false;
            this.btn_minimum.Click += new System.EventHandler(this.btn_minimum_Click);
            // 
            // FmCmtwin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(540, 45);
            this.Controls.Add(this.btn_minimum);
            this.Controls.Add(this.ckb_s5);
            this.Controls.Add(this.ckb_s4);
            this.Controls.Add(this.ckb_s3);
            this.Controls.Add(this.ckb_multi);
            this.Controls.Add(this.ckb_s2);
            this.Controls.Add(this.ckb_s1);
            this.Controls.Add(this.ckb_front);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.txb_comment);
            this.Controls.Add(this.ckb_management);
            this.Controls.Add(this.ckb_184);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmCmtwin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Comment Window";
            this.Shown += new System.EventHandler(this.FmCmtwin_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FmCmtwin_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FmCmtwin_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txb_comment;
        private NotSelectableButton btn_cancel;
        private NotSelectableButton btn_send;
        private System.Windows.Forms.CheckBox ckb_184;
        private System.Windows.Forms.Label lbl_title;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox ckb_front;
        private System.Windows.Forms.CheckBox ckb_s1;
        private System.Windows.Forms.CheckBox ckb_s2;
        private System.Windows.Forms.CheckBox ckb_multi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckb_management;
        private System.Windows.Forms.CheckBox ckb_s3;
        private System.Windows.Forms.CheckBox ckb_s4;
        private System.Windows.Forms.CheckBox ckb_s5;
        private NotSelectableButton btn_minimum;
    }
}
