/*
 * A borderless comment-entry window that gathers text and a set of target boxes and passes them to
 * the owning FmMain for posting. The constructor restores two checkbox states from saved settings
 * and takes its colour and opacity from FmMain. The target checkbox handlers keep the selection to
 * one box unless multi is checked, and each one recolours the text box through setForeColor.
 * Dragging on the form, the title label or the panel goes through one shared pair of mouse
 * handlers that share mousePoint. The static Active flag is set when the window is shown and
 * cleared by the cancel button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
namespace NiCommentViewer
{
    public partial class FmCmtwin : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance; chkActive exposes it.
        /// </summary>
        static bool Active = false;
        FmMain fmMain;
        /// <summary>
        /// Where the left button was pressed, in the coordinates of the control that got the press.
        /// </summary>
        Point mousePoint;
        public FmCmtwin(FmMain fm)
        {
            InitializeComponent();
            fmMain = fm;
            ckb_front.Checked = Properties.Settings.Default.cmt_ckb_front;
            ckb_184.Checked = Properties.Settings.Default.cmt_ckb_184;
            // Called directly because setting ckb_front.Checked fires its handler only when the
            // saved value differs from the designer's unchecked default.
            cngTopmost();
            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);
            setForeColor(false);
        }

        /// <summary>
        /// Only a left press records a point; other buttons keep the previous one.
        /// </summary>
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                mousePoint = new Point(e.X, e.Y);
        }
        /// <summary>
        /// Moves the form by the cursor's offset from the press point. For example, a press at
        /// (10,5) and a move to (14,3) shift the form 4 right and 2 up. Because the form follows
        /// the cursor, the relative position returns near mousePoint, so each move adds only the
        /// newest offset.
        /// </summary>
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.Left += e.X - mousePoint.X;
                this.Top += e.Y - mousePoint.Y;
            }
        }

        public static bool chkActive()
        {
            return Active;
        }

        private void cngTopmost()
        {
            if (ckb_front.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }

        /// <summary>
        /// Collects every error first and joins them with a newline, so empty text and a missing
        /// target are reported in one message box.
        /// </summary>
        private void sendCommentProc()
        {
            // エラーでないかチェック
            string str_error = "";
            if (txb_comment.Text == "")
            {
                str_error += "コメントを入力してください";
            }
            // Bit mask of targets, where box n sets bit n and bit 0 stays unused. For example,
            // boxes 1 and 3 give 2|8 = 10. A value of 0 means no target is chosen.
            int mode = 0;
            if (ckb_s1.Checked)
                mode |= 2; //0010
            if (ckb_s2.Checked)
                mode |= 4; //0100
            if (ckb_s3.Checked)
                mode |= 8; //1000
            if (ckb_s4.Checked)
                mode |= 16; //1 0000
            if(ckb_s5.Checked)
                mode |= 32; //10 0000
            if (mode == 0)
            {
                if (str_error != "")
                {
                    str_error += "\n";
                }
                str_error += "投稿先を指定してください";
            }
            if (str_error == "")
            {
                fmMain.sendCommentProc(txb_comment.Text, ckb_184.Checked, mode, ckb_management.Checked);
                // The text is cleared only after a successful hand-off. On a validation error it
                // stays, so the user can correct it.
                txb_comment.ResetText();
            }
            else
            {
                MessageBox.Show(str_error, "エラー"
                                , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            sendCommentProc();
        }

        private void ckb_front_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.cmt_ckb_front = ckb_front.Checked;
            Properties.Settings.Default.Save();
            cngTopmost();
        }

        private void ckb_184_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.cmt_ckb_184 = ckb_184.Checked;
            Properties.Settings.Default.Save();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Active = false;
            this.Close();
        }

        private void FmCmtwin_Shown(object sender, EventArgs e)
        {
            Active = true;
        }

        private void ckb_multi_CheckedChanged(object sender, EventArgs e)
        {
            // Turning multi off clears all five boxes rather than keeping one, so the user must
            // pick a single target again.
            if (!ckb_multi.Checked)
            {
                ckb_s1.Checked = false;
                ckb_s2.Checked = false;
                ckb_s3.Checked = false;
                ckb_s4.Checked = false;
                ckb_s5.Checked = false;
            }
            //色変え
            setForeColor(false);
        }

        private void ckb_s1_CheckedChanged(object sender, EventArgs e)
        {
            // With multi off, checking this box unchecks the others. Each box cleared this way
            // fires its own handler, which only recolours because that box is now unchecked.
            if (!ckb_multi.Checked)
            {
                if (ckb_s1.Checked)
                {
                    ckb_s2.Checked = false;
                    ckb_s3.Checked = false;
                    ckb_s4.Checked = false;
                    ckb_s5.Checked = false;
                }
            }
            //色変え
            setForeColor(false);
        }
        private void ckb_s2_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckb_multi.Checked)
            {
                if (ckb_s2.Checked)
                {
                    ckb_s1.Checked = false;
                    ckb_s3.Checked = false;
                    ckb_s4.Checked = false;
                    ckb_s5.Checked = false;
                }
            }
            //色変え
            setForeColor(false);
        }
        private void ckb_s3_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckb_multi.Checked)
            {
                if (ckb_s3.Checked)
                {
                    ckb_s1.Checked = false;
                    ckb_s2.Checked = false;
                    ckb_s4.Checked = false;
                    ckb_s5.Checked = false;
                }
            }
            //色変え
            setForeColor(false);
        }
        private void ckb_s4_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckb_multi.Checked)
            {
                if (ckb_s4.Checked)
                {
                    ckb_s1.Checked = false;
                    ckb_s2.Checked = false;
                    ckb_s3.Checked = false;
                    ckb_s5.Checked = false;
                }
            }
            //色変え
            setForeColor(false);
        }

        private void ckb_s5_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckb_multi.Checked)
            {
                if (ckb_s5.Checked)
                {
                    ckb_s1.Checked = false;
                    ckb_s2.Checked = false;
                    ckb_s3.Checked = false;
                    ckb_s4.Checked = false;
                }
            }
            //色変え
            setForeColor(false);
        }

        private void FmCmtwin_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        private void FmCmtwin_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        private void lbl_title_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        private void lbl_title_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);

        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        private void txb_comment_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must be Enter with no modifiers, so Shift+Enter does not send. Empty text is
            // ignored silently here, while the send button shows the error box.
            if (e.KeyData == Keys.Enter)
            {
                if (txb_comment.Text != "")
                {
                    sendCommentProc();
                }
            }
        }

        private void txb_comment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters 13 and 27 are carriage return and escape. Marking them handled stops the
            // text box from processing them after KeyDown.
            if (e.KeyChar == 13 || e.KeyChar == 27)
            { e.Handled = true; }
        }

        /// <summary>
        /// Picks a colour index from fmMain.getColor: 4 when no box is checked, 5 when multi is on
        /// and any box is checked, and otherwise 6 to 10 for boxes 1 to 5. If several boxes were
        /// checked without multi, the highest box wins because its test runs last.
        /// </summary>
        public void setForeColor(bool mode)
        {
            Color fc = fmMain.getColor(mode, 4);
            if (ckb_s1.Checked | ckb_s2.Checked | ckb_s3.Checked | ckb_s4.Checked | ckb_s5.Checked)
            {
                if (ckb_multi.Checked)
                {
                    fc = fmMain.getColor(mode, 5);
                }
                else
                {
                    if (ckb_s1.Checked)
                        fc = fmMain.getColor(mode, 6);
                    if (ckb_s2.Checked)
                        fc = fmMain.getColor(mode, 7);
                    if (ckb_s3.Checked)
                        fc = fmMain.getColor(mode, 8);
                    if (ckb_s4.Checked)
                        fc = fmMain.getColor(mode, 9);
                    if (ckb_s5.Checked)
                        fc = fmMain.getColor(mode, 10);
                }
            }
            txb_comment.ForeColor = fc;
        }

        /// <summary>
        /// Minimizes the window and then calls Show on it.
        /// </summary>
        private void btn_minimum_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.Show();
        }
    }
}
