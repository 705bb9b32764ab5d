using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NiCommentViewer;
using Xunit;

namespace CommentViewer.Tests
{
    /// <summary>
    /// Runs the broadcast site's stand-in (stubs/SiteStandIn) for a test class and points the
    /// program's web requests at it as their proxy.
    /// </summary>
    public sealed class SiteStandIn : IDisposable
    {
        public const string Mail = "viewer@example.com", Password = "password", Community = "co1000001";
        readonly Process process;

        public SiteStandIn()
        {
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            var cert = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs", "cert.sh")) { UseShellExecute = false, RedirectStandardOutput = true });
            var pfx = cert.StandardOutput.ReadToEnd().Trim();
            cert.WaitForExit();
            process = Process.Start(new ProcessStartInfo("mono",
                Path.Combine(root, "stubs", "SiteStandIn", "bin", "Debug", "net48", "SiteStandIn.exe") + " --cert \"" + pfx + "\"")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8,
            });
            // Standard error is read and dropped so the child does not block on a full pipe.
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            process.StandardInput.AutoFlush = true;
            var ready = process.StandardOutput.ReadLine();
            // The first output line holds space-separated fields; a field such as proxy=8080 gives
            // port 8080 after the six-character prefix, and a line without one makes First throw.
            var proxy = int.Parse(ready.Split(' ').First(f => f.StartsWith("proxy=")).Substring(6));
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", proxy);
        }

        /// <summary>A command on the stand-in's standard input, and its answer.</summary>
        public string Command(string line)
        {
            // Writes UTF-8 without a byte order mark, then blocks for exactly one reply line, so
            // every command must be answered by one line or later replies shift.
            var input = new StreamWriter(process.StandardInput.BaseStream, new System.Text.UTF8Encoding(false)) { AutoFlush = true };
            input.WriteLine(line);
            return process.StandardOutput.ReadLine();
        }

        /// <summary>Starts a new broadcast in the community, ending the one that runs there; gives its id.</summary>
        public string Restart(string community = Community)
        {
            // The end reply is ignored, so restarting a community with no running broadcast still
            // works; a start reply such as "ok started lv1 ..." yields lv1 as its third field.
            Command("end " + community);
            var started = Command("start " + community + " テスト放送");
            Assert.StartsWith("ok started", started);
            return started.Split(' ')[2];
        }

        public void Dispose()
        {
            process.Kill();
        }

        /// <summary>Logs in from the login button as a user does.</summary>
        public static void Login(FmMain fm, string mail = Mail, string password = Password)
        {
            Ui.OnDialog<FmLogin>(dlg =>
            {
                dlg.txb_mail.Text = mail;
                dlg.txb_pass.Text = password;
                Ui.Click(Ui.Field<Button>(dlg, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_login"));
        }

        /// <summary>Joins box 1 (and box 2) to a community through the community dialog.</summary>
        public static void Join(FmMain fm, string community = Community, string second = "")
        {
            Ui.OnDialog<FmCommuSet>(dlg =>
            {
                dlg.txb_co01.Text = community;
                dlg.txb_co02.Text = second;
                Ui.Click(Ui.Field<Button>(dlg, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_community"));
        }

        /// <summary>The comment column of the main grid.</summary>
        public static string[] Comments(FmMain fm)
        {
            var dgv = Ui.Field<DataGridView>(fm, "dgv_main_view");
            // Null or non-string cells become "", so callers can use Contains and EndsWith on
            // every entry.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["comment"].Value as string ?? "").ToArray();
        }

        public static DataGridViewRow Row(FmMain fm, string comment)
        {
            var dgv = Ui.Field<DataGridView>(fm, "dgv_main_view");
            // Returns null when no row has that exact comment, which callers poll through WaitFor.
            return dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.Cells["comment"].Value as string) == comment);
        }
    }
}
