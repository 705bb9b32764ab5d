/*
 * Turns received comment and status data into rows of the main DataGridView, keeps that grid at no
 * more than MAIN_VIEW_COMMENT_MAX rows, and can append each new row to a per-day log file through
 * outputCommentLog. Message boxes numbered 1 to 5 are tied to stored community settings, button
 * labels and stream start/stop calls. Those calls come from the login flow, the community dialogs
 * and timer_mb_Tick, which also blinks the notice button, plays the alert popup and sound, and
 * refreshes each box's label and heartbeat display. Settings are kept in
 * Properties.Settings.Default and saved right after these methods change them. Mouse and drag
 * events from several controls are forwarded to shared form-move helpers or filtered by data
 * format.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Reflection;
using System.Media;
using System.Net;
using System.IO;

namespace NiCommentViewer
{
    /// <summary>
    /// フォーム（メイン）
    /// </summary>
    public partial class FmMain : Form
    {
        /// <summary>
        /// メインビュー（表示モード[Standard]の場合）にコメントを出力する
        /// </summary>
        /// <param name="st_cdd">ニコニコ用のメッセージBOX派生表示データ（１コメント分）</param>
        private void outputMainView_Comment_DGV(ST_CommentDispData st_cdd)
        {
            // Index of the row just written; later used to scroll to it. It is 0 when newest rows
            // go on top, and the last index when they are appended.
            int selectRow = 0;

            // The row is built detached from the grid, so all cells can be filled before it is
            // shown. CreateCells gives it one cell per column of dgv_main_view, so the cell
            // indexes below follow the grid's column order.
            DataGridViewRow dgvr = new DataGridViewRow();
            dgvr.CreateCells(dgv_main_view);

            // Layout stays suspended until ResumeLayout at the end, so inserting, trimming and
            // scrolling show up as one update.
            dgv_main_view.SuspendLayout();

            // 配色
            Color fore = getColor(false, 6 + (int)st_cdd.mb_no - 1);

            // プレ垢
            string premium = "";
            // Maps the account type code to a one-character marker. Code 2 also swaps the row
            // color for slot 5, so those rows stand out whatever box they came from. Codes other
            // than 1 to 3 leave the marker empty.
            switch (st_cdd.premium)
            {
                case 0: break;      // 一般
                case 1: premium = "Ｐ"; break;  // プレ垢
                case 2:             // 運営
                    premium = "運";
                    fore = getColor(false, 5);
                    break;
                case 3: premium = "主"; break; // 主
            }

            // The color is set on the row's default style, so every cell in the row uses it unless
            // a column overrides it.
            dgvr.DefaultCellStyle.ForeColor = fore;

            // col_num walks the cells in column order. Adding, removing or reordering a grid
            // column shifts every later index, and that includes the fixed indexes the log writer
            // reads below.
            int col_num = 0;
            dgvr.Cells[col_num++].Value = st_cdd.write_time.ToString();
            dgvr.Cells[col_num++].Value = st_cdd.com_id.ToString();
            dgvr.Cells[col_num++].Value = "[" + st_cdd.mb_no.ToString("D2") + "]";
            dgvr.Cells[col_num++].Value = st_cdd.cmt_no.ToString("D5");

            // The icon cell is filled only when a URL is present; with an empty URL it stays empty
            // and col_num still moves past it.
            if (st_cdd.us_img_url != "")
            {
                // The icon is asked for as a square whose side is the us_img column width, so it
                // fits the cell.
                Image img = getNicoUserImage(st_cdd.us_img_url, dgv_main_view.Columns["us_img"].Width, dgv_main_view.Columns["us_img"].Width);
                if (img == null)
                {
                    // If no icon can be obtained, a default image is fetched at the same size. It
                    // is stored in htNicoUserImage under this user's URL key, and it is also what
                    // the cell shows.
                    htNicoUserImage[st_cdd.us_img_url] = img = getImage("https://secure-dcdn.cdn.nimg.jp/nicoaccount/usericon/defaults/blank.jpg", dgv_main_view.Columns["us_img"].Width, dgv_main_view.Columns["us_img"].Width);
                }
                dgvr.Cells[col_num].Value = img;
            }
            col_num++;

            dgvr.Cells[col_num++].Value = st_cdd.us_id;
            dgvr.Cells[col_num++].Value = st_cdd.disp_name;
            dgvr.Cells[col_num++].Value = st_cdd.us_name;
            dgvr.Cells[col_num++].Value = st_cdd.kh_name;
            dgvr.Cells[col_num++].Value = st_cdd.comment;
            // time is read as hundredths of a second and shown as minutes:seconds. For example,
            // 12345 becomes 123 seconds, which is shown as 2:03. Minutes are not capped at 59.
            dgvr.Cells[col_num++].Value = (st_cdd.time / 100 / 60).ToString() + ":" + (st_cdd.time / 100 % 60).ToString("D2");
            dgvr.Cells[col_num++].Value = st_cdd.anonymous;
            dgvr.Cells[col_num++].Value = premium;
            // The raw numeric code is kept next to the display marker, so the row holds the
            // account type both as text and as a number.
            dgvr.Cells[col_num++].Value = st_cdd.premium.ToString();

            // With the descending setting on, the newest row goes at index 0 and the oldest row is
            // at the bottom. Otherwise rows are appended and the oldest sit at the top.
            if (Properties.Settings.Default.setup_ckb_desc)
            {
                dgv_main_view.Rows.Insert(0, dgvr);

                // Only one row is added per call, so removing a single row from the far end keeps
                // the count at MAIN_VIEW_COMMENT_MAX once the grid has filled up.
                if (MAIN_VIEW_COMMENT_MAX < dgv_main_view.Rows.Count)
                {
                    dgv_main_view.Rows.RemoveAt(dgv_main_view.Rows.Count - 1);
                }
                selectRow = 0;
            }
            else
            {
                dgv_main_view.Rows.Add(dgvr);

                if (MAIN_VIEW_COMMENT_MAX < dgv_main_view.Rows.Count)
                {
                    dgv_main_view.Rows.RemoveAt(0);
                }
                // After an append the new row is the last one. It is computed after trimming,
                // because removing row 0 shifts every index down by one.
                selectRow = dgv_main_view.Rows.Count - 1;
            }

            // コメログの出力
            if (Properties.Settings.Default.comlog_auto_output)
            {
                // The file name holds the current short date with its slashes removed, so each day
                // gets its own file. The exact digits depend on the machine's date format.
                string path = Properties.Settings.Default.comlog_path;
                string date = System.DateTime.Now.ToShortDateString();
                date = date.Replace("/", "");
                string fw_title = "";
                string fw_data = "";
                if (Properties.Settings.Default.comlog_mode_text)
                {
                    path += "\\nicomix_autolog_" + date + ".txt";
                    // Text mode writes four tab-separated fields taken from cells 0, 1, 6 and 9:
                    // write time, community id, display name and comment.
                    fw_data += dgvr.Cells[0].Value == null ? "" : (string)dgvr.Cells[0].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[1].Value == null ? "" : (string)dgvr.Cells[1].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[6].Value == null ? "" : (string)dgvr.Cells[6].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[9].Value == null ? "" : (string)dgvr.Cells[9].Value;
                }
                else
                {
                    path += "\\nicomix_autolog_" + date + ".ncm";
                    // The ncm header names 13 fields. It only reaches the file when
                    // outputCommentLog creates the file, and later appends skip it.
                    fw_title = "WriteTime\tComID\tMB\tNo\tImg\tID\tName\tUserName\tKoteHan\tConnect\tTime\t184\tInf";
                    fw_data += dgvr.Cells[0].Value == null ? "" : (string)dgvr.Cells[0].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[1].Value == null ? "" : (string)dgvr.Cells[1].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[2].Value == null ? "" : (string)dgvr.Cells[2].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[3].Value == null ? "" : (string)dgvr.Cells[3].Value;
                    fw_data += "\t";
                    // The image field logs the URL rather than the cell, because the cell holds an
                    // Image or, when there is no icon, nothing.
                    fw_data += st_cdd.us_img_url == null ? "" : st_cdd.us_img_url;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[5].Value == null ? "" : (string)dgvr.Cells[5].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[6].Value == null ? "" : (string)dgvr.Cells[6].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[7].Value == null ? "" : (string)dgvr.Cells[7].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[8].Value == null ? "" : (string)dgvr.Cells[8].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[9].Value == null ? "" : (string)dgvr.Cells[9].Value;
                    fw_data += "\t";
                    fw_data += dgvr.Cells[10].Value == null ? "" : (string)dgvr.Cells[10].Value;
                    fw_data += "\t";
                    // This cell is turned into text with ToString rather than a cast, so it may
                    // hold a non-string value.
                    fw_data += dgvr.Cells[colType_FONT_BORDER].Value == null ? "" : dgvr.Cells[colType_FONT_BORDER].Value.ToString();
                    fw_data += "\t";
                    fw_data += dgvr.Cells[SELECT_COLOR_TYPE_NUM].Value == null ? "" : (string)dgvr.Cells[SELECT_COLOR_TYPE_NUM].Value;
                }
                // The log write happens before any scrolling and its errors are caught inside
                // outputCommentLog, so a failed write does not stop the row from being shown.
                outputCommentLog(path, fw_title, fw_data);

            }

            // Auto-scroll brings the new row into view. Which row that is depends on the insert
            // direction chosen above.
            if (cmsMI_AutoScroll.Checked)
            {
                dgv_main_view.FirstDisplayedScrollingRowIndex = selectRow;
            }
            dgv_main_view.ResumeLayout();
        }

        /// <summary>
        /// メインビュー（表示モード[Standard]の場合）にシステムメッセージを出力する
        /// </summary>
        /// <param name="st_cdd">ニコニコ用のメッセージBOX派生表示データ（１コメント分）</param>
        private void outputMainView_Information_DGV(ST_CommentDispData st_cdd)
        {
            // While the box's stop-to-start flag is set, messages for loading, refresh, stream
            // end, pause, time shift and close are dropped before any row is added. Other modes,
            // such as not-found or access errors, are still shown.
            if (clsMsgBox_Pack[st_cdd.mb_no].flgStopToStart)
            {
                switch (st_cdd.mode)
                {
                    case (int)NICO_SYSTEM.ST_LOADING:
                    case (int)NICO_SYSTEM.ST_RERESH:
                    case (int)NICO_SYSTEM.ST_DISENABLELIVE:
                    case (int)NICO_SYSTEM.ST_PAUSE:
                    case (int)NICO_SYSTEM.ST_TIMESHIFT:
                    case (int)NICO_SYSTEM.ST_CLOSE:
                        return;
                }
            }

            // Unlike the comment path, this one adds an empty row straight into the grid and then
            // fills it by column name through selectRow. So the insert and trim order must finish
            // before selectRow is used.
            int selectRow = 0;

            dgv_main_view.SuspendLayout();
            if (Properties.Settings.Default.setup_ckb_desc)
            {
                // Inserting at 0 and trimming the last row match the descending layout used for
                // comments, so both kinds of row share one ordering.
                dgv_main_view.Rows.Insert(0);

                if (MAIN_VIEW_COMMENT_MAX < dgv_main_view.Rows.Count)
                {
                    dgv_main_view.Rows.RemoveAt(dgv_main_view.Rows.Count - 1);
                }
                selectRow = 0;
            }
            else
            {
                dgv_main_view.Rows.Add();

                if (MAIN_VIEW_COMMENT_MAX < dgv_main_view.Rows.Count)
                {
                    dgv_main_view.Rows.RemoveAt(0);
                }
                selectRow = dgv_main_view.Rows.Count - 1;
            }

            // System rows always use color slot 4, whichever box they came from.
            dgv_main_view.Rows[selectRow].DefaultCellStyle.ForeColor = getColor(false, 4);
            dgv_main_view.Rows[selectRow].Cells["disp_name"].Value = "システム情報";
            dgv_main_view.Rows[selectRow].Cells["mb_no"].Value = "[" + ((int)st_cdd.mb_no).ToString("D2") + "]";
            dgv_main_view.Rows[selectRow].Cells["com_id"].Value = st_cdd.com_id;
            dgv_main_view.Rows[selectRow].Cells["write_time"].Value = st_cdd.write_time;
            // The elapsed time uses the same hundredths-to-minutes:seconds formatting as comment
            // rows.
            dgv_main_view.Rows[selectRow].Cells["time"].Value =
                            (st_cdd.time / 100 / 60).ToString()
                            + ":"
                            + (st_cdd.time / 100 % 60).ToString("D2");
            // The mode cell is set to the fixed text "10" for every system row.
            dgv_main_view.Rows[selectRow].Cells["mode"].Value = "10";
            // The icon comes from an embedded resource. The using blocks release the stream and
            // the decoded bitmap, and the cell keeps a separately constructed resized Bitmap.
            using (Stream imgStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("NiCommentViewer.information.png"))
            using (Bitmap img = new Bitmap(imgStream))
                dgv_main_view.Rows[selectRow].Cells["us_img"].Value = new Bitmap(img, SELECT_COLOR_TYPE_NUM, SELECT_COLOR_TYPE_NUM);

            // Picks the message text from the mode, mostly by appending a fixed phrase to the
            // display name. ST_OTHER_ERROR, and any mode not listed, leave the comment cell empty.
            switch (st_cdd.mode)
            {
                case (int)NICO_SYSTEM.ST_LOADING: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " さんのコメントを取得します"; break;
                case (int)NICO_SYSTEM.ST_RERESH: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " さんのコメントを再取得します"; break;
                case (int)NICO_SYSTEM.ST_TIMESHIFT: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " さんのコメントを取得します（タイムシフト）"; break;
                case (int)NICO_SYSTEM.ST_CLOSE: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " さんのコメント取得を停止しました"; break;
                case (int)NICO_SYSTEM.ST_PAUSE: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " さんのコメント取得を一時停止しました"; break;
                case (int)NICO_SYSTEM.ST_DISENABLELIVE: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " さんの配信が終了しました"; break;
                case (int)NICO_SYSTEM.ST_NOTLIVE: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " の配信が見つかりませんでした"; break;
                case (int)NICO_SYSTEM.ST_NOTOPENLIVE: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " はコミュニティ限定配信です"; break;
                case (int)NICO_SYSTEM.ST_TIMESHIFTLIVE: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " はタイムシフト動画です"; break;
                case (int)NICO_SYSTEM.ST_ACCESS_ERROR: dgv_main_view.Rows[selectRow].Cells["comment"].Value = st_cdd.disp_name + " さんへのコメント投稿に失敗しました"; break;
                case (int)NICO_SYSTEM.ST_XML_CONVERT_ERROR: dgv_main_view.Rows[selectRow].Cells["comment"].Value = "取得したメッセージデータが正しくありません。本メッセージボックスのコメントに抜けが発生している可能性があります"; break;
                case (int)NICO_SYSTEM.ST_OTHER_ERROR: break;
            }

            // コメログの出力
            if (Properties.Settings.Default.comlog_auto_output)
            {
                // The log record is built from the same cell positions as comment rows, so both
                // kinds of row line up in one log file.
                string path = Properties.Settings.Default.comlog_path;
                string date = System.DateTime.Now.ToShortDateString();
                date = date.Replace("/", "");
                string fw_title = "";
                string fw_data = "";
                if (Properties.Settings.Default.comlog_mode_text)
                {
                    path += "\\nicomix_autolog_" + date + ".txt";
                    // These positions are read from the row now in the grid. Cells never set for a
                    // system row, such as the comment number, are written as empty fields.
                    fw_data += dgv_main_view.Rows[selectRow].Cells[0].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[0].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[1].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[1].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[6].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[6].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[9].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[9].Value;
                }
                else
                {
                    path += "\\nicomix_autolog_" + date + ".ncm";
                    // The same tab-separated header as in outputMainView_Comment_DGV; it is written
                    // only when the daily file is created.
                    fw_title = "WriteTime\tComID\tMB\tNo\tImg\tID\tName\tUserName\tKoteHan\tConnect\tTime\t184\tInf";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[0].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[0].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[1].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[1].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[2].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[2].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[3].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[3].Value;
                    fw_data += "\t";
                    // The image field again logs the URL taken from the message data, not the
                    // cell, which holds the embedded icon.
                    fw_data += st_cdd.us_img_url == null ? "" : (string)st_cdd.us_img_url;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[5].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[5].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[6].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[6].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[7].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[7].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[8].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[8].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[9].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[9].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[10].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[10].Value;
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[colType_FONT_BORDER].Value == null ? "" : dgv_main_view.Rows[selectRow].Cells[colType_FONT_BORDER].Value.ToString();
                    fw_data += "\t";
                    fw_data += dgv_main_view.Rows[selectRow].Cells[SELECT_COLOR_TYPE_NUM].Value == null ? "" : (string)dgv_main_view.Rows[selectRow].Cells[SELECT_COLOR_TYPE_NUM].Value;
                }
                // Same per-day file and header rule as the comment path.
                outputCommentLog(path, fw_title, fw_data);
            }

            // Scrolls to the system row under the same auto-scroll menu setting.
            if (cmsMI_AutoScroll.Checked)
            {
                dgv_main_view.FirstDisplayedScrollingRowIndex = selectRow;
            }
            dgv_main_view.ResumeLayout();
        }

        /// <summary>
        /// コメログをファイルに書き込む
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="fw_title">出力テキスト（ヘッダ行があるファイルで使用する）</param>
        /// <param name="fw_data">出力テキスト</param>
        private void outputCommentLog(string path, string fw_title, string fw_data)
        {
            // Any I/O failure is caught here and written to the console, so the caller never sees
            // an exception and the line is simply lost.
            try
            {
                // ファイルが無い場合はヘッダ行などを出力して新規作成
                if (!System.IO.File.Exists(path))
                {
                    // A missing file is first created on its own, with the header line if fw_title
                    // is non-empty. The data is always added in a second, separate append, so the
                    // header lands only in a new file.
                    System.IO.StreamWriter sw = System.IO.File.CreateText(path);
                    if (fw_title != "")
                    {
                        sw.WriteLine(fw_title);
                    }
                    sw.Close();
                }

                // ファイルに追記する
                System.IO.StreamWriter fileSearch = System.IO.File.AppendText(path);
                // Each record becomes one line. Tabs in the data stay as they are, so a field
                // holding a tab or newline would shift the columns.
                fileSearch.WriteLine(fw_data);
                fileSearch.Close();
            }
            catch (Exception err)
            {
                // The caught error is only written to the console; nothing is shown to the user.
                Console.WriteLine("ファイル書き込み失敗");
                Console.WriteLine("Message\t:n" + err.Message);
                Console.WriteLine("Type\t   :n" + err.GetType().FullName);
                Console.WriteLine("StackTrace :n" + err.StackTrace.ToString());
            }
        }

        /// <summary>
        /// メッセージボックスコントロールの処理
        /// </summary>
        /// <param name="box_no">MSGBOXコントロールの配列用IDXを省いたもの</param>
        public void msgboxSetButtonTextProc(int box_no)
        {
            // An empty string is the default, so statuses not listed below clear the button label.
            string str = "";
            // Status 100 shows the community id, 200 shows elapsed time, 300 shows PAUSE and 500
            // shows END.
            switch (clsMsgBox_Pack[box_no].stMsgboxSts.status)
            {
                case 0: break;
                case 100: str = clsMsgBox_Pack[box_no].nicoComID; break;
                case 200:
                    TimeSpan ts = System.DateTime.Now - clsMsgBox_Pack[box_no].msgboxStartTime;
                    // Whole days and hours are folded into the minute count. For example, 1 hour 5
                    // minutes 7 seconds gives 65:07. Minutes are padded to at least two digits and
                    // can grow past that.
                    str = (ts.Days * 24 * 60 + ts.Hours * 60 + ts.Minutes).ToString("D2") + ":" + ts.Seconds.ToString("D2");
                    break;
                case 300: str = "PAUSE"; break;
                case 500: str = "END"; break;
            }
            // Passed on to msgboxSetButtonText, which also handles the call coming from a non-UI
            // thread.
            msgboxSetButtonText(box_no, str);
        }

        /// <summary>
        /// メッセージボックスの文字列をセットする
        /// </summary>
        /// <param name="box_no">メッセージボックスの配列用ID（0～）</param>
        /// <param name="str"></param>
        public void msgboxSetButtonText(int box_no, string str)
        {
            // Exceptions, including a failed cross-thread Invoke, are only written to the console.
            try
            {
                // Returns quietly once the form's controls are torn down, so late timer or stream
                // calls do not touch disposed buttons.
                if (btn_msgbox01.IsDisposed) return;

                // btn_msgbox01 is taken to stand for all five buttons when checking disposal and
                // thread affinity.
                if (btn_msgbox01.InvokeRequired)//InvokeRequiredプロパティを調べて
                {
                    // From another thread the call re-enters itself on the form's thread through a
                    // delegate. Invoke blocks until the label has been set.
                    msgboxSetButtonTextCallback d = new msgboxSetButtonTextCallback(msgboxSetButtonText);
                    this.Invoke(d, new object[] { box_no, str });/// Invokeメソッドを呼出す
                }
                else
                {
                    // Box numbers 1 to 5 choose their button. Any other value, including 0, falls
                    // back to btn_msgbox01.
                    Button btn = btn_msgbox01;
                    switch (box_no)
                    {
                        case 1: btn = btn_msgbox01; break;
                        case 2: btn = btn_msgbox02; break;
                        case 3: btn = btn_msgbox03; break;
                        case 4: btn = btn_msgbox04; break;
                        case 5: btn = btn_msgbox05; break;
                    }
                    btn.Text = str;
                }
            }
            catch (Exception err)
            {
                // Errors here cover only the label update; nothing else is rolled back.
                Console.WriteLine("Message\t:n" + err.Message);
                Console.WriteLine("Type\t   :n" + err.GetType().FullName);
                Console.WriteLine("StackTrace :n" + err.StackTrace.ToString());
            }
        }

        /// <summary>
        /// 主コミュニティの情報をプロパティにセットする
        /// </summary>
        /// <param _ename="num">設定する番号</param>
        /// <param name="comid">コミュニティID</param>
        /// <param name="comchk">チェックボックス状態</param>
        public void setCommunity(int num, string comid, Boolean comchk)
        {
            // Slots 1 to 5 store both the id and the checkbox state. Other numbers change nothing,
            // but Save still runs.
            switch (num)
            {
                case 1:
                    Properties.Settings.Default.com_comid01 = comid;
                    Properties.Settings.Default.com_ckb_comid01 = comchk;
                    break;
                case 2:
                    Properties.Settings.Default.com_comid02 = comid;
                    Properties.Settings.Default.com_ckb_comid02 = comchk;
                    break;
                case 3:
                    Properties.Settings.Default.com_comid03 = comid;
                    Properties.Settings.Default.com_ckb_comid03 = comchk;
                    break;
                case 4:
                    Properties.Settings.Default.com_comid04 = comid;
                    Properties.Settings.Default.com_ckb_comid04 = comchk;
                    break;
                case 5:
                    Properties.Settings.Default.com_comid05 = comid;
                    Properties.Settings.Default.com_ckb_comid05 = comchk;
                    break;
            }
            // Saving persists the settings, so a restart still has them.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 主コミュニティの情報をプロパティにセットする
        /// </summary>
        /// <param name="no">設定する番号</param>
        /// <param name="comchk">チェックボックス状態</param>
        public void setCommunity_chk(int no, Boolean comchk)
        {
            // Changes only the checkbox state and leaves the stored community id unchanged.
            switch (no)
            {
                case 1:
                    Properties.Settings.Default.com_ckb_comid01 = comchk;
                    break;
                case 2:
                    Properties.Settings.Default.com_ckb_comid02 = comchk;
                    break;
                case 3:
                    Properties.Settings.Default.com_ckb_comid03 = comchk;
                    break;
                case 4:
                    Properties.Settings.Default.com_ckb_comid04 = comchk;
                    break;
                case 5:
                    Properties.Settings.Default.com_ckb_comid05 = comchk;
                    break;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// コミュニティのチェックボックスの状態を取得
        /// </summary>
        /// <param _name="no">取得する番号</param>
        /// <returns>チェックボックスの状態</returns>
        public Boolean getCommunity_chk(int no)
        {
            // Numbers outside 1 to 5 return false, so callers treat such a slot as disabled.
            Boolean ret = false;
            switch (no)
            {
                case 1: ret = Properties.Settings.Default.com_ckb_comid01; break;
                case 2: ret = Properties.Settings.Default.com_ckb_comid02; break;
                case 3: ret = Properties.Settings.Default.com_ckb_comid03; break;
                case 4: ret = Properties.Settings.Default.com_ckb_comid04; break;
                case 5: ret = Properties.Settings.Default.com_ckb_comid05; break;
            }
            return ret;
        }

        /// <summary>
        /// コミュニティIDを取得
        /// </summary>
        /// <param _name="no">取得する番号</param>
        /// <returns>コミュニティ</returns>
        public string getCommunity_id(int no)
        {
            // Numbers outside 1 to 5 return an empty string, which msgboxControlProc treats as no
            // community set.
            string ret = "";
            switch (no)
            {
                case 1: ret = Properties.Settings.Default.com_comid01; break;
                case 2: ret = Properties.Settings.Default.com_comid02; break;
                case 3: ret = Properties.Settings.Default.com_comid03; break;
                case 4: ret = Properties.Settings.Default.com_comid04; break;
                case 5: ret = Properties.Settings.Default.com_comid05; break;
            }
            return ret;
        }

        /// <summary>
        /// Ignores comid and returns 0 for every input.
        /// </summary>
        public int brouserCheckViewComID(string comid)
        {
            int retMBNo = 0;
            return retMBNo;
        }

        /// <summary>
        /// 終了ボタンークリック
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void FmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing and moving over the form, the msgbox labels, panel1 and the two radio
            // buttons all go to the same pair of helpers. So dragging on any of them is handled as
            // a form move.
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void FmMain_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void lbl_msgbox01_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void lbl_msgbox01_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void lbl_msgbox02_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void lbl_msgbox02_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void lbl_msgbox03_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void lbl_msgbox03_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void lbl_msgbox04_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void lbl_msgbox04_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void lbl_msgbox05_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void lbl_msgbox05_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void rdb_b1_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void rdb_b1_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void rdb_b2_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void rdb_b2_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// フォームの移動 マウスのボタンがクリック状態で移動した時のイベント
        /// </summary>
        private void dgv_main_view_MouseDown(object sender, MouseEventArgs e)
        {
            // The grid takes part in form moving only when this menu item is checked. Otherwise
            // its mouse events are left to normal grid handling.
            if (cmsMI_DvgMove.Checked)
            {
                evtMD_FormMove(sender, e);
            }
        }

        /// <summary>
        /// フォームの移動 マウスカーソルが移動した時のイベント
        /// </summary>
        private void dgv_main_view_MouseMove(object sender, MouseEventArgs e)
        {
            if (cmsMI_DvgMove.Checked)
            {
                evtMM_FormMove(sender, e);
            }
        }

        /// <summary>
        /// 登録ボタンのクリックイベント
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            // mail and pass are filled only in direct-login mode; other modes leave them empty.
            string mail = "";
            string pass = "";
            string error_msg = "";
            // The dialog opens with the stored mode and the decrypted stored mail and password
            // already filled in.
            FmLogin form_login = new FmLogin(this, 0, Properties.Settings.Default.login_mode,
                                             clsComm.Decrypt(Properties.Settings.Default.login_mail),
                                             clsComm.Decrypt(Properties.Settings.Default.login_pass));

            // Places the dialog 50 pixels right of and below the main form's corner.
            form_login.Left = Left + 50;
            form_login.Top = Top + 50;

            // Cancelling the dialog skips all of the login work, and the dialog is still disposed
            // at the end.
            if (form_login.ShowDialog() == DialogResult.OK)
            {
                // Credentials are stored encrypted, and only when the direct mode is chosen. Other
                // modes keep the previously stored values.
                if (form_login.cmb_mode.Text == "直接ログイン")
                {
                    mail = form_login.txb_mail.Text;
                    pass = form_login.txb_pass.Text;
                    Properties.Settings.Default.login_mail = clsComm.Encrypt(form_login.txb_mail.Text);
                    Properties.Settings.Default.login_pass = clsComm.Encrypt(form_login.txb_pass.Text);
                }
                // The chosen mode is saved before the login is tried, so it is kept even if the
                // login fails.
                Properties.Settings.Default.login_mode = form_login.cmb_mode.Text;
                Properties.Settings.Default.Save();
                // A mode text other than the two cases leaves error_msg empty, so the code goes on
                // as if the login had worked.
                switch (Properties.Settings.Default.login_mode)
                {
                    case "直接ログイン":
                        {
                            bool badLogin = false;
                            CookieCollection cookies = null;
                            // A null result means the login failed. Leaving with break sends
                            // control to the error dialog below.
                            cookies = clsNicoAccess.LoginForCookieContainer(mail, pass);

                            if (cookies == null)
                            {
                                badLogin = true;
                                error_msg = "メール、パスワードが正しいか確認してください";
                                break;
                            }
                            // Only the user_session cookie value is kept, and it is saved to
                            // settings for later requests.
                            Properties.Settings.Default.cookie_nico = cookies["user_session"].Value;
                            Properties.Settings.Default.Save();
                            break;
                        }
                    // Choosing browser cookies always ends in the error dialog.
                    case "ブラウザクッキー":
                        {
                            error_msg = "現在ブラウザクッキー利用に対応していません";
                            break;
                        }
                }

                // Any non-empty message stops the switch into viewing mode, so streams start only
                // after a successful login.
                if (error_msg != "")
                {
                    MessageBox.Show(error_msg, "ログイン失敗", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                { 
                    // Order matters: controls are enabled and the view mode applied first, then
                    // the community streams start, then the alert stream starts with the decrypted
                    // stored credentials.
                    cngMode_CV();
                    streamStart_Community();
                    clsNicoAccess.streamStart_Alert(
                        clsComm.Decrypt(Properties.Settings.Default.login_mail),
                        clsComm.Decrypt(Properties.Settings.Default.login_pass)
                    );
                }
            }
            // Disposed on both the OK and cancel paths.
            form_login.Dispose();
        }

        /// <summary>
        /// コメント視聴モードへの切り替え（ログインしてから、切り替え、主にコントロール有効化）
        /// </summary>
        private void cngMode_CV()
        {
            // ログインボタン無効化
            btn_login.Visible = false;

            // Only the first two message-box label and button pairs are shown here; cngViewMode,
            // called below, applies the stored view mode.
            lbl_msgbox01.Visible = true;
            btn_msgbox01.Visible = true;
            lbl_msgbox02.Visible = true;
            btn_msgbox02.Visible = true;

            btn_community.Visible = true;
            btn_setup.Visible = true;

            cngViewMode(Properties.Settings.Default.setup_ckb_mode_view);

            btn_cmtwin.Visible = true;

            btn_notice.Visible = true;
            
            // The browser form gets the decrypted stored credentials, which are the ones this
            // login just saved.
            FmBrowser.setLoginData(
                        clsComm.Decrypt(Properties.Settings.Default.login_mail),
                        clsComm.Decrypt(Properties.Settings.Default.login_pass)
                        );
        }

        /// <summary>
        /// コメント受信を開始処理
        /// </summary>
        private void streamStart_Community()
        {
            // Loops from box 1 up to maxMsgBox - 1, letting msgboxControlProc start or stop each
            // box from its stored settings.
            for (int i = 1; i < maxMsgBox; i++)
            {
                msgboxControlProc(i);
            }
        }

        /// <summary>
        /// コミュニティ設定画面を表示する
        /// </summary>
        private void btn_community_Click(object sender, EventArgs e)
        {
            // The simple view mode uses the dialog with five community slots. The normal mode uses
            // a dialog that sets only slots 1 and 2.
            if (Properties.Settings.Default.setup_ckb_mode_view)
            {
                // 簡易版コミュニティ設定ボタンの処理
                FmCommuSet2 form_comu = new FmCommuSet2(this);

                // Places the dialog 50 pixels right of and 70 pixels below the main form's corner.
                form_comu.Left = Left + 50;
                form_comu.Top = Top + 70;

                // Settings change only on OK; cancelling leaves the boxes and saved ids unchanged.
                if (form_comu.ShowDialog() == DialogResult.OK)
                {
                    Properties.Settings.Default.com_ckb_comid01 = form_comu.ckb_co01.Checked;
                    Properties.Settings.Default.com_ckb_comid02 = form_comu.ckb_co02.Checked;
                    Properties.Settings.Default.com_ckb_comid03 = form_comu.ckb_co03.Checked;
                    Properties.Settings.Default.com_ckb_comid04 = form_comu.ckb_co04.Checked;
                    Properties.Settings.Default.com_ckb_comid05 = form_comu.ckb_co05.Checked;
                    Properties.Settings.Default.com_comid01 = form_comu.txb_co01.Text;
                    Properties.Settings.Default.com_comid02 = form_comu.txb_co02.Text;
                    Properties.Settings.Default.com_comid03 = form_comu.txb_co03.Text;
                    Properties.Settings.Default.com_comid04 = form_comu.txb_co04.Text;
                    Properties.Settings.Default.com_comid05 = form_comu.txb_co05.Text;
                    Properties.Settings.Default.Save();

                    // Each box is re-checked after saving, so a changed checkbox or id starts,
                    // pauses or stops its stream right away.
                    for (int i = 1; i < maxMsgBox; i++)
                    {
                        msgboxControlProc(i);
                    }
                }
                // The dialogs are disposed whether they end with OK or Cancel.
                form_comu.Dispose();
            }
            else
            {
                // 通常版コミュニティ設定ボタン
                FmCommuSet form_comu = new FmCommuSet(this);

                form_comu.Left = Left + 50;
                form_comu.Top = Top + 70;

                // Same flow as the simple dialog, but limited to the first two slots.
                if (form_comu.ShowDialog() == DialogResult.OK)
                {
                    Properties.Settings.Default.com_ckb_comid01 = form_comu.ckb_co01.Checked;
                    Properties.Settings.Default.com_ckb_comid02 = form_comu.ckb_co02.Checked;
                    Properties.Settings.Default.com_comid01 = form_comu.txb_co01.Text;
                    Properties.Settings.Default.com_comid02 = form_comu.txb_co02.Text;
                    Properties.Settings.Default.Save();

                    for (int i = 1; i < maxMsgBox; i++)
                    {
                        msgboxControlProc(i);
                    }
                }
                form_comu.Dispose();
            }
        }

        /// <summary>
        /// メッセージボックスによって受信動作を決める
        /// </summary>
        /// <param name="box_no">繰り上げが分かるように</param>
        public void msgboxControlProc(int box_no)
        {
            // A checked slot starts its stream with the stored id, even if that id is empty.
            if (getCommunity_chk(box_no))
            {
                clsMsgBox_Pack[box_no].streamStart(getCommunity_id(box_no));
            }
            else
            {
                // An unchecked slot with no id is stopped with code 0, which
                // msgboxSetButtonTextProc shows as a blank label.
                if (getCommunity_id(box_no) == "")
                {
                    clsMsgBox_Pack[box_no].streamStop(0);
                }
                else
                {
                    // An unchecked slot that has an id is stopped with code 300, the value
                    // msgboxSetButtonTextProc shows as PAUSE.
                    clsMsgBox_Pack[box_no].streamStop(300);
                }
            }
        }

        /// <summary>
        /// タイマーイベント処理
        /// </summary>
        private void timer_mb_Tick(object sender, EventArgs e)
        {
            // While an alert is pending and the notice window is not active, each tick swaps the
            // notice button's back and fore colors, so it blinks at the timer's interval.
            if (! FmNotice.chkActive())
            {
                if (clsNicoAccess.alertNoticeFlg)
                {
                    Color cl = btn_notice.BackColor;
                    btn_notice.BackColor = btn_notice.ForeColor;
                    btn_notice.ForeColor = cl;
                }
            }

            // A pending popup flag is acted on once: the popup and sound run, then the flag is
            // cleared.
            if (clsNicoAccess.alertPopupFlg)
            {
                // flgTmPopup is set for the duration of the popup work, so a tick that re-enters
                // it does not run it a second time.
                if (flgTmPopup == false)
                {
                    flgTmPopup = true;
                    if (Properties.Settings.Default.notice_popup)
                    {
                        popupNotice();
                    }

                    if (Properties.Settings.Default.notice_sound_rumble)
                    {
                        // flgRumbling becomes true only if the sound actually starts, so it
                        // reflects the sound that is playing, not the setting.
                        flgRumbling = false;
                        if (playSound_MCI(10, Properties.Settings.Default.notice_sound_name_path, Properties.Settings.Default.notice_sound_volume))
                        {
                            flgRumbling = true;
                        }
                    }
                    // Both flags are reset after the popup and sound calls return, so the next
                    // alert can trigger them again.
                    clsNicoAccess.alertPopupFlg = false;
                    flgTmPopup = false;
                }
            }

            // Walks every box from 0 to maxMsgBox - 1, refreshing its button label and then its
            // heartbeat display.
            for (int i = 0; i < maxMsgBox; i++)
            {
                msgboxSetButtonTextProc(i);
                if (clsMsgBox_Pack[i].msgboxTimerFlg)
                {
                    // While a box's status equals outputMV_PLUS, its tick counter goes up and the
                    // heartbeat result is shown.
                    if (clsMsgBox_Pack[i].stMsgboxSts.status == outputMV_PLUS)
                    {
                        clsMsgBox_Pack[i].msgboxTime++;
                        viewHeartBeatStatus(i, clsMsgBox_Pack[i].HeartBeatProc());
                    }
                    else
                    {
                        // Once the status changes, the timer flag is cleared and the heartbeat
                        // display is set to false. A later tick does not revisit the box until the
                        // flag is set again elsewhere.
                        clsMsgBox_Pack[i].msgboxTimerFlg = false;
                        viewHeartBeatStatus(i, false);
                    }
                }
            }
        }

        /// <summary>
        /// ドラッグアンドドロップ 要素がコントロール内にドラッグされたが時に発生
        /// </summary>
        private void btn_msgbox01_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that offer the UniformResourceLocator format, as browser link drags do,
            // get the Link cursor. Anything else shows the no-drop cursor.
            if (e.Data.GetDataPresent("UniformResourceLocator"))
            {
                e.Effect = DragDropEffects.Link;	//ドロップ許可(カーソルの形を"Link"にする)
            }
            else
            {
                e.Effect = DragDropEffects.None;    //ドロップ不許可(カーソルの形を"Forbidden"にする)
            }
        }

        /// <summary>
        /// ドラッグアンドドロップ
        /// </summary>
        private void btn_msgbox02_DragEnter(object sender, DragEventArgs e)
        {
            // Same rule as box 1: link data is accepted, everything else is refused.
            if (e.Data.GetDataPresent("UniformResourceLocator"))
            {
                e.Effect = DragDropEffects.Link;	//ドロップ許可(カーソルの形を"Link"にする)
            }
            else
            {
                e.Effect = DragDropEffects.None;    //ドロップ不許可(カーソルの形を"Forbidden"にする)
            }
        }

        /// <summary>
        /// ドラッグアンドドロップ
        /// </summary>
        private void btn_msgbox03_DragEnter(object sender, DragEventArgs e)
        {
            // Same rule for box 3.
            if (e.Data.GetDataPresent("UniformResourceLocator"))
            {
                e.Effect = DragDropEffects.Link;	//ドロップ許可(カーソルの形を"Link"にする)
            }
            else
            {
                e.Effect = DragDropEffects.None;    //ドロップ不許可(カーソルの形を"Forbidden"にする)
            }
        }

    }
}
