/*
 * Provides a settings dialog that copies alert, tab and schedule options from a shared
 * MainSettings object into check boxes and a time zone list, and writes them back on Apply.
 * LoadToForm fills the controls and SaveFromForm copies them back. Every control change runs
 * RedetermineIfNeedsApply, which keeps at least one alert checked and enables Apply only while the
 * controls differ from the settings. Apply saves, serializes to the path given at construction,
 * hides the form and then asks the main form to refresh. Closing only hides the form, so one
 * instance is reused by every ShowSettings call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Speech.Synthesis;
using DevExpress.XtraEditors;
using GalbeRia.Classes;

namespace GalbeRia
{
    public class SettingsForm : Form
    {
		/// <summary>
		/// Main form, used to centre this dialog and notified after Apply.
		/// </summary>
		MainForm frm;
		/// <summary>
		/// Shared settings object that this form reads from and writes into; it is not copied.
		/// </summary>
		MainSettings pfms;
		/// <summary>
		/// File that Apply serializes the settings to.
		/// </summary>
		string filepath = "";
		CredentialsForm credfrm;

		public SettingsForm(MainForm MainForm, MainSettings MainSettings, string Filename, CredentialsForm CredentialsForm)
		{
			frm = MainForm;
			pfms = MainSettings;
			filepath = Filename;
			credfrm = CredentialsForm;

			InitializeComponent();

			// the zone's Id is what the settings keep and AlertsForm looks for
			cmbTimeZone.DisplayMember = "Id";
			cmbTimeZone.DataSource = TimeZoneInfo.GetSystemTimeZones();

			// Reassigns every setting control, so any handler effects fired while the time zone
			// list was bound are overwritten here.
			LoadToForm();
		}

		public void ShowSettings()
		{
			// The settings form stays hidden while the credentials form is open.
			if(credfrm.Visible)
			{
				this.Hide();
			}
			else
			{
				// Reloading first discards edits left in the controls by an earlier Cancel.
				LoadToForm();
				Show();

				Point loc;

				// Centres the client area on the main form, e.g. main form at (100,100) sized
				// 800×600 has centre (500,400); minus half of 322×536 gives (339,132).
				loc = frm.Location;
				loc.X += frm.Width / 2;
				loc.Y += frm.Height / 2;
				loc.X -= this.ClientSize.Width / 2;
				loc.Y -= this.ClientSize.Height / 2;

				Location = loc;
			}
		}

		public void LoadToForm()
		{
			chkSetESS.Checked = pfms.SetESS;
			chkSetNQM.Checked = pfms.SetNQM;
			chkSetNQS.Checked = pfms.SetNQS;
			chkSetYMM.Checked = pfms.SetYMM;
			chkSetYMS.Checked = pfms.SetYMS;
			chkSetRTYM.Checked = pfms.SetRTYM;
			chkSetRTYS.Checked = pfms.SetRTYS;
			chkSet6ES.Checked = pfms.Set6ES;
			chkSetCLS.Checked = pfms.SetCLS;
			// ESM last: the rule that keeps an alert checked must not add it while the others load
			chkSetESM.Checked = pfms.SetESM;
			chkColorTabs.Checked = pfms.ColorTabs;
			chkFlashTabs.Checked = pfms.FlashTabs;
			chkShow24HourTime.Checked = pfms.Show24HourTime;
			chkShowSecondsInNotes.Checked = pfms.ShowSecondsInNotes;

			// FindStringExact returns -1 when the stored name is not in the list, which clears the
			// selection; the empty Text then differs from the setting, so Apply stays enabled.
			cmbTimeZone.SelectedIndex = cmbTimeZone.FindStringExact(pfms.TimeZoneName);

			// Needed when no assignment above changed a value, since then no CheckedChanged
			// handler ran.
			RedetermineIfNeedsApply();
		}

		public void SaveFromForm()
		{
			pfms.SetESM = chkSetESM.Checked;
			pfms.SetESS = chkSetESS.Checked;
			pfms.SetNQM = chkSetNQM.Checked;
			pfms.SetNQS = chkSetNQS.Checked;
			pfms.SetYMM = chkSetYMM.Checked;
			pfms.SetYMS = chkSetYMS.Checked;
			pfms.SetRTYM = chkSetRTYM.Checked;
			pfms.SetRTYS = chkSetRTYS.Checked;
			pfms.Set6ES = chkSet6ES.Checked;
			pfms.SetCLS = chkSetCLS.Checked;
			pfms.ColorTabs = chkColorTabs.Checked;
			pfms.FlashTabs = chkFlashTabs.Checked;
			// Text is the displayed Id of the selected zone, the same form LoadToForm searches
			// for.
			pfms.TimeZoneName = cmbTimeZone.Text;
			pfms.Show24HourTime = chkShow24HourTime.Checked;
			pfms.ShowSecondsInNotes = chkShowSecondsInNotes.Checked;

			// Everything now matches the settings, so this disables Apply.
			RedetermineIfNeedsApply();
		}

		private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling keeps the instance alive for later ShowSettings calls; the form has no
			// control box, so this mainly covers other close requests.
			e.Cancel = true;
			this.Hide();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Must precede Serialize, or the old values would be written to the file.
			SaveFromForm();
			pfms.Serialize(filepath);
			this.Hide();
			frm.ShowHideTabs(false);
			frm.CheckNeedsRestart();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Counts only the ten alert check boxes; tab, clock and time zone options do not count.
		/// </summary>
		private bool IsAnyAlertChecked()
		{
			if (chkSetYMS.Checked)
				return true;
			if (chkSetRTYS.Checked)
				return true;
			if (chkSetNQS.Checked)
				return true;
			if (chkSetESS.Checked)
				return true;
			if (chkSetESM.Checked)
				return true;
			if (chkSetNQM.Checked)
				return true;
			if (chkSetRTYM.Checked)
				return true;
			if (chkSetYMM.Checked)
				return true;
			if (chkSetCLS.Checked)
				return true;
			if (chkSet6ES.Checked)
				return true;
			return false;
		}

		private void RedetermineIfNeedsApply()
		{
			if (IsAnyAlertChecked())
			{
				lblPleaseRestart.Visible = false;
			}
			else
			{
				// Setting Checked fires chkSetESM_CheckedChanged, whose nested call hides the
				// label, so showing the label has to come after this assignment or it would end
				// hidden.
				chkSetESM.Checked = true;
				lblPleaseRestart.Visible = true;
			}

			// Cancel is enabled on every check, whatever the state.
			btnCancel.Enabled = true;

			// Apply is enabled only when at least one of the fifteen values differs from the
			// stored settings.
			if (pfms.SetESS == chkSetESS.Checked && pfms.SetESM == chkSetESM.Checked && pfms.SetNQS == chkSetNQS.Checked && pfms.SetNQM == chkSetNQM.Checked && pfms.SetYMS == chkSetYMS.Checked && pfms.SetYMM == chkSetYMM.Checked && pfms.SetRTYS == chkSetRTYS.Checked && pfms.SetRTYM == chkSetRTYM.Checked && pfms.SetCLS == chkSetCLS.Checked && pfms.Set6ES == chkSet6ES.Checked && pfms.ColorTabs == chkColorTabs.Checked && pfms.FlashTabs == chkFlashTabs.Checked && pfms.Show24HourTime == chkShow24HourTime.Checked && pfms.TimeZoneName == cmbTimeZone.Text && pfms.ShowSecondsInNotes == chkShowSecondsInNotes.Checked)
			{
				btnOK.Enabled = false;
			}
			else
			{
				btnOK.Enabled = true;
			}
		}
		
		private void chkSetYMS_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetRTYS_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetNQS_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetESS_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetYMM_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetRTYM_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetNQM_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetESM_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSetCLS_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkSet6ES_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void btnCreds_Click(object sender, EventArgs e)
		{
			// Opens the credentials form and hides this one; ShowSettings keeps it hidden while
			// that form is visible.
			credfrm.InvokeShow("");
			this.Hide();
		}

		private void pbIcon_Click(object sender, EventArgs e)
		{
			StaticClass.LoadWebpage("");
		}

		private void chkColorTabs_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkFlashTabs_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void cmbTimeZone_SelectedIndexChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkShow24HourTime_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		private void chkShowSecondsInNotes_CheckedChanged(object sender, EventArgs e)
		{
			RedetermineIfNeedsApply();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a grid with row labels in column 0 and alert check boxes in columns 1 and 2
		/// beneath the two header labels; every check box and the time zone list get a change
		/// handler that reruns RedetermineIfNeedsApply.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
			this.tbl = new System.Windows.Forms.TableLayoutPanel();
			this.flpSetRTYM = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetRTYM = new System.Windows.Forms.CheckBox();
			this.lblES = new System.Windows.Forms.Label();
			this.lblNQ = new System.Windows.Forms.Label();
			this.lblYM = new System.Windows.Forms.Label();
			this.lblCL = new System.Windows.Forms.Label();
			this.lblColumn1Sub = new DevExpress.XtraEditors.LabelControl();
			this.lblColumn2Sub = new DevExpress.XtraEditors.LabelControl();
			this.lblColumn1Header = new DevExpress.XtraEditors.LabelControl();
			this.lblColumn2Header = new DevExpress.XtraEditors.LabelControl();
			this.lbl6E = new System.Windows.Forms.Label();
			this.flpSpacerTop = new System.Windows.Forms.FlowLayoutPanel();
			this.lblRTY = new System.Windows.Forms.Label();
			this.flpSetESM = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetESM = new System.Windows.Forms.CheckBox();
			this.flpSetNQM = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetNQM = new System.Windows.Forms.CheckBox();
			this.flpSpacerCL = new System.Windows.Forms.FlowLayoutPanel();
			this.flpSpacer6E = new System.Windows.Forms.FlowLayoutPanel();
			this.flpSetYMM = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetYMM = new System.Windows.Forms.CheckBox();
			this.flpSetESS = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetESS = new System.Windows.Forms.CheckBox();
			this.flpSetNQS = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetNQS = new System.Windows.Forms.CheckBox();
			this.flpSetRTYS = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetRTYS = new System.Windows.Forms.CheckBox();
			this.flpSetYMS = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetYMS = new System.Windows.Forms.CheckBox();
			this.flpSetCLS = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSetCLS = new System.Windows.Forms.CheckBox();
			this.flpSet6ES = new System.Windows.Forms.FlowLayoutPanel();
			this.chkSet6ES = new System.Windows.Forms.CheckBox();
			this.gbAlerts = new DevExpress.XtraEditors.GroupControl();
			this.lblPleaseRestart = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.gbSchedule = new DevExpress.XtraEditors.GroupControl();
			this.chkShow24HourTime = new System.Windows.Forms.CheckBox();
			this.chkShowSecondsInNotes = new System.Windows.Forms.CheckBox();
			this.cmbTimeZone = new System.Windows.Forms.ComboBox();
			this.lblEtcTimeZone = new DevExpress.XtraEditors.LabelControl();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.btnCreds = new System.Windows.Forms.Button();
			this.chkColorTabs = new System.Windows.Forms.CheckBox();
			this.chkFlashTabs = new System.Windows.Forms.CheckBox();
			this.tbl.SuspendLayout();
			this.flpSetRTYM.SuspendLayout();
			this.flpSetESM.SuspendLayout();
			this.flpSetNQM.SuspendLayout();
			this.flpSetYMM.SuspendLayout();
			this.flpSetESS.SuspendLayout();
			this.flpSetNQS.SuspendLayout();
			this.flpSetRTYS.SuspendLayout();
			this.flpSetYMS.SuspendLayout();
			this.flpSetCLS.SuspendLayout();
			this.flpSet6ES.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbAlerts)).BeginInit();
			this.gbAlerts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbSchedule)).BeginInit();
			this.gbSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// tbl
			// 
			this.tbl.AutoSize = true;
			this.tbl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tbl.ColumnCount = 3;
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tbl.Controls.Add(this.flpSetRTYM, 1, 4);
			this.tbl.Controls.Add(this.lblES, 0, 2);
			this.tbl.Controls.Add(this.lblNQ, 0, 3);
			this.tbl.Controls.Add(this.lblYM, 0, 6);
			this.tbl.Controls.Add(this.lblCL, 0, 7);
			this.tbl.Controls.Add(this.lblColumn1Sub, 1, 1);
			this.tbl.Controls.Add(this.lblColumn2Sub, 2, 1);
			this.tbl.Controls.Add(this.lblColumn1Header, 1, 0);
			this.tbl.Controls.Add(this.lblColumn2Header, 2, 0);
			this.tbl.Controls.Add(this.lbl6E, 0, 8);
			this.tbl.Controls.Add(this.flpSpacerTop, 0, 1);
			this.tbl.Controls.Add(this.lblRTY, 0, 4);
			this.tbl.Controls.Add(this.flpSetESM, 1, 2);
			this.tbl.Controls.Add(this.flpSetNQM, 1, 3);
			this.tbl.Controls.Add(this.flpSpacerCL, 1, 7);
			this.tbl.Controls.Add(this.flpSpacer6E, 1, 8);
			this.tbl.Controls.Add(this.flpSetYMM, 1, 6);
			this.tbl.Controls.Add(this.flpSetESS, 2, 2);
			this.tbl.Controls.Add(this.flpSetNQS, 2, 3);
			this.tbl.Controls.Add(this.flpSetRTYS, 2, 4);
			this.tbl.Controls.Add(this.flpSetYMS, 2, 6);
			this.tbl.Controls.Add(this.flpSetCLS, 2, 7);
			this.tbl.Controls.Add(this.flpSet6ES, 2, 8);
			this.tbl.Location = new System.Drawing.Point(7, 23);
			this.tbl.Name = "tbl";
			this.tbl.RowCount = 9;
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tbl.Size = new System.Drawing.Size(288, 236);
			this.tbl.TabIndex = 0;
			// 
			// flpSetRTYM
			// 
			this.flpSetRTYM.AutoSize = true;
			this.flpSetRTYM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetRTYM.Controls.Add(this.chkSetRTYM);
			this.flpSetRTYM.Location = new System.Drawing.Point(71, 123);
			this.flpSetRTYM.Name = "flpSetRTYM";
			this.flpSetRTYM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetRTYM.Size = new System.Drawing.Size(61, 20);
			this.flpSetRTYM.TabIndex = 40;
			// 
			// chkSetRTYM
			// 
			this.chkSetRTYM.AutoSize = true;
			this.chkSetRTYM.Location = new System.Drawing.Point(43, 3);
			this.chkSetRTYM.Name = "chkSetRTYM";
			this.chkSetRTYM.Size = new System.Drawing.Size(15, 14);
			this.chkSetRTYM.TabIndex = 34;
			this.chkSetRTYM.UseVisualStyleBackColor = true;
			this.chkSetRTYM.CheckedChanged += new System.EventHandler(this.chkSetRTYM_CheckedChanged);
			// 
			// lblES
			// 
			this.lblES.AutoSize = true;
			this.lblES.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblES.Location = new System.Drawing.Point(3, 62);
			this.lblES.Name = "lblES";
			this.lblES.Size = new System.Drawing.Size(45, 29);
			this.lblES.TabIndex = 14;
			this.lblES.Text = "";
			// 
			// lblNQ
			// 
			this.lblNQ.AutoSize = true;
			this.lblNQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNQ.Location = new System.Drawing.Point(3, 91);
			this.lblNQ.Name = "lblNQ";
			this.lblNQ.Size = new System.Drawing.Size(50, 29);
			this.lblNQ.TabIndex = 15;
			this.lblNQ.Text = "";
			// 
			// lblYM
			// 
			this.lblYM.AutoSize = true;
			this.lblYM.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblYM.Location = new System.Drawing.Point(3, 149);
			this.lblYM.Name = "lblYM";
			this.lblYM.Size = new System.Drawing.Size(49, 29);
			this.lblYM.TabIndex = 16;
			this.lblYM.Text = "";
			// 
			// lblCL
			// 
			this.lblCL.AutoSize = true;
			this.lblCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCL.Location = new System.Drawing.Point(3, 178);
			this.lblCL.Name = "lblCL";
			this.lblCL.Size = new System.Drawing.Size(43, 29);
			this.lblCL.TabIndex = 17;
			this.lblCL.Text = "";
			// 
			// lblColumn1Sub
			// 
			this.lblColumn1Sub.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblColumn1Sub.Appearance.Options.UseFont = true;
			this.lblColumn1Sub.Appearance.Options.UseTextOptions = true;
			this.lblColumn1Sub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblColumn1Sub.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblColumn1Sub.Location = new System.Drawing.Point(71, 34);
			this.lblColumn1Sub.Name = "lblColumn1Sub";
			this.lblColumn1Sub.Size = new System.Drawing.Size(104, 25);
			this.lblColumn1Sub.TabIndex = 22;
			this.lblColumn1Sub.Text = "";
			// 
			// lblColumn2Sub
			// 
			this.lblColumn2Sub.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblColumn2Sub.Appearance.Options.UseFont = true;
			this.lblColumn2Sub.Appearance.Options.UseTextOptions = true;
			this.lblColumn2Sub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblColumn2Sub.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblColumn2Sub.Location = new System.Drawing.Point(181, 34);
			this.lblColumn2Sub.Name = "lblColumn2Sub";
			this.lblColumn2Sub.Size = new System.Drawing.Size(104, 25);
			this.lblColumn2Sub.TabIndex = 23;
			this.lblColumn2Sub.Text = "";
			// 
			// lblColumn1Header
			// 
			this.lblColumn1Header.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblColumn1Header.Appearance.Options.UseFont = true;
			this.lblColumn1Header.Appearance.Options.UseTextOptions = true;
			this.lblColumn1Header.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblColumn1Header.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblColumn1Header.Location = new System.Drawing.Point(71, 3);
			this.lblColumn1Header.Name = "lblColumn1Header";
			this.lblColumn1Header.Size = new System.Drawing.Size(104, 25);
			this.lblColumn1Header.TabIndex = 24;
			this.lblColumn1Header.Text = "";
			// 
			// lblColumn2Header
			// 
			this.lblColumn2Header.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblColumn2Header.Appearance.Options.UseFont = true;
			this.lblColumn2Header.Appearance.Options.UseTextOptions = true;
			this.lblColumn2Header.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblColumn2Header.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblColumn2Header.Location = new System.Drawing.Point(181, 3);
			this.lblColumn2Header.Name = "lblColumn2Header";
			this.lblColumn2Header.Size = new System.Drawing.Size(104, 25);
			this.lblColumn2Header.TabIndex = 25;
			this.lblColumn2Header.Text = "";
			// 
			// lbl6E
			// 
			this.lbl6E.AutoSize = true;
			this.lbl6E.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl6E.Location = new System.Drawing.Point(3, 207);
			this.lbl6E.Name = "lbl6E";
			this.lbl6E.Size = new System.Drawing.Size(42, 29);
			this.lbl6E.TabIndex = 28;
			this.lbl6E.Text = "";
			// 
			// flpSpacerTop
			// 
			this.flpSpacerTop.AutoSize = true;
			this.flpSpacerTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSpacerTop.Location = new System.Drawing.Point(3, 34);
			this.flpSpacerTop.Name = "flpSpacerTop";
			this.flpSpacerTop.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSpacerTop.Size = new System.Drawing.Size(40, 0);
			this.flpSpacerTop.TabIndex = 2;
			// 
			// lblRTY
			// 
			this.lblRTY.AutoSize = true;
			this.lblRTY.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRTY.Location = new System.Drawing.Point(3, 120);
			this.lblRTY.Name = "lblRTY";
			this.lblRTY.Size = new System.Drawing.Size(62, 29);
			this.lblRTY.TabIndex = 39;
			this.lblRTY.Text = "";
			// 
			// flpSetESM
			// 
			this.flpSetESM.AutoSize = true;
			this.flpSetESM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetESM.Controls.Add(this.chkSetESM);
			this.flpSetESM.Location = new System.Drawing.Point(71, 65);
			this.flpSetESM.Name = "flpSetESM";
			this.flpSetESM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetESM.Size = new System.Drawing.Size(61, 20);
			this.flpSetESM.TabIndex = 37;
			// 
			// chkSetESM
			// 
			this.chkSetESM.AutoSize = true;
			this.chkSetESM.Location = new System.Drawing.Point(43, 3);
			this.chkSetESM.Name = "chkSetESM";
			this.chkSetESM.Size = new System.Drawing.Size(15, 14);
			this.chkSetESM.TabIndex = 36;
			this.chkSetESM.UseVisualStyleBackColor = true;
			this.chkSetESM.CheckedChanged += new System.EventHandler(this.chkSetESM_CheckedChanged);
			// 
			// flpSetNQM
			// 
			this.flpSetNQM.AutoSize = true;
			this.flpSetNQM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetNQM.Controls.Add(this.chkSetNQM);
			this.flpSetNQM.Location = new System.Drawing.Point(71, 94);
			this.flpSetNQM.Name = "flpSetNQM";
			this.flpSetNQM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetNQM.Size = new System.Drawing.Size(61, 20);
			this.flpSetNQM.TabIndex = 4;
			// 
			// chkSetNQM
			// 
			this.chkSetNQM.AutoSize = true;
			this.chkSetNQM.Location = new System.Drawing.Point(43, 3);
			this.chkSetNQM.Name = "chkSetNQM";
			this.chkSetNQM.Size = new System.Drawing.Size(15, 14);
			this.chkSetNQM.TabIndex = 33;
			this.chkSetNQM.UseVisualStyleBackColor = true;
			this.chkSetNQM.CheckedChanged += new System.EventHandler(this.chkSetNQM_CheckedChanged);
			// 
			// flpSpacerCL
			// 
			this.flpSpacerCL.AutoSize = true;
			this.flpSpacerCL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSpacerCL.Location = new System.Drawing.Point(71, 181);
			this.flpSpacerCL.Name = "flpSpacerCL";
			this.flpSpacerCL.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSpacerCL.Size = new System.Drawing.Size(40, 0);
			this.flpSpacerCL.TabIndex = 8;
			// 
			// flpSpacer6E
			// 
			this.flpSpacer6E.AutoSize = true;
			this.flpSpacer6E.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSpacer6E.Location = new System.Drawing.Point(71, 210);
			this.flpSpacer6E.Name = "flpSpacer6E";
			this.flpSpacer6E.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSpacer6E.Size = new System.Drawing.Size(40, 0);
			this.flpSpacer6E.TabIndex = 27;
			// 
			// flpSetYMM
			// 
			this.flpSetYMM.AutoSize = true;
			this.flpSetYMM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetYMM.Controls.Add(this.chkSetYMM);
			this.flpSetYMM.Location = new System.Drawing.Point(71, 152);
			this.flpSetYMM.Name = "flpSetYMM";
			this.flpSetYMM.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetYMM.Size = new System.Drawing.Size(61, 20);
			this.flpSetYMM.TabIndex = 6;
			// 
			// chkSetYMM
			// 
			this.chkSetYMM.AutoSize = true;
			this.chkSetYMM.Location = new System.Drawing.Point(43, 3);
			this.chkSetYMM.Name = "chkSetYMM";
			this.chkSetYMM.Size = new System.Drawing.Size(15, 14);
			this.chkSetYMM.TabIndex = 34;
			this.chkSetYMM.UseVisualStyleBackColor = true;
			this.chkSetYMM.CheckedChanged += new System.EventHandler(this.chkSetYMM_CheckedChanged);
			// 
			// flpSetESS
			// 
			this.flpSetESS.AutoSize = true;
			this.flpSetESS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetESS.Controls.Add(this.chkSetESS);
			this.flpSetESS.Location = new System.Drawing.Point(181, 65);
			this.flpSetESS.Name = "flpSetESS";
			this.flpSetESS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetESS.Size = new System.Drawing.Size(61, 20);
			this.flpSetESS.TabIndex = 3;
			// 
			// chkSetESS
			// 
			this.chkSetESS.AutoSize = true;
			this.chkSetESS.Location = new System.Drawing.Point(43, 3);
			this.chkSetESS.Name = "chkSetESS";
			this.chkSetESS.Size = new System.Drawing.Size(15, 14);
			this.chkSetESS.TabIndex = 29;
			this.chkSetESS.UseVisualStyleBackColor = true;
			this.chkSetESS.CheckedChanged += new System.EventHandler(this.chkSetESS_CheckedChanged);
			// 
			// flpSetNQS
			// 
			this.flpSetNQS.AutoSize = true;
			this.flpSetNQS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetNQS.Controls.Add(this.chkSetNQS);
			this.flpSetNQS.Location = new System.Drawing.Point(181, 94);
			this.flpSetNQS.Name = "flpSetNQS";
			this.flpSetNQS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetNQS.Size = new System.Drawing.Size(61, 20);
			this.flpSetNQS.TabIndex = 5;
			// 
			// chkSetNQS
			// 
			this.chkSetNQS.AutoSize = true;
			this.chkSetNQS.Location = new System.Drawing.Point(43, 3);
			this.chkSetNQS.Name = "chkSetNQS";
			this.chkSetNQS.Size = new System.Drawing.Size(15, 14);
			this.chkSetNQS.TabIndex = 30;
			this.chkSetNQS.UseVisualStyleBackColor = true;
			this.chkSetNQS.CheckedChanged += new System.EventHandler(this.chkSetNQS_CheckedChanged);
			// 
			// flpSetRTYS
			// 
			this.flpSetRTYS.AutoSize = true;
			this.flpSetRTYS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetRTYS.Controls.Add(this.chkSetRTYS);
			this.flpSetRTYS.Location = new System.Drawing.Point(181, 123);
			this.flpSetRTYS.Name = "flpSetRTYS";
			this.flpSetRTYS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetRTYS.Size = new System.Drawing.Size(61, 20);
			this.flpSetRTYS.TabIndex = 38;
			// 
			// chkSetRTYS
			// 
			this.chkSetRTYS.AutoSize = true;
			this.chkSetRTYS.Location = new System.Drawing.Point(43, 3);
			this.chkSetRTYS.Name = "chkSetRTYS";
			this.chkSetRTYS.Size = new System.Drawing.Size(15, 14);
			this.chkSetRTYS.TabIndex = 34;
			this.chkSetRTYS.UseVisualStyleBackColor = true;
			this.chkSetRTYS.CheckedChanged += new System.EventHandler(this.chkSetRTYS_CheckedChanged);
			// 
			// flpSetYMS
			// 
			this.flpSetYMS.AutoSize = true;
			this.flpSetYMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetYMS.Controls.Add(this.chkSetYMS);
			this.flpSetYMS.Location = new System.Drawing.Point(181, 152);
			this.flpSetYMS.Name = "flpSetYMS";
			this.flpSetYMS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetYMS.Size = new System.Drawing.Size(61, 20);
			this.flpSetYMS.TabIndex = 7;
			// 
			// chkSetYMS
			// 
			this.chkSetYMS.AutoSize = true;
			this.chkSetYMS.Location = new System.Drawing.Point(43, 3);
			this.chkSetYMS.Name = "chkSetYMS";
			this.chkSetYMS.Size = new System.Drawing.Size(15, 14);
			this.chkSetYMS.TabIndex = 31;
			this.chkSetYMS.UseVisualStyleBackColor = true;
			this.chkSetYMS.CheckedChanged += new System.EventHandler(this.chkSetYMS_CheckedChanged);
			// 
			// flpSetCLS
			// 
			this.flpSetCLS.AutoSize = true;
			this.flpSetCLS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSetCLS.Controls.Add(this.chkSetCLS);
			this.flpSetCLS.Location = new System.Drawing.Point(181, 181);
			this.flpSetCLS.Name = "flpSetCLS";
			this.flpSetCLS.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSetCLS.Size = new System.Drawing.Size(61, 20);
			this.flpSetCLS.TabIndex = 9;
			// 
			// chkSetCLS
			// 
			this.chkSetCLS.AutoSize = true;
			this.chkSetCLS.Location = new System.Drawing.Point(43, 3);
			this.chkSetCLS.Name = "chkSetCLS";
			this.chkSetCLS.Size = new System.Drawing.Size(15, 14);
			this.chkSetCLS.TabIndex = 32;
			this.chkSetCLS.UseVisualStyleBackColor = true;
			this.chkSetCLS.CheckedChanged += new System.EventHandler(this.chkSetCLS_CheckedChanged);
			// 
			// flpSet6ES
			// 
			this.flpSet6ES.AutoSize = true;
			this.flpSet6ES.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flpSet6ES.Controls.Add(this.chkSet6ES);
			this.flpSet6ES.Location = new System.Drawing.Point(181, 210);
			this.flpSet6ES.Name = "flpSet6ES";
			this.flpSet6ES.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
			this.flpSet6ES.Size = new System.Drawing.Size(61, 20);
			this.flpSet6ES.TabIndex = 26;
			// 
			// chkSet6ES
			// 
			this.chkSet6ES.AutoSize = true;
			this.chkSet6ES.Location = new System.Drawing.Point(43, 3);
			this.chkSet6ES.Name = "chkSet6ES";
			this.chkSet6ES.Size = new System.Drawing.Size(15, 14);
			this.chkSet6ES.TabIndex = 36;
			this.chkSet6ES.UseVisualStyleBackColor = true;
			this.chkSet6ES.CheckedChanged += new System.EventHandler(this.chkSet6ES_CheckedChanged);
			// 
			// gbAlerts
			// 
			this.gbAlerts.Controls.Add(this.chkColorTabs);
			this.gbAlerts.Controls.Add(this.chkFlashTabs);
			this.gbAlerts.Controls.Add(this.lblPleaseRestart);
			this.gbAlerts.Controls.Add(this.tbl);
			this.gbAlerts.Location = new System.Drawing.Point(12, 82);
			this.gbAlerts.Name = "gbAlerts";
			this.gbAlerts.Size = new System.Drawing.Size(302, 314);
			this.gbAlerts.TabIndex = 1;
			this.gbAlerts.Text = "Alerts";
			// 
			// lblPleaseRestart
			// 
			this.lblPleaseRestart.AutoSize = true;
			this.lblPleaseRestart.Location = new System.Drawing.Point(89, 267);
			this.lblPleaseRestart.Name = "lblPleaseRestart";
			this.lblPleaseRestart.Size = new System.Drawing.Size(206, 13);
			this.lblPleaseRestart.TabIndex = 6;
			this.lblPleaseRestart.Text = "Please restart the program for changes to apply";
			this.lblPleaseRestart.Visible = false;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(158, 501);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "Apply";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(239, 501);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// gbSchedule
			// 
			this.gbSchedule.Controls.Add(this.chkShow24HourTime);
			this.gbSchedule.Controls.Add(this.chkShowSecondsInNotes);
			this.gbSchedule.Controls.Add(this.cmbTimeZone);
			this.gbSchedule.Controls.Add(this.lblEtcTimeZone);
			this.gbSchedule.Location = new System.Drawing.Point(12, 402);
			this.gbSchedule.Name = "gbSchedule";
			this.gbSchedule.Size = new System.Drawing.Size(302, 82);
			this.gbSchedule.TabIndex = 4;
			this.gbSchedule.Text = "Schedule";
			// 
			// chkShow24HourTime
			// 
			this.chkShow24HourTime.AutoSize = true;
			this.chkShow24HourTime.Location = new System.Drawing.Point(13, 56);
			this.chkShow24HourTime.Name = "chkShow24HourTime";
			this.chkShow24HourTime.Size = new System.Drawing.Size(119, 17);
			this.chkShow24HourTime.TabIndex = 36;
			this.chkShow24HourTime.Text = "";
			this.chkShow24HourTime.UseVisualStyleBackColor = true;
			this.chkShow24HourTime.CheckedChanged += new System.EventHandler(this.chkShow24HourTime_CheckedChanged);
			// 
			// chkShowSecondsInNotes
			// 
			this.chkShowSecondsInNotes.AutoSize = true;
			this.chkShowSecondsInNotes.Location = new System.Drawing.Point(155, 56);
			this.chkShowSecondsInNotes.Name = "chkShowSecondsInNotes";
			this.chkShowSecondsInNotes.Size = new System.Drawing.Size(137, 17);
			this.chkShowSecondsInNotes.TabIndex = 35;
			this.chkShowSecondsInNotes.Text = "";
			this.chkShowSecondsInNotes.UseVisualStyleBackColor = true;
			this.chkShowSecondsInNotes.CheckedChanged += new System.EventHandler(this.chkShowSecondsInNotes_CheckedChanged);
			// 
			// cmbTimeZone
			// 
			this.cmbTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTimeZone.FormattingEnabled = true;
			this.cmbTimeZone.Location = new System.Drawing.Point(68, 29);
			this.cmbTimeZone.Name = "cmbTimeZone";
			this.cmbTimeZone.Size = new System.Drawing.Size(224, 21);
			this.cmbTimeZone.TabIndex = 7;
			this.cmbTimeZone.SelectedIndexChanged += new System.EventHandler(this.cmbTimeZone_SelectedIndexChanged);
			// 
			// lblEtcTimeZone
			// 
			this.lblEtcTimeZone.Location = new System.Drawing.Point(13, 32);
			this.lblEtcTimeZone.Name = "lblEtcTimeZone";
			this.lblEtcTimeZone.Size = new System.Drawing.Size(49, 13);
			this.lblEtcTimeZone.TabIndex = 2;
			this.lblEtcTimeZone.Text = "EST";
			// 
			// pbIcon
			// 
			this.pbIcon.Image = ((System.Drawing.Image)(resources.GetObject("pboxIcon.Image")));
			this.pbIcon.Location = new System.Drawing.Point(17, 16);
			this.pbIcon.Name = "pbIcon";
			this.pbIcon.Size = new System.Drawing.Size(292, 46);
			this.pbIcon.TabIndex = 5;
			this.pbIcon.TabStop = false;
			this.pbIcon.Click += new System.EventHandler(this.pbIcon_Click);
			// 
			// btnCreds
			// 
			this.btnCreds.Location = new System.Drawing.Point(12, 501);
			this.btnCreds.Name = "btnCreds";
			this.btnCreds.Size = new System.Drawing.Size(99, 23);
			this.btnCreds.TabIndex = 6;
			this.btnCreds.Text = "Enter Credentials";
			this.btnCreds.UseVisualStyleBackColor = true;
			this.btnCreds.Click += new System.EventHandler(this.btnCreds_Click);
			// 
			// chkColorTabs
			// 
			this.chkColorTabs.AutoSize = true;
			this.chkColorTabs.Location = new System.Drawing.Point(13, 285);
			this.chkColorTabs.Name = "chkColorTabs";
			this.chkColorTabs.Size = new System.Drawing.Size(125, 17);
			this.chkColorTabs.TabIndex = 38;
			this.chkColorTabs.Text = "";
			this.chkColorTabs.UseVisualStyleBackColor = true;
			this.chkColorTabs.CheckedChanged += new System.EventHandler(this.chkColorTabs_CheckedChanged);
			// 
			// chkFlashTabs
			// 
			this.chkFlashTabs.AutoSize = true;
			this.chkFlashTabs.Location = new System.Drawing.Point(164, 285);
			this.chkFlashTabs.Name = "chkFlashTabs";
			this.chkFlashTabs.Size = new System.Drawing.Size(131, 17);
			this.chkFlashTabs.TabIndex = 37;
			this.chkFlashTabs.Text = "";
			this.chkFlashTabs.UseVisualStyleBackColor = true;
			this.chkFlashTabs.CheckedChanged += new System.EventHandler(this.chkFlashTabs_CheckedChanged);
			// 
			// SettingsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(322, 536);
			this.ControlBox = false;
			this.Controls.Add(this.btnCreds);
			this.Controls.Add(this.pbIcon);
			this.Controls.Add(this.gbSchedule);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gbAlerts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
			this.tbl.ResumeLayout(false);
			this.tbl.PerformLayout();
			this.flpSetRTYM.ResumeLayout(false);
			this.flpSetRTYM.PerformLayout();
			this.flpSetESM.ResumeLayout(false);
			this.flpSetESM.PerformLayout();
			this.flpSetNQM.ResumeLayout(false);
			this.flpSetNQM.PerformLayout();
			this.flpSetYMM.ResumeLayout(false);
			this.flpSetYMM.PerformLayout();
			this.flpSetESS.ResumeLayout(false);
			this.flpSetESS.PerformLayout();
			this.flpSetNQS.ResumeLayout(false);
			this.flpSetNQS.PerformLayout();
			this.flpSetRTYS.ResumeLayout(false);
			this.flpSetRTYS.PerformLayout();
			this.flpSetYMS.ResumeLayout(false);
			this.flpSetYMS.PerformLayout();
			this.flpSetCLS.ResumeLayout(false);
			this.flpSetCLS.PerformLayout();
			this.flpSet6ES.ResumeLayout(false);
			this.flpSet6ES.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbAlerts)).EndInit();
			this.gbAlerts.ResumeLayout(false);
			this.gbAlerts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbSchedule)).EndInit();
			this.gbSchedule.ResumeLayout(false);
			this.gbSchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tbl;
		private System.Windows.Forms.FlowLayoutPanel flpSpacerTop;
		private System.Windows.Forms.FlowLayoutPanel flpSetESS;
		private System.Windows.Forms.FlowLayoutPanel flpSetNQM;
		private System.Windows.Forms.FlowLayoutPanel flpSetNQS;
		private System.Windows.Forms.FlowLayoutPanel flpSetYMM;
		private System.Windows.Forms.FlowLayoutPanel flpSetYMS;
		private System.Windows.Forms.FlowLayoutPanel flpSpacerCL;
		private System.Windows.Forms.FlowLayoutPanel flpSetCLS;
		private System.Windows.Forms.Label lblES;
		private System.Windows.Forms.Label lblNQ;
		private System.Windows.Forms.Label lblYM;
		private System.Windows.Forms.Label lblCL;
		private DevExpress.XtraEditors.LabelControl lblColumn1Sub;
		private DevExpress.XtraEditors.LabelControl lblColumn2Sub;
		private DevExpress.XtraEditors.LabelControl lblColumn1Header;
		private DevExpress.XtraEditors.LabelControl lblColumn2Header;
		private System.Windows.Forms.FlowLayoutPanel flpSpacer6E;
		private System.Windows.Forms.Label lbl6E;
		private DevExpress.XtraEditors.GroupControl gbAlerts;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox chkSetESS;
		private System.Windows.Forms.FlowLayoutPanel flpSetESM;
		/// <summary>
		/// Forced on by RedetermineIfNeedsApply when no other alert is checked.
		/// </summary>
		private System.Windows.Forms.CheckBox chkSetESM;
		private System.Windows.Forms.CheckBox chkSetNQS;
		private System.Windows.Forms.CheckBox chkSetYMS;
		private System.Windows.Forms.CheckBox chkSetCLS;
		private System.Windows.Forms.CheckBox chkSetNQM;
		private System.Windows.Forms.CheckBox chkSetYMM;
		private System.Windows.Forms.Label lblRTY;
		private System.Windows.Forms.FlowLayoutPanel flpSetRTYS;
		private System.Windows.Forms.CheckBox chkSetRTYS;
		private System.Windows.Forms.FlowLayoutPanel flpSetRTYM;
		private System.Windows.Forms.CheckBox chkSetRTYM;
		private System.Windows.Forms.FlowLayoutPanel flpSet6ES;
		private System.Windows.Forms.CheckBox chkSet6ES;
		private DevExpress.XtraEditors.GroupControl gbSchedule;
		private DevExpress.XtraEditors.LabelControl lblEtcTimeZone;
		private System.Windows.Forms.CheckBox chkShowSecondsInNotes;
		/// <summary>
		/// Its items are TimeZoneInfo objects shown by Id, and its Text is compared with the stored
		/// TimeZoneName.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbTimeZone;
		/// <summary>
		/// Shown only while no alert was checked and this form had to check one itself.
		/// </summary>
		private System.Windows.Forms.Label lblPleaseRestart;
		private System.Windows.Forms.CheckBox chkShow24HourTime;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Button btnCreds;
		private System.Windows.Forms.CheckBox chkColorTabs;
		private System.Windows.Forms.CheckBox chkFlashTabs;
	}
}
