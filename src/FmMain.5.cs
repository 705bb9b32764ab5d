/*
 * Provides helper controls for the main form and a set of FmMain handlers: a button and a combo
 * box that never take keyboard focus, a double-buffered grid, saving of the two kotehan lists into
 * settings, and downloading remote images stretched to a given size (one path caches them by URL).
 * Most context-menu handlers flip a Properties.Settings.Default flag, save it and apply it to
 * dgv_main_view. dgv_main_view_MouseEnter copies those same flags back into the menu check marks
 * whenever the pointer enters the grid. Sound playback sends MCI command strings on one alias.
 * Further handlers open or restore the child list windows, switch the form between maximized and
 * normal size, and write per-message-box comment logs.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Media;

namespace NiCommentViewer
{
	/// <summary>
	/// Button whose Selectable style is cleared in the constructor, so clicking it does not move
	/// keyboard focus to it.
	/// </summary>
	public class NotSelectableButton : Button
	{
		public NotSelectableButton()
		{
			SetStyle(ControlStyles.Selectable, false);
		}
	}

	public class NotSelectableComboBox : ComboBox
	{
		// Mono measures a list row on Latin text, too low for Japanese text in a font with tall
		// lines, so such rows were drawn blank; this fits the program's 9 pt fonts.
		public const int ITEM_HEIGHT = 18;

		/// <summary>
		/// Text value last passed to TextChanged. OnSelectedIndexChanged compares against it, so
		/// each distinct text raises TextChanged only once, even when the base class has already
		/// raised it.
		/// </summary>
		private string textRaised;

		public NotSelectableComboBox()
		{
			// The list can still be opened and chosen from but never takes keyboard focus.
			SetStyle(ControlStyles.Selectable, false);
			ItemHeight = ITEM_HEIGHT;
		}

		// A pick from a DropDownList changes Text, so TextChanged follows it as on Windows
		// (Mono raises only SelectedIndexChanged there).
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			// Base processing runs first, so Text already holds the picked item. If base code has
			// already raised TextChanged, textRaised equals Text and no second event fires.
			if (Text != textRaised) OnTextChanged(EventArgs.Empty);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Recorded on every TextChanged, whichever path raised it, so the comparison in
			// OnSelectedIndexChanged stays current.
			textRaised = Text;
			base.OnTextChanged(e);
		}
	}

	/// <summary>
	/// DoubleBuffered is a protected member of Control, so a subclass is needed to switch it on for
	/// the grid.
	/// </summary>
	public class DoubleBufferedDataGridView : DataGridView
	{
		public DoubleBufferedDataGridView()
			: base()
		{
			DoubleBuffered = true;
		}
	}

	public partial class FmMain : Form
	{
		/// <summary>
		/// One kotehan entry: a user id, the kotehan for it and set_time, all kept as strings.
		/// saveKotehanList writes these three fields separated by tabs.
		/// </summary>
		public struct ST_Kotehan
		{
			public string id;
			public string kotehan;
			public string set_time;
		}
		/// <summary>
		/// Entry of listHide: user id and name plus two flags. cmsMI_HideList_Click sets both flags
		/// to true.
		/// </summary>
		public struct ST_Hide
		{
			public string id;
			public string name;
			public bool notice;
			public bool comment;
		}

		#region 独自共通関数
		/// <summary>
		/// Serializes listKotehan and listKotehan184 into two settings strings and saves once at
		/// the end. Each list is walked from its last index to its first, so the stored text is in
		/// reverse list order. Each entry becomes one line of id, kotehan and set_time joined by
		/// tabs, and lines are joined by \n with no trailing newline.
		/// </summary>
		public static void saveKotehanList() {
			string scts;
			scts = "";
			for (int sl = listKotehan.Count-1; sl >= 0; sl--) {
				// The separator goes before every line but the first. An empty list leaves the
				// setting as an empty string.
				if (scts != "") scts += "\n";
				// Regex.Escape turns tabs and newlines inside a field into the two-character forms
				// \t and \n, so field text cannot break the line or column layout. Regex.Unescape
				// reverses it.
				scts += Regex.Escape(listKotehan[sl].id) + "\t";
				scts += Regex.Escape(listKotehan[sl].kotehan) + "\t";
				scts += Regex.Escape(listKotehan[sl].set_time);
			}
			Properties.Settings.Default.list_kotehan = scts;
			scts = "";
			for (int sl = listKotehan184.Count-1; sl >= 0; sl--) {
				if (scts != "") scts += "\n";
				scts += Regex.Escape(listKotehan184[sl].id) + "\t";
				scts += Regex.Escape(listKotehan184[sl].kotehan) + "\t";
				scts += Regex.Escape(listKotehan184[sl].set_time);
			}
			Properties.Settings.Default.list_kotehan_184 = scts;
			// One Save call persists both strings together.
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// get NicoUser Image
		/// </summary>
		/// <param name="url">url address</param>
		/// <param name="size_w">out size width</param>
		/// <param name="size_h">out size hight</param>
		/// <returns>Bitmap type image</returns>
		public static Bitmap getNicoUserImage(string url, int size_w, int size_h) {
			Bitmap bmp_return;
			
			try {
				// Images are cached in htNicoUserImage by URL, so only the first call for a URL
				// downloads. Later calls return the same cached Bitmap instance, and their size_w
				// and size_h are ignored, so a URL always yields the size of its first request.
				if (htNicoUserImage.ContainsKey(url) == false) {
					WebClient wc = new WebClient();
					System.IO.Stream imageStream = wc.OpenRead(url);
					// The target has exactly the requested size and the source is stretched to
					// fill it, so the aspect ratio is not kept. For example, a 96x96 source
					// requested at 32x24 comes back as 32x24.
					Bitmap btm = new Bitmap(size_w, size_h);
					System.Drawing.Graphics gg = System.Drawing.Graphics.FromImage(btm);
					Bitmap btm2 = new Bitmap(imageStream);
					
					// The source is drawn twice into the same rectangle, first with
					// nearest-neighbor and then with high-quality bicubic on top.
					gg.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
					gg.DrawImage(btm2, 0, 0, size_w, size_h);
					gg.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
					gg.DrawImage(btm2, 0, 0, size_w, size_h);
					wc.Dispose();
					imageStream.Close();
					btm2.Dispose();
					gg.Dispose();
					
					// A copy of btm goes into the cache, so btm itself can be disposed right
					// after.
					htNicoUserImage[url] = new Bitmap(btm);
					btm.Dispose();
				}
				// Hashtable values are typed object, so the cached entry is cast back to Bitmap.
				bmp_return = (Bitmap)htNicoUserImage[url];
			
			} catch (Exception ex) {	// 画像取得に失敗
				return null;
			}
			
			return bmp_return;
		}
		
		/// <summary>
		/// URLから画像を取得してリタンします
		/// </summary>
		/// <param name="url">url address</param>
		/// <param name="size_w">out size width</param>
		/// <param name="size_h">out size hight</param>
		/// <returns>Bitmap type image</returns>
		public static Bitmap getImage(string url, int size_w, int size_h) {
			// Same download-and-stretch steps as getNicoUserImage but with no cache. Every call
			// fetches the URL again and returns a new Bitmap that nothing else here keeps.
			Bitmap bmp_return;
			
			try {
				WebClient wc = new WebClient();
				System.IO.Stream imageStream = wc.OpenRead(url);
				Bitmap btm = new Bitmap(size_w, size_h);
				System.Drawing.Graphics gg = System.Drawing.Graphics.FromImage(btm);
				Bitmap btm2 = new Bitmap(imageStream);
				
				gg.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
				gg.DrawImage(btm2, 0, 0, size_w, size_h);
				gg.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				gg.DrawImage(btm2, 0, 0, size_w, size_h);
				wc.Dispose();
				imageStream.Close();
				btm2.Dispose();
				gg.Dispose();
				
				bmp_return = new Bitmap(btm);
				btm.Dispose();
			
			} catch (Exception ex) {	// 画像取得に失敗
				return null;
			}
			
			return bmp_return;
		}
		#endregion
		#region MainView独自関数
		// Mouse enter action
		private void dgv_main_view_MouseEnter(object sender, EventArgs e) {
			// cmsMI_DvgMove and cmsMI_AutoScroll are not set here. Their state lives only in the
			// menu items' Checked property and is not stored in settings.
			cmsMI_Control.Checked  =Properties.Settings.Default.mv_mode_control;
			cmsMI_Header. Checked  =Properties.Settings.Default.mv_mode_header;
			cmsMI_Item_MB.Checked  =Properties.Settings.Default.mv_item_mb_no;
			cmsMI_Item_No.Checked  =Properties.Settings.Default.mv_item_cmt_no;
			cmsMI_Item_Im.Checked  =Properties.Settings.Default.mv_item_us_img;
			cmsMI_Item_ID.Checked  =Properties.Settings.Default.mv_item_us_id;
			cmsMI_Item_Name.Checked=Properties.Settings.Default.mv_item_disp_name;
			cmsMI_Item_UN.Checked  =Properties.Settings.Default.mv_item_us_name;
			cmsMI_Item_KH.Checked  =Properties.Settings.Default.mv_item_kh_name;
			cmsMI_Item_Comment.Checked=Properties.Settings.Default.mv_item_comment;
			cmsMI_Item_Time.Checked=Properties.Settings.Default.mv_item_time;
			cmsMI_Item_184.Checked=Properties.Settings.Default.mv_item_184;
			cmsMI_Item_Inf.Checked=Properties.Settings.Default.mv_item_premium;
			cmsMI_Border.Checked   =Properties.Settings.Default.mv_mode_border;
		}

		// Control button action
		private void cmsMI_Control_Click(object sender, EventArgs e) {
			// The flag is toggled and saved first, so formAdjustView lays out the form from the
			// new value.
			Properties.Settings.Default.mv_mode_control = !Properties.Settings.Default.mv_mode_control;
			Properties.Settings.Default.Save();
			formAdjustView();
		}
		
		// Header visible action
		private void cmsMI_Header_Click(object sender, EventArgs e) {
			Properties.Settings.Default.mv_mode_header = !Properties.Settings.Default.mv_mode_header;
			Properties.Settings.Default.Save();
			dgv_main_view.ColumnHeadersVisible = Properties.Settings.Default.mv_mode_header;
		}

		// Border visible action
		private void cmsMI_Border_Click(object sender, EventArgs e) {
			Properties.Settings.Default.mv_mode_border = !Properties.Settings.Default.mv_mode_border;
			Properties.Settings.Default.Save();
			// Only GridColor changes. The grid lines are still drawn with the border turned off,
			// in the color given by getColor index 3.
			if (Properties.Settings.Default.mv_mode_border) dgv_main_view.GridColor = getColor(false, colType_FONT_BORDER);
			else dgv_main_view.GridColor = getColor(false, 3); // MAIN_PANEL
		}
		
		// Mail item action
		private void cmsMI_Item_MB_Click(object sender, EventArgs e) {
			// Chained assignment: the flag is inverted and stored, and the same new value becomes
			// the column's Visible, so the setting and the grid stay in step. The handlers through
			// cmsMI_Item_Inf_Click follow this pattern with one column name each. Each named
			// column must exist in dgv_main_view, because the indexer returns null for an unknown
			// name.
			dgv_main_view.Columns["mb_no"].Visible = Properties.Settings.Default.mv_item_mb_no = !Properties.Settings.Default.mv_item_mb_no;
			Properties.Settings.Default.Save();
		}
		
		// Comment no item action
		private void cmsMI_Item_No_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["cmt_no"].Visible = Properties.Settings.Default.mv_item_cmt_no = !Properties.Settings.Default.mv_item_cmt_no;
			Properties.Settings.Default.Save();
		}
		
		// User image item action
		private void cmsMI_Item_Im_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["us_img"].Visible = Properties.Settings.Default.mv_item_us_img = !Properties.Settings.Default.mv_item_us_img;
			Properties.Settings.Default.Save();
		}
		
		// User ID item action
		private void cmsMI_Item_ID_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["us_id"].Visible = Properties.Settings.Default.mv_item_us_id = !Properties.Settings.Default.mv_item_us_id;
			Properties.Settings.Default.Save();
		}
		
		// Name item action
		private void cmsMI_Item_Name_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["disp_name"].Visible = Properties.Settings.Default.mv_item_disp_name = !Properties.Settings.Default.mv_item_disp_name;
			Properties.Settings.Default.Save();
		}
		
		// UserName item action
		private void cmsMI_Item_UN_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["us_name"].Visible = Properties.Settings.Default.mv_item_us_name = !Properties.Settings.Default.mv_item_us_name;
			Properties.Settings.Default.Save();
		}
		
		// KH_NAME item action
		private void cmsMI_Item_KH_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["kh_name"].Visible = Properties.Settings.Default.mv_item_kh_name = !Properties.Settings.Default.mv_item_kh_name;
			Properties.Settings.Default.Save();
		}
		
		// Comment item action
		private void cmsMI_Item_Comment_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["comment"].Visible = Properties.Settings.Default.mv_item_comment = !Properties.Settings.Default.mv_item_comment;
			Properties.Settings.Default.Save();
		}
		
		// Time item action
		private void cmsMI_Item_Time_Click(object sender, EventArgs e) {
			dgv_main_view.Columns["time"].Visible = Properties.Settings.Default.mv_item_time = !Properties.Settings.Default.mv_item_time;
			Properties.Settings.Default.Save();
		}

		// 184 item action
		private void cmsMI_Item_184_Click(object sender, EventArgs e) {
			// The 184 menu item maps to the column named am.
			dgv_main_view.Columns["am"].Visible = Properties.Settings.Default.mv_item_184 = !Properties.Settings.Default.mv_item_184;
			Properties.Settings.Default.Save();
		}

		// Information item action
		private void cmsMI_Item_Inf_Click(object sender, EventArgs e) {
			// The information menu item maps to the column named premium.
			dgv_main_view.Columns["premium"].Visible = Properties.Settings.Default.mv_item_premium = !Properties.Settings.Default.mv_item_premium;
			Properties.Settings.Default.Save();
		}

		// Column move, resize action
		private void cmsMI_DvgMove_Click(object sender, EventArgs e) {
			cmsMI_DvgMove.Checked = !cmsMI_DvgMove.Checked;
			// When the item is checked, the three name columns become non-resizable, and when it
			// is unchecked they become resizable again. The state is not saved in settings.
			dgv_main_view.Columns["disp_name"].Resizable = dgv_main_view.Columns["us_name"].Resizable = dgv_main_view.Columns ["kh_name"].Resizable = cmsMI_DvgMove.Checked ? DataGridViewTriState.False : DataGridViewTriState.True;
		}
		
		// AutoScroll pause action
		private void cmsMI_AutoScroll_Click(object sender, EventArgs e) {
			// Only the menu item's check mark changes here, and nothing is saved.
			cmsMI_AutoScroll.Checked = !cmsMI_AutoScroll.Checked;
		}
		
		// MainView Font変更
		private void cmsMI_DvgFont_Click(object sender, EventArgs e) {
			FontDialog fontDialog = new FontDialog();				// インスタンスを作る
			
			fontDialog.Font = Properties.Settings.Default.mv_font;					// 現在の設定フォントを選択させる
			fontDialog.MaxSize = 40;					// 選択できる最大のポイント数
			fontDialog.MinSize = 8;					// 選択できる最小のポイント数
			fontDialog.FontMustExist = true;			// 存在しないフォントやスタイルが指定された場合にエラーメッセージを表示する
			fontDialog.AllowVerticalFonts = false;		// 縦書きフォントを表示するかどうか
			fontDialog.ShowColor = false;				// 色を指定できる項目を表示するかどうか
			fontDialog.ShowEffects = false;				// 取り消し線、下線、文字色などを指定するコントロールを有効にするかどうか
			fontDialog.FixedPitchOnly = false;			// 等幅フォントだけを選択できるようにするかどうか
			fontDialog.AllowVectorFonts = true;			// ベクトルフォントを選択できるようにするかどうか
			// Any result other than Cancel applies the font. It is saved and set on the comment
			// and disp_name columns only, and the other columns keep their fonts.
			if (fontDialog.ShowDialog() != DialogResult.Cancel) {
				Properties.Settings.Default.mv_font = fontDialog.Font;
				Properties.Settings.Default.Save();
				dgv_main_view.Columns["comment"].DefaultCellStyle.Font = Properties.Settings.Default.mv_font;
				dgv_main_view.Columns["disp_name"].DefaultCellStyle.Font = Properties.Settings.Default.mv_font;
				dgv_main_view.Refresh();
			}
			
			fontDialog.Dispose();		// end:FontDialog
		}
		
		// MainView 全てクリア
		private void cmsMI_AllClear_Click(object sender, EventArgs e) {
			// Only the grid rows are removed. The settings and the kotehan and hide lists are not
			// touched.
			dgv_main_view.Rows.Clear();
		}
		
		// 全てのCellのColor属性を再設定する
		public void outputMainView_DGV_ColorChange(bool mode) {
			// Recolors the text of each row from its mode and mb_no cells through getColor(mode,
			// index). rgb starts as Azure and is not reset per row, so a row whose mode or mb_no
			// matches no case takes the color chosen for the row above it (Azure for the first
			// row).
			Color rgb = Color.Azure;

			for (int ix = 0; ix < dgv_main_view.RowCount; ix++) {
				// The mode cell is read with as string, so a null or non-string value matches no
				// case.
				switch (dgv_main_view.Rows[ix].Cells["mode"].Value as string) {
					case "0"://⇐通常コメントの場合
					case "1"://⇐コテハン１の場合
					case "3"://⇐生放送終了通知の場合
						// Modes 0, 1 and 3 take their color from the message box number [01] to
						// [05], using getColor indexes 6 to 10.
						switch (dgv_main_view.Rows[ix].Cells["mb_no"].Value as string) {
							case "[01]" : rgb = getColor(mode, 6); break;						// charColor_MB01
							case "[02]" : rgb = getColor(mode, 7); break;						// charColor_MB02
							case "[03]" : rgb = getColor(mode, 8); break;						// charColor_MB03
							case "[04]" : rgb = getColor(mode, 9); break;						// charColor_MB04
							case "[05]" : rgb = getColor(mode, 10); break;						// charColor_MB05
						}
						break;
					case "2"://⇐ニコレポコメントの場合
							rgb = getColor(mode, 5);										// charColor_NICO
						break;
					case "10"://⇐アスキーアートの場合
							rgb = getColor(mode, 4);										// charColor_US
						break;
				}
				dgv_main_view.Rows[ix].DefaultCellStyle.ForeColor = rgb;
			}
		}

		public void outputMainView_DGV_KotehanChange(string id, string kotehan) {
			try {
				// Returns at once once the form's controls are disposed, so a late call from
				// another thread does nothing.
				if (btn_msgbox01.IsDisposed) return;
				// A call from a non-UI thread re-enters this method on the UI thread through
				// Invoke, which blocks the caller until that run finishes.
				if (btn_msgbox01.InvokeRequired) {
					outputMainView_DGV_KotehanChangeCallback cb = new outputMainView_DGV_KotehanChangeCallback(outputMainView_DGV_KotehanChange);
					this.Invoke(cb, new object[] {id, kotehan});
				} else {
					// lockMVWrite is held for the whole scan, so other code that takes the same
					// lock cannot write rows during the rename.
					lock(lockMVWrite) {
						for (int ix = 0; ix < dgv_main_view.RowCount; ix++) {
							if ((string)dgv_main_view.Rows[ix].Cells["us_id"].Value == id) {
								// Every row of the id is updated. An empty kotehan restores the
								// default name: us_name if it is set, otherwise us_id. For
								// example, id 123 with an empty us_name shows 123.
								if (kotehan != "") {
									dgv_main_view.Rows[ix].Cells["disp_name"].Value = kotehan;
								} else {
									dgv_main_view.Rows[ix].Cells["disp_name"].Value = dgv_main_view.Rows[ix].Cells["us_id"].Value;
									if (!string.IsNullOrEmpty((string)dgv_main_view.Rows[ix].Cells["us_name"].Value)) dgv_main_view.Rows[ix].Cells["disp_name"].Value = dgv_main_view.Rows[ix].Cells["us_name"].Value;
								}
							}
						}
					}
				}											// end --Invoke--
			} catch (Exception) {
				// 処理は無し
			}
		}

		/// <summary>
		/// 通知ポップアップを行います。
		/// </summary>
		public void popupNotice() {
			// A new popup form is created and shown only when none is active. start is called on
			// it in either case.
			if (!FmPopup.chkActive()) {
				fmPopup = new FmPopup(this);
				fmPopup.Show();
			}

			fmPopup.start();
		}
		#endregion

		#region 音声ファイル再生制御関数
		/// <summary>
		/// MCIを用いた音声再生を制御します。
		/// </summary>
		/// <param name="mode">0:停止</param>
		public void playSound_MCI(int mode) {
			// Mode 0 stops and closes the device opened under aliasName. Any other mode does
			// nothing.
			if (mode == 0) {
				mciSendString("stop " + aliasName, null, 0, System.IntPtr.Zero);
				mciSendString("close " + aliasName, null, 0, System.IntPtr.Zero);
			}
		}

		/// <summary>
		/// MCIを用いた音声再生を制御します。
		/// </summary>
		/// <param name="mode">100:音量設定</param>
		/// <param name="vol">音量 (0～1000)</param>
		/// <returns>bool true:成功 false:失敗</returns>
		public bool playSound_MCI(int mode, int vol) {
			try {
				// Only mode 100 sets the volume, and other modes still return true. The return
				// code of mciSendString is not checked, so true means only that no exception
				// occurred.
				if (mode == 100) {
					mciSendString("setaudio " + aliasName + " volume to " + vol.ToString(), null, 0, System.IntPtr.Zero);
				}
				return true;
			} catch (Exception) {
				return false;
			}
		}
		/// <summary>
		/// MCIを用いた音声再生を制御します。
		/// </summary>
		/// <param name="mode">10:再生 100:音量設定</param>
		/// <param name="filename">再生するファイル名</param>
		/// <param name="vol">音量 (0～1000)</param>
		/// <returns>bool true:成功 false:失敗</returns>
		public bool playSound_MCI(int mode, string filename, int vol) {
			try {
				// An empty file name returns false before the device is touched.
				if (filename == "") return false;
				
				switch (mode) {
					case 10 :			// 再生
						// 音声ファイルの再生。原則trueが返ってくる
						mciSendString("stop " + aliasName, null, 0, System.IntPtr.Zero);
						mciSendString("close " + aliasName, null, 0, System.IntPtr.Zero);
						// A name containing a double quote is refused, because the name is wrapped
						// in quotes inside the command string and a quote would end it early.
						if (filename.IndexOf('"') >= 0) return false;
						// The extension test uses the last three characters and ignores case. A
						// name shorter than three characters makes Substring throw, and the catch
						// returns false.
						if (filename.Substring(filename.Length - 3).ToLower() == "wav") {
							// Names ending in wav are opened with type mpegvideo first and, if
							// that open returns a nonzero code, with mpegvideo2. Other files are
							// opened without a type, so MCI chooses the device.
							if (mciSendString("open \"" + filename + "\" alias " + aliasName + " type mpegvideo", null, 0, System.IntPtr.Zero) != 0) {
								if (mciSendString("open \"" + filename + "\" alias " + aliasName + " type mpegvideo2", null, 0, System.IntPtr.Zero) != 0) return false;
							}
						} else {
							if (mciSendString("open \"" + filename + "\" alias " + aliasName, null, 0, System.IntPtr.Zero) != 0) return false;
						}
						// Volume is set before play. vol goes into the command as given, without
						// clamping to the documented 0 to 1000 range.
						mciSendString("setaudio " + aliasName + " volume to " + vol.ToString(), null, 0, System.IntPtr.Zero);
						// notify together with this.Handle asks MCI to post a completion message
						// to the form's window when playback ends.
						mciSendString("play " + aliasName + " notify", null, 0, this.Handle);
						break;
					case 100 :			// 音量設定
						mciSendString("setaudio " + aliasName + " volume to " + vol.ToString(), null, 0, System.IntPtr.Zero);
						break;
					// Unknown modes do nothing but still return true.
					default :
						break;
				}
				return true;
			} catch (Exception) {
				return false;
			}
		}
		#endregion
		#region FormSize独自function
		/// <summary>
		/// Minium Button Action
		/// </summary>
		private void btn_minimum_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
			Show();//元に戻した時に最大化していたら最小化する前に元に戻してしまうため
		}

		/// <summary>
		/// 現在の表示サイズを最大化する（フォームメニューの最大化）
		/// </summary>
		private void cmsMI_Maximum_Click(object sender, EventArgs e) {
			
			// flgViewMax records the maximized state. btn_minimum_MouseEnter reads it to decide
			// whether to offer Maximum or ReturnSize.
			flgViewMax = true;
			
			// 実ウインドウサイズは、Formの四隅のドラッグ時に影響を与える。暫定的に制限値にWindowサイズを用いる…
			this.MaximizedBounds = new Rectangle(0, 0, Screen.GetWorkingArea(this).Width, Screen.GetWorkingArea(this).Height);
			
			this.WindowState = FormWindowState.Maximized;
			// formAdjustView runs after WindowState has changed, so it lays out the form against
			// the new size.
			formAdjustView();
			
			// 最大化状態でのサイズ変更を禁止する
			pnl_right.Enabled = false;
			pnl_bottom.Enabled = false;
			pnl_corner.Enabled = false;
			
			Show();//元に戻した時に最大化していたら最小化する前に元に戻してしまうため               
		}

		/// <summary>
		/// 現在の表示サイズにフォームを戻す
		/// </summary>
		private void cmsMI_ReturnSize_Click(object sender, EventArgs e) {
			
			// Counterpart of cmsMI_Maximum_Click: clears the flag, restores the size, lays out
			// again and re-enables the resize panels.
			flgViewMax = false;
			
			this.WindowState = FormWindowState.Normal;
			
			formAdjustView();

			// サイズ変更を許可する
			pnl_right.Enabled = true;
			pnl_bottom.Enabled = true;
			pnl_corner.Enabled = true;

			Show();
		}
		/// <summary>
		/// FormSize Menu action
		/// </summary>
		private void btn_minimum_MouseEnter(object sender, EventArgs e)
		{
			// The menu is rebuilt on each mouse enter so it holds exactly one item, the one that
			// reverses the current size state.
			cms_fm_size.Items.Clear();
			if (flgViewMax) {
				cms_fm_size.Items.Add(cmsMI_ReturnSize);
			} else {
				cms_fm_size.Items.Add(cmsMI_Maximum);
			}
		}
		#endregion
		#region FormButton独自function
		/// <summary>
		/// Action of コテハン一覧 menu
		/// </summary>
		private void cmsMI_KotehanList_Click(object sender, EventArgs e)
		{
			// One list window at most. A new one is created and placed 80 pixels below the main
			// form's top only when none is active. Otherwise the existing one is reused, restored
			// if minimized and activated.
			if (FmKotehanList.chkActive() == false) {
				fmKotehanList = new FmKotehanList(this);
				fmKotehanList.Left = this.Left;
				fmKotehanList.Top = this.Top + 80;
				fmKotehanList.Show();
			}
			
			if(fmKotehanList.WindowState == FormWindowState.Minimized) 
			{//実ウィンドウが最小化状態ならば
				fmKotehanList.WindowState = FormWindowState.Normal;//元に戻す
			}
			fmKotehanList.Activate();		// フォームをアクティブにしてユーザーの前に持ってくる			
		}

		/// <summary>
		/// Action of 通知リスト menu
		/// </summary>
		private void cmsMI_Favorite_Click(object sender, EventArgs e)
		{
			// Same show-or-restore steps as the kotehan list, for the notice list window.
			if (FmNoticeList.chkActive() == false) {
				fmNoticeList = new FmNoticeList(this);
				fmNoticeList.Left = this.Left;
				fmNoticeList.Top = this.Top + 80;
				fmNoticeList.Show();
			}
			
			if(fmNoticeList.WindowState == FormWindowState.Minimized) 
			{//実ウィンドウが最小化状態ならば
				fmNoticeList.WindowState = FormWindowState.Normal;//元に戻す
			}
			fmNoticeList.Activate();		// フォームをアクティブにしてユーザーの前に持ってくる						
		}
		
		/// <summary>
		/// Action of 通知メニュー
		/// </summary>
		private void cmsMI_Notice_Click(object sender, EventArgs e)
		{
			// The alert flag is cleared and btn_notice goes back to the colors from getColor
			// indexes 0 and 2 each time this menu item is chosen, before the window is shown or
			// restored.
			clsNicoAccess.alertNoticeFlg = false;
			btn_notice.BackColor = getColor(FmSetColor.chkActive(), 0);
			btn_notice.ForeColor = getColor(FmSetColor.chkActive(), 2);
			if (FmNotice.chkActive() == false) {
				fmNotice = new FmNotice(this);
				fmNotice.Left = this.Left;
				fmNotice.Top = this.Top + 80;
				fmNotice.Show();
			}
			if(fmNotice.WindowState == FormWindowState.Minimized)
			{//実ウィンドウが最小化状態ならば
				fmNotice.WindowState = FormWindowState.Normal;//元に戻す
			}
			fmNotice.Activate();		// フォームをアクティブにしてユーザーの前に持ってくる
		}

		// Action of ExpButton
		private void btn_expiration_Click(object sender, EventArgs e)
		{
			FmExpirationDate		fmExpirationDate;
			
			// The dialog is shown modally and disposed explicitly, because ShowDialog does not
			// dispose the form when it closes.
			fmExpirationDate = new FmExpirationDate(this);
			fmExpirationDate.Left = this.Left + 50;
			fmExpirationDate.Top  = this.Top + 50;
			fmExpirationDate.ShowDialog();
			fmExpirationDate.Dispose();
			
			// After the dialog, the expiration date check decides the next step. If it passes, the
			// button is hidden and login starts. Otherwise the button stays visible.
			if (chkExpirationDate()) {
				btn_expiration.Visible = false;
				// Viewer駆動 + MessageBox接続関連処理起動
				procLogin();
			} else {
				btn_expiration.Visible = true;
			}
		}
		
		// Action of LogSave
		private void cmsMI_LogSave_Click(object sender, EventArgs e) {
			string         idx;
			int            idx_int;
			string         path;
			string         fname;
			string         wk_date;
			string         hdr;
			string         scts;
			Control        ctl_source;
			
			// SourceControl is the message box button the context menu was opened on. Its name
			// yields the box number, formatted as two digits in brackets (3 becomes [03]), which
			// is the form of the mb_no cells.
			ctl_source = this.cms_mb_btn.SourceControl;
			if (ctl_source != null) {
				idx = ctl_source.Name;
				idx_int = getMessageBoxButtonNum(idx);
				idx = "[" + idx_int.ToString("D2") + "]";
				// Each row of that box is sent to outputCommentLog by its own call, one line at a
				// time, with the path and header rebuilt for every row.
				for (int ix = 0; ix < dgv_main_view.Rows.Count; ix++) {
					if ((string)dgv_main_view.Rows[ix].Cells["mb_no"].Value == idx) {
						path = Properties.Settings.Default.comlog_path;
						// The date is the short date with its slashes removed, so each box gets
						// one log file per day and the file name follows the current culture's
						// date pattern.
						wk_date = DateTime.Now.ToShortDateString();
						wk_date = wk_date.Replace("/", "");
						hdr = "";
						scts = "";
						// Text mode writes four fields per row: cells 0, 1, 6 and 9. The other
						// mode writes an .ncm file with thirteen fields per row, in the order of
						// hdr.
						if (Properties.Settings.Default.comlog_mode_text) {
							path += "\\nicomix_" + idx + "log_" + wk_date + ".txt";
							scts += (dgv_main_view.Rows[ix].Cells[0].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[0].Value;	// WriteTime
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[1].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[1].Value;	// ComID
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[6].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[6].Value;	// Name
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[9].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[9].Value;	// Comment
						} else {							// Tag保持モード
							path += "\\nicomix_" + idx + "log_" + wk_date + ".ncm";
							hdr = "WriteTime\tComID\tMB\tNo\tImg\tID\tName\tUserName\tKoteHan\tConnect\tTime\t184\tInf";
							scts += (dgv_main_view.Rows[ix].Cells[0].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[0].Value;  // WriteTime
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[1].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[1].Value;  // ComID
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[2].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[2].Value;  // MB
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[3].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[3].Value;  // No
							scts += "\t";
							// The image field is a URL. It is a fixed blank icon when the row has
							// no user id or its is_184 cell is true. Otherwise it is built from
							// the id.
							if (dgv_main_view.Rows[ix].Cells[5].Value == null || (bool)dgv_main_view.Rows[ix].Cells[colType_FONT_BORDER].Value) {							// US_IMG
								scts += "https://secure-dcdn.cdn.nimg.jp/nicoaccount/usericon/defaults/blank.jpg";
							} else {
								string us_id_wk = (string)dgv_main_view.Rows[ix].Cells[5].Value;
								// The folder is the user id divided by 10000 in integer math, so
								// id 123456 gives folder 12. int.Parse needs a numeric id, and a
								// non-numeric id throws out of this handler.
								scts += "https://secure-dcdn.cdn.nimg.jp/nicoaccount/usericon/s/" + (int.Parse(us_id_wk) / 10000).ToString() + "/" + us_id_wk + ".jpg";
							}
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[5].Value  == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[5].Value;		// US_ID
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[6].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[6].Value;		// Name
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[7].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[7].Value;		// US_NAME
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[8].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[8].Value;		// KH_NAME
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[9].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[9].Value;		// Comment
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[10].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[10].Value;	// Time
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[colType_FONT_BORDER].Value == null) ? "" : dgv_main_view.Rows[ix].Cells[colType_FONT_BORDER].Value.ToString();	// is_184
							scts += "\t";
							scts += (dgv_main_view.Rows[ix].Cells[SELECT_COLOR_TYPE_NUM].Value == null) ? "" : (string)dgv_main_view.Rows[ix].Cells[SELECT_COLOR_TYPE_NUM].Value;								// premium
						}
						outputCommentLog(path, hdr, scts);
					}
				}
			}
		}

		// Action of ComID copy
		private void cmsMI_ComCopy_Click(object sender, EventArgs e) {
			// Copies cell 9, the Comment cell, of each selected row. Each SetText replaces the
			// clipboard content, so with several rows selected only the last one stays.
			foreach(DataGridViewRow row in dgv_main_view.SelectedRows){
				Clipboard.SetText((string)dgv_main_view.Rows[row.Index].Cells[9].Value);
			}
		}

		// Action of 非表示リスト menu
		private void cmsMI_Hide_Click(object sender, EventArgs e) {
			// Same show-or-restore steps as the other list windows, for the hide list window.
			if (FmBlackList.chkActive() == false) {
				fmBlackList = new FmBlackList(this);
				fmBlackList.Left = this.Left;
				fmBlackList.Top = this.Top + 80;
				fmBlackList.Show();
			}
			
			if(fmBlackList.WindowState == FormWindowState.Minimized) 
			{//実ウィンドウが最小化状態ならば
				fmBlackList.WindowState = FormWindowState.Normal;//元に戻す
			}
			fmBlackList.Activate();		// フォームをアクティブにしてユーザーの前に持ってくる
		}
		
		// Action of ApplicationMenu : 非表示リストに登録
		private void cmsMI_HideList_Click(object sender, EventArgs e) {
			ST_Hide		stk;
			
			// One struct is reused for every selected row. It is a value type, so Insert stores a
			// copy and later rows do not change entries already added.
			stk = new ST_Hide();
			foreach(DataGridViewRow row in dgv_main_view.SelectedRows) {
				// Each row without a user id shows its own error dialog and is skipped, and the
				// other rows are still processed.
				if(dgv_main_view.Rows[row.Index].Cells["us_id"].Value == null || (string)dgv_main_view.Rows[row.Index].Cells["us_id"].Value == "") {
					MessageBox.Show("非表示リストへの登録に失敗しました。\n選択中コメントにユーザーＩＤが設定されていません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} else {
					stk.id = (string)dgv_main_view.Rows[row.Index].Cells["us_id"].Value;
					stk.name = (dgv_main_view.Rows[row.Index].Cells["us_name"].Value == null) ? "" : (string)dgv_main_view.Rows[row.Index].Cells["us_name"].Value;
					stk.notice = true;	// コミュニティは非対応
					stk.comment = true;
					// An open blacklist window shows the new entry right away. Each entry goes to
					// the front of listHide, and the list is saved after every entry.
					if (FmBlackList.chkActive()) fmBlackList.outputListViewOne(stk.id, stk.name);
					FmMain.listHide.Insert(0, stk);
					saveHideList();
				}
			}		// end:foreach
		}
		#endregion

		/// <summary>
		/// Disposes the designer's component container only on explicit disposal, then lets the
		/// base form release the rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
