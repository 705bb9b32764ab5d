/*
 * A borderless login form whose constructor fills the mail and password boxes from its arguments,
 * then has FmMain apply colors and opacity. SET carries DialogResult.OK and × carries
 * DialogResult.Cancel. Dragging on the form, panel or labels moves the window: mouse-down stores
 * the grab point in mousePoint, and each left-button mouse-move shifts the form by the offset from
 * it. Enter in either text box clicks SET only when both boxes are non-empty.
 */
using System.Windows.Forms;
using System.Drawing;

namespace NiCommentViewer
{
#pragma warning disable IDE1006//アクセス規則違反
    public partial class FmLogin : Form
    {
        /// <summary>
        /// These strings equal the two items of the hidden cmb_mode, so a mode passed to the
        /// constructor selects a matching entry.
        /// </summary>
        public const string MODE_DIRECT = "直接ログイン";
        public const string MODE_BROWSER = "ブラウザクッキー";

        public const int ID_NUM_FIRST = 0;
        public const int ID_NUM_SECOND = 10;

        private FmMain fmMain;

        private string loginMode;
        private int loginIdNum;
        private Point mousePoint;

        /// <summary>
        /// InitializeComponent must run first so the text boxes exist; fm must be non-null because
        /// its color and opacity methods are called at the end.
        /// </summary>
        public FmLogin(FmMain fm,int id_num,string mode, string mail, string pass)
        {
            InitializeComponent();

            txb_mail.Text = mail;
            txb_pass.Text = pass;
            cmb_mode.Text = mode;

            fmMain = fm;
            TopMost = Properties.Settings.Default.setup_ckb_front;

            loginIdNum = id_num;
            loginMode = mode;

            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);
        }

        /// <summary>
        /// col needs at least four entries: 0 for the panel and label backgrounds, 1 for the form
        /// background and all text, 2 for button backgrounds, 3 for button text.
        /// </summary>
        public void setFmColor(Color[] col)
        {
            this.BackColor = col[1];
            panel1.BackColor = lbl_login.BackColor = lbl_mail.BackColor = lbl_pass.BackColor = col[0];
            this.ForeColor = lbl_login.ForeColor = lbl_mail.ForeColor = lbl_pass.ForeColor = col[1];
            btn_cancel.BackColor = btn_set.BackColor = col[2];
            btn_cancel.ForeColor = btn_set.ForeColor = col[3];
        }

        private void evtMD_FormMove(object sender, MouseEventArgs e){
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left){
                // The point is relative to the pressed control, which stays fixed within the form.
                mousePoint = new Point(e.X, e.Y);
            }
        }
        private void evtMM_FormMove(object sender, MouseEventArgs e){
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left){
                // Example: grab at (10,5), move to (14,3): Left grows by 4 and Top shrinks by 2,
                // which brings the cursor back to (10,5) in the moved control.
                this.Left += e.X - mousePoint.X;
                this.Top += e.Y - mousePoint.Y;
            }
        }

        private void FmLogin_MouseDown(object sender, MouseEventArgs e){
            evtMD_FormMove(sender, e);
        }

        private void FmLogin_MouseMove(object sender, MouseEventArgs e){
            evtMM_FormMove(sender, e);
        }

        private void lbl_login_MouseDown(object sender, MouseEventArgs e){
            evtMD_FormMove(sender, e);
        }

        private void lbl_login_MouseMove(object sender, MouseEventArgs e){
            evtMM_FormMove(sender, e);
        }

        private void lbl_mail_MouseDown(object sender, MouseEventArgs e){
            evtMD_FormMove(sender, e);
        }

        private void lbl_mail_MouseMove(object sender, MouseEventArgs e){
            evtMM_FormMove(sender, e);
        }

        private void lbl_pass_MouseDown(object sender, MouseEventArgs e){
            evtMD_FormMove(sender, e);
        }

        private void lbl_pass_MouseMove(object sender, MouseEventArgs e){
            evtMM_FormMove(sender, e);
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e){
            evtMD_FormMove(sender, e);
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e){
            evtMM_FormMove(sender, e);
        }

        private void txb_mail_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Enter or Ctrl+Enter does not submit.
            if (e.KeyData == Keys.Enter)
            {
                if (this.txb_mail.Text != "" && this.txb_pass.Text != "")
                {
                    this.btn_set.PerformClick();
                }
            }
        }
        private void txb_mail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter and Escape handled stops the TextBox from processing those characters
            // after KeyDown.
            if ((char)e.KeyChar == (char)Keys.Enter || (char)e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
            }
        }
        private void txb_pass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (this.txb_mail.Text != "" && this.txb_pass.Text != "")
                {
                    this.btn_set.PerformClick();
                }
            }
        }
        private void txb_pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((char)e.KeyChar == (char)Keys.Enter || (char)e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
            }
        }
    }
}
