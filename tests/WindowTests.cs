/*
 * UI tests that start the main viewer form through the Ui helper, drive its colour, notice and
 * sound windows with simulated clicks and menu picks, and check both on-screen state and the
 * values left in Settings.Default. Each test starts a fresh form, and Dispose closes every window
 * after it, so no window carries over between tests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NiCommentViewer;
using NiCommentViewer.Properties;
using Xunit;

namespace CommentViewer.Tests
{
    public class WindowTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        [Fact]
        public void ColourThemePreviewsSavesWithSetAndNotWithClose()
        {
            var fm = Ui.Start();
            // Colour packs are fetched by field name so each expected colour comes from the form's
            // own table rather than copied values.
            var packs = Ui.Field<FmMain.ST_ColorPack[]>(fm, "stColorPack");

            Ui.Click(Ui.Field<Button>(fm, "btn_color"));
            var win = fm.fmSetColor;
            Assert.True(FmSetColor.chkActive());
            Assert.Equal(0, win.cmb_color.SelectedIndex);
            // Mono's list draws no text in rows that are not taller than it
            Assert.True(win.cmb_color.ItemHeight > TextRenderer.MeasureText((string)win.cmb_color.Items[1], win.cmb_color.Font).Height);

            win.cmb_color.SelectedIndex = 5;
            Ui.Pump();
            // Picking entry 5 previews at once: colour slot 0 feeds the background colour and slot
            // 1 becomes the form's BackColor, while col_Choice staying 0 shows nothing is saved
            // yet.
            Assert.Equal(packs[5].color[0], fm.getColor(true, FmMain.colType_BACKGROUND));
            Assert.Equal(packs[5].color[1], fm.BackColor);
            Assert.Equal(0, Settings.Default.col_Choice);

            Ui.Click(Ui.Field<Button>(win, "btn_set"));
            Assert.False(FmSetColor.chkActive());
            Assert.Equal(5, Settings.Default.col_Choice);
            Assert.Equal(packs[5].color[1], fm.BackColor);

            Ui.Click(Ui.Field<Button>(fm, "btn_color"));
            fm.fmSetColor.cmb_color.SelectedIndex = 3;
            Ui.Pump();
            Assert.Equal(packs[3].color[1], fm.BackColor);
            // Cancel after previewing entry 3 must restore the saved entry 5 both in settings and
            // on the form.
            Ui.Click(Ui.Field<Button>(fm.fmSetColor, "btn_cancel"));
            Assert.Equal(5, Settings.Default.col_Choice);
            Assert.Equal(packs[5].color[1], fm.BackColor);
        }

        [Fact]
        public void OwnThemeKeepsAChangedSlotColourAndOpacity()
        {
            var fm = Ui.Start();
            Ui.Click(Ui.Field<Button>(fm, "btn_color"));
            var win = fm.fmSetColor;

            fm.setColorEdit_color(FmMain.colType_MESSAGE_BOX_2, Color.Orange);
            win.tb_opacity.Value = 70;
            Ui.Click(Ui.Field<Button>(win, "btn_set"));

            // Compared through ToArgb because Color equality also compares names, so a named
            // Orange and the same stored ARGB value could differ.
            Assert.Equal(Color.Orange.ToArgb(), Settings.Default.col_MsgBox02.ToArgb());
            Assert.Equal(70, Settings.Default.col_Opacity);
            Assert.Equal(Color.Orange.ToArgb(), fm.getColor(false, FmMain.colType_MESSAGE_BOX_2).ToArgb());
        }

        [Fact]
        public void SoundDialogStoresFileAndVolumeThroughTheNoticeMenu()
        {
            // Seeds a stored path and a volume of 300 so the dialog's opening state can be
            // checked.
            var fm = Ui.Start(s => { s.notice_sound_name_path = "/tmp/old.wav"; s.notice_sound_volume = 300; });
            Ui.Menu(fm, "cmsMI_Notice");
            var notice = fm.fmNotice;

            int openedVolume = -1;
            Ui.OnDialog<FmSoundSelect>(dlg =>
            {
                // Only the first opening is recorded, in case the handler runs more than once.
                if (openedVolume < 0) openedVolume = dlg.tb_vol.Value;
                // The text box shows just the file name, without its folder.
                Assert.Equal("old.wav", dlg.txb_file.Text);
                dlg.soundFileNamePath = "/tmp/alert.wav";
                dlg.tb_vol.Value = 80;
                Ui.Click(Ui.Field<Button>(dlg, "btn_set"));
            });
            Ui.Menu(notice, "cmsMI_Sound_Select");

            // A stored 300 shows as 30 and a slider value of 80 is saved as 800, so the volume
            // setting is kept at ten times the slider value.
            Assert.Equal(30, openedVolume);
            Assert.Equal("/tmp/alert.wav", Settings.Default.notice_sound_name_path);
            Assert.Equal(800, Settings.Default.notice_sound_volume);
        }
    
        [Fact]
        public void NoticeMenusKeepTheirSettings()
        {
            var fm = Ui.Start();
            Ui.Menu(fm, "cmsMI_Notice");
            Ui.Menu(fm.fmNotice, "cmsMI_Target_Follow");
            Ui.Menu(fm.fmNotice, "cmsMI_Popup");
            Assert.False(Settings.Default.notice_detection_follow);
            Assert.False(Settings.Default.notice_popup);

            Ui.Click(Ui.Field<Button>(fm.fmNotice, "btn_cancel"));
            // Reload drops unsaved in-memory values, so the checks that follow show the menu
            // toggles were kept even though the window was cancelled.
            Settings.Default.Reload();
            Ui.Menu(fm, "cmsMI_Notice");
            Assert.False(Ui.Field<ToolStripMenuItem>(fm.fmNotice, "cmsMI_Target_Follow").Checked);
            Assert.True(Ui.Field<ToolStripMenuItem>(fm.fmNotice, "cmsMI_Target_Favorite").Checked);
            Assert.False(Ui.Field<ToolStripMenuItem>(fm.fmNotice, "cmsMI_Popup").Checked);

            // The follow and favourite checkboxes each save their own choice.
            Ui.Field<CheckBox>(fm.fmNotice, "ckb_alert_follow").Checked = true;
            Ui.Field<CheckBox>(fm.fmNotice, "ckb_alert_list").Checked = true;
            // Ticking and then clearing the favourite box must leave its own setting false while
            // the follow setting stays true.
            Ui.Field<CheckBox>(fm.fmNotice, "ckb_alert_list").Checked = false;
            Assert.True(Settings.Default.notice_detection_follow);
            Assert.False(Settings.Default.notice_detection_favorite);
        }
    }
}
