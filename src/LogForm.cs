/*
 * Keeps log lines for named channels and shows each channel in its own tab. GetLogPage returns one
 * shared page per name, and Log stamps text with the clock shifted back by the drift from
 * SetAverageDriftTicks, then queues it in that page's list under a lock, keeping at most 1,000
 * lines. A one-second timer started on Load takes a snapshot of the pages. On a page's first tick
 * it builds the tab and read-only text box at the page's sorted position. Each tick it drains the
 * page's queue into the box and trims the box to the same limit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalbeRia
{
    public class LogForm : Form
    {
        /// <summary>
        /// TabPage and TextBox stay null until the first timer tick after the page is created;
        /// TextLines is the pending queue shared between Log and the tick and is guarded by locking
        /// the list itself.
        /// </summary>
        public class LogPage
        {
            public string ChannelName;
            public TabPage TabPage;
            public TextBox TextBox;
            public readonly List<string> TextLines = new List<string>();
        }

        /// <summary>
        /// Caps both a page's pending queue and the number of lines kept in its text box.
        /// </summary>
        private const int LogPageLimit = 1_000;
		private MainForm MainForm;
		private MainSettings MainSettings;
		private Timer timTimer;
		private long AverageDriftTicks;
		private IContainer components = null;
		private TabControl TABCONTROL1;
		private Panel PANEL1;
		private FlowLayoutPanel FLOWLAYOUTPANEL1;
		private Button BTNLOGAUTOSCROLL;
		private StatusStrip STATUSSTRIP1;
		private ToolStripStatusLabel STATUSLABEL1;
		private ToolStripStatusLabel STATUSLABEL2;
		private ToolStripStatusLabel STATUSLABEL3;
		/// <summary>
		/// Sorted by channel name, so a page's index here decides where its tab is inserted; every
		/// read or add locks this list.
		/// </summary>
		SortedList<string, LogPage> LogPages = new SortedList<string, LogPage>();

		public LogForm(MainForm MainForm, MainSettings MainSettings)
		{
			InitializeComponent();

			this.MainForm = MainForm;
			this.MainSettings = MainSettings;
		}

		public LogPage GetLogPage(string ChannelName)
		{
			lock (LogPages)
            {
				// Repeated calls with the same name return the same instance, so a channel never
				// gets a second tab.
				if (LogPages.TryGetValue(ChannelName, out LogPage LogPage) is false)
                {
					LogPage = new LogPage
					{
						ChannelName = ChannelName,
					};
					LogPages.Add(ChannelName, LogPage);
				}
				return LogPage;
			}
		}
		public void SetAverageDriftTicks(long AverageDriftTicks)
		{
			this.AverageDriftTicks = AverageDriftTicks;
		}

		public void Log(LogPage LogPage, string Text)
		{
			if (LogPage is null)
				return;

			// For example, a drift of 5,000,000 ticks (0.5 s) turns 12:00:00.700 on the 7th into
			// "7.12:00:00.200;" followed by the text.
			DateTime now = DateTime.Now.AddTicks(-AverageDriftTicks);
			string TextLine = now.ToString(@"d\.HH\:mm\:ss\.fff") + ";" + Text;
			lock (LogPage.TextLines)
			{
				LogPage.TextLines.Add(TextLine);
				// Drops the oldest lines, so a queue nobody drains, as before the form loads,
				// stays at 1,000.
				while (LogPage.TextLines.Count > LogPageLimit)
					LogPage.TextLines.RemoveAt(0);
			}
		}

		/// <summary>
		/// The timer is only created when the form loads, so until then lines just accumulate in
		/// the capped queues.
		/// </summary>
		private void CHALLLOGS_Load(object sender, EventArgs e)
		{
			timTimer = new Timer();
			timTimer.Interval = 1000;
			timTimer.Tick += TimTimer_Tick;
			timTimer.Enabled = true;
		}

		private void TimTimer_Tick(object myObject, EventArgs myEventArgs)
		{
			// Any exception ends this tick silently, and the remaining pages wait for the next
			// tick.
			try
			{
				SortedList<string, LogPage> CurrentLogPages;
				// Works on a copy so GetLogPage can add pages while this loop enumerates.
				lock (LogPages) CurrentLogPages = new SortedList<string, LogPage>(LogPages);

				foreach (LogPage LogPage in CurrentLogPages.Values)
				{
					if (LogPage.TabPage is null)
					{
						LogPage.TabPage = new TabPage(LogPage.ChannelName);
						LogPage.TextBox = new TextBox();

						LogPage.TabPage.SuspendLayout();
						LogPage.TextBox.SuspendLayout();
						LogPage.TabPage.ResumeLayout(false);

						// Pages are handled in sorted order and every earlier page already has a
						// tab, so this index never exceeds the tab count and keeps tabs in name
						// order.
						TABCONTROL1.TabPages.Insert(CurrentLogPages.IndexOfKey(LogPage.ChannelName), LogPage.TabPage);

						LogPage.TextBox.Dock = DockStyle.Fill;
						LogPage.TextBox.Multiline = true;
						LogPage.TextBox.ScrollBars = ScrollBars.Both;
						LogPage.TextBox.AcceptsReturn = true;
						LogPage.TextBox.ReadOnly = true;
						LogPage.TabPage.Controls.Add(LogPage.TextBox);

						LogPage.TabPage.ResumeLayout(true);
						LogPage.TextBox.PerformLayout();
						LogPage.TabPage.PerformLayout();

						// Refreshes the title in case the insert changed the selected tab.
						TABCONTROL1_SelectedIndexChanged(null, null);
					}

					if (LogPage.TextLines.Count > 0)
					{
						List<string> TextLines = null;
						lock (LogPage.TextLines)
						{
							TextLines = new List<string>(LogPage.TextLines);
							// Clearing inside the same lock hands the batch over whole; lines
							// logged afterwards go to the next tick.
							LogPage.TextLines.Clear();
						}

						if (TextLines.Count > 0)
						{
							if (TextLines.Count > LogPageLimit)
								TextLines.RemoveRange(0, TextLines.Count - LogPageLimit - 1);

							string Text = string.Join(Environment.NewLine, TextLines);

							// This return leaves the whole tick, not just this page.
							if (Text == string.Empty)
								return;

							int Lines = TextLines.Count;

							int CountLines = LogPage.TextBox.Lines.Length;
							int TotalLines = Lines + CountLines;
							// Example: 900 lines in the box plus a batch of 300 gives 1,200, so
							// min(900, 200) = 200 oldest lines are removed before appending.
							int RemoveLines = Math.Min(CountLines, Math.Max(0, TotalLines - LogPageLimit));
							if (RemoveLines > 0)
								LogPage.TextBox.Text = string.Join(Environment.NewLine, LogPage.TextBox.Lines.Skip(RemoveLines));

							// The trailing newline makes the next batch start on its own line;
							// moving the caret to the end then scrolls to the newest text.
							LogPage.TextBox.AppendText(Text + Environment.NewLine);
							LogPage.TextBox.SelectionStart = LogPage.TextBox.TextLength;

							LogPage.TextBox.ScrollToCaret();
						}
					}
				}
			}
			catch (Exception)
			{

			}
		}

		private void CHALLLOGS_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Hiding instead of closing keeps the tabs, text and timer alive so the form can be
			// shown again.
			e.Cancel = true;
			Hide();
		}

		private void TABCONTROL1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Text = "Channel ALERTS" + (TABCONTROL1.SelectedIndex >= 0 ? " | " + TABCONTROL1.SelectedTab.Text : "");
		}

		private void CHALLLOGS_Shown(object sender, EventArgs e)
		{
			TABCONTROL1_SelectedIndexChanged(null, null);
		}

        private void BTNLOGAUTOSCROLL_Click(object sender, EventArgs e)
        {
            TabPage tab = TABCONTROL1.SelectedTab;

            if (tab is null)
            {
                return;
            }

			SortedList<string, LogPage> CurrentLogPages;
			lock (LogPages) CurrentLogPages = new SortedList<string, LogPage>(LogPages);

			foreach (LogPage LogPage in CurrentLogPages.Values)
            {
                // The selected tab is matched to its page by reference.
                if (LogPage.TabPage == tab)
                {
                    LogPage.TextBox.Focus();
                    LogPage.TextBox.SelectionStart = LogPage.TextBox.TextLength;
                    LogPage.TextBox.ScrollToCaret();
                    break;
                }
            }
        }
		private delegate void DSetStatusLabel1(string Text);
		public void SetStatusLabel1(string Text)
		{
			if (InvokeRequired)
			{
				// Invoke blocks the calling thread until the UI thread has run the call.
				Invoke(new DSetStatusLabel1(SetStatusLabel1), new object[] { Text });
				return;
			}
            // The label shows only text with this prefix; anything else clears and hides it.
            // Further prefixes choose the colour.
            STATUSLABEL1.Text = Text.StartsWith("AAPPPP") ? Text : string.Empty;
			STATUSLABEL1.ForeColor = Text.StartsWith("<ok-prefix>") ? Color.DarkGreen : Text.StartsWith("<error-prefix>") ? Color.Red : SystemColors.ControlText;
			STATUSLABEL1.Visible = STATUSLABEL1.Text != string.Empty;
			STATUSLABEL1.Invalidate();
        }
		private delegate void DSetStatusLabel2(string Text);
		public void SetStatusLabel2(string Text)
		{
			if (InvokeRequired)
			{
				Invoke(new DSetStatusLabel2(SetStatusLabel2), new object[] { Text });
				return;
			}
			STATUSLABEL2.Text = Text;
		}
		private delegate void DSetStatusLabel3(string Text);
		public void SetStatusLabel3(string Text)
		{
			if (InvokeRequired)
			{
				Invoke(new DSetStatusLabel3(SetStatusLabel3), new object[] { Text });
				return;
			}
			STATUSLABEL3.Text = Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Also wires the Load, Shown and FormClosing handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LogForm));
			TABCONTROL1 = new TabControl();
			PANEL1 = new Panel();
			FLOWLAYOUTPANEL1 = new FlowLayoutPanel();
			BTNLOGAUTOSCROLL = new Button();
			STATUSSTRIP1 = new StatusStrip();
			STATUSLABEL1 = new ToolStripStatusLabel();
			STATUSLABEL2 = new ToolStripStatusLabel();
			STATUSLABEL3 = new ToolStripStatusLabel();
			PANEL1.SuspendLayout();
			FLOWLAYOUTPANEL1.SuspendLayout();
			STATUSSTRIP1.SuspendLayout();
			this.SuspendLayout();

			TABCONTROL1.Dock = DockStyle.Fill;
			TABCONTROL1.Location = new Point(0, 32);
			TABCONTROL1.Name = "TABCONTROL1";
			TABCONTROL1.SelectedIndex = 0;
			TABCONTROL1.Size = new Size(800, 418);
			TABCONTROL1.TabIndex = 0;
			TABCONTROL1.SelectedIndexChanged += new EventHandler(TABCONTROL1_SelectedIndexChanged);

			PANEL1.AutoSize = true;
			PANEL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			PANEL1.Controls.Add(FLOWLAYOUTPANEL1);
			PANEL1.Dock = DockStyle.Top;
			PANEL1.Location = new Point(0, 0);
			PANEL1.Name = "PANEL1";
			PANEL1.Size = new Size(800, 32);
			PANEL1.TabIndex = 1;

			FLOWLAYOUTPANEL1.AutoSize = true;
			FLOWLAYOUTPANEL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FLOWLAYOUTPANEL1.Controls.Add(BTNLOGAUTOSCROLL);
			FLOWLAYOUTPANEL1.Location = new Point(0, 0);
			FLOWLAYOUTPANEL1.Name = "FLOWLAYOUTPANEL1";
			FLOWLAYOUTPANEL1.Size = new Size(81, 29);
			FLOWLAYOUTPANEL1.TabIndex = 0;

			BTNLOGAUTOSCROLL.Location = new Point(3, 3);
			BTNLOGAUTOSCROLL.Name = "BTNLOGAUTOSCROLL";
			BTNLOGAUTOSCROLL.Size = new Size(75, 23);
			BTNLOGAUTOSCROLL.TabIndex = 0;
			BTNLOGAUTOSCROLL.Text = "Scroll";
			BTNLOGAUTOSCROLL.UseVisualStyleBackColor = true;
			BTNLOGAUTOSCROLL.Click += new EventHandler(BTNLOGAUTOSCROLL_Click);

			STATUSSTRIP1.Items.AddRange(new ToolStripItem[] { STATUSLABEL1, STATUSLABEL2, STATUSLABEL3 });
			STATUSSTRIP1.Location = new Point(0, 428);
			STATUSSTRIP1.Name = "STATUSSTRIP1";
			STATUSSTRIP1.Size = new Size(800, 22);
			STATUSSTRIP1.TabIndex = 6;
			STATUSSTRIP1.Text = "STATUSSTRIP1";

			STATUSLABEL1.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
			STATUSLABEL1.ForeColor = Color.Blue;
			STATUSLABEL1.Name = "STATUSLABEL1";
			STATUSLABEL1.Size = new Size(0, 17);

			STATUSLABEL2.Font = new Font("Microsoft Sans Serif", 10f);
			STATUSLABEL2.Name = "STATUSLABEL2";
			STATUSLABEL2.Size = new Size(754, 17);
			STATUSLABEL2.Spring = true;
			STATUSLABEL2.TextAlign = ContentAlignment.MiddleRight;

			STATUSLABEL3.Name = "STATUSLABEL3";
			STATUSLABEL3.Size = new Size(0, 17);

			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(800, 450);
			this.Controls.Add(STATUSSTRIP1);
			this.Controls.Add(TABCONTROL1);
			this.Controls.Add(PANEL1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "CHALLLOGS";
			this.Text = "Channel ALERTS";
			FormClosing += new FormClosingEventHandler(CHALLLOGS_FormClosing);
			Load += new EventHandler(CHALLLOGS_Load);
			Shown += new EventHandler(CHALLLOGS_Shown);
			PANEL1.ResumeLayout(false);
			PANEL1.PerformLayout();
			FLOWLAYOUTPANEL1.ResumeLayout(false);
			STATUSSTRIP1.ResumeLayout(false);
			STATUSSTRIP1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
