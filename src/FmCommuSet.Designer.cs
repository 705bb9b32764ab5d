namespace NiCommentViewer
{
	partial class FmCommuSet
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmCommuSet));
			this.btn_set = new NiCommentViewer.NotSelectableButton();
			this.btn_cancel = new NiCommentViewer.NotSelectableButton();
			this.ckb_co01 = new System.Windows.Forms.CheckBox();
			this.btn_clear = new NiCommentViewer.NotSelectableButton();
			this.ckb_co02 = new System.Windows.Forms.CheckBox();
			this.txb_co01 = new System.Windows.Forms.TextBox();
			this.txb_co02 = new System.Windows.Forms.TextBox();
			this.lbl_msgbox01 = new System.Windows.Forms.Label();
			this.lbl_msgbox02 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// btn_set
			// 
			this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
			this.btn_set.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btn_set.Location = new System.Drawing.Point(200, 36);
			this.btn_set.Name = "btn_set";
			this.btn_set.Size = new System.Drawing.Size(56, 30);
			this.btn_set.TabIndex = 1;
			this.btn_set.TabStop = false;
			this.btn_set.Text = "SET";
			this.btn_set.UseVisualStyleBackColor = false;
			// 
			// btn_cancel
			// 
			this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btn_cancel.Location = new System.Drawing.Point(230, 4);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(26, 22);
			this.btn_cancel.TabIndex = 2;
			this.btn_cancel.TabStop = false;
			this.btn_cancel.Text = "×";
			this.btn_cancel.UseVisualStyleBackColor = false;
			// 
			// ckb_co01
			// 
			this.ckb_co01.AutoSize = true;
			this.ckb_co01.Location = new System.Drawing.Point(33, 27);
			this.ckb_co01.Name = "ckb_co01";
			this.ckb_co01.Size = new System.Drawing.Size(15, 14);
			this.ckb_co01.TabIndex = 3;
			this.ckb_co01.UseVisualStyleBackColor = true;
			this.ckb_co01.Click += new System.EventHandler(this.ckb_co01_Click);
			// 
			// btn_clear
			// 
			this.btn_clear.BackColor = System.Drawing.Color.SteelBlue;
			this.btn_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_clear.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btn_clear.Location = new System.Drawing.Point(141, 36);
			this.btn_clear.Name = "btn_clear";
			this.btn_clear.Size = new System.Drawing.Size(56, 30);
			this.btn_clear.TabIndex = 4;
			this.btn_clear.TabStop = false;
			this.btn_clear.Text = "CLEAR";
			this.btn_clear.UseVisualStyleBackColor = false;
			this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
			// 
			// ckb_co02
			// 
			this.ckb_co02.AutoSize = true;
			this.ckb_co02.Location = new System.Drawing.Point(33, 50);
			this.ckb_co02.Name = "ckb_co02";
			this.ckb_co02.Size = new System.Drawing.Size(15, 14);
			this.ckb_co02.TabIndex = 5;
			this.ckb_co02.UseVisualStyleBackColor = true;
			this.ckb_co02.Click += new System.EventHandler(this.ckb_co02_Click);
			// 
			// txb_co01
			// 
			this.txb_co01.Location = new System.Drawing.Point(54, 24);
			this.txb_co01.Name = "txb_co01";
			this.txb_co01.Size = new System.Drawing.Size(76, 19);
			this.txb_co01.TabIndex = 6;
			this.txb_co01.TextChanged += new System.EventHandler(this.txb_co01_TextChanged);
			// 
			// txb_co02
			// 
			this.txb_co02.Location = new System.Drawing.Point(54, 46);
			this.txb_co02.Name = "txb_co02";
			this.txb_co02.Size = new System.Drawing.Size(76, 19);
			this.txb_co02.TabIndex = 7;
			this.txb_co02.TextChanged += new System.EventHandler(this.txb_co02_TextChanged);
			// 
			// lbl_msgbox01
			// 
			this.lbl_msgbox01.AutoSize = true;
			this.lbl_msgbox01.BackColor = System.Drawing.Color.SteelBlue;
			this.lbl_msgbox01.Location = new System.Drawing.Point(6, 28);
			this.lbl_msgbox01.Name = "lbl_msgbox01";
			this.lbl_msgbox01.Size = new System.Drawing.Size(25, 12);
			this.lbl_msgbox01.TabIndex = 8;
			this.lbl_msgbox01.Text = "[01]";
			this.lbl_msgbox01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
			this.lbl_msgbox01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
			// 
			// lbl_msgbox02
			// 
			this.lbl_msgbox02.AutoSize = true;
			this.lbl_msgbox02.BackColor = System.Drawing.Color.SteelBlue;
			this.lbl_msgbox02.Location = new System.Drawing.Point(6, 51);
			this.lbl_msgbox02.Name = "lbl_msgbox02";
			this.lbl_msgbox02.Size = new System.Drawing.Size(25, 12);
			this.lbl_msgbox02.TabIndex = 9;
			this.lbl_msgbox02.Text = "[02]";
			this.lbl_msgbox02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label2_MouseDown);
			this.lbl_msgbox02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label2_MouseMove);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.SteelBlue;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(8, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 12);
			this.label3.TabIndex = 10;
			this.label3.Text = "Community Setup";
			this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDown);
			this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label3_MouseMove);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.SteelBlue;
			this.panel1.Location = new System.Drawing.Point(1, 1);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(258, 68);
			this.panel1.TabIndex = 11;
			this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
			this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
			// 
			// FmCommuSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.ClientSize = new System.Drawing.Size(260, 70);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lbl_msgbox02);
			this.Controls.Add(this.lbl_msgbox01);
			this.Controls.Add(this.txb_co02);
			this.Controls.Add(this.txb_co01);
			this.Controls.Add(this.ckb_co02);
			this.Controls.Add(this.btn_clear);
			this.Controls.Add(this.ckb_co01);
			this.Controls.Add(this.btn_cancel);
			this.Controls.Add(this.btn_set);
			this.Controls.Add(this.panel1);
			this.ForeColor = System.Drawing.Color.AliceBlue;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FmCommuSet";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Community Setting";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FmCommuSet_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FmCommuSet_MouseMove);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label lbl_msgbox01;
		private System.Windows.Forms.Label lbl_msgbox02;
		private System.Windows.Forms.Label label3;
		private NotSelectableButton btn_set;
		private NotSelectableButton btn_cancel;
		private NotSelectableButton btn_clear;
		public System.Windows.Forms.CheckBox ckb_co01;
		public System.Windows.Forms.CheckBox ckb_co02;
		public System.Windows.Forms.TextBox txb_co01;
		public System.Windows.Forms.TextBox txb_co02;
		private System.Windows.Forms.Panel panel1;
	}
}
