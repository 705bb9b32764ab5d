using System;
using System.Linq;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;
using Xunit;

namespace CommentViewer.Tests
{
    public class SiteTests : IClassFixture<SiteStandIn>, IDisposable
    {
        readonly SiteStandIn site;

        public SiteTests(SiteStandIn site)
        {
            this.site = site;
        }

        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Returns once the login button has hidden, which these tests take as the logged-in state.
        /// </summary>
        FmMain LoggedIn()
        {
            var fm = Ui.Start();
            SiteStandIn.Login(fm);
            Assert.True(Ui.WaitFor(() => !Ui.Field<Button>(fm, "btn_login").Visible));
            return fm;
        }

        FmMain Joined()
        {
            site.Restart();
            var fm = LoggedIn();
            SiteStandIn.Join(fm);
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Any(c => c.EndsWith("さんのコメントを取得します"))));
            return fm;
        }

        [Fact]
        public void LoginWithTheRightPasswordShowsTheBoxesAndSavesTheSession()
        {
            var fm = LoggedIn();
            Assert.True(Ui.Field<Button>(fm, "btn_msgbox01").Visible);
            Assert.True(Ui.Field<Button>(fm, "btn_community").Visible);
            // The saved session starts with user id 1000001, and the mail is stored encrypted, so
            // only decrypting it gives the login mail back.
            Assert.StartsWith("user_session_1000001_", Settings.Default.cookie_nico);
            Assert.Equal(SiteStandIn.Mail, clsComm.Decrypt(Settings.Default.login_mail));
        }

        [Fact]
        public void LoginWithAWrongPasswordShowsTheErrorAndSavesNoSession()
        {
            var fm = Ui.Start();
            string message = null;
            Ui.OnMessage("ログイン失敗", text => message = text);
            SiteStandIn.Login(fm, SiteStandIn.Mail, "wrong");

            Assert.True(Ui.WaitFor(() => message != null));
            Assert.Contains("メール、パスワードが正しいか確認してください", message);
            Assert.Equal("", Settings.Default.cookie_nico);
            Assert.True(Ui.Field<Button>(fm, "btn_login").Visible);
        }

        [Fact]
        public void AJoinedBoxShowsTheCommentsAndANicknameComment()
        {
            var fm = Joined();
            site.Command("comment " + SiteStandIn.Community + " 1000002 こんにちは");
            // comment184 posts "@ななし"; the text after @ becomes that row's display name and is
            // kept in listKotehan184, while the plain comment from user 1000002 shows the name the
            // site gives.
            site.Command("comment184 " + SiteStandIn.Community + " 1000002 @ななし");

            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "@ななし") != null));
            var hello = SiteStandIn.Row(fm, "こんにちは");
            Assert.Equal("常連C", hello.Cells["disp_name"].Value);
            Assert.Equal("[01]", hello.Cells["mb_no"].Value);
            Assert.Equal("ななし", SiteStandIn.Row(fm, "@ななし").Cells["disp_name"].Value);
            Assert.Contains(FmMain.listKotehan184, k => k.kotehan == "ななし");
        }

        [Fact]
        public void ACommunityWithoutABroadcastShowsItsNotFoundRow()
        {
            // Ending co1000002 first means the join finds no broadcast, so the grid shows the
            // not-found row instead of a start row.
            site.Command("end co1000002");
            var fm = LoggedIn();
            SiteStandIn.Join(fm, "co1000002");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Contains("co1000002 の配信が見つかりませんでした")));
            Assert.True(Ui.Drawn(SiteStandIn.Row(fm, "co1000002 の配信が見つかりませんでした").Cells["disp_name"]));
        }

        [Fact]
        public void AHiddenUserIsListedSavedAndSilencedUntilDeleted()
        {
            var fm = Joined();
            // The hide window is opened before the row is selected, so cmsMI_HideList can list the
            // user there; the saved list_hide entry begins with the user id and a tab.
            Ui.Menu(fm, "cmsMI_Hide");
            var win = fm.fmBlackList;
            site.Command("comment " + SiteStandIn.Community + " 1000002 one");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "one") != null));

            var dgv = Ui.Field<DataGridView>(fm, "dgv_main_view");
            dgv.ClearSelection();
            SiteStandIn.Row(fm, "one").Selected = true;
            Ui.Menu(fm, "cmsMI_HideList");

            var list = Ui.Field<DataGridView>(win, "dgv_hide_view");
            Assert.Equal("1000002", list.Rows[0].Cells["id"].Value);
            Assert.Contains("1000002\t", Settings.Default.list_hide);

            site.Command("comment " + SiteStandIn.Community + " 1000002 two");
            // The marker comment from another user is a sync point: once it is shown, the earlier
            // "two" from the hidden user must be missing.
            site.Command("comment " + SiteStandIn.Community + " 1000001 marker");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "marker") != null));
            Assert.Null(SiteStandIn.Row(fm, "two"));

            list.Rows[0].Selected = true;
            Ui.Click(Ui.Field<Button>(win, "btn_del"));
            Assert.Empty(FmMain.listHide);
            Assert.Equal("", Settings.Default.list_hide);
            // After deletion both the list and the saved string are empty, and the same user's
            // comments show again.
            site.Command("comment " + SiteStandIn.Community + " 1000002 three");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "three") != null));
        }

        /// <summary>The box's menu as a right click on box 1 opens it (Mono's Show does not set SourceControl).</summary>
        static void BoxMenu(FmMain fm)
        {
            // Must run before each box-menu item is used; these tests only use it for box 1.
            typeof(ContextMenuStrip).GetField("source_control", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(Ui.Field<ContextMenuStrip>(fm, "cms_mb_btn"), Ui.Field<Button>(fm, "btn_msgbox01"));
        }

        [Fact]
        public void AddingABoxToTheFavouritesKeepsTheCommunityName()
        {
            var fm = Joined();
            BoxMenu(fm);
            // The favourite takes the community name from the joined box, with no name typed in.
            Ui.Menu(fm, "cmsMI_Favorite_Add");

            Assert.Equal("co1000001", FmMain.listFavorite[0].id);
            Assert.Equal("テストコミュニティ", FmMain.listFavorite[0].name);
            Assert.StartsWith("co1000001\tテストコミュニティ\t", Settings.Default.list_favorite);
        }

        [Fact]
        public void StreamInformationShowsTheConnectedBroadcast()
        {
            var fm = Joined();
            BoxMenu(fm);

            FmStreamInf shown = null;
            string[] texts = null;
            var roomy = false;
            Ui.OnDialog<FmStreamInf>(dlg =>
            {
                shown = dlg;
                texts = new[] { dlg.lbl_si_no.Text, dlg.lbl_si_comid.Text, dlg.lbl_si_comname.Text, dlg.lbl_si_owner.Text, dlg.rtb_si_title.Text, dlg.rtb_si_description.Text };
                // Mono draws nothing in a fixed-size label that is not taller than its text
                roomy = new[] { dlg.lbl_si_comname, dlg.lbl_si_owner }.All(l => l.Height > TextRenderer.MeasureText(l.Text, l.Font).Height);
                Assert.NotNull(dlg.pcb_si_icon.Image);
                Ui.Click(Ui.Field<Button>(dlg, "btn_cancel"));
            });
            Ui.Menu(fm, "cmsMI_StreamInf");

            // The first five texts must match exactly; the description only has to contain the
            // expected sentence.
            Assert.Equal(new[] { "[01]", "co1000001", "テストコミュニティ", "配信者：配信者B", "テスト放送" }, texts.Take(5));
            Assert.Contains("雑談と作業の配信をしています", texts[5]);
            Assert.True(roomy);
        }
    
        [Fact]
        public void TheHeartbeatShowsItsLabelAndCountsUntilTheBroadcastEnds()
        {
            var fm = Joined();
            site.Command("comment " + SiteStandIn.Community + " 1000002 a");
            site.Command("comment " + SiteStandIn.Community + " 1000002 b");
            var box = Ui.Field<clsNicoAccess[]>(fm, "clsMsgBox_Pack")[1];
            // countHB of the box at index 1 is set to 19 before waiting on the heartbeat label and
            // tooltip.
            box.countHB = 19;

            var label = Ui.Field<Label>(fm, "lbl_hb01");
            var tip = Ui.Field<ToolTip>(fm, "toolTip");
            // The button tooltip may be null at first; after the two comments it must show one
            // viewer and two comments, separated by an ideographic space.
            Assert.True(Ui.WaitFor(() => (tip.GetToolTip(Ui.Field<Button>(fm, "btn_msgbox01")) ?? "").Contains("視聴者数：1\u3000コメント数：2")));
            Assert.True(label.Visible);

            // The socket is taken before the end command, so the check below still refers to the
            // ended broadcast's socket.
            var socket = Ui.Field<System.Net.Sockets.Socket>(box, "streamSock");
            site.Command("end " + SiteStandIn.Community);
            Assert.True(Ui.WaitFor(() => !label.Visible));
            Assert.Contains("配信者B さんの配信が終了しました", SiteStandIn.Comments(fm));
            Assert.Equal("END", Ui.Field<Button>(fm, "btn_msgbox01").Text);
            // Available is never negative, so this wait succeeds only once reading it throws
            // ObjectDisposedException.
            Assert.True(Ui.WaitFor(() => { try { return socket.Available < 0; } catch (ObjectDisposedException) { return true; } }), "the ended broadcast's socket is closed");
        }
    
        const string Started = "配信者B さんのコメントを取得します";

        [Fact]
        public void ASavedSessionStartsTheBoxesAndOneTheSiteForgotIsCleared()
        {
            // The first login only supplies a valid session; a second form started with it and box
            // 1 ticked joins without logging in.
            LoggedIn();
            var cookie = Settings.Default.cookie_nico;
            site.Restart();
            var fm = Ui.Start(s => { s.cookie_nico = cookie; s.com_comid01 = SiteStandIn.Community; s.com_ckb_comid01 = true; });
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Contains(Started)));
            Assert.False(Ui.Field<Button>(fm, "btn_login").Visible);

            // An unknown session is cleared from Settings at start, and the login button stays
            // visible.
            fm = Ui.Start(s => s.cookie_nico = "user_session_forgotten");
            Assert.Equal("", Settings.Default.cookie_nico);
            Assert.True(Ui.Field<Button>(fm, "btn_login").Visible);
        }

        [Fact]
        public void ABoxJoinsByAClickAndByADroppedWatchUrl()
        {
            var live = site.Restart();
            var fm = Ui.Start();
            // com_comid01 is set after Start without its tick, so logging in does not join it;
            // clicking the box button joins it and sets com_ckb_comid01.
            Settings.Default.com_comid01 = SiteStandIn.Community;
            SiteStandIn.Login(fm);
            Assert.True(Ui.WaitFor(() => !Ui.Field<Button>(fm, "btn_login").Visible));
            Assert.DoesNotContain(Started, SiteStandIn.Comments(fm));

            Ui.Click(Ui.Field<Button>(fm, "btn_msgbox01"));
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, Started) != null));
            Assert.True(Settings.Default.com_ckb_comid01);

            // A watch URL with a query string is dropped on box 2 by calling its handler directly;
            // only the id Restart returned is stored, so ".../watch/lv1?ref=top" would give lv1.
            var data = new DataObject(DataFormats.Text, "http://live.nicovideo.jp/watch/" + live + "?ref=top");
            Ui.Call(fm, "btn_msgbox02_DragDrop", fm, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Count(c => c == Started) == 2));
            Assert.Equal(live, Settings.Default.com_comid02);
        }

        [Fact]
        public void TheFiveBoxViewJoinsAThirdBoxFromItsDialog()
        {
            site.Restart();
            // setup_ckb_mode_view makes box 3's button visible, and the community button then
            // opens FmCommuSet2.
            var fm = Ui.Start(s => s.setup_ckb_mode_view = true);
            SiteStandIn.Login(fm);
            Assert.True(Ui.WaitFor(() => Ui.Field<Button>(fm, "btn_msgbox03").Visible));
            Ui.OnDialog<FmCommuSet2>(dlg =>
            {
                dlg.txb_co03.Text = SiteStandIn.Community;
                Ui.Click(Ui.Field<Button>(dlg, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_community"));

            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, Started) != null));
            Assert.Equal("[03]", SiteStandIn.Row(fm, Started).Cells["mb_no"].Value);
            Assert.True(Settings.Default.com_ckb_comid03);
        }

        [Fact]
        public void TheBoxMenuPausesResumesAndDeletesAndTheXMenuReconnects()
        {
            var fm = Joined();
            var box = Ui.Field<Button>(fm, "btn_msgbox01");
            BoxMenu(fm);
            // Pause adds a paused row and sets the button text to PAUSE; cmsMI_Remove then resumes
            // with a re-fetch row.
            Ui.Menu(fm, "cmsMI_Pause");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Contains("配信者B さんのコメント取得を一時停止しました")), "paused: " + string.Join("|", SiteStandIn.Comments(fm)));
            Assert.True(Ui.WaitFor(() => box.Text == "PAUSE"), "button: " + box.Text);

            Ui.Menu(fm, "cmsMI_Remove");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Contains("配信者B さんのコメントを再取得します")), string.Join("|", SiteStandIn.Comments(fm)));
            // The runtime may finalize the paused socket at any time; that wakes its old receive loop.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Gives any receive loop woken by finalization time to run before the next comment, so
            // a stray row it adds would show in the checks below.
            Ui.Pump(300);

            site.Command("comment " + SiteStandIn.Community + " 1000002 again");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "again") != null), "again: " + string.Join("|", SiteStandIn.Comments(fm)));
            Ui.Menu(fm, "cmsMI_Reconnect");
            // Reconnect must leave exactly these three rows in this order, so any extra row from
            // the old receive loop fails the test.
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).SequenceEqual(new[] { "配信者B さんのコメント取得を停止しました", "配信者B さんのコメントを再取得します", "again" })), string.Join("|", SiteStandIn.Comments(fm)));

            Ui.Menu(fm, "cmsMI_Delete");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Contains("配信者B さんのコメント取得を停止しました")));
            // Deleting the box clears com_comid01 and blanks the button text.
            Assert.Equal("", Settings.Default.com_comid01);
            Assert.True(Ui.WaitFor(() => box.Text == ""));
        }

        [Fact]
        public void TheCommentWindowPostsToOneBoxAndToSeveralPlainAnd184()
        {
            site.Restart();
            site.Restart("co1000002");
            var fm = LoggedIn();
            SiteStandIn.Join(fm, SiteStandIn.Community, "co1000002");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Count(c => c == Started) == 2));

            // The front option is set before the window opens, and the window then opens TopMost.
            Settings.Default.cmt_ckb_front = true;
            Ui.Click(Ui.Field<Button>(fm, "btn_cmtwin"));
            var win = fm.fmCmtwin;
            Assert.True(win.TopMost);
            Assert.True(Settings.Default.cmt_ckb_front);
            // Only box 1 is ticked, so the comment appears once, as [01] under the display name
            // 視聴者A, with am false.
            Ui.Field<CheckBox>(win, "ckb_s1").Checked = true;
            Ui.Field<TextBox>(win, "txb_comment").Text = "一枠へ";
            Ui.Click(Ui.Field<Button>(win, "btn_send"));
            Assert.True(Ui.WaitFor(() => SiteStandIn.Row(fm, "一枠へ") != null));
            var row = SiteStandIn.Row(fm, "一枠へ");
            Assert.Equal("[01]", row.Cells["mb_no"].Value);
            Assert.Equal("視聴者A", row.Cells["disp_name"].Value);
            Assert.Equal(false, row.Cells["am"].Value);

            Ui.Field<CheckBox>(win, "ckb_multi").Checked = true;
            Ui.Field<CheckBox>(win, "ckb_s2").Checked = true;
            // Multi mode with boxes 1 and 2 and 184 ticked sends the comment to both boxes, and
            // each resulting row has am true.
            Ui.Field<CheckBox>(win, "ckb_184").Checked = true;
            Ui.Field<TextBox>(win, "txb_comment").Text = "二枠へ";
            Ui.Click(Ui.Field<Button>(win, "btn_send"));
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Count(c => c == "二枠へ") == 2));
            var rows = Ui.Field<DataGridView>(fm, "dgv_main_view").Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["comment"].Value == "二枠へ").ToList();
            // The rows are sorted before comparing because the two boxes may answer in either
            // order.
            Assert.Equal(new[] { "[01]", "[02]" }, rows.Select(r => (string)r.Cells["mb_no"].Value).OrderBy(n => n));
            Assert.All(rows, r => Assert.Equal(true, r.Cells["am"].Value));
            Ui.Click(Ui.Field<Button>(win, "btn_cancel"));
        }
    }
}
