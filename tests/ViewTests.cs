/*
 * Tests of the main window's work that needs no broadcast site: the nickname lists, the grid's
 * context menu, comment logs, the settings and information windows, and moving and sizing the
 * window itself. Comments reach the screen through the same record type that clsNicoAccess hands
 * to outputMainView. Menus, buttons and modal dialogs are driven through Ui. Several tests check
 * three places after one action: the static list on FmMain, the stored Settings string and what
 * the main grid shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;
using Xunit;

namespace CommentViewer.Tests
{
    /// <summary>The jobs that need no site: lists, the grid's menus, logs, settings, windows.</summary>
    public class ViewTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>A comment row, shown as clsNicoAccess shows one.</summary>
        static void Comment(FmMain fm, int box, int no, string id, string name, string text, bool anonymous = false, string icon = "file:///nonexistent.png")
        {
            // An anonymous comment gets an empty us_name while disp_name still carries the name.
            // kh_name starts empty, and the nickname test relies on disp_name changing when an
            // entry for the user id exists.
            var c = new FmMain.ST_CommentDispData
            {
                mode = FmMain.outputMV_COMMENT, mb_no = box, cmt_no = no, us_id = id, us_name = anonymous ? "" : name, kh_name = "",
                disp_name = name, comment = text, anonymous = anonymous, com_id = "co1000001", write_time = DateTime.Now.ToString(),
                us_img_url = icon,
            };
            // Pumping after outputMainView lets the grid take the new row before the caller reads
            // it.
            fm.outputMainView(c);
            Ui.Pump();
        }

        static DataGridView Grid(FmMain fm) => Ui.Field<DataGridView>(fm, "dgv_main_view");

        [Fact]
        public void TheNicknameListAddsEditsAndDeletesAndTheViewFollows()
        {
            var fm = Ui.Start();
            // A comment from user 1000002 gives the main grid one row, whose name column must
            // follow every nickname change below.
            Comment(fm, 1, 1, "1000002", "常連C", "hi");
            Ui.Menu(fm, "cmsMI_KotehanList");
            var win = fm.fmKotehanList;
            var input = Ui.Field<DataGridView>(win, "dgv_input");
            var list = Ui.Field<DataGridView>(win, "dgv_kotehan_view");

            // In the input grid's first row, column 0 takes the user id and column 1 the nickname.
            input.Rows[0].Cells[0].Value = "1000002";
            input.Rows[0].Cells[1].Value = "ジョン";
            Ui.Click(Ui.Field<Button>(win, "btn_add"));
            // One Add updates three places: the static listKotehan, the list_kotehan setting (id,
            // nickname and a time, tab-separated) and the disp_name of that user's existing grid
            // row.
            Assert.Equal("ジョン", FmMain.listKotehan[0].kotehan);
            Assert.StartsWith("1000002\tジョン\t", Settings.Default.list_kotehan);
            Assert.Equal("ジョン", Grid(fm).Rows[0].Cells["disp_name"].Value);

            // A click on the No header leaves the rows in list order, so edits and deletes reach
            // the entry of their own row.
            input.Rows[0].Cells[0].Value = "1000003";
            input.Rows[0].Cells[1].Value = "ボブ";
            Ui.Click(Ui.Field<Button>(win, "btn_add"));
            // The event args name column 0 and row -1, which is the header cell.
            Ui.Call(list, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            // The row is found by its id rather than its index because the header click may
            // reorder the grid.
            var john = list.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["id"].Value == "1000002");
            // Editing the cell directly, without Add, renames the entry and the main grid row. The
            // static list keeps 1000003 first, while the stored string now begins with the edited
            // entry.
            john.Cells["kotehan"].Value = "ジョン二世";
            Assert.Equal(new[] { "1000003", "1000002" }, FmMain.listKotehan.Select(k => k.id));
            Assert.StartsWith("1000002\tジョン二世\t", Settings.Default.list_kotehan);
            Assert.Equal("ジョン二世", Grid(fm).Rows[0].Cells["disp_name"].Value);

            // Only that row is selected, so Delete removes one entry. The main grid row then falls
            // back to the name carried by the comment itself.
            list.ClearSelection();
            john.Selected = true;
            Ui.Click(Ui.Field<Button>(win, "btn_del"));
            Assert.Equal(new[] { "ボブ" }, FmMain.listKotehan.Select(k => k.kotehan));
            Assert.StartsWith("1000003\tボブ\t", Settings.Default.list_kotehan);
            Assert.Equal("常連C", Grid(fm).Rows[0].Cells["disp_name"].Value);

            // In the 184 mode the same inputs go to listKotehan184 and list_kotehan_184, and the
            // ordinary list keeps its single remaining entry.
            win.cmb_mode.SelectedIndex = FmKotehanList.VIEW_MODE_KOTEHAN184;
            input.Rows[0].Cells[0].Value = "a1b2c3d4";
            input.Rows[0].Cells[1].Value = "名無し";
            Ui.Click(Ui.Field<Button>(win, "btn_add"));
            Assert.Equal("名無し", FmMain.listKotehan184[0].kotehan);
            Assert.StartsWith("a1b2c3d4\t名無し\t", Settings.Default.list_kotehan_184);
            Assert.Single(FmMain.listKotehan);
        }

        [Fact]
        public void TheNicknameMenuClearsAllAndDropsExpired184EntriesForGood()
        {
            // now uses the same time format as the stored entries, so the fresh entries count as
            // current.
            var now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            var fm = Ui.Start(s =>
            {
                s.list_kotehan = "1000002\tジョン\t" + now;
                // Entries are separated by newlines and their fields by tabs. old184 carries a
                // time long past and new184 the current one.
                s.list_kotehan_184 = "old184\t古い\t2020/01/01 00:00:00\nnew184\t新しい\t" + now;
            });
            Ui.Menu(fm, "cmsMI_KotehanList");
            var win = fm.fmKotehanList;
            win.cmb_mode.SelectedIndex = FmKotehanList.VIEW_MODE_KOTEHAN184;
            Ui.Pump();

            // The clean item removes only the expired 184 entry, from memory, from the list grid
            // and from the saved settings. Reload shows that the removal was saved and is not just
            // held in memory.
            Ui.Menu(win, "tsm_clean_184");
            Assert.Equal(new[] { "new184" }, FmMain.listKotehan184.Select(k => k.id));
            Assert.Single(Ui.Field<DataGridView>(win, "dgv_kotehan_view").Rows.Cast<DataGridViewRow>());
            Settings.Default.Reload();
            Assert.StartsWith("new184\t新しい\t", Settings.Default.list_kotehan_184);
            Assert.DoesNotContain("old184", Settings.Default.list_kotehan_184);

            // The all-clear item empties the ordinary list and its setting but, as the last
            // assertion shows, leaves the 184 list untouched even while the 184 view is selected.
            Ui.Menu(win, "tsm_allclr");
            Assert.Empty(FmMain.listKotehan);
            Assert.Equal("", Settings.Default.list_kotehan);
            Assert.Single(FmMain.listKotehan184);
        }

        [Fact]
        public void TheGridMenuTogglesItsPartsAndKeepsThem()
        {
            var fm = Ui.Start();
            var grid = Grid(fm);
            Ui.Menu(fm, "cmsMI_Header");
            Ui.Menu(fm, "cmsMI_Item_ID");
            Ui.Menu(fm, "cmsMI_Border");
            // The top is read after the border toggle and before the control toggle, so only the
            // control toggle can account for the grid moving.
            var gridTop = grid.Top;
            Ui.Menu(fm, "cmsMI_Control");

            Assert.False(grid.ColumnHeadersVisible);
            Assert.False(grid.Columns["us_id"].Visible);
            Assert.Equal(fm.getColor(false, 3), grid.GridColor);
            Assert.NotEqual(gridTop, grid.Top);
            Assert.False(Settings.Default.mv_mode_header);
            Assert.False(Settings.Default.mv_item_us_id);
            Assert.False(Settings.Default.mv_mode_border);
            Assert.False(Settings.Default.mv_mode_control);

            // DvgMove makes the columns resizable. For auto-scroll, only the item's own tick being
            // cleared is checked.
            Ui.Menu(fm, "cmsMI_DvgMove");
            Assert.Equal(DataGridViewTriState.True, grid.Columns["disp_name"].Resizable);
            Ui.Menu(fm, "cmsMI_AutoScroll");
            Assert.False(Ui.Field<ToolStripMenuItem>(fm, "cmsMI_AutoScroll").Checked);

            // The window is rebuilt by hand instead of through Ui.Start, which would wipe the
            // store. The saved options must therefore hide the header and the us_id column again.
            Ui.CloseAll();
            Settings.Default.Reload();
            fm = new FmMain();
            fm.Show();
            Assert.False(Grid(fm).ColumnHeadersVisible);
            Assert.False(Grid(fm).Columns["us_id"].Visible);
        }

        [Fact]
        public void TheGridMenuCopiesAComment_ClearsTheView_AndTheFontDialogSetsTheFont()
        {
            var fm = Ui.Start();
            Comment(fm, 1, 1, "1000002", "常連C", "写すコメント");
            // Copy takes the comment text of the selected row and nothing else.
            Grid(fm).Rows[0].Selected = true;
            Ui.Menu(fm, "cmsMI_ComCopy");
            Assert.Equal("写すコメント", Clipboard.GetText());

            // The font picker appears as a form of type DialogForm whose owner field holds the
            // FontDialog. Setting its Font and DialogResult answers it as a user pressing OK
            // would.
            Ui.OnDialog<Form>(dlg =>
            {
                var owner = Ui.Field<CommonDialog>(dlg, "owner");
                ((FontDialog)owner).Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14);
                dlg.DialogResult = DialogResult.OK;
            }, dlg => dlg.GetType().Name == "DialogForm");
            Ui.Menu(fm, "cmsMI_DvgFont");
            // The chosen size is saved to mv_font and also applied to the comment column's style.
            Assert.Equal(14, Settings.Default.mv_font.Size);
            Assert.Equal(14, Grid(fm).Columns["comment"].DefaultCellStyle.Font.Size);

            Ui.Menu(fm, "cmsMI_AllClear");
            Assert.Empty(Grid(fm).Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void CommentsAreLoggedAutomaticallyAndSavedFromTheBoxMenu()
        {
            // A new folder with a unique name keeps this test's files apart, so each file pattern
            // below matches exactly one file.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "comlog" + Guid.NewGuid().ToString("N"))).FullName;
            // With automatic output in text mode, comments from every box go into a single autolog
            // file as they are shown.
            var fm = Ui.Start(s => { s.comlog_path = folder; s.comlog_auto_output = true; s.comlog_mode_text = true; });
            Comment(fm, 1, 1, "1000002", "常連C", "自動で残る");
            // The second comment comes from box 2 and has no icon, yet it lands in the same file.
            Comment(fm, 2, 1, "1000003", "別枠", "二枠のもの", icon: "");
            var auto = Directory.GetFiles(folder, "*autolog_*.txt").Single();
            Assert.Contains("\t常連C\t自動で残る", File.ReadAllText(auto));
            Assert.Contains("\t別枠\t二枠のもの", File.ReadAllText(auto));

            // With text mode off, the box menu writes an .ncm file that starts with a header row.
            Settings.Default.comlog_mode_text = false;
            // The box menu acts on the control it was opened over. Setting the strip's private
            // source_control to box 1's button does what a right-click on that button would.
            typeof(ContextMenuStrip).GetField("source_control", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(Ui.Field<ContextMenuStrip>(fm, "cms_mb_btn"), Ui.Field<Button>(fm, "btn_msgbox01"));
            Ui.Menu(fm, "cmsMI_LogSave");
            var saved = File.ReadAllLines(Directory.GetFiles(folder, "*log_*.ncm").Single());
            Assert.Equal("WriteTime\tComID\tMB\tNo\tImg\tID\tName\tUserName\tKoteHan\tConnect\tTime\t184\tInf", saved[0]);
            // Only box 1's comment is saved: a header line plus one row, with the box written as
            // [01] and the comment number padded to five digits.
            Assert.Equal(2, saved.Length);
            Assert.Contains("\t[01]\t00001\t", saved[1]);
            Assert.Contains("\t1000002\t常連C\t常連C\t\t自動で残る\t", saved[1]);
        }

        [Fact]
        public void TheSettingsWindowAppliesNewestFirstOnTopTranslucencyAndLogFolder()
        {
            var folder = Path.GetTempPath();
            // A stored col_Opacity of 60 becomes an Opacity of 0.6 once translucency is switched
            // on.
            var fm = Ui.Start(s => s.col_Opacity = 60);
            Comment(fm, 1, 1, "1000002", "常連C", "一つ目");
            Comment(fm, 1, 2, "1000002", "常連C", "二つ目");
            // The answer ticks the newest-first, on-top and both opacity boxes. It queues the
            // folder pick before the browse button opens its dialog, then presses Set.
            Ui.OnDialog<FmSetup>(setup =>
            {
                setup.ckb_desc.Checked = true;
                setup.chk_front.Checked = true;
                setup.ckb_cv_opacity.Checked = true;
                setup.ckb_bw_opacity.Checked = true;
                Ui.OnFolderDialog(folder);
                Ui.Click(Ui.Field<Button>(setup, "btn_comsave_path"));
                Ui.Click(Ui.Field<Button>(setup, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_setup"));

            Assert.True(Settings.Default.setup_ckb_desc);
            Assert.True(Settings.Default.setup_ckb_front);
            Assert.True(Settings.Default.setup_ckb_cv_opacity);
            Assert.True(Settings.Default.setup_ckb_bw_opacity);
            Assert.Equal(folder, Settings.Default.comlog_path);
            Assert.True(fm.TopMost);
            Assert.Equal(0.6, fm.Opacity, 2);
            // Applying newest-first clears the view, so the two earlier comments are gone and the
            // later ones show newest on top.
            Assert.Empty(Grid(fm).Rows.Cast<DataGridViewRow>());
            Comment(fm, 1, 3, "1000002", "常連C", "三つ目");
            Comment(fm, 1, 4, "1000002", "常連C", "四つ目");
            Assert.Equal("四つ目", Grid(fm).Rows[0].Cells["comment"].Value);
        }

        [Fact]
        public void TheTwoAndFiveBoxViewsShowTheirBoxes()
        {
            // With an empty cookie_nico, calling cngMode_CV directly gives the two-box layout: box
            // 2 shows and box 3 does not.
            var fm = Ui.Start(s => s.cookie_nico = "");
            Ui.Call(fm, "cngMode_CV");
            Assert.True(Ui.Field<Button>(fm, "btn_msgbox02").Visible);
            Assert.False(Ui.Field<Button>(fm, "btn_msgbox03").Visible);

            // Ticking ckb_mode_view in the settings window switches to the five-box view, which
            // shows box 5 and the rdb_b2 choice.
            Ui.OnDialog<FmSetup>(setup =>
            {
                setup.ckb_mode_view.Checked = true;
                Ui.Click(Ui.Field<Button>(setup, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_setup"));
            Assert.True(Settings.Default.setup_ckb_mode_view);
            Assert.True(Ui.Field<Button>(fm, "btn_msgbox05").Visible);
            Assert.True(Ui.Field<RadioButton>(fm, "rdb_b2").Visible);
        }

        [Fact]
        public void EveryInformationHeadingShowsItsText()
        {
            var fm = Ui.Start();
            Ui.Menu(fm, "cmsMI_Information");
            var info = fm.fmInformation;
            // strRtbText holds one text per heading, so its length must equal the number of combo
            // box items.
            var texts = Ui.Field<string[]>(info, "strRtbText");
            var heads = Ui.Field<ComboBox>(info, "cmb_head");
            Assert.Equal(texts.Length, heads.Items.Count);
            for (int i = 0; i < heads.Items.Count; i++)
            {
                heads.SelectedIndex = i;
                // Line endings are made alike on both sides because the rich text box may store
                // them differently from the source strings.
                Assert.Equal(texts[i].Replace("\r\n", "\n"), Ui.Field<RichTextBox>(info, "richTextBox1").Text.Replace("\r\n", "\n"));
            }
            // After OK, chkActive no longer reports the window as open.
            Ui.Click(Ui.Field<Button>(info, "btn_ok"));
            Assert.False(FmInformation.chkActive());
        }

        [Fact]
        public void TheWindowMovesResizesKeepsItsSizeMaximisesAndClearsItsView()
        {
            var fm = Ui.Start();
            var left = fm.Left;
            // A press at x 10 followed by a move to x 40 drags the window 30 pixels to the right.
            Ui.Call(fm, "FmMain_MouseDown", fm, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Ui.Call(fm, "FmMain_MouseMove", fm, new MouseEventArgs(MouseButtons.Left, 0, 40, 10, 0));
            Assert.Equal(left + 30, fm.Left);

            var right = Ui.Field<Panel>(fm, "pnl_right");
            // Dragging the right edge panel by 100 makes the window 700 wide and stores that
            // width. A drag back to -500 would shrink it far more, but the width stops at 565.
            Ui.Call(fm, "pnl_right_MouseDown", right, new MouseEventArgs(MouseButtons.Left, 1, 0, 5, 0));
            Ui.Call(fm, "pnl_right_MouseMove", right, new MouseEventArgs(MouseButtons.Left, 0, 100, 5, 0));
            Assert.Equal(700, fm.Width);
            Assert.Equal(700, Settings.Default.fm_Width);
            Ui.Call(fm, "pnl_right_MouseMove", right, new MouseEventArgs(MouseButtons.Left, 0, -500, 5, 0));
            Assert.Equal(565, fm.Width);

            // Without a window manager (Xvfb) the maximised state itself is not shown; the size
            // menu and the locked edges are.
            Ui.Menu(fm, "cmsMI_Maximum");
            // After maximising, the edge panel is disabled. Moving over the minimise button fills
            // the size menu with ReturnSize, and ReturnSize restores the normal state, the 565
            // width and the edge panel.
            Assert.False(right.Enabled);
            Ui.Call(fm, "btn_minimum_MouseEnter", fm, EventArgs.Empty);
            Assert.Contains(Ui.Field<ToolStripMenuItem>(fm, "cmsMI_ReturnSize"), Ui.Field<ContextMenuStrip>(fm, "cms_fm_size").Items.Cast<ToolStripItem>());
            Ui.Menu(fm, "cmsMI_ReturnSize");
            Assert.True(right.Enabled);
            Assert.Equal(FormWindowState.Normal, fm.WindowState);
            Assert.Equal(565, fm.Width);

            Comment(fm, 1, 1, "1000002", "常連C", "消える");
            // The log-clear button removes every row from the grid.
            Ui.Click(Ui.Field<Button>(fm, "btn_logclear"));
            Assert.Empty(Grid(fm).Rows.Cast<DataGridViewRow>());
        }
    }
}
