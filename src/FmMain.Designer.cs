using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace NiCommentViewer
{
    partial class FmMain
    {
        private void btn_msgbox04_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("UniformResourceLocator"))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void btn_msgbox05_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("UniformResourceLocator"))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void btn_msgbox_DragDropComm(string url, int box_no)
        {
            string com_id = "";
            com_id = getComidFromUrl(url, "co", "http://com.nicovideo.jp/community/co");
            if (com_id == "")
                com_id = getComidFromUrl(url, "lv", "http://live.nicovideo.jp/watch/lv");
            if (com_id == "")
                com_id = getComidFromUrl(url, "lv", "http://live2.nicovideo.jp/watch/lv");
            if (com_id == "")
                com_id = getComidFromUrl(url, "lv", "http://live.nicovideo.jp/searchresult?v=lv");

            if (com_id != "")
            {
                setCommunity(box_no, com_id, true);
                clsMsgBox_Pack[box_no].streamStart(com_id);
            }
            else
            {
                MessageBox.Show("配信番号が取得できませんでした。", "コメント取得失敗", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// キーワードからコミュIDを抽出する
        /// </summary>
        /// <param name="url"></param>
        /// <param name="mode"></param>
        /// <param name="search_url"></param>
        /// <returns></returns>
        public string getComidFromUrl(string url, string mode, string search_url)
        {
            string comid = "";
            int ret = url.IndexOf(search_url);
            if (ret >= 0)
            {
                comid = mode;
                ret = search_url.Length;
                string all_comid = url.Substring(ret);
                for (int i = 0; i < all_comid.Length; i++)
                {
                    char num = all_comid[i];
                    if (num < '0' || '9' < num)
                    {
                        break;
                    }
                    else
                        comid += num;
                }
                if (comid.Length <= mode.Length)
                    comid = "";
            }
            return comid;
        }

        private void btn_msgbox01_Click(object sender, EventArgs e)
        {
            btn_msgbox_ClickProc(1);
        }
        private void btn_msgbox02_Click(object sender, EventArgs e)
        {
            btn_msgbox_ClickProc(2);
        }
        private void btn_msgbox03_Click(object sender, EventArgs e)
        {
            btn_msgbox_ClickProc(3);
        }
        private void btn_msgbox04_Click(object sender, EventArgs e)
        {
            btn_msgbox_ClickProc(4);
        }

        private void btn_msgbox05_Click(object sender, EventArgs e)
        {
            btn_msgbox_ClickProc(5);
        }


        public void btn_msgbox_ClickProc(int box_no)
        {
            if (clsMsgBox_Pack[box_no].stMsgboxSts.status == outputMV_PLUS)
            {
                outputVideoStream(box_no);
            }
            else if (getCommunity_id(box_no) != "")
            {
                setCommunity_chk(box_no, true);
                clsMsgBox_Pack[box_no].streamStart(getCommunity_id(box_no));
            }
        }

        public void outputVideoStream(int box_no)
        {
            if (Properties.Settings.Default.setup_ckb_vlc)
            {
                playMedia_VLC(getCommunity_id(box_no));
            }
            else
            {
                formBrowserOpen(box_no);
            }
        }

        public void playMedia_VLC(string id)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "cmd.exe";
            psi.Arguments = clsNicoAccess.getCmdLine_VLC(id);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            Process.Start(psi);
        }

        private void formBrowserOpen(int box_no)
        {
            if (clsMsgBox_Pack[box_no].stMsgboxSts.status == outputMV_PLUS
                || clsMsgBox_Pack[box_no].stNicoPS.archive == "1")
            {
                if (Properties.Settings.Default.setup_ckb_mode_view)
                {
                    int bw_no = 0;
                    if (rdb_b2.Checked)
                    {
                        bw_no = 1;
                    }
                    browserOpenProc(false, bw_no, box_no, "http://live.nicovideo.jp/watch/" + clsMsgBox_Pack[box_no].nicoComID, clsMsgBox_Pack[box_no].stNicoPS.title, clsMsgBox_Pack[box_no].stNicoPS.owner_name);
                }
                else
                {
                    browserOpenProc(false, box_no - 1, box_no, "http://live.nicovideo.jp/watch/" + clsMsgBox_Pack[box_no].nicoComID, clsMsgBox_Pack[box_no].stNicoPS.title, clsMsgBox_Pack[box_no].stNicoPS.owner_name);
                }
            }
        }

        public void browserOpenProc(bool mode, int bw_no, int mb_no, string url, string title, string owner)
        {
            if (url == "")
                return;
            for (int p = 0; p < 2; p++)
            {
                if (FmBrowser.chkActive(p) && fmBrowser_Pack[p].Url == url)
                {
                    fmBrowser_Pack[p].Activate();
                    return;
                }
            }
            FmBrowser.Count++;
            if (FmBrowser.Count == 10)
            {
                if (MessageBox.Show("本アプリケーションにてブラウザ表示を繰り返すと\n動作が重くなる場合があります。\n現時点では再起動するしか対策がないため、\n異常を感じる場合は「はい」を選択して、\n再起動してください。\n\nまた、[×]ボタンの右クリックメニューからで\nいつでも再起動することができます。", "再起動のお誘い", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Windows.Forms.Application.Restart();
                }
            }

            if (!FmBrowser.chkActive(bw_no))
            {
                fmBrowser_Pack[bw_no] = new FmBrowser(this, bw_no, mb_no);
                fmBrowser_Pack[bw_no].Left = this.Left + 50 * bw_no;
                fmBrowser_Pack[bw_no].Top = this.Top + 70;
                fmBrowser_Pack[bw_no].Show();
                fmBrowser_Pack[bw_no].firstNavigate(url);
            }
            else
            {
                if (fmBrowser_Pack[bw_no].Url != url)
                {
                    fmBrowser_Pack[bw_no].setMessageBoxNo(mb_no);
                    cngBrowserLabelColor(fmBrowser_Pack[bw_no], false);
                    fmBrowser_Pack[bw_no].firstNavigate(url);
                }
            }
            fmBrowser_Pack[bw_no].setData(url, title, owner);
            fmBrowser_Pack[bw_no].Activate();
        }

        private void btn_setup_Click(object sender, EventArgs e)
        {
            FmSetup fmNewForm = new FmSetup(this);
            fmNewForm.Left = this.Left + 50;
            fmNewForm.Top = this.Top + 70;

            DialogResult ret = fmNewForm.ShowDialog();

            bool mode_view = false;
            bool desc = false;
            if (ret == System.Windows.Forms.DialogResult.OK)
            {
                Properties.Settings.Default.setup_ckb_front = fmNewForm.chk_front.Checked;
                Properties.Settings.Default.setup_ckb_read = fmNewForm.chk_read.Checked;
                Properties.Settings.Default.setup_ckb_read_name = fmNewForm.ckb_read_name.Checked;
                Properties.Settings.Default.setup_ckb_read_viewing = fmNewForm.ckb_read_viewing.Checked;
                Properties.Settings.Default.setup_ckb_archive = fmNewForm.ckb_archive.Checked;
                Properties.Settings.Default.setup_ckb_auto_view_pos = fmNewForm.ckb_auto_view_pos.Checked;
                if (Properties.Settings.Default.setup_ckb_mode_view != fmNewForm.ckb_mode_view.Checked)
                    mode_view = true;
                Properties.Settings.Default.setup_ckb_mode_view = fmNewForm.ckb_mode_view.Checked;
                if (Properties.Settings.Default.setup_ckb_desc != fmNewForm.ckb_desc.Checked)
                    desc = true;
                Properties.Settings.Default.setup_ckb_desc = fmNewForm.ckb_desc.Checked;
                Properties.Settings.Default.setup_ckb_cv_opacity = fmNewForm.ckb_cv_opacity.Checked;
                Properties.Settings.Default.setup_ckb_bw_opacity = fmNewForm.ckb_bw_opacity.Checked;
                Properties.Settings.Default.comlog_auto_output = fmNewForm.ckb_comlog_auto_output.Checked;
                Properties.Settings.Default.comlog_mode_text = fmNewForm.ckb_comlog_mode_text.Checked;
                Properties.Settings.Default.Save();
                cngFmOpacityAll(false);
            }
            cngViewMode(Properties.Settings.Default.setup_ckb_mode_view);
            this.TopMost = Properties.Settings.Default.setup_ckb_front;
            fmNewForm.Dispose();
            if (desc)
            {
                comentReView();
            }
            if (mode_view)
            {
                if (!Properties.Settings.Default.setup_ckb_mode_view)
                {
                    maxMsgBox = 3;
                    for (int i = 3; i < 6; i++)
                    {
                        clsMsgBox_Pack[i].streamStop(0);
                    }
                }
                else
                {
                    maxMsgBox = 6;
                    for (int i = 3; i < 6; i++)
                    {
                        msgboxControlProc(i);
                    }
                    if (FmCmtwin.chkActive())
                    {
                        fmCmtwin.Close();
                    }
                }
            }
            if (!Properties.Settings.Default.setup_ckb_vlc && this.Width < FORM_SIZE_MIN_X)
            {
                this.Width = FORM_SIZE_MIN_X;
                Properties.Settings.Default.fm_Width = this.Width;
                Properties.Settings.Default.Save();
                formAdjustView();
            }
        }

        private void cngViewMode(bool view)
        {
            if (view)
            {
                maxMsgBox = 6;
                lbl_msgbox03.Visible = true;
                btn_msgbox03.Visible = true;
                lbl_msgbox04.Visible = true;
                btn_msgbox04.Visible = true;
                lbl_msgbox05.Visible = true;
                btn_msgbox05.Visible = true;
                if (Properties.Settings.Default.setup_ckb_vlc)
                {
                    rdb_b1.Visible = false;
                    rdb_b2.Visible = false;
                }
                else
                {
                    rdb_b1.Visible = true;
                    rdb_b2.Visible = true;
                }
            }
            else
            {
                maxMsgBox = 3;
                lbl_msgbox03.Visible = false;
                btn_msgbox03.Visible = false;
                lbl_msgbox04.Visible = false;
                btn_msgbox04.Visible = false;
                lbl_msgbox05.Visible = false;
                btn_msgbox05.Visible = false;
                rdb_b1.Visible = false;
                rdb_b2.Visible = false;
            }
        }


        private void btn_cmtwin_Click(object sender, EventArgs e)
        {
            if (!FmCmtwin.chkActive())
            {
                fmCmtwin = new FmCmtwin(this);
                fmCmtwin.Left = this.Left;
                fmCmtwin.Top = this.Top + 80;
                fmCmtwin.Show();
            }
            if (fmCmtwin.WindowState == FormWindowState.Minimized)
                fmCmtwin.WindowState = FormWindowState.Normal;
            fmCmtwin.Activate();
        }

        private void btn_msgbox01_DragDrop(object sender, DragEventArgs e)
        {
            string url = e.Data.GetData(DataFormats.Text).ToString();
            btn_msgbox_DragDropComm(url, 1);
        }

        private void btn_msgbox02_DragDrop(object sender, DragEventArgs e)
        {
            string url = e.Data.GetData(DataFormats.Text).ToString();
            btn_msgbox_DragDropComm(url, 2);
        }

        private void btn_msgbox03_DragDrop(object sender, DragEventArgs e)
        {
            string url = e.Data.GetData(DataFormats.Text).ToString();
            btn_msgbox_DragDropComm(url, 3);
        }

        private void btn_msgbox04_DragDrop(object sender, DragEventArgs e)
        {
            string url = e.Data.GetData(DataFormats.Text).ToString();
            btn_msgbox_DragDropComm(url, 4);
        }

        private void btn_msgbox05_DragDrop(object sender, DragEventArgs e)
        {
            string url = e.Data.GetData(DataFormats.Text).ToString();
            btn_msgbox_DragDropComm(url, 5);
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.setup_ckb_dgv_mode)
            {
                dgv_main_view.Rows.Clear();
            }
            else
            {
                rtb_main_view.ResetText();
            }
        }

        private void ctmView_MessageBoxProc(int mb_no)
        {
            cms_mb_btn.Items.Clear();
            switch (clsMsgBox_Pack[mb_no].stMsgboxSts.status)
            {
                case 200: //接続中
                    cms_mb_btn.Items.Add(cmsMI_StreamInf);
                    cms_mb_btn.Items.Add(cmsMI_Pause);
                    cms_mb_btn.Items.Add(cmsMI_Browser);
                    cms_mb_btn.Items.Add(cmsMI_Delete);
                    cms_mb_btn.Items.Add(cmsMI_Favorite_Add);
                    break;
                case 300: //一時停止
                    cms_mb_btn.Items.Add(cmsMI_Remove);
                    cms_mb_btn.Items.Add(cmsMI_Delete);
                    cms_mb_btn.Items.Add(cmsMI_Favorite_Add);
                    break;
                default: //接続前
                    if (getCommunity_id(mb_no) != "")
                    {
                        cms_mb_btn.Items.Add(cmsMI_Delete);
                        if(getCommunity_id(mb_no).ToLower().StartsWith("co"))
                            cms_mb_btn.Items.Add(cmsMI_Favorite_Add);
                    }
                    break;
            }
            cms_mb_btn.Items.Add(cmsMI_LogSave);
        }

        private void btn_msgbox01_MouseEnter(object sender, EventArgs e)
        {
            ctmView_MessageBoxProc(1);
        }

        private void btn_msgbox02_MouseEnter(object sender, EventArgs e)
        {
            ctmView_MessageBoxProc(2);
        }

        private void btn_msgbox03_MouseEnter(object sender, EventArgs e)
        {
            ctmView_MessageBoxProc(3);
        }

        private void btn_msgbox04_MouseEnter(object sender, EventArgs e)
        {
            ctmView_MessageBoxProc(4);
        }

        private void btn_msgbox05_MouseEnter(object sender, EventArgs e)
        {
            ctmView_MessageBoxProc(5);
        }

        private void cmsMI_Pause_Click(object sender, EventArgs e)
        {
            Control sourceControl = cms_mb_btn.SourceControl;
            if (sourceControl != null)
            {
                int mbb = getMessageBoxButtonNum(sourceControl.Name);
                setCommunity_chk(mbb, false);
                msgboxControlProc(mbb);
            }
        }

        private void cmsMI_Move_Click(object sender, EventArgs e)
        {
            Control sourceControl = cms_mb_btn.SourceControl;
            if (sourceControl != null)
            {
                int mbb = getMessageBoxButtonNum(sourceControl.Name);
                if (getCommunity_id(mbb) != "")
                {
                    setCommunity_chk(mbb, true);
                    msgboxControlProc(mbb);
                }
            }
        }

        private void cmsMI_Browser_Click(object sender, EventArgs e)
        {
            Control sourceControl = cms_mb_btn.SourceControl;
            if (sourceControl != null)
            {
                int mbb = getMessageBoxButtonNum(sourceControl.Name);
                outputVideoStream(mbb);
            }
        }

        private void cmsMI_Remove_Click(object sender, EventArgs e)
        {
            Control sourceControl = cms_mb_btn.SourceControl;
            if (sourceControl != null)
            {
                int mbb = getMessageBoxButtonNum(sourceControl.Name);
                if (getCommunity_id(mbb) != "")
                {
                    setCommunity_chk(mbb, true);
                    msgboxControlProc(mbb);
                }
            }
        }

        private void cmsMI_Delete_Click(object sender, EventArgs e)
        {
            Control sourceControl = cms_mb_btn.SourceControl;
            if (sourceControl != null)
            {
                int mbb = getMessageBoxButtonNum(sourceControl.Name);
                setCommunity(mbb, "", false);
                setCommunity_chk(mbb, false);
                clsMsgBox_Pack[mbb].streamStop(0);
            }
        }

        private void cmsMI_Favorite_Add_Click(object sender, EventArgs e)
        {
            Control sourceControl = cms_mb_btn.SourceControl;
            if (sourceControl != null)
            {
                int mbb = getMessageBoxButtonNum(sourceControl.Name);
                ST_Favorite fv;
                fv = new ST_Favorite();
                clsNicoAccess.ST_MonitorCommunity scom;
                scom = new clsNicoAccess.ST_MonitorCommunity();
                if (getCommunity_id(mbb).ToLower().StartsWith("co"))
                {
                    fv.id = scom.com_id = getCommunity_id(mbb).ToLower();
                }
                else
                {
                    fv.id = scom.com_id = clsMsgBox_Pack[mbb].nicoComID == null ? "" : clsMsgBox_Pack[mbb].nicoComID;
                }
                clsNicoAccess.getNicoCommunity(ref scom);
                if ((fv.id == null) || (fv.id == ""))
                    return;
                fv.name = scom.com_name == null ? "" : scom.com_name;
                fv.notice = true;
                fv.connect = 0;
                fv.play = false;
                if (FmNoticeList.chkActive())
                {
                    fmNoticeList.outputNoticeViewOne(fv.id, fv.name);
                }
                listFavorite.Insert(0, fv);
                saveFavoriteList();
            }
        }

        private void cmsMI_StreamInf_Click(object sender, EventArgs e)
        {
            Control sourceControl = cms_mb_btn.SourceControl;
            if (sourceControl != null)
            {
                int mbb = getMessageBoxButtonNum(sourceControl.Name);
                clsNicoAccess.ST_MonitorCommunity scom;
                scom = new clsNicoAccess.ST_MonitorCommunity();
                scom.com_id = clsMsgBox_Pack[mbb].stNicoPS.default_community;
                clsNicoAccess.getNicoCommunity(ref scom);
                clsNicoAccess.getStreamInformation(clsMsgBox_Pack[mbb].stNicoPS.default_community, ref scom);

                string owner = clsMsgBox_Pack[mbb].stNicoPS.owner_name == "" ? clsMsgBox_Pack[mbb].stNicoPS.owner_id : clsMsgBox_Pack[mbb].stNicoPS.owner_name;
                string com_name = scom.com_name == "" ? clsMsgBox_Pack[mbb].stNicoPS.default_community : scom.com_name;
                string desciption = scom.description == "" ? clsMsgBox_Pack[mbb].stNicoPS.description : scom.description;
                FmStreamInf fiForm = new FmStreamInf(this, mbb, clsMsgBox_Pack[mbb].stNicoPS.default_community, com_name, owner, clsMsgBox_Pack[mbb].stNicoPS.title, desciption, "https://secure-dcdn.cdn.nimg.jp/comch/community-icon/64x64/" + clsMsgBox_Pack[mbb].stNicoPS.default_community + ".jpg");
                fiForm.Left = System.Windows.Forms.Cursor.Position.X - (fiForm.Width / 2 + 30);
                fiForm.Top = System.Windows.Forms.Cursor.Position.Y - (20);
                DialogResult ret = fiForm.ShowDialog();
                if (ret == System.Windows.Forms.DialogResult.OK)
                {
                    Properties.Settings.Default.Save();
                    cngFmOpacityAll(false);
                }
                cngViewMode(Properties.Settings.Default.setup_ckb_mode_view);
                this.TopMost = Properties.Settings.Default.setup_ckb_front;
                fiForm.Dispose();
            }
        }

        private int getMessageBoxButtonNum(string mbb_name)
        {
            int ret = 1;
            switch (mbb_name)
            {
                case "btn_msgbox01":
                    ret = 1;
                    break;
                case "btn_msgbox02":
                    ret = 2;
                    break;
                case "btn_msgbox03":
                    ret = 3;
                    break;
                case "btn_msgbox04":
                    ret = 4;
                    break;
                case "btn_msgbox05":
                    ret = 5;
                    break;
                default:
                    ret = 1;
                    break;
            }
            return ret;
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            if (!FmSetColor.chkActive())
            {
                fmSetColor = new FmSetColor(this);
                fmSetColor.Left = this.Left + 50;
                fmSetColor.Top = this.Top + 70;
                fmSetColor.Show();
            }
            if (fmSetColor.WindowState == FormWindowState.Minimized)
                fmSetColor.WindowState = FormWindowState.Normal;
            fmSetColor.Activate();
        }

        private void comentReView()
        {
            if (Properties.Settings.Default.setup_ckb_dgv_mode)
            {
                dgv_main_view.Rows.Clear();
            }
            else
            {
                rtb_main_view.ResetText();
            }
            for (int i = 1; i < maxMsgBox; i++)
            {
                clsMsgBox_Pack[i].streamStop(0);
            }
            for (int i = 1; i < maxMsgBox; i++)
            {
                msgboxControlProc(i);
            }
        }

        private void btn_cancel_MouseEnter(object sender, EventArgs e)
        {
            ctmView_XbuttonProc();
        }

        private void ctmView_XbuttonProc()
        {
            cms_r_btn.Items.Clear();
            cms_r_btn.Items.Add(cmsMI_Reconnect);
            if (!btn_login.Visible)
            {
                cms_r_btn.Items.Add(cmsMI_ReLogin);
            }
            cms_r_btn.Items.Add(cmsMI_Restart);
            cms_r_btn.Items.Add(cmsMI_ExpirationDate);
            cms_r_btn.Items.Add(cmsMI_Information);
        }

        private void cmsMI_ReLogin_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.cookie_nico = "";
            Properties.Settings.Default.Save();
            System.Windows.Forms.Application.Restart();
        }

        private void cmsMI_Restart_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Restart();
        }

        private void cmsMI_Minimam_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.Show();
        }

        private void cmsMI_Information_Click(object sender, EventArgs e)
        {
            if (!FmInformation.chkActive())
            {
                fmInformation = new FmInformation(this);
                fmInformation.Left = this.Left;
                fmInformation.Top = this.Top + 80;
                fmInformation.Show();
            }
            fmInformation.Activate();
        }

        private void cmsMI_Reconnect_Click(object sender, EventArgs e)
        {
            comentReView();
        }

        private void cmsMI_ExpirationDate_Click(object sender, EventArgs e)
        {
            FmExpirationDate fmNewForm = new FmExpirationDate(this);
            fmNewForm.Left = this.Left + 50;
            fmNewForm.Top = this.Top + 50;

            DialogResult ret = fmNewForm.ShowDialog();
            fmNewForm.Dispose();
        }

        public string getCmdLine_VLC(int box_no)
        {
            string cmdline = "";
            if (clsMsgBox_Pack[box_no].stMsgboxSts.status == outputMV_PLUS && Properties.Settings.Default.setup_ckb_vlc && Properties.Settings.Default.setup_str_vlc_path != "")
            {
                string errMsg = "";
                if (!System.IO.File.Exists(Properties.Settings.Default.setup_str_vlc_path + "\\vlc.exe"))
                {
                    errMsg = " ・vlc.exe";
                }
                if (!System.IO.File.Exists(Properties.Settings.Default.setup_str_vlc_path + "\\rtmpdump.exe"))
                {
                    if (errMsg != "")
                    {
                        errMsg = errMsg + "\n";
                    }
                    errMsg = errMsg + " ・rtmpdump.exe";
                }
                if (errMsg == "")
                {
                    string argUrl = quoteCmdArg(clsMsgBox_Pack[box_no].stNicoPS.rtmp_url + "/" + clsMsgBox_Pack[box_no].stNicoPS.id);
                    string argContents = quoteCmdArg(clsMsgBox_Pack[box_no].stNicoPS.contents1 + "," + clsMsgBox_Pack[box_no].stNicoPS.contents2);
                    string argTicket = quoteCmdArg("S:" + clsMsgBox_Pack[box_no].stNicoPS.rtmp_ticket);
                    if (argUrl != null && argContents != null && argTicket != null)
                    {
                        cmdline = "/c \"\"" + Properties.Settings.Default.setup_str_vlc_path
                            + "\\rtmpdump\" -vr " + argUrl
                            + " -N " + argContents
                            + " -C " + argTicket
                            + " | \"" + Properties.Settings.Default.setup_str_vlc_path + "\\vlc --play-and-exit";
                    }
                }
                else
                {
                    MessageBox.Show("指定フォルダに\n" + errMsg
                        + "\nが存在しません\n\n【環境設定手順】\nVLCプレーヤーのZIP版をダウンロード(インストールしないので便利)\nhttp://www.videolan.org/vlc/download-windows.html"
                        + "\n解凍して任意の場所に格納"
                        + "\nrtmpdump～～.zipをダウンロード"
                        + "\n解凍して nrtmpdump.exe ファイルを vlc.exe と同じフォルダに格納"
                        + "\n\n上記手順を行ってください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return cmdline;
        }

        private static string quoteCmdArg(string value)
        {
            if (value == null)
                value = "";
            if (value.IndexOfAny(new char[] { '"', '\r', '\n', '\0' }) >= 0)
                return null;
            return "\"" + value.Replace("%", "\"^%\"") + "\"";
        }

        private void btn_notice_Click(object sender, EventArgs e)
        {
            clsNicoAccess.alertNoticeFlg = false;
            btn_notice.BackColor = getColor(FmSetColor.chkActive(), 0);
            btn_notice.ForeColor = getColor(FmSetColor.chkActive(), 2);
            if (!FmNotice.chkActive())
            {
                fmNotice = new FmNotice(this);
                fmNotice.Left = this.Left;
                fmNotice.Top = this.Top + 80;
                fmNotice.Show();
            }
            if (fmNotice.WindowState == FormWindowState.Minimized)
                fmNotice.WindowState = FormWindowState.Normal;
            fmNotice.Activate();
        }

        private void FmMain_Load(object sender, EventArgs e)
        {

        }

        private void FmMain_Shown(object sender, EventArgs e)
        {
            flgShown = true;
            if (flgStreamWait)
            {
                this.Refresh();
                streamStart_Community();
                clsNicoAccess.streamStart_Alert(clsComm.Decrypt(Properties.Settings.Default.login_mail), clsComm.Decrypt(Properties.Settings.Default.login_pass));
                dgv_main_view.ClearSelection();
                flgStreamWait = false;
            }
        }


        private void btn_list_Click(object sender, EventArgs e)
        {
            if (!FmNoticeList.chkActive())
            {
                fmNoticeList = new FmNoticeList(this);
                fmNoticeList.Left = this.Left;
                fmNoticeList.Top = this.Top + 80;
                fmNoticeList.Show();
            }
            if (fmNoticeList.WindowState == FormWindowState.Minimized)
                fmNoticeList.WindowState = FormWindowState.Normal;
            fmNoticeList.Activate();
        }




        public static void readFavoriteList()
        {
            ST_Favorite work;
            work = new ST_Favorite();
            System.IO.StringReader read = new System.IO.StringReader(Properties.Settings.Default.list_favorite);
            while (read.Peek() > -1)
            {
                string[] wLine = read.ReadLine().Split('\t');
                work.id = System.Text.RegularExpressions.Regex.Unescape(wLine[0]);
                work.name = System.Text.RegularExpressions.Regex.Unescape(wLine[1]);
                work.notice = wLine[2] == "0" ? false : true;
                work.connect = int.Parse(wLine[3]);
                work.play = wLine[4] == "0" ? false : true;
                listFavorite.Insert(0, work);
            }
        }

        public static void saveFavoriteList()
        {
            string w = "";
            for (int i = listFavorite.Count - 1; i >= 0; i--)
            {
                if (w != "")
                    w += "\n";
                w = w + System.Text.RegularExpressions.Regex.Escape(listFavorite[i].id) + "\t";
                w = w + System.Text.RegularExpressions.Regex.Escape(listFavorite[i].name) + "\t";
                w += listFavorite[i].notice ? "1" : "0";
                w += "\t";
                w += listFavorite[i].connect.ToString() + "\t";
                w += listFavorite[i].play ? "1" : "0";
            }
            Properties.Settings.Default.list_favorite = w;
            Properties.Settings.Default.Save();
        }


        public static void readHideList()
        {
            ST_Hide work;
            work = new ST_Hide();
            System.IO.StringReader read = new System.IO.StringReader(Properties.Settings.Default.list_hide);
            while (read.Peek() > -1)
            {
                string[] wLine = read.ReadLine().Split('\t');
                work.id = System.Text.RegularExpressions.Regex.Unescape(wLine[0]);
                work.name = System.Text.RegularExpressions.Regex.Unescape(wLine[1]);
                work.notice = wLine[2] == "0" ? false : true;
                work.comment = wLine[3] == "0" ? false : true;
                listHide.Insert(0, work);
            }
        }

        public static void saveHideList()
        {
            string w = "";
            for (int i = listHide.Count - 1; i >= 0; i--)
            {
                if (w != "")
                    w += "\n";
                w = w + System.Text.RegularExpressions.Regex.Escape(listHide[i].id) + "\t";
                w = w + System.Text.RegularExpressions.Regex.Escape(listHide[i].name) + "\t";
                w += listHide[i].notice ? "1" : "0";
                w += "\t";
                w += listHide[i].comment ? "1" : "0";
            }
            Properties.Settings.Default.list_hide = w;
            Properties.Settings.Default.Save();
        }

        public static void readKotehanList()
        {
            ST_Kotehan work;
            work = new ST_Kotehan();
            System.IO.StringReader read = new System.IO.StringReader(Properties.Settings.Default.list_kotehan);
            while (read.Peek() > -1)
            {
                string[] wLine = read.ReadLine().Split('\t');
                work.id = System.Text.RegularExpressions.Regex.Unescape(wLine[0]);
                work.kotehan = System.Text.RegularExpressions.Regex.Unescape(wLine[1]);
                work.set_time = System.Text.RegularExpressions.Regex.Unescape(wLine[2]);
                listKotehan.Insert(0, work);
            }
            read = new System.IO.StringReader(Properties.Settings.Default.list_kotehan_184);
            while (read.Peek() > -1)
            {
                string[] wLine = read.ReadLine().Split('\t');
                work.id = System.Text.RegularExpressions.Regex.Unescape(wLine[0]);
                work.kotehan = System.Text.RegularExpressions.Regex.Unescape(wLine[1]);
                work.set_time = System.Text.RegularExpressions.Regex.Unescape(wLine[2]);
                listKotehan184.Insert(0, work);
            }
        }
    }
}
