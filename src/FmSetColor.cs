/*
 * Edits the colour theme and window opacity in a buffer held by FmMain, and previews each change
 * in every window and in the grid before anything is saved. The constructor loads the saved theme
 * into the buffer and shows it. Choosing a theme, a slot colour or an opacity writes to the buffer
 * and calls previewColorEdit. SET saves the buffer and closes, while × closes without saving.
 * Either way, FormClosed clears the static Active flag and repaints everything from the saved
 * settings, which drops an unsaved preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NiCommentViewer
{
    public class FmSetColor : Form
    {
        private FmMain fmMain;

        /// <summary>
        /// Static, so chkActive can report an open colour window without an instance. While it is
        /// true, getColor and getOpacity are asked for the edit buffer, so every window previews it.
        /// </summary>
        private static bool Active;

        /// <summary>
        /// While true, the theme and opacity handlers leave the edit buffer alone.
        /// </summary>
        private bool flgInit;
        private Point mousePoint;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label3;
        private ToolTip toolTip;
        private NotSelectableButton btn_set;
        private NotSelectableButton btn_cancel;
        private NotSelectableButton btn_minimum;
        private Label lbl_choice;
        public NotSelectableComboBox cmb_color;
        private Label lbl_opacity_title;
        public TrackBar tb_opacity;
        private Label lbl_opacity;
        private Label lbl_col00;
        private PictureBox pcb_col00;
        private Label lbl_col01;
        private PictureBox pcb_col01;
        private Label lbl_col02;
        private PictureBox pcb_col02;
        private Label lbl_col03;
        private PictureBox pcb_col03;
        private Label lbl_col04;
        private PictureBox pcb_col04;
        private Label lbl_col05;
        private PictureBox pcb_col05;
        private Label lbl_col06;
        private PictureBox pcb_col06;
        private Label lbl_col07;
        private PictureBox pcb_col07;
        private Label lbl_col08;
        private PictureBox pcb_col08;
        private Label lbl_col09;
        private PictureBox pcb_col09;
        private Label lbl_col10;
        private PictureBox pcb_col10;
        private Label lbl_col11;
        private PictureBox pcb_col11;
        /// <summary>
        /// The twelve swatches in slot order. Each swatch's Tag holds its own index, so a click
        /// maps straight to both this array and the buffer slot.
        /// </summary>
        private PictureBox[] pcbColor;

        public FmSetColor(FmMain fm)
        {
            // Raised before the SelectedIndex assignment and outputColorEdit below, which fire the
            // combo and track-bar change handlers. It makes those handlers skip reloading or
            // writing the buffer during setup.
            flgInit = true;
            // Set before loading the buffer, so the lookups made during construction, including
            // cngFmColor below, already find an open colour window.
            Active = true;

            InitializeComponent();

            // 呼び出しもと
            fmMain = fm;

            // 常に前面表示
            TopMost = Properties.Settings.Default.setup_ckb_front;

            pcbColor = new PictureBox[] {
                pcb_col00, pcb_col01, pcb_col02, pcb_col03, pcb_col04, pcb_col05,
                pcb_col06, pcb_col07, pcb_col08, pcb_col09, pcb_col10, pcb_col11 };

            // 保存中の配色を編集バッファへ読み込む
            fmMain.initEditColor(Properties.Settings.Default.col_Choice);
            // Index 0 is ユーザー設定 and 1 to 18 are themes, so the buffer's choice must be 0–18 or
            // this assignment throws.
            cmb_color.SelectedIndex = fmMain.getColorEdit_choice();
            outputColorEdit();

            fmMain.cngFmColor(this, true);
            fmMain.cngFmOpacity(this, true);

            flgInit = false;
        }

        public static bool chkActive()
        {
            return Active;
        }

        /// <summary>
        /// Shows the twelve slot colours and the opacity of the edit buffer.
        /// </summary>
        private void outputColorEdit()
        {
            for (int i = 0; i < pcbColor.Length; i++)
            {
                pcbColor[i].BackColor = fmMain.getColorEdit_color(i);
            }
            // The track bar spans 0–100, so getOpacity(true) must return a value in that range or
            // setting Value throws. This assignment also fires tb_opacity_ValueChanged, which is
            // why callers hold flgInit.
            tb_opacity.Value = fmMain.getOpacity(true);
            lbl_opacity.Text = tb_opacity.Value.ToString();
        }

        /// <summary>
        /// Repaints every open window and the grid rows with the edit buffer.
        /// </summary>
        private void previewColorEdit()
        {
            fmMain.cngFmColorAll(true);
            fmMain.outputMainView_DGV_ColorChange(true);
        }

        // テーマ選択
        private void cmb_color_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                flgInit = true;
                fmMain.initEditColor(cmb_color.SelectedIndex);
                outputColorEdit();
                // The flag is lowered before previewing, so the preview runs once after all
                // controls are refreshed.
                flgInit = false;
                previewColorEdit();
            }
        }

        // 色の変更はユーザー設定(0)のみ。保存されるのもユーザー設定の色だけ
        private void pcb_col_Click(object sender, EventArgs e)
        {
            // Preset themes are fixed: a swatch click does nothing unless the buffer holds choice
            // 0.
            if (fmMain.getColorEdit_choice() != 0)
            {
                return;
            }
            // The unboxing cast needs Tag to be a boxed int, as the designer sets it (0 to 11).
            int slot = (int)((PictureBox)sender).Tag;
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = fmMain.getColorEdit_color(slot);
                cd.FullOpen = true;
                // Cancelling the dialog leaves the buffer and the swatch untouched and skips the
                // preview.
                if (cd.ShowDialog() == DialogResult.OK)
                {
                    fmMain.setColorEdit_color(slot, cd.Color);
                    pcbColor[slot].BackColor = cd.Color;
                    previewColorEdit();
                }
            }
        }

        // 透明度
        private void tb_opacity_ValueChanged(object sender, EventArgs e)
        {
            // The number label follows every change, including those made during setup, but the
            // buffer is written only while flgInit is false.
            lbl_opacity.Text = tb_opacity.Value.ToString();
            if (!flgInit)
            {
                fmMain.setColorEdit_opacity(tb_opacity.Value);
                previewColorEdit();
            }
        }

        // SET ボタン押下：保存して閉じる
        private void btn_set_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which repaints from the saved settings; saving first makes
            // that repaint show the colours just chosen.
            fmMain.saveColorEdit();
            Close();
        }

        // × ボタン押下：保存せずに閉じる
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Nothing is saved, so the FormClosed repaint restores the previously saved colours in
            // every window.
            Close();
        }

        // MINIMUMボタン押下
        private void btn_minimum_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        // フォーム閉じる：保存済みの配色で全ウィンドウを描き直す
        private void FmSetColor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared before the repaint below, so chkActive no longer reports an open colour
            // window while windows are redrawn with the false flag.
            Active = false;
            fmMain.cngFmColorAll(false);
            fmMain.outputMainView_DGV_ColorChange(false);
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
                // Moves the form by how far the pointer has travelled since the left button went
                // down. The offset inside the control stays fixed as the form follows.
                Left += e.X - mousePoint.X;
                Top += e.Y - mousePoint.Y;
            }
        }

        /// <summary>
        /// Shared by the panel, the title, the slot labels and the form. The theme and opacity
        /// labels, the buttons, the combo and the swatches are not wired, so a drag cannot start on
        /// them.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSetColor));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_set = new NotSelectableButton();
            this.btn_cancel = new NotSelectableButton();
            this.btn_minimum = new NotSelectableButton();
            this.lbl_choice = new System.Windows.Forms.Label();
            this.cmb_color = new NotSelectableComboBox();
            this.lbl_opacity_title = new System.Windows.Forms.Label();
            this.tb_opacity = new System.Windows.Forms.TrackBar();
            this.lbl_opacity = new System.Windows.Forms.Label();
            this.lbl_col00 = new System.Windows.Forms.Label();
            this.pcb_col00 = new System.Windows.Forms.PictureBox();
            this.lbl_col01 = new System.Windows.Forms.Label();
            this.pcb_col01 = new System.Windows.Forms.PictureBox();
            this.lbl_col02 = new System.Windows.Forms.Label();
            this.pcb_col02 = new System.Windows.Forms.PictureBox();
            this.lbl_col03 = new System.Windows.Forms.Label();
            this.pcb_col03 = new System.Windows.Forms.PictureBox();
            this.lbl_col04 = new System.Windows.Forms.Label();
            this.pcb_col04 = new System.Windows.Forms.PictureBox();
            this.lbl_col05 = new System.Windows.Forms.Label();
            this.pcb_col05 = new System.Windows.Forms.PictureBox();
            this.lbl_col06 = new System.Windows.Forms.Label();
            this.pcb_col06 = new System.Windows.Forms.PictureBox();
            this.lbl_col07 = new System.Windows.Forms.Label();
            this.pcb_col07 = new System.Windows.Forms.PictureBox();
            this.lbl_col08 = new System.Windows.Forms.Label();
            this.pcb_col08 = new System.Windows.Forms.PictureBox();
            this.lbl_col09 = new System.Windows.Forms.Label();
            this.pcb_col09 = new System.Windows.Forms.PictureBox();
            this.lbl_col10 = new System.Windows.Forms.Label();
            this.pcb_col10 = new System.Windows.Forms.PictureBox();
            this.lbl_col11 = new System.Windows.Forms.Label();
            this.pcb_col11 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.tb_opacity)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(268, 228);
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
            this.label3.Text = "Color Setup";
            this.toolTip.SetToolTip(this.label3, "配色設定");
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(210, 194);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(56, 30);
            this.btn_set.TabStop = false;
            this.btn_set.Text = "SET";
            this.toolTip.SetToolTip(this.btn_set, "配色を保存して閉じる");
            this.btn_set.UseVisualStyleBackColor = false;
            this.btn_set.Click += new System.EventHandler(this.btn_set_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(240, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.toolTip.SetToolTip(this.btn_cancel, "保存せずに閉じる");
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_minimum
            // 
            this.btn_minimum.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_minimum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimum.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_minimum.Location = new System.Drawing.Point(211, 4);
            this.btn_minimum.Name = "btn_minimum";
            this.btn_minimum.Size = new System.Drawing.Size(26, 22);
            this.btn_minimum.TabStop = false;
            this.btn_minimum.Text = "－";
            this.toolTip.SetToolTip(this.btn_minimum, "最小化");
            this.btn_minimum.UseVisualStyleBackColor = false;
            this.btn_minimum.Click += new System.EventHandler(this.btn_minimum_Click);
            // 
            // lbl_choice
            // 
            this.lbl_choice.AutoSize = true;
            this.lbl_choice.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_choice.Location = new System.Drawing.Point(8, 33);
            this.lbl_choice.Name = "lbl_choice";
            this.lbl_choice.Text = "テーマ";
            // 
            // cmb_color
            // 
            this.cmb_color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_color.FormattingEnabled = true;
            this.cmb_color.Items.AddRange(new object[] {
            "ユーザー設定",
            "テーマ01",
            "テーマ02",
            "テーマ03",
            "テーマ04",
            "テーマ05",
            "テーマ06",
            "テーマ07",
            "テーマ08",
            "テーマ09",
            "テーマ10",
            "テーマ11",
            "テーマ12",
            "テーマ13",
            "テーマ14",
            "テーマ15",
            "テーマ16",
            "テーマ17",
            "テーマ18"});
            this.cmb_color.Location = new System.Drawing.Point(70, 30);
            this.cmb_color.MaxDropDownItems = 19;
            this.cmb_color.Name = "cmb_color";
            this.cmb_color.Size = new System.Drawing.Size(110, 20);
            this.cmb_color.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_color, "配色テーマ");
            this.cmb_color.SelectedIndexChanged += new System.EventHandler(this.cmb_color_SelectedIndexChanged);
            // 
            // lbl_col00
            // 
            this.lbl_col00.AutoSize = true;
            this.lbl_col00.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col00.Location = new System.Drawing.Point(8, 62);
            this.lbl_col00.Name = "lbl_col00";
            this.lbl_col00.Text = "背景";
            this.lbl_col00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col00.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col00
            // 
            this.pcb_col00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col00.Location = new System.Drawing.Point(70, 58);
            this.pcb_col00.Name = "pcb_col00";
            this.pcb_col00.Size = new System.Drawing.Size(56, 18);
            this.pcb_col00.TabStop = false;
            this.pcb_col00.Tag = 0;
            this.toolTip.SetToolTip(this.pcb_col00, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col00.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col01
            // 
            this.lbl_col01.AutoSize = true;
            this.lbl_col01.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col01.Location = new System.Drawing.Point(8, 84);
            this.lbl_col01.Name = "lbl_col01";
            this.lbl_col01.Text = "枠線";
            this.lbl_col01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col01
            // 
            this.pcb_col01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col01.Location = new System.Drawing.Point(70, 80);
            this.pcb_col01.Name = "pcb_col01";
            this.pcb_col01.Size = new System.Drawing.Size(56, 18);
            this.pcb_col01.TabStop = false;
            this.pcb_col01.Tag = 1;
            this.toolTip.SetToolTip(this.pcb_col01, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col01.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col02
            // 
            this.lbl_col02.AutoSize = true;
            this.lbl_col02.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col02.Location = new System.Drawing.Point(8, 106);
            this.lbl_col02.Name = "lbl_col02";
            this.lbl_col02.Text = "文字";
            this.lbl_col02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col02
            // 
            this.pcb_col02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col02.Location = new System.Drawing.Point(70, 102);
            this.pcb_col02.Name = "pcb_col02";
            this.pcb_col02.Size = new System.Drawing.Size(56, 18);
            this.pcb_col02.TabStop = false;
            this.pcb_col02.Tag = 2;
            this.toolTip.SetToolTip(this.pcb_col02, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col02.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col03
            // 
            this.lbl_col03.AutoSize = true;
            this.lbl_col03.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col03.Location = new System.Drawing.Point(8, 128);
            this.lbl_col03.Name = "lbl_col03";
            this.lbl_col03.Text = "文字背景";
            this.lbl_col03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col03
            // 
            this.pcb_col03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col03.Location = new System.Drawing.Point(70, 124);
            this.pcb_col03.Name = "pcb_col03";
            this.pcb_col03.Size = new System.Drawing.Size(56, 18);
            this.pcb_col03.TabStop = false;
            this.pcb_col03.Tag = 3;
            this.toolTip.SetToolTip(this.pcb_col03, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col03.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col04
            // 
            this.lbl_col04.AutoSize = true;
            this.lbl_col04.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col04.Location = new System.Drawing.Point(8, 150);
            this.lbl_col04.Name = "lbl_col04";
            this.lbl_col04.Text = "情報";
            this.lbl_col04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col04
            // 
            this.pcb_col04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col04.Location = new System.Drawing.Point(70, 146);
            this.pcb_col04.Name = "pcb_col04";
            this.pcb_col04.Size = new System.Drawing.Size(56, 18);
            this.pcb_col04.TabStop = false;
            this.pcb_col04.Tag = 4;
            this.toolTip.SetToolTip(this.pcb_col04, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col04.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col05
            // 
            this.lbl_col05.AutoSize = true;
            this.lbl_col05.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col05.Location = new System.Drawing.Point(8, 172);
            this.lbl_col05.Name = "lbl_col05";
            this.lbl_col05.Text = "運営";
            this.lbl_col05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col05
            // 
            this.pcb_col05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col05.Location = new System.Drawing.Point(70, 168);
            this.pcb_col05.Name = "pcb_col05";
            this.pcb_col05.Size = new System.Drawing.Size(56, 18);
            this.pcb_col05.TabStop = false;
            this.pcb_col05.Tag = 5;
            this.toolTip.SetToolTip(this.pcb_col05, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col05.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col06
            // 
            this.lbl_col06.AutoSize = true;
            this.lbl_col06.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col06.Location = new System.Drawing.Point(140, 62);
            this.lbl_col06.Name = "lbl_col06";
            this.lbl_col06.Text = "[01]";
            this.lbl_col06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col06.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col06
            // 
            this.pcb_col06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col06.Location = new System.Drawing.Point(202, 58);
            this.pcb_col06.Name = "pcb_col06";
            this.pcb_col06.Size = new System.Drawing.Size(56, 18);
            this.pcb_col06.TabStop = false;
            this.pcb_col06.Tag = 6;
            this.toolTip.SetToolTip(this.pcb_col06, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col06.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col07
            // 
            this.lbl_col07.AutoSize = true;
            this.lbl_col07.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col07.Location = new System.Drawing.Point(140, 84);
            this.lbl_col07.Name = "lbl_col07";
            this.lbl_col07.Text = "[02]";
            this.lbl_col07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col07.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col07
            // 
            this.pcb_col07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col07.Location = new System.Drawing.Point(202, 80);
            this.pcb_col07.Name = "pcb_col07";
            this.pcb_col07.Size = new System.Drawing.Size(56, 18);
            this.pcb_col07.TabStop = false;
            this.pcb_col07.Tag = 7;
            this.toolTip.SetToolTip(this.pcb_col07, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col07.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col08
            // 
            this.lbl_col08.AutoSize = true;
            this.lbl_col08.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col08.Location = new System.Drawing.Point(140, 106);
            this.lbl_col08.Name = "lbl_col08";
            this.lbl_col08.Text = "[03]";
            this.lbl_col08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col08.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col08
            // 
            this.pcb_col08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col08.Location = new System.Drawing.Point(202, 102);
            this.pcb_col08.Name = "pcb_col08";
            this.pcb_col08.Size = new System.Drawing.Size(56, 18);
            this.pcb_col08.TabStop = false;
            this.pcb_col08.Tag = 8;
            this.toolTip.SetToolTip(this.pcb_col08, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col08.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col09
            // 
            this.lbl_col09.AutoSize = true;
            this.lbl_col09.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col09.Location = new System.Drawing.Point(140, 128);
            this.lbl_col09.Name = "lbl_col09";
            this.lbl_col09.Text = "[04]";
            this.lbl_col09.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col09.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col09
            // 
            this.pcb_col09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col09.Location = new System.Drawing.Point(202, 124);
            this.pcb_col09.Name = "pcb_col09";
            this.pcb_col09.Size = new System.Drawing.Size(56, 18);
            this.pcb_col09.TabStop = false;
            this.pcb_col09.Tag = 9;
            this.toolTip.SetToolTip(this.pcb_col09, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col09.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col10
            // 
            this.lbl_col10.AutoSize = true;
            this.lbl_col10.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col10.Location = new System.Drawing.Point(140, 150);
            this.lbl_col10.Name = "lbl_col10";
            this.lbl_col10.Text = "[05]";
            this.lbl_col10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col10
            // 
            this.pcb_col10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col10.Location = new System.Drawing.Point(202, 146);
            this.pcb_col10.Name = "pcb_col10";
            this.pcb_col10.Size = new System.Drawing.Size(56, 18);
            this.pcb_col10.TabStop = false;
            this.pcb_col10.Tag = 10;
            this.toolTip.SetToolTip(this.pcb_col10, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col10.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_col11
            // 
            this.lbl_col11.AutoSize = true;
            this.lbl_col11.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_col11.Location = new System.Drawing.Point(140, 172);
            this.lbl_col11.Name = "lbl_col11";
            this.lbl_col11.Text = "罫線";
            this.lbl_col11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_col11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // pcb_col11
            // 
            this.pcb_col11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcb_col11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcb_col11.Location = new System.Drawing.Point(202, 168);
            this.pcb_col11.Name = "pcb_col11";
            this.pcb_col11.Size = new System.Drawing.Size(56, 18);
            this.pcb_col11.TabStop = false;
            this.pcb_col11.Tag = 11;
            this.toolTip.SetToolTip(this.pcb_col11, "クリックで色を選択（ユーザー設定のみ）");
            this.pcb_col11.Click += new System.EventHandler(this.pcb_col_Click);
            // 
            // lbl_opacity_title
            // 
            this.lbl_opacity_title.AutoSize = true;
            this.lbl_opacity_title.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_opacity_title.Location = new System.Drawing.Point(8, 200);
            this.lbl_opacity_title.Name = "lbl_opacity_title";
            this.lbl_opacity_title.Text = "透明度";
            // 
            // tb_opacity
            // 
            this.tb_opacity.AutoSize = false;
            this.tb_opacity.BackColor = System.Drawing.Color.SteelBlue;
            this.tb_opacity.Location = new System.Drawing.Point(52, 196);
            this.tb_opacity.Maximum = 100;
            this.tb_opacity.Name = "tb_opacity";
            this.tb_opacity.Size = new System.Drawing.Size(120, 24);
            this.tb_opacity.TabStop = false;
            this.tb_opacity.TickFrequency = 10;
            this.tb_opacity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip.SetToolTip(this.tb_opacity, "ウィンドウの不透明度（設定の半透明表示が有効な時）");
            this.tb_opacity.Value = 100;
            this.tb_opacity.ValueChanged += new System.EventHandler(this.tb_opacity_ValueChanged);
            // 
            // lbl_opacity
            // 
            this.lbl_opacity.AutoSize = true;
            this.lbl_opacity.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_opacity.Location = new System.Drawing.Point(176, 200);
            this.lbl_opacity.Name = "lbl_opacity";
            this.lbl_opacity.Text = "100";
            // 
            // FmSetColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(270, 230);
            this.Controls.Add(this.btn_minimum);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_choice);
            this.Controls.Add(this.cmb_color);
            this.Controls.Add(this.pcb_col00);
            this.Controls.Add(this.lbl_col00);
            this.Controls.Add(this.pcb_col01);
            this.Controls.Add(this.lbl_col01);
            this.Controls.Add(this.pcb_col02);
            this.Controls.Add(this.lbl_col02);
            this.Controls.Add(this.pcb_col03);
            this.Controls.Add(this.lbl_col03);
            this.Controls.Add(this.pcb_col04);
            this.Controls.Add(this.lbl_col04);
            this.Controls.Add(this.pcb_col05);
            this.Controls.Add(this.lbl_col05);
            this.Controls.Add(this.pcb_col06);
            this.Controls.Add(this.lbl_col06);
            this.Controls.Add(this.pcb_col07);
            this.Controls.Add(this.lbl_col07);
            this.Controls.Add(this.pcb_col08);
            this.Controls.Add(this.lbl_col08);
            this.Controls.Add(this.pcb_col09);
            this.Controls.Add(this.lbl_col09);
            this.Controls.Add(this.pcb_col10);
            this.Controls.Add(this.lbl_col10);
            this.Controls.Add(this.pcb_col11);
            this.Controls.Add(this.lbl_col11);
            this.Controls.Add(this.lbl_opacity_title);
            this.Controls.Add(this.tb_opacity);
            this.Controls.Add(this.lbl_opacity);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmSetColor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Color Setting";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmSetColor_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.tb_opacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
