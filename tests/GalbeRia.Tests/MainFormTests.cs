/*
 * Checks how MainForm builds one tab per enabled alert channel, saves its window position when
 * closing down, and reacts to settings changes. The last test starts a server that accepts only
 * one set of credentials. It then shows which changes take effect at once, which only show a
 * restart notice, and which make the form log in again.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Xunit;

namespace GalbeRia.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void EachEnabledAlertHasATabInChannelOrder()
        {
            // ESM is turned off and the other four channels are on, so exactly four tabs are
            // expected.
            MainForm main = TestEnv.StartMain(new MainSettings { SetESM = false, Set6ES = true, SetNQS = true, SetCLS = true, SetESS = true });
            XtraTabControl tabs = TestEnv.Get<XtraTabControl>(main, "tabAlerts");
            // The tab order is fixed by the form and does not follow the order the flags are set
            // here.
            Assert.Equal(new[] { "ESS", "NQS", "CLS", "6ES" }, tabs.TabPages.Cast<TabPage>().Select(page => page.Text));
            Assert.Equal("CLS", main.GetAlertsForm("CLS").Channel);
            // A disabled channel has no alerts form, so the lookup returns null rather than
            // throwing.
            Assert.Null(main.GetAlertsForm("ESM"));

            main.ShowHideTabs(false);
            // With the tabs hidden, GetEnterIndex still reports the selected page, here 2, which
            // is CLS.
            tabs.SelectedIndex = 2;
            Assert.Equal(2, main.GetEnterIndex());
            main.Close();
        }

        [Fact]
        public void CloseDownWritesTheWindowsPlaceIntoTheSettingsFile()
        {
            MainForm main = TestEnv.StartMain(new MainSettings());
            main.Bounds = new System.Drawing.Rectangle(40, 60, 500, 420);
            main.CloseDown();

            MainSettings saved = MainSettings.DeSerialize(PEAlerts.SettingsFile);
            Assert.Equal(new[] { 40, 60, 500, 420 }, new[] { saved.Left, saved.Top, saved.Width, saved.Height });
            // The window was neither minimized nor maximized, so both flags must be saved as
            // false.
            Assert.False(saved.Iconic || saved.Zoomed);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void CheckNeedsRestartLogsInAgainAsksForARestartOrAppliesAtOnce()
        {
            using (StandInServer server = TestEnv.StartServer("user", "pass"))
            {
                MainForm main = TestEnv.StartMain(new MainSettings { Username = "USER", Password = "OLD", TimeZoneName = "UTC" });
                MainSettings settings = TestEnv.Get<MainSettings>(main, "settings");
                XtraTabControl tabs = TestEnv.Get<XtraTabControl>(main, "tabAlerts");
                Label restart = TestEnv.Get<Label>(main, "lblRestart");
                AlertsForm alerts = main.GetAlertsForm("ESM");
                // The server expects "pass", so logging in with "OLD" fails and the test waits
                // until the credentials window appears.
                TestEnv.Pump(() => TestEnv.Get<CredentialsForm>(main, "credentialsForm").Visible);
                alerts.SetPEState(TestEnv.State("4=2026-12-14 15:30:05"));
                // In 12-hour display, 15:30:05 reads "3:30:05 pm".
                Assert.Equal("3:30:05 pm", TestEnv.Find<Label>(alerts, "lblStateTime").Text);

                settings.Show24HourTime = true;
                // Switching to 24-hour time reformats the label at once, shows no restart notice,
                // and leaves the tabs hidden.
                main.CheckNeedsRestart();
                Assert.Equal("15:30:05", TestEnv.Find<Label>(alerts, "lblStateTime").Text);
                Assert.False(restart.Visible);
                Assert.False(tabs.Visible);

                settings.SetNQM = true;
                // Enabling a channel is not applied live, so only the restart label appears.
                main.CheckNeedsRestart();
                Assert.True(restart.Visible);

                settings.Password = "PASS";
                main.CheckNeedsRestart();
                // A new password makes the form log in again, and the tabs appear once that login
                // succeeds.
                TestEnv.Pump(() => tabs.Visible);
                main.Close();
            }
        }
    }
}
