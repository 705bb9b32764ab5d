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

        static FmMain LoggedIn(Action<Settings> setup = null)
        {
            var fm = Ui.Start(s => { s.notice_sound_name_path = "/tmp/alert.wav"; setup?.Invoke(s); });
            SiteStandIn.Login(fm);
            Assert.True(Ui.WaitFor(() => !Ui.Field<Button>(fm, "btn_login").Visible));
            Assert.True(Ui.WaitFor(() => clsNicoAccess.alertTimerFlg));
            return fm;
        }

        static DataGridView NoticeGrid(FmMain fm) => Ui.Field<DataGridView>(fm.fmNotice, "dgv_notice_view");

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
            Assert.True(Ui.WaitFor(() => FmPopup.chkActive()));
            Assert.Equal("テストコミュニティ", Ui.Field<Label>(fm.fmPopup, "lbl_pu_title").Text);
            Assert.True(fm.flgRumbling);
            Assert.Single(Noticed(fm));
        }
    }
}
