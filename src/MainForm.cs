/*
 * Hosts one tab per selected alert channel, each holding an AlertsForm embedded as a child
 * control, and wires those tabs to the credentials, settings, log and authentication windows and
 * to the AlertClient. The constructor loads settings from the settings file, restores the saved
 * window placement and builds the tabs, which stay hidden until ShowHideTabs(false) is called,
 * possibly from another thread. When the window is first shown, it activates the selected tab and
 * logs in. On closing, it writes the window bounds and every tab's options back into settings,
 * saves them and stops the client.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraTab;
using GalbeRia.Classes;

namespace GalbeRia
{
    public class MainForm : Form
    {
        // The alerts' channels, in the order of their tabs
        static readonly string[] Channels = { "ESM", "ESS", "NQM", "NQS", "RTYM", "RTYS", "YMM", "YMS", "CLS", "6ES" };

        // The height of an alert tab's notes area, below what the window shows when contracted
        const int NotesHeight = 120;

        /// <summary>
        /// One instance is handed to every child window and to the client, so changes they make to
        /// it are seen here and saved on closing.
        /// </summary>
        private MainSettings settings;
        /// <summary>
        /// A copy of the settings as they were at startup. CheckNeedsRestart compares against it,
        /// and it takes new credentials once they have been used to log in again.
        /// </summary>
        private MainSettings startSettings;
        private CredentialsForm credentialsForm;
        private SettingsForm settingsForm;
        private LogForm logForm;
        private AuthenticationForm authenticationForm;
        private AlertClient client;
        /// <summary>
        /// Holds only the selected channels, appended together with their tab pages, so a tab page
        /// index is also an index into this list.
        /// </summary>
        private readonly List<AlertsForm> alertsForms = new List<AlertsForm>();
        private int enterIndex;
        /// <summary>
        /// True while Height includes the notes area added by Expand. Closing subtracts that area
        /// so the saved height is the contracted one.
        /// </summary>
        private bool showingNotes;

        private XtraTabControl tabAlerts;
        private FlowLayoutPanel ButtonRow;
        private Button btnSettings;
        private Button btnLog;
        private Label lblRestart;

        public MainForm()
        {
            InitializeComponent();
            Directory.CreateDirectory(PEAlerts.Folder);
            // When DeSerialize gives null, a default MainSettings is used instead.
            settings = MainSettings.DeSerialize(PEAlerts.SettingsFile) ?? new MainSettings();
            startSettings = settings.Clone();
            // A zero width or height, as in fresh settings, leaves the window at its default
            // placement.
            if (settings.Width > 0 && settings.Height > 0)
            {
                StartPosition = FormStartPosition.Manual;
                Bounds = new Rectangle(settings.Left, settings.Top, settings.Width, settings.Height);
            }
            // If both flags are set, Iconic wins.
            WindowState = settings.Iconic ? FormWindowState.Minimized : settings.Zoomed ? FormWindowState.Maximized : FormWindowState.Normal;

            credentialsForm = new CredentialsForm(this, settings, PEAlerts.SettingsFile);
            settingsForm = new SettingsForm(this, settings, PEAlerts.SettingsFile, credentialsForm);
            logForm = new LogForm(this, settings);
            authenticationForm = new AuthenticationForm();
            // InvokeShow marshals through the credentials window before it has ever been shown
            IntPtr handle = credentialsForm.Handle;

            // The selection flags are in the same order as Channels, so selected[i] belongs to
            // Channels[i].
            bool[] selected = AlertSelection(settings);
            for (int i = 0; i < Channels.Length; i++)
            {
                if (selected[i])
                {
                    // The index passed is the position among the selected channels only. For
                    // example, with just ESM and NQM selected, ESM gets 0 and NQM gets 1, even
                    // though NQM is third in Channels.
                    AlertsForm form = new AlertsForm(this, settings, alertsForms.Count, Channels[i]) { TopLevel = false, Visible = true };
                    XtraTabPage page = new XtraTabPage { Text = Channels[i] };
                    page.Controls.Add(form);
                    tabAlerts.TabPages.Add(page);
                    alertsForms.Add(form);
                }
            }
            client = new AlertClient(this, settings, credentialsForm, logForm, authenticationForm);
            // The tabs start hidden; they are shown later through ShowHideTabs(false).
            ShowHideTabs(true);
        }

        static bool[] AlertSelection(MainSettings s)
        {
            return new[] { s.SetESM, s.SetESS, s.SetNQM, s.SetNQS, s.SetRTYM, s.SetRTYS, s.SetYMM, s.SetYMS, s.SetCLS, s.Set6ES };
        }

        public AlertsForm GetAlertsForm(string channel)
        {
            return alertsForms.FirstOrDefault(form => form.Channel == channel);
        }

        private void LogIn()
        {
            authenticationForm.Show(this);
            client.Start();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Activates whichever tab is selected when the window first appears, then starts the
            // login.
            tabAlerts_SelectedIndexChanged(sender, e);
            LogIn();
        }

        private void tabAlerts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no channel is selected and there are no tabs.
            if (tabAlerts.SelectedIndex >= 0)
                alertsForms[tabAlerts.SelectedIndex].ActivateTab();
        }

        public void CloseDown()
        {
            Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // RestoreBounds holds the normal-state bounds while the window is minimized or
            // maximized, so those bounds are saved instead of the minimized or maximized ones.
            Rectangle bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            settings.Top = bounds.Top;
            settings.Left = bounds.Left;
            settings.Width = bounds.Width;
            // With the notes area showing, a 468-pixel-high window is saved as 348.
            settings.Height = bounds.Height - (showingNotes ? NotesHeight : 0);
            settings.Iconic = WindowState == FormWindowState.Minimized;
            settings.Zoomed = WindowState == FormWindowState.Maximized;
            // Each tab writes its options into settings before they are serialized.
            foreach (AlertsForm form in alertsForms)
                form.SaveOptions();
            settings.Serialize(PEAlerts.SettingsFile);
            client.Stop();
        }

        public void ShowHideTabs(bool hide)
        {
            // Lets a caller on another thread hand the call to the UI thread and wait for it to
            // finish.
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(ShowHideTabs), hide);
                return;
            }
            tabAlerts.Visible = !hide;
            // Showing the tabs repaints every header in the current colour of its tab.
            if (!hide)
                for (int i = 0; i < alertsForms.Count; i++)
                    ColorTab(i, alertsForms[i].TabColor);
        }

        /// <summary>
        /// index is a tab page index, which matches the index in alertsForms.
        /// </summary>
        public void ColorTab(int index, Color color)
        {
            ((XtraTabPage)tabAlerts.TabPages[index]).Appearance.Header.BackColor = color;
            tabAlerts.Invalidate();
        }

        /// <summary>
        /// Nothing happens if the settings still equal the startup copy. Changed credentials
        /// trigger a new login, and are copied into the startup copy so the next call does not log
        /// in again. A changed channel selection only shows the restart label, because tabs are
        /// built in the constructor alone. All other changes are applied to the open tabs at once.
        /// </summary>
        public void CheckNeedsRestart()
        {
            if (settings.Equals(startSettings))
                return;
            if (settings.Username != startSettings.Username || settings.Password != startSettings.Password)
            {
                startSettings.Username = settings.Username;
                startSettings.Password = settings.Password;
                LogIn();
            }
            // The label hides again if the selection is set back to what it was at startup.
            lblRestart.Visible = !AlertSelection(settings).SequenceEqual(AlertSelection(startSettings));
            foreach (AlertsForm form in alertsForms)
                form.ApplySettings();
        }

        public void btnSettings_Click(object sender, EventArgs e)
        {
            settingsForm.ShowSettings();
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            logForm.Show();
            logForm.Activate();
        }

        public void HelpClick()
        {
            StaticClass.LoadWebpage("");
        }

        public void SetSkin(string skin)
        {
            UserLookAndFeel.Default.SetSkinStyle(skin);
        }

        public void NotifyEnterIndex(int index)
        {
            enterIndex = index;
        }

        public int GetEnterIndex()
        {
            return enterIndex;
        }

        public bool IsShowingNotes()
        {
            return showingNotes;
        }

        /// <summary>
        /// Each call adds NotesHeight again; showingNotes records that the extra height is present.
        /// </summary>
        public void Expand()
        {
            showingNotes = true;
            Height += NotesHeight;
        }

        public void Contract()
        {
            showingNotes = false;
            Height -= NotesHeight;
        }

        /// <summary>
        /// ButtonRow is added after tabAlerts, so it docks to the bottom first, and the tab control
        /// fills the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabAlerts = new XtraTabControl();
            this.ButtonRow = new FlowLayoutPanel();
            this.btnSettings = new Button();
            this.btnLog = new Button();
            this.lblRestart = new Label();
            this.ButtonRow.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAlerts
            // 
            this.tabAlerts.Dock = DockStyle.Fill;
            this.tabAlerts.Name = "tabAlerts";
            this.tabAlerts.SelectedIndexChanged += new EventHandler(this.tabAlerts_SelectedIndexChanged);
            // 
            // ButtonRow
            // 
            this.ButtonRow.AutoSize = true;
            this.ButtonRow.Controls.Add(this.btnSettings);
            this.ButtonRow.Controls.Add(this.btnLog);
            this.ButtonRow.Controls.Add(this.lblRestart);
            this.ButtonRow.Dock = DockStyle.Bottom;
            this.ButtonRow.Name = "ButtonRow";
            // 
            // btnSettings
            // 
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new EventHandler(this.btnSettings_Click);
            // 
            // btnLog
            // 
            this.btnLog.Name = "btnLog";
            this.btnLog.Text = "Log";
            this.btnLog.Click += new EventHandler(this.btnLog_Click);
            // 
            // lblRestart
            // 
            this.lblRestart.AutoSize = true;
            this.lblRestart.Margin = new Padding(3, 8, 3, 0);
            this.lblRestart.Name = "lblRestart";
            this.lblRestart.Text = "Please restart the program for changes to apply";
            this.lblRestart.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(448, 348);
            this.Controls.Add(this.tabAlerts);
            this.Controls.Add(this.ButtonRow);
            this.Name = "MainForm";
            this.Text = "GalbeRia";
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new EventHandler(this.MainForm_Shown);
            this.ButtonRow.ResumeLayout(false);
            this.ButtonRow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
