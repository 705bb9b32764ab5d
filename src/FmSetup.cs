/*
 * A borderless settings form that loads its checkboxes from the application settings and saves
 * some choices at once as the user toggles them. The flgInit flag stops the change handlers from
 * running when the code itself sets Checked, both during construction and when a handler unchecks
 * a box after a failed folder pick. Turning on speech reading or VLC opens a folder picker and
 * checks that the needed executables exist there. It then stores the folder and saves the
 * settings. A cancelled pick or a missing file unchecks the box again. The form has no border, so
 * it is dragged by its background panel and title label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace NiCommentViewer {
	public class FmSetup : Form {
		private FmMain fmMain;
		/// <summary>
		/// True while the constructor loads values or a handler is running; the handlers return at
		/// once when it is set, so setting Checked from code does not re-run the folder dialogs.
		/// </summary>
		private bool flgInit;
		/// <summary>
		/// Cursor position at left-button down, in the pressed control's own coordinates; it is the
		/// anchor for dragging the form.
		/// </summary>
		private Point mousePoint;

		private IContainer components;
		private NotSelectableButton btn_cancel;
		private NotSelectableButton btn_set;
		private Label label3;
		public CheckBox chk_read;
		public CheckBox ckb_read_name;
		public CheckBox ckb_read_viewing;
		public CheckBox ckb_archive;
		public CheckBox ckb_auto_view_pos;
		public CheckBox ckb_mode_view;
		private ToolTip toolTip;
		private Panel panel;
		public CheckBox chk_front;
		public CheckBox ckb_desc;
		public CheckBox ckb_bw_opacity;
		private Label label2;
		public CheckBox ckb_cv_opacity;
		public CheckBox ckb_vlc;
		private NotSelectableButton btn_reader;
		public CheckBox ckb_comlog_auto_output;
		public CheckBox ckb_comlog_mode_text;
		private NotSelectableButton btn_comsave_path;

		public FmSetup(FmMain fm) {
			// Set before the Checked values are loaded below, because each assignment can raise
			// CheckedChanged; without the flag, loading a checked box would open a folder picker.
			flgInit = true;

			InitializeComponent();

			fmMain = fm;
			// Uses the same stored value that chk_front shows, so the form opens with the on-top
			// state the box displays.
			TopMost = Properties.Settings.Default.setup_ckb_front;

			fmMain.cngFmColor(this, false);
			fmMain.cngFmOpacity(this, false);

			chk_front.Checked = Properties.Settings.Default.setup_ckb_front;
			chk_read.Checked = Properties.Settings.Default.setup_ckb_read;
			ckb_read_name.Checked = Properties.Settings.Default.setup_ckb_read_name;
			ckb_read_viewing.Checked = Properties.Settings.Default.setup_ckb_read_viewing;
			ckb_archive.Checked = Properties.Settings.Default.setup_ckb_archive;
			ckb_auto_view_pos.Checked = Properties.Settings.Default.setup_ckb_auto_view_pos;
			ckb_mode_view.Checked = Properties.Settings.Default.setup_ckb_mode_view;
			ckb_desc.Checked = Properties.Settings.Default.setup_ckb_desc;
			ckb_bw_opacity.Checked = Properties.Settings.Default.setup_ckb_bw_opacity;
			ckb_cv_opacity.Checked = Properties.Settings.Default.setup_ckb_cv_opacity;
			ckb_vlc.Checked = Properties.Settings.Default.setup_ckb_vlc;
			ckb_comlog_auto_output.Checked = Properties.Settings.Default.comlog_auto_output;
			ckb_comlog_mode_text.Checked = Properties.Settings.Default.comlog_mode_text;

			// The reader-name option and the detail button are shown only while reading is on;
			// chk_read_CheckedChanged applies the same rule again.
			ckb_read_name.Visible = btn_reader.Visible = chk_read.Checked;
			cngEnable();

			// Cleared last, so only later user changes reach the handlers.
			flgInit = false;
		}

		/// <summary>
		/// Works out to ckb_bw_opacity.Visible = !ckb_vlc.Checked: the browser opacity option is
		/// hidden while VLC is used.
		/// </summary>
		private void cngEnable() {
			if (ckb_vlc.Checked) {
				ckb_bw_opacity.Visible = false;
			} else {
				ckb_bw_opacity.Visible = true;
			}
		}
		private void cngComlogEnable() {
			if (ckb_comlog_auto_output.Checked) {
				ckb_comlog_mode_text.Visible = true;
			} else {
				ckb_comlog_mode_text.Visible = false;
			}
		}

		////////////////////////////イベント///////////////////////////
		//panel,label3でのマウスダウン、ムーブのみ
		private void evtMD_FormMove(Object sender, MouseEventArgs e) {
			// The bitmask test still accepts the left button when other buttons are also held.
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				mousePoint = new Point(e.X, e.Y);
			}
		}

		private void evtMM_FormMove(Object sender, MouseEventArgs e) {
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				// Example: pressed at (10,5), moved to (14,3) gives Left +4 and Top -2. The
				// control moves with the form, so the cursor lands back on the anchor and
				// mousePoint needs no update here.
				Left = Left + (e.X - mousePoint.X);
				Top = Top + (e.Y - mousePoint.Y);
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

		private void chk_read_CheckedChanged(object sender, EventArgs e) {
			if (flgInit) {
				return;
			}
			// Unchecking chk_read below raises this handler again; the flag makes that nested call
			// return at once.
			flgInit = true;

			if (chk_read.Checked) {
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				fbd.Description = "BouyomiChanフォルダを選択してください\n※BouyomiChan.exeが存在するフォルダ";
				fbd.RootFolder = Environment.SpecialFolder.MyComputer;
				if (global::NiCommentViewer.Properties.Settings.Default.setup_ckb_reader_path == "") {
					fbd.SelectedPath = @"C:\Program Files\";
				} else {
					fbd.SelectedPath = global::NiCommentViewer.Properties.Settings.Default.setup_ckb_reader_path;
				}
				fbd.ShowNewFolderButton = false;

				DialogResult result = fbd.ShowDialog();
				if (result == DialogResult.OK) {
					if (File.Exists(fbd.SelectedPath + @"\BouyomiChan.exe")) {
						global::NiCommentViewer.Properties.Settings.Default.setup_ckb_reader_path = fbd.SelectedPath;
						// Starts the reader only if no process with that name is running, so a
						// second instance is not launched.
						if (System.Diagnostics.Process.GetProcessesByName("BouyomiChan").Length == 0) {
							System.Diagnostics.Process.Start(global::NiCommentViewer.Properties.Settings.Default.setup_ckb_reader_path + @"\BouyomiChan.exe");
						}
					} else {
						MessageBox.Show("指定フォルダに\nBouyomiChan.exe が存在しません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
						chk_read.Checked = false;
					}
				} else if (result == DialogResult.Cancel) {
					// Only OK and Cancel are handled; any other dialog result leaves the box
					// checked.
					chk_read.Checked = false;
				}
				fbd.Dispose();
			}

			// Runs for both directions. When the user unchecks, the dialog is skipped and false is
			// saved.
			global::NiCommentViewer.Properties.Settings.Default.setup_ckb_read = chk_read.Checked;
			global::NiCommentViewer.Properties.Settings.Default.Save();

			ckb_read_name.Visible = btn_reader.Visible = chk_read.Checked;

			flgInit = false;
		}

		private void ckb_vlc_CheckedChanged(object sender, EventArgs e) {
			if (flgInit) {
				return;
			}
			flgInit = true;

			if (ckb_vlc.Checked) {
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				fbd.Description = "VLCメディアプレイヤーのフォルダを選択してください\n※vlc.exeが存在するフォルダ\n\nVLCの使用にはrtmpdump.exeも同一フォルダに入れておく必要があります";
				fbd.RootFolder = Environment.SpecialFolder.MyComputer;
				if (global::NiCommentViewer.Properties.Settings.Default.setup_str_vlc_path == "") {
					fbd.SelectedPath = @"C:\Program Files\";
				} else {
					fbd.SelectedPath = global::NiCommentViewer.Properties.Settings.Default.setup_str_vlc_path;
				}
				fbd.ShowNewFolderButton = false;

				DialogResult result = fbd.ShowDialog();
				if (result == DialogResult.OK) {
					string err = "";
					string fn = fbd.SelectedPath;
					// Both files are checked separately so the message lists every missing one;
					// with both missing, err becomes " ・vlc.exe\n ・rtmpdump.exe".
					if (!File.Exists(fn + @"\vlc.exe")) {
						err = " ・vlc.exe";
					}
					if (!File.Exists(fn + @"\rtmpdump.exe")) {
						if (err != "") {
							err += "\n";
						}
						err += " ・rtmpdump.exe";
					}
					if (err == "") {
						// The folder is stored only when both files are present; it is written to
						// disk by the Save call after this block.
						global::NiCommentViewer.Properties.Settings.Default.setup_str_vlc_path = fbd.SelectedPath;
					} else {
						MessageBox.Show(
							"指定フォルダに\n" + err + "\nが存在しません\n\n【環境設定手順】\nVLCプレーヤーのZIP版をダウンロード(インストールせずに使用可能)\nhttp://www.videolan.org/vlc/download-windows.html\n解凍して任意の場所に格納\nrtmpdump～～.zipをダウンロード\n解凍して nrtmpdump.exe ファイルを vlc.exe と同じフォルダに格納\n\n上記を行い、再度設定を行ってください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error
						);
						ckb_vlc.Checked = false;
					}
				} else if (result == DialogResult.Cancel) {
					ckb_vlc.Checked = false;
				}
				fbd.Dispose();
			}
			global::NiCommentViewer.Properties.Settings.Default.setup_ckb_vlc = ckb_vlc.Checked;
			global::NiCommentViewer.Properties.Settings.Default.Save();

			cngEnable();

			flgInit = false;
		}

		private void btn_reader_Click(object sender, EventArgs e) {
			FmSetup_Reader fm2 = new FmSetup_Reader(fmMain);
			// Places the detail dialog 10 pixels right of and below this form.
			fm2.Left = this.Left + 10;
			fm2.Top = this.Top + 10;
			// The reader settings are copied and saved only on OK; on any other result they are
			// dropped, and fm2 is disposed either way.
			if (fm2.ShowDialog() == DialogResult.OK) {
				global::NiCommentViewer.Properties.Settings.Default.setup_ckb_enable_mb01 = fm2.ckb_enable_mb01.Checked;
				global::NiCommentViewer.Properties.Settings.Default.setup_ckb_enable_mb02 = fm2.ckb_enable_mb02.Checked;
				global::NiCommentViewer.Properties.Settings.Default.setup_ckb_enable_mb03 = fm2.ckb_enable_mb03.Checked;
				global::NiCommentViewer.Properties.Settings.Default.setup_ckb_enable_mb04 = fm2.ckb_enable_mb04.Checked;
				global::NiCommentViewer.Properties.Settings.Default.setup_ckb_enable_mb05 = fm2.ckb_enable_mb05.Checked;
				global::NiCommentViewer.Properties.Settings.Default.setup_txb_rd_mb01 = fm2.txb_rd_mb01.Text;
				global::NiCommentViewer.Properties.Settings.Default.setup_txb_rd_mb02 = fm2.txb_rd_mb02.Text;
				global::NiCommentViewer.Properties.Settings.Default.setup_txb_rd_mb03 = fm2.txb_rd_mb03.Text;
				global::NiCommentViewer.Properties.Settings.Default.setup_txb_rd_mb04 = fm2.txb_rd_mb04.Text;
				global::NiCommentViewer.Properties.Settings.Default.setup_txb_rd_mb05 = fm2.txb_rd_mb05.Text;
				global::NiCommentViewer.Properties.Settings.Default.Save();
			}
			fm2.Dispose();
		}

		private void ckb_comlog_auto_output_Click(object sender, EventArgs e) {
			if (flgInit) {
				return;
			}
			flgInit = true;
			flgInit = false;
		}

		private void btn_comsave_path_Click(object sender, EventArgs e) {
			if (flgInit) {
				return;
			}
			flgInit = true;
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = "コメントのログを保存するフォルダを選択してください";
			fbd.RootFolder = Environment.SpecialFolder.MyComputer;
			// Starts at the stored log folder; unlike the other pickers, this one allows creating
			// a new folder.
			fbd.SelectedPath = global::NiCommentViewer.Properties.Settings.Default.comlog_path;
			fbd.ShowNewFolderButton = true;

			DialogResult result = fbd.ShowDialog();
			if (result == DialogResult.OK) {
				global::NiCommentViewer.Properties.Settings.Default.comlog_path = fbd.SelectedPath;
			} else if (result == DialogResult.Cancel) {
				// Cancelling the folder choice also turns automatic log output off.
				ckb_comlog_auto_output.Checked = false;
			}
			fbd.Dispose();
			flgInit = false;
		}

		protected override void Dispose(bool disposing) {
			// components owns the toolTip, so disposing it here releases the tooltip as well.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the form. btn_set and btn_cancel set DialogResult OK and Cancel, so pressing
		/// either closes the form when it is shown modally. Several options are created hidden,
		/// including ckb_read_viewing, ckb_archive, ckb_auto_view_pos and ckb_mode_view. The panel
		/// fills the client area and is added last, so it sits behind every other control and
		/// receives drags on empty space.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FmSetup));
			btn_cancel = new NotSelectableButton();
			btn_set = new NotSelectableButton();
			label3 = new Label();
			chk_read = new CheckBox();
			ckb_read_name = new CheckBox();
			ckb_read_viewing = new CheckBox();
			ckb_archive = new CheckBox();
			ckb_auto_view_pos = new CheckBox();
			ckb_mode_view = new CheckBox();
			toolTip = new ToolTip(components);
			ckb_comlog_auto_output = new CheckBox();
			ckb_comlog_mode_text = new CheckBox();
			ckb_bw_opacity = new CheckBox();
			panel = new Panel();
			ckb_desc = new CheckBox();
			chk_front = new CheckBox();
			label2 = new Label();
			ckb_cv_opacity = new CheckBox();
			ckb_vlc = new CheckBox();
			btn_reader = new NotSelectableButton();
			btn_comsave_path = new NotSelectableButton();
			SuspendLayout();
			// btn_cancel
			btn_cancel.BackColor = Color.SteelBlue;
			btn_cancel.DialogResult = DialogResult.Cancel;
			btn_cancel.FlatStyle = FlatStyle.Flat;
			btn_cancel.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			btn_cancel.Location = new Point(214, 4);
			btn_cancel.Name = "btn_cancel";
			btn_cancel.Size = new Size(26, 22);
			btn_cancel.TabIndex = 4;
			btn_cancel.TabStop = false;
			btn_cancel.Text = "×";
			btn_cancel.UseVisualStyleBackColor = false;
			// btn_set
			btn_set.BackColor = Color.SteelBlue;
			btn_set.DialogResult = DialogResult.OK;
			btn_set.FlatStyle = FlatStyle.Flat;
			btn_set.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			btn_set.Location = new Point(184, 138);
			btn_set.Name = "btn_set";
			btn_set.Size = new Size(56, 30);
			btn_set.TabIndex = 3;
			btn_set.TabStop = false;
			btn_set.Text = "SET";
			btn_set.UseVisualStyleBackColor = false;
			// label3
			label3.AutoSize = true;
			label3.BackColor = Color.SteelBlue;
			label3.Font = new Font("MS UI Gothic", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
			label3.Location = new Point(8, 6);
			label3.Name = "label3";
			label3.Size = new Size(39, 12);
			label3.TabIndex = 11;
			label3.Text = "Setup";
			label3.MouseDown += new MouseEventHandler(label3_MouseDown);
			label3.MouseMove += new MouseEventHandler(label3_MouseMove);
			// chk_read
			chk_read.AutoSize = true;
			chk_read.BackColor = Color.SteelBlue;
			chk_read.Location = new Point(8, 55);
			chk_read.Name = "chk_read";
			chk_read.Size = new Size(112, 16);
			chk_read.TabIndex = 12;
			chk_read.Text = "コメントの読み上げ";
			chk_read.UseVisualStyleBackColor = false;
			chk_read.CheckedChanged += new EventHandler(chk_read_CheckedChanged);
			// ckb_read_name
			ckb_read_name.AutoSize = true;
			ckb_read_name.BackColor = Color.SteelBlue;
			ckb_read_name.Location = new Point(18, 71);
			ckb_read_name.Name = "ckb_read_name";
			ckb_read_name.Size = new Size(135, 16);
			ckb_read_name.TabIndex = 13;
			ckb_read_name.Text = "読み上げに名前を付加";
			ckb_read_name.UseVisualStyleBackColor = false;
			// ckb_read_viewing
			ckb_read_viewing.AutoSize = true;
			ckb_read_viewing.BackColor = Color.SteelBlue;
			ckb_read_viewing.Location = new Point(68, 4);
			ckb_read_viewing.Name = "ckb_read_viewing";
			ckb_read_viewing.Size = new Size(163, 16);
			ckb_read_viewing.TabIndex = 14;
			ckb_read_viewing.Text = "視聴中コミュニティの読み上げ";
			ckb_read_viewing.UseVisualStyleBackColor = false;
			ckb_read_viewing.Visible = false;
			// ckb_archive
			ckb_archive.AutoSize = true;
			ckb_archive.BackColor = Color.SteelBlue;
			ckb_archive.Location = new Point(8, 140);
			ckb_archive.Name = "ckb_archive";
			ckb_archive.Size = new Size(110, 16);
			ckb_archive.TabIndex = 15;
			ckb_archive.Text = "タイムシフトも表示";
			ckb_archive.UseVisualStyleBackColor = false;
			ckb_archive.Visible = false;
			// ckb_auto_view_pos
			ckb_auto_view_pos.AutoSize = true;
			ckb_auto_view_pos.BackColor = Color.SteelBlue;
			ckb_auto_view_pos.Location = new Point(8, 136);
			ckb_auto_view_pos.Name = "ckb_auto_view_pos";
			ckb_auto_view_pos.Size = new Size(185, 16);
			ckb_auto_view_pos.TabIndex = 16;
			ckb_auto_view_pos.Text = "ブラウザでの映像位置を自動調整";
			ckb_auto_view_pos.UseVisualStyleBackColor = false;
			ckb_auto_view_pos.Visible = false;
			// ckb_mode_view
			ckb_mode_view.AutoSize = true;
			ckb_mode_view.BackColor = Color.SteelBlue;
			ckb_mode_view.Location = new Point(117, 21);
			ckb_mode_view.Name = "ckb_mode_view";
			ckb_mode_view.Size = new Size(100, 16);
			ckb_mode_view.TabIndex = 17;
			ckb_mode_view.Text = "視聴専用モード";
			toolTip.SetToolTip(ckb_mode_view, "このモードでの\r\nコメントの投稿はできません");
			ckb_mode_view.UseVisualStyleBackColor = false;
			ckb_mode_view.Visible = false;
			// ckb_comlog_auto_output
			ckb_comlog_auto_output.AutoSize = true;
			ckb_comlog_auto_output.BackColor = Color.SteelBlue;
			ckb_comlog_auto_output.Location = new Point(8, 87);
			ckb_comlog_auto_output.Name = "ckb_comlog_auto_output";
			ckb_comlog_auto_output.Size = new Size(132, 16);
			ckb_comlog_auto_output.TabIndex = 26;
			ckb_comlog_auto_output.Text = "コメントログを自動保存";
			toolTip.SetToolTip(ckb_comlog_auto_output, "コメントログを常時ファイルに保存する");
			ckb_comlog_auto_output.UseVisualStyleBackColor = false;
			ckb_comlog_auto_output.Click += new EventHandler(ckb_comlog_auto_output_Click);
			// ckb_comlog_mode_text
			ckb_comlog_mode_text.AutoSize = true;
			ckb_comlog_mode_text.BackColor = Color.SteelBlue;
			ckb_comlog_mode_text.Location = new Point(18, 103);
			ckb_comlog_mode_text.Name = "ckb_comlog_mode_text";
			ckb_comlog_mode_text.Size = new Size(115, 16);
			ckb_comlog_mode_text.TabIndex = 27;
			ckb_comlog_mode_text.Text = "最小の情報を保存";
			toolTip.SetToolTip(ckb_comlog_mode_text, "最小限のコメント情報を保存する\r\nチェックがない場合は全情報を保存する");
			ckb_comlog_mode_text.UseVisualStyleBackColor = false;
			// ckb_bw_opacity
			ckb_bw_opacity.AutoSize = true;
			ckb_bw_opacity.BackColor = Color.SteelBlue;
			ckb_bw_opacity.Location = new Point(78, 152);
			ckb_bw_opacity.Name = "ckb_bw_opacity";
			ckb_bw_opacity.Size = new Size(60, 16);
			ckb_bw_opacity.TabIndex = 21;
			ckb_bw_opacity.Text = "ブラウザ";
			ckb_bw_opacity.UseVisualStyleBackColor = false;
			// panel
			panel.BackColor = Color.SteelBlue;
			panel.Location = new Point(1, 1);
			panel.Name = "panel";
			panel.Size = new Size(242, 170);
			panel.TabIndex = 19;
			panel.MouseDown += new MouseEventHandler(panel_MouseDown);
			panel.MouseMove += new MouseEventHandler(panel_MouseMove);
			// ckb_desc
			ckb_desc.AutoSize = true;
			ckb_desc.BackColor = Color.SteelBlue;
			ckb_desc.Location = new Point(8, 22);
			ckb_desc.Name = "ckb_desc";
			ckb_desc.Size = new Size(105, 16);
			ckb_desc.TabIndex = 21;
			ckb_desc.Text = "コメント降順表示";
			ckb_desc.UseVisualStyleBackColor = false;
			// chk_front
			chk_front.AutoSize = true;
			chk_front.BackColor = Color.SteelBlue;
			chk_front.Location = new Point(8, 39);
			chk_front.Name = "chk_front";
			chk_front.Size = new Size(102, 16);
			chk_front.TabIndex = 20;
			chk_front.Text = "常に前面に表示";
			chk_front.UseVisualStyleBackColor = false;
			// label2
			label2.AutoSize = true;
			label2.BackColor = Color.SteelBlue;
			label2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			label2.Location = new Point(6, 139);
			label2.Name = "label2";
			label2.Size = new Size(59, 12);
			label2.TabIndex = 23;
			label2.Text = "透過対象：";
			// ckb_cv_opacity
			ckb_cv_opacity.AutoSize = true;
			ckb_cv_opacity.BackColor = Color.SteelBlue;
			ckb_cv_opacity.Location = new Point(18, 152);
			ckb_cv_opacity.Name = "ckb_cv_opacity";
			ckb_cv_opacity.Size = new Size(56, 16);
			ckb_cv_opacity.TabIndex = 22;
			ckb_cv_opacity.Text = "コメビュ";
			ckb_cv_opacity.UseVisualStyleBackColor = false;
			// ckb_vlc
			ckb_vlc.AutoSize = true;
			ckb_vlc.BackColor = Color.SteelBlue;
			ckb_vlc.Location = new Point(8, 119);
			ckb_vlc.Name = "ckb_vlc";
			ckb_vlc.Size = new Size(170, 16);
			ckb_vlc.TabIndex = 24;
			ckb_vlc.Text = "配信映像の表示にVLCを使用";
			ckb_vlc.UseVisualStyleBackColor = false;
			ckb_vlc.CheckedChanged += new EventHandler(ckb_vlc_CheckedChanged);
			// btn_reader
			btn_reader.BackColor = Color.SteelBlue;
			btn_reader.FlatStyle = FlatStyle.Flat;
			btn_reader.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			btn_reader.Location = new Point(156, 59);
			btn_reader.Name = "btn_reader";
			btn_reader.Size = new Size(70, 24);
			btn_reader.TabIndex = 25;
			btn_reader.TabStop = false;
			btn_reader.Text = "詳細設定";
			btn_reader.UseVisualStyleBackColor = false;
			btn_reader.Click += new EventHandler(btn_reader_Click);
			// btn_comsave_path
			btn_comsave_path.BackColor = Color.SteelBlue;
			btn_comsave_path.FlatStyle = FlatStyle.Flat;
			btn_comsave_path.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			btn_comsave_path.Location = new Point(156, 91);
			btn_comsave_path.Name = "btn_comsave_path";
			btn_comsave_path.Size = new Size(70, 24);
			btn_comsave_path.TabIndex = 28;
			btn_comsave_path.TabStop = false;
			btn_comsave_path.Text = "保存場所";
			btn_comsave_path.UseVisualStyleBackColor = false;
			btn_comsave_path.Click += new EventHandler(btn_comsave_path_Click);
			// FmSetup
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.LightSteelBlue;
			ClientSize = new Size(244, 172);
			Controls.Add(btn_comsave_path);
			Controls.Add(ckb_comlog_mode_text);
			Controls.Add(ckb_comlog_auto_output);
			Controls.Add(btn_reader);
			Controls.Add(ckb_read_viewing);
			Controls.Add(ckb_mode_view);
			Controls.Add(ckb_vlc);
			Controls.Add(label2);
			Controls.Add(ckb_cv_opacity);
			Controls.Add(ckb_bw_opacity);
			Controls.Add(ckb_desc);
			Controls.Add(ckb_auto_view_pos);
			Controls.Add(ckb_archive);
			Controls.Add(ckb_read_name);
			Controls.Add(chk_read);
			Controls.Add(label3);
			Controls.Add(btn_cancel);
			Controls.Add(btn_set);
			Controls.Add(chk_front);
			Controls.Add(panel);
			ForeColor = Color.AliceBlue;
			FormBorderStyle = FormBorderStyle.None;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			Name = "FmSetup";
			StartPosition = FormStartPosition.Manual;
			Text = "Function Setting";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
