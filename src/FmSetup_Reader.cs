/*
 * A borderless dialog for five reader voice slots, each row holding an enable checkbox, a voice
 * combo and a command textbox. The constructor loads saved settings and turns each stored command
 * string into a combo index with getRdCmbindex. When the user picks a voice, the combo handlers
 * call cngTxbEnable, which writes that voice's command string back into the textbox. The textbox
 * is shown only for index 0 (その他), where a custom command is typed by hand. The shared flgInit
 * flag keeps cngTxbEnable from running while the constructor fills in the controls. Dragging the
 * panel or the title label moves the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NiCommentViewer
{
    public partial class FmSetup_Reader : Form
    {

        /// <summary>
        /// Kept so the main form's color and opacity routines can be applied to this dialog.
        /// </summary>
        private FmMain fmMain;                  //メインフォームのForm型変数
        /// <summary>
        /// While true, combo change events do nothing, so loaded command text is not cleared or
        /// replaced.
        /// </summary>
        private bool flgInit;
        /// <summary>
        /// Cursor position at mouse-down, in the client coordinates of the control that was
        /// pressed; each move is measured from it.
        /// </summary>
        private Point mousePoint;

        public FmSetup_Reader(FmMain fm)
        {
            // Set before InitializeComponent and the SelectedIndex assignments below, because
            // those assignments fire TextChanged and would otherwise run cngTxbEnable over the
            // saved text.
            flgInit = true;
            InitializeComponent();
            //初期化作業
            fmMain = fm;
            // The window stays on top according to the same saved setting.
            this.TopMost = Properties.Settings.Default.setup_ckb_front;
            ckb_enable_mb01.Checked = Properties.Settings.Default.setup_ckb_enable_mb01;
            ckb_enable_mb02.Checked = Properties.Settings.Default.setup_ckb_enable_mb02;
            ckb_enable_mb03.Checked = Properties.Settings.Default.setup_ckb_enable_mb03;
            ckb_enable_mb04.Checked = Properties.Settings.Default.setup_ckb_enable_mb04;
            ckb_enable_mb05.Checked = Properties.Settings.Default.setup_ckb_enable_mb05;

            // Each slot gets its combo index and textbox from one saved command string, so no
            // separate index is stored.
            setRdCmbStatus(1, Properties.Settings.Default.setup_txb_rd_mb01);
            setRdCmbStatus(2, Properties.Settings.Default.setup_txb_rd_mb02);
            setRdCmbStatus(3, Properties.Settings.Default.setup_txb_rd_mb03);
            setRdCmbStatus(4, Properties.Settings.Default.setup_txb_rd_mb04);
            setRdCmbStatus(5, Properties.Settings.Default.setup_txb_rd_mb05);

            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);
            flgInit = false;
        }
        /// <summary>
        /// Selects the combo entry for cmd and puts cmd unchanged into the slot's textbox. For
        /// example, "h)" gives index 3 with the textbox hidden, while an unknown "xyz)" gives index
        /// 0 with the textbox shown and still holding "xyz)".
        /// </summary>
        private void setRdCmbStatus(int mb_no, string cmd)
        {
            TextBox txb;
            int m = getRdCmbindex(cmd);
            // Any mb_no outside 1 to 5 falls back to slot 1.
            switch (mb_no)
            {
                case 1:
                    txb = txb_rd_mb01;
                    cmb_mb01.SelectedIndex = m;
                    break;
                case 2:
                    txb = txb_rd_mb02;
                    cmb_mb02.SelectedIndex = m;
                    break;
                case 3:
                    txb = txb_rd_mb03;
                    cmb_mb03.SelectedIndex = m;
                    break;
                case 4:
                    txb = txb_rd_mb04;
                    cmb_mb04.SelectedIndex = m;
                    break;
                case 5:
                    txb = txb_rd_mb05;
                    cmb_mb05.SelectedIndex = m;
                    break;
                default:
                    txb = txb_rd_mb01;
                    cmb_mb01.SelectedIndex = m;
                    break;
            }
            txb.Text = cmd;
            if (m == 0)
            {
                txb.Visible = true;
            }
            else
            {
                txb.Visible = false;
            }
        }
        /// <summary>
        /// Inverse of the command table in cngTxbEnable, and both must keep the same index order as
        /// the combo items. An empty string maps to 1 (既定), not 0, and any unlisted string maps to
        /// 0 (その他), so custom commands survive a reload.
        /// </summary>
        private int getRdCmbindex(string cmd)
        {
            int n = 0;
            switch (cmd)
            {
                case "":        //既定
                    n = 1;
                    break;
                case "b)":      //女性２
                    n = 2;
                    break;
                case "h)":      //男性１
                    n = 3;
                    break;
                case "d)":      //男性２
                    n = 4;
                    break;
                case "a)":      //中性
                    n = 5;
                    break;
                case "r)":      //ロボット
                    n = 6;
                    break;
                case "t)":      //機械１
                    n = 7;
                    break;
                case "g)":      //機械２
                    n = 8;
                    break;
                case "y)":      //ゆっくり
                    n = 9;
                    break;
                default:
                    n = 0;
                    break;
            }
            return n;
        }
        #region フォームドラック関連

        /// <summary>
        /// マウスボタンが押された
        /// </summary>
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            // マウス左ボタン？
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // マウスが押されたときのマウスの座標を控えておく
                mousePoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// マウスが動いた
        /// </summary>
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            // マウス左ボタン？
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // フォームの位置を移動する
                this.Left = this.Left + (e.X - mousePoint.X);       // X_移動量
                // Adding the cursor's offset from the press point moves the form with the cursor.
                // A press at (10,5) followed by a move event at (14,7) shifts the form 4 right and
                // 2 down.
                this.Top = this.Top + (e.Y - mousePoint.Y);         // Y_移動量
            }
        }

        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        private void panel_MouseMove(object sender, MouseEventArgs e)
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

        #endregion

        #region イベント
        private void chk_read_CheckedChanged(object sender, EventArgs e)
        {
            if (flgInit)
            {
                return;
            }
            flgInit = true;
            flgInit = false;
        }

        private void ckb_vlc_CheckedChanged(object sender, EventArgs e)
        {
            if (flgInit)
            {
                return;
            }
            flgInit = true;
            flgInit = false;
        }

        /// <summary>
        /// cmd is the combo's SelectedIndex. Index 0 clears the textbox and shows it for manual
        /// entry; indexes 1 to 9 write the fixed command and hide the box. Index -1, when nothing
        /// is selected, also clears and hides it.
        /// </summary>
        private void cngTxbEnable(int mb_no, int cmd)
        {
            if (!flgInit)
            {
                TextBox txb;bool tf = false;
                switch (mb_no)
                {
                    case 1:
                        txb = txb_rd_mb01;
                        break;
                    case 2:
                        txb = txb_rd_mb02;
                        break;
                    case 3:
                        txb = txb_rd_mb03;
                        break;
                    case 4:
                        txb = txb_rd_mb04;
                        break;
                    case 5:
                        txb = txb_rd_mb05;
                        break;
                    default:
                        txb = txb_rd_mb01;
                        break;
                }

                switch (cmd)
                {
                    case 0:     //その他
                        txb.Text = "";
                        tf = true;
                        break;
                    case 1:     //既定
                        txb.Text = "";
                        break;
                    case 2:     //女性２
                        txb.Text = "b)";
                        break;
                    case 3:     //男性１
                        txb.Text = "h)";
                        break;
                    case 4:     //男性２
                        txb.Text = "d)";
                        break;
                    case 5:     //中性
                        txb.Text = "a)";
                        break;
                    case 6:     //ロボット
                        txb.Text = "r)";
                        break;
                    case 7:     //機械１
                        txb.Text = "t)";
                        break;
                    case 8:     //機械２
                        txb.Text = "g)";
                        break;
                    case 9:     //ゆっくり
                        txb.Text = "y)";
                        break;
                    default:     
                        txb.Text = "";
                        break;
                }
                txb.Visible = tf;
                // Focus goes to the textbox so a custom command can be typed straight after
                // choosing その他.
                txb.Focus();
            }
        }
        /// <summary>
        /// Each combo handler passes its slot number and new index; the work is done in
        /// cngTxbEnable.
        /// </summary>
        private void cmb_mb01_TextChanged(object sender, EventArgs e)
        {
            cngTxbEnable(1, cmb_mb01.SelectedIndex);
        }

        private void cmb_mb02_TextChanged(object sender, EventArgs e)
        {
            cngTxbEnable(2, cmb_mb02.SelectedIndex);
        }

        private void cmb_mb03_TextChanged(object sender, EventArgs e)
        {
            cngTxbEnable(3, cmb_mb03.SelectedIndex);
        }

        private void cmb_mb04_TextChanged(object sender, EventArgs e)
        {
            cngTxbEnable(4, cmb_mb04.SelectedIndex);
        }

        private void cmb_mb05_TextChanged(object sender, EventArgs e)
        {
            cngTxbEnable(5, cmb_mb05.SelectedIndex);
        }
        #endregion

    }
}
