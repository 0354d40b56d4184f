/*
 * Drives AlertsForm directly, through SetPEState with arrays built by TestEnv.State, and through
 * ApplySettings after changing the shared settings. Controls are read by name through TestEnv.Find
 * and Get. The tests cover time zone and time format, tab options kept across a restart, how the
 * count, arrow and side values follow the state, and tab colouring and flashing when connected to
 * a StandInServer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraTab;
using Xunit;

namespace GalbeRia.Tests
{
    public class AlertsFormTests
    {
        [Fact]
        public void AStateWithNotesIsShownInTheChosenZoneAndTimeFormat()
        {
            // The test expects state times to be read as UTC. Adding Tokyo's nine hours turns
            // 15:30:05 into 00:30:05.
            MainForm main = TestEnv.StartMain(new MainSettings { TimeZoneName = "Asia/Tokyo", Show24HourTime = true, ShowSecondsInNotes = true });
            MainSettings settings = TestEnv.Get<MainSettings>(main, "settings");
            AlertsForm alerts = main.GetAlertsForm("ESM");
            // Field 24 starts a list of notes, and the second note follows as an extra array
            // element.
            string[] state = TestEnv.State("1=E-mini", "4=2026-12-14 15:30:05", "7=LONG", "8=Lime", "12=75.5",
                @"24=1\14-12-2026 15:30:05\1\Entered long").Concat(new[] { @"2\14-12-2026 15:45:10\0\Stop moved" }).ToArray();
            alerts.SetPEState(state);

            Assert.Equal("E-mini", TestEnv.Find<Label>(alerts, "lblText1").Text);
            Assert.Equal("LONG", TestEnv.Find<Label>(alerts, "lblState").Text);
            Assert.Equal(Color.Lime.ToArgb(), TestEnv.Find<Label>(alerts, "lblState").BackColor.ToArgb());
            Assert.Equal("00:30:05", TestEnv.Find<Label>(alerts, "lblStateTime").Text);
            // The scale keeps the exact 75.5, even though its bar is drawn at a whole number.
            Assert.Equal(75.5f, TestEnv.Find<LinearScaleComponent>(alerts, "scaleValue2").Value);
            MemoEdit notes = TestEnv.Find<MemoEdit>(alerts, "meNotes");
            // The later note is expected first, followed by a blank line. Only the note whose
            // third field is 1 gets its time and '@' in front.
            Assert.Equal("Stop moved" + Environment.NewLine + Environment.NewLine + "00:30:05@Entered long", notes.Text);
            Assert.True(main.IsShowingNotes());

            // Switching off seconds gives 00:30, and switching to 12-hour time turns hour 0 into
            // "12 am".
            settings.ShowSecondsInNotes = false;
            alerts.ApplySettings();
            Assert.EndsWith("00:30@Entered long", notes.Text);
            settings.Show24HourTime = false;
            alerts.ApplySettings();
            Assert.EndsWith("12:30 am@Entered long", notes.Text);
            settings.ShowSecondsInNotes = true;
            alerts.ApplySettings();
            Assert.EndsWith("12:30:05 am@Entered long", notes.Text);
            Assert.Equal("12:30:05 am", TestEnv.Find<Label>(alerts, "lblStateTime").Text);

            // A state with no field 24 is expected to empty the notes and contract the window.
            alerts.SetPEState(TestEnv.State("1=E-mini", "7=FLAT"));
            Assert.Equal("", notes.Text);
            Assert.False(main.IsShowingNotes());
            main.Close();
        }

        [Fact]
        public void TheTabsOptionsSurviveARestart()
        {
            MainForm main = TestEnv.StartMain(new MainSettings());
            AlertsForm alerts = main.GetAlertsForm("ESM");
            TestEnv.Find<RadioGroup>(alerts, "rgAudio").SelectedIndex = 0;
            TestEnv.Find<RadioGroup>(alerts, "rgSendTop").SelectedIndex = 0;
            // Index 4 of the font list is expected to read "14", and the notes box takes that
            // size.
            TestEnv.Find<ComboBoxEdit>(alerts, "fontCombo").SelectedIndex = 4;
            TestEnv.Find<ComboBoxEdit>(alerts, "skinCombo").SelectedIndex = 2;
            // Closing saves the tab options into the settings file, which the next window reads.
            main.CloseDown();

            // Built directly so that it starts from the file the first window saved.
            main = new MainForm();
            alerts = main.GetAlertsForm("ESM");
            Assert.Equal(0, TestEnv.Find<RadioGroup>(alerts, "rgAudio").SelectedIndex);
            Assert.Equal(0, TestEnv.Find<RadioGroup>(alerts, "rgSendTop").SelectedIndex);
            Assert.Equal("14", TestEnv.Find<ComboBoxEdit>(alerts, "fontCombo").Text);
            Assert.Equal(14, TestEnv.Find<MemoEdit>(alerts, "meNotes").Font.Size);
            Assert.Equal("SKIN_CAPTION_PLACEHOLDER_3", TestEnv.Find<ComboBoxEdit>(alerts, "skinCombo").Text);
            Assert.Equal("SKIN_NAME_PLACEHOLDER_3", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
            main.Dispose();
        }

        [Fact]
        public void TheCountArrowAndOrderOfTheStateFollowItsValues()
        {
            MainForm main = TestEnv.StartMain(new MainSettings());
            AlertsForm alerts = main.GetAlertsForm("ESM");
            Label count = TestEnv.Find<Label>(alerts, "lblValue3");
            PictureBox arrow = TestEnv.Find<PictureBox>(alerts, "picArrow");
            ImageList arrows = TestEnv.Get<ImageList>(alerts, "arrowImages");
            // The arrow images are replaced with plain green, red and grey squares, so the shown
            // arrow can be told apart by its centre pixel.
            arrows.Images.Clear();
            foreach (Color color in new[] { Color.Green, Color.Red, Color.Gray })
            {
                Bitmap image = new Bitmap(16, 16);
                using (Graphics graphics = Graphics.FromImage(image))
                    graphics.Clear(color);
                arrows.Images.Add(image);
            }
            Func<int, bool> showsArrow = index => ((Bitmap)arrow.Image).GetPixel(8, 8) == ((Bitmap)arrows.Images[index]).GetPixel(8, 8);

            // A count of 0 is expected to show as ∞. Field 15 set to 1 selects the first arrow,
            // and field 16 set to -1 puts 17's value on the left.
            alerts.SetPEState(TestEnv.State("13=0", "15=1", "16=-1", "17=10", "18=20"));
            Assert.Equal("∞", count.Text);
            Assert.True(showsArrow(0));
            Assert.Equal(10.0.ToString("N2"), TestEnv.Find<Label>(alerts, "lblLeftValue").Text);
            Assert.Equal(20.0.ToString("N2"), TestEnv.Find<Label>(alerts, "lblRightValue").Text);

            // Field 14 set to true turns the count red, and field 16 set to 1 swaps the side
            // values.
            alerts.SetPEState(TestEnv.State("13=1234", "14=true", "15=-1", "16=1", "17=10", "18=20"));
            Assert.Equal(1234.0.ToString("N0"), count.Text);
            Assert.Equal(Color.Red, count.ForeColor);
            Assert.True(showsArrow(1));
            Assert.Equal(20.0.ToString("N2"), TestEnv.Find<Label>(alerts, "lblLeftValue").Text);
            Assert.Equal(10.0.ToString("N2"), TestEnv.Find<Label>(alerts, "lblRightValue").Text);

            // Field 15 set to 0 selects the grey arrow, and without fields 16 to 18 the left value
            // is hidden.
            alerts.SetPEState(TestEnv.State("13=5", "15=0"));
            Assert.Equal(Color.Black, count.ForeColor);
            Assert.True(showsArrow(2));
            Assert.False(TestEnv.Find<Label>(alerts, "lblLeftValue").Visible);
            main.Close();
        }

        [Fact]
        public void ATabOutOfViewTakesItsStateColourAndFlashesUntilEntered()
        {
            using (StandInServer server = TestEnv.StartServer("user", "pass"))
            {
                // Upper-case credentials are expected to log in against the server's lower-case
                // ones. With ESM and NQM selected, NQM is tab 1.
                MainForm main = TestEnv.StartMain(new MainSettings { Username = "USER", Password = "PASS", SetNQM = true, ColorTabs = true, FlashTabs = true });
                XtraTabControl tabs = TestEnv.Get<XtraTabControl>(main, "tabAlerts");
                XtraTabPage page = (XtraTabPage)tabs.TabPages[1];
                TestEnv.Pump(() => tabs.Visible);
                server.Send("ESM", TestEnv.State("8=Red"));
                server.Send("NQM", TestEnv.State("8=Lime"));

                // The tab out of view takes its state colour, and the selected ESM tab is coloured
                // as well.
                TestEnv.Pump(() => page.Appearance.Header.BackColor == Color.Lime);
                Assert.Equal(Color.Red, ((XtraTabPage)tabs.TabPages[0]).Appearance.Header.BackColor);
                // Flashing alternates the header between the state colour and the highlight
                // colour.
                TestEnv.Pump(() => page.Appearance.Header.BackColor == SystemColors.Highlight);
                tabs.SelectedIndex = 1;
                // Entering the tab stops its flash timer and leaves the state colour showing.
                TestEnv.Pump(() => page.Appearance.Header.BackColor == Color.Lime && !TestEnv.Get<Timer>(main.GetAlertsForm("NQM"), "flashTimer").Enabled);
                main.Close();
            }
        }
    }
}
