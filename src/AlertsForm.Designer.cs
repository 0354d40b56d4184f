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
        private IContainer db;
        private Timer av;
        private ImageList dt;
        private LabelControl dm, dk, eb, fq, eg, eh, ed, ex, ey, ez, fa, fl, fo, fp, em, en, ea, dz, dh, fk;
        private LabelControl lblStatus1, lblStatus2, lblStatus3;
        private PictureBox ei;
        private LinearScaleComponent fd;
        private MemoEdit dj;
        private Panel panel3;
        private ComboBoxEdit eo, ep;
        private RadioGroup ek, fg;
        private Button btnSettings, btnHelp;
        private TrackBar trackBarControl1;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AlertsForm));
            this.db = new Container();
            this.av = new Timer(this.db);
            this.dt = new ImageList(this.db);
            this.dm = new LabelControl();
            this.dk = new LabelControl();
            this.eb = new LabelControl();
            this.fq = new LabelControl();
            this.eg = new LabelControl();
            this.eh = new LabelControl();
            this.ed = new LabelControl();
            this.ex = new LabelControl();
            this.ey = new LabelControl();
            this.ez = new LabelControl();
            this.fa = new LabelControl();
            this.fl = new LabelControl();
            this.fo = new LabelControl();
            this.fp = new LabelControl();
            this.em = new LabelControl();
            this.en = new LabelControl();
            this.ea = new LabelControl();
            this.dz = new LabelControl();
            this.dh = new LabelControl();
            this.fk = new LabelControl();
            this.lblStatus1 = new LabelControl();
            this.lblStatus2 = new LabelControl();
            this.lblStatus3 = new LabelControl();
            this.ei = new PictureBox();
            this.fd = new LinearScaleComponent();
            this.dj = new MemoEdit();
            this.panel3 = new Panel();
            this.eo = new ComboBoxEdit();
            this.ep = new ComboBoxEdit();
            this.ek = new RadioGroup();
            this.fg = new RadioGroup();
            this.btnSettings = new Button();
            this.btnHelp = new Button();
            this.trackBarControl1 = new TrackBar();
            ((ISupportInitialize)this.ei).BeginInit();
            ((ISupportInitialize)this.trackBarControl1).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // av: flashes the tab while FlashTabs asks for it
            // 
            this.av.Interval = 500;
            this.av.Tick += new System.EventHandler(this.av_Tick);
            // 
            // dt: the three arrows of ei
            // 
            this.dt.Images.Add((Image)resources.GetObject("dt.Images0"));
            this.dt.Images.Add((Image)resources.GetObject("dt.Images1"));
            this.dt.Images.Add((Image)resources.GetObject("dt.Images2"));
            // 
            // the state's labels
            // 
            this.dm.Name = "dm";
            this.dm.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.dm.Location = new Point(8, 8);
            this.dk.Name = "dk";
            this.dk.AutoSize = false;
            this.dk.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.dk.TextAlign = ContentAlignment.MiddleCenter;
            this.dk.Location = new Point(8, 36);
            this.dk.Size = new Size(200, 32);
            this.eb.Name = "eb";
            this.eb.Location = new Point(216, 46);
            this.eg.Name = "eg";
            this.eg.AutoSize = false;
            this.eg.BackColor = Color.Red;
            this.eg.Visible = false;
            this.eg.Location = new Point(320, 46);
            this.eg.Size = new Size(14, 14);
            this.eh.Name = "eh";
            this.eh.AutoSize = false;
            this.eh.BackColor = Color.Orange;
            this.eh.Visible = false;
            this.eh.Location = new Point(340, 46);
            this.eh.Size = new Size(14, 14);
            this.fq.Name = "fq";
            this.fq.Location = new Point(8, 76);
            this.fd.Name = "fd";
            this.fd.Location = new Point(8, 100);
            this.fd.Size = new Size(200, 18);
            this.ed.Name = "ed";
            this.ed.Location = new Point(216, 102);
            this.ei.Name = "ei";
            this.ei.Location = new Point(280, 100);
            this.ei.Size = new Size(16, 16);
            this.ey.Name = "ey";
            this.ey.Location = new Point(8, 126);
            this.fa.Name = "fa";
            this.fa.Location = new Point(60, 126);
            this.ex.Name = "ex";
            this.ex.Location = new Point(150, 126);
            this.ez.Name = "ez";
            this.ez.Location = new Point(200, 126);
            this.fo.Name = "fo";
            this.fo.Location = new Point(8, 150);
            this.fp.Name = "fp";
            this.fp.Location = new Point(60, 150);
            this.fk.Name = "fk";
            this.fk.Location = new Point(150, 150);
            this.fl.Name = "fl";
            this.dh.Name = "dh";
            this.dh.Location = new Point(420, 150);
            this.ea.Name = "ea";
            this.ea.Location = new Point(8, 174);
            this.em.Name = "em";
            this.em.Location = new Point(60, 174);
            this.dz.Name = "dz";
            this.dz.Location = new Point(150, 174);
            this.en.Name = "en";
            this.en.Location = new Point(200, 174);
            // 
            // panel3: the tab's options and buttons
            // 
            this.panel3.Controls.AddRange(new Control[] { this.eo, this.ep, this.btnSettings, this.btnHelp, this.trackBarControl1, this.ek, this.fg });
            this.panel3.Location = new Point(0, 196);
            this.panel3.Size = new Size(440, 60);
            this.panel3.Paint += new PaintEventHandler(this.panel3_Paint);
            this.eo.Name = "eo";
            this.eo.Properties.Items.AddRange(new object[] { "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.eo.Location = new Point(4, 2);
            this.eo.Size = new Size(50, 21);
            this.eo.SelectedIndexChanged += new System.EventHandler(this.fontCombo_SelectedIndexChanged);
            this.ep.Name = "ep";
            this.ep.Properties.Items.AddRange(new object[] { "SKIN_CAPTION_PLACEHOLDER_1", "SKIN_CAPTION_PLACEHOLDER_2", "SKIN_CAPTION_PLACEHOLDER_3", "SKIN_CAPTION_PLACEHOLDER_4", "SKIN_CAPTION_PLACEHOLDER_5", "SKIN_CAPTION_PLACEHOLDER_6", "SKIN_CAPTION_PLACEHOLDER_7", "SKIN_CAPTION_PLACEHOLDER_8", "SKIN_CAPTION_PLACEHOLDER_9", "SKIN_CAPTION_PLACEHOLDER_10" });
            this.ep.Location = new Point(58, 2);
            this.ep.Size = new Size(120, 21);
            this.ep.SelectedIndexChanged += new System.EventHandler(this.skinCombo_SelectedIndexChanged);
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
            this.ek.Name = "ek";
            this.ek.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "Audio on"), new RadioGroupItem(false, "Audio off") });
            this.ek.Location = new Point(4, 30);
            this.ek.Size = new Size(190, 26);
            this.ek.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
            this.fg.Name = "fg";
            this.fg.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "Send to top"), new RadioGroupItem(false, "Stay behind") });
            this.fg.Location = new Point(200, 30);
            this.fg.Size = new Size(230, 26);
            this.fg.SelectedIndexChanged += new System.EventHandler(this.radioGroup3_SelectedIndexChanged4);
            // 
            // the status texts and the notes
            // 
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Location = new Point(8, 262);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Location = new Point(150, 262);
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.Location = new Point(300, 262);
            this.dj.Name = "dj";
            this.dj.ReadOnly = true;
            this.dj.Location = new Point(0, 284);
            this.dj.Size = new Size(440, 120);
            this.dj.GotFocus += new System.EventHandler(this.meNotes_GotFocus);
            // 
            // AlertsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(440, 404);
            this.Controls.AddRange(new Control[] { this.dm, this.dk, this.eb, this.eg, this.eh, this.fq, this.fd, this.ed, this.ei, this.ey, this.fa, this.ex, this.ez, this.fo, this.fp, this.fk, this.fl, this.dh, this.ea, this.em, this.dz, this.en, this.panel3, this.lblStatus1, this.lblStatus2, this.lblStatus3, this.dj });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AlertsForm";
            this.Activated += new System.EventHandler(this.AlertsForm_Activated);
            this.FormClosed += new FormClosedEventHandler(this.AlertsForm_FormClosed);
            this.GotFocus += new System.EventHandler(this.AlertsForm_GotFocus);
            this.Move += new System.EventHandler(this.AlertsForm_Move);
            ((ISupportInitialize)this.ei).EndInit();
            ((ISupportInitialize)this.trackBarControl1).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
