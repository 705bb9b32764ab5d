/*
 * Borderless read-only window showing one stream's box number, community id and name, owner,
 * title, description and icon, all passed to the constructor. TopMost comes from settings, and the
 * form is handed to fmMain's cngFmColor and cngFmOpacity before display. Mouse down and move
 * handlers wired to the panel, labels and form let it be dragged without a title bar. Both buttons
 * only close it, with OK or Cancel, and nothing is read back from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NiCommentViewer
{
    /// <summary>
    /// メッセージボックスに接続中の配信情報の表示
    /// </summary>
    public class FmStreamInf : Form
    {
        /// <summary>
        /// Used only in the constructor for the color and opacity calls.
        /// </summary>
        private FmMain fmMain;
        /// <summary>
        /// Press point in the sender's client coordinates, the base for each drag offset.
        /// </summary>
        private Point mousePoint;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private ToolTip toolTip;
        private NotSelectableButton btn_set;
        private NotSelectableButton btn_cancel;
        private Label label3;
        public Label lbl_si_no;
        public Label lbl_si_comid;
        public Label lbl_si_comname;
        public Label lbl_si_owner;
        public RichTextBox rtb_si_title;
        public RichTextBox rtb_si_description;
        public PictureBox pcb_si_icon;

        public FmStreamInf(FmMain fm, int box_no, string community_id, string community_name, string owner, string title, string description, string icon_url)
        {
            InitializeComponent();

            // 呼び出しもと
            fmMain = fm;

            // 常に前面表示
            TopMost = Properties.Settings.Default.setup_ckb_front;

            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            // Pads to two digits, e.g. 7 becomes "[07]", while 123 stays "[123]".
            lbl_si_no.Text = "[" + box_no.ToString("00") + "]";
            lbl_si_comid.Text = community_id;
            lbl_si_comname.Text = community_name;
            lbl_si_owner.Text = "配信者：" + owner;
            // The rich text boxes are read-only and borderless, so the text can be selected but
            // not edited.
            rtb_si_title.Text = title;
            rtb_si_description.Text = description;

            // コミュニティ画像
            pcb_si_icon.Image = FmMain.getImage(icon_url, 64, 64);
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
            // Applies the cursor's offset from the recorded press point, so the grabbed point
            // stays under the cursor.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Left += e.X - mousePoint.X;
                Top += e.Y - mousePoint.Y;
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmStreamInf));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_set = new NotSelectableButton();
            this.btn_cancel = new NotSelectableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_si_no = new System.Windows.Forms.Label();
            this.lbl_si_comid = new System.Windows.Forms.Label();
            this.lbl_si_comname = new System.Windows.Forms.Label();
            this.lbl_si_owner = new System.Windows.Forms.Label();
            this.rtb_si_title = new System.Windows.Forms.RichTextBox();
            this.rtb_si_description = new System.Windows.Forms.RichTextBox();
            this.pcb_si_icon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_si_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 228);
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
            this.label3.Text = "Stream Information";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_si_no
            // 
            this.lbl_si_no.AutoSize = true;
            this.lbl_si_no.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_si_no.Location = new System.Drawing.Point(8, 34);
            this.lbl_si_no.Name = "lbl_si_no";
            this.lbl_si_no.Text = "";
            this.lbl_si_no.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_si_no.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_si_comid
            // 
            this.lbl_si_comid.AutoSize = true;
            this.lbl_si_comid.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_si_comid.Location = new System.Drawing.Point(40, 34);
            this.lbl_si_comid.Name = "lbl_si_comid";
            this.lbl_si_comid.Text = "";
            this.lbl_si_comid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_si_comid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_si_comname
            // 
            this.lbl_si_comname.AutoSize = false;
            this.lbl_si_comname.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_si_comname.Location = new System.Drawing.Point(82, 56);
            this.lbl_si_comname.Name = "lbl_si_comname";
            this.lbl_si_comname.Size = new System.Drawing.Size(270, 18);
            this.lbl_si_comname.Text = "";
            this.lbl_si_comname.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_si_comname.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_si_owner
            // 
            this.lbl_si_owner.AutoSize = false;
            this.lbl_si_owner.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_si_owner.Location = new System.Drawing.Point(82, 78);
            this.lbl_si_owner.Name = "lbl_si_owner";
            this.lbl_si_owner.Size = new System.Drawing.Size(270, 18);
            this.lbl_si_owner.Text = "";
            this.lbl_si_owner.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_si_owner.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_si_icon
            // 
            this.pcb_si_icon.Location = new System.Drawing.Point(8, 54);
            this.pcb_si_icon.Name = "pcb_si_icon";
            this.pcb_si_icon.Size = new System.Drawing.Size(64, 64);
            this.pcb_si_icon.TabStop = false;
            // 
            // rtb_si_title
            // 
            this.rtb_si_title.BackColor = System.Drawing.Color.SteelBlue;
            this.rtb_si_title.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_si_title.ForeColor = System.Drawing.Color.AliceBlue;
            this.rtb_si_title.Location = new System.Drawing.Point(82, 100);
            this.rtb_si_title.Name = "rtb_si_title";
            this.rtb_si_title.ReadOnly = true;
            this.rtb_si_title.Size = new System.Drawing.Size(270, 18);
            this.rtb_si_title.TabStop = false;
            this.rtb_si_title.Text = "";
            // 
            // rtb_si_description
            // 
            this.rtb_si_description.BackColor = System.Drawing.Color.SteelBlue;
            this.rtb_si_description.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb_si_description.ForeColor = System.Drawing.Color.AliceBlue;
            this.rtb_si_description.Location = new System.Drawing.Point(8, 124);
            this.rtb_si_description.Name = "rtb_si_description";
            this.rtb_si_description.ReadOnly = true;
            this.rtb_si_description.Size = new System.Drawing.Size(344, 66);
            this.rtb_si_description.TabStop = false;
            this.rtb_si_description.Text = "";
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(298, 194);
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
            this.btn_cancel.Location = new System.Drawing.Point(330, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.toolTip.SetToolTip(this.btn_cancel, "閉じる");
            this.btn_cancel.UseVisualStyleBackColor = false;
            // 
            // FmStreamInf
            // 
            this.AcceptButton = this.btn_set;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_si_no);
            this.Controls.Add(this.lbl_si_comid);
            this.Controls.Add(this.lbl_si_comname);
            this.Controls.Add(this.lbl_si_owner);
            this.Controls.Add(this.pcb_si_icon);
            this.Controls.Add(this.rtb_si_title);
            this.Controls.Add(this.rtb_si_description);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmStreamInf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Stream Information";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pcb_si_icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
