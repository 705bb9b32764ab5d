/*
 * Shows the favorites list in a borderless window and lets the user add, delete and edit entries
 * and send a selected community to a message box in FmMain. The grid is filled from
 * FmMain.listFavorite. Additions, deletions and cell edits write back into that list by grid row
 * index, then call FmMain.saveFavoriteList. While code fills or inserts rows, flgInit is raised so
 * the CellValueChanged handlers skip persisting half-built rows. Dragging the header moves the
 * window and dragging the bottom strip resizes it; both work from the offset stored in mousePoint.
 */
using System;
using System.Windows.Forms;

namespace NiCommentViewer
{
    public partial class FmNoticeList : Form
    {
        /// <summary>
        /// Owner form; supplies color and opacity in the constructor and receives setCommunity and
        /// msgboxControlProc calls from SET.
        /// </summary>
        private FmMain fmMain;

        /// <summary>
        /// Smallest Height the bottom-edge resize allows; a drag that would shrink below this snaps
        /// to exactly 80.
        /// </summary>
        private const int FORM_SIZE_MIN_Y = 80;

        /// <summary>
        /// Static, so one value is shared by every instance; set true on construction, false on
        /// close or cancel, and read through chkActive.
        /// </summary>
        private static bool Active;

        /// <summary>
        /// While true, the CellValueChanged handlers and the combo handler do nothing, so
        /// programmatic cell writes are not saved back to FmMain.listFavorite.
        /// </summary>
        private bool flgInit;

        /// <summary>
        /// Cursor position in the pressed control's coordinates at left mouse-down; both the move
        /// and the resize compute their deltas from it.
        /// </summary>
        private System.Drawing.Point mousePoint;

        /// <summary>
        /// flgInit stays true for the whole setup, so filling both grids here triggers no saves.
        /// </summary>
        public FmNoticeList(FmMain fm)
        {
            flgInit = true;
            Active = true;

            InitializeComponent();

            fmMain = fm;

            // 「最前面に表示」
            TopMost = Properties.Settings.Default.setup_ckb_front;

            // Favorite制御：メッセージボックス選択
            cmb_mb.SelectedIndex = (0);                       // メッセージボックス

            // Favorite制御テーブル：色・透明度反映
            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            // Favorite制御テーブル：DataGridView（None配色）
            dgv_favorite_view.EnableHeadersVisualStyles = false;
            // These settings mean at most one favorite row is selected at a time, which is the row
            // SET and DEL act on.
            dgv_favorite_view.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_favorite_view.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_favorite_view.AllowUserToResizeRows = false;
            dgv_favorite_view.MultiSelect = false;
            dgv_favorite_view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 制御テーブル展開
            outputFavoriteView();

            // 制御テーブル: 最初の入力行設定
            dgv_input.Rows.Add();
            // dgvInput_Initial writes to Rows[0], so the empty input row must exist first.
            dgvInput_Initial();

            // From here on, user edits in either grid reach the CellValueChanged handlers.
            flgInit = false;
        }

        /// <summary>
        /// Resets the input row to empty ID and name, notification on, connect "しない" and play off,
        /// and unlocks the connect and play cells. In the constructor flgInit is true, so
        /// dgv_input_CellValueChanged does not run and the explicit ReadOnly lines are what unlock
        /// them.
        /// </summary>
        private void dgvInput_Initial()
        {
            dgv_input.Rows[0].Cells[0].Value = "";
            dgv_input.Rows[0].Cells[1].Value = "";
            dgv_input.Rows[0].Cells[2].Value = true;
            dgv_input.Rows[0].Cells[3].Value = "しない";
            dgv_input.Rows[0].Cells[4].Value = false;

            dgv_input.Rows[0].Cells[3].ReadOnly = false;
            dgv_input.Rows[0].Cells[4].ReadOnly = false;
        }

