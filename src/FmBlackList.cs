/*
 * Shows the shared hide list held in FmMain.listHide in a grid and lets the user edit it. The
 * constructor fills the grid from the list. ADD reads the single input row and puts the new entry
 * at the top of both the grid and the list. DEL removes the selected entry from the list and
 * rebuilds the grid, and CellValueChanged writes edits back. After each change the list is saved.
 * Grid row i is kept as list entry i, and flgInit stops programmatic grid edits from being written
 * back. The form has no border: dragging the panels moves it, and dragging the bottom strip
 * resizes it.
 */
using System;
using System.Windows.Forms;

namespace NiCommentViewer
{
    public partial class FmBlackList : Form
    {
        /// <summary>
        /// Owning main window. It supplies the colour and opacity settings.
        /// </summary>
        private FmMain fmMain;

        /// <summary>
        /// Smallest form height, in pixels, allowed while the bottom strip is dragged.
        /// </summary>
        private const int FORM_SIZE_MIN_Y = 80;

        /// <summary>
        /// Static, so chkActive can report whether the hide list window is open without holding
        /// an instance. Set on construction and cleared on close.
        /// </summary>
        private static bool Active;

        /// <summary>
        /// Guard flag. While true, the CellValueChanged handler ignores events, so programmatic
        /// edits are not saved back to the list.
        /// </summary>
        private bool flgInit;

        /// <summary>
        /// Cursor position recorded on left mouse down, in the coordinates of the control that
        /// received it. The move and resize handlers measure drag offsets from this point.
        /// </summary>
        private System.Drawing.Point mousePoint;

        public FmBlackList(FmMain fm)
        {
            // Set before InitializeComponent hooks CellValueChanged and the grids are filled, so
            // populating rows does not save anything back.
            flgInit = true;
            Active = true;

            InitializeComponent();

            fmMain = fm;

            // 「最前面に表示」
            TopMost = Properties.Settings.Default.setup_ckb_front;

            // 色・透明度反映
            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            dgv_hide_view.EnableHeadersVisualStyles = false;
            dgv_hide_view.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_hide_view.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_hide_view.AllowUserToResizeRows = false;
            dgv_hide_view.MultiSelect = false;
            dgv_hide_view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 非表示リスト展開
            outputListView();

            // 最初の入力行設定
            dgv_input.Rows.Add();
            // The row has to be added first, because dgvInput_Initial writes to row 0.
            dgvInput_Initial();

            flgInit = false;
        }

        /// <summary>
        /// Resets the single input row; a new entry hides both comments and alerts.
        /// </summary>
        private void dgvInput_Initial()
        {
            dgv_input.Rows[0].Cells[0].Value = "";
            dgv_input.Rows[0].Cells[1].Value = "";
            dgv_input.Rows[0].Cells[2].Value = true;
            dgv_input.Rows[0].Cells[3].Value = true;
        }

        /// <summary>
        /// Fills the grid from FmMain.listHide in list order, so grid row i always stands for
        /// list entry i. "No" counts down.
        /// </summary>
        private void outputListView()
        {
            for (int ii = 0; ii < FmMain.listHide.Count; ii++)
            {
                dgv_hide_view.Rows.Add();
                // With 3 entries, rows 0, 1 and 2 get No 3, 2 and 1.
                dgv_hide_view.Rows[ii].Cells["no"].Value = (FmMain.listHide.Count - ii).ToString();
                dgv_hide_view.Rows[ii].Cells["id"].Value = FmMain.listHide[ii].id;
                dgv_hide_view.Rows[ii].Cells["name"].Value = FmMain.listHide[ii].name;
                dgv_hide_view.Rows[ii].Cells["notice"].Value = FmMain.listHide[ii].notice;
                dgv_hide_view.Rows[ii].Cells["comment"].Value = FmMain.listHide[ii].comment;
            }
        }

        // outputListViewOneからのインスタンスメソッドコール
        private delegate void outputListViewOneCallback(string id, string name);

        /// <summary>
        /// Adds only the display row at the top. The caller inserts the entry into listHide and
        /// saves it.
        /// </summary>
        public void outputListViewOne(string id, string name)
        {
            // Returns without effect once the form's grid has been disposed.
            if (dgv_hide_view.IsDisposed)
            {
                return;
            }
            // When called from another thread, Invoke re-runs this method on the UI thread and
            // waits for it to finish.
            if (dgv_hide_view.InvokeRequired)
            {
                outputListViewOneCallback callback = new outputListViewOneCallback(outputListViewOne);
                Invoke(callback, new object[] { id, name });
                return;
            }

            flgInit = true;

            // 0行目挿入位置
            dgv_hide_view.Rows.Insert(0);
            // The new top row gets the new row count as its No, which continues the countdown. For
            // example, rows numbered 3, 2, 1 gain a top row numbered 4, and the existing rows are
            // not renumbered.
            dgv_hide_view.Rows[0].Cells[0].Value = dgv_hide_view.Rows.Count.ToString();
            dgv_hide_view.Rows[0].Cells[1].Value = (id == null) ? "" : id;
            dgv_hide_view.Rows[0].Cells[2].Value = (name == null) ? "" : name;
            // Both flags default to true here; btn_add_Click then overwrites them with the input
            // row's check boxes.
            dgv_hide_view.Rows[0].Cells[3].Value = true;
            dgv_hide_view.Rows[0].Cells[4].Value = true;

            dgv_input.ClearSelection();
            dgv_hide_view.CurrentCell = dgv_hide_view[0, 0];

            flgInit = false;
        }

        public static bool chkActive()
        {
            return Active;
        }

