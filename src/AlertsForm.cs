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

        private void ShowPEState(PEState CurrPEState, PEState LastPEState) {

            if (this.InvokeRequired) {
                this.Invoke(new StateChangedHandler(ShowPEState), CurrPEState, LastPEState);
                return;
            }

            if (CurrPEState.Text1 != LastPEState.Text1 || CurrPEState.Flag1) {
                dm.Text = CurrPEState.Text1;
            }

            if (CurrPEState.Text2 != LastPEState.Text2 || CurrPEState.StateColor != LastPEState.StateColor || CurrPEState.Time1 != LastPEState.Time1 || CurrPEState.Time2 != LastPEState.Time2 || CurrPEState.Time3 != LastPEState.Time3 || CurrPEState.Flag1) {
                dk.Text = CurrPEState.Text2;
                dk.BackColor = CurrPEState.StateColor;
                if (CurrPEState.Time1 != DateTime.MinValue) {
                    if (cb.Show24HourTime) {
                        eb.Text = "" + TimeZoneInfo.ConvertTime(CurrPEState.Time1, cy).ToString("HH:mm:ss");
                    }
                    else {
                        eb.Text = "" + TimeZoneInfo.ConvertTime(CurrPEState.Time1, cy).ToString("h:mm:ss tt").ToLower();
                    }
                }
                else {
                    eb.Text = "";
                }
            }

            if (CurrPEState.Text3 != LastPEState.Text3 || CurrPEState.Flag1) {
                fq.Text = CurrPEState.Text3;
            }

            if (CurrPEState.Flag2 != LastPEState.Flag2 || CurrPEState.Flag1) {
                eg.Visible = CurrPEState.Flag2;
            }

            if (CurrPEState.Flag3 != LastPEState.Flag3 || CurrPEState.Flag1) {
                eh.Visible = CurrPEState.Flag3;
            }

            if (CurrPEState.Value2 != LastPEState.Value2 || CurrPEState.Flag1) {
                fd.Value = (float)Math.Min(100.0, Math.Max(0.0, CurrPEState.Value2));
            }

            if (CurrPEState.Value3 != LastPEState.Value3 || CurrPEState.Flag4 != LastPEState.Flag4 || CurrPEState.Flag1) {
                if (CurrPEState.Value3 <= 0) {
                    ed.Text = "∞";
                    ed.ForeColor = Color.Black;
                }
                else if (CurrPEState.Flag4) {
                    ed.Text = CurrPEState.Value3.ToString("N0");
                    ed.ForeColor = Color.Red;
                }
                else {
                    ed.Text = CurrPEState.Value3.ToString("N0");
                    ed.ForeColor = Color.Black;
                }
            }

            if (CurrPEState.Number2 != LastPEState.Number2 || CurrPEState.Flag1) {
                if (CurrPEState.Number2 > 0) {
                    ei.Image = dt.Images[0];
                }
                else if (CurrPEState.Number2 < 0) {
                    ei.Image = dt.Images[1];
                }
                else {
                    ei.Image = dt.Images[2];
                }
            }

            if (CurrPEState.Value4 != LastPEState.Value4 || CurrPEState.Value5 != LastPEState.Value5 || CurrPEState.Number3 != LastPEState.Number3 || CurrPEState.Flag1) {
                string unText = (CurrPEState.Value5 > 0) ? CurrPEState.Value5.ToString(ce) : "";
                string umText = (CurrPEState.Value4 > 0) ? CurrPEState.Value4.ToString(ce) : "";
                if (CurrPEState.Number3 < 0) {
                    ey.Text = (CurrPEState.Value4 > 0) ? "" : "";
                    fa.Text = umText + "";
                    fa.Visible = umText != "";
                    ex.Text = (CurrPEState.Value5 > 0) ? "" : "";
                    ez.Text = unText + "";
                    ez.Visible = unText != "";
                }
                else {
                    ey.Text = (CurrPEState.Value5 > 0) ? "" : "";
                    fa.Text = unText + "";
                    fa.Visible = unText != "";
                    ex.Text = (CurrPEState.Value4 > 0) ? "" : "";
                    ez.Text = umText + "";
                    ez.Visible = umText != "";
                }
            }

            if (CurrPEState.Value6 != LastPEState.Value6 || CurrPEState.Flag1) {
                if (CurrPEState.Value6 > 0) {
                    fp.Text = CurrPEState.Value6.ToString(ce);
                    fp.ForeColor = Color.Red;
                    fo.Visible = true;
                    fp.Visible = true;
                }
                else {
                    fp.Text = "";
                    fp.ForeColor = Color.Gray;
                    fo.Visible = false;
                    fp.Visible = false;
                }
            }

            if (CurrPEState.Value7 != LastPEState.Value7 || CurrPEState.Value8 != LastPEState.Value8 || CurrPEState.Flag1) {
                if (CurrPEState.Value7 != 0 || CurrPEState.Value8 != 0) {
                    fl.Text = "@⁄" + (-CurrPEState.Value7).ToString(ce) + "ª" + CurrPEState.Value8.ToString(ce);
                }
                else {
                    fl.Text = "";
                }
            }

            if (CurrPEState.Value9 != LastPEState.Value9 || CurrPEState.Value10 != LastPEState.Value10 || CurrPEState.Flag1) {
                string urText = (CurrPEState.Value9 > 0) ? CurrPEState.Value9.ToString(ce) : "";
                string usText = (CurrPEState.Value10 > 0) ? CurrPEState.Value10.ToString(ce) : "";
                em.Text = "" + urText;
                em.Visible = urText != "";
                ea.Visible = urText != "";
                en.Text = "" + usText;
                en.Visible = usText != "";
                dz.Visible = usText != "";
            }

            if (CurrPEState.Text4 != LastPEState.Text4 || CurrPEState.Flag1) {
                string[] ScanInfos = CurrPEState.Text4.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                string theAnnotation = "";
                int ScanInfoIndex = 0;
                while (ScanInfoIndex < ScanInfos.Length) {
                    string[] ScanInfoParts = ScanInfos[ScanInfoIndex].Split(new string[] { "\\" }, StringSplitOptions.None);
                    if (ScanInfoParts.Length >= 4) {
                        System.DateTime EntryTimeStampWTZ;
                        if (!DateTime.TryParseExact(ScanInfoParts[1], "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out EntryTimeStampWTZ)) {
                            EntryTimeStampWTZ = DateTime.MinValue;
                        }
                        System.DateTime EntryTimeStamp = EntryTimeStampWTZ > DateTime.MinValue ? TimeZoneInfo.ConvertTime(EntryTimeStampWTZ, cy) : DateTime.MinValue;
                        string AGstign;
                        if (fz(ScanInfoParts[2])) {
                            if (cb.ShowSecondsInNotes) {
                                if (cb.Show24HourTime) {
                                    AGstign = EntryTimeStamp.ToString("HH:mm:ss");
                                }
                                else {
                                    AGstign = EntryTimeStamp.ToString("h:mm:ss tt").ToLower();
                                }
                            }
                            else {
                                if (cb.Show24HourTime) {
                                    AGstign = EntryTimeStamp.ToString("HH:mm");
                                }
                                else {
                                    AGstign = EntryTimeStamp.ToString("h:mm tt").ToLower();
                                }
                            }
                            AGstign += "@";
                        }
                        else {
                            AGstign = "";
                        }
                        string theEntry = AGstign + ScanInfoParts[3];
                        if (theAnnotation != "") {
                            theAnnotation = theEntry + Environment.NewLine + "" + Environment.NewLine + theAnnotation;
                        }
                        else {
                            theAnnotation = theEntry;
                        }
                    }
                    ScanInfoIndex++;
                }
                dj.Text = theAnnotation;
                if (theAnnotation == "") {
                    CloseNotes();
                    return;
                }
                OpenNotes();
            }
        }
    }
}