        /// <summary>
        /// Appends one row per list entry in list order, so grid row i shows listFavorite[i].
        /// Callers must first make sure the grid is empty: it is new in the constructor and cleared
        /// in DEL.
        /// </summary>
        private void outputFavoriteView()
        {
            // Row index being filled; it always equals ii.
            int flg_add = 0;
            for (int ii = 0; ii < FmMain.listFavorite.Count; ii++)
            {
                // 行追加
                dgv_favorite_view.Rows.Add();

                // Noは逆順で振る
                dgv_favorite_view.Rows[flg_add].Cells["no"].Value = (FmMain.listFavorite.Count - ii).ToString();
                dgv_favorite_view.Rows[flg_add].Cells["id"].Value = (FmMain.listFavorite[ii].id);
                dgv_favorite_view.Rows[flg_add].Cells["name"].Value = (FmMain.listFavorite[ii].name);
                dgv_favorite_view.Rows[flg_add].Cells["notice"].Value = (FmMain.listFavorite[ii].notice);

                string str_combo;
                // Maps the stored connect number to combo text; anything outside 0–5 shows as
                // "しない" so the cell value is one of the combo's items. For example, 3 becomes
                // "[03]".
                switch (FmMain.listFavorite[ii].connect)
                {
                    case 0: str_combo = "しない"; break;
                    case 1: str_combo = "[01]"; break;
                    case 2: str_combo = "[02]"; break;
                    case 3: str_combo = "[03]"; break;
                    case 4: str_combo = "[04]"; break;
                    case 5: str_combo = "[05]"; break;
                    default: str_combo = "しない"; break;
                }
                dgv_favorite_view.Rows[flg_add].Cells["connect"].Value = (str_combo);
                dgv_favorite_view.Rows[flg_add].Cells["play"].Value = (FmMain.listFavorite[ii].play);
                // With notification off, the connect and play cells are locked. This is the same
                // rule the CellValueChanged handlers apply after user edits.
                if ((bool)dgv_favorite_view.Rows[flg_add].Cells["notice"].Value == false)
                {
                    dgv_favorite_view.Rows[flg_add].Cells["connect"].ReadOnly = true;
                    dgv_favorite_view.Rows[flg_add].Cells["play"].ReadOnly = true;
                }
                else
                {
                    dgv_favorite_view.Rows[flg_add].Cells["connect"].ReadOnly = false;
                    dgv_favorite_view.Rows[flg_add].Cells["play"].ReadOnly = false;
                }
                flg_add++;
            }
        }

        // outputNoticeViewOneからのインスタンスメソッドコール
        private delegate void outputNoticeViewOneCallback(string id, string name);

        // アラート通知にて番組詳細を行へ挿入展開
        public void outputNoticeViewOne(string id, string name)
        {
            // Returns quietly once the grid is disposed, for example after the window was closed.
            if (dgv_favorite_view.IsDisposed)
            {
                return;
            }
            // Called off the UI thread, it re-enters itself through Invoke with the same arguments
            // and returns.
            if (dgv_favorite_view.InvokeRequired)
            {
                outputNoticeViewOneCallback callback = new outputNoticeViewOneCallback(outputNoticeViewOne);
                Invoke(callback, new object[] { id, name });
                return;
            }

            // Raised so the cell writes below do not reach dgv_favorite_view_CellValueChanged,
            // which would write this row into listFavorite[0]. The new row is only shown and is
            // not added to the list here.
            flgInit = true;

            // 0行目挿入位置
            dgv_favorite_view.Rows.Insert(0);

            // no
            dgv_favorite_view.Rows[0].Cells[0].Value = dgv_favorite_view.Rows.Count.ToString();

            // ID
            dgv_favorite_view.Rows[0].Cells[1].Value = (id == null) ? "" : id;

            // 名前
            dgv_favorite_view.Rows[0].Cells[2].Value = (name == null) ? "" : name;

            // 通知
            dgv_favorite_view.Rows[0].Cells[3].Value = true;

            // 自動接続
            dgv_favorite_view.Rows[0].Cells[4].Value = "しない";

            // 自動再生
            dgv_favorite_view.Rows[0].Cells[5].Value = false;

            // フォーカスはDateGridViewへ設定
            dgv_favorite_view.Focus();

            // 入力行には非選択色CellColorを設定
            dgv_input.ClearSelection();

            // Cell色表示のために、Cell[0,0]へのセット必要
            dgv_favorite_view.CurrentCell = dgv_favorite_view[0, 0];

            flgInit = false;
        }

        /// <summary>
        /// Lets other code ask whether a favorites window is currently open.
        /// </summary>
        public static bool chkActive()
        {
            return Active;
        }

