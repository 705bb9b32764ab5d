using System;
using System.Linq;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;
using Xunit;

namespace CommentViewer.Tests
{
    /// <summary>Broadcast-start alerts. Each test has its own stand-in, so no alert connection outlives it.</summary>
    public class AlertTests : IDisposable
    {
        readonly SiteStandIn site = new SiteStandIn();

        public void Dispose()
        {
            Ui.CloseAll();
            site.Dispose();
        }

        /// <summary>
        /// Setup runs after the sound path is assigned, so a caller may still overwrite it. The
        /// method returns only after the login button hides and the static
        /// clsNicoAccess.alertTimerFlg is set, so start commands go out once the alert side reports
        /// running.
        /// </summary>
        static FmMain LoggedIn(Action<Settings> setup = null)
        {
            var fm = Ui.Start(s => { s.notice_sound_name_path = "/tmp/alert.wav"; setup?.Invoke(s); });
            SiteStandIn.Login(fm);
            Assert.True(Ui.WaitFor(() => !Ui.Field<Button>(fm, "btn_login").Visible));
            Assert.True(Ui.WaitFor(() => clsNicoAccess.alertTimerFlg));
            return fm;
        }

        static DataGridView NoticeGrid(FmMain fm) => Ui.Field<DataGridView>(fm.fmNotice, "dgv_notice_view");

        /// <summary>
        /// Lists the com_id of every notice row in grid order; an empty cell gives null rather than
        /// throwing, since casting null to string is allowed.
        /// </summary>
        static string[] Noticed(FmMain fm) => NoticeGrid(fm).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["com_id"].Value).ToArray();

        [Fact]
        public void AFollowedCommunityStartShowsInTheNoticeWindowWithPopupAndSound()
        {
            var fm = LoggedIn();
            Ui.Menu(fm, "cmsMI_Notice");
            site.Command("start co1000001 アラート放送");

            Assert.True(Ui.WaitFor(() => Noticed(fm).Contains("co1000001")));
            Assert.Equal("テストコミュニティ", NoticeGrid(fm).Rows[0].Cells["community"].Value);
            Assert.Equal("配信者B", NoticeGrid(fm).Rows[0].Cells["name"].Value);
            // Besides the grid row, the alert must raise the popup with the community as its title
            // and set flgRumbling.
            Assert.True(Ui.WaitFor(() => FmPopup.chkActive()));
            Assert.Equal("テストコミュニティ", Ui.Field<Label>(fm.fmPopup, "lbl_pu_title").Text);
            Assert.True(fm.flgRumbling);
            // One start must yield exactly one notice row, so a duplicated alert fails here.
            Assert.Single(Noticed(fm));
        }
    
        [Fact]
        public void AHiddenCommunityIsNotNoticedWhileABoxCommunityIs()
        {
            // Box 2 holds co1000002 and the hide list holds co1000001 as one tab-separated entry,
            // so only the box community may reach the notice grid.
            var fm = LoggedIn(s => { s.list_hide = "co1000001\t隠す\t1\t0"; s.com_comid02 = "co1000002"; });
            Ui.Menu(fm, "cmsMI_Notice");
            site.Command("start co1000001");
            site.Command("start co1000002");

            // The absence check runs only after the later start has appeared, so it is not made
            // before any alert was handled.
            Assert.True(Ui.WaitFor(() => Noticed(fm).Contains("co1000002")));
            Assert.DoesNotContain("co1000001", Noticed(fm));
        }

