namespace NiCommentViewer
{
    partial class FmPopup
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmPopup));
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_pu_title = new System.Windows.Forms.Label();
            this.pb_community = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbl_pu_detail = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb_community)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(8, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "ニコ生アラート";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMD_VirtualButton);
            this.label3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMU_VirtualButton);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 98);
            this.panel1.TabIndex = 19;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMD_VirtualButton);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMU_VirtualButton);
            // 
            // lbl_pu_title
            // 
            this.lbl_pu_title.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_pu_title.Font = new System.Drawing.Font("Meiryo UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_pu_title.Location = new System.Drawing.Point(98, 11);
            this.lbl_pu_title.Name = "lbl_pu_title";
            this.lbl_pu_title.Size = new System.Drawing.Size(245, 28);
            this.lbl_pu_title.TabIndex = 3;
            this.lbl_pu_title.Text = "漂っている(´_ゝ｀)123456789012345678901234567890";
            this.lbl_pu_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMD_VirtualButton);
            this.lbl_pu_title.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMU_VirtualButton);
            // 
            // pb_community
            // 
            this.pb_community.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_community.Location = new System.Drawing.Point(11, 26);
            this.pb_community.Name = "pb_community";
            this.pb_community.Size = new System.Drawing.Size(64, 64);
            this.pb_community.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pb_community.TabIndex = 0;
            this.pb_community.TabStop = false;
            this.pb_community.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMD_VirtualButton);
            this.pb_community.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMU_VirtualButton);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbl_pu_detail
            // 
            this.lbl_pu_detail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_pu_detail.Location = new System.Drawing.Point(100, 43);
            this.lbl_pu_detail.Name = "lbl_pu_detail";
            this.lbl_pu_detail.Size = new System.Drawing.Size(243, 47);
            this.lbl_pu_detail.TabIndex = 4;
            this.lbl_pu_detail.Text = "1\r\n2\r\n3\r\n4\r\n5\r\n6";
            this.lbl_pu_detail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMD_VirtualButton);
            this.lbl_pu_detail.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMU_VirtualButton);
            // 
            // FmPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.lbl_pu_detail);
            this.Controls.Add(this.lbl_pu_title);
            this.Controls.Add(this.pb_community);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Popup";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmPopup_FormClosed);
            this.Load += new System.EventHandler(this.FmPopup_Load);
            this.Shown += new System.EventHandler(this.FmPopup_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.evtMD_VirtualButton);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.evtMU_VirtualButton);
            ((System.ComponentModel.ISupportInitialize)(this.pb_community)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pb_community;
        private System.Windows.Forms.Label lbl_pu_title;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbl_pu_detail;
    }
}
