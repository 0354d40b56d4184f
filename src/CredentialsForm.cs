/*
 * A dialog for editing the username and password held in a shared MainSettings object, storing
 * both trimmed and upper-cased. LoadToForm copies the settings into the text boxes and
 * SaveFromForm copies them back; both, and every edit, run ValidateForm, which enables Retry only
 * when the boxes differ from the stored values. InvokeShow shows an error message on the form's
 * thread, picks the top-row buttons and centres the form over the main form. Closing only hides
 * the form, so the same instance is shown again later.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GalbeRia
{
	public class CredentialsForm : Form
	{
		private MainForm mainForm;

		private MainSettings mainSettings;

		private string MyFilename = "";

		private System.ComponentModel.IContainer components;

		private TableLayoutPanel TblLayout;

		private Label lblError;

		private GroupControl groupBox1;

		private LabelControl PassLbl;

		private LabelControl UserLbl;

		private TextEdit txtPass;

		private TextEdit txtUsername;

		private PictureBox picBoxCallaRio;

		private FlowLayoutPanel TopButtonRow;

		private Button btnRetryLogin;

		private Button btnSaveCredentials;

		private FlowLayoutPanel BottomButtonRow;

		private Button btnExit;

		private Button btnRetry;

		private Button btnOffline;

		public CredentialsForm(MainForm MainForm, MainSettings MainSettings, string Filename)
		{
			mainForm = MainForm;
			mainSettings = MainSettings;
			MyFilename = Filename;
			InitializeComponent();
			LoadToForm();
		}

		public void ForceUpdate()
		{
			LoadToForm();
		}

		public void ShowSettings()
		{
			LoadToForm();
			Show();
		}

		public void LoadToForm()
		{
			txtUsername.Text = mainSettings.Username.Trim().ToUpper();
			txtPass.Text = mainSettings.Password.Trim().ToUpper();
			ValidateForm();
		}

		public void SaveFromForm()
		{
			mainSettings.Username = txtUsername.Text.Trim().ToUpper();
			mainSettings.Password = txtPass.Text.Trim().ToUpper();
			ValidateForm();
		}

		private void CredentialsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling the close keeps the form and its controls alive for ShowSettings and
			// InvokeShow.
			e.Cancel = true;
			Hide();
		}

		/// <summary>
		/// Input is trimmed and upper-cased before comparing, so typing "bob " over a stored "BOB"
		/// counts as unchanged and leaves Retry disabled.
		/// </summary>
		private void ValidateForm()
		{
			bool changed = false;
			if (mainSettings.Username != txtUsername.Text.Trim().ToUpper())
			{
				changed = true;
			}
			if (mainSettings.Password != txtPass.Text.Trim().ToUpper())
			{
				changed = true;
			}
			btnExit.Enabled = true;
			btnRetry.Enabled = changed;
		}

		public void InvokeShow(string UnauthorizedMessage)
		{
			// Invoke runs the block on the form's UI thread and waits for it, so other threads can
			// call this method.
			Invoke(new MethodInvoker(delegate
			{
				lblError.Text = UnauthorizedMessage;
				lblError.ForeColor = Color.Red;
				lblError.Visible = UnauthorizedMessage != "";
				// Exactly one of Retry Login and Save Credentials is shown. View Offline always
				// shows, so the top row is always visible.
				bool retryVisible = UnauthorizedMessage.Contains("Timeout") || UnauthorizedMessage.Contains("Unable to connect");
				bool saveVisible = !retryVisible;
				bool offlineVisible = true;
				TopButtonRow.Visible = retryVisible | saveVisible | offlineVisible;
				btnRetryLogin.Visible = retryVisible;
				btnSaveCredentials.Visible = saveVisible;
				btnOffline.Visible = offlineVisible;
				PerformLayout();
				// With the main form at X=100 and width 800, and a client width of 322, the form
				// goes to X = 100 + 400 - 161 = 339.
				Location = new Point(mainForm.Location.X + mainForm.Width / 2 - ClientSize.Width / 2, mainForm.Location.Y + mainForm.Height / 2 - ClientSize.Height / 2);
				btnExit.Text = UnauthorizedMessage != "" ? "Exit" : "Cancel";
				Show();
			}));
		}

		private void txtUsername_TextChanged(object sender, EventArgs e)
		{
			ValidateForm();
		}

		private void txtPass_TextChanged(object sender, EventArgs e)
		{
			ValidateForm();
		}

		private void btnSaveCredentials_Click(object sender, EventArgs e)
		{
			picBoxCallaRio.Focus();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Hide();
			// The application is shut down only for a red, non-empty error other than the
			// unauthorized message. Otherwise Exit just hides the form.
			if (lblError.ForeColor == Color.Red && lblError.Text != "" && lblError.Text != "Connection Unauthorized. Please check your credentials.")
			{
				mainForm.CloseDown();
			}
		}

		private void btnRetry_Click(object sender, EventArgs e)
		{
			// The values must be saved before serializing, or the file would keep the old
			// credentials.
			SaveFromForm();
			mainSettings.Serialize(MyFilename);
			Hide();
			mainForm.ShowHideTabs(false);
			mainForm.CheckNeedsRestart();
		}

		private void picBoxCallaRio_Click(object sender, EventArgs e)
		{
			picBoxCallaRio.Focus();
		}

		private void btnOffline_Click(object sender, EventArgs e)
		{
			picBoxCallaRio.Focus();
		}

		private void btnRetryLogin_Click(object sender, EventArgs e)
		{
			picBoxCallaRio.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CredentialsForm));
			this.TblLayout = new TableLayoutPanel();
			this.TopButtonRow = new FlowLayoutPanel();
			this.btnRetryLogin = new Button();
			this.btnSaveCredentials = new Button();
			this.btnOffline = new Button();
			this.lblError = new Label();
			this.groupBox1 = new GroupControl();
			this.PassLbl = new LabelControl();
			this.UserLbl = new LabelControl();
			this.txtPass = new TextEdit();
			this.txtUsername = new TextEdit();
			this.picBoxCallaRio = new PictureBox();
			this.BottomButtonRow = new FlowLayoutPanel();
			this.btnExit = new Button();
			this.btnRetry = new Button();
			this.TblLayout.SuspendLayout();
			this.TopButtonRow.SuspendLayout();
			((ISupportInitialize)this.groupBox1).BeginInit();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.txtPass.Properties).BeginInit();
			((ISupportInitialize)this.txtUsername.Properties).BeginInit();
			((ISupportInitialize)this.picBoxCallaRio).BeginInit();
			this.BottomButtonRow.SuspendLayout();
			this.SuspendLayout();
			// 
			// TblLayout
			// 
			this.TblLayout.AutoSize = true;
			this.TblLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TblLayout.ColumnCount = 1;
			this.TblLayout.ColumnStyles.Add(new ColumnStyle());
			this.TblLayout.Controls.Add(this.TopButtonRow, 0, 3);
			this.TblLayout.Controls.Add(this.lblError, 0, 2);
			this.TblLayout.Controls.Add(this.groupBox1, 0, 1);
			this.TblLayout.Controls.Add(this.picBoxCallaRio, 0, 0);
			this.TblLayout.Controls.Add(this.BottomButtonRow, 0, 4);
			this.TblLayout.Dock = DockStyle.Fill;
			this.TblLayout.Location = new Point(0, 0);
			this.TblLayout.Name = "TblLayout";
			this.TblLayout.RowCount = 5;
			this.TblLayout.RowStyles.Add(new RowStyle());
			this.TblLayout.RowStyles.Add(new RowStyle());
			this.TblLayout.RowStyles.Add(new RowStyle());
			this.TblLayout.RowStyles.Add(new RowStyle());
			this.TblLayout.RowStyles.Add(new RowStyle());
			this.TblLayout.Size = new Size(322, 386);
			this.TblLayout.TabIndex = 7;
			// 
			// TopButtonRow
			// 
			this.TopButtonRow.Anchor = AnchorStyles.Top;
			this.TopButtonRow.AutoSize = true;
			this.TopButtonRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.TopButtonRow.Controls.Add(this.btnRetryLogin);
			this.TopButtonRow.Controls.Add(this.btnSaveCredentials);
			this.TopButtonRow.Controls.Add(this.btnOffline);
			this.TopButtonRow.Location = new Point(6, 261);
			this.TopButtonRow.Name = "TopButtonRow";
			this.TopButtonRow.Size = new Size(319, 58);
			this.TopButtonRow.TabIndex = 11;
			// 
			// btnRetryLogin
			// 
			this.btnRetryLogin.AutoSize = true;
			this.btnRetryLogin.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnRetryLogin.Location = new Point(3, 3);
			this.btnRetryLogin.Name = "btnRetryLogin";
			this.btnRetryLogin.Size = new Size(152, 23);
			this.btnRetryLogin.TabIndex = 8;
			this.btnRetryLogin.Text = "Retry Login";
			this.btnRetryLogin.UseVisualStyleBackColor = true;
			this.btnRetryLogin.Visible = false;
			this.btnRetryLogin.Click += new EventHandler(this.btnRetryLogin_Click);
			// 
			// btnSaveCredentials
			// 
			this.btnSaveCredentials.AutoSize = true;
			this.btnSaveCredentials.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnSaveCredentials.Location = new Point(161, 3);
			this.btnSaveCredentials.Name = "btnSaveCredentials";
			this.btnSaveCredentials.Size = new Size(155, 23);
			this.btnSaveCredentials.TabIndex = 7;
			this.btnSaveCredentials.Text = "Save Credentials";
			this.btnSaveCredentials.UseVisualStyleBackColor = true;
			this.btnSaveCredentials.Visible = false;
			this.btnSaveCredentials.Click += new EventHandler(this.btnSaveCredentials_Click);
			// 
			// btnOffline
			// 
			this.btnOffline.AutoSize = true;
			this.btnOffline.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnOffline.Location = new Point(3, 32);
			this.btnOffline.Name = "btnOffline";
			this.btnOffline.Size = new Size(94, 23);
			this.btnOffline.TabIndex = 9;
			this.btnOffline.Text = "View Offline";
			this.btnOffline.UseVisualStyleBackColor = true;
			this.btnOffline.Visible = false;
			this.btnOffline.Click += new EventHandler(this.btnOffline_Click);
			// 
			// lblError
			// 
			this.lblError.Anchor = AnchorStyles.Top;
			this.lblError.AutoSize = true;
			this.lblError.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblError.Location = new Point(166, 209);
			this.lblError.Margin = new Padding(30);
			this.lblError.Name = "lblError";
			this.lblError.Size = new Size(0, 19);
			this.lblError.TabIndex = 8;
			this.lblError.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = AnchorStyles.Top;
			this.groupBox1.Controls.Add(this.PassLbl);
			this.groupBox1.Controls.Add(this.UserLbl);
			this.groupBox1.Controls.Add(this.txtPass);
			this.groupBox1.Controls.Add(this.txtUsername);
			this.groupBox1.Location = new Point(15, 89);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(302, 87);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.Text = "Credentials";
			// 
			// PassLbl
			// 
			this.PassLbl.Location = new Point(15, 58);
			this.PassLbl.Name = "PassLbl";
			this.PassLbl.Size = new Size(46, 13);
			this.PassLbl.TabIndex = 3;
			this.PassLbl.Text = "Password";
			// 
			// UserLbl
			// 
			this.UserLbl.Location = new Point(13, 32);
			this.UserLbl.Name = "UserLbl";
			this.UserLbl.Size = new Size(48, 13);
			this.UserLbl.TabIndex = 2;
			this.UserLbl.Text = "Username";
			// 
			// txtPass
			// 
			this.txtPass.Location = new Point(67, 55);
			this.txtPass.Name = "txtPass";
			this.txtPass.Size = new Size(115, 20);
			this.txtPass.TabIndex = 1;
			this.txtPass.EditValueChanged += new EventHandler(this.txtPass_TextChanged);
			// 
			// txtUsername
			// 
			this.txtUsername.Location = new Point(67, 29);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new Size(115, 20);
			this.txtUsername.TabIndex = 0;
			this.txtUsername.EditValueChanged += new EventHandler(this.txtUsername_TextChanged);
			// 
			// picBoxCallaRio
			// 
			this.picBoxCallaRio.Anchor = AnchorStyles.Top;
			this.picBoxCallaRio.Image = (Image)resources.GetObject("picBoxCallaRio.Image");
			this.picBoxCallaRio.Location = new Point(20, 20);
			this.picBoxCallaRio.Margin = new Padding(20);
			this.picBoxCallaRio.Name = "picBoxCallaRio";
			this.picBoxCallaRio.Size = new Size(292, 46);
			this.picBoxCallaRio.TabIndex = 6;
			this.picBoxCallaRio.TabStop = false;
			this.picBoxCallaRio.Click += new EventHandler(this.picBoxCallaRio_Click);
			// 
			// BottomButtonRow
			// 
			this.BottomButtonRow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.BottomButtonRow.AutoSize = true;
			this.BottomButtonRow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.BottomButtonRow.Controls.Add(this.btnExit);
			this.BottomButtonRow.Controls.Add(this.btnRetry);
			this.BottomButtonRow.Location = new Point(207, 342);
			this.BottomButtonRow.Margin = new Padding(20);
			this.BottomButtonRow.Name = "BottomButtonRow";
			this.BottomButtonRow.Size = new Size(105, 29);
			this.BottomButtonRow.TabIndex = 9;
			// 
			// btnExit
			// 
			this.btnExit.AutoSize = true;
			this.btnExit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnExit.Location = new Point(3, 3);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(50, 23);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			// 
			// btnRetry
			// 
			this.btnRetry.AutoSize = true;
			this.btnRetry.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnRetry.Location = new Point(59, 3);
			this.btnRetry.Name = "btnRetry";
			this.btnRetry.Size = new Size(43, 23);
			this.btnRetry.TabIndex = 5;
			this.btnRetry.Text = "Retry";
			this.btnRetry.UseVisualStyleBackColor = true;
			this.btnRetry.Click += new EventHandler(this.btnRetry_Click);
			// 
			// CredentialsForm
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ClientSize = new Size(322, 386);
			this.ControlBox = false;
			this.Controls.Add(this.TblLayout);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CredentialsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.FormClosing += new FormClosingEventHandler(this.CredentialsForm_FormClosing);
			this.TblLayout.ResumeLayout(false);
			this.TblLayout.PerformLayout();
			this.TopButtonRow.ResumeLayout(false);
			this.TopButtonRow.PerformLayout();
			((ISupportInitialize)this.groupBox1).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.txtPass.Properties).EndInit();
			((ISupportInitialize)this.txtUsername.Properties).EndInit();
			((ISupportInitialize)this.picBoxCallaRio).EndInit();
			this.BottomButtonRow.ResumeLayout(false);
			this.BottomButtonRow.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
