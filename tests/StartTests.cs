/*
 * Tests of the main window's first start and its expiry handling, plus clsComm's encryption and
 * tag reading. Each window test gets its window from Ui.Start, which deletes the stored settings
 * folders and reloads Settings. Dispose then closes every form, so no window outlives its test.
 */
using System;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;
using Xunit;

namespace CommentViewer.Tests
{
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the class after each test, so every box and the alert connection are
        /// stopped and all forms closed before the next test builds its own window.
        /// </summary>
        public void Dispose() => Ui.CloseAll();

        [Fact]
        public void FirstStartSeedsTheExpiryAndShowsTheLoginButton()
        {
            var fm = Ui.Start();

            // On an empty store the check passes because a date is seeded. The stored value is
            // encrypted, so it is decrypted before parsing. The 89 to 91 day range leaves room for
            // the clock moving during the test.
            Assert.True(fm.chkExpirationDate());
            var expiry = DateTime.Parse(clsComm.Decrypt(Settings.Default.expiration_date));
            Assert.InRange((expiry - DateTime.Now).TotalDays, 89, 91);
            Assert.True(Ui.Field<Button>(fm, "btn_login").Visible);
            Assert.False(Ui.Field<Button>(fm, "btn_expiration").Visible);
        }

        [Fact]
        public void PastExpiryShowsTheExpiryButtonAndTheWindowLeavesTheDate()
        {
            // The exact string is kept so the dialog's date label can be compared with it
            // unchanged.
            var past = DateTime.Now.AddDays(-1).ToString();
            var fm = Ui.Start(s =>
            {
                s.AssemblyVersion = "1.0.0.0";
                s.expiration_date = clsComm.Encrypt(past);
            });
            // The encrypted value is read before the dialog opens, so the later equality proves
            // that pressing Set left the stored date as it was.
            var stored = Settings.Default.expiration_date;
            Assert.True(Ui.Field<Button>(fm, "btn_expiration").Visible);
            Assert.False(Ui.Field<Timer>(fm, "timer_mb").Enabled);

            string shown = null, status = null;
            // The answer is queued before the click because the dialog opens modally and the click
            // returns only after it closes. The answer records both labels and then presses Set.
            Ui.OnDialog<FmExpirationDate>(dlg =>
            {
                shown = dlg.lbl_date.Text;
                status = dlg.lbl_status.Text;
                Ui.Click(Ui.Field<Button>(dlg, "btn_set"));
            });
            Ui.Click(Ui.Field<Button>(fm, "btn_expiration"));

            Assert.Equal(past, shown);
            Assert.Equal("有効期限が切れています", status);
            Assert.Equal(stored, Settings.Default.expiration_date);
            Assert.True(Ui.Field<Button>(fm, "btn_expiration").Visible);
            Assert.False(Ui.Field<Timer>(fm, "timer_mb").Enabled);
        }

        [Fact]
        public void SettingsKeepSecretsOnlyThroughEncryption()
        {
            // Encrypt must change the text and Decrypt must restore it. An empty value and text
            // that was never encrypted both decrypt to an empty string rather than throwing.
            var secret = clsComm.Encrypt("user@example.com");
            Assert.NotEqual("user@example.com", secret);
            Assert.Equal("user@example.com", clsComm.Decrypt(secret));
            Assert.Equal("", clsComm.Decrypt(""));
            Assert.Equal("", clsComm.Decrypt("not a stored value"));
        }

        [Fact]
        public void TagDataReadsTheFirstElementWithAttributes()
        {
            // The first element with the name wins even when it has attributes. Later ones are
            // ignored, a longer name such as ids does not match, and a missing tag gives an empty
            // string.
            Assert.Equal("ok body", clsComm.getTagData("<a><heartbeat status=\"ok\" time=\"1\">ok body</heartbeat></a>", "heartbeat"));
            Assert.Equal("12", clsComm.getTagData("<stream><id>12</id><id>13</id></stream>", "id"));
            Assert.Equal("", clsComm.getTagData("<ids>1</ids>", "id"));
            Assert.Equal("", clsComm.getTagData("no tags", "title"));
        }
    }
}
