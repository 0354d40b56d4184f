/*
 * Pushes a new PEState onto the alert form's controls on the UI thread, redrawing only the parts
 * whose source fields differ from the previous state. Each section compares the current and last
 * values of its own fields, and Flag1 forces every section to redraw whatever has changed. The
 * time labels use the timeZone field and the clock settings, and numbers use valueFormat. The
 * notes box is rebuilt from Text4 and then opened or closed.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using DevExpress.XtraGauges.Win.Gauges.Linear;
using System.Media;
using System.Speech.Synthesis;
using System.Globalization;
using DevExpress.XtraTab;
using System.Linq;
using Encoder = System.Drawing.Imaging.Encoder;

namespace GalbeRia {
    public partial class AlertsForm : System.Windows.Forms.Form {

        /// <summary>
        /// Each block below is guarded by its own change test, so a field that is shown but left
        /// out of a guard would only refresh when Flag1 is set; the caller must pass the previously
        /// shown state as LastPEState for the comparison to mean anything.
        /// </summary>
        private void ShowPEState(PEState CurrPEState, PEState LastPEState) {

            // Invoke is synchronous and re-enters this method on the UI thread, and the return
            // stops the worker thread from touching controls itself.
            if (this.InvokeRequired) {
                this.Invoke(new StateChangedHandler(ShowPEState), CurrPEState, LastPEState);
                return;
            }

            if (CurrPEState.Text1 != LastPEState.Text1 || CurrPEState.Flag1) {
                lblText1.Text = CurrPEState.Text1;
            }

            // Time2 and Time3 only trigger a redraw of this block; only Time1 is displayed.
            if (CurrPEState.Text2 != LastPEState.Text2 || CurrPEState.StateColor != LastPEState.StateColor || CurrPEState.Time1 != LastPEState.Time1 || CurrPEState.Time2 != LastPEState.Time2 || CurrPEState.Time3 != LastPEState.Time3 || CurrPEState.Flag1) {
                lblState.Text = CurrPEState.Text2;
                lblState.BackColor = CurrPEState.StateColor;
                // DateTime.MinValue marks a missing time and clears the label; otherwise, for
                // example, 14:05:09 after conversion shows as "14:05:09" or as "2:05:09 pm".
                if (CurrPEState.Time1 != DateTime.MinValue) {
                    if (settings.Show24HourTime) {
                        lblStateTime.Text = "" + TimeZoneInfo.ConvertTime(CurrPEState.Time1, timeZone).ToString("HH:mm:ss");
                    }
                    else {
                        lblStateTime.Text = "" + TimeZoneInfo.ConvertTime(CurrPEState.Time1, timeZone).ToString("h:mm:ss tt").ToLower();
                    }
                }
                else {
                    lblStateTime.Text = "";
                }
            }

            if (CurrPEState.Text3 != LastPEState.Text3 || CurrPEState.Flag1) {
                lblText3.Text = CurrPEState.Text3;
            }

            if (CurrPEState.Flag2 != LastPEState.Flag2 || CurrPEState.Flag1) {
                lblFlag2.Visible = CurrPEState.Flag2;
            }

            if (CurrPEState.Flag3 != LastPEState.Flag3 || CurrPEState.Flag1) {
                lblFlag3.Visible = CurrPEState.Flag3;
            }

            if (CurrPEState.Value2 != LastPEState.Value2 || CurrPEState.Flag1) {
                // The gauge value is clamped to 0 through 100, so 130 shows as 100 and -5 shows as
                // 0.
                scaleValue2.Value = (float)Math.Min(100.0, Math.Max(0.0, CurrPEState.Value2));
            }

            if (CurrPEState.Value3 != LastPEState.Value3 || CurrPEState.Flag4 != LastPEState.Flag4 || CurrPEState.Flag1) {
                // Any value of zero or less is shown as the infinity sign in black, so Flag4 turns
                // the text red only for positive values.
                if (CurrPEState.Value3 <= 0) {
                    lblValue3.Text = "∞";
                    lblValue3.ForeColor = Color.Black;
                }
                else if (CurrPEState.Flag4) {
                    lblValue3.Text = CurrPEState.Value3.ToString("N0");
                    lblValue3.ForeColor = Color.Red;
                }
                else {
                    lblValue3.Text = CurrPEState.Value3.ToString("N0");
                    lblValue3.ForeColor = Color.Black;
                }
            }

            if (CurrPEState.Number2 != LastPEState.Number2 || CurrPEState.Flag1) {
                // The sign of Number2 selects image 0, 1 or 2, so arrowImages must hold at least
                // three images.
                if (CurrPEState.Number2 > 0) {
                    picArrow.Image = arrowImages.Images[0];
                }
                else if (CurrPEState.Number2 < 0) {
                    picArrow.Image = arrowImages.Images[1];
                }
                else {
                    picArrow.Image = arrowImages.Images[2];
                }
            }

            if (CurrPEState.Value4 != LastPEState.Value4 || CurrPEState.Value5 != LastPEState.Value5 || CurrPEState.Number3 != LastPEState.Number3 || CurrPEState.Flag1) {
                // A value that is not positive becomes empty text, which also hides its label
                // below.
                string value5Text = (CurrPEState.Value5 > 0) ? CurrPEState.Value5.ToString(valueFormat) : "";
                string value4Text = (CurrPEState.Value4 > 0) ? CurrPEState.Value4.ToString(valueFormat) : "";
                // A negative Number3 puts Value4 on the left and Value5 on the right; zero or
                // positive swaps them.
                if (CurrPEState.Number3 < 0) {
                    lblLeftCaption.Text = (CurrPEState.Value4 > 0) ? "" : "";
                    lblLeftValue.Text = value4Text + "";
                    lblLeftValue.Visible = value4Text != "";
                    lblRightCaption.Text = (CurrPEState.Value5 > 0) ? "" : "";
                    lblRightValue.Text = value5Text + "";
                    lblRightValue.Visible = value5Text != "";
                }
                else {
                    lblLeftCaption.Text = (CurrPEState.Value5 > 0) ? "" : "";
                    lblLeftValue.Text = value5Text + "";
                    lblLeftValue.Visible = value5Text != "";
                    lblRightCaption.Text = (CurrPEState.Value4 > 0) ? "" : "";
                    lblRightValue.Text = value4Text + "";
                    lblRightValue.Visible = value4Text != "";
                }
            }

            if (CurrPEState.Value6 != LastPEState.Value6 || CurrPEState.Flag1) {
                // When Value6 is not positive, both the value and its caption are hidden.
                if (CurrPEState.Value6 > 0) {
                    lblValue6.Text = CurrPEState.Value6.ToString(valueFormat);
                    lblValue6.ForeColor = Color.Red;
                    lblValue6Caption.Visible = true;
                    lblValue6.Visible = true;
                }
                else {
                    lblValue6.Text = "";
                    lblValue6.ForeColor = Color.Gray;
                    lblValue6Caption.Visible = false;
                    lblValue6.Visible = false;
                }
            }

            if (CurrPEState.Value7 != LastPEState.Value7 || CurrPEState.Value8 != LastPEState.Value8 || CurrPEState.Flag1) {
                // The label stays blank only when both values are zero, and Value7 is written
                // negated, so -1.5 appears as 1.5 in valueFormat.
                if (CurrPEState.Value7 != 0 || CurrPEState.Value8 != 0) {
                    lblValues7And8.Text = "@⁄" + (-CurrPEState.Value7).ToString(valueFormat) + "ª" + CurrPEState.Value8.ToString(valueFormat);
                }
                else {
                    lblValues7And8.Text = "";
                }
            }

            if (CurrPEState.Value9 != LastPEState.Value9 || CurrPEState.Value10 != LastPEState.Value10 || CurrPEState.Flag1) {
                // Each value and its caption are shown only when that value is positive,
                // independently of the other.
                string value9Text = (CurrPEState.Value9 > 0) ? CurrPEState.Value9.ToString(valueFormat) : "";
                string value10Text = (CurrPEState.Value10 > 0) ? CurrPEState.Value10.ToString(valueFormat) : "";
                lblValue9.Text = "" + value9Text;
                lblValue9.Visible = value9Text != "";
                lblValue9Caption.Visible = value9Text != "";
                lblValue10.Text = "" + value10Text;
                lblValue10.Visible = value10Text != "";
                lblValue10Caption.Visible = value10Text != "";
            }

            if (CurrPEState.Text4 != LastPEState.Text4 || CurrPEState.Flag1) {
                // Empty lines are dropped, and each remaining line is split on backslashes: part 1
                // is a UTC timestamp, part 2 goes to IsTimeShown and part 3 is the text. Lines
                // with fewer than four parts are skipped, and parts after the fourth are ignored.
                string[] noteEntries = CurrPEState.Text4.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                string notes = "";
                int entryIndex = 0;
                while (entryIndex < noteEntries.Length) {
                    string[] entryParts = noteEntries[entryIndex].Split(new string[] { "\\" }, StringSplitOptions.None);
                    if (entryParts.Length >= 4) {
                        DateTime entryTimeUtc;
                        // A timestamp that does not match dd-MM-yyyy HH:mm:ss exactly falls back
                        // to MinValue, and the time-zone conversion is then skipped.
                        if (!DateTime.TryParseExact(entryParts[1], "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out entryTimeUtc)) {
                            entryTimeUtc = DateTime.MinValue;
                        }
                        DateTime entryTime = entryTimeUtc > DateTime.MinValue ? TimeZoneInfo.ConvertTime(entryTimeUtc, timeZone) : DateTime.MinValue;
                        string timePrefix;
                        if (IsTimeShown(entryParts[2])) {
                            if (settings.ShowSecondsInNotes) {
                                if (settings.Show24HourTime) {
                                    timePrefix = entryTime.ToString("HH:mm:ss");
                                }
                                else {
                                    timePrefix = entryTime.ToString("h:mm:ss tt").ToLower();
                                }
                            }
                            else {
                                if (settings.Show24HourTime) {
                                    timePrefix = entryTime.ToString("HH:mm");
                                }
                                else {
                                    timePrefix = entryTime.ToString("h:mm tt").ToLower();
                                }
                            }
                            // The "@" separates the time prefix from the entry text.
                            timePrefix += "@";
                        }
                        else {
                            timePrefix = "";
                        }
                        string entry = timePrefix + entryParts[3];
                        // Each entry is put in front of the text built so far, with a blank line
                        // between entries, so for lines A, B, C the box reads C, B, A from the
                        // top.
                        if (notes != "") {
                            notes = entry + Environment.NewLine + "" + Environment.NewLine + notes;
                        }
                        else {
                            notes = entry;
                        }
                    }
                    entryIndex++;
                }
                meNotes.Text = notes;
                // An empty result closes the notes area instead of opening it.
                if (notes == "") {
                    CloseNotes();
                    return;
                }
                OpenNotes();
            }
        }
    }
}
