using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Drawing;

namespace GalbeRia
{
    public partial class AlertsForm : Form
    {
        private void AlertsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bp != null)
            {
                bp.SpeakAsyncCancelAll();
            }
            if (av != null)
            {
                av.Enabled = false;
                av.Dispose();
            }
            aw = true;
        }

        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!bs)
            {
                bq.Audio = ek.SelectedIndex == 0 ? true : false;
            }
        }

        private void fontCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (eo.SelectedIndex >= 0)
            {
                dj.Font = new Font(dj.Font.FontFamily.Name, eo.SelectedIndex + 10);
                if (!bs)
                {
                    bq.FontSize = eo.SelectedIndex + 10;
                }
            }
        }

        private void skinCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplySkin();
        }

        private void ApplySkin()
        {
            string skin = "DEFAULT_SKIN_PLACEHOLDER";

            switch (ep.Text)
            {
                case "SKIN_CAPTION_PLACEHOLDER_1":
                    skin = "SKIN_NAME_PLACEHOLDER_1";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_2":
                    skin = "SKIN_NAME_PLACEHOLDER_2";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_3":
                    skin = "SKIN_NAME_PLACEHOLDER_3";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_4":
                    skin = "SKIN_NAME_PLACEHOLDER_4";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_5":
                    skin = "SKIN_NAME_PLACEHOLDER_5";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_6":
                    skin = "SKIN_NAME_PLACEHOLDER_6";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_7":
                    skin = "SKIN_NAME_PLACEHOLDER_7";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_8":
                    skin = "SKIN_NAME_PLACEHOLDER_8";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_9":
                    skin = "SKIN_NAME_PLACEHOLDER_9";
                    break;
                case "SKIN_CAPTION_PLACEHOLDER_10":
                    skin = "SKIN_NAME_PLACEHOLDER_10";
                    break;
            }

            this.bv.SetSkin(skin);

            if (!bs)
            {
                bq.Skin = ep.Text;
            }
        }

        private void SaveControls()
        {
            bq.FontSize = eo.SelectedIndex + 10;
            bq.Audio = ek.SelectedIndex == 0 ? true : false;
            bq.Skin = ep.Text;
            bq.SendTop = fg.SelectedIndex == 0 ? true : false;
        }

        private void ResetControls()
        {
            bs = true;

            for (int i = 0; i < this.ep.Properties.Items.Count; i++)
            {
                if (this.ep.Properties.Items[i].ToString() == bq.Skin)
                {
                    ep.SelectedIndex = i;
                    break;
                }
            }
            eo.SelectedIndex = bq.FontSize -10;
            ek.SelectedIndex = bq.Audio == true ? 0 : 1;
            fg.SelectedIndex = bq.SendTop == true ? 0 : 1;
            bs = false;
        }

        private void radioGroup2_SelectedIndexChanged2(object sender, EventArgs e)
        {
            if (bs)
            {
                return;
            }
            bq.Audio = ek.SelectedIndex == 0 ? true : false;
        }

        private void AlertsForm_Activated(object sender, EventArgs e)
        {
            ApplySkin();
            bv.NotifyEnterIndex(bw);

            string station = cg;
            cg = "STATUS_PLACEHOLDER_1";
            fu(station);

            string train = ch;
            string on = ci;
            ch = "STATUS_PLACEHOLDER_2";
            ci = "STATUS_PLACEHOLDER_3";
            fv(train, on);

            string dust = cj;
            cj = "STATUS_PLACEHOLDER_4";
            fw(dust);
        }

        private void radioGroup3_SelectedIndexChanged4(object sender, EventArgs e)
        {
            if (!bs)
            {
                bq.SendTop = fg.SelectedIndex == 0 ? true : false;
            }
        }

        private void tbTop_SelectedIndexChanged2(object sender, EventArgs e)
        {
            if (!bs)
            {
                bq.SendTop = fg.SelectedIndex == 0 ? true : false;
            }
        }

        private bool IsShowing()
        {
            return bt && this.Visible && this.bv.GetEnterIndex() == bw;
        }

        private bool IsFormVisible()
        {
            return this.Visible;
        }

        private void meNotes_GotFocus(object sender, EventArgs e)
        {
            this.dj.SelectionStart = 0;
            this.dj.SelectionLength = 0;
            this.dj.ScrollToCaret();
        }


        private void AlertsForm_GotFocus(object sender, EventArgs e)
        {
            if (!AreNotesToShow)
            {
                OpenNotes();
            }
            else
            {
                CloseNotes();
            }
        }

        private void OpenNotes()
        {
            if (bw == bv.GetEnterIndex() && !bv.IsShowingNotes())
            {
                bv.Expand();
            }
            AreNotesToShow = true;
        }

        private void CloseNotes()
        {
            if (bw == bv.GetEnterIndex() && bv.IsShowingNotes())
            {
                bv.Contract();
            }
            AreNotesToShow = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            bv.btnSettings_Click(sender, e);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.bv.HelpClick();
        }

        private void trackBarControl1_Scroll(object sender, EventArgs e)
        {
            ShowStatus();
        }

        private void trackBarControl1_ValueChanged(object sender, EventArgs e)
        {
            ShowStatus();
        }
        public void ShowStatus()
        {
            fu(cg);
            fv(ch, ci);
            fw(cj);
        }

        private void panel3_Paint(object sender, EventArgs e)
        {
            RePosition();
        }

        private void AlertsForm_Move(object sender, EventArgs e)
        {
            RePosition();
        }

        private void AlertsForm_Move2(object sender, EventArgs e)
        {
            RePosition();
        }

        private void RePosition()
        {
            fl.Location = new Point(dh.Left - fl.Width, fk.Location.Y + fk.Height / 2 - fl.Height / 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && db != null)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
