/*
 * Shows a borderless, draggable settings form with five check box and text box pairs (01 to 05).
 * The constructor fills them from Properties.Settings while flgInit is set, so the text handlers
 * leave the loaded check states alone. After loading, typing in a box checks or unchecks its
 * partner, clicking a check box next to an empty box undoes the check, and CLEAR empties every
 * pair. The SET and × buttons carry DialogResult OK and Cancel, which close the form when it is
 * shown with ShowDialog. Mouse-down and mouse-move on the form, the panel and the labels all go to
 * one pair of helpers that move the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NiCommentViewer
{
    public class FmCommuSet2 : Form
    {
        /// <summary>
        /// Calling form, stored in the constructor and used there for colour and opacity setup.
        /// </summary>
        private FmMain fmMain;

        /// <summary>
        /// True only while the constructor loads saved values; the TextChanged handlers do nothing
        /// while it is set.
        /// </summary>
        private bool flgInit;
        /// <summary>
        /// Cursor position at the last left-button press, in the coordinates of the control that
        /// got the press; evtMM_FormMove measures drag distance from it.
        /// </summary>
        private Point mousePoint;

        private System.ComponentModel.IContainer components;
        private Label lbl_msgbox01;
        private Label lbl_msgbox02;
        private Label label3;
        private NotSelectableButton btn_set;
        private NotSelectableButton btn_cancel;
        private NotSelectableButton btn_clear;
        /// <summary>
        /// Public, as are the text boxes, so code outside this class can read or set the values.
        /// </summary>
        public CheckBox ckb_co01;
        public CheckBox ckb_co02;
        public TextBox txb_co01;
        public TextBox txb_co02;
        private Panel panel1;
        private Label lbl_msgbox03;
        public TextBox txb_co03;
        public CheckBox ckb_co03;
        private Label lbl_msgbox04;
        public TextBox txb_co04;
        public CheckBox ckb_co04;
        /// <summary>
        /// The 00 label, text box and check box start hidden and are not loaded from settings in
        /// the constructor.
        /// </summary>
        private Label lbl_msgbox00;
        public TextBox txb_co00;
        public CheckBox ckb_co00;
        private Label lbl_msgbox05;
        public TextBox txb_co05;
        public CheckBox ckb_co05;

        public FmCommuSet2(FmMain fm)
        {
            // Must be set before any Text is assigned below; otherwise each load would re-derive
            // its check box from the text.
            flgInit = true;

            InitializeComponent();

            // 呼び出しもと
            fmMain = fm;

            // 常に前面表示
            TopMost = Properties.Settings.Default.setup_ckb_front;

            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            // With flgInit set, a saved pair such as unchecked with text "co123" stays unchecked
            // instead of being forced to checked.
            ckb_co01.Checked = Properties.Settings.Default.com_ckb_comid01;
            ckb_co02.Checked = Properties.Settings.Default.com_ckb_comid02;
            ckb_co03.Checked = Properties.Settings.Default.com_ckb_comid03;
            ckb_co04.Checked = Properties.Settings.Default.com_ckb_comid04;
            ckb_co05.Checked = Properties.Settings.Default.com_ckb_comid05;
            txb_co01.Text = Properties.Settings.Default.com_comid01;
            txb_co02.Text = Properties.Settings.Default.com_comid02;
            txb_co03.Text = Properties.Settings.Default.com_comid03;
            txb_co04.Text = Properties.Settings.Default.com_comid04;
            txb_co05.Text = Properties.Settings.Default.com_comid05;

            // From here on, edits to the text boxes drive the check boxes.
            flgInit = false;
        }

        /// <summary>
        /// Works for any sender because the point is stored in that sender's own coordinates, and
        /// the matching move events come from the same control.
        /// </summary>
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// Adds the pointer's offset from the press point to the window position. For example, a
        /// press at (10,5) and a move to (14,3) give Left += 4 and Top -= 2. The control moves with
        /// the form, so the pointer is back at (10,5) relative to it and the next move starts from
        /// zero.
        /// </summary>
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                Left += e.X - mousePoint.X;
                Top += e.Y - mousePoint.Y;
            }
        }

        private void FmCommuSet2_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        private void FmCommuSet2_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// Unchecks every pair, then empties each text box; those text changes also uncheck through
        /// the TextChanged handlers, so the order does not matter.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            ckb_co01.Checked = false;
            ckb_co02.Checked = false;
            ckb_co03.Checked = false;
            ckb_co04.Checked = false;
            ckb_co05.Checked = false;
            txb_co01.Text = "";
            txb_co02.Text = "";
            txb_co03.Text = "";
            txb_co04.Text = "";
            txb_co05.Text = "";
        }

        /// <summary>
        /// Makes the check state follow whether the box has text: empty text unchecks the box and
        /// any other text checks it. Handlers 02 to 05 and 00 repeat this for their own pair.
        /// </summary>
        private void txb_co01_TextChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                // Only the exact empty string counts as empty, so a single space still checks the
                // box.
                if (txb_co01.Text == "")
                {
                    ckb_co01.Checked = false;
                }
                else
                {
                    ckb_co01.Checked = true;
                }
            }
        }

        private void txb_co02_TextChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                if (txb_co02.Text == "")
                {
                    ckb_co02.Checked = false;
                }
                else
                {
                    ckb_co02.Checked = true;
                }
            }
        }

        private void txb_co03_TextChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                if (txb_co03.Text == "")
                {
                    ckb_co03.Checked = false;
                }
                else
                {
                    ckb_co03.Checked = true;
                }
            }
        }

        private void txb_co04_TextChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                if (txb_co04.Text == "")
                {
                    ckb_co04.Checked = false;
                }
                else
                {
                    ckb_co04.Checked = true;
                }
            }
        }

        private void txb_co05_TextChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                if (txb_co05.Text == "")
                {
                    ckb_co05.Checked = false;
                }
                else
                {
                    ckb_co05.Checked = true;
                }
            }
        }

        private void txb_co00_TextChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                if (txb_co00.Text == "")
                {
                    ckb_co00.Checked = false;
                }
                else
                {
                    ckb_co00.Checked = true;
                }
            }
        }

        /// <summary>
        /// Runs after the click has already toggled Checked, so trying to check an empty pair is
        /// reverted at once. Unchecking a pair that has text is allowed. Handlers 02 to 05 do the
        /// same for their own pair.
        /// </summary>
        private void ckb_co01_Click(object sender, EventArgs e)
        {
            if (txb_co01.Text == "")
            {
                ckb_co01.Checked = false;
            }
        }

        private void ckb_co02_Click(object sender, EventArgs e)
        {
            if (txb_co02.Text == "")
            {
                ckb_co02.Checked = false;
            }
        }

        private void ckb_co03_Click(object sender, EventArgs e)
        {
            if (txb_co03.Text == "")
            {
                ckb_co03.Checked = false;
            }
        }

        private void ckb_co04_Click(object sender, EventArgs e)
        {
            if (txb_co04.Text == "")
            {
                ckb_co04.Checked = false;
            }
        }

        private void ckb_co05_Click(object sender, EventArgs e)
        {
            if (txb_co05.Text == "")
            {
                ckb_co05.Checked = false;
            }
        }

        /// <summary>
        /// The panel fills almost the whole client area, so most presses on the background land
        /// here rather than on the form itself.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        private void label3_MouseDown(object sender, MouseEventArgs e)
        {

            evtMD_FormMove(sender, e);
        }
        private void label3_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        private void lbl01_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        private void lbl01_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        private void lbl02_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        private void lbl02_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        private void lbl03_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        private void lbl03_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        private void lbl04_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        private void lbl04_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        private void lbl00_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        private void lbl00_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        private void lbl05_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        private void lbl05_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer creates no entries in components, so in practice this only frees
            // anything if components gets set elsewhere.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmCommuSet2));
            this.btn_set = new NotSelectableButton();
            this.btn_cancel = new NotSelectableButton();
            this.ckb_co01 = new System.Windows.Forms.CheckBox();
            this.btn_clear = new NotSelectableButton();
            this.ckb_co02 = new System.Windows.Forms.CheckBox();
            this.txb_co01 = new System.Windows.Forms.TextBox();
            this.txb_co02 = new System.Windows.Forms.TextBox();
            this.lbl_msgbox01 = new System.Windows.Forms.Label();
            this.lbl_msgbox02 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_msgbox03 = new System.Windows.Forms.Label();
            this.txb_co03 = new System.Windows.Forms.TextBox();
            this.ckb_co03 = new System.Windows.Forms.CheckBox();
            this.lbl_msgbox00 = new System.Windows.Forms.Label();
            this.txb_co00 = new System.Windows.Forms.TextBox();
            this.ckb_co00 = new System.Windows.Forms.CheckBox();
            this.lbl_msgbox04 = new System.Windows.Forms.Label();
            this.txb_co04 = new System.Windows.Forms.TextBox();
            this.ckb_co04 = new System.Windows.Forms.CheckBox();
            this.lbl_msgbox05 = new System.Windows.Forms.Label();
            this.txb_co05 = new System.Windows.Forms.TextBox();
            this.ckb_co05 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(210, 81);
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
            this.btn_cancel.Location = new System.Drawing.Point(240, 4);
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
            this.btn_clear.Location = new System.Drawing.Point(151, 81);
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
            this.lbl_msgbox01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl01_MouseDown);
            this.lbl_msgbox01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl01_MouseMove);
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
            this.lbl_msgbox02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl02_MouseDown);
            this.lbl_msgbox02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl02_MouseMove);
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
            this.panel1.Size = new System.Drawing.Size(268, 113);
            this.panel1.TabIndex = 11;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_msgbox03
            // 
            this.lbl_msgbox03.AutoSize = true;
            this.lbl_msgbox03.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox03.Location = new System.Drawing.Point(5, 72);
            this.lbl_msgbox03.Name = "lbl_msgbox03";
            this.lbl_msgbox03.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox03.TabIndex = 14;
            this.lbl_msgbox03.Text = "[03]";
            this.lbl_msgbox03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl03_MouseDown);
            this.lbl_msgbox03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl03_MouseMove);
            // 
            // txb_co03
            // 
            this.txb_co03.Location = new System.Drawing.Point(53, 67);
            this.txb_co03.Name = "txb_co03";
            this.txb_co03.Size = new System.Drawing.Size(76, 19);
            this.txb_co03.TabIndex = 13;
            this.txb_co03.TextChanged += new System.EventHandler(this.txb_co03_TextChanged);
            // 
            // ckb_co03
            // 
            this.ckb_co03.AutoSize = true;
            this.ckb_co03.Location = new System.Drawing.Point(32, 71);
            this.ckb_co03.Name = "ckb_co03";
            this.ckb_co03.Size = new System.Drawing.Size(15, 14);
            this.ckb_co03.TabIndex = 12;
            this.ckb_co03.UseVisualStyleBackColor = true;
            this.ckb_co03.Click += new System.EventHandler(this.ckb_co03_Click);
            // 
            // lbl_msgbox00
            // 
            this.lbl_msgbox00.AutoSize = true;
            this.lbl_msgbox00.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox00.Location = new System.Drawing.Point(141, 34);
            this.lbl_msgbox00.Name = "lbl_msgbox00";
            this.lbl_msgbox00.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox00.TabIndex = 17;
            this.lbl_msgbox00.Text = "[00]";
            this.lbl_msgbox00.Visible = false;
            this.lbl_msgbox00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl00_MouseDown);
            this.lbl_msgbox00.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl00_MouseMove);
            // 
            // txb_co00
            // 
            this.txb_co00.Location = new System.Drawing.Point(189, 29);
            this.txb_co00.Name = "txb_co00";
            this.txb_co00.Size = new System.Drawing.Size(76, 19);
            this.txb_co00.TabIndex = 16;
            this.txb_co00.Visible = false;
            this.txb_co00.TextChanged += new System.EventHandler(this.txb_co00_TextChanged);
            // 
            // ckb_co00
            // 
            this.ckb_co00.AutoSize = true;
            this.ckb_co00.Location = new System.Drawing.Point(168, 33);
            this.ckb_co00.Name = "ckb_co00";
            this.ckb_co00.Size = new System.Drawing.Size(15, 14);
            this.ckb_co00.TabIndex = 15;
            this.ckb_co00.UseVisualStyleBackColor = true;
            this.ckb_co00.Visible = false;
            // 
            // lbl_msgbox04
            // 
            this.lbl_msgbox04.AutoSize = true;
            this.lbl_msgbox04.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox04.Location = new System.Drawing.Point(5, 94);
            this.lbl_msgbox04.Name = "lbl_msgbox04";
            this.lbl_msgbox04.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox04.TabIndex = 20;
            this.lbl_msgbox04.Text = "[04]";
            this.lbl_msgbox04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl04_MouseDown);
            this.lbl_msgbox04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl04_MouseMove);
            // 
            // txb_co04
            // 
            this.txb_co04.Location = new System.Drawing.Point(53, 89);
            this.txb_co04.Name = "txb_co04";
            this.txb_co04.Size = new System.Drawing.Size(76, 19);
            this.txb_co04.TabIndex = 19;
            this.txb_co04.TextChanged += new System.EventHandler(this.txb_co04_TextChanged);
            // 
            // ckb_co04
            // 
            this.ckb_co04.AutoSize = true;
            this.ckb_co04.Location = new System.Drawing.Point(32, 93);
            this.ckb_co04.Name = "ckb_co04";
            this.ckb_co04.Size = new System.Drawing.Size(15, 14);
            this.ckb_co04.TabIndex = 18;
            this.ckb_co04.UseVisualStyleBackColor = true;
            this.ckb_co04.Click += new System.EventHandler(this.ckb_co04_Click);
            // 
            // lbl_msgbox05
            // 
            this.lbl_msgbox05.AutoSize = true;
            this.lbl_msgbox05.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_msgbox05.Location = new System.Drawing.Point(141, 56);
            this.lbl_msgbox05.Name = "lbl_msgbox05";
            this.lbl_msgbox05.Size = new System.Drawing.Size(25, 12);
            this.lbl_msgbox05.TabIndex = 23;
            this.lbl_msgbox05.Text = "[05]";
            this.lbl_msgbox05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbl05_MouseDown);
            this.lbl_msgbox05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl05_MouseMove);
            // 
            // txb_co05
            // 
            this.txb_co05.Location = new System.Drawing.Point(189, 51);
            this.txb_co05.Name = "txb_co05";
            this.txb_co05.Size = new System.Drawing.Size(76, 19);
            this.txb_co05.TabIndex = 22;
            this.txb_co05.TextChanged += new System.EventHandler(this.txb_co05_TextChanged);
            // 
            // ckb_co05
            // 
            this.ckb_co05.AutoSize = true;
            this.ckb_co05.Location = new System.Drawing.Point(168, 55);
            this.ckb_co05.Name = "ckb_co05";
            this.ckb_co05.Size = new System.Drawing.Size(15, 14);
            this.ckb_co05.TabIndex = 21;
            this.ckb_co05.UseVisualStyleBackColor = true;
            this.ckb_co05.Click += new System.EventHandler(this.ckb_co05_Click);
            // 
            // FmCommuSet2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(270, 115);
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
            this.Controls.Add(this.lbl_msgbox05);
            this.Controls.Add(this.txb_co05);
            this.Controls.Add(this.ckb_co05);
            this.Controls.Add(this.lbl_msgbox04);
            this.Controls.Add(this.txb_co04);
            this.Controls.Add(this.ckb_co04);
            this.Controls.Add(this.lbl_msgbox00);
            this.Controls.Add(this.txb_co00);
            this.Controls.Add(this.ckb_co00);
            this.Controls.Add(this.lbl_msgbox03);
            this.Controls.Add(this.txb_co03);
            this.Controls.Add(this.ckb_co03);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmCommuSet2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Community Setting";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FmCommuSet2_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FmCommuSet2_MouseMove);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
