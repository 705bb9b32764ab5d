/*
 * Tests of watching a broadcast on the SiteStandIn site. They cover the rtmpdump and VLC command
 * line the program runs through cmd.exe, the browser windows of the five-box view, and starting
 * VLC from a favourite's alert. The constructor puts the HostPrograms build folder first on PATH
 * so the programs the code starts are found there. ChildOutput captures what those programs print
 * by pointing the test process's own standard output at a file. JoinedBoxes restarts the site's
 * broadcasts, stores two communities, logs in and waits until both boxes receive comments.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;
using Xunit;

namespace CommentViewer.Tests
{
    /// <summary>Watching a broadcast: VLC through the cmd.exe stand-in (stubs/HostPrograms), or the browser window.</summary>
    public class WatchTests : IClassFixture<SiteStandIn>, IDisposable
    {
        /// <summary>
        /// The path climbs four folders from the test assembly's folder and then descends into the
        /// HostPrograms build output.
        /// </summary>
        static readonly string Hosts = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SiteStandIn).Assembly.Location), "..", "..", "..", "..", "stubs", "HostPrograms", "bin", "Debug", "net48"));
        readonly SiteStandIn site;

        public WatchTests(SiteStandIn site)
        {
            this.site = site;
            // The prefix check stops PATH from gaining another copy of Hosts for each instance
            // xUnit creates. The colon is the Unix path separator.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(Hosts))
                Environment.SetEnvironmentVariable("PATH", Hosts + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// These libc calls redirect descriptor 1 itself rather than the .NET Console writer,
        /// because child processes inherit the descriptor.
        /// </summary>
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int to);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>What the programs started by action write to the standard output they inherit.</summary>
        static string ChildOutput(Action action, string until)
        {
            var path = Path.GetTempFileName();
            // dup keeps a copy of the real standard output so it can be restored. dup2 then makes
            // descriptor 1 the temp file for every program started in between.
            int file = open(path, 0x241, 0x1a4), saved = dup(1);
            dup2(file, 1);
            try
            {
                action();
                // The child writes after the click has returned, so the UI is pumped until the
                // text appears. After ten seconds WaitFor gives up and whatever was written is
                // returned.
                Ui.WaitFor(() => File.ReadAllText(path).Contains(until));
            }
            finally
            {
                // Descriptor 1 is restored and both extra descriptors closed even when the action
                // throws, so later tests print to the real output again.
                dup2(saved, 1);
                close(saved);
                close(file);
            }
            return File.ReadAllText(path);
        }

        FmMain JoinedBoxes(bool fiveBoxView)
        {
            // Both the site's broadcast and the co1000002 one are restarted before the window
            // joins them.
            site.Restart();
            site.Restart("co1000002");
            var fm = Ui.Start(s =>
            {
                s.setup_ckb_mode_view = fiveBoxView;
                s.com_comid01 = SiteStandIn.Community; s.com_ckb_comid01 = true;
                s.com_comid02 = "co1000002"; s.com_ckb_comid02 = true;
            });
            SiteStandIn.Login(fm);
            // Both boxes have joined once the join message has appeared twice.
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Count(c => c == "配信者B さんのコメントを取得します") == 2));
            return fm;
        }

        [Fact]
        public void WithVlcChosenAClickOnARunningBoxStartsCmdWithTheBuiltCommandLine()
        {
            var fm = JoinedBoxes(false);
            string refused = null;
            // The first tick is answered with the temp folder, which lacks the programs, so an
            // error message is captured and the box unticks itself. The second tick is answered
            // with Hosts and is kept.
            Ui.OnDialog<FmSetup>(setup =>
            {
                Ui.OnFolderDialog(Path.GetTempPath());
                Ui.OnMessage("エラー", text => refused = text);
                setup.ckb_vlc.Checked = true;
                Assert.False(setup.ckb_vlc.Checked);

                Ui.OnFolderDialog(Hosts);
                setup.ckb_vlc.Checked = true;
                Ui.Click(Ui.Field<Button>(setup, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_setup"));
            // The captured message lists the two programs that the chosen folder must contain.
            Assert.StartsWith("指定フォルダに\n ・vlc.exe\n ・rtmpdump.exe\nが存在しません", refused);
            Assert.True(Settings.Default.setup_ckb_vlc);
            Assert.Equal(Hosts, Settings.Default.setup_str_vlc_path);

            // Element 1 of clsMsgBox_Pack is the box behind btn_msgbox01. Its broadcast id must
            // appear in both rtmp addresses and in the connect string.
            var live = Ui.Field<clsNicoAccess[]>(fm, "clsMsgBox_Pack")[1].stNicoPS.id;
            var output = ChildOutput(() => Ui.Click(Ui.Field<Button>(fm, "btn_msgbox01")), "cmd.exe");
            var line = output.Split('\n').First(l => l.StartsWith("cmd.exe /c"));
            Assert.Contains("rtmpdump -vr rtmp://127.0.0.1:1935/live/" + live + " -N rtmp://127.0.0.1:1935/live," + live + " -C S:1000001:" + live + ":", line);
            Assert.Contains("vlc", line);
            // With VLC chosen, no browser window is opened for box 1.
            Assert.False(FmBrowser.chkActive(0));
        }

        [Fact]
        public void WithoutVlcClicksOpenTheBrowserWindowsOfTheFiveBoxViewAndClosingFreesOne()
        {
            var fm = JoinedBoxes(true);
            // Without VLC, a click on box 1 opens browser window 0, labelled [B1] and showing the
            // broadcast's title and owner.
            Ui.Click(Ui.Field<Button>(fm, "btn_msgbox01"));
            Assert.True(FmBrowser.chkActive(0));
            var first = fm.fmBrowser_Pack[0];
            Assert.Equal("[B1]", first.lbl_number.Text);
            Assert.Equal("テスト放送", first.lbl_title.Text);
            Assert.Equal("配信者B", first.lbl_owner.Text);
            var bounds = first.Bounds;
            // btn_size switches the window to the primary screen's full size, and a second press
            // brings back the earlier bounds.
            Ui.Click(Ui.Field<Button>(first, "btn_size"));
            Assert.Equal(Screen.PrimaryScreen.Bounds.Size, first.Size);
            Ui.Click(Ui.Field<Button>(first, "btn_size"));
            Assert.Equal(bounds, first.Bounds);

            // With rdb_b2 checked, box 2 opens the second browser window, numbered [B2] and tied
            // to message box 2.
            Ui.Field<RadioButton>(fm, "rdb_b2").Checked = true;
            Ui.Click(Ui.Field<Button>(fm, "btn_msgbox02"));
            Assert.True(FmBrowser.chkActive(1));
            Assert.Equal("[B2]", fm.fmBrowser_Pack[1].lbl_number.Text);
            Assert.Equal(2, fm.fmBrowser_Pack[1].MessageBoxNo);

            // Cancelling the first window frees slot 0 and leaves slot 1 open.
            Ui.Click(Ui.Field<Button>(first, "btn_cancel"));
            Assert.False(FmBrowser.chkActive(0));
            Assert.True(FmBrowser.chkActive(1));
        }
    
        [Fact]
        public void AnAlertForAFavouriteWithPlaySetStartsVlc()
        {
            // The co1000002 broadcast is ended first so that starting it later produces a new
            // alert.
            site.Command("end co1000002");
            var fm = Ui.Start(s =>
            {
                s.setup_ckb_vlc = true;
                s.setup_str_vlc_path = Hosts;
                // One favourite entry for co1000002 is stored together with the VLC settings
                // above.
                s.list_favorite = "co1000002\t第二コミュニティ\t1\t0\t1";
            });
            SiteStandIn.Login(fm);
            // The start command is sent only after alertTimerFlg shows the alert connection
            // running, so the alert arrives while it is being watched.
            Assert.True(Ui.WaitFor(() => clsNicoAccess.alertTimerFlg));

            string live = null;
            // The third space-separated word of the site's reply is the new broadcast id, and the
            // started command line must carry it.
            var output = ChildOutput(() => live = site.Command("start co1000002").Split(' ')[2], "cmd.exe");
            Assert.Contains("rtmpdump -vr rtmp://127.0.0.1:1935/live/" + live + " -N", output);
        }
    }
}
