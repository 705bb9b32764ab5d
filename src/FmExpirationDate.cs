/*
 * Shows the saved expiration date and whether it is still valid, without changing it. The
 * constructor decrypts the stored setting and asks FmMain for the validity check. Because the form
 * has no border, the title panel, every label and the form itself share one pair of mouse handlers
 * that drag the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NiCommentViewer
{
    /// <summary>
    /// 有効期限の表示。期限を変えることはしない
    /// </summary>
    public class FmExpirationDate : Form
    {
        private FmMain fmMain;
        /// <summary>
        /// Where the pointer was inside the pressed control when the left button went down; the
        /// move handler measures the drag against it.
        /// </summary>
        private Point mousePoint;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private ToolTip toolTip;
        private NotSelectableButton btn_set;
        private NotSelectableButton btn_cancel;
        private Label label3;
        private Label lbl_date_title;
        public Label lbl_date;
        public Label lbl_status;

        public FmExpirationDate(FmMain fm)
        {
            InitializeComponent();

            // 呼び出しもと
            fmMain = fm;

            // 常に前面表示
            TopMost = Properties.Settings.Default.setup_ckb_front;

            // Colour and opacity come from FmMain with the false flag, while the colour editor
            // passes true.
            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            // 設定に保存されている有効期限
            string expiration_date = clsComm.Decrypt(Properties.Settings.Default.expiration_date);
            // An empty decrypted string is shown as 未設定 instead of a blank label.
            lbl_date.Text = (expiration_date == "") ? "未設定" : expiration_date;
            // The status comes from FmMain.chkExpirationDate, not from parsing the string shown
            // above.
            lbl_status.Text = fmMain.chkExpirationDate() ? "有効期限内です" : "有効期限が切れています";
        }

        // フォーム移動：マウス位置記録
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePoint = new Point(e.X, e.Y);
            }
        }

        // フォーム移動
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Example: pressed at (10,5) and now at (14,7), the form moves 4 right and 2 down.
                // The form then sits under the pointer at (10,5) again, so the next move starts
                // from the same offset.
                Left += e.X - mousePoint.X;
                Top += e.Y - mousePoint.Y;
            }
        }

        /// <summary>
        /// Wired to the panel, every label and the form, so a drag can start anywhere except on the
        /// two buttons.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmExpirationDate));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_set = new NotSelectableButton();
            this.btn_cancel = new NotSelectableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_date_title = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(258, 98);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(8, 7);
            this.label3.Name = "label3";
            this.label3.Text = "Expiration Date";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_date_title
            // 
            this.lbl_date_title.AutoSize = true;
            this.lbl_date_title.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_date_title.Location = new System.Drawing.Point(8, 34);
            this.lbl_date_title.Name = "lbl_date_title";
            this.lbl_date_title.Text = "有効期限";
            this.lbl_date_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_date_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_date.Location = new System.Drawing.Point(70, 34);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Text = "";
            this.lbl_date.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_date.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_status
            // 
            this.lbl_status.AutoSize = true;
            this.lbl_status.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_status.Location = new System.Drawing.Point(8, 56);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Text = "";
            this.lbl_status.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_status.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(198, 66);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(56, 30);
            this.btn_set.TabStop = false;
            this.btn_set.Text = "SET";
            this.toolTip.SetToolTip(this.btn_set, "閉じる");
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
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.toolTip.SetToolTip(this.btn_cancel, "閉じる");
            this.btn_cancel.UseVisualStyleBackColor = false;
            // 
            // FmExpirationDate
            // 
            this.AcceptButton = this.btn_set;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_date_title);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmExpirationDate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Expiration Date";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
