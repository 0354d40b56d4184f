using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using System.Media;
using System.Speech.Synthesis;
using System.Speech.Recognition;
using System.Globalization;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using System.Linq;
using Encoder = System.Drawing.Imaging.Encoder;

namespace GalbeRia {
    public partial class AlertsForm : System.Windows.Forms.Form {

        private void ShowPEState(AlertsForm.i CurrPEState, AlertsForm.i LastPEState) {

            if (this.InvokeRequired) {
                this.Invoke(new AlertsForm.j(ShowPEState), CurrPEState, LastPEState);
                return;
            }

            if (CurrPEState.tw != LastPEState.tw || CurrPEState.tv) {
                dm.Text = CurrPEState.tw;
            }

            if (CurrPEState.uc != LastPEState.uc || CurrPEState.ud != LastPEState.ud || CurrPEState.tz != LastPEState.tz || CurrPEState.ua != LastPEState.ua || CurrPEState.ub != LastPEState.ub || CurrPEState.tv) {
                dk.Text = CurrPEState.uc;
                dk.BackColor = CurrPEState.ud;
                if (CurrPEState.tz != DateTime.MinValue) {
                    if (cb.Show24HourTime) {
                        eb.Text = "" + TimeZoneInfo.ConvertTime(CurrPEState.tz, cy).ToString("HH:mm:ss");
                    }
                    else {
                        eb.Text = "" + TimeZoneInfo.ConvertTime(CurrPEState.tz, cy).ToString("h:mm:ss tt").ToLower();
                    }
                }
                else {
                    eb.Text = "";
                }
            }

            if (CurrPEState.ue != LastPEState.ue || CurrPEState.tv) {
                fq.Text = CurrPEState.ue;
            }

            if (CurrPEState.uf != LastPEState.uf || CurrPEState.tv) {
                eg.Visible = CurrPEState.uf;
            }

            if (CurrPEState.ug != LastPEState.ug || CurrPEState.tv) {
                eh.Visible = CurrPEState.ug;
            }

            if (CurrPEState.uh != LastPEState.uh || CurrPEState.tv) {
                fd.Value = (float)Math.Min(100.0, Math.Max(0.0, CurrPEState.uh));
            }

            if (CurrPEState.ui != LastPEState.ui || CurrPEState.uj != LastPEState.uj || CurrPEState.tv) {
                if (CurrPEState.ui <= 0) {
                    ed.Text = "∞";
                    ed.ForeColor = Color.Black;
                }
                else if (CurrPEState.uj) {
                    ed.Text = CurrPEState.ui.ToString("N0");
                    ed.ForeColor = Color.Red;
                }
                else {
                    ed.Text = CurrPEState.ui.ToString("N0");
                    ed.ForeColor = Color.Black;
                }
            }

            if (CurrPEState.uk != LastPEState.uk || CurrPEState.tv) {
                if (CurrPEState.uk > 0) {
                    ei.Image = dt.Images[0];
                }
                else if (CurrPEState.uk < 0) {
                    ei.Image = dt.Images[1];
                }
                else {
                    ei.Image = dt.Images[2];
                }
            }

            if (CurrPEState.um != LastPEState.um || CurrPEState.un != LastPEState.un || CurrPEState.ul != LastPEState.ul || CurrPEState.tv) {
                string unText = (CurrPEState.un > 0) ? CurrPEState.un.ToString(ce) : "";
                string umText = (CurrPEState.um > 0) ? CurrPEState.um.ToString(ce) : "";
                if (CurrPEState.ul < 0) {
                    ey.Text = (CurrPEState.um > 0) ? "" : "";
                    fa.Text = umText + "";
                    fa.Visible = umText != "";
                    ex.Text = (CurrPEState.un > 0) ? "" : "";
                    ez.Text = unText + "";
                    ez.Visible = unText != "";
                }
                else {
                    ey.Text = (CurrPEState.un > 0) ? "" : "";
                    fa.Text = unText + "";
                    fa.Visible = unText != "";
                    ex.Text = (CurrPEState.um > 0) ? "" : "";
                    ez.Text = umText + "";
                    ez.Visible = umText != "";
                }
            }

            if (CurrPEState.uo != LastPEState.uo || CurrPEState.tv) {
                if (CurrPEState.uo > 0) {
                    fp.Text = CurrPEState.uo.ToString(ce);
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

            if (CurrPEState.up != LastPEState.up || CurrPEState.uq != LastPEState.uq || CurrPEState.tv) {
                if (CurrPEState.up != 0 || CurrPEState.uq != 0) {
                    fl.Text = "@⁄" + (-CurrPEState.up).ToString(ce) + "ª" + CurrPEState.uq.ToString(ce);
                }
                else {
                    fl.Text = "";
                }
            }

            if (CurrPEState.ur != LastPEState.ur || CurrPEState.us != LastPEState.us || CurrPEState.tv) {
                string urText = (CurrPEState.ur > 0) ? CurrPEState.ur.ToString(ce) : "";
                string usText = (CurrPEState.us > 0) ? CurrPEState.us.ToString(ce) : "";
                em.Text = "" + urText;
                em.Visible = urText != "";
                ea.Visible = urText != "";
                en.Text = "" + usText;
                en.Visible = usText != "";
                dz.Visible = usText != "";
            }

            if (CurrPEState.ut != LastPEState.ut || CurrPEState.tv) {
                string[] ScanInfos = CurrPEState.ut.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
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
                                    AGstign = EntryTimeStamp.ToString("h:mm:ss tt").ToLower();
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
                    gt();
                    return;
                }
                gs();
            }
        }
    }
}
