/*
 * A borderless, topmost popup slides in from the right edge of the working area, waits, then
 * slides down off-screen and closes itself. Callers must call the static setDispData first: it
 * fills static fields that every instance shares, and start copies them into the labels and
 * picture box and then starts timer1. Each timer1_Tick moves through three phases in order: slide
 * left, count down the stay time, then slide down and close. The static Active flag is true from
 * construction until FormClosed. A mouse press and release over the popup opens or focuses the
 * main form's FmNotice window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NiCommentViewer
{
    public partial class FmPopup : Form
    {
        // 変数宣言
        private FmMain fmMain;

        // 起動中でポップアップを表示中か。念のためアクセスメソッドで状態取得する。
        private static bool Active;

        // 初期化中か。
        private bool flgInit;

        #region "etc"
        // ポップアップ(タイムアウト迄) ms
        public const int TIME_CNT_MV_LEFT = 50;
        /// <summary>
        /// Counted in ticks, not ms: with timer1's 10 ms interval, 400 ticks is a nominal 4000 ms
        /// of staying still.
        /// </summary>
        public const int TIME_CNT_MV_STAY = 400;
        public const int TIME_CNT_MV_DOWN = 50;
        // 仮想ボタン用
        private bool stsVirtualButton;        // 仮想ボタン検知
        #endregion

        // タイマーカウンタ
        public int timeCount = 0;

        // 放送ID、放送タイトル、放送詳細、コミュニティサムネ
        public static string strId,
                             strTitle,
                             strDetail;
        /// <summary>
        /// These are static, so a later setDispData call changes what the next start shows in any
        /// instance.
        /// </summary>
        public static Image imgCommunity;

        // ************************************************************************************
        // サブルーチン ここから
        // ************************************************************************************
        #region "サブルーチン"
        public FmPopup(FmMain fm)
        {
            flgInit = true;
            // Set before InitializeComponent so chkActive reports true while the form is still
            // being built.
            Active = true;
            timeCount = 0;
            InitializeComponent();

            // fmMain must be assigned here, because the colour and opacity calls below go through
            // it.
            fmMain = fm;

            //フォームの背景色変更
            fmMain.cngFmColor(this, false);

            //フォームの不透明度設定
            fmMain.cngFmOpacity(this, false);

            flgInit = false;
        }
        #endregion

        // ************************************************************************************
        // アクセスメソッド
        // ************************************************************************************
        #region Get / Setアクセッサ
        public static bool chkActive()
        {
            return Active;
        }
        #endregion

        #region パブリック メソッド

        //ポップアップ開始
        public void start()
        {
            // Setting Left to the working area's width puts the form just past the right edge; Top
            // lines its bottom up with the bottom of the working area.
            this.Left = Screen.GetWorkingArea(this).Width;
            this.Top = Screen.GetWorkingArea(this).Height - this.Height;

            //表示しておきたいものを表示させる
            lbl_pu_title.Text = strTitle;
            lbl_pu_detail.Text = strDetail;
            pb_community.Image = imgCommunity;
            // Resetting the counter lets a restarted popup wait the full stay time again.
            timeCount = 0;
            timer1.Enabled = true;
        }
        
        //表示データセット
        public static void setDispData(string id, string title, string detail, string img_url)
        {
            // 放送ID
            strId = id;
            // タイトル
            strTitle = title;
            // 放送概要
            strDetail = detail;
            // コミュ画像
            imgCommunity = FmMain.getImage(img_url, 64, 64);
            // When getImage gives no image, the embedded no_image.jpg resource is used, so
            // pb_community always gets an image.
            if (imgCommunity == null)
            {
                imgCommunity = new Bitmap(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("NiCommentViewer.no_image.jpg"));
            }
        }
        #endregion

        // ************************************************************************************
        // イベント フォーム
        // ************************************************************************************
        #region "イベント フォーム"

        //フォーム描画後
        private void FmPopup_Shown(object sender, EventArgs e)
        {
        }

        //フォーム終了後
        private void FmPopup_FormClosed(object sender, FormClosedEventArgs e)
        {
            Active = false;
        }
        
        #endregion

        // ************************************************************************************
        // イベント 関連
        // ************************************************************************************
        #region "イベント 関連"
        //ポップアップ用タイマー
        private void timer1_Tick(object sender, EventArgs e)
        {
            // 画面左側までスライド
            if (this.Left > Screen.GetWorkingArea(this).Width - this.Width)
            {
                // The step is Width / 50. For the 360-pixel form that is 7 px per tick, so after
                // 51 ticks 357 px have been covered. The 52nd step would overshoot, so it is
                // clamped to the target below.
                int wk = this.Left - (this.Width / TIME_CNT_MV_LEFT);
                if (wk < Screen.GetWorkingArea(this).Width - this.Width)
                {
                    this.Left = Screen.GetWorkingArea(this).Width - this.Width;
                }
                else
                {
                    this.Left = wk;
                }

                // Top is set again on every slide tick, which keeps the bottom edge pinned to the
                // working area while sliding.
                this.Top = Screen.GetWorkingArea(this).Height - this.Height;

            }
            // 画面左側の左右スライドが終わったらタイムアウトカウントダウン
            else if (timeCount < TIME_CNT_MV_STAY)
            {
                // This phase is reached only once Left has hit its target, so the stay count
                // starts after the slide ends.
                timeCount++;

            }
            // タイムアウト後は画面下側までスライド
            else
            {
                // Uses the full screen bounds, not the working area, so the form keeps moving
                // until it is fully below the screen. It moves Height / 50 px a tick, which is 2
                // px for a 100-pixel form.
                if (this.Top < Screen.GetBounds(this).Height)
                {
                    this.Top = this.Top + (this.Height / TIME_CNT_MV_LEFT);
                }
                else
                {
                    // The sound plays only when the main form has requested it, and the request is
                    // then cleared. The timer is stopped before Close so no tick runs on a closing
                    // form.
                    if (fmMain.flgRumbling == true)
                    {
                        //通知音を鳴らす
                        fmMain.playSound_MCI(0);
                    }
                    fmMain.flgRumbling = false;
                    timer1.Enabled = false;
                    this.Close();

                }

            }
        }
        #endregion

        // ************************************************************************************
        // 仮想ボタン
        // ************************************************************************************
        #region "仮想ボタン"
        private void FmPopup_Load(object sender, EventArgs e)
        {
        }

        private void evtMD_VirtualButton(object sender, MouseEventArgs e)
        {
            stsVirtualButton = true;
        }

        /// <summary>
        /// A release counts as a click only after a press, and only if the cursor is inside the
        /// form's screen rectangle (edges included). Releasing outside the form cancels it.
        /// </summary>
        private void evtMU_VirtualButton(object sender, MouseEventArgs e)
        {
            if (stsVirtualButton == true)
            {
                if(this.Left <= Cursor.Position.X && Cursor.Position.X <= this.Right && this.Top <= Cursor.Position.Y && Cursor.Position.Y <= this.Bottom)
                {
                    // 未読捨て
                    clsNicoAccess.alertNoticeFlg = false;

                    // alert(polling)ボタンも同じ色にする。
                    fmMain.btn_notice.BackColor = fmMain.getColor(FmSetColor.chkActive(), 0);
                    fmMain.btn_notice.ForeColor = fmMain.getColor(FmSetColor.chkActive(), 2);

                    // A new notice window is placed at the bottom right, just above this popup. An
                    // existing one is focused on this broadcast's id, and it is restored and moved
                    // only if it was minimized.
                    if (FmNotice.chkActive() == false)
                    {
                        fmMain.fmNotice = new FmNotice(fmMain);
                        fmMain.fmNotice.Left = Screen.GetWorkingArea(this).Width - fmMain.fmNotice.Width;
                        fmMain.fmNotice.Top = Screen.GetWorkingArea(this).Height - fmMain.fmNotice.Height - this.Height;
                        fmMain.fmNotice.Show();
                    }
                    else
                    {
                        fmMain.fmNotice.changeForcus(strId);
                        
                        if (fmMain.fmNotice.WindowState == FormWindowState.Minimized)
                        {
                            // 普通に戻して
                            fmMain.fmNotice.WindowState = FormWindowState.Normal;
                            // 位置を変えて
                            fmMain.fmNotice.Left = Screen.GetWorkingArea(this).Width - fmMain.fmNotice.Width;
                            fmMain.fmNotice.Top = Screen.GetWorkingArea(this).Height - fmMain.fmNotice.Height - this.Height;
                        }
                    }
                    // Runs in both branches, so the notice window comes to the front either way.
                    fmMain.fmNotice.Activate();
                }
            }
        }

        /// <summary>
        /// Clears the pending press, so a later mouse-up no longer counts as a click.
        /// </summary>
        private void evtDL_VirtualButton(object sender, EventArgs e)
        {
            stsVirtualButton = false;
        }
        #endregion
    }
}
