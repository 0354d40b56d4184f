using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Win.Gauges.Linear;

namespace GalbeRia
{
    partial class AlertsForm
    {
        private IContainer components;
        private Timer flashTimer;
        private ImageList arrowImages;
        private LabelControl lblText1, lblState, lblStateTime, lblText3, lblFlag2, lblFlag3, lblValue3, lblRightCaption, lblLeftCaption, lblRightValue, lblLeftValue, lblValues7And8, lblValue6Caption, lblValue6, lblValue9, lblValue10, lblValue9Caption, lblValue10Caption, lblRightAnchor, lblRowAnchor;
        private LabelControl lblStatus1, lblStatus2, lblStatus3;
        private PictureBox picArrow;
        private LinearScaleComponent scaleValue2;
        private MemoEdit meNotes;
        private Panel panel3;
        private ComboBoxEdit fontCombo, skinCombo;
        private RadioGroup rgAudio, rgSendTop;
        private Button btnSettings, btnHelp;
        private TrackBar trackBarControl1;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlertsForm));
            this.components = new Container();
            this.flashTimer = new Timer(this.components);
            this.arrowImages = new ImageList(this.components);
            this.lblText1 = new LabelControl();
            this.lblState = new LabelControl();
            this.lblStateTime = new LabelControl();
            this.lblText3 = new LabelControl();
            this.lblFlag2 = new LabelControl();
            this.lblFlag3 = new LabelControl();
            this.lblValue3 = new LabelControl();
            this.lblRightCaption = new LabelControl();
            this.lblLeftCaption = new LabelControl();
            this.lblRightValue = new LabelControl();
            this.lblLeftValue = new LabelControl();
            this.lblValues7And8 = new LabelControl();
            this.lblValue6Caption = new LabelControl();
            this.lblValue6 = new LabelControl();
            this.lblValue9 = new LabelControl();
            this.lblValue10 = new LabelControl();
            this.lblValue9Caption = new LabelControl();
            this.lblValue10Caption = new LabelControl();
            this.lblRightAnchor = new LabelControl();
            this.lblRowAnchor = new LabelControl();
            this.lblStatus1 = new LabelControl();
            this.lblStatus2 = new LabelControl();
            this.lblStatus3 = new LabelControl();
            this.picArrow = new PictureBox();
            this.scaleValue2 = new LinearScaleComponent();
            this.meNotes = new MemoEdit();
            this.panel3 = new Panel();
            this.fontCombo = new ComboBoxEdit();
            this.skinCombo = new ComboBoxEdit();
            this.rgAudio = new RadioGroup();
            this.rgSendTop = new RadioGroup();
            this.btnSettings = new Button();
            this.btnHelp = new Button();
            this.trackBarControl1 = new TrackBar();
            ((ISupportInitialize)this.picArrow).BeginInit();
            ((ISupportInitialize)this.trackBarControl1).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // flashTimer: flashes the tab while FlashTabs asks for it
            // 
            this.flashTimer.Interval = 500;
            this.flashTimer.Tick += new System.EventHandler(this.flashTimer_Tick);
            // 
            // arrowImages: the three arrows of picArrow
            // 
            this.arrowImages.Images.Add((Image)resources.GetObject("arrowImages.Images0"));
            this.arrowImages.Images.Add((Image)resources.GetObject("arrowImages.Images1"));
            this.arrowImages.Images.Add((Image)resources.GetObject("arrowImages.Images2"));
            // 
            // the state's labels
            // 
            this.lblText1.Name = "lblText1";
            this.lblText1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblText1.Location = new Point(8, 8);
            this.lblState.Name = "lblState";
            this.lblState.AutoSize = false;
            this.lblState.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.lblState.TextAlign = ContentAlignment.MiddleCenter;
            this.lblState.Location = new Point(8, 36);
            this.lblState.Size = new Size(200, 32);
            this.lblStateTime.Name = "lblStateTime";
            this.lblStateTime.Location = new Point(216, 46);
            this.lblFlag2.Name = "lblFlag2";
            this.lblFlag2.AutoSize = false;
            this.lblFlag2.BackColor = Color.Red;
            this.lblFlag2.Visible = false;
            this.lblFlag2.Location = new Point(320, 46);
            this.lblFlag2.Size = new Size(14, 14);
            this.lblFlag3.Name = "lblFlag3";
            this.lblFlag3.AutoSize = false;
            this.lblFlag3.BackColor = Color.Orange;
            this.lblFlag3.Visible = false;
            this.lblFlag3.Location = new Point(340, 46);
            this.lblFlag3.Size = new Size(14, 14);
            this.lblText3.Name = "lblText3";
            this.lblText3.Location = new Point(8, 76);
            this.scaleValue2.Name = "scaleValue2";
            this.scaleValue2.Location = new Point(8, 100);
            this.scaleValue2.Size = new Size(200, 18);
            this.lblValue3.Name = "lblValue3";
            this.lblValue3.Location = new Point(216, 102);
            this.picArrow.Name = "picArrow";
            this.picArrow.Location = new Point(280, 100);
            this.picArrow.Size = new Size(16, 16);
            this.lblLeftCaption.Name = "lblLeftCaption";
            this.lblLeftCaption.Location = new Point(8, 126);
            this.lblLeftValue.Name = "lblLeftValue";
            this.lblLeftValue.Location = new Point(60, 126);
            this.lblRightCaption.Name = "lblRightCaption";
            this.lblRightCaption.Location = new Point(150, 126);
            this.lblRightValue.Name = "lblRightValue";
            this.lblRightValue.Location = new Point(200, 126);
            this.lblValue6Caption.Name = "lblValue6Caption";
            this.lblValue6Caption.Location = new Point(8, 150);
            this.lblValue6.Name = "lblValue6";
            this.lblValue6.Location = new Point(60, 150);
            this.lblRowAnchor.Name = "lblRowAnchor";
            this.lblRowAnchor.Location = new Point(150, 150);
            this.lblValues7And8.Name = "lblValues7And8";
            this.lblRightAnchor.Name = "lblRightAnchor";
            this.lblRightAnchor.Location = new Point(420, 150);
            this.lblValue9Caption.Name = "lblValue9Caption";
            this.lblValue9Caption.Location = new Point(8, 174);
            this.lblValue9.Name = "lblValue9";
            this.lblValue9.Location = new Point(60, 174);
            this.lblValue10Caption.Name = "lblValue10Caption";
            this.lblValue10Caption.Location = new Point(150, 174);
            this.lblValue10.Name = "lblValue10";
            this.lblValue10.Location = new Point(200, 174);
            // 
            // panel3: the tab's options and buttons
            // 
            this.panel3.Controls.AddRange(new Control[] { this.fontCombo, this.skinCombo, this.btnSettings, this.btnHelp, this.trackBarControl1, this.rgAudio, this.rgSendTop });
            this.panel3.Location = new Point(0, 196);
            this.panel3.Size = new Size(440, 60);
            this.panel3.Paint += new PaintEventHandler(this.panel3_Paint);
            this.fontCombo.Name = "fontCombo";
            this.fontCombo.Properties.Items.AddRange(new object[] { "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.fontCombo.Location = new Point(4, 2);
            this.fontCombo.Size = new Size(50, 21);
            this.fontCombo.SelectedIndexChanged += new System.EventHandler(this.fontCombo_SelectedIndexChanged);
            this.skinCombo.Name = "skinCombo";
            this.skinCombo.Properties.Items.AddRange(new object[] { "SKIN_CAPTION_PLACEHOLDER_1", "SKIN_CAPTION_PLACEHOLDER_2", "SKIN_CAPTION_PLACEHOLDER_3", "SKIN_CAPTION_PLACEHOLDER_4", "SKIN_CAPTION_PLACEHOLDER_5", "SKIN_CAPTION_PLACEHOLDER_6", "SKIN_CAPTION_PLACEHOLDER_7", "SKIN_CAPTION_PLACEHOLDER_8", "SKIN_CAPTION_PLACEHOLDER_9", "SKIN_CAPTION_PLACEHOLDER_10" });
            this.skinCombo.Location = new Point(58, 2);
            this.skinCombo.Size = new Size(120, 21);
            this.skinCombo.SelectedIndexChanged += new System.EventHandler(this.skinCombo_SelectedIndexChanged);
            this.btnSettings.Text = "Settings";
            this.btnSettings.Location = new Point(182, 1);
            this.btnSettings.Size = new Size(70, 23);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            this.btnHelp.Text = "Help";
            this.btnHelp.Location = new Point(256, 1);
            this.btnHelp.Size = new Size(50, 23);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.trackBarControl1.Location = new Point(310, 0);
            this.trackBarControl1.Size = new Size(120, 26);
            this.trackBarControl1.Scroll += new System.EventHandler(this.trackBarControl1_Scroll);
            this.rgAudio.Name = "rgAudio";
            this.rgAudio.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "Audio on"), new RadioGroupItem(false, "Audio off") });
            this.rgAudio.Location = new Point(4, 30);
            this.rgAudio.Size = new Size(190, 26);
            this.rgAudio.SelectedIndexChanged += new System.EventHandler(this.rgAudio_SelectedIndexChanged);
            this.rgSendTop.Name = "rgSendTop";
            this.rgSendTop.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "Send to top"), new RadioGroupItem(false, "Stay behind") });
            this.rgSendTop.Location = new Point(200, 30);
            this.rgSendTop.Size = new Size(230, 26);
            this.rgSendTop.SelectedIndexChanged += new System.EventHandler(this.rgSendTop_SelectedIndexChanged);
            // 
            // the status texts and the notes
            // 
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Location = new Point(8, 262);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Location = new Point(150, 262);
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.Location = new Point(300, 262);
            this.meNotes.Name = "meNotes";
            this.meNotes.ReadOnly = true;
            this.meNotes.Location = new Point(0, 284);
            this.meNotes.Size = new Size(440, 120);
            this.meNotes.GotFocus += new System.EventHandler(this.meNotes_GotFocus);
            // 
            // AlertsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(440, 404);
            this.Controls.AddRange(new Control[] { this.lblText1, this.lblState, this.lblStateTime, this.lblFlag2, this.lblFlag3, this.lblText3, this.scaleValue2, this.lblValue3, this.picArrow, this.lblLeftCaption, this.lblLeftValue, this.lblRightCaption, this.lblRightValue, this.lblValue6Caption, this.lblValue6, this.lblRowAnchor, this.lblValues7And8, this.lblRightAnchor, this.lblValue9Caption, this.lblValue9, this.lblValue10Caption, this.lblValue10, this.panel3, this.lblStatus1, this.lblStatus2, this.lblStatus3, this.meNotes });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AlertsForm";
            this.Activated += new System.EventHandler(this.AlertsForm_Activated);
            this.FormClosed += new FormClosedEventHandler(this.AlertsForm_FormClosed);
            this.GotFocus += new System.EventHandler(this.AlertsForm_GotFocus);
            this.Move += new System.EventHandler(this.AlertsForm_Move);
            ((ISupportInitialize)this.picArrow).EndInit();
            ((ISupportInitialize)this.trackBarControl1).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
