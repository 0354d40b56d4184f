/*
 * Checks the credentials window and the log window against a real MainForm. It covers exiting,
 * retrying with new credentials, and how a failed connection ends the program. It also covers the
 * log pages: which channel a line lands on, page order and titles, auto-scroll, hiding on close,
 * and the thousand-line limit.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace GalbeRia.Tests
{
    public class CredentialsAndLogTests
    {
        [Fact]
        public void NewCredentialsAreKeptUpperCasedAndLoggedInWith()
        {
            using (StandInServer server = TestEnv.StartServer("new", "pass"))
            {
                // The server expects "new", so the startup login with OLD fails and the
                // credentials window opens.
                MainForm main = TestEnv.StartMain(new MainSettings { Username = "OLD", Password = "PASS" });
                CredentialsForm credentials = TestEnv.Get<CredentialsForm>(main, "credentialsForm");
                TestEnv.Pump(() => credentials.Visible);
                // Exiting here hides the window but keeps the program running.
                TestEnv.Find<Button>(credentials, "btnExit").PerformClick();
                Assert.False(credentials.Visible);
                Assert.False(main.IsDisposed);

                // The private handler that opens the credentials window from settings is called
                // through reflection.
                TestEnv.Call(TestEnv.Get<SettingsForm>(main, "settingsForm"), "btnCreds_Click", null, EventArgs.Empty);
                TestEnv.Pump(() => credentials.Visible);
                Button retry = TestEnv.Find<Button>(credentials, "btnRetry");
                Assert.False(retry.Enabled);
                // Retry stays disabled until the username changes. The value " new" is expected to
                // be saved as "NEW", trimmed and upper-cased.
                TestEnv.Find<TextEdit>(credentials, "txtUsername").Text = " new";
                Assert.True(retry.Enabled);
                retry.PerformClick();

                Assert.False(credentials.Visible);
                Assert.Equal("NEW", TestEnv.Get<MainSettings>(main, "settings").Username);
                // The login file holds the username on its first line and the protected password
                // on its second.
                string[] login = File.ReadAllLines(PEAlerts.LoginFile);
                Assert.Equal("NEW", login[0]);
                Assert.Equal("PASS", MainSettings.Unprotect(login[1]));
                ToolStripStatusLabel connection = TestEnv.Get<ToolStripStatusLabel>(TestEnv.Get<LogForm>(main, "logForm"), "STATUSLABEL2");
                TestEnv.Pump(() => connection.Text.EndsWith(" connected"));
                server.Send("ESM", TestEnv.State("7=IN"));
                TestEnv.Pump(() => TestEnv.Find<Label>(main.GetAlertsForm("ESM"), "lblState").Text == "IN");
                main.Close();
            }
        }

        [Fact]
        public void ExitAfterAFailedConnectionEndsTheProgram()
        {
            MainForm main = TestEnv.StartMain(new MainSettings());
            CredentialsForm credentials = TestEnv.Get<CredentialsForm>(main, "credentialsForm");
            TestEnv.Pump(() => credentials.Visible);
            Button exit = TestEnv.Find<Button>(credentials, "btnExit");
            SettingsForm settingsForm = TestEnv.Get<SettingsForm>(main, "settingsForm");
            TestEnv.Call(settingsForm, "btnCreds_Click", null, EventArgs.Empty);
            // Opened from settings, the exit button reads "Cancel" and only hides the window.
            TestEnv.Pump(() => exit.Text == "Cancel");
            exit.PerformClick();
            Assert.False(credentials.Visible);
            Assert.False(main.IsDisposed);

            TestEnv.Call(settingsForm, "btnCreds_Click", null, EventArgs.Empty);
            TestEnv.Find<TextEdit>(credentials, "txtUsername").Text = "user";
            TestEnv.Find<Button>(credentials, "btnRetry").PerformClick();
            TestEnv.Pump(() => credentials.Visible);
            Assert.Contains("Unable to connect", TestEnv.Find<Label>(credentials, "lblError").Text);
            // After a failed retry, Exit closes the main window, and closing still writes the
            // settings file.
            exit.PerformClick();
            Assert.True(main.IsDisposed);
            Assert.NotNull(MainSettings.DeSerialize(PEAlerts.SettingsFile));
        }

        [Fact]
        public void LoggedLinesAppearOnTheirChannelsPage()
        {
            MainForm main = TestEnv.StartMain(new MainSettings());
            LogForm log = TestEnv.Get<LogForm>(main, "logForm");
            // NQM is logged first, yet the pages are expected in channel order, ESM then NQM.
            log.Log(log.GetLogPage("NQM"), "second channel");
            log.Log(log.GetLogPage("ESM"), "first channel");
            TestEnv.Call(main, "btnLog_Click", null, EventArgs.Empty);
            TabControl pages = TestEnv.Find<TabControl>(log, "TABCONTROL1");
            TestEnv.Pump(() => pages.TabPages.Count == 2 && log.GetLogPage("ESM").TextBox.Text != "");

            Assert.Equal(new[] { "ESM", "NQM" }, pages.TabPages.Cast<TabPage>().Select(page => page.Text));
            TextBox esm = log.GetLogPage("ESM").TextBox;
            // Each line is expected as a number, a dot, hh:mm:ss.fff, then ';' and the message.
            Assert.Matches(new Regex(@"^\d+\.\d\d:\d\d:\d\d\.\d{3};first channel$"), esm.Lines[0]);
            Assert.Equal("Channel ALERTS | ESM", log.Text);
            pages.SelectedIndex = 1;
            Assert.Equal("Channel ALERTS | NQM", log.Text);
            pages.SelectedIndex = 0;
            esm.SelectionStart = 0;
            // Auto-scroll is expected to move the caret to the end of the text.
            TestEnv.Find<Button>(log, "BTNLOGAUTOSCROLL").PerformClick();
            Assert.Equal(esm.TextLength, esm.SelectionStart);

            // Closing the log window only hides it, so it can be shown again.
            log.Close();
            Assert.False(log.Visible);
            Assert.False(log.IsDisposed);
            main.Close();
        }

        [Fact]
        public void APageKeepsAtMostAThousandLines()
        {
            MainForm main = TestEnv.StartMain(new MainSettings());
            LogForm log = TestEnv.Get<LogForm>(main, "logForm");
            LogForm.LogPage page = log.GetLogPage("ESM");
            for (int i = 0; i < 1500; i++)
                log.Log(page, "line " + i);
            log.Show();
            // Pending TextLines are expected to drain into the TextBox once the window exists.
            TestEnv.Pump(() => page.TextBox != null && page.TextLines.Count == 0);
            for (int i = 0; i < 5; i++)
                log.Log(page, "more " + i);
            TestEnv.Pump(() => page.TextLines.Count == 0);

            string[] lines = page.TextBox.Lines.Where(line => line != "").ToArray();
            Assert.InRange(lines.Length, 995, 1000);
            Assert.All(lines, line => Assert.Matches(new Regex(@"^\d+\.\d\d:\d\d:\d\d\.\d{3};(line|more) \d+$"), line));
            Assert.EndsWith(";line 1499", lines[lines.Length - 6]);
            Assert.EndsWith(";more 4", lines[lines.Length - 1]);
            main.Close();
        }
    }
}