        // フォーム移動：マウス位置記録
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            // Only a left-button press starts a drag.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePoint = new System.Drawing.Point(e.X, e.Y);
            }
        }

        // フォーム移動
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The control moves with the form, so e stays relative to the original grab point.
                // Example: pressed at (10,5) and moved to (14,3) gives Left +4 and Top −2.
                Left += e.X - mousePoint.X;
                Top += e.Y - mousePoint.Y;
            }
        }

        // panel MouseDownイベント
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        // panel Mouse_moveイベント
        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        // label3 MouseDownイベント
        private void label3_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        // label3 Mouse_moveイベント
        private void label3_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        /// <summary>
        /// The toggle has no effect of its own; the chosen index is read when SET is clicked.
        /// </summary>
        private void cmb_head_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flgInit)
            {
                flgInit = true;

                flgInit = false;
            }
        }

        // フォームShownイベント
        private void FmNoticeList_Shown(object sender, EventArgs e)
        {
            // dgv_favoriteの選択を解除
            dgv_favorite_view.ClearSelection();

            // 制御テーブル入力行には非選択色CellColorを設定
            dgv_input.ClearSelection();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        // フォーム閉じる
        private void FmNoticeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any way of closing, including the system close, marks the window inactive.
            Active = false;
        }

        // SET ボタン押下
        private void btn_set_Click(object sender, EventArgs e)
        {
            // Only IDs starting with "co" are sent, so user-number entries are skipped. The
            // message box number is SelectedIndex + 1, so "[01]" becomes 1.
            foreach (DataGridViewRow row in dgv_favorite_view.SelectedRows)
            {
                if (((string)dgv_favorite_view.Rows[row.Index].Cells["id"].Value).StartsWith("co"))
                {
                    fmMain.setCommunity(
                        cmb_mb.SelectedIndex + 1,
                        (string)dgv_favorite_view.Rows[row.Index].Cells["id"].Value,
                        true
                    );
                    fmMain.msgboxControlProc(cmb_mb.SelectedIndex + 1);
                }
            }
        }

        // CANCEL ボタン押下
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Active = false;
            Close();
        }

        // pnl_bottom MouseDownイベント
        private void pnl_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            // マウス位置記録
            evtMD_FormMove(sender, e);
        }

        // pnl_bottom Mouse_moveイベント
        private void pnl_bottom_MouseMove(object sender, MouseEventArgs e)
        {
            // フォーム下部拡張
            evtMM_FormSizeBottom(sender, e);
        }

        // 下部拡張
        private void evtMM_FormSizeBottom(object sender, MouseEventArgs e)
        {
            // Example: Height 200, pressed at Y 0, moved to Y 30 gives 230; moved to Y −150 would
            // give 50, which is below 80, so Height becomes 80.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if ((Height + (e.Y - mousePoint.Y)) >= FORM_SIZE_MIN_Y)
                {
                    Height += e.Y - mousePoint.Y;
                }
                else
                {
                    Height = FORM_SIZE_MIN_Y;
                }
                formAdjustView();
            }
        }

        // フォームパネルサイズ調整
        private void formAdjustView()
        {
            // 表示領域調整
            panel1.Height = Height - 2;
            // panel1 sits at (1,1), so subtracting 2 leaves a one-pixel form border on every side.
            panel1.Width = Width - 2;

            // 登録リスト高さ調整
            dgv_favorite_view.Height = Height - 60;

            // 表示領域調整（完）
            panel1.Height = Height - 2;
            // Keeps the one-pixel resize strip on the bottom edge. Because it follows the cursor,
            // the next MouseMove delta stays relative to the grab point.
            pnl_bottom.Top = Height - 1;
        }

        // ADD: お気に入り追加
        private void btn_add_Click(object sender, EventArgs e)
        {
            long temp_long;
            // The ID is validated after lowercasing and removing "co"; what remains must parse as
            // a long. "CO1234567" passes as 1234567, while "abc" fails and shows the error.
            string str_id = ((string)dgv_input.Rows[0].Cells[0].EditedFormattedValue).ToLower();
            if (str_id.StartsWith("co"))
            {
                str_id = str_id.Replace("co", "");
            }
            if (!long.TryParse(str_id, out temp_long))
            {
                MessageBox.Show("入力されたデータ(ID)が正しくありません。\n\n　コミュニティID：co1234567\n　　or\n　ユーザーID：1234567\n\n上記の形式で入力してください。", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Struct filled field by field below, then inserted into the list.
            FmMain.ST_Favorite temp;

            // The stored ID is the lowercased input with any "co" prefix kept; the stripped string
            // was only used for the check.
            flgInit = true;

            // 0行目挿入位置
            dgv_favorite_view.Rows.Insert(0);

            // No
            dgv_favorite_view.Rows[0].Cells[0].Value = dgv_favorite_view.Rows.Count.ToString();

            // id
            dgv_favorite_view.Rows[0].Cells[1].Value = ((string)dgv_input.Rows[0].Cells[0].EditedFormattedValue).ToLower();

            // name
            dgv_favorite_view.Rows[0].Cells[2].Value = dgv_input.Rows[0].Cells[1].EditedFormattedValue;

            // notice
            dgv_favorite_view.Rows[0].Cells[3].Value = dgv_input.Rows[0].Cells[2].EditedFormattedValue;

            // connect
            dgv_favorite_view.Rows[0].Cells[4].Value = dgv_input.Rows[0].Cells[3].EditedFormattedValue;

            // play
            dgv_favorite_view.Rows[0].Cells[5].Value = dgv_input.Rows[0].Cells[4].EditedFormattedValue;

            // Applies the notification lock to the new row directly, because CellValueChanged is
            // suppressed while flgInit is true.
            if ((bool)dgv_favorite_view.Rows[0].Cells[3].Value == false)
            {
                dgv_favorite_view.Rows[0].Cells[4].ReadOnly = true;
                dgv_favorite_view.Rows[0].Cells[5].ReadOnly = true;
            }
            else
            {
                dgv_favorite_view.Rows[0].Cells[4].ReadOnly = false;
                dgv_favorite_view.Rows[0].Cells[5].ReadOnly = false;
            }

            // Lowered before the read-back; reading cell values raises no events.
            flgInit = false;

            // メモリ保存用
            temp.id = (dgv_favorite_view.Rows[0].Cells[1].Value == null) ? "" : (string)dgv_favorite_view.Rows[0].Cells[1].Value;
            temp.name = (dgv_favorite_view.Rows[0].Cells[2].Value == null) ? "" : (string)dgv_favorite_view.Rows[0].Cells[2].Value;
            temp.notice = (bool)dgv_favorite_view.Rows[0].Cells[3].Value;

            // Reverse of the mapping in outputFavoriteView; unknown text is stored as 0.
            switch ((string)dgv_favorite_view.Rows[0].Cells[4].Value)
            {
                case "しない": temp.connect = 0; break;
                case "[01]": temp.connect = 1; break;
                case "[02]": temp.connect = 2; break;
                case "[03]": temp.connect = 3; break;
                case "[04]": temp.connect = 4; break;
                case "[05]": temp.connect = 5; break;
                default: temp.connect = 0; break;
            }

            temp.play = (bool)dgv_favorite_view.Rows[0].Cells[5].Value;

            // Inserting at 0 mirrors the grid insert, so row index and list index match for the
            // new entry.
            FmMain.listFavorite.Insert(0, temp);

            // メモリ反映
            FmMain.saveFavoriteList();

            // フォーカスは挿入行へ設定
            dgv_favorite_view.Focus();

            // 入力行の初期値を設定
            dgvInput_Initial();

            // 入力行には非選択色CellColorを設定
            dgv_input.ClearSelection();

            // Cell色表示のために、Cell[0,0]へのセット必要
            dgv_favorite_view.CurrentCell = dgv_favorite_view[0, 0];
        }

        // DEL: お気に入りから削除
        private void btn_del_Click(object sender, EventArgs e)
        {
            // Keeps the Rows.Clear and rebuild below from triggering saves through
            // dgv_favorite_view_CellValueChanged.
            flgInit = true;

            // 選択されていなければ何もしない
            foreach (DataGridViewRow dr in dgv_favorite_view.SelectedRows)
            {
                // Only indexes inside the grid are removed from the list.
                if (0 <= dr.Index && dr.Index < dgv_favorite_view.RowCount)
                {
                    int index = dr.Index;

                    // Removes the list entry at the grid row's index, saves, then rebuilds the
                    // whole grid from the list.
                    FmMain.listFavorite.RemoveAt(index);

                    // メモリ反映
                    FmMain.saveFavoriteList();

                    dgv_favorite_view.Rows.Clear();

                    // 行追加
                    outputFavoriteView();
                    if (0 < dgv_favorite_view.RowCount)
                    {
                        // Reselects the row now at the removed position, or the last row if the
                        // last one was removed. Example: 5 rows, delete index 4, 4 remain, so
                        // index 3 is selected.
                        if (dgv_favorite_view.RowCount <= index)
                        {
                            index = dgv_favorite_view.RowCount - 1;
                        }
                        dgv_favorite_view.Rows[index].Selected = true;
                        dgv_favorite_view.CurrentCell = dgv_favorite_view[0, index];
                    }
                }
            }
            flgInit = false;
        }

        /// <summary>
        /// In the input row, toggling notification (column 2) locks or unlocks connect and play;
        /// nothing is saved until ADD.
        /// </summary>
        private void dgv_input_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!flgInit)
            {
                if (e.ColumnIndex == 2)
                {
                    if ((bool)dgv_input.Rows[0].Cells[2].Value == false)
                    {
                        dgv_input.Rows[0].Cells[3].ReadOnly = true;
                        dgv_input.Rows[0].Cells[4].ReadOnly = true;
                    }
                    else
                    {
                        dgv_input.Rows[0].Cells[3].ReadOnly = false;
                        dgv_input.Rows[0].Cells[4].ReadOnly = false;
                    }
                }
            }
        }

        /// <summary>
        /// 自動接続のリスト：NotSelectableComboBox と同じ行の高さにする
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only combo editing controls are touched, giving the dropdown the same item height as
            // NotSelectableComboBox.
            if (e.Control is ComboBox) ((ComboBox)e.Control).ItemHeight = NotSelectableComboBox.ITEM_HEIGHT;
        }

        /// <summary>
        /// After applying the notification lock, the whole edited row is rebuilt into a struct,
        /// written to listFavorite[e.RowIndex] and saved, so an edit to any column is persisted.
        /// </summary>
        private void dgv_favorite_view_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!flgInit)
            {
                if (e.ColumnIndex == 3)
                {
                    if ((bool)dgv_favorite_view.Rows[e.RowIndex].Cells[3].Value == false)
                    {
                        dgv_favorite_view.Rows[e.RowIndex].Cells[4].ReadOnly = true;
                        dgv_favorite_view.Rows[e.RowIndex].Cells[5].ReadOnly = true;
                    }
                    else
                    {
                        dgv_favorite_view.Rows[e.RowIndex].Cells[4].ReadOnly = false;
                        dgv_favorite_view.Rows[e.RowIndex].Cells[5].ReadOnly = false;
                    }
                }

                // 変数に保存
                FmMain.ST_Favorite temp;
                temp.id = (dgv_favorite_view.Rows[e.RowIndex].Cells[1].Value == null) ? "" : (string)dgv_favorite_view.Rows[e.RowIndex].Cells[1].Value;
                temp.name = (dgv_favorite_view.Rows[e.RowIndex].Cells[2].Value == null) ? "" : (string)dgv_favorite_view.Rows[e.RowIndex].Cells[2].Value;
                temp.notice = (bool)dgv_favorite_view.Rows[e.RowIndex].Cells[3].Value;

                switch ((string)dgv_favorite_view.Rows[e.RowIndex].Cells[4].Value)
                {
                    case "しない": temp.connect = 0; break;
                    case "[01]": temp.connect = 1; break;
                    case "[02]": temp.connect = 2; break;
                    case "[03]": temp.connect = 3; break;
                    case "[04]": temp.connect = 4; break;
                    case "[05]": temp.connect = 5; break;
                    default: temp.connect = 0; break;
                }

                temp.play = (bool)dgv_favorite_view.Rows[e.RowIndex].Cells[5].Value;

                // Depends on grid row e.RowIndex holding the same favorite as that list index.
                FmMain.listFavorite[e.RowIndex] = temp;

                // メモリ反映
                FmMain.saveFavoriteList();
            }
        }

        // MINIMUMボタン押下
        private void btn_minimum_Click(object sender, EventArgs e)
        {
            //最小化する
            WindowState = FormWindowState.Minimized;
            // Called right after minimizing, on the form that is already open.
            Show();
        }
    }
}
