/*
 * Holds the alert tab's state model and its per-channel options file. SetPEState parses the fields
 * of one STATE line into a PEState and drops it if the form has closed or if it equals the last
 * state. Otherwise it shows the state, keeps a copy as lastState and raises NewStateArrived on the
 * UI thread. NewStateArrived speaks the reason, brings MainForm forward and starts the flash timer
 * only while the tab is not being viewed, and then recolours the tab from TabColor. AlertOptions
 * is read from XML and falls back to defaults on any read error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;
using System.Security.Cryptography;
using System.Globalization;
using System.IO;

namespace GalbeRia
  {
  public partial class AlertsForm: Form
    {
    /// <summary>
    /// One parsed alert state. Clone copies every field into a new instance, and IsSameAs compares
    /// all 25 fields, with strings compared by value.
    /// </summary>
    class PEState
      {
      public bool Flag1;
      public string Text1;
      public int Number1;
      public double Value1;
      /// <summary>
      /// DateTime.MinValue stands for a time the server sent as a blank field, which is what
      /// ParseTime returns for one.
      /// </summary>
      public DateTime Time1=DateTime.MinValue;
      public DateTime Time2=DateTime.MinValue;
      public DateTime Time3=DateTime.MinValue;
      public string Text2;
      public Color StateColor=Color.Empty;
      public string Text3;
      public bool Flag2;
      public bool Flag3;
      public double Value2;
      public double Value3;
      public   bool Flag4;
      public int Number2;
      public int Number3;
      public double Value4=0;
      public double Value5;
      public double Value6;
      public double Value7;
      public double Value8;
      public double Value9;
      public double Value10;
      public string Text4;
      public PEState Clone()
        {
        PEState state = new PEState();
        state.Flag1=Flag1;
        state.Text1 = Text1;
        state.Number1 = Number1;
        state.Value1 = Value1;
        state.Time1 = Time1;
        state.Time2 = Time2;
        state.Time3 = Time3;
        state.Text2 = Text2;
        state.StateColor = StateColor;
        state.Text3 = Text3;
        state.Flag2 = Flag2;
        state.Flag3 = Flag3;
        state.Value2 = Value2;
        state.Value3 = Value3;
        state.Flag4 = Flag4;
        state.Number2 = Number2;
        state.Number3 = Number3;
        state.Value4 = Value4;
        state.Value5 = Value5;
        state.Value6 = Value6;
        state.Value7 = Value7;
        state.Value8 = Value8;
        state.Value9 = Value9;
        state.Value10 = Value10;
        state.Text4 = Text4;
        return state;
        }
      public bool IsSameAs(PEState PEState)
        {
        if (Flag1 != PEState.Flag1)
          return false;
        if (Text1 != PEState.Text1)
          return false;
        if (Number1 != PEState.Number1)
          return false;
        if (Value5 != PEState.Value5)
          return false;
        if (Value8 != PEState.Value8)
          return false;
        if (Value6 != PEState.Value6)
          return false;
        if (Value7 != PEState.Value7)
          return false;
        if (Text2 != PEState.Text2)
          return false;
        if (Number2 != PEState.Number2)
          return false;
        if (Number3 != PEState.Number3)
          return false;
        if (Value2 != PEState.Value2)
          return false;
        if (Flag3 != PEState.Flag3)
          return false;
        if (Time1 != PEState.Time1)
          return false;
        if (Time3 != PEState.Time3)
          return false;
        if (Flag4 != PEState.Flag4)
          return false;
        if (StateColor != PEState.StateColor)
          return false;
        if (Flag2 != PEState.Flag2)
          return false;
        if (Value4 != PEState.Value4)
          return false;
        if (Value10 != PEState.Value10)
          return false;
        if (Time2 != PEState.Time2)
          return false;
        if (Value1 != PEState.Value1)
          return false;
        if (Text3 != PEState.Text3)
          return false;
        if (Value9 != PEState.Value9)
          return false;
        if (Value3 != PEState.Value3)
          return false;
        if (Text4 != PEState.Text4)
          return false;
        return true;
        }
      /// <summary>
      /// Strings start empty rather than null, so two fresh states compare equal in IsSameAs.
      /// </summary>
      public PEState()
        {
        Text1 = "";
        Text2 = "";
        StateColor = Color.Empty;
        Text3 = "";
        Text4 = "";
        }
      }
    #region Local Variables

    delegate void ReasonHandler(string Reason);
    delegate void StateChangedHandler(PEState CurrPEState, PEState LastPEState);

    MainForm mainForm;
    MainSettings settings;
    int tabIndex;
    TimeZoneInfo timeZone;
    AlertOptions options;
    SpeechSynthesizer speech = new SpeechSynthesizer();
    /// <summary>
    /// closed is set when the form closes. resettingControls is set while ResetControls runs.
    /// tabEntered is set once the user has entered the tab. AreNotesToShow tells whether the notes
    /// are open. flashOn is the current half of the flash cycle.
    /// </summary>
    bool closed, resettingControls, tabEntered, AreNotesToShow, flashOn;
    string valueFormat = "N2";
    string status1 = "", status2a = "", status2b = "", status3 = "";
    PEState lastState = new PEState();

    #endregion Local Variables

    /// <summary>
    /// ApplySettings needs only settings and the initial lastState, so it can run before options
    /// exist. ResetControls must follow the load, because it copies options into the controls.
    /// </summary>
    public AlertsForm(MainForm MainForm, MainSettings MainSettings, int Index, string Channel)
      {
      InitializeComponent();
      mainForm = MainForm;
      settings = MainSettings;
      tabIndex = Index;
      this.Channel = Channel;
      ApplySettings();
      options = AlertOptions.Load(OptionsFile);
      ResetControls();
      }

    public string Channel { get; }

    string OptionsFile
      {
      get { return Path.Combine(PEAlerts.Folder, "Alerts" + Channel + ".xml"); }
      }

    // The colour MainForm gives this alert's tab: the flash while flashing, else the state colour when ColorTabs is on
    public Color TabColor
      {
      // The flash takes precedence: when FlashTabs is on and flashOn is set, the highlight colour
      // is used. Otherwise ColorTabs gives the state's colour, and in every other case the result
      // is Color.Empty.
      get { return flashOn && settings.FlashTabs ? SystemColors.Highlight : settings.ColorTabs ? lastState.StateColor : Color.Empty; }
      }

    // Takes the fields of one STATE line after its channel: PEState's fields in their order, the note entries last
    public void SetPEState(string[] Fields)
      {
      // A line with too few fields throws before anything changes, and Receive logs the error.
      // Fields from index 24 onwards are joined with line breaks into Text4, so 25 fields give one
      // note line and each extra field adds another.
      if (Fields.Length < 25)
        throw new FormatException("A state has 25 fields, not " + Fields.Length);
      PEState state = new PEState();
      state.Flag1 = bool.Parse(Fields[0]);
      state.Text1 = Fields[1];
      state.Number1 = int.Parse(Fields[2], CultureInfo.InvariantCulture);
      state.Value1 = ParseValue(Fields[3]);
      state.Time1 = ParseTime(Fields[4]);
      state.Time2 = ParseTime(Fields[5]);
      state.Time3 = ParseTime(Fields[6]);
      state.Text2 = Fields[7];
      // The colour is HTML colour text, such as #FF0000 or a known colour name; a blank field
      // means no colour.
      state.StateColor = Fields[8] == "" ? Color.Empty : ColorTranslator.FromHtml(Fields[8]);
      state.Text3 = Fields[9];
      state.Flag2 = bool.Parse(Fields[10]);
      state.Flag3 = bool.Parse(Fields[11]);
      state.Value2 = ParseValue(Fields[12]);
      state.Value3 = ParseValue(Fields[13]);
      state.Flag4 = bool.Parse(Fields[14]);
      state.Number2 = int.Parse(Fields[15], CultureInfo.InvariantCulture);
      state.Number3 = int.Parse(Fields[16], CultureInfo.InvariantCulture);
      state.Value4 = ParseValue(Fields[17]);
      state.Value5 = ParseValue(Fields[18]);
      state.Value6 = ParseValue(Fields[19]);
      state.Value7 = ParseValue(Fields[20]);
      state.Value8 = ParseValue(Fields[21]);
      state.Value9 = ParseValue(Fields[22]);
      state.Value10 = ParseValue(Fields[23]);
      state.Text4 = string.Join(Environment.NewLine, Fields.Skip(24));
      // A repeat of the last state is dropped, so speech, flashing and bringing MainForm forward
      // happen only when something changes.
      if (closed || state.IsSameAs(lastState))
        return;
      ShowPEState(state, lastState);
      // A separate copy is kept, so the next comparison is made against exactly what was shown.
      lastState = state.Clone();
      if (InvokeRequired)
        Invoke(new ReasonHandler(NewStateArrived), state.Text2);
      else
        NewStateArrived(state.Text2);
      }

    static double ParseValue(string Text)
      {
      return double.Parse(Text, CultureInfo.InvariantCulture);
      }

    static DateTime ParseTime(string Text)
      {
      // Times arrive as yyyy-MM-dd HH:mm:ss in UTC and are kept in UTC; any other format throws
      // FormatException.
      return Text == "" ? DateTime.MinValue : DateTime.ParseExact(Text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
      }

    void NewStateArrived(string Reason)
      {
      // Alerts only while the user is not viewing this tab; the tab colour is updated in either
      // case.
      if (!IsShowing())
        {
        if (options.Audio)
          speech.SpeakAsync(Reason);
        if (options.SendTop)
          mainForm.Activate();
        if (settings.FlashTabs)
          flashTimer.Enabled = true;
        }
      mainForm.ColorTab(tabIndex, TabColor);
      }

    // Takes the four texts of one STATUS line after its channel
    public void SetStatus(string a, string b, string c, string d)
      {
      // Calls itself again on the UI thread, because the labels may only be set there.
      if (InvokeRequired)
        {
        Invoke(new MethodInvoker(() => SetStatus(a, b, c, d)));
        return;
        }
      ShowStatus1(a);
      ShowStatus2(b, c);
      ShowStatus3(d);
      }

    void ShowStatus1(string Text)
      {
      status1 = Text;
      lblStatus1.Text = Text;
      }

    void ShowStatus2(string Text, string Text2)
      {
      status2a = Text;
      status2b = Text2;
      lblStatus2.Text = Text + " " + Text2;
      }

    void ShowStatus3(string Text)
      {
      status3 = Text;
      lblStatus3.Text = Text;
      }

    // A note entry's showTime field: 1 means the entry is shown with its time
    bool IsTimeShown(string ShowTime)
      {
      return ShowTime == "1";
      }

    void flashTimer_Tick(object sender, EventArgs e)
      {
      // flashOn flips on each 500 ms tick while the tab is not showing. Once the tab shows,
      // flashOn goes false and the timer stops, and the final ColorTab call restores the normal
      // colour.
      flashOn = !flashOn && !IsShowing();
      flashTimer.Enabled = !IsShowing();
      mainForm.ColorTab(tabIndex, TabColor);
      }

    // MainForm calls this when the user enters this alert's tab
    public void ActivateTab()
      {
      tabEntered = true;
      AlertsForm_Activated(this, EventArgs.Empty);
      }

    // MainForm calls this when settings change: the time zone and time formats take effect at once
    public void ApplySettings()
      {
      // Uses the zone whose Id equals TimeZoneName, or the local zone if none matches. lastState
      // is then shown again, with a fresh PEState passed as the previous state.
      timeZone = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(IsConfiguredTimeZone) ?? TimeZoneInfo.Local;
      ShowPEState(lastState, new PEState());
      }

    public void SaveOptions()
      {
      // The controls are copied into options first, so the file matches what is on screen.
      SaveControls();
      options.Save(OptionsFile);
      }

    //Determines from the Settings, if the time zone is the configured one
    bool IsConfiguredTimeZone(TimeZoneInfo x)
      {
      return (x.Id == settings.TimeZoneName);
      }

    static List <long> savedValues = new List <long>();
    static long lastSavedValue=-1;
    }

  // The tab's own options, kept per channel beside the settings file
  public class AlertOptions
    {
    public bool Audio { get; set; }
    public int FontSize { get; set; } = 10;
    public string Skin { get; set; } = "";
    public bool SendTop { get; set; }

    /// <summary>
    /// A missing, unreadable or malformed file yields defaults: audio and send-to-top off, font
    /// size 10 and an empty skin caption.
    /// </summary>
    public static AlertOptions Load(string Filename)
      {
      try
        {
        using (FileStream fs = new FileStream(Filename, FileMode.Open))
          return (AlertOptions)new XmlSerializer(typeof(AlertOptions)).Deserialize(fs);
        }
      catch (Exception)
        {
        return new AlertOptions();
        }
      }

    /// <summary>
    /// Any write error is caught and ignored, and the options in memory stay as they are.
    /// </summary>
    public void Save(string Filename)
      {
      try
        {
        using (StreamWriter w = new StreamWriter(Filename))
          new XmlSerializer(typeof(AlertOptions)).Serialize(w, this);
        }
      catch (Exception)
        {
        }
      }
    }
  }