        // フォーム移動：マウス位置記録
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            // Bitwise test, so the check still passes when other buttons are held together with
            // the left button.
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
                // Pressed at (10,5) with a move event at (14,5) gives Left += 4. The form moves
                // under the cursor, so the cursor's offset within the control returns to
                // mousePoint and each event applies only the new movement.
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

        // フォームShownイベント
        private void FmBlackList_Shown(object sender, EventArgs e)
        {
            dgv_hide_view.ClearSelection();
            dgv_input.ClearSelection();
        }

        // フォーム閉じる
        private void FmBlackList_FormClosed(object sender, FormClosedEventArgs e)
        {
            Active = false;
        }

        // CANCEL ボタン押下
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Active = false;
            Close();
        }

        // MINIMUMボタン押下
        private void btn_minimum_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            Show();
        }

        // pnl_bottom MouseDownイベント
        private void pnl_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }

        // pnl_bottom Mouse_moveイベント：フォーム下部拡張
        private void pnl_bottom_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Height 100, mousePoint.Y 0 and e.Y -30 give 70, which is below 80, so Height is
                // clamped to 80.
                if ((Height + (e.Y - mousePoint.Y)) >= FORM_SIZE_MIN_Y)
                {
                    Height += e.Y - mousePoint.Y;
                }
                else
                {
                    Height = FORM_SIZE_MIN_Y;
                }
                // Child controls are resized by hand. panel1 starts at y=1 and leaves a 1px margin
                // at each end, the grid starts at y=56 and ends 4px above the bottom, and the 1px
                // strip follows the bottom edge.
                panel1.Height = Height - 2;
                dgv_hide_view.Height = Height - 60;
                pnl_bottom.Top = Height - 1;
            }
        }

        // ADD: 非表示リスト追加
        private void btn_add_Click(object sender, EventArgs e)
        {
            // EditedFormattedValue also picks up text still being edited in the cell. Only the ID
            // is trimmed, and an empty ID is rejected.
            string str_id = ((string)dgv_input.Rows[0].Cells[0].EditedFormattedValue).Trim();
            if (str_id == "")
            {
                MessageBox.Show("入力されたデータ(ID)が正しくありません。\n\n　ユーザーID または コミュニティID を入力してください。", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FmMain.ST_Hide temp;
            temp.id = str_id;
            temp.name = (string)dgv_input.Rows[0].Cells[1].EditedFormattedValue;
            temp.notice = (bool)dgv_input.Rows[0].Cells[2].EditedFormattedValue;
            temp.comment = (bool)dgv_input.Rows[0].Cells[3].EditedFormattedValue;

            // The check boxes are written under flgInit because listHide has no entry for this row
            // yet. A save here would overwrite the old first entry, or index an empty list.
            outputListViewOne(temp.id, temp.name);
            flgInit = true;
            dgv_hide_view.Rows[0].Cells[3].Value = temp.notice;
            dgv_hide_view.Rows[0].Cells[4].Value = temp.comment;
            flgInit = false;

            // Inserted at index 0, matching the new top grid row. There is no duplicate-ID check,
            // so the same ID can be added twice.
            FmMain.listHide.Insert(0, temp);
            FmMain.saveHideList();

            dgvInput_Initial();
            dgv_input.ClearSelection();
        }

        // DEL: 非表示リストから削除
        private void btn_del_Click(object sender, EventArgs e)
        {
            flgInit = true;

            // MultiSelect is false, so at most one row is selected.
            foreach (DataGridViewRow dr in dgv_hide_view.SelectedRows)
            {
                int index = dr.Index;

                // The grid row index is also the list index.
                FmMain.listHide.RemoveAt(index);
                FmMain.saveHideList();

                dgv_hide_view.Rows.Clear();
                outputListView();
                if (0 < dgv_hide_view.RowCount)
                {
                    // Keeps the selection in range: deleting the last of 3 rows (index 2) leaves 2
                    // rows, so row 1 is selected instead.
                    if (dgv_hide_view.RowCount <= index)
                    {
                        index = dgv_hide_view.RowCount - 1;
                    }
                    dgv_hide_view.Rows[index].Selected = true;
                    dgv_hide_view.CurrentCell = dgv_hide_view[0, index];
                }
            }
            flgInit = false;
        }

        // 名前・通知・コメントの変更を保存
        private void dgv_hide_view_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header, which has no list entry.
            if (!flgInit && e.RowIndex >= 0)
            {
                FmMain.ST_Hide temp;
                // The ID comes from the list rather than the grid because the id column is
                // read-only.
                temp.id = FmMain.listHide[e.RowIndex].id;
                temp.name = (dgv_hide_view.Rows[e.RowIndex].Cells[2].Value == null) ? "" : (string)dgv_hide_view.Rows[e.RowIndex].Cells[2].Value;
                // The casts expect both check-box cells to hold bool values, as outputListView and
                // outputListViewOne set them.
                temp.notice = (bool)dgv_hide_view.Rows[e.RowIndex].Cells[3].Value;
                temp.comment = (bool)dgv_hide_view.Rows[e.RowIndex].Cells[4].Value;

                FmMain.listHide[e.RowIndex] = temp;
                FmMain.saveHideList();
            }
        }

        // チェックボックスの変更をすぐに確定する
        private void dgv_hide_view_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check-box click would otherwise stay uncommitted until the cell loses focus.
            // Committing at once raises CellValueChanged, so the change is saved on the click.
            if (dgv_hide_view.CurrentCell is DataGridViewCheckBoxCell)
            {
                dgv_hide_view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
    }
}
