/*
 * Checks how MainSettings is stored and read back, and how the settings window and time zone
 * choice feed into the running form. Serialize writes the settings XML plus a separate login file
 * that holds the credentials. DeSerialize returns null for a missing or broken file instead of
 * throwing. SettingsForm enables its OK button only while its values differ from the saved ones.
 * OK saves the settings and applies them to the main form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GalbeRia.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSurviveTheirFileAndTheLoginFileHoldsTheCredentials()
        {
            // Each run gets its own empty folder, so the settings and login files from other runs
            // cannot affect these assertions.
            PEAlerts.Folder = Path.Combine(Path.GetTempPath(), "GalbeRiaTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(PEAlerts.Folder);
            string file = Path.Combine(PEAlerts.Folder, "Settings.xml");
            MainSettings settings = new MainSettings { Username = " john ", Password = "Secret", Top = 5, Width = 300, SetYMS = true, TimeZoneName = "Asia/Tokyo", FlashTabs = true };
            settings.Serialize(file);

            Assert.True(settings.Equals(MainSettings.DeSerialize(file)));
            string[] login = File.ReadAllLines(PEAlerts.LoginFile);
            // The username " john " is trimmed and upper-cased before it is written.
            Assert.Equal("JOHN", login[0]);
            Assert.NotEqual("SECRET", login[1]);
            // The password is upper-cased and stored protected, so only Unprotect gives back
            // "SECRET". The settings XML never holds the plain text.
            Assert.Equal("SECRET", MainSettings.Unprotect(login[1]));
            Assert.DoesNotContain("Secret", File.ReadAllText(file));
            MainSettings copy = settings.Clone();
            Assert.True(copy.Equals(settings));
            copy.SetCLS = true;
            // One changed flag is enough to make Equals false, so the clone is a separate object.
            Assert.False(copy.Equals(settings));
            Assert.False(settings.Equals(null));

            Assert.Null(MainSettings.DeSerialize(Path.Combine(PEAlerts.Folder, "none.xml")));
            File.WriteAllText(file, "<MainSettings><Password>PASS</Password></MainSettings>");
            // A hand-written file with a plain Password element is read back unchanged.
            Assert.Equal("PASS", MainSettings.DeSerialize(file).Password);
            File.WriteAllText(file, "<MainSettings><Top>x</Top>");
            // Unclosed XML with a non-numeric Top gives null instead of an exception.
            Assert.Null(MainSettings.DeSerialize(file));
        }

        [Fact]
        public void TheSettingsWindowKeepsAnAlertAndAppliesOnlyChanges()
        {
            MainForm main = TestEnv.StartMain(new MainSettings { TimeZoneName = "Asia/Tokyo" });
            SettingsForm settingsForm = TestEnv.Get<SettingsForm>(main, "settingsForm");
            CheckBox esm = TestEnv.Find<CheckBox>(settingsForm, "chkSetESM");
            Button apply = TestEnv.Find<Button>(settingsForm, "btnOK");
            settingsForm.Show();
            Assert.False(apply.Enabled);

            esm.Checked = false;
            // Unchecking ESM is undone so the box stays checked, and the restart notice appears
            // instead.
            Assert.True(esm.Checked);
            Assert.True(TestEnv.Find<Label>(settingsForm, "lblPleaseRestart").Visible);

            CheckBox colorTabs = TestEnv.Find<CheckBox>(settingsForm, "chkColorTabs");
            colorTabs.Checked = true;
            Assert.True(apply.Enabled);
            colorTabs.Checked = false;
            // Setting the box back to its saved value disables OK again, so OK tracks real
            // differences and not just edits.
            Assert.False(apply.Enabled);

            colorTabs.Checked = true;
            TestEnv.Call(settingsForm, "btnOK_Click", apply, EventArgs.Empty);
            Assert.True(MainSettings.DeSerialize(PEAlerts.SettingsFile).ColorTabs);
            // After saving, the form matches the file, so OK is disabled.
            Assert.False(apply.Enabled);
            main.Close();
        }

        [Fact]
        public void TheChosenTimeZoneIsAppliedAndFoundAgain()
        {
            MainForm main = TestEnv.StartMain(new MainSettings { Show24HourTime = true });
            SettingsForm settingsForm = TestEnv.Get<SettingsForm>(main, "settingsForm");
            ComboBox zones = TestEnv.Find<ComboBox>(settingsForm, "cmbTimeZone");
            zones.SelectedIndex = zones.FindStringExact("Asia/Tokyo");
            TestEnv.Call(settingsForm, "btnOK_Click", null, EventArgs.Empty);

            AlertsForm alerts = main.GetAlertsForm("ESM");
            alerts.SetPEState(TestEnv.State(@"24=1\14-12-2026 15:30:05\1\Entered"));
            // With Tokyo chosen, 15:30:05 is shifted nine hours to 00:30:05 in 24-hour form,
            // followed by "@" and the note text.
            Assert.Equal("00:30:05@Entered", TestEnv.Find<TextBox>(alerts, "meNotes").Text);
            Assert.Equal("Asia/Tokyo", MainSettings.DeSerialize(PEAlerts.SettingsFile).TimeZoneName);

            zones.SelectedIndex = zones.FindStringExact("UTC");
            settingsForm.LoadToForm();
            // LoadToForm drops the unapplied UTC choice and selects the saved zone again.
            Assert.Equal("Asia/Tokyo", zones.Text);
            main.Close();
        }
    }
}
