/*
 * Shows and edits two fixed-handle lists that FmMain keeps in static lists: listKotehan for mode 0
 * and listKotehan184 for mode 1. Grid row i always mirrors list index i. Each add, delete, edit or
 * clear writes the list first, then calls FmMain.saveKotehanList, then tells the main form through
 * outputMainView_DGV_KotehanChange. The flgInit flag is raised whenever code fills the grid, so
 * the CellValueChanged handler writes back only edits made by the user. The form has no border:
 * panel1 and label3 drag it, and the one-pixel pnl_bottom strip resizes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NiCommentViewer
{
    public class FmKotehanList : Form
    {
        //--- メインフォーム
        private FmMain fmMain;
        /// <summary>
        /// Lowest height, in pixels, that dragging the bottom edge can give the form.
        /// </summary>
        private const int FORM_SIZE_MIN_Y = 80;

        /// <summary>
        /// Static, so it can be read through chkActive without an instance. It is set true by the
        /// constructor and false when the form closes.
        /// </summary>
        private static bool Active;   // 属性参照格納

        /// <summary>
        /// While true, cmb_mode changes and grid cell changes are ignored. This stops rows that
        /// code fills in from being written back into the lists.
        /// </summary>
        private bool flgInit;           // 初期化処理中フラグ

        /// <summary>
        /// These values equal the cmb_mode item indexes: "通常" is 0 and "184" is 1.
        /// </summary>
        public const int VIEW_MODE_KOTEHAN = 0;//--- コテハン
        public const int VIEW_MODE_KOTEHAN184 = 1;//--- コテハン184

        /// <summary>
        /// Grab point in the coordinates of whichever control received MouseDown.
        /// </summary>
        private Point mousePoint;       // フォーム移動用

        #region コントロールイベント

        // フォーム移動・左クリック
        private void evtMD_FormMove(object sender, MouseEventArgs e)
        {
            // 右クリックを判定し、フォームの移動を行わない
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Because the point is relative to the pressed control, and that control moves
                // with the form, the offset stays valid during the whole drag.
                mousePoint = new Point(e.X, e.Y);
            }
        }

        // フォーム移動・左クリック・移動
        private void evtMM_FormMove(object sender, MouseEventArgs e)
        {
            // 右クリックを判定し、フォームの移動を行わない
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The control moves with the form, so e.X minus the grab point is only the new
                // movement since the last event. For example, a grab at x=10 and a move to x=15
                // shift the form 5 pixels right.
                Left += e.X - mousePoint.X;
                Top += e.Y - mousePoint.Y;
            }
        }

        // フォーム移動・左クリック
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            // panel1 and label3 both forward to the same handlers, so dragging either one moves
            // the form.
            evtMD_FormMove(sender, e);
        }
        // フォーム移動・左クリック・移動
        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }
        // フォーム移動・左クリック
        private void label3_MouseDown(object sender, MouseEventArgs e)
        {
            evtMD_FormMove(sender, e);
        }
        // フォーム移動・左クリック・移動
        private void label3_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormMove(sender, e);
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FmKotehanList(FmMain fm)
        {
            // Raised before InitializeComponent, so that setting cmb_mode.SelectedIndex below does
            // not trigger a second rebuild through cmb_head_SelectedIndexChanged.
            flgInit = true;//初期化フラグ
            Active = true;//この画面可否
            // コンポーネントの初期化
            InitializeComponent();//このフォームのコンポーネント
            // フォームの設定
            fmMain = fm;//メインフォーム

            //新規
            TopMost = Properties.Settings.Default.setup_ckb_front;
            // モード コンボボックス
            cmb_mode.SelectedIndex = 0;//コテハン

            //フォーム色、フォーム透明度
            fmMain.cngFmColor(this, false);
            fmMain.cngFmOpacity(this, false);

            // コテハン リスト設定
            dgv_kotehan_view.EnableHeadersVisualStyles = false;
            dgv_kotehan_view.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_kotehan_view.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv_kotehan_view.AllowUserToResizeRows = false; //ユーザによる行の変更不可
            // With single selection, btn_del_Click sees at most one selected row.
            dgv_kotehan_view.MultiSelect = false; //複数行選択不可
            dgv_kotehan_view.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //行を選択

            // コテハン データ取得および表示
            outputKotehanView( cmb_mode.SelectedIndex );

            // コテハン 入力DGV
            dgv_input.Rows.Add();
            // dgv_input does not let the user add rows, so this single row must be added by code
            // before dgvInput_Initial can write to row 0.
            dgvInput_Initial();

            flgInit = false;
        }

        // コテハン 入力DGV初期化
        private void dgvInput_Initial()
        {
            // Row 0 of the input grid holds ID, handle and time in that order. It is blanked again
            // after each add.
            dgv_input.Rows[0].Cells[0].Value = "";//ID
            dgv_input.Rows[0].Cells[1].Value = "";//コテハン
            dgv_input.Rows[0].Cells[2].Value = "";//日時
        }

        // コテハン一覧を格納・表示
        private void outputKotehanView( int mode )
        {
            // Rebuilds the whole grid from the list chosen by mode. Every caller raises flgInit
            // first, so the cell writes below are not saved back. Any mode other than 0 or 1
            // leaves the grid empty.
            dgv_kotehan_view.Rows.Clear();//行削除

            int viewrow = 0;//表示行番

            switch (mode)
            {
                //--- 通常
                case VIEW_MODE_KOTEHAN:

                    // The No column counts down from the list length. With 3 entries, rows 0, 1
                    // and 2 show 3, 2 and 1, so the newest entry at index 0 gets the highest
                    // number.
                    for (int i = 0; i < FmMain.listKotehan.Count; i++)
                    {
                        // 行追加
                        dgv_kotehan_view.Rows.Add();
                        //データを最下位にあふれた場合、一番下へ追加
                        dgv_kotehan_view.Rows[viewrow].Cells["no"].Value = (FmMain.listKotehan.Count - i).ToString();//番号
                        dgv_kotehan_view.Rows[viewrow].Cells["id"].Value = FmMain.listKotehan[i].id;//ID
                        dgv_kotehan_view.Rows[viewrow].Cells["kotehan"].Value = FmMain.listKotehan[i].kotehan;//コテハン
                        dgv_kotehan_view.Rows[viewrow].Cells["set_time"].Value = FmMain.listKotehan[i].set_time;//現在時刻
                        viewrow++;
                    }

                    break;

                //--- 184
                case VIEW_MODE_KOTEHAN184:

                    // Same numbering as mode 0, but read from listKotehan184.
                    for (int i = 0; i < FmMain.listKotehan184.Count; i++)
                    {
                        // 行追加
                        dgv_kotehan_view.Rows.Add();
                        //データを最下位にあふれた場合、一番下へ追加
                        dgv_kotehan_view.Rows[viewrow].Cells["no"].Value = (FmMain.listKotehan184.Count - i).ToString();//番号
                        dgv_kotehan_view.Rows[viewrow].Cells["id"].Value = FmMain.listKotehan184[i].id;//ID
                        dgv_kotehan_view.Rows[viewrow].Cells["kotehan"].Value = FmMain.listKotehan184[i].kotehan;//コテハン
                        dgv_kotehan_view.Rows[viewrow].Cells["set_time"].Value = FmMain.listKotehan184[i].set_time;//現在時刻
                        viewrow++;
                    }

                    break;
            }
            
        }

        // コテハン一覧を格納・表示(追加)
        private delegate void outputKotehanViewOneCallback(int mode, string id, string kotehan, string set_time);
        /// <summary>
        /// Adds one row at the top of the grid for mode. It changes the grid only, not FmMain's
        /// lists. If called from another thread, it re-runs itself on the UI thread through Invoke.
        /// </summary>
        public void outputKotehanViewOne(int mode, string id, string kotehan, string set_time)
        {
            //--- 破棄済みの場合、処理しない
            if (dgv_kotehan_view.IsDisposed)
            {
                return;
            }

            // 別スレッドの場合の対策
            if (dgv_kotehan_view.InvokeRequired)
            {
                //--- コールバック関数セット
                var OutputProc = new outputKotehanViewOneCallback(outputKotehanViewOne);
                //--- コールバック呼出し
                Invoke(OutputProc, new object[] { mode, id, kotehan, set_time });
                // Invoke has already run the whole method on the UI thread, so this call must stop
                // here and not repeat the work.
                return;
            }

            // Guards the cell writes below, so the CellValueChanged handler does not copy them
            // into the list.
            flgInit = true;

            //--- 表示中のモードの場合
            if (mode == cmb_mode.SelectedIndex)
            {
                    // The number is the row count after the insert. With 5 rows already shown, the
                    // new top row gets 6, which matches the countdown numbering.
                    dgv_kotehan_view.Rows.Insert( 0 );//1行目に挿入
                    dgv_kotehan_view.Rows[0].Cells[0].Value = dgv_kotehan_view.Rows.Count.ToString();//番号
                    dgv_kotehan_view.Rows[0].Cells[1].Value = (id == null) ? "" : id ;//ID
                    dgv_kotehan_view.Rows[0].Cells[2].Value = (kotehan == null) ? "" : kotehan ;//コテハン
                    dgv_kotehan_view.Rows[0].Cells[3].Value = (set_time == null) ? "" : set_time ;//現在時刻

                    dgv_kotehan_view.Focus();//リストにフォーカス
                    dgv_input.ClearSelection();//入力欄の選択クリア
                    dgv_kotehan_view.CurrentCell = dgv_kotehan_view[0, 0];//リストの1行目を選択状態

                    // Runs only when mode is the mode on screen. An update for the hidden mode
                    // changes nothing here and sends no notice.
                    fmMain.outputMainView_DGV_KotehanChange( id, kotehan);
            }

            flgInit = false;

        }

        // コテハン一覧を格納・表示(枠に表示して追加)
        private delegate void outputKotehanViewOWCallback(int mode, int no, string id, string kotehan, string set_time);
        public void outputKotehanViewOW(int mode, int no, string id, string kotehan, string set_time)
        {
            //--- 破棄済みの場合、処理しない
            if (dgv_kotehan_view.IsDisposed)
            {
                return;
            }

            // 別スレッドの場合の対策
            if (dgv_kotehan_view.InvokeRequired)
            {
                //--- コールバック関数セット
                var OutputProc = new outputKotehanViewOWCallback(outputKotehanViewOW);
                //--- コールバック呼出し
                Invoke(OutputProc, new object[] { mode, no, id, kotehan, set_time });
                return;
            }

            flgInit = true;

            //--- 表示中のモードの場合
            if (mode == cmb_mode.SelectedIndex)
            {
                    // Overwrites an existing row instead of inserting one. The number Count - no
                    // is the same one outputKotehanView gives. For example, 5 rows and no = 1 give
                    // 4.
                    dgv_kotehan_view.Rows[no].Cells[0].Value = (dgv_kotehan_view.Rows.Count - no).ToString();//番号
                    dgv_kotehan_view.Rows[no].Cells[1].Value = (id == null) ? "" : id ;//ID
                    dgv_kotehan_view.Rows[no].Cells[2].Value = (kotehan == null) ? "" : kotehan ;//コテハン
                    dgv_kotehan_view.Rows[no].Cells[3].Value = (set_time == null) ? "" : set_time ;//現在時刻

                    dgv_kotehan_view.Focus();//リストにフォーカス
                    dgv_input.ClearSelection();//入力欄の選択クリア
                    // no must be a valid row index. Rows.Count minus no is used for the number,
                    // and column 0 of that row is made current.
                    dgv_kotehan_view.CurrentCell = dgv_kotehan_view[0, no];//リストの該当行を選択状態

                    fmMain.outputMainView_DGV_KotehanChange( id, kotehan);
            }

            flgInit = false;

        }

        //この画面開可否
        public static bool chkActive()
        { return Active;}

        //モード選択
        private void cmb_head_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the change raised during construction. It also holds the flag during the
            // rebuild, so the refilled cells are not saved back.
            if (!flgInit)
            {
                flgInit = true;
                outputKotehanView( cmb_mode.SelectedIndex );
                flgInit = false;
            }
        }

        //画面表示後に実行
        private void FmKotehanList_Shown(object sender, EventArgs e)
        {
            // Clears the row that the grid selects by default once the form is shown.
            dgv_kotehan_view.ClearSelection();//リスト選択クリア
            dgv_input.ClearSelection();//入力欄の選択クリア
        }

        //OKボタン
        private void btn_ok_Click(object sender, EventArgs e)
        {
            //---コテハンフォーム終了
            Close();
        }

        //フォーム閉じる
        private void FmKotehanList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing by any route marks the form as no longer open.
            Active = false;//この画面可
        }

        //Cancelボタン
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Also cleared here before Close; FormClosed clears it again.
            Active = false;//この画面可

            //---コテハンフォーム終了
            Close();
        }
        #endregion

        #region フォームサイズ変更
        //下部パネル・左クリック
        private void pnl_bottom_MouseDown(object sender, MouseEventArgs e)
        {
            // The bottom strip reuses the move handler only to record the grab point. Its
            // MouseMove resizes the form instead of moving it.
            evtMD_FormMove(sender, e);
        }

        //下部パネル・左クリック・移動
        private void pnl_bottom_MouseMove(object sender, MouseEventArgs e)
        {
            evtMM_FormSizeBottom(sender, e);
        }

        //フォームサイズ変更 下部
        private void evtMM_FormSizeBottom(object sender, MouseEventArgs e)
        {
            // 右クリックを判定し、フォームの移動を行わない
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Heights below the minimum snap to it. For example, a height of 100 with a drag
                // of -30 gives 70, which is less than 80, so the height becomes 80.
                if (Height + e.Y - mousePoint.Y >= FORM_SIZE_MIN_Y )
                {//最低サイズ以上の場合
                    Height += e.Y - mousePoint.Y;//拡張
                }
                else
                {//最低サイズ未満の場合
                    Height = FORM_SIZE_MIN_Y;//最小化
                }

                //大きさをそろえる
                formAdjustView();
            }
        }

        //フォームビュー調整(大きさをそろえる)
        private void formAdjustView()
        {
            // panel1 sits at (1,1) and leaves a one-pixel border on each side. The list loses 60
            // pixels to the top area, so a height of 200 gives a list of 140, matching the
            // designer size.
            panel1.Height = this.Height - 2;//容器
            panel1.Width = this.Width - 2;
            dgv_kotehan_view.Height = this.Height - 40 - 20;//リスト表示欄

            panel1.Height = this.Height - 2 ;
            // The strip moves to the new bottom edge. The next MouseMove is then measured from the
            // moved strip, so each event adds only fresh movement.
            pnl_bottom.Top = this.Height - 1 ;
        }

        //追加
        private void btn_add_Click(object sender, EventArgs e)
        {
            // A new entry built from the input row, inserted at index 0 of both the grid and the
            // chosen list, so that row 0 and list index 0 stay aligned.
            FmMain.ST_Kotehan workST;
            workST = new FmMain.ST_Kotehan();

            //よそで処理確認
            flgInit = true;

            //リストの1行目に挿入
            dgv_kotehan_view.Rows.Insert(0);

            //番号
            DataGridViewCell workcell = dgv_kotehan_view.Rows[0].Cells[0];
            // The count is taken after the insert, so the new top row carries the highest number.
            int workcount = dgv_kotehan_view.Rows.Count;
            workcell.Value = workcount.ToString();

            //ID
            dgv_kotehan_view.Rows[0].Cells[1].Value = dgv_input.Rows[0].Cells[0].EditedFormattedValue;
            //コテハン
            dgv_kotehan_view.Rows[0].Cells[2].Value = dgv_input.Rows[0].Cells[1].EditedFormattedValue;
            //日時
            dgv_kotehan_view.Rows[0].Cells[3].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

            // Lowered before the list is updated. The cell writes above happened while the guard
            // was up, so they were not saved.
            flgInit = false;

            //リスト格納
            workST.id = ( dgv_kotehan_view.Rows[0].Cells[1].Value == null ) ? "" : (string)dgv_kotehan_view.Rows[0].Cells[1].Value ;//ID
            workST.kotehan = ( dgv_kotehan_view.Rows[0].Cells[2].Value == null ) ? "" : (string)dgv_kotehan_view.Rows[0].Cells[2].Value ;//コテハン
            workST.set_time = ( dgv_kotehan_view.Rows[0].Cells[3].Value == null ) ? "" : (string)dgv_kotehan_view.Rows[0].Cells[3].Value ;//日付時刻
            
            // The entry goes into the list of the mode on screen and is saved at once.
            switch ( cmb_mode.SelectedIndex )
            {
                //--- 通常
                case VIEW_MODE_KOTEHAN:
                    FmMain.listKotehan.Insert(0, workST );
                    FmMain.saveKotehanList();//コテハン保存
                    break;

                //--- 184
                case VIEW_MODE_KOTEHAN184:
                    FmMain.listKotehan184.Insert(0, workST );
                    FmMain.saveKotehanList();//コテハン保存
                    break;
            }

            dgv_kotehan_view.Focus();//リストにフォーカス
            dgvInput_Initial();//入力欄初期化
            dgv_input.ClearSelection();//入力欄の選択クリア
            dgv_kotehan_view.CurrentCell = dgv_kotehan_view[0, 0];//リストの1行目を選択状態

            // Tells the main view about the new ID and handle.
            fmMain.outputMainView_DGV_KotehanChange( workST.id, workST.kotehan);
        }

        //削除
        private void btn_del_Click(object sender, EventArgs e)
        {
            //よそで処理確認
            flgInit = true;

            // Stays "" when no row is selected. In that case the main view is still notified, with
            // an empty ID.
            string userno = "";

            //選択行の削除
            foreach (DataGridViewRow workrow in dgv_kotehan_view.SelectedRows)
            {
                // The row index is also the list index, because the grid mirrors the list row for
                // row.
                if ( workrow.Index >= 0 && workrow.Index < dgv_kotehan_view.RowCount )
                {//0以上で最終行以下
                    int workint = workrow.Index;

                    switch ( cmb_mode.SelectedIndex )
                    {
                        //--- 通常
                        case VIEW_MODE_KOTEHAN:
                            userno = FmMain.listKotehan[workint].id;
                            FmMain.listKotehan.RemoveAt( workint );//削除
                            break;

                        //--- 184
                        case VIEW_MODE_KOTEHAN184:
                            userno = FmMain.listKotehan184[workint].id;
                            FmMain.listKotehan184.RemoveAt( workint );//削除
                            break;
                    }

                    FmMain.saveKotehanList();//コテハン保存

                    // The list has been saved, so the grid is rebuilt from it rather than having
                    // one row removed.
                    dgv_kotehan_view.Rows.Clear();

                    //リスト更新
                    outputKotehanView(cmb_mode.SelectedIndex);

                    if ( dgv_kotehan_view.RowCount > 0 )
                    {
                        // Keeps the selection at the same position, or on the last row if it fell
                        // off the end. For example, deleting index 2 of 3 leaves 2 rows, so index
                        // 1 is selected.
                        if ( dgv_kotehan_view.RowCount <= workint )
                        {
                            workint = dgv_kotehan_view.RowCount - 1;
                        }
                        dgv_kotehan_view.Rows[ workint ].Selected = true;//選択状態
                        dgv_kotehan_view.CurrentCell = dgv_kotehan_view[0, workint];//リストの該当行を選択状態                        
                    }
                }
            }
            // Sends the removed ID with an empty handle.
            fmMain.outputMainView_DGV_KotehanChange( userno,"");

            flgInit = false;
            //よそで処理解除
        }

        //入力欄変更
        private void dgv_input_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (flgInit)
            {//初期化処理中

            }
        }

        //リスト編集
        private void dgv_favorite_view_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only user edits reach this branch. Only the handle column is editable, because No,
            // ID and time are read-only. The whole row is copied over list[e.RowIndex] and saved.
            if (!flgInit)
            {
                FmMain.ST_Kotehan workST;
                workST = new FmMain.ST_Kotehan();

                //変更された行のリスト格納
                workST.id = ( dgv_kotehan_view.Rows[e.RowIndex].Cells[1].Value == null ) ? "" : (string)dgv_kotehan_view.Rows[e.RowIndex].Cells[1].Value ;//ID
                workST.kotehan = ( dgv_kotehan_view.Rows[e.RowIndex].Cells[2].Value == null ) ? "" : (string)dgv_kotehan_view.Rows[e.RowIndex].Cells[2].Value ;//コテハン
                workST.set_time = ( dgv_kotehan_view.Rows[e.RowIndex].Cells[3].Value == null ) ? "" : (string)dgv_kotehan_view.Rows[e.RowIndex].Cells[3].Value ;//日付時刻

                switch ( cmb_mode.SelectedIndex )
                {
                    //--- 通常
                    case VIEW_MODE_KOTEHAN:
                        // Assumes e.RowIndex is also a valid index in the list shown.
                        FmMain.listKotehan[ e.RowIndex ] = workST;
                        FmMain.saveKotehanList();//リスト保存
                        break;

                    //--- 184
                    case VIEW_MODE_KOTEHAN184:
                        FmMain.listKotehan184[ e.RowIndex ] = workST;
                        FmMain.saveKotehanList();//リスト保存
                        break;
                }

                fmMain.outputMainView_DGV_KotehanChange( workST.id, workST.kotehan);
            }
        }
		
		 //最小化
        private void tsm_minmun_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;//最小化
            this.Show();
        }
		
		
		private void tsm_allclr_Click(object sender, EventArgs e)
        {
            // Clears the normal list and saves it. The grid is emptied only if the normal list is
            // the one shown.
            FmMain.listKotehan = new List<FmMain.ST_Kotehan>();
			FmMain.saveKotehanList();//リスト保存
			switch ( cmb_mode.SelectedIndex )
                    {
                        //--- 通常
                        case VIEW_MODE_KOTEHAN:
                        dgv_kotehan_view.Rows.Clear();//行削除
                         break;
                    }
	    }
        private void tsm_allclr_184_Click(object sender, EventArgs e)
        {
            // Clears the 184 list and saves it. The grid is emptied only if the 184 list is the
            // one shown.
            FmMain.listKotehan184 = new List<FmMain.ST_Kotehan>();
			FmMain.saveKotehanList();//リスト保存
			switch ( cmb_mode.SelectedIndex )
                    {
                        //--- 184
                        case VIEW_MODE_KOTEHAN184:
                        dgv_kotehan_view.Rows.Clear();//行削除
                         break;
                    }
	    }
        private void tsm_clean_184_Click(object sender, EventArgs e)
        {
			DateTime LastTime;
            // Removes 184 entries whose set_time is more than 7 days old. DateTime.Parse throws on
            // text it cannot read as a date.
            for (int i = 0; i < FmMain.listKotehan184.Count; i++)
            {
                //--- 問題データ作成
                LastTime = DateTime.Parse( FmMain.listKotehan184[ i ].set_time );
                if ( DateTime.Now - LastTime > new TimeSpan( 7 , 0 , 0 , 0 ) )
                {//1週間たっていたら削除
					// When the 184 list is on screen, its grid row is removed at the same index so
					// rows and list stay aligned.
					FmMain.listKotehan184.RemoveAt( i );
					switch ( cmb_mode.SelectedIndex )
                    {
                        //--- 184
                        case VIEW_MODE_KOTEHAN184:
                        dgv_kotehan_view.Rows.RemoveAt( i );
                         break;
                    }
                    // Removal shifts later entries down by one. For example, after removing index
                    // 1, i drops back to 0 and the loop's next check reads the entry that was at
                    // index 2.
                    i--;//削除した位置を再確認
                }
			}
			FmMain.saveKotehanList();//リスト保存
					switch ( cmb_mode.SelectedIndex )
                    {
                        //--- 184
                        case VIEW_MODE_KOTEHAN184:

                    // Renumbers the rows that remain, using the same countdown as
                    // outputKotehanView. With 3 entries left, the rows show 3, 2 and 1.
                    for (int i = 0; i < FmMain.listKotehan184.Count; i++)
                    {
                        //データを最下位にあふれた場合、一番下へ追加
                        dgv_kotehan_view.Rows[i].Cells["no"].Value = (FmMain.listKotehan184.Count - i).ToString();//番号 再表示
                    }
                    break;
						}
                         
			}

        //最小化ボタン
        private void btn_minimum_Click(object sender, EventArgs e)
        {
            // Minimizes the borderless form, which has no title bar button of its own.
            WindowState = FormWindowState.Minimized;//最小化
            this.Show();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NiCommentViewer.FmKotehanList));
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btn_cancel = new NiCommentViewer.NotSelectableButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsm_allclr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_allclr_184 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_clean_184 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_mode = new NiCommentViewer.NotSelectableComboBox();
            this.btn_add = new NiCommentViewer.NotSelectableButton();
            this.btn_del = new NiCommentViewer.NotSelectableButton();
            this.btn_minimum = new NiCommentViewer.NotSelectableButton();
            this.dgv_kotehan_view = new System.Windows.Forms.DataGridView();
            this.no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kotehan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.set_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.dgv_input = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_input = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kotehan_view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_input)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(8, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "Kotehan";
            this.toolTip.SetToolTip(this.label3, "固定ハンドル名 リスト");
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDown);
            this.label3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label3_MouseMove);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_cancel.ContextMenuStrip = this.contextMenuStrip1;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.Location = new System.Drawing.Point(369, 3);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(26, 22);
            this.btn_cancel.TabIndex = 25;
            this.btn_cancel.TabStop = false;
            this.btn_cancel.Text = "×";
            this.toolTip.SetToolTip(this.btn_cancel, "右クリックでメニュー表示");
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_allclr,this.tsm_allclr_184,this.tsm_clean_184});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(172, 70);
            this.toolTip.SetToolTip(this.contextMenuStrip1, "右クリックでメニュー表示");
            // 
            // tsm_allclr
            // 
            this.tsm_allclr.Name = "tsm_allclr";
            this.tsm_allclr.Size = new System.Drawing.Size(171, 22);
            this.tsm_allclr.Text = "全消去[通常]";
            this.tsm_allclr.Click += new System.EventHandler(this.tsm_allclr_Click);
            // 
            // tsm_allclr_184
            // 
            this.tsm_allclr_184.Name = "tsm_allclr_184";
            this.tsm_allclr_184.Size = new System.Drawing.Size(171, 22);
            this.tsm_allclr_184.Text = "全消去[184]";
            this.tsm_allclr_184.Click += new System.EventHandler(this.tsm_allclr_184_Click);
            // 
            // tsm_clean_184
            // 
            this.tsm_clean_184.Name = "tsm_clean_184";
            this.tsm_clean_184.Size = new System.Drawing.Size(171, 22);
            this.tsm_clean_184.Text = "期限切れ消去[184]";
            this.tsm_clean_184.Click += new System.EventHandler(this.tsm_clean_184_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 198);
            this.panel1.TabIndex = 19;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            // 
            // cmb_mode
            // 
            this.cmb_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_mode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mode.FormattingEnabled = true;
            this.cmb_mode.Items.AddRange(new object[] {
            "通常",
            "184"});
            this.cmb_mode.Location = new System.Drawing.Point(89, 12);
            this.cmb_mode.Name = "cmb_mode";
            this.cmb_mode.Size = new System.Drawing.Size(60, 20);
            this.cmb_mode.TabIndex = 24;
            this.cmb_mode.TabStop = false;
            this.toolTip.SetToolTip(this.cmb_mode, "コテハン選択");
            this.cmb_mode.SelectedIndexChanged += new System.EventHandler(this.cmb_head_SelectedIndexChanged);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_add.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_add.Location = new System.Drawing.Point(240, 6);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(44, 26);
            this.btn_add.TabIndex = 29;
            this.btn_add.TabStop = false;
            this.btn_add.Text = "ADD";
            this.toolTip.SetToolTip(this.btn_add, "入力データをコテハンに追加");
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_del
            // 
            this.btn_del.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_del.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_del.Location = new System.Drawing.Point(288, 6);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(42, 26);
            this.btn_del.TabIndex = 29;
            this.btn_del.TabStop = false;
            this.btn_del.Text = "DEL";
            this.toolTip.SetToolTip(this.btn_del, "選択 ID をコテハンから削除");
            this.btn_del.UseVisualStyleBackColor = false;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_minimum
            // 
            this.btn_minimum.BackColor = System.Drawing.Color.SteelBlue;
            this.btn_minimum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_minimum.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_minimum.ForeColor = System.Drawing.Color.AliceBlue;
            this.btn_minimum.Location = new System.Drawing.Point(340, 3);
            this.btn_minimum.Name = "btn_minimum";
            this.btn_minimum.Size = new System.Drawing.Size(26, 22);
            this.btn_minimum.TabIndex = 31;
            this.btn_minimum.TabStop = false;
            this.btn_minimum.Text = "－";
            this.toolTip.SetToolTip(this.btn_minimum, "最小化");
            this.btn_minimum.UseVisualStyleBackColor = false;
            this.btn_minimum.Click += new System.EventHandler(this.btn_minimum_Click);
            // 
            // dgv_kotehan_view
            // 
            this.dgv_kotehan_view.AllowUserToAddRows = false;
            this.dgv_kotehan_view.AllowUserToDeleteRows = false;
            this.dgv_kotehan_view.AllowUserToOrderColumns = true;
            this.dgv_kotehan_view.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_kotehan_view.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_kotehan_view.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_kotehan_view.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.no,
            this.id,
            this.kotehan,
            this.set_time});
            this.dgv_kotehan_view.Location = new System.Drawing.Point(4, 56);
            this.dgv_kotehan_view.Name = "dgv_kotehan_view";
            this.dgv_kotehan_view.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_kotehan_view.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_kotehan_view.RowHeadersWidth = 20;
            this.dgv_kotehan_view.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_kotehan_view.RowTemplate.Height = 21;
            this.dgv_kotehan_view.Size = new System.Drawing.Size(392, 140);
            this.dgv_kotehan_view.TabIndex = 0;
            this.dgv_kotehan_view.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_favorite_view_CellValueChanged);
            // 
            // no
            // 
            this.no.FillWeight = 40F;
            this.no.HeaderText = "No";
            this.no.Name = "no";
            this.no.ReadOnly = true;
            this.no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.no.Width = 40;
            // 
            // id
            // 
            this.id.FillWeight = 66F;
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id.ToolTipText = "ユーザ番号";
            this.id.Width = 66;
            // 
            // kotehan
            // 
            this.kotehan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.kotehan.FillWeight = 138F;
            this.kotehan.HeaderText = "固定ハンドル名";
            this.kotehan.Name = "kotehan";
            this.kotehan.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kotehan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // set_time
            // 
            this.set_time.FillWeight = 110F;
            this.set_time.HeaderText = "登録日時";
            this.set_time.Name = "set_time";
            this.set_time.ReadOnly = true;
            this.set_time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.set_time.Width = 110;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 199);
            this.pnl_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(400, 1);
            this.pnl_bottom.TabIndex = 28;
            this.pnl_bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseDown);
            this.pnl_bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_bottom_MouseMove);
            // 
            // dgv_input
            // 
            this.dgv_input.AllowUserToAddRows = false;
            this.dgv_input.AllowUserToDeleteRows = false;
            this.dgv_input.AllowUserToOrderColumns = true;
            this.dgv_input.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_input.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_input.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_input.ColumnHeadersVisible = false;
            this.dgv_input.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn1});
            this.dgv_input.Location = new System.Drawing.Point(63, 35);
            this.dgv_input.Name = "dgv_input";
            this.dgv_input.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_input.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_input.RowHeadersVisible = false;
            this.dgv_input.RowHeadersWidth = 20;
            this.dgv_input.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_input.RowTemplate.Height = 21;
            this.dgv_input.Size = new System.Drawing.Size(333, 22);
            this.dgv_input.TabIndex = 29;
            this.dgv_input.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_input_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 66F;
            this.dataGridViewTextBoxColumn2.HeaderText = "ID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "コミュID または ユーザ番号";
            this.dataGridViewTextBoxColumn2.Width = 66;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 150F;
            this.dataGridViewTextBoxColumn3.HeaderText = "固定ハンドル名";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 110F;
            this.dataGridViewTextBoxColumn1.HeaderText = "登録時刻";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 110;
            // 
            // lbl_input
            // 
            this.lbl_input.AutoSize = true;
            this.lbl_input.BackColor = System.Drawing.Color.SteelBlue;
            this.lbl_input.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl_input.Location = new System.Drawing.Point(26, 40);
            this.lbl_input.Name = "lbl_input";
            this.lbl_input.Size = new System.Drawing.Size(35, 12);
            this.lbl_input.TabIndex = 30;
            this.lbl_input.Text = "Input";
            // 
            // FmKotehanList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.btn_minimum);
            this.Controls.Add(this.lbl_input);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.dgv_input);
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.dgv_kotehan_view);
            this.Controls.Add(this.cmb_mode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.AliceBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FmKotehanList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Kotehan";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmKotehanList_FormClosed);
            this.Shown += new System.EventHandler(this.FmKotehanList_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_kotehan_view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_input)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label3;
        private ToolTip toolTip;
        private Panel panel1;
        /// <summary>
        /// The only public control. Its SelectedIndex selects VIEW_MODE_KOTEHAN or
        /// VIEW_MODE_KOTEHAN184 for every list operation on this form.
        /// </summary>
        public NotSelectableComboBox cmb_mode;
        private DataGridView dgv_kotehan_view;
        private NotSelectableButton btn_cancel;
        private Panel pnl_bottom;
        private DataGridView dgv_input;
        private NotSelectableButton btn_del;
        private NotSelectableButton btn_add;
        private ContextMenuStrip contextMenuStrip1;
        private Label lbl_input;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ToolStripMenuItem tsm_allclr;
        private ToolStripMenuItem tsm_allclr_184;
        private ToolStripMenuItem tsm_clean_184;
        private DataGridViewTextBoxColumn no;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn kotehan;
        private DataGridViewTextBoxColumn set_time;
        private NotSelectableButton btn_minimum;
    }
}
