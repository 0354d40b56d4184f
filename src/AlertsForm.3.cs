using System;
using System.Collections.Generic;
using System.Drawing;
using System.Speech.Synthesis;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Model;
using System.Xml.Serialization;
using System.Linq;
using System.Security.Cryptography;

namespace GalbeRia
  {
  public partial class AlertsForm: Form
    {
    class PEState
      {
      public bool Flag1;
      public string Text1;
      public int Number1;
      public double Value1;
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

    #endregion Local Variables

    //Determines from the Settings, if the time zone is the configured one
    bool IsConfiguredTimeZone(TimeZoneInfo x)
      {
      return (x.Id == cb.TimeZoneName);
      }

    static List <long> savedValues = new List <long>();
    static long lastSavedValue=-1;
    }
  }
