/*
 * Shows a borderless, always-resizable-by-height window listing detected live broadcasts, one row
 * per entry of clsNicoAccess.listMonitorCommunity, and lets the user file a selected row into a
 * message box slot or the favorites list. The constructor loads menu check states from
 * Properties.Settings, fills the grid once with outputNoticeView, and after that
 * outputNoticeViewOne adds each new entry at the top and trims the grid to MAX_NOTICE rows. The
 * static Active flag tells other code whether a notice window is open; it is set on construction
 * and cleared on close or cancel. The flgInit flag is true while settings are being loaded, and
 * the setting handlers skip saving while it is set. Dragging the title panel or label moves the
 * window, and dragging the one-pixel bottom strip changes its height, with both drags sharing the
 * mousePoint recorded on mouse down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace NiCommentViewer {
public partial class FmNotice : Form {
        /// <summary>
        /// Lowest height, in pixels, that a bottom-edge drag can shrink the form to.
        /// </summary>
        const int FORM_SIZE_MIN_Y = 80;

        /// <summary>
        /// Main form, used for color and opacity, for filing communities into message boxes, and
        /// for reaching the favorites list window.
        /// </summary>
        FmMain fmMain;
        /// <summary>
        /// Static, so it is shared by every FmNotice instance and is readable through chkActive
        /// without holding a reference to one.
        /// </summary>
        static bool Active;
        bool flgInit;
        /// <summary>
        /// Highest number of rows kept in the grid; outputNoticeViewOne removes anything past this
        /// count.
        /// </summary>
        public const int MAX_NOTICE = 100;
        /// <summary>
        /// Cursor position, in the coordinates of the control that was pressed, recorded on left
        /// mouse down and used as the reference for both window moves and height changes.
        /// </summary>
        System.Drawing.Point mousePoint;
        
        private NotSelectableButton btn_set;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        public NotSelectableComboBox cmb_mb;
        private System.Windows.Forms.DataGridView dgv_notice_view;
        private NotSelectableButton btn_cancel;
        private System.Windows.Forms.CheckBox ckb_alert_all;
        private Panel pnl_bottom;
        private CheckBox ckb_alert_follow;
        private CheckBox ckb_alert_list;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn community;
        private DataGridViewTextBoxColumn time;
        private DataGridViewTextBoxColumn com_id;
        private CheckBox ckb_alert_mbox;
        private ContextMenuStrip cms_detection;
        private ToolStripMenuItem cmsMI_Target;
        private ToolStripMenuItem cmsMI_Target_Favorite;
        private ToolStripMenuItem cmsMI_Target_Follow;
        private ToolStripMenuItem cmsMI_Target_MB;
        private ToolStripMenuItem cmsMI_Target_All;
        private ToolStripMenuItem cmsMI_Sound;
        private ToolStripMenuItem cmsMI_Sound_Rumble;
        private ToolStripMenuItem cmsMI_Sound_Select;
        private NotSelectableButton btn_config;
        private NotSelectableButton btn_minimum;
        private ToolStripMenuItem cmsMI_Popup;

        //-------------------------------------------------------
        // フォーム初期化
        //-------------------------------------------------------
        public FmNotice(FmMain fm) {
            // Raised before any setting is applied so that handlers fired while loading do not
            // write the values back to Settings.
            flgInit=true;
            Active = true;
            InitializeComponent();
            
            this.fmMain = fm;

            // Keeps the window in front of others when the main setup option for that is on.
            TopMost = Properties.Settings.Default.setup_ckb_front;

            // Index 0 is the "[01]" item, so SET files into message box 1 until the user picks
            // another slot.
            cmb_mb.SelectedIndex = 0;
            cmsMI_Target_All.Checked = Properties.Settings.Default.notice_detection_all;
            cmsMI_Target_Follow.Checked = Properties.Settings.Default.notice_detection_follow;
            cmsMI_Target_Favorite.Checked = Properties.Settings.Default.notice_detection_favorite;
            cmsMI_Target_MB.Checked = Properties.Settings.Default.notice_detection_mb;

            cmsMI_Popup.Checked = Properties.Settings.Default.notice_popup;
            cmsMI_Sound_Rumble.Checked = Properties.Settings.Default.notice_sound_rumble;

            // Colors and opacity are applied by the main form, so this window matches its current
            // theme.
            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            flgInit = false;
            // Header visual styles must be off, or the custom header cell styles set in the
            // designer are not drawn.
            dgv_notice_view.EnableHeadersVisualStyles = false;

            dgv_notice_view.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dgv_notice_view.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dgv_notice_view.AllowUserToResizeRows = false;
            // With MultiSelect off and full-row selection, SelectedRows holds at most one row, so
            // btn_set_Click acts on a single community.
            dgv_notice_view.MultiSelect = false;
            dgv_notice_view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Runs last, after the grid style is set, so all existing entries are shown when the
            // window opens.
            outputNoticeView();
        }

        //-------------------------------------------------------
        // ニコニコアラートリストの書き出し初期化
        //-------------------------------------------------------
        private void outputNoticeView() {
            // Rows are appended in list order, so row i and list entry j always have the same
            // index.
            int i = 0;
            for(int j=0; j < clsNicoAccess.listMonitorCommunity.Count; j++) {
                dgv_notice_view.Rows.Add();
                dgv_notice_view.Rows[i].Cells["com_id"].Value = clsNicoAccess.listMonitorCommunity[j].com_id;
                // When the owner name is empty, null, or equal to the fixed literal, the user id
                // column value is shown in the broadcaster column instead.
                if(clsNicoAccess.listMonitorCommunity[i].owner_name == "" || clsNicoAccess.listMonitorCommunity[i].owner_name == null
                    || "0x7de" == clsNicoAccess.listMonitorCommunity[j].owner_name) {
                    dgv_notice_view.Rows[i].Cells["name"].Value = clsNicoAccess.listMonitorCommunity[j].us_id;                 
                }
                else {
                    dgv_notice_view.Rows[i].Cells["name"].Value = clsNicoAccess.listMonitorCommunity[j].owner_name;
                }

                // The community name falls back to the community id on the same conditions, with
                // the literal compared against owner_name.
                if(clsNicoAccess.listMonitorCommunity[j].com_name == "" || clsNicoAccess.listMonitorCommunity[j].com_name == null
                    || "0x7de" == clsNicoAccess.listMonitorCommunity[j].owner_name) {
                    dgv_notice_view.Rows[i].Cells["community"].Value = clsNicoAccess.listMonitorCommunity[j].com_id;
                }
                else {
                    dgv_notice_view.Rows[i].Cells["community"].Value = clsNicoAccess.listMonitorCommunity[j].com_name;
                }
                // D2 pads each part to two digits, so a start time of 9:05:03 is shown as
                // "09:05:03".
                dgv_notice_view.Rows[i].Cells["time"].Value = clsNicoAccess.listMonitorCommunity[j].start_time.Hour.ToString("D2") + ":"
                            + clsNicoAccess.listMonitorCommunity[j].start_time.Minute.ToString("D2") + ":" + clsNicoAccess.listMonitorCommunity[j].start_time.Second.ToString("D2");
                i++;
                // Cleared on every pass so that the grid opens with no row selected and no current
                // cell.
                dgv_notice_view.CurrentCell = null;
                dgv_notice_view.ClearSelection();
            }
        }

        //-------------------------------------------------------
        // ニコニコアラートリストの新規書き出し
        //-------------------------------------------------------
        private delegate void outputNoticeViewOneCallback();

        /// <summary>
        /// Adds the entry at index 0 of listMonitorCommunity as a new top row, and can be called
        /// from any thread.
        /// </summary>
        public void outputNoticeViewOne() {
            try
            {
                // Leaves at once when the grid has been disposed, such as after the window closed
                // while a detection was still arriving.
                if(dgv_notice_view.IsDisposed) {
                    return;
                }
                // When called from a thread other than the UI thread, re-enters itself through
                // Invoke so that the grid is only touched on the thread that created it.
                if(dgv_notice_view.InvokeRequired) {
                    var func = new outputNoticeViewOneCallback(outputNoticeViewOne);
                    this.Invoke(func);
                } else {
                    int i = 0;
                    // Inserting at row 0 puts the newest entry on top and pushes older rows down.
                    dgv_notice_view.Rows.Insert(i);

                    // Reads list element 0, so the new row always mirrors whatever entry is first
                    // in the list at the time of the call.
                    dgv_notice_view.Rows[i].Cells["com_id"].Value = clsNicoAccess.listMonitorCommunity[0].com_id;
                    if(clsNicoAccess.listMonitorCommunity[i].owner_name == "" || clsNicoAccess.listMonitorCommunity[i].owner_name == null
                        || "0x7de" == clsNicoAccess.listMonitorCommunity[0].owner_name) {
                        dgv_notice_view.Rows[i].Cells["name"].Value = clsNicoAccess.listMonitorCommunity[0].us_id;
                    } else {
                        dgv_notice_view.Rows[i].Cells["name"].Value = clsNicoAccess.listMonitorCommunity[0].owner_name;
                    }

                    if(clsNicoAccess.listMonitorCommunity[i].com_name == "" || clsNicoAccess.listMonitorCommunity[i].com_name == null
                        || "0x7de" == clsNicoAccess.listMonitorCommunity[0].owner_name) {
                        dgv_notice_view.Rows[i].Cells["community"].Value = clsNicoAccess.listMonitorCommunity[0].com_id;
                    } else {
                        dgv_notice_view.Rows[i].Cells["community"].Value = clsNicoAccess.listMonitorCommunity[0].com_name;
                    }
                    dgv_notice_view.Rows[i].Cells["time"].Value = clsNicoAccess.listMonitorCommunity[0].start_time.Hour.ToString("D2") + ":"
                                + clsNicoAccess.listMonitorCommunity[0].start_time.Minute.ToString("D2") + ":" + clsNicoAccess.listMonitorCommunity[0].start_time.Second.ToString("D2");

                    // Trims from the last row down to index MAX_NOTICE; for example, with 101 rows
                    // only row 100 is removed, leaving rows 0 to 99.
                    if(dgv_notice_view.RowCount > MAX_NOTICE) {
                        for(int j = dgv_notice_view.RowCount - 1; MAX_NOTICE <= j; j--) {
                            dgv_notice_view.Rows.RemoveAt(j);
                        }
                    }
                    // Any exception in the body is caught and discarded; for an empty list the
                    // indexer throws after the blank row has been inserted.
                    this.Refresh();
                }
            }
            catch(Exception){}
        }

        //-------------------------------------------------------
        // フォームアクティブチェック
        //-------------------------------------------------------
        public static bool chkActive() {
            // True from construction until the window is closed or cancelled.
            return Active;
        }

        //-------------------------------------------------------
        // ドラッグフォームイベント
        //-------------------------------------------------------
        private void evtMD_FormMove(object sender, MouseEventArgs e) {
            // Only a left-button press records the anchor; other buttons leave the previous anchor
            // in place.
            if((e.Button & MouseButtons.Left) == MouseButtons.Left) {
                mousePoint = new System.Drawing.Point(e.X, e.Y);
            }
        }

        private void evtMM_FormMove(object sender, MouseEventArgs e) {
            if((e.Button & MouseButtons.Left) == MouseButtons.Left) {
                // The pressed control moves with the form, so e.X stays relative to the anchor;
                // dragging 5 pixels right gives e.X - mousePoint.X = 5 and moves Left by 5.
                Left += e.X - mousePoint.X;
                Top += e.Y - mousePoint.Y;
            }
        }

        private void panel_MouseDown(object sender, MouseEventArgs e) {
            evtMD_FormMove(sender, e);
        }

        private void panel_MouseMove(object sender, MouseEventArgs e) {
            evtMM_FormMove(sender, e);
        }

        private void label3_MouseDown(object sender, MouseEventArgs e) {
            evtMD_FormMove(sender, e);
        }

        private void label3_MouseMove(object sender, MouseEventArgs e) {
            evtMM_FormMove(sender, e);
        }

        //-------------------------------------------------------
        // コンボボックス選択イベント
        //-------------------------------------------------------
        private void cmb_head_SelectedIndexChanged(object sender, EventArgs e) {
            flgInit = true;
            flgInit = false;
        }

        

        private void FmNotice_Shown(object sender, EventArgs e) {

        }

        private void btn_ok_Click(object sender, EventArgs e) {
            Close();
        }

        private void FmNotice_FormClosed(object sender, FormClosedEventArgs e) {
            Active=false;
        }

        /// <summary>
        /// Index 5 of cmb_mb is the "FV" item and files the row into favorites; indexes 0 to 4 file
        /// it into message boxes 1 to 5.
        /// </summary>
        private void btn_set_Click(object sender, EventArgs e) {

            foreach(DataGridViewRow row in dgv_notice_view.SelectedRows) {
                if(cmb_mb.SelectedIndex == 5) {
                    FmMain.ST_Favorite st_fav = new FmMain.ST_Favorite();

                    // Null cells become empty strings so that the favorite entry never holds a
                    // null id or name.
                    st_fav.id = (dgv_notice_view.Rows[row.Index].Cells["com_id"].Value == null ? "" : (string)dgv_notice_view.Rows[row.Index].Cells["com_id"].Value);
                    st_fav.name = (dgv_notice_view.Rows[row.Index].Cells["community"].Value == null ? "":(string)dgv_notice_view.Rows[row.Index].Cells["community"].Value);
                    st_fav.notice = true;
                    st_fav.connect = 0;
                    st_fav.play = false;

                    // When the favorites list window is open, the row is also added to it so that
                    // it appears there without a reload.
                    if(FmNoticeList.chkActive()) {
                        fmMain.fmNoticeList.outputNoticeViewOne((string)dgv_notice_view.Rows[row.Index].Cells["com_id"].Value, (string)dgv_notice_view.Rows[row.Index].Cells["community"].Value);
                    }
                    // Inserting at index 0 puts the new favorite first, and the list is saved
                    // right away.
                    FmMain.listFavorite.Insert(0, st_fav);
                    FmMain.saveFavoriteList();
                }else {
                    // The combo index is converted to a one-based box number; for example, "[03]"
                    // has index 2 and becomes box 3.
                    fmMain.setCommunity(cmb_mb.SelectedIndex+1, (string)dgv_notice_view.Rows[row.Index].Cells["com_id"].Value, true);
                    fmMain.msgboxControlProc(cmb_mb.SelectedIndex +1);
                }
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e) {
            // Clears the alert notice flag in clsNicoAccess before closing, which a plain close
            // through FormClosed does not do.
            clsNicoAccess.alertNoticeFlg = false;
            Active = false;
            Close();
        }

        private void ckb_alert_all_CheckedChanged(object sender, EventArgs e) {
            // Saves only after initialization, so loading the form does not overwrite the stored
            // value.
            if(!flgInit) {
                Properties.Settings.Default.notice_detection_all = ckb_alert_all.Checked;
                Properties.Settings.Default.Save();
            }
        }
        //-------------------------------------------------------
        // ドラッグサイズ変更イベント
        //-------------------------------------------------------
        private void pnl_bottom_MouseDown(object sender, MouseEventArgs e) {
            // Records the anchor with the same handler used for moving; the move handler then
            // treats only the vertical offset as a height change.
            evtMD_FormMove(sender, e);
        }

        private void pnl_bottom_MouseMove(object sender, MouseEventArgs e) {
            evtMM_FormSizeBottom(sender, e);
        }

        private void evtMM_FormSizeBottom(object sender, MouseEventArgs e) {
            if((e.Button & MouseButtons.Left) == MouseButtons.Left) {
                // A drag that would make the form shorter than FORM_SIZE_MIN_Y clamps it to that
                // value; for example, Height 100 dragged up 30 becomes 80, not 70.
                if((this.Height + e.Y - mousePoint.Y) >= FORM_SIZE_MIN_Y)
                    Height += e.Y - mousePoint.Y;
                else 
                    Height = FORM_SIZE_MIN_Y;

                // Child sizes do not follow the form on their own, so they are recomputed after
                // every height change.
                formAdjustView();
            }
        }

        //-------------------------------------------------------
        // フォーム表示位置調整
        //-------------------------------------------------------
        private void formAdjustView() {
            panel1.Height = Height - 2;
            panel1.Width = Width - 2;
            // The grid starts at Y 36, so Height - 36 - 4 leaves a 4-pixel margin below it; at the
            // default height of 200 the grid is 160 high.
            dgv_notice_view.Height = Height - 36 - 4;
            panel1.Height = Height - 2;
            // Keeps the one-pixel resize strip on the form's bottom edge, at 199 for a height of
            // 200.
            pnl_bottom.Top = Height - 1;
        }

        //-------------------------------------------------------
        // ニコ生警告検出対象 フォローチェック
        //-------------------------------------------------------
        private void ckb_alert_follow_CheckedChanged(object sender, EventArgs e) {
            if(!flgInit) {
                Properties.Settings.Default.notice_detection_follow = ckb_alert_follow.Checked;
                Properties.Settings.Default.Save();
            }
        }

        //-------------------------------------------------------
        // ニコ生警告検出対象 お気に入りチェック
        //-------------------------------------------------------
        private void ckb_alert_list_CheckedChanged(object sender, EventArgs e) {
            if(!flgInit) {
                Properties.Settings.Default.notice_detection_favorite = ckb_alert_list.Checked;
                Properties.Settings.Default.Save();
            }
        }

        //-------------------------------------------------------
        // ニコ生警告検出対象 メッセージボックス登録チェック
        //-------------------------------------------------------
        private void ckb_mbox_CheckedChanged(object sender, EventArgs e) {
            if(!flgInit) {
                Properties.Settings.Default.notice_detection_mb = ckb_alert_mbox.Checked;
                Properties.Settings.Default.Save();
            }
        }

        //-------------------------------------------------------
        // 指定コミュニティの行へフォーカス移動
        //-------------------------------------------------------
        public void changeForcus(string id) {
            // Scans every row and makes column 0 of a matching row current; if several rows match,
            // the last one wins, and with no match the current cell does not change.
            string str;
            for(int i=0; i <dgv_notice_view.Rows.Count; i++) {
                str = (string)dgv_notice_view.Rows[i].Cells["com_id"].Value;
                if(str == id) {
                    dgv_notice_view.CurrentCell = dgv_notice_view[0, i];
                }
            }
        }

        private void btn_config_Click(object sender, EventArgs e) {
            System.Drawing.Point p;
            // Opens the detection menu at the cursor's screen position instead of at a spot fixed
            // to the button.
            p = Cursor.Position;
            cms_detection.Show(p);
        }

        private void cmsMI_Target_Favorite_Click(object sender, EventArgs e) {
            if(!flgInit) {
                // Inverts the stored setting and copies the new value into the menu check mark in
                // one chained assignment, so that the two cannot differ.
                cmsMI_Target_Favorite.Checked = Properties.Settings.Default.notice_detection_favorite = !Properties.Settings.Default.notice_detection_favorite;
                Properties.Settings.Default.Save();
            }
        }

        private void cmsMI_Target_Follow_Click(object sender, EventArgs e) {
            if(!flgInit) {
                cmsMI_Target_Follow.Checked = Properties.Settings.Default.notice_detection_follow = !Properties.Settings.Default.notice_detection_follow;
                Properties.Settings.Default.Save();
            }
        }

        private void cmsMI_Target_MB_Click(object sender, EventArgs e) {
            if(!flgInit) {
                cmsMI_Target_MB.Checked = Properties.Settings.Default.notice_detection_mb = !Properties.Settings.Default.notice_detection_mb;
                Properties.Settings.Default.Save();
            }
        }

        private void cmsMI_Target_All_Click(object sender, EventArgs e) {
            if(!flgInit) {
                cmsMI_Target_All.Checked = Properties.Settings.Default.notice_detection_all = !Properties.Settings.Default.notice_detection_all;
                Properties.Settings.Default.Save();
            }
        }

        private void cmsMI_Popup_Click(object sender, EventArgs e) {
            if(!flgInit) {
                // Popup notification uses the same toggle-and-save pattern as the detection target
                // items.
                cmsMI_Popup.Checked = Properties.Settings.Default.notice_popup = !Properties.Settings.Default.notice_popup;
                Properties.Settings.Default.Save();
            }
        }

        private void cmsMI_Sound_Rumble_Click(object sender, EventArgs e) {
            if(!flgInit) {
                cmsMI_Sound_Rumble.Checked = Properties.Settings.Default.notice_sound_rumble = !Properties.Settings.Default.notice_sound_rumble;
                Properties.Settings.Default.Save();
            }
        }

        private void cmsMI_Sound_Select_Click(object sender, EventArgs e) {
            FmSoundSelect fm = new FmSoundSelect(fmMain);
            // Centers the sound dialog horizontally on the cursor and places its top 15 pixels
            // above it.
            fm.Left = Cursor.Position.X - fm.Width/2;
            fm.Top = Cursor.Position.Y - 15;
            if(fm.ShowDialog() == DialogResult.OK) {
                Properties.Settings.Default.notice_sound_name_path = fm.soundFileNamePath;
                // The track bar value is multiplied by 10 before being stored; for example, a
                // value of 7 is saved as a volume of 70.
                Properties.Settings.Default.notice_sound_volume = fm.tb_vol.Value * 10;
                Properties.Settings.Default.Save();
            }
            // Disposed whatever the result, since a form shown with ShowDialog is not disposed
            // when it closes.
            fm.Dispose();
        }

        private void btn_minimum_Click(object sender, EventArgs e) {
            // Show is called after setting the minimized state, so the window stays in the taskbar
            // instead of being hidden.
            WindowState = FormWindowState.Minimized;
            this.Show();
        }
    }
}
