/*
 * Event handlers and helpers for the alert tab's form. The option controls write into options
 * unless resettingControls is set. ResetControls sets that flag while it copies options back into
 * the controls, so restoring saved values does not write back a half-applied mix. SaveControls
 * copies all four controls into options at once before a save. Activation reapplies the skin,
 * tells MainForm which tab was entered and redraws the status texts, and focus toggles the notes
 * area through MainForm's Expand and Contract.
 */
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
            if (speech != null)
            {
                // Cancels any queued speech, so nothing is read out for a tab that has closed.
                speech.SpeakAsyncCancelAll();
            }
            if (flashTimer != null)
            {
                flashTimer.Enabled = false;
                flashTimer.Dispose();
            }
            // Once closed is set, SetPEState ignores every state that arrives afterwards.
            closed = true;
        }

        private void rgAudio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!resettingControls)
            {
                options.Audio = rgAudio.SelectedIndex == 0;
            }
        }

        private void fontCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fontCombo.SelectedIndex >= 0)
            {
                // The item index becomes the point size by adding 10, which matches the items 10
                // to 20; index 3 gives 13 pt. The font is applied even during a reset, and only
                // the write to options is held back.
                meNotes.Font = new Font(meNotes.Font.FontFamily.Name, fontCombo.SelectedIndex + 10);
                if (!resettingControls)
                {
                    options.FontSize = fontCombo.SelectedIndex + 10;
                }
            }
        }

        private void skinCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplySkin();
        }

        /// <summary>
        /// Maps the caption shown in skinCombo to a skin name for MainForm, and any other text
        /// keeps the default name. Options store the caption, not the skin name, so that
        /// ResetControls can find it among the combo items.
        /// </summary>
        private void ApplySkin()
        {
            string skin = "DEFAULT_SKIN_PLACEHOLDER";

            switch (skinCombo.Text)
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

            this.mainForm.SetSkin(skin);

            if (!resettingControls)
            {
                options.Skin = skinCombo.Text;
            }
        }

        private void SaveControls()
        {
            options.FontSize = fontCombo.SelectedIndex + 10;
            options.Audio = rgAudio.SelectedIndex == 0;
            options.Skin = skinCombo.Text;
            options.SendTop = rgSendTop.SelectedIndex == 0;
        }

        private void ResetControls()
        {
            resettingControls = true;

            // Selects the item whose caption equals the saved skin; if no item matches, the combo
            // keeps its current selection.
            for (int i = 0; i < this.skinCombo.Properties.Items.Count; i++)
            {
                if (this.skinCombo.Properties.Items[i].ToString() == options.Skin)
                {
                    skinCombo.SelectedIndex = i;
                    break;
                }
            }
            // The reverse of fontCombo's mapping: a FontSize of 13 selects index 3, and the
            // default of 10 selects index 0.
            fontCombo.SelectedIndex = options.FontSize -10;
            rgAudio.SelectedIndex = options.Audio ? 0 : 1;
            rgSendTop.SelectedIndex = options.SendTop ? 0 : 1;
            // Cleared only after all four controls are set, because each assignment fires its
            // change handler.
            resettingControls = false;
        }

        private void radioGroup2_SelectedIndexChanged2(object sender, EventArgs e)
        {
            if (resettingControls)
            {
                return;
            }
            options.Audio = rgAudio.SelectedIndex == 0;
        }

        /// <summary>
        /// Each status text is saved, its field is overwritten, and the saved text is then passed
        /// to its Show method. That method stores the text back and sets the label, so the labels
        /// end up showing the same texts again.
        /// </summary>
        private void AlertsForm_Activated(object sender, EventArgs e)
        {
            ApplySkin();
            mainForm.NotifyEnterIndex(tabIndex);

            string text1 = status1;
            status1 = "STATUS_PLACEHOLDER_1";
            ShowStatus1(text1);

            string text2a = status2a;
            string text2b = status2b;
            status2a = "STATUS_PLACEHOLDER_2";
            status2b = "STATUS_PLACEHOLDER_3";
            ShowStatus2(text2a, text2b);

            string text3 = status3;
            status3 = "STATUS_PLACEHOLDER_4";
            ShowStatus3(text3);
        }

        private void rgSendTop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!resettingControls)
            {
                options.SendTop = rgSendTop.SelectedIndex == 0;
            }
        }

        private void tbTop_SelectedIndexChanged2(object sender, EventArgs e)
        {
            if (!resettingControls)
            {
                options.SendTop = rgSendTop.SelectedIndex == 0;
            }
        }

        /// <summary>
        /// True only when the user has entered this tab at least once, the form is visible and
        /// MainForm's entered index is this tab. NewStateArrived and the flash timer use it to
        /// decide whether to alert.
        /// </summary>
        private bool IsShowing()
        {
            return tabEntered && this.Visible && this.mainForm.GetEnterIndex() == tabIndex;
        }

        private bool IsFormVisible()
        {
            return this.Visible;
        }

        private void meNotes_GotFocus(object sender, EventArgs e)
        {
            this.meNotes.SelectionStart = 0;
            this.meNotes.SelectionLength = 0;
            this.meNotes.ScrollToCaret();
        }


        /// <summary>
        /// Each focus toggles the notes: the first focus opens them, the next closes them, and so
        /// on.
        /// </summary>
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

        /// <summary>
        /// MainForm expands only when this tab is the entered one and its notes are not already
        /// showing; the flag is set in either case.
        /// </summary>
        private void OpenNotes()
        {
            if (tabIndex == mainForm.GetEnterIndex() && !mainForm.IsShowingNotes())
            {
                mainForm.Expand();
            }
            AreNotesToShow = true;
        }

        private void CloseNotes()
        {
            if (tabIndex == mainForm.GetEnterIndex() && mainForm.IsShowingNotes())
            {
                mainForm.Contract();
            }
            AreNotesToShow = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            mainForm.btnSettings_Click(sender, e);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.mainForm.HelpClick();
        }

        private void trackBarControl1_Scroll(object sender, EventArgs e)
        {
            ShowStatus();
        }

        private void trackBarControl1_ValueChanged(object sender, EventArgs e)
        {
            ShowStatus();
        }
        /// <summary>
        /// Redraws the three status labels from the stored texts; the track bar's Scroll event
        /// calls it.
        /// </summary>
        public void ShowStatus()
        {
            ShowStatus1(status1);
            ShowStatus2(status2a, status2b);
            ShowStatus3(status3);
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

        /// <summary>
        /// Right-aligns lblValues7And8 to lblRightAnchor and centres it vertically on lblRowAnchor.
        /// For example, an anchor Left of 420 and a width of 100 give x 320, and a row at 150 with
        /// height 14 and a label height of 20 give y 150 + 7 - 10 = 147.
        /// </summary>
        private void RePosition()
        {
            lblValues7And8.Location = new Point(lblRightAnchor.Left - lblValues7And8.Width, lblRowAnchor.Location.Y + lblRowAnchor.Height / 2 - lblValues7And8.Height / 2);
        }

        /// <summary>
        /// The designer components include flashTimer and arrowImages, so they are disposed here
        /// along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
