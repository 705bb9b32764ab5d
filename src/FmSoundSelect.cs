/*
 * Borderless dialog for choosing a notification sound file and a volume. The constructor loads the
 * saved path and volume from settings, scaling the stored 0–1000 volume down to the 0–100 track
 * bar. The file button can replace soundFileNamePath through an open-file dialog, and the track
 * bar mirrors its value into lbl_vol. Nothing is saved here: SET closes with DialogResult.OK, and
 * the path and tb_vol are left public. Because there is no title bar, mouse down and move on the
 * panel, labels and form drag the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NiCommentViewer
{
    /// <summary>
    /// アラート通知音の選択と音量
    /// </summary>
    public class FmSoundSelect : Form
    {
        /// <summary>
        /// Used only in the constructor, to apply fmMain's cngFmColor and cngFmOpacity to this
        /// form.
        /// </summary>
        private FmMain fmMain;
        /// <summary>
        /// Left-button press point in the sending control's client coordinates; evtMM_FormMove
        /// measures drag offsets from it.
        /// </summary>
        private Point mousePoint;

        /// <summary>
        /// 選択中の音声ファイル
        /// </summary>
        public string soundFileNamePath;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private ToolTip toolTip;
        private NotSelectableButton btn_set;
        private NotSelectableButton btn_cancel;
        private NotSelectableButton btn_file;
        private Label label3;
        public TextBox txb_file;
        private Label lbl_vol_title;
        public TrackBar tb_vol;
        private Label lbl_vol;

        public FmSoundSelect(FmMain fm)
        {
            InitializeComponent();

            // 呼び出しもと
            fmMain = fm;

            // 常に前面表示
            TopMost = Properties.Settings.Default.setup_ckb_front;

            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            // 保存中のファイルと音量 (0～1000 を 0～100 で表示)
            soundFileNamePath = Properties.Settings.Default.notice_sound_name_path;
            txb_file.Text = Path.GetFileName(soundFileNamePath);
            // Integer division then clamping, e.g. 755 gives 75, 1500 gives 150 and is clamped to
            // 100, and -20 gives -2 and is clamped to the minimum.
            tb_vol.Value = Math.Max(tb_vol.Minimum, Math.Min(tb_vol.Maximum, Properties.Settings.Default.notice_sound_volume / 10));
            lbl_vol.Text = tb_vol.Value.ToString();
        }

        // ファイル選択
        private void btn_file_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "通知音を選んでください";
                ofd.Filter = "音声ファイル(*.wav;*.mp3;*.wma;*.mid)|*.wav;*.mp3;*.wma;*.mid|すべてのファイル(*.*)|*.*";
                // Pre-selects the current file's folder and name only when a path is already held.
                if (soundFileNamePath != "")
                {
                    ofd.InitialDirectory = Path.GetDirectoryName(soundFileNamePath);
                    ofd.FileName = Path.GetFileName(soundFileNamePath);
                }
                // On Cancel the previous path and text are kept unchanged.
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    soundFileNamePath = ofd.FileName;
                    txb_file.Text = Path.GetFileName(soundFileNamePath);
                }
            }
        }

        // 音量
        private void tb_vol_ValueChanged(object sender, EventArgs e)
        {
            lbl_vol.Text = tb_vol.Value.ToString();
        }

        // フォーム移動：マウス位置記録
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            // Flag test, so a press that includes the left button still counts.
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
                // The form moves by the cursor's offset from the press point, e.g. press at (10,5)
                // and move to (15,8) shifts it 5 right and 3 down; the cursor then sits at the
                // press point again.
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
            // components owns the ToolTip, so disposing it releases the tooltip.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSoundSelect));
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_set = new NotSelectableButton();
            this.btn_cancel = new NotSelectableButton();
            this.btn_file = new NotSelectableButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txb_file = new System.Windows.Forms.TextBox();
            this.lbl_vol_title = new System.Windows.Forms.Label();
            this.tb_vol = new System.Windows.Forms.TrackBar();
            this.lbl_vol = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tb_vol)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(298, 108);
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
            this.label3.Text = "Sound Select";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // txb_file
            // 
            this.txb_file.Location = new System.Drawing.Point(8, 34);
            this.txb_file.Name = "txb_file";
            this.txb_file.ReadOnly = true;
            this.txb_file.Size = new System.Drawing.Size(232, 19);
            this.txb_file.TabStop = false;
            // 
            // btn_file
            // 
            this.btn_file.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_file.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_file.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_file.Location = new System.Drawing.Point(244, 32);
            this.btn_file.Name = "btn_file";
            this.btn_file.Size = new System.Drawing.Size(48, 24);
            this.btn_file.TabStop = false;
            this.btn_file.Text = "参照";
            this.toolTip.SetToolTip(this.btn_file, "通知音のファイルを選ぶ");
            this.btn_file.UseVisualStyleBackColor = false;
            this.btn_file.Click += new System.EventHandler(this.btn_file_Click);
            // 
            // lbl_vol_title
            // 
            this.lbl_vol_title.AutoSize = true;
            this.lbl_vol_title.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_vol_title.Location = new System.Drawing.Point(8, 72);
            this.lbl_vol_title.Name = "lbl_vol_title";
            this.lbl_vol_title.Text = "音量";
            this.lbl_vol_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_vol_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // tb_vol
            // 
            this.tb_vol.AutoSize = false;
            this.tb_vol.BackColor = System.Drawing.Color.SteelBlue;
            this.tb_vol.Location = new System.Drawing.Point(44, 68);
            this.tb_vol.Maximum = 100;
            this.tb_vol.Name = "tb_vol";
            this.tb_vol.Size = new System.Drawing.Size(150, 24);
            this.tb_vol.TabStop = false;
            this.tb_vol.TickFrequency = 10;
            this.tb_vol.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTip.SetToolTip(this.tb_vol, "通知音の音量");
            this.tb_vol.ValueChanged += new System.EventHandler(this.tb_vol_ValueChanged);
            // 
            // lbl_vol
            // 
            this.lbl_vol.AutoSize = true;
            this.lbl_vol.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_vol.Location = new System.Drawing.Point(198, 72);
            this.lbl_vol.Name = "lbl_vol";
            this.lbl_vol.Text = "";
            this.lbl_vol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.lbl_vol.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // btn_set
            // 
            this.btn_set.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_set.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_set.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_set.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_set.Location = new System.Drawing.Point(238, 74);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(56, 30);
            this.btn_set.TabStop = false;
            this.btn_set.Text = "SET";
            this.toolTip.SetToolTip(this.btn_set, "通知音と音量を設定");
            this.btn_set.UseVisualStyleBackColor = false;
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(270, 4);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.toolTip.SetToolTip(this.btn_cancel, "閉じる");
            this.btn_cancel.UseVisualStyleBackColor = false;
            // 
            // FmSoundSelect
            // 
            this.AcceptButton = this.btn_set;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.btn_file);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txb_file);
            this.Controls.Add(this.lbl_vol_title);
            this.Controls.Add(this.tb_vol);
            this.Controls.Add(this.lbl_vol);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmSoundSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sound Select";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.tb_vol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
