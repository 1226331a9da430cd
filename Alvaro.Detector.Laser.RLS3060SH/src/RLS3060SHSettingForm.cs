/*
 * Translates between device setting codes, each carried as a decimal string, and the radio buttons
 * and numeric up-down controls of this settings dialog. Getters read the checked radio or a
 * control's value and return an enum code as text, or null when nothing in a radio group is
 * checked. Setters parse a string, select or fill the matching control, clamp numbers to the
 * control's range and switch dependent controls on or off. Distances are exchanged in millimetres
 * but shown in feet, inches, metres or centimetres depending on Unit. Several setters read
 * AlertType or StateSettingSituation back from the radios, so the function radios are set first,
 * then location and environment, then the members that depend on them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alvaro.CustomControls;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Converter;

namespace Alvaro.Detector.Laser.RLS3060
{
  /// <summary>
  /// Sh Setting Dialog Class
  /// </summary>
  public partial class RLS3060SHSettingForm : Form
  {
    /// <summary>
    /// State Setting Situation
    /// </summary>
    protected string StateSettingSituation
    {
      // Folds the location, function and environment radios into one situation code. In each group
      // the first checked radio wins. Some paths leave their branch without returning and fall
      // through to the final null. Examples are rdbOutdoor with rdbFunctionV but no environment
      // radio checked, and rdbOutdoorFence or rdbOutdoorLoitering with rdbEnvDisable checked.
      get
      {
        // Outdoor with any function other than V gives Outdoor_Outside whatever the environment
        // radios say. Only function V lets the environment choice change the code.
        if (this.rdbOutdoor.Checked)
        {
          // Outdoor_Outside
          if (this.rdbFunctionV.Checked)
          {
            //  Alert type is Approach small
            if (this.rdbEnvDisable.Checked)
            {
              return ((int)Situations.Outdoor_Outside).ToString("d");
            }
            else if (this.rdbEnvEnable.Checked)
            {
              return ((int)Situations.Outdoor_OutsideEnvironmentalResistance_Enable).ToString("d");
            }
            else if (this.rdbEnvEnhanced.Checked)
            {
              return ((int)Situations.Outdoor_OutsideEnvironmentalResistance_Reinforcement).ToString("d");
            }
          }
          else
          {
            // Alert type is Across or Approach great
            return ((int)Situations.Outdoor_Outside).ToString("d");
          }
        }
        else
        {
          // Outdoor_Vehicle
          if (this.rdbOutdoorVehicle.Checked)
          {
            return ((int)Situations.Outdoor_Vehicle).ToString("d");
          }
          else if (this.rdbOutdoorFence.Checked)
          {
            // Fence and loitering produce the same pair of codes, so the getter cannot tell them
            // apart. The setter recovers the choice from AlertType or from the H3/H4 radios.
            if (this.rdbEnvEnable.Checked)
            {
              return ((int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Enable).ToString("d");
            }
            else if (this.rdbEnvEnhanced.Checked)
            {
              return ((int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Reinforcement).ToString("d");
            }
          }
          else if (this.rdbOutdoorLoitering.Checked)
          {
            if (this.rdbEnvEnable.Checked)
            {
              return ((int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Enable).ToString("d");
            }
            else if (this.rdbEnvEnhanced.Checked)
            {
              return ((int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Reinforcement).ToString("d");
            }
          }
          else
          {
            // Indoor choices ignore the environment radios. rdbIndoorCeiling yields Indoor_Wall,
            // and the setter's case labelled Indoor_Wall checks rdbIndoorCeiling in turn, so
            // reading and writing back selects the same radio.
            if (this.rdbIndoor.Checked)
            {
              // Indoor_Ceiling
              return ((int)Situations.Indoor_Ceiling).ToString("d");
            }
            else if (this.rdbIndoorCeiling.Checked)
            {
              // Indoor_Wall
              return ((int)Situations.Indoor_Wall).ToString("d");
            }
            else if (this.rdbIndoorFence.Checked)
            {
              // Indoor_FenceLoitering
              return ((int)Situations.Indoor_FenceLoitering).ToString("d");
            }
            else if (this.rdbIndoorLoitering.Checked)
            {
              // Indoor_FenceLoitering
              return ((int)Situations.Indoor_FenceLoitering).ToString("d");
            }
          }
        }
        // Reached when no location radio is checked or when a combination above has no matching
        // environment radio. Callers that int.Parse this value then throw.
        return null;
      }
      // Selects only the location radio. The environment radios are set by the
      // EnvironmentalResistance setter, which takes the same situation code. AlertType, or the
      // H3/H4 radios, must already be set, because they decide between the plain, fence and
      // loitering radios. A null or non-numeric value makes int.Parse throw out of the setter, and
      // an unlisted number changes nothing.
      set
      {
        switch (int.Parse(value))
        {
          case 0:  //Outdoor_Outside
            // Codes 0, 1 and 2 are handled identically: the alert type, not the code, picks the
            // radio. For example, code 1 with HumanFence checked in the function group selects
            // rdbOutdoorFence. If AlertType matches none of the five listed types, no radio
            // changes.
            if (this.AlertType == ((int)AlertTypes.Across).ToString("d") ||
                this.AlertType == ((int)AlertTypes.ApproachGreat).ToString("d") ||
                this.AlertType == ((int)AlertTypes.ApproachSmall).ToString("d"))
            {
              this.rdbOutdoor.Checked = true;
            }
            else if (this.AlertType == ((int)AlertTypes.HumanFence).ToString("d"))
            {
              this.rdbOutdoorFence.Checked = true;
            }
            else if (this.AlertType == ((int)AlertTypes.HumanLoitering).ToString("d"))
            {
              this.rdbOutdoorLoitering.Checked = true;
            }
            break;
          case 1:  //Outdoor_OutsideEnvironmentalResistance_Enable
            if (this.AlertType == ((int)AlertTypes.Across).ToString("d") ||
                this.AlertType == ((int)AlertTypes.ApproachGreat).ToString("d") ||
                this.AlertType == ((int)AlertTypes.ApproachSmall).ToString("d"))
            {
              this.rdbOutdoor.Checked = true;
            }
            else if (this.AlertType == ((int)AlertTypes.HumanFence).ToString("d"))
            {
              this.rdbOutdoorFence.Checked = true;
            }
            else if (this.AlertType == ((int)AlertTypes.HumanLoitering).ToString("d"))
            {
              this.rdbOutdoorLoitering.Checked = true;
            }
            break;
          case 2:  //Outdoor_OutsideEnvironmentalResistance_Reinforcement
            if (this.AlertType == ((int)AlertTypes.Across).ToString("d") ||
                this.AlertType == ((int)AlertTypes.ApproachGreat).ToString("d") ||
                this.AlertType == ((int)AlertTypes.ApproachSmall).ToString("d"))
            {
              this.rdbOutdoor.Checked = true;
            }
            else if (this.AlertType == ((int)AlertTypes.HumanFence).ToString("d"))
            {
              this.rdbOutdoorFence.Checked = true;
            }
            else if (this.AlertType == ((int)AlertTypes.HumanLoitering).ToString("d"))
            {
              this.rdbOutdoorLoitering.Checked = true;
            }
            break;
          case 3:  //Outdoor_Vehicle
            this.rdbOutdoorVehicle.Checked = true;
            break;
          // Codes 6 and 7 test the H3 and H4 radios directly instead of going through AlertType.
          // With neither checked, nothing is selected.
          case 6:
            if (this.rdbFunctionH3.Checked)
            {
              this.rdbOutdoorFence.Checked = true;
            }
            else if (this.rdbFunctionH4.Checked)
            {
              this.rdbOutdoorLoitering.Checked = true;
            }
            break;
          case 7:
            if (this.rdbFunctionH3.Checked)
            {
              this.rdbOutdoorFence.Checked = true;
            }
            else if (this.rdbFunctionH4.Checked)
            {
              this.rdbOutdoorLoitering.Checked = true;
            }
            break;
          case 4:  //Indoor_Ceiling
            this.rdbIndoor.Checked = true;
            break;
          // Fence and loitering share this code, so AlertType decides which indoor radio to check.
          // Any other alert type leaves the location radios as they were.
          case 8:  //Indoor_FenceLoitering
            if (this.AlertType == ((int)AlertTypes.HumanFence).ToString("d"))
            {
              this.rdbIndoorFence.Checked = true;
            }
            else if (this.AlertType == ((int)AlertTypes.HumanLoitering).ToString("d"))
            {
              this.rdbIndoorLoitering.Checked = true;
            }
            break;
          case 5:  //Indoor_Wall
            this.rdbIndoorCeiling.Checked = true;
            break;
        }
      }
    }

    /// <summary>
    /// Secure Function
    /// </summary>
    protected string AlertType
    {
      // Tests the radios in the order H1, H2, H3, H4, V, and the first checked one decides. With
      // none checked the result is null, and then every int.Parse(this.AlertType) elsewhere in the
      // class throws.
      get
      {
        if (this.rdbFunctionH1.Checked)
        {
          return ((int)AlertTypes.Across).ToString("d");
        }
        else if (this.rdbFunctionH2.Checked)
        {
          return ((int)AlertTypes.ApproachGreat).ToString("d");
        }
        else if (this.rdbFunctionH3.Checked)
        {
          return ((int)AlertTypes.HumanFence).ToString("d");
        }
        else if (this.rdbFunctionH4.Checked)
        {
          return ((int)AlertTypes.HumanLoitering).ToString("d");
        }
        else if (this.rdbFunctionV.Checked)
        {
          return ((int)AlertTypes.ApproachSmall).ToString("d");
        }
        else
        {
          return null;
        }
      }

      set
      {
        // The case labels follow the comments beside them, so V is reached by 2 while H3 and H4
        // take 3 and 4. Unknown numbers keep the previous selection; a null or non-numeric string
        // throws.
        switch (int.Parse(value))
        {
          case 0: //Across
            this.rdbFunctionH1.Checked = true;
            break;
          case 1: //ApproachGreat
            this.rdbFunctionH2.Checked = true;
            break;
          case 3: //HumanFence
            this.rdbFunctionH3.Checked = true;
            break;
          case 4: //HumanLoitering
            this.rdbFunctionH4.Checked = true;
            break;
          case 2: //ApproachSmall
            this.rdbFunctionV.Checked = true;
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Sensitivity
    /// </summary>
    protected string Sensitivity
    {
      // Returns the code of the first checked sensitivity radio, or null when none of the three is
      // checked.
      get
      {
        if (this.rdbSensL.Checked)
        {
          return ((int)Sensitivities.Low).ToString("d");
        }
        else if (this.rdbSensM.Checked)
        {
          return ((int)Sensitivities.Middle).ToString("d");
        }
        else if (this.rdbSensH.Checked)
        {
          return ((int)Sensitivities.High).ToString("d");
        }
        else
        {
          return null;
        }
      }
      set
      {
        // The numbers run opposite to the radio names here: 2 selects rdbSensL and 0 selects
        // rdbSensH. In ObjectSize, by contrast, 0 is large and 2 small. Other numbers are ignored.
        switch (int.Parse(value))
        {
          case 2:  //Low
            this.rdbSensL.Checked = true;
            break;
          case 1:  //Middle
            this.rdbSensM.Checked = true;
            break;
          case 0:  //High
            this.rdbSensH.Checked = true;
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Object Size
    /// </summary>
    protected string ObjectSize
    {
      // Returns the code of the first checked size radio, testing large, middle, then small, or
      // null when none is checked.
      get
      {
        if (this.rdbObjectSizeLarge.Checked)
        {
          return ((int)ObjectSizes.Large).ToString("d");
        }
        else if (this.rdbObjectSizeMiddle.Checked)
        {
          return ((int)ObjectSizes.Middle).ToString("d");
        }
        else if (this.rdbObjectSizeSmall.Checked)
        {
          return ((int)ObjectSizes.Small).ToString("d");
        }
        else
        {
          return null;
        }
      }
      set
      {
        // 0 selects large, 1 middle and 2 small. Any other number leaves the current selection
        // untouched; a null or non-numeric value throws.
        switch (int.Parse(value))
        {
          case 0: //Large
            this.rdbObjectSizeLarge.Checked = true;
            break;
          case 1: //Middle
            this.rdbObjectSizeMiddle.Checked = true;
            break;
          case 2: //Small
            this.rdbObjectSizeSmall.Checked = true;
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Auto
    /// </summary>
    protected string Auto
    {
      // Auto area adjustment applies only to ApproachSmall; every other alert type gives null even
      // when a radio is checked. Only the Enable radio is read, so anything but Enable reports
      // Off. A null AlertType makes int.Parse throw here, with no catch.
      get
      {
        int iAlertType = int.Parse(this.AlertType);
        if (iAlertType == (int)AlertTypes.ApproachSmall)
        {
          if (this.rdbAutoAreaAdjustmentEnable.Checked)
          {
            return ((int)Autos.On).ToString("d");
          }
          else
          {
            return ((int)Autos.Off).ToString("d");
          }
        }
        return null;
      }

      // Both radios are assigned explicitly, not just the one being checked. The value is applied
      // only while the alert type is ApproachSmall; otherwise, or for a value that is neither On
      // nor Off, the radios keep their state.
      set
      {
        int intValue = int.Parse(value);
        int intAlertType = int.Parse(this.AlertType);
        if (intAlertType == (int)AlertTypes.ApproachSmall)
        {
          if (intValue == (int)Autos.Off)
          {
            this.rdbAutoAreaAdjustmentEnable.Checked = false;
            this.rdbAutoAreaAdjustmentDisable.Checked = true;
          }
          else if (intValue == (int)Autos.On)
          {
            this.rdbAutoAreaAdjustmentEnable.Checked = true;
            this.rdbAutoAreaAdjustmentDisable.Checked = false;
          }
        }
      }
    }

    /// <summary>
    /// Mode
    /// </summary>
    protected string Mode
    {
      // Always reports Manual; no control feeds it and it has no setter.
      get
      {
        return ((int)EasyModes.Manual).ToString("d");
      }
    }

    /// <summary>
    /// Detection Range A
    /// </summary>
    protected string DetectionRangeA
    {
      // Returns millimetres as an integer string. In metric mode the control holds metres, so 12.5
      // becomes "12500", with any fraction of a millimetre truncated. In inch mode the control
      // holds feet, and its two ends are special-cased. The minimum returns "0" and the maximum
      // returns GetOperationRangeMillimeter(), so the limits are reported without going through
      // the feet conversion.
      get
      {
        if (this.Unit == (int)InchAndMetricType.Inch)
        {
          if (this.nudAreaDistanceWidth.Value == this.nudAreaDistanceWidth.Maximum)
          {
            return this.GetOperationRangeMillimeter();
          }
          else if (nudAreaDistanceWidth.Value == nudAreaDistanceWidth.Minimum)
          {
            return "0";
          }
          else
          {
            return ((int)(UnitConverter.FeetToMeter((double)this.nudAreaDistanceWidth.Value) * 1000)).ToString();
          }
        }
        return ((int)(this.nudAreaDistanceWidth.Value * 1000)).ToString();
      }
      // Converts the incoming millimetres to the control's unit and clamps the result before
      // assigning it, because NumericUpDown.Value throws ArgumentOutOfRangeException outside
      // Minimum..Maximum. Any failure, including a null or non-numeric value, is caught and leaves
      // the control disabled. lblView is invalidated only on success.
      set
      {
        try
        {
          if (this.Unit == (int)InchAndMetricType.Inch)
          {
            // First pass: whole feet, clamped against whatever range the control had before the
            // reconfiguration below.
            double dblValue = Math.Round(UnitConverter.MeterToFeet(double.Parse(value) / 1000), 0);
            if (dblValue > (double)this.nudAreaDistanceWidth.Maximum)
            {
              this.nudAreaDistanceWidth.Value = this.nudAreaDistanceWidth.Maximum;
            }
            else if (dblValue < (double)this.nudAreaDistanceWidth.Minimum)
            {
              this.nudAreaDistanceWidth.Value = this.nudAreaDistanceWidth.Minimum;
            }
            else
            {
              this.nudAreaDistanceWidth.Value = (decimal)(int)dblValue;
            }

            // Reconfigures the control for feet with GetOperationRangeMaximum() as its upper
            // bound. If the new Maximum is below the current Value, NumericUpDown pulls Value down
            // to it.
            this.nudAreaDistanceWidth.DecimalPlaces = 1;
            this.nudAreaDistanceWidth.Increment = Decimal.One;
            this.nudAreaDistanceWidth.Minimum = Decimal.Zero;
            this.nudAreaDistanceWidth.Maximum = GetOperationRangeMaximum();
            this.lblAreaDistanceWidthUnit.Text = this.GetOperationRangeText();

            // Second pass: the same conversion to one decimal place, clamped against the new
            // range; this is the value that remains. For example, if MeterToFeet turns 3.048 m
            // into 10 ft, an input of "3048" leaves the control at 10.0.
            dblValue = Math.Round(UnitConverter.MeterToFeet(double.Parse(value) / 1000), 1);
            if (dblValue > (double)this.nudAreaDistanceWidth.Maximum)
            {
              this.nudAreaDistanceWidth.Value = this.nudAreaDistanceWidth.Maximum;
            }
            else if (dblValue < (double)this.nudAreaDistanceWidth.Minimum)
            {
              this.nudAreaDistanceWidth.Value = this.nudAreaDistanceWidth.Minimum;
            }
            else
            {
              this.nudAreaDistanceWidth.Value = (decimal)dblValue;
            }
          }
          else
          {
            // Metric mode sets the range before the value, so the clamp below compares against the
            // final bounds. The control shows metres to one decimal but its arrows step by whole
            // metres.
            this.nudAreaDistanceWidth.DecimalPlaces = 1;
            this.nudAreaDistanceWidth.Increment = Decimal.One;
            this.nudAreaDistanceWidth.Minimum = Decimal.Zero;
            this.nudAreaDistanceWidth.Maximum = GetOperationRangeMaximum();
            // Millimetres to metres: "12500" becomes 12.5. A negative input such as "-500" becomes
            // -0.5 and is clamped to the minimum of 0.
            double dblValue = double.Parse(value) / 1000;
            if (dblValue > (double)this.nudAreaDistanceWidth.Maximum)
            {
              this.nudAreaDistanceWidth.Value = this.nudAreaDistanceWidth.Maximum;
            }
            else if (dblValue < (double)this.nudAreaDistanceWidth.Minimum)
            {
              this.nudAreaDistanceWidth.Value = this.nudAreaDistanceWidth.Minimum;
            }
            else
            {
              this.nudAreaDistanceWidth.Value = (decimal)dblValue;
            }
            this.lblAreaDistanceWidthUnit.Text = this.GetOperationRangeText();
          }
          // Repaints lblView so its drawing picks up the new width.
          this.lblView.Invalidate();
        }
        catch
        {
          this.nudAreaDistanceWidth.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Detection Range B
    /// </summary>
    protected string DetectionRangeB
    {
      // Uses the same conversion as DetectionRangeA, applied to the height control. Metric metres
      // are multiplied by 1000 and truncated; in inch mode feet are converted, with the minimum
      // and maximum special-cased.
      get
      {
        if (this.Unit == (int)InchAndMetricType.Inch)
        {
          if (this.nudAreaDistanceHeight.Value == this.nudAreaDistanceHeight.Maximum)
          {
            return this.GetOperationRangeMillimeter();
          }
          else if (this.nudAreaDistanceHeight.Value == this.nudAreaDistanceHeight.Minimum)
          {
            return "0";
          }
          else
          {
            return ((int)(UnitConverter.FeetToMeter((double)this.nudAreaDistanceHeight.Value) * 1000)).ToString();
          }
        }
        else
        {
          return ((int)((double)this.nudAreaDistanceHeight.Value * 1000)).ToString();
        }
      }
      set
      {
        // Unlike DetectionRangeA, the inch branch configures the range before assigning, so one
        // clamped pass is enough. Any failure disables nudAreaDistanceHeight, and lblView is
        // repainted only on success.
        try
        {
          if (this.Unit == (int)InchAndMetricType.Inch)
          {
            this.nudAreaDistanceHeight.DecimalPlaces = 1;
            this.nudAreaDistanceHeight.Increment = Decimal.One;
            this.nudAreaDistanceHeight.Minimum = Decimal.Zero;
            this.nudAreaDistanceHeight.Maximum = GetOperationRangeMaximum();
            this.lblAreaDistanceHeightUnit.Text = this.GetOperationRangeText();
            
            double dblValue = Math.Round(UnitConverter.MeterToFeet(double.Parse(value) / 1000), 1);
            if (dblValue > (double)this.nudAreaDistanceHeight.Maximum)
            {
              this.nudAreaDistanceHeight.Value = this.nudAreaDistanceHeight.Maximum;
            }
            else if (dblValue < (double)this.nudAreaDistanceHeight.Minimum)
            {
              this.nudAreaDistanceHeight.Value = this.nudAreaDistanceHeight.Minimum;
            }
            else
            {
              this.nudAreaDistanceHeight.Value = (decimal)dblValue;
            }
          }
          else
          {
            this.nudAreaDistanceHeight.DecimalPlaces = 1;
            this.nudAreaDistanceHeight.Increment = Decimal.One;
            this.nudAreaDistanceHeight.Minimum = Decimal.Zero;
            this.nudAreaDistanceHeight.Maximum = GetOperationRangeMaximum();
            double dblValue = double.Parse(value) / 1000;
            if (dblValue > (double)this.nudAreaDistanceHeight.Maximum)
            {
              this.nudAreaDistanceHeight.Value = this.nudAreaDistanceHeight.Maximum;
            }
            else if (dblValue < (double)this.nudAreaDistanceHeight.Minimum)
            {
              this.nudAreaDistanceHeight.Value = this.nudAreaDistanceHeight.Minimum;
            }
            else
            {
              this.nudAreaDistanceHeight.Value = (decimal)dblValue;
            }
            this.lblAreaDistanceHeightUnit.Text = this.GetOperationRangeText();
          }
          this.lblView.Invalidate();
        }
        catch
        {
          this.nudAreaDistanceHeight.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Offset
    /// </summary>
    protected string Offset
    {
      // Returns millimetres. Metric mode already holds millimetres and only drops the fraction. In
      // inch mode the maximum is reported as "1000", the metric maximum, instead of being
      // converted. Other values go through InchToMiriMeter and are truncated.
      get
      {
        if (this.Unit == (int)InchAndMetricType.Inch)
        {
          if (this.nudAreaOffset.Value == this.nudAreaOffset.Maximum)
          {
            return ((int)1000).ToString();
          }
          else
          {
            return ((int)(UnitConverter.InchToMiriMeter((double)this.nudAreaOffset.Value))).ToString();
          }
        }
        else
        {
          return ((int)this.nudAreaOffset.Value).ToString();
        }
      }
      set
      {
        // Inch mode limits the control to 0-39 inches with one decimal. Metric mode limits it to
        // 0-1000 mm, in steps of 10 with no decimals. Both update the range label, and any failure
        // disables nudAreaOffset.
        try
        {
          if (this.Unit == (int)InchAndMetricType.Inch)
          {
            this.nudAreaOffset.DecimalPlaces = 1;
            this.nudAreaOffset.Increment = Decimal.One;
            this.nudAreaOffset.Minimum = Decimal.Zero;
            this.nudAreaOffset.Maximum = new decimal(39);
            this.nudAreaOffset.Value = (decimal)(int)UnitConverter.MiriMeterToInch(double.Parse(value));
            this.lblAreaOffsetUnit.Text = "(0-39 inch)";
            // The rounded one-decimal value computed here, clamped below, replaces the whole-inch
            // value assigned just above.
            double dblValue = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
            if (dblValue > (double)this.nudAreaOffset.Maximum)
            {
              this.nudAreaOffset.Value = this.nudAreaOffset.Maximum;
            }
            else if (dblValue < (double)this.nudAreaOffset.Minimum)
            {
              this.nudAreaOffset.Value = this.nudAreaOffset.Minimum;
            }
            else
            {
              this.nudAreaOffset.Value = (decimal)dblValue;
            }
          }
          else
          {
            this.nudAreaOffset.DecimalPlaces = 0;
            this.nudAreaOffset.Increment = new decimal(10);
            this.nudAreaOffset.Minimum = Decimal.Zero;
            this.nudAreaOffset.Maximum = new decimal(1000);
            // int.Parse accepts only whole numbers, so "250.5" throws and the control is disabled.
            // "1200" is clamped to 1000 and "-5" to 0.
            int iValue = int.Parse(value);
            if (iValue > this.nudAreaOffset.Maximum)
            {
              this.nudAreaOffset.Value = this.nudAreaOffset.Maximum;
            }
            else if (iValue < this.nudAreaOffset.Minimum)
            {
              this.nudAreaOffset.Value = this.nudAreaOffset.Minimum;
            }
            else
            {
              this.nudAreaOffset.Value = (decimal)iValue;
            }
            this.lblAreaOffsetUnit.Text = "(0-1000 mm)";
          }
        }
        catch
        {
          this.nudAreaOffset.Enabled = false;
        }
      }
    }
    
    /// <summary>
    /// Environmental Resistance
    /// </summary>
    protected string EnvironmentalResistance
    {
      // Null when none of the three environment radios is checked.
      get
      {
        if (this.rdbEnvDisable.Checked)
        {
          return ((int)EnvironmentalResistances.Disable).ToString("d");
        }
        else if (this.rdbEnvEnable.Checked)
        {
          return ((int)EnvironmentalResistances.Enable).ToString("d");
        }
        else if (this.rdbEnvEnhanced.Checked)
        {
          return ((int)EnvironmentalResistances.Reinforcement).ToString("d");
        }

        return null;
      }
      // Takes a situation code, not an environment code, and derives the environment radio from
      // it. Indoor, plain outdoor and vehicle situations select Disable, the two *_Enable
      // situations select Enable, and the two *_Reinforcement ones select Enhanced. AlertType must
      // already be set. The two case groups behave the same, and any alert type outside their
      // labels leaves the radios unchanged.
      set
      {
        int intAlertType = int.Parse(this.AlertType);
        int intValue = int.Parse(value);

        switch (intAlertType)
        {
          case 2:  //ApproachSmall
            if ((intValue == (int)Situations.Indoor_Ceiling)
                || (intValue == (int)Situations.Indoor_FenceLoitering)
                || (intValue == (int)Situations.Indoor_Wall)
                )
            {
              this.rdbEnvDisable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_Outside)
            {
              this.rdbEnvDisable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutsideEnvironmentalResistance_Enable)
            {
              this.rdbEnvEnable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutsideEnvironmentalResistance_Reinforcement)
            {
              this.rdbEnvEnhanced.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_Vehicle)
            {
              this.rdbEnvDisable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Enable)
            {
              this.rdbEnvEnable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Reinforcement)
            {
              this.rdbEnvEnhanced.Checked = true;
            }
            break;
          case 0:  //Across
          case 1:  //Approach
          case 3:  //Human Fence
          case 4:  //Human Loitering
            if ((intValue == (int)Situations.Indoor_Ceiling)
                || (intValue == (int)Situations.Indoor_FenceLoitering)
                || (intValue == (int)Situations.Indoor_Wall)
                )
            {
              this.rdbEnvDisable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_Outside)
            {
              this.rdbEnvDisable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutsideEnvironmentalResistance_Enable)
            {
              this.rdbEnvEnable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutsideEnvironmentalResistance_Reinforcement)
            {
              this.rdbEnvEnhanced.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_Vehicle)
            {
              this.rdbEnvDisable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Enable)
            {
              this.rdbEnvEnable.Checked = true;
            }
            else if (intValue == (int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Reinforcement)
            {
              this.rdbEnvEnhanced.Checked = true;
            }
            break;
        }
      }
    }
    
    /// <summary>
    /// State Mask Enable
    /// </summary>
    protected string StateMaskEnable
    {
      get
      {
        if (this.rdbStateMaskEnable.Checked)
        {
          return ((int)EnableDisable.Enable).ToString("d");
        }
        else if (this.rdbStateMaskDisable.Checked)
        {
          return ((int)EnableDisable.Disable).ToString("d");
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Besides the radio, this enables or disables the mask time, rate and sensitivity controls
        // together, so the dependent inputs follow the enable state. Only 1 and 0 are handled;
        // other numbers change nothing, and non-numeric input throws.
        switch (int.Parse(value))
        {
          case 1:
            this.rdbStateMaskEnable.Checked = true;
            this.nudStateMaskTime.Enabled = true;
            this.nudStateMaskRate.Enabled = true;
            this.rdbStateMaskSensL.Enabled = true;
            this.rdbStateMaskSensM.Enabled = true;
            this.rdbStateMaskSensH.Enabled = true;
            break;
          case 0:
            this.rdbStateMaskDisable.Checked = true;
            this.nudStateMaskTime.Enabled = false;
            this.nudStateMaskRate.Enabled = false;
            this.rdbStateMaskSensL.Enabled = false;
            this.rdbStateMaskSensM.Enabled = false;
            this.rdbStateMaskSensH.Enabled = false;
            break;
        }
      }
    }

    /// <summary>
    /// State Mask Time
    /// </summary>
    protected string StateMaskTime
    {
      get
      {
        // Returns the control's decimal value formatted with the current culture, as decimal.Parse
        // in the setter reads it.
        return this.nudStateMaskTime.Value.ToString();
      }
      set
      {
        // Non-numeric text, or a number outside the control's range (which NumericUpDown rejects),
        // disables the control and keeps its old value.
        try
        {
          this.nudStateMaskTime.Value = decimal.Parse(value);
        }
        catch
        {
          this.nudStateMaskTime.Enabled = false;
        }
      }
    }

    /// <summary>
    /// State Mask Rate
    /// </summary>
    protected string StateMaskRate
    {
      get
      {
        return this.nudStateMaskRate.Value.ToString();
      }
      set
      {
        // Unlike StateMaskTime, a failed parse or out-of-range value is swallowed. The control
        // stays enabled and keeps its previous value.
        try
        {
          this.nudStateMaskRate.Value = decimal.Parse(value);
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// State Mask Sensitivity
    /// </summary>
    protected string StateMaskSens
    {
      get
      {
        if (this.rdbStateMaskSensL.Checked)
        {
          return ((int)MaskSensitivities.Low).ToString("d");
        }
        else if (this.rdbStateMaskSensM.Checked)
        {
          return ((int)MaskSensitivities.Middle).ToString("d");
        }
        else if (this.rdbStateMaskSensH.Checked)
        {
          return ((int)MaskSensitivities.High).ToString("d");
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Compares the raw string with each code's text instead of parsing it, so it never throws.
        // Any mismatch, including a padded form such as "01", keeps the current selection.
        if (value == ((int)MaskSensitivities.Low).ToString("d"))
        {
          this.rdbStateMaskSensL.Checked = true;
        }
        else if (value == ((int)MaskSensitivities.Middle).ToString("d"))
        {
          this.rdbStateMaskSensM.Checked = true;
        }
        else if (value == ((int)MaskSensitivities.High).ToString("d"))
        {
          this.rdbStateMaskSensH.Checked = true;
        }
      }
    }

    /// <summary>
    /// State Area Change Enable
    /// </summary>
    protected string StateAreaChangeEnable
    {
      get
      {
        if (this.rdbStateAreaChangeEnable.Checked)
        {
          return ((int)EnableDisable.Enable).ToString("d");
        }
        else if (this.rdbStateAreaChangeDisable.Checked)
        {
          return ((int)EnableDisable.Disable).ToString("d");
        }
        else
        {
          return null;
        }
      }
      set
      {
        // 1 enables the time and rate inputs along with the radio, and 0 disables them. Other
        // numbers are ignored; non-numeric text throws.
        switch (int.Parse(value))
        {
          case 1:
            this.rdbStateAreaChangeEnable.Checked = true;
            this.nudStateAreaChangeTime.Enabled = true;
            this.nudStateAreaChangeRate.Enabled = true;
            break;
          case 0:
            this.rdbStateAreaChangeDisable.Checked = true;
            this.nudStateAreaChangeTime.Enabled = false;
            this.nudStateAreaChangeRate.Enabled = false;
            break;
        }
      }
    }

    /// <summary>
    /// State Area Change Time
    /// </summary>
    protected string StateAreaChangeTime
    {
      get
      {
        return this.nudStateAreaChangeTime.Value.ToString();
      }
      set
      {
        // A parse failure or out-of-range number disables the time control and keeps its previous
        // value.
        try
        {
          this.nudStateAreaChangeTime.Value = decimal.Parse(value);
        }
        catch
        {
          this.nudStateAreaChangeTime.Enabled = false;
        }
      }
    }

    /// <summary>
    /// State Area Change Rate
    /// </summary>
    protected string StateAreaChangeRate
    {
      get
      {
        return this.nudStateAreaChangeRate.Value.ToString();
      }
      set
      {
        // Failures are swallowed here, so the rate control stays enabled with its previous value.
        try
        {
          this.nudStateAreaChangeRate.Value = decimal.Parse(value);
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// State Dirt Enable
    /// </summary>
    protected string StateDirtEnable
    {
      get
      {
        if (this.rdbStateDirtEnable.Checked)
        {
          return ((int)EnableDisable.Enable).ToString("d");
        }
        else if (this.rdbStateDirtDisable.Checked)
        {
          return ((int)EnableDisable.Disable).ToString("d");
        }
        else
        {
          return null;
        }
      }
      set
      {
        // 1 enables the detect-time and rate inputs along with the radio, and 0 disables them.
        // Other numbers are ignored; non-numeric text throws.
        switch (int.Parse(value))
        {
          case 1:
            this.rdbStateDirtEnable.Checked = true;
            this.nudStateDirtDetectTime.Enabled = true;
            this.nudStateDirtRate.Enabled = true;
            break;
          case 0:
            this.rdbStateDirtDisable.Checked = true;
            this.nudStateDirtDetectTime.Enabled = false;
            this.nudStateDirtRate.Enabled = false;
            break;
        }
      }
    }

    /// <summary>
    /// State Dirt Detect Time
    /// </summary>
    protected string StateDirtDetectTime
    {
      get
      {
        return this.nudStateDirtDetectTime.Value.ToString();
      }
      set
      {
        // A parse failure or out-of-range number disables the detect-time control.
        try
        {
          this.nudStateDirtDetectTime.Value = decimal.Parse(value);
        }
        catch
        {
          this.nudStateDirtDetectTime.Enabled = false;
        }
      }
    }

    /// <summary>
    /// State Dirt Rate
    /// </summary>
    protected string StateDirtRate
    {
      get
      {
        return this.nudStateDirtRate.Value.ToString();
      }
      set
      {
        // Failures are swallowed; the rate control keeps its previous value and stays enabled.
        try
        {
          this.nudStateDirtRate.Value = decimal.Parse(value);
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// State DQ Output Enable
    /// </summary>
    protected string StateDqOutputEnable
    {
      get
      {
        if (this.rdbStateDQEnable.Checked)
        {
          return ((int)EnableDisable.Enable).ToString("d");
        }
        else if (this.rdbStateDQDisable.Checked)
        {
          return ((int)EnableDisable.Disable).ToString("d");
        }
        else
        {
          return null;
        }
      }
      set
      {
        // Only the off-delay input depends on this switch: 1 enables it and 0 disables it.
        switch (int.Parse(value))
        {
          case 1:
            this.rdbStateDQEnable.Checked = true;
            this.nudStateDQOffDelayTime.Enabled = true;
            break;
          case 0:
            this.rdbStateDQDisable.Checked = true;
            this.nudStateDQOffDelayTime.Enabled = false;
            break;
        }
      }
    }

    /// <summary>
    /// State DQ Output Off Delay Time
    /// </summary>
    protected string StateDqOutputOffDelayTime
    {
      get
      {
        return this.nudStateDQOffDelayTime.Value.ToString();
      }
      set
      {
        // A parse failure or out-of-range number disables the off-delay control and keeps its old
        // value.
        try
        {
          this.nudStateDQOffDelayTime.Value = decimal.Parse(value);
        }
        catch
        {
          this.nudStateDQOffDelayTime.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Object Alert time in Alert Detection Condition
    /// </summary>
    protected string ObjectAlertTime
    {
      // Returns the alarm duration, with "0" meaning the continuous option. Only Across and
      // ApproachGreat read the controls; fence, loitering and ApproachSmall always report "0".
      // Across with neither duration radio checked, or an unrecognised alert type, gives null. A
      // null AlertType makes int.Parse throw here.
      get
      {
        int intAlertType = int.Parse(this.AlertType);

        if (intAlertType == (int)AlertTypes.Across
            || intAlertType == (int)AlertTypes.ApproachGreat)
        {
          if (this.rdbAlarmDurationContinue.Checked)
          {
            return "0";
          }
          else if (this.rdbAlarmDurationPreset.Checked)
          {
            return this.nudAlarmDuration.Value.ToString();
          }
        }
        else if (intAlertType == (int)AlertTypes.HumanFence)
        {
          return "0";
        }
        else if (intAlertType == (int)AlertTypes.HumanLoitering)
        {
          return "0";
        }
        else if (intAlertType == (int)AlertTypes.ApproachSmall)
        {
          return "0";
        }

        return null;
      }
      set
      {
        // First decides whether the duration controls are available. The listed situations disable
        // all three; otherwise they are enabled only for Across and ApproachGreat.
        // StateSettingSituation and AlertType are read back from the radios, so function, location
        // and environment radios must already be set. If either reads null, int.Parse throws and
        // the catch disables all three controls.
        try
        {
          int situation = int.Parse(this.StateSettingSituation);

          if (situation == (int)Situations.Outdoor_Vehicle
              || situation == (int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Enable
              || situation == (int)Situations.Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Reinforcement
              || situation == (int)Situations.Indoor_Wall
              || situation == (int)Situations.Indoor_FenceLoitering
              )
          {
            this.rdbAlarmDurationContinue.Enabled = false;
            this.rdbAlarmDurationPreset.Enabled = false;
            this.nudAlarmDuration.Enabled = false;
          }
          else
          {
            int intAlertType = int.Parse(this.AlertType);
            if (intAlertType == (int)AlertTypes.Across
                || intAlertType == (int)AlertTypes.ApproachGreat)
            {
              this.rdbAlarmDurationContinue.Enabled = true;
              this.rdbAlarmDurationPreset.Enabled = true;
              this.nudAlarmDuration.Enabled = true;
            }
            else
            {
              this.rdbAlarmDurationContinue.Enabled = false;
              this.rdbAlarmDurationPreset.Enabled = false;
              this.nudAlarmDuration.Enabled = false;
            }
          }

          // Whatever the branch above decided, nudAlarmDuration.Enabled finally follows the value.
          // "0" checks the continuous radio and disables the number. Anything else checks preset,
          // stores the number and enables it. For example, "30" selects preset with 30 if that
          // lies within the control's range; otherwise the catch disables the group.
          if (value == "0")
          {
            this.rdbAlarmDurationContinue.Checked = true;
            this.nudAlarmDuration.Enabled = false;
          }
          else
          {
            this.rdbAlarmDurationPreset.Checked = true;
            this.nudAlarmDuration.Value = decimal.Parse(value);
            this.nudAlarmDuration.Enabled = true;
          }
        }
        catch
        {
          this.rdbAlarmDurationContinue.Enabled = false;
          this.rdbAlarmDurationPreset.Enabled = false;
          this.nudAlarmDuration.Enabled = false;
        }
      }
    }

    /// <summary>
    /// H3 back Maximum
    /// </summary>
    protected string AlertBehindMax
    {
      // Returns millimetres. Metric mode holds centimetres, so 250 becomes "2500". In inch mode
      // the limits 196 and 39 are reported as "5000" and "1000", the same bounds as the metric
      // 100-500 cm range. Values in between go through InchToMiriMeter and are truncated.
      get
      {
        if (this.Unit == (int)InchAndMetricType.Inch)
        {
          if (this.nudDetectionWidthAdjustment.Value == this.nudDetectionWidthAdjustment.Maximum)
          {
            return ((int)5000).ToString();
          }
          else if (nudDetectionWidthAdjustment.Value == nudDetectionWidthAdjustment.Minimum)
          {
            return ((int)1000).ToString();
          }
          else
          {
            return ((int)(UnitConverter.InchToMiriMeter((double)this.nudDetectionWidthAdjustment.Value))).ToString();
          }
        }
        else
        {
          return (this.nudDetectionWidthAdjustment.Value * 10).ToString();
        }
      }
      set
      {
        // Converts the incoming millimetres to inches (one decimal, 39-196) or centimetres (whole,
        // 100-500), clamps the result, writes it and shows the range in label60. Any failure
        // disables the control.
        try
        {
          if (this.Unit == (int)InchAndMetricType.Inch)
          {
            if (this.Unit == (int)InchAndMetricType.Inch)
            {
              this.nudDetectionWidthAdjustment.DecimalPlaces = 1;
              this.nudDetectionWidthAdjustment.Increment = Decimal.One;
              this.nudDetectionWidthAdjustment.Minimum = new decimal(39);
              this.nudDetectionWidthAdjustment.Maximum = new decimal(196);
              double dblValue = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
              if (dblValue > (double)this.nudDetectionWidthAdjustment.Maximum)
              {
                this.nudDetectionWidthAdjustment.Value = this.nudDetectionWidthAdjustment.Maximum;
              }
              else if (dblValue < (double)this.nudDetectionWidthAdjustment.Minimum)
              {
                this.nudDetectionWidthAdjustment.Value = this.nudDetectionWidthAdjustment.Minimum;
              }
              else
              {
                this.nudDetectionWidthAdjustment.Value = (decimal)dblValue;
              }
              label60.Text = "(39-196 inch)";
            }
            else
            {
              this.nudDetectionWidthAdjustment.DecimalPlaces = 0;
              this.nudDetectionWidthAdjustment.Increment = Decimal.One;
              this.nudDetectionWidthAdjustment.Minimum = new decimal(100);
              this.nudDetectionWidthAdjustment.Maximum = new decimal(500);
              double dblValue = Math.Round(double.Parse(value) / 10, 0);
              if (dblValue > (double)this.nudDetectionWidthAdjustment.Maximum)
              {
                this.nudDetectionWidthAdjustment.Value = this.nudDetectionWidthAdjustment.Maximum;
              }
              else if (dblValue < (double)this.nudDetectionWidthAdjustment.Minimum)
              {
                this.nudDetectionWidthAdjustment.Value = this.nudDetectionWidthAdjustment.Minimum;
              }
              else
              {
                this.nudDetectionWidthAdjustment.Value = (decimal)dblValue;
              }
              label60.Text = "(100-500 cm)";
            }
          }
          else
          {
            // Millimetres to centimetres, for example "2500" gives 250, rounded and clamped to
            // 100-500 cm.
            this.nudDetectionWidthAdjustment.DecimalPlaces = 0;
            this.nudDetectionWidthAdjustment.Increment = Decimal.One;
            this.nudDetectionWidthAdjustment.Minimum = new decimal(100);
            this.nudDetectionWidthAdjustment.Maximum = new decimal(500);
            // Rounding and clamping happen in decimal before a single assignment, so the Value
            // setter never sees an out-of-range number. "20000" becomes 500 and "500" becomes 100.
            // "2505" gives 250, because Math.Round on a decimal rounds halves to even.
            this.nudDetectionWidthAdjustment.Value = Math.Min(Math.Max(Math.Round(decimal.Parse(value) / 10, 0), this.nudDetectionWidthAdjustment.Minimum), this.nudDetectionWidthAdjustment.Maximum);
            label60.Text = "(100-500 cm)";
          }
        }
        catch
        {
          this.nudDetectionWidthAdjustment.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Alert H4 CycleTime
    /// </summary>
    protected string AlertH4CycleTime
    {
      get
      {
        // Backed by nudH2DetectionTime; the value is returned as text in the current culture.
        return this.nudH2DetectionTime.Value.ToString();
      }
      set
      {
        // The value is written before the alert type is checked, so it stays even when the control
        // ends up disabled. If decimal.Parse or the range check fails, nothing is written. Only
        // HumanLoitering enables the control, and Across, ApproachGreat, HumanFence and
        // ApproachSmall disable it. An unrecognised type leaves Enabled as it was, and a null
        // AlertType lands in the catch, which disables it.
        try
        {
          this.nudH2DetectionTime.Value = decimal.Parse(value);

          int intAlertType = int.Parse(this.AlertType);
          if (intAlertType == (int)AlertTypes.Across
              || intAlertType == (int)AlertTypes.ApproachGreat
              || intAlertType == (int)AlertTypes.HumanFence
              || intAlertType == (int)AlertTypes.ApproachSmall)
          {
            this.nudH2DetectionTime.Enabled = false;
          }
          else if (intAlertType == (int)AlertTypes.HumanLoitering)
          {
            this.nudH2DetectionTime.Enabled = true;
          }
        }
        catch
        {
          this.nudH2DetectionTime.Enabled = false;
        }
      }
    }

  }
}