        [Fact]
        public void AFavouriteWithConnectSetJoinsItsBoxWhenItsBroadcastStarts()
        {
            // A single favourite entry of five tab-separated fields; when its broadcast starts it
            // joins box 1, shown by the [01] row and by com_comid01.
            var fm = LoggedIn(s => s.list_favorite = "co1000002\t第二コミュニティ\t1\t1\t0");
            site.Command("start co1000002");

            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Contains("配信者B さんのコメントを取得します")));
            Assert.Equal("[01]", SiteStandIn.Row(fm, "配信者B さんのコメントを取得します").Cells["mb_no"].Value);
            Assert.Equal("co1000002", Settings.Default.com_comid01);
        }

        [Fact]
        public void NoticeWindowSetJoinsTheChosenBoxOrAddsAFavourite()
        {
            var fm = LoggedIn();
            Ui.Menu(fm, "cmsMI_Notice");
            site.Command("start co1000001");
            Assert.True(Ui.WaitFor(() => Noticed(fm).Contains("co1000001")));

            NoticeGrid(fm).Rows[0].Selected = true;
            // Combo index 1 means box 2: the joined row shows [02] and com_comid02 becomes
            // co1000001.
            fm.fmNotice.cmb_mb.SelectedIndex = 1;
            Ui.Click(Ui.Field<Button>(fm.fmNotice, "btn_set"));
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "配信者B さんのコメントを取得します")?.Cells["mb_no"].Value as string == "[02]"));
            Assert.Equal("co1000001", Settings.Default.com_comid02);

            // Index 5 of the same combo adds the selected community to the favourites instead,
            // saved with the community name taken from the alert.
            fm.fmNotice.cmb_mb.SelectedIndex = 5;
            Ui.Click(Ui.Field<Button>(fm.fmNotice, "btn_set"));
            Assert.Equal("co1000001", FmMain.listFavorite[0].id);
            Assert.StartsWith("co1000001\tテストコミュニティ\t1\t0\t0", Settings.Default.list_favorite);
        }

        [Fact]
        public void ClickingThePopupOpensTheNoticeWindowWithTheAlertSelected()
        {
            var fm = LoggedIn();
            site.Command("start co1000002");
            // The wait accepts only a popup for co1000001, the later of the two starts.
            site.Command("start co1000001");
            Assert.True(Ui.WaitFor(() => FmPopup.chkActive() && FmPopup.strId == "co1000001"), "popup");
            Assert.False(FmNotice.chkActive(), "notice before");

            var popup = fm.fmPopup;
            // Waits until the popup's right edge lies inside the working area before aiming the
            // cursor at its centre.
            Assert.True(Ui.WaitFor(() => popup.Right <= Screen.GetWorkingArea(popup).Width), "popup in view");
            Cursor.Position = new System.Drawing.Point(popup.Left + popup.Width / 2, popup.Top + popup.Height / 2);
            var press = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
            // The mouse-down and mouse-up handlers are called directly with a left press, the
            // cursor being set to the popup centre before each; Pump then lets the notice window
            // open.
            Ui.Call(popup, "evtMD_VirtualButton", popup, press);
            Cursor.Position = new System.Drawing.Point(popup.Left + popup.Width / 2, popup.Top + popup.Height / 2);
            Ui.Call(popup, "evtMU_VirtualButton", popup, press);
            Ui.Pump();

            Assert.True(FmNotice.chkActive(), "notice after");
            var grid = NoticeGrid(fm);
            Assert.Equal("co1000001", grid.Rows[grid.CurrentCell.RowIndex].Cells["com_id"].Value);
        }

        [Fact]
        public void TheFavouritesWindowAddsChecksEditsDeletesAndSetsABox()
        {
            var fm = LoggedIn();
            Ui.Menu(fm, "cmsMI_Favorite");
            var win = fm.fmNoticeList;
            var input = Ui.Field<DataGridView>(win, "dgv_input");
            var list = Ui.Field<DataGridView>(win, "dgv_favorite_view");

            // Mono's list draws no text in rows that are not taller than it
            input.CurrentCell = input.Rows[0].Cells[3];
            input.BeginEdit(false);
            var connect = (ComboBox)input.EditingControl;
            Assert.True(connect.ItemHeight > TextRenderer.MeasureText("しない", connect.Font).Height);
            input.CancelEdit();

            string error = null;
            // The error-titled message box is captured instead of shown; "community" is not a
            // valid id, so nothing is added.
            Ui.OnMessage("エラー", text => error = text);
            input.Rows[0].Cells[0].Value = "community";
            Ui.Click(Ui.Field<Button>(win, "btn_add"));
            Assert.True(Ui.WaitFor(() => error != null));
            Assert.StartsWith("入力されたデータ(ID)が正しくありません", error);
            Assert.Empty(FmMain.listFavorite);

            // An upper-case id is accepted and stored lower-case: CO1000001 becomes co1000001 in
            // listFavorite and at the start of list_favorite.
            input.Rows[0].Cells[0].Value = "CO1000001";
            input.Rows[0].Cells[1].Value = "お気に入り";
            Ui.Click(Ui.Field<Button>(win, "btn_add"));
            Assert.Equal("co1000001", FmMain.listFavorite[0].id);
            Assert.StartsWith("co1000001\tお気に入り\t1\t0\t0", Settings.Default.list_favorite);

            // Editing the name cell in the list grid updates both listFavorite and the saved
            // string without pressing any button.
            list.Rows[0].Cells["name"].Value = "改名";
            Assert.Equal("改名", FmMain.listFavorite[0].name);
            Assert.StartsWith("co1000001\t改名\t", Settings.Default.list_favorite);

            site.Command("start co1000001");
            list.Rows[0].Selected = true;
            // Combo index 0 sets box 1, so com_comid01 takes the favourite's id and the box joins
            // the broadcast started just above.
            win.cmb_mb.SelectedIndex = 0;
            Ui.Click(Ui.Field<Button>(win, "btn_set"));
            Assert.Equal("co1000001", Settings.Default.com_comid01);
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "配信者B さんのコメントを取得します") != null));

            list.Rows[0].Selected = true;
            Ui.Click(Ui.Field<Button>(win, "btn_del"));
            Assert.Empty(FmMain.listFavorite);
            Assert.Equal("", Settings.Default.list_favorite);
        }
    }
}
