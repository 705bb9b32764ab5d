/*
 * Builds the main window and holds the theme-colour plumbing for it and its child windows. The
 * constructor loads and initialises user settings, reads the favourite, hide and kotehan lists,
 * and configures the comment grid from per-column settings. It then prepares colours and opacity
 * and creates six clsNicoAccess instances. Finally it either logs in through procLogin or shows
 * the expiration button. The colour methods keep a working copy in stColorEdit, a saved choice in
 * Settings, and presets in stColorPack, and push the result to every open form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using NiCommentViewer.Properties;
using System.Reflection;

namespace NiCommentViewer
{
    public partial class FmMain : Form
    {
        private Color colBROWSER_FRAME = Color.LightGray;
     
        /// <summary>
        /// Preset colour sets, indexed by Settings.Default.col_Choice or an edit choice. The 19
        /// slots are filled by init_stColorPack, and each slot carries a colour array and an
        /// opacity. Choice 0 is never read from here, because getColor, getOpacity and
        /// initEditColor treat 0 as the user's own colours held in Settings.
        /// </summary>
        public ST_ColorPack[] stColorPack = new ST_ColorPack[19]; 

        public FmMain()
        {
            // A null AssemblyVersion is turned into an empty string so that the equality test
            // below treats null and empty the same way.
            if (Settings.Default.AssemblyVersion == null)
            {
                Settings.Default.AssemblyVersion = "";
            }

            var version = Assembly.GetExecutingAssembly().GetName().Version;
            // An empty AssemblyVersion means this block has not run yet. Upgrade() is called once,
            // and the current version is written and saved afterwards, so later starts skip the
            // block.
            if (Settings.Default.AssemblyVersion == "")
            {
                Settings.Default.Upgrade();
                // When no expiration value is stored, one is created. It is the encrypted text of
                // the current time plus 90 days, and chkExpirationDate decrypts and compares it on
                // each start.
                if (Settings.Default.expiration_date == null || Settings.Default.expiration_date == "")
                {
                    var dt = DateTime.Now;
                    dt = dt.AddDays(90);
                    Settings.Default.expiration_date = clsComm.Encrypt(dt.ToString());
                }
                Settings.Default.AssemblyVersion = version.ToString();
                Settings.Default.Save();
            }


			// A missing log path falls back to the process's current directory.
			if (Settings.Default.comlog_path == null || Settings.Default.comlog_path == "")
            {
                Settings.Default.comlog_path = Environment.CurrentDirectory;
            }

            // The controls must exist before anything below touches rtb_main_view, dgv_main_view,
            // the labels or the timers.
            InitializeComponent();

            // The lists are created before their read methods run, so the readers add into empty,
            // non-null collections.
            listFavorite = new List<ST_Favorite>();
            readFavoriteList();
            listHide = new List<ST_Hide>();
            readHideList();
            listKotehan = new List<ST_Kotehan>();
            listKotehan184 = new List<ST_Kotehan>();
            readKotehanList();

            flgViewMax = false;

            Height = Settings.Default.fm_Height;
            Width = Settings.Default.fm_Width;

            // Only one of the two comment views is visible at a time. The grid is shown when
            // setup_ckb_dgv_mode is set; otherwise the rich text box is shown.
            if (Settings.Default.setup_ckb_dgv_mode)
            {
                rtb_main_view.Visible = false;
                dgv_main_view.Visible = true;
            }
            else
            {
                rtb_main_view.Visible = true;
                dgv_main_view.Visible = false;
            }

            //dgv_main_view
            dgv_main_view.EnableHeadersVisualStyles = false;
            dgv_main_view.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_main_view.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_main_view.AllowUserToResizeRows = false;
            dgv_main_view.MultiSelect = false;
            dgv_main_view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // AllCells row sizing, together with wrap mode on the comment column, lets a long
            // comment grow its row height instead of being cut off.
            dgv_main_view.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv_main_view.Columns["comment"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgv_main_view.Columns["mb_no"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["us_img"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["time"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["am"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["premium"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgv_main_view.Columns["mb_no"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["cmt_no"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["us_img"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["disp_name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_main_view.Columns["comment"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_main_view.Columns["time"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv_main_view.Columns["am"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_main_view.Columns["premium"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Header visibility, each column's visibility and the comment and name fonts all come
            // straight from per-item user settings.
            dgv_main_view.ColumnHeadersVisible = Settings.Default.mv_mode_header;
            dgv_main_view.Columns["mb_no"].Visible = Settings.Default.mv_item_mb_no;
            dgv_main_view.Columns["cmt_no"].Visible = Settings.Default.mv_item_cmt_no;
            dgv_main_view.Columns["us_img"].Visible = Settings.Default.mv_item_us_img;
            dgv_main_view.Columns["us_id"].Visible = Settings.Default.mv_item_us_id;
            dgv_main_view.Columns["disp_name"].Visible = Settings.Default.mv_item_disp_name;
            dgv_main_view.Columns["us_name"].Visible = Settings.Default.mv_item_us_name;
            dgv_main_view.Columns["kh_name"].Visible = Settings.Default.mv_item_kh_name;
            dgv_main_view.Columns["comment"].Visible = Settings.Default.mv_item_comment;
            dgv_main_view.Columns["time"].Visible = Settings.Default.mv_item_time;
            dgv_main_view.Columns["am"].Visible = Settings.Default.mv_item_184;
            dgv_main_view.Columns["premium"].Visible = Settings.Default.mv_item_premium;
            dgv_main_view.Columns["comment"].DefaultCellStyle.Font = Settings.Default.mv_font;
            dgv_main_view.Columns["disp_name"].DefaultCellStyle.Font = Settings.Default.mv_font;

            formAdjustView();

            // maxMsgBox is 6 when setup_ckb_mode_view is on and 3 otherwise.
            if (Settings.Default.setup_ckb_mode_view)
            {
                maxMsgBox = 6;
            }
            else
            {
                maxMsgBox = 3;
            }

            TopMost = Settings.Default.setup_ckb_front;

            // Presets must be filled before cngFmColor runs. With a nonzero col_Choice, getColor
            // reads stColorPack[col_Choice], which has to hold data by then.
            init_stColorPack();

            // The working colour array is allocated once here. initEditColor and the setColorEdit
            // methods write into it and never re-create it.
            stColorEdit.col = new Color[SELECT_COLOR_TYPE_NUM];
            cngFmColor(this, false);

            cngFmOpacity(this, false);

            // Six access objects are created, each given this form and its index 0–5, whatever
            // maxMsgBox is.
            clsMsgBox_Pack = new clsNicoAccess[6];

            for (int i = 0; i < 6; i++)
            {
                clsMsgBox_Pack[i] = new clsNicoAccess(this, i);
            }

            // Only two browser slots are allocated, and they stay empty here. The colour methods
            // guard every use with FmBrowser.chkActive(0 or 1) before touching an entry.
            fmBrowser_Pack = new FmBrowser[2];

            viewKeepNN = "";
            viewKeepCMT = "";

            // A null cookie is normalised to an empty string and saved. procLogin can then decide
            // whether to log in with a plain != "" comparison.
            if (Settings.Default.cookie_nico == null)
            {
                Settings.Default.cookie_nico = "";
                Settings.Default.Save();
            }

            // Login is only attempted while the stored expiration time is still in the future.
            // Otherwise only btn_expiration is made visible, and procLogin is not called.
            if (chkExpirationDate()) 
            {
                procLogin();
            }
            else
            {
                btn_expiration.Visible = true;
            }
        }

        /// <summary>
        /// Starts the optional reader program, enables timer_mb, and resumes the session from the
        /// saved cookie. If the cookie no longer passes clsNicoAccess.getNicovideoMyTop, it is
        /// cleared and saved and the method returns before cngMode_CV, so the next start has no
        /// cookie to try. If the form is already shown, the community and alert streams start at
        /// once. Otherwise flgStreamWait is set instead of starting them.
        /// </summary>
        private void procLogin()
        {
            // The reader executable is looked for as a fixed file name inside
            // setup_ckb_reader_path. It is launched only when no process with that name is
            // running, so a second copy is not started. If the file is missing, an error dialog is
            // shown instead.
            if (Settings.Default.setup_ckb_read)
            {
                if (File.Exists(Settings.Default.setup_ckb_reader_path + "\\BouyomiChan.exe"))
                {
                    if (Process.GetProcessesByName("BouyomiChan").Length == 0)
                    {
                        Process.Start(Settings.Default.setup_ckb_reader_path + "\\BouyomiChan.exe");
                    }
                }
                else
                {
                    MessageBox.Show(
                        "指定フォルダに\nBouyomiChan.exe が存在しません",
                        @"エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }

            // The timer is enabled before the cookie checks, so it runs even when there is no
            // cookie or validation fails.
            timer_mb.Enabled = true;

            if (Settings.Default.cookie_nico != "")
            {
                clsNicoAccess.setCookie(Settings.Default.cookie_nico);
                if (!clsNicoAccess.getNicovideoMyTop())
                {
                    Settings.Default.cookie_nico = "";
                    Settings.Default.Save();
                    return;
                }

                cngMode_CV();

                if (flgShown)
                {
                    streamStart_Community();

                    // The alert stream receives the stored mail and password only after decryption
                    // with clsComm.Decrypt.
                    clsNicoAccess.streamStart_Alert(clsComm.Decrypt(Settings.Default.login_mail),
                                    clsComm.Decrypt(Settings.Default.login_pass));
                }
                else
                {
                    flgStreamWait = true;
                }
            }
        }

        /// <summary>
        /// Catches MCI notify messages. When the notification reports successful completion, it
        /// calls playSound_MCI(0). Every message, including MCI ones, is still passed to
        /// base.WndProc so normal window handling continues.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == MM_MCINOTIFY)
            {
                if ((int)m.WParam == MCI_NOTIFY_SUCCESSFUL)
                {
                    playSound_MCI(0);
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Returns true only while the decrypted expiration time is later than now. An empty
        /// decryption result returns false. For example, a value written on first start as now plus
        /// 90 days keeps this true until that moment passes.
        /// </summary>
        public bool chkExpirationDate()
        {
            var rtn = false;
            var expiration_date = clsComm.Decrypt(Settings.Default.expiration_date);
            if (expiration_date == "")
            {
                rtn = false;
            }
            else if (DateTime.Parse(expiration_date) > DateTime.Now)
            {
                rtn = true;
            }
            return rtn;
        }

        /// <summary>
        /// Shows or hides the heartbeat label for one message box and keeps the stsHeartBeat
        /// bitmask in step with it. It can be called from any thread. Calls from other threads are
        /// re-sent to the UI thread through Invoke, and the lock serialises label and bitmask
        /// updates.
        /// </summary>
        public void viewHeartBeatStatus(int mb_no, bool sts)
        {
            try
            {
                // Returning on a disposed button avoids calling Invoke or touching controls while
                // the form is being torn down.
                if (btn_msgbox01.IsDisposed)
                {
                    return;
                }
                if (btn_msgbox01.InvokeRequired)
                {
                    var cbdel = new viewHeartBeatStatusCallback(viewHeartBeatStatus);
                    Invoke(cbdel, new object[] { mb_no, sts });
                }
                else
                {
                    lock (lockHBWrite)
                    {
                        Label lbl;
                        // mb_no 1–5 selects lbl_hb01–lbl_hb05. Any other value falls to lbl_hb01.
                        switch (mb_no)
                        {
                            case 1:
                                lbl = lbl_hb01;
                                break;
                            case 2:
                                lbl = lbl_hb02;
                                break;
                            case 3:
                                lbl = lbl_hb03;
                                break;
                            case 4:
                                lbl = lbl_hb04;
                                break;
                            case 5:
                                lbl = lbl_hb05;
                                break;
                            default:
                                lbl = lbl_hb01;
                                break;
                        }

                        if (sts)
                        {
                            // Each box owns bit mb_no-1. For example, mb_no 3 with sts true ORs in
                            // 1<<2 = 4, and sts false clears that bit with AND NOT 4, leaving the
                            // other boxes' bits unchanged.
                            stsHeartBeat |= (1 << (mb_no - 1));
                            lbl.Visible = true;
                        }
                        else
                        {
                            stsHeartBeat &= ~(1 << (mb_no - 1));
                            lbl.Visible = false;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only written to the console, so a failure here never reaches the
                // caller.
                Console.WriteLine("Message\t:n" + ex.Message);
                Console.WriteLine("Type\t   :n" + ex.GetType().FullName);
                Console.WriteLine("StackTrace :n" + ex.StackTrace.ToString());
            }
        }

        #region 色編集メソッド群
        //--------------------
        // 色編集メソッド群
        //--------------------
        public void initEditColor(int type)
        {
            // Loads the working copy stColorEdit from the source named by type. Type 0 copies the
            // user's saved colours and opacity from Settings, and any other type copies preset
            // stColorPack[type]. Indices 0–10 map one to one, and the font-border colour goes to
            // colType_FONT_BORDER.
            stColorEdit.choice = type;

            if (type == 0)
            {
                stColorEdit.col[0] = Settings.Default.col_FmBG;
                stColorEdit.col[1] = Settings.Default.col_FmBD;
                stColorEdit.col[2] = Settings.Default.col_FmFT;
                stColorEdit.col[3] = Settings.Default.col_FmFTBG;
                stColorEdit.col[4] = Settings.Default.col_FmFT_INF;
                stColorEdit.col[5] = Settings.Default.col_FmFT_MG;
                stColorEdit.col[6] = Settings.Default.col_MsgBox01;
                stColorEdit.col[7] = Settings.Default.col_MsgBox02;
                stColorEdit.col[8] = Settings.Default.col_MsgBox03;
                stColorEdit.col[9] = Settings.Default.col_MsgBox04;
                stColorEdit.col[10] = Settings.Default.col_MsgBox05;
                stColorEdit.col[FmMain.colType_FONT_BORDER] = Settings.Default.col_FmFTBD;
                stColorEdit.opacity = Settings.Default.col_Opacity;
            }
            else
            {
                stColorEdit.col[0] = stColorPack[type].color[0];
                stColorEdit.col[1] = stColorPack[type].color[1];
                stColorEdit.col[2] = stColorPack[type].color[2];
                stColorEdit.col[3] = stColorPack[type].color[3];
                stColorEdit.col[4] = stColorPack[type].color[4];
                stColorEdit.col[5] = stColorPack[type].color[5];
                stColorEdit.col[6] = stColorPack[type].color[6];
                stColorEdit.col[7] = stColorPack[type].color[7];
                stColorEdit.col[8] = stColorPack[type].color[8];
                stColorEdit.col[9] = stColorPack[type].color[9];
                stColorEdit.col[10] = stColorPack[type].color[10];
                stColorEdit.col[FmMain.colType_FONT_BORDER] = stColorPack[type].color[FmMain.colType_FONT_BORDER];
                stColorEdit.opacity = stColorPack[type].opacity;
            }
        }

        public void saveColorEdit()
        {
            // The choice and opacity are saved in every case, because a preset is chosen by number
            // alone.
            Settings.Default.col_Choice = stColorEdit.choice;
            Settings.Default.col_Opacity = stColorEdit.opacity;
            // デフォの時は保存          
            if (stColorEdit.choice == 0)
            {
                // Only choice 0 has its individual colours written back. A preset's colours stay
                // in stColorPack, and getColor looks them up from col_Choice.
                Settings.Default.col_FmBG = stColorEdit.col[0];
                Settings.Default.col_FmBD = stColorEdit.col[1];
                Settings.Default.col_FmFT = stColorEdit.col[2];
                Settings.Default.col_FmFTBG = stColorEdit.col[3];
                Settings.Default.col_FmFT_INF = stColorEdit.col[4];
                Settings.Default.col_FmFT_MG = stColorEdit.col[5];
                Settings.Default.col_MsgBox01 = stColorEdit.col[6];
                Settings.Default.col_MsgBox02 = stColorEdit.col[7];
                Settings.Default.col_MsgBox03 = stColorEdit.col[8];
                Settings.Default.col_MsgBox04 = stColorEdit.col[9];
                Settings.Default.col_MsgBox05 = stColorEdit.col[10];
                Settings.Default.col_FmFTBD = stColorEdit.col[FmMain.colType_FONT_BORDER];
            }
            Settings.Default.Save();
        }

        public void setColorEdit_choice(int dat)
        {
            stColorEdit.choice = dat;
        }

        public void setColorEdit_opacity(int dat)
        {
            stColorEdit.opacity = dat;
        }

        /// <summary>
        /// Writes one colour of the working copy. Modes 0–10 index the array directly, and mode 11
        /// is redirected to colType_FONT_BORDER. Any other mode returns without changing anything.
        /// </summary>
        public void setColorEdit_color(int mode, Color dat)
        {
            switch (mode)
            {
                case 0:
                    stColorEdit.col[0] = dat;
                    return;
                case 1:
                    stColorEdit.col[1] = dat;
                    return;
                case 2:
                    stColorEdit.col[2] = dat;
                    return;
                case 3:
                    stColorEdit.col[3] = dat;
                    return;
                case 4:
                    stColorEdit.col[4] = dat;
                    return;
                case 5:
                    stColorEdit.col[5] = dat;
                    return;
                case 6:
                    stColorEdit.col[6] = dat;
                    return;
                case 7:
                    stColorEdit.col[7] = dat;
                    return;
                case 8:
                    stColorEdit.col[8] = dat;
                    return;
                case 9:
                    stColorEdit.col[9] = dat;
                    return;
                case 10:
                    stColorEdit.col[10] = dat;
                    return;
                case 11:
                    stColorEdit.col[FmMain.colType_FONT_BORDER] = dat;
                    return;
            }
        }

        public int getColorEdit_choice()
        {
            return stColorEdit.choice;
        }

        /// <summary>
        /// Reads back one working colour using the same mode mapping as setColorEdit_color. A mode
        /// outside 0–11 returns Color.Black.
        /// </summary>
        public Color getColorEdit_color(int mode)
        {
            Color rtn = Color.Black; ;
            switch (mode)
            {
                case 0:
                    rtn = stColorEdit.col[0];
                    break;
                case 1:
                    rtn = stColorEdit.col[1];
                    break;
                case 2:
                    rtn = stColorEdit.col[2];
                    break;
                case 3:
                    rtn = stColorEdit.col[3];
                    break;
                case 4:
                    rtn = stColorEdit.col[4];
                    break;
                case 5:
                    rtn = stColorEdit.col[5];
                    break;
                case 6:
                    rtn = stColorEdit.col[6];
                    break;
                case 7:
                    rtn = stColorEdit.col[7];
                    break;
                case 8:
                    rtn = stColorEdit.col[8];
                    break;
                case 9:
                    rtn = stColorEdit.col[9];
                    break;
                case 10:
                    rtn = stColorEdit.col[10];
                    break;
                case 11:
                    rtn = stColorEdit.col[FmMain.colType_FONT_BORDER];
                    break;
            }
            return rtn;
        }


        /// <summary>
        /// Chooses where a colour comes from. In edit mode it reads stColorEdit.col[col_type]
        /// directly, without the mode-11 redirect used by getColorEdit_color. Otherwise the saved
        /// col_Choice decides between the Settings colours (choice 0) and stColorPack[choice].
        /// </summary>
        public Color getColor(bool edit_mode, int col_type)
        {	
            Color rtn = Color.Black;
			
            if (edit_mode)
            {
                rtn = stColorEdit.col[col_type];
            }
            else
            {
                int sw = Settings.Default.col_Choice;
				
				if(sw == 0)
				{
					// For choice 0, col_type 0–11 maps to the matching Settings property. Any
					// other col_type leaves the Black default in place.
					switch (col_type)
					{
						case 0:
							rtn = Settings.Default.col_FmBG;
							break;
						case 1:
							rtn = Settings.Default.col_FmBD;
							break;
						case 2:
							rtn = Settings.Default.col_FmFT;
							break;
						case 3:
							rtn = Settings.Default.col_FmFTBG;
							break;
						case 4:
							rtn = Settings.Default.col_FmFT_INF;
							break;
						case 5:
							rtn = Settings.Default.col_FmFT_MG;
							break;
						case 6:
							rtn = Settings.Default.col_MsgBox01;
							break;
						case 7:
							rtn = Settings.Default.col_MsgBox02;
							break;
						case 8:
							rtn = Settings.Default.col_MsgBox03;
							break;
						case 9:
							rtn = Settings.Default.col_MsgBox04;
							break;
						case 10:
							rtn = Settings.Default.col_MsgBox05;
							break;
						case 11:
							rtn = Settings.Default.col_FmFTBD;
							break;
					}
					
				}
				else
				{
					rtn = stColorPack[sw].color[col_type];
				}

            }

            return rtn;
        }

        /// <summary>
        /// Opacity comes from the working copy in edit mode. Otherwise it comes from Settings for
        /// choice 0 and from the chosen preset for any other choice. The initial 100 is overwritten
        /// on every path.
        /// </summary>
        public int getOpacity(bool edit_mode)
        {
            int rtn = 100;
            if (edit_mode)
            {
                rtn = stColorEdit.opacity;
            }
            else
            {
                var sw = Settings.Default.col_Choice;
                if (sw == 0)
                {
                    rtn = Settings.Default.col_Opacity;
                }
                else
                {
                    rtn = stColorPack[sw].opacity;
                }
            }
            return rtn;
        }

        public void cngBrowserLabelColor(FmBrowser fm, bool edit_mode)
        {
            Label lbl = fm.lbl_number;

            Color col;
            // The browser's message box number picks its colour slot, 6 + (MessageBoxNo - 1). For
            // example, box 2 uses type 7, which is col_MsgBox02 for choice 0. The chained
            // assignment gives the owner, title and number labels the same colour.
            fm.lbl_owner.ForeColor = col = fm.lbl_title.ForeColor = getColor(edit_mode, (6 + (fm.MessageBoxNo - 1)));
            lbl.ForeColor = col;
        }

        /// <summary>
        /// Applies colour and opacity to this form and then to each auxiliary window whose
        /// chkActive reports true, so closed windows are skipped. Pass edit_mode true to preview
        /// the working copy, or false to apply the saved choice.
        /// </summary>
        public void cngFmColorAll(bool edit_mode)
        {
            cngFmColor(this, edit_mode);
            cngFmOpacity(this, edit_mode);

            if (FmInformation.chkActive())
            {
                cngFmColor(fmInformation, edit_mode);
                cngFmOpacity(fmInformation, edit_mode);
            }
            if (FmCmtwin.chkActive())
            {
                cngFmColor(fmCmtwin, edit_mode);
                cngFmOpacity(fmCmtwin, edit_mode);
            }
            if (FmNotice.chkActive())
            {
                cngFmColor(fmNotice, edit_mode);
                cngFmOpacity(fmNotice, edit_mode);
            }
            if (FmNoticeList.chkActive())
            {
                cngFmColor(fmNoticeList, edit_mode);
                cngFmOpacity(fmNoticeList, edit_mode);
            }
            if (FmBlackList.chkActive())
            {
                cngFmColor(fmBlackList, edit_mode);
                cngFmOpacity(fmBlackList, edit_mode);
            }
            if (FmKotehanList.chkActive())
            {
                cngFmColor(fmKotehanList, edit_mode);
                cngFmOpacity(fmKotehanList, edit_mode);
            }
            if (FmPopup.chkActive())
            {
                cngFmColor(fmPopup, edit_mode);
                cngFmOpacity(fmPopup, edit_mode);
            }

            if (FmSetColor.chkActive())
            {
                cngFmColor(fmSetColor, edit_mode);
                cngFmOpacity(fmSetColor, edit_mode);
            }

            // Browser windows also get their label colours, and they take opacity through
            // cngOpacityBrowser instead of cngFmOpacity.
            if (FmBrowser.chkActive(0))
            {
                cngFmColor(fmBrowser_Pack[0], edit_mode);
                cngBrowserLabelColor(fmBrowser_Pack[0], edit_mode);
                cngOpacityBrowser(fmBrowser_Pack[0], edit_mode);
            }

            if (FmBrowser.chkActive(1))
            {
                cngFmColor(fmBrowser_Pack[1], edit_mode);
                cngBrowserLabelColor(fmBrowser_Pack[1], edit_mode);
                cngOpacityBrowser(fmBrowser_Pack[1], edit_mode);
            }
        }

        /// <summary>
        /// Opacity-only counterpart of cngFmColorAll. It visits the same set of open windows in the
        /// same order and leaves their colours unchanged.
        /// </summary>
        private void cngFmOpacityAll(bool edit_mode)
        {
            cngFmOpacity(this, edit_mode);

            if (FmInformation.chkActive())
            {
                cngFmOpacity(fmInformation, edit_mode);
            }
            if (FmCmtwin.chkActive())
            {
                cngFmOpacity(fmCmtwin, edit_mode);
            }
            if (FmNotice.chkActive())
            {
                cngFmOpacity(fmNotice, edit_mode);
            }
            if (FmNoticeList.chkActive())
            {
                cngFmOpacity(fmNoticeList, edit_mode);
            }
            if (FmBlackList.chkActive())
            {
                cngFmOpacity(fmBlackList, edit_mode);
            }
            if (FmKotehanList.chkActive())
            {
                cngFmOpacity(fmKotehanList, edit_mode);
            }
            if (FmPopup.chkActive())
            {
                cngFmOpacity(fmPopup, edit_mode);
            }
            if (FmSetColor.chkActive())
            {
                cngFmOpacity(fmSetColor, edit_mode);
            }

            if (FmBrowser.chkActive(0))
            {
                cngOpacityBrowser(fmBrowser_Pack[0], edit_mode);
            }

            if (FmBrowser.chkActive(1))
            {
                cngOpacityBrowser(fmBrowser_Pack[1], edit_mode);
            }
        }
        #endregion
    }
}
