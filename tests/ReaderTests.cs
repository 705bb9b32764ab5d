using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;
using Xunit;

namespace CommentViewer.Tests
{
    /// <summary>Reading comments aloud through the speech program's stand-in (stubs/BouyomiChan).</summary>
    public class ReaderTests : IClassFixture<SiteStandIn>, IDisposable
    {
        static readonly string Folder = Path.Combine(Path.GetDirectoryName(typeof(SiteStandIn).Assembly.Location), "..", "..", "..", "..", "stubs", "BouyomiChan", "bin", "Debug", "net48");
        readonly SiteStandIn site;

        public ReaderTests(SiteStandIn site)
        {
            this.site = site;
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Processes are found through /proc/<pid>/cmdline, so this cleanup needs a Linux
            // procfs; processes without that file are skipped.
            foreach (var p in Process.GetProcesses().Where(p => File.Exists("/proc/" + p.Id + "/cmdline") && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("BouyomiChan.exe")))
                p.Kill();
        }

        static bool Listening()
        {
            // A completed connect means the port is listening; a refused connect surfaces as
            // SocketException and gives false.
            try { using (new TcpClient("127.0.0.1", 50001)) return true; }
            catch (SocketException) { return false; }
        }

        [Fact]
        public void TickingReadAloudRefusesAWrongFolderThenStartsTheSpeechProgramAndDetailsKeepVoices()
        {
            var fm = Ui.Start();
            string refused = null;
            bool started = false;
            Ui.OnDialog<FmSetup>(setup =>
            {
                // The temp folder lacks the executable, so ticking is refused: the box stays
                // unticked and the error text is kept for the assertion after the dialog closes.
                Ui.OnFolderDialog(Path.GetTempPath());
                Ui.OnMessage("エラー", text => refused = text);
                setup.chk_read.Checked = true;
                Assert.False(setup.chk_read.Checked);

                Ui.OnFolderDialog(Folder);
                setup.chk_read.Checked = true;
                started = Ui.WaitFor(Listening);

                // Box 1 is enabled and voice index 3 chosen, which is saved as "h)" in
                // setup_txb_rd_mb01.
                Ui.OnDialog<FmSetup_Reader>(reader =>
                {
                    reader.ckb_enable_mb01.Checked = true;
                    reader.cmb_mb01.SelectedIndex = 3;
                    Ui.Click(Ui.Field<Button>(reader, "btn_set"));
                });
                // The reader dialog is confirmed before the setup dialog's own set button, whose
                // click saves what the assertions below read.
                Ui.Click(Ui.Field<Button>(setup, "btn_reader"));
                Ui.Click(Ui.Field<Button>(setup, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_setup"));

            Assert.Equal("指定フォルダに\nBouyomiChan.exe が存在しません", refused);
            Assert.True(started);
            Assert.True(Settings.Default.setup_ckb_read);
            Assert.Equal(Folder, Settings.Default.setup_ckb_reader_path);
            Assert.True(Settings.Default.setup_ckb_enable_mb01);
            Assert.False(Settings.Default.setup_ckb_enable_mb02);
            Assert.Equal("h)", Settings.Default.setup_txb_rd_mb01);
        }

        [Fact]
        public void ACommentInABoxWithReadingReachesTheSpeechProgramWithItsVoiceAndName()
        {
            var speech = Process.Start(new ProcessStartInfo("mono", Path.Combine(Folder, "BouyomiChan.exe"))
            {
                UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8,
            });
            var heard = new List<string>();
            // Output lines arrive on another thread, so heard is locked both when adding and when
            // reading.
            speech.OutputDataReceived += (s, e) => { lock (heard) if (e.Data != null) heard.Add(e.Data); };
            speech.BeginOutputReadLine();
            Assert.True(Ui.WaitFor(Listening));

            site.Restart();
            site.Restart("co1000002");
            var fm = Ui.Start(s =>
            {
                s.setup_ckb_read = true;
                s.setup_ckb_reader_path = Folder;
                s.setup_ckb_read_name = true;
                s.setup_ckb_enable_mb01 = true;
                s.setup_txb_rd_mb01 = "h)";
            });
            SiteStandIn.Login(fm);
            Assert.True(Ui.WaitFor(() => !Ui.Field<Button>(fm, "btn_login").Visible));
            SiteStandIn.Join(fm, SiteStandIn.Community, "co1000002");
            Assert.True(Ui.WaitFor(() => SiteStandIn.Comments(fm).Count(c => c == "配信者B さんのコメントを取得します") == 2));

            // The box 2 comment goes first; once the box 1 comment is heard with the "h)" prefix,
            // a trailing full stop and the speaker's name, the box 2 comment must be absent,
            // because only box 1 has reading enabled.
            site.Command("comment co1000002 1000002 二枠のコメント");
            site.Command("comment " + SiteStandIn.Community + " 1000002 一枠のコメント");
            Assert.True(Ui.WaitFor(() => { lock (heard) return heard.Any(l => l.EndsWith(": h)一枠のコメント。常連Cさん")); }));
            lock (heard) Assert.DoesNotContain(heard, l => l.Contains("二枠のコメント"));
        }
    }
}
