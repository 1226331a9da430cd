/*
 * Binds the laser detector's settings, which are passed around as numeric strings, to the radio
 * buttons and NumericUpDown controls of this settings form. Getters read the controls and return
 * one of three things: an enum code formatted with ToString("d"), a control's value, or a distance
 * converted to millimetres. They return null when no matching option is checked or when the
 * current alert type does not use the setting. Setters parse the string and, for distances, set
 * the control's range, decimals and unit label from the current Unit before clamping the value;
 * many also enable or disable dependent controls. Several accessors parse AlertType, and
 * ObjectAlertTime also parses StateSettingSituation, so both must hold numeric text before those
 * accessors are used. Most value setters catch failures by disabling their control, while the
 * choice setters let parse exceptions reach the caller.
 */
using System;
using System.Windows.Forms;
using Alvaro.Utils.Converter;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060LSettingForm : Form
    {
        #region 获取和设置参数

        /// <summary>
        /// Maps the auto area adjustment radio pair to a code, but only when AlertType parses to 2.
        /// For other alert types the getter returns null and the setter changes nothing;
        /// SearchHIntervalEnable handles the same radio pair for types 1, 3 and 4. Neither accessor
        /// catches exceptions, so non-numeric AlertType or value text throws to the caller.
        /// </summary>
        protected string Auto
        {
            get
            {
                int alertType = int.Parse(this.AlertType);

                if (alertType == 2)
                {
                    if (rdbAutoAreaAdjustmentEnable.Checked)
                    {
                        // ToString("d") gives the enum's underlying integer as decimal text, the
                        // format every choice getter in this file returns.
                        return Autos.Enable.ToString("d");
                    }
                    else
                    {
                        return Autos.DisEnable.ToString("d");
                    }
                }
                else
                {
                    return null;
                }
            }
            set
            {
                int auto = int.Parse(value);
                int alertType = int.Parse(this.AlertType);

                if (alertType == 2)
                {
                    // Only 0 and 1 are recognised; any other number leaves both buttons as they
                    // were. Both buttons are set explicitly rather than relying on radio grouping
                    // to clear the other one.
                    if (auto == 0)
                    {
                        rdbAutoAreaAdjustmentEnable.Checked = false;
                        rdbAutoAreaAdjustmentDisable.Checked = true;
                    }
                    else if (auto == 1)
                    {
                        rdbAutoAreaAdjustmentEnable.Checked = true;
                        rdbAutoAreaAdjustmentDisable.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// Has no setter, and the getter ignores every control, always reporting the Stop code.
        /// </summary>
        protected string Mode
        {
            get
            {
                return EasyModes.Stop.ToString("d");
            }
        }

        /// <summary>
        /// Detection area width, passed in millimetres while the control shows metres or feet
        /// depending on Unit. The getter converts using whatever Unit is at the time of the call,
        /// so Unit must match the one the setter used to configure the control, or the number is
        /// read in the wrong unit.
        /// </summary>
        protected string DetectionRangeA
        {
            get
            {
                if (Unit == (int)Units.FEET)
                {
                    // The range ends return fixed millimetre values instead of being converted, so
                    // the 98.4 ft maximum reports exactly 30000 and the minimum exactly 0,
                    // whatever the conversion of those feet values would give.
                    if (nudAreaDistanceWidth.Value == nudAreaDistanceWidth.Maximum)
                    {
                        return 30000.ToString();
                    }
                    else if (nudAreaDistanceWidth.Value == nudAreaDistanceWidth.Minimum)
                    {
                        return 0.ToString();
                    }
                    else
                    {
                        // Between the ends, feet are converted to metres, scaled to millimetres
                        // and truncated toward zero by the int cast.
                        return ((int)(UnitConverter.FeetToMeter((double)nudAreaDistanceWidth.Value) * 1000)).ToString();
                    }
                }
                else
                {
                    // Metres times 1000; for example, 12.5 returns 12500.
                    return ((double)nudAreaDistanceWidth.Value * 1000).ToString();
                }
            }
            set
            {
                // Any failure, from unparsable text to a Value outside the control's range, ends
                // in the catch. The catch disables the control and skips the repaint below, and
                // any range settings already applied stay in place.
                try
                {
                    if (Unit == (int)Units.FEET)
                    {
                        // This first pass rounds to whole feet and clamps against the range the
                        // control has before the reset below, so it cannot throw for being out of
                        // range. The second pass after the reset decides the value that remains.
                        double valueFeet = Math.Round(UnitConverter.MeterToFeet(double.Parse(value) / 1000), 0);//英制最大30.0m
                        if (valueFeet > (double)nudAreaDistanceWidth.Maximum)
                        {
                            nudAreaDistanceWidth.Value = nudAreaDistanceWidth.Maximum;
                        }
                        else if (valueFeet < (double)nudAreaDistanceWidth.Minimum)
                        {
                            nudAreaDistanceWidth.Value = nudAreaDistanceWidth.Minimum;
                        }
                        else
                        {
                            nudAreaDistanceWidth.Value = (int)valueFeet;
                        }

                        // Sets the feet range to 0–98.4 with one decimal, and the label shows the
                        // same bounds.
                        nudAreaDistanceWidth.DecimalPlaces = 1;
                        nudAreaDistanceWidth.Increment = 1;
                        nudAreaDistanceWidth.Minimum = 0;
                        nudAreaDistanceWidth.Maximum = (decimal)98.4;
                        lblAreaDistanceWidthUnit.Text = "(0-98.4 ft.)";

                        // Rounds to one decimal and clamps against the 0–98.4 range just set. A
                        // value whose feet equivalent exceeds 98.4 becomes the maximum, and a
                        // negative one becomes 0.
                        valueFeet = Math.Round(UnitConverter.MeterToFeet(double.Parse(value) / 1000), 1);//英制最大30.0m
                        if (valueFeet > (double)nudAreaDistanceWidth.Maximum)
                        {
                            nudAreaDistanceWidth.Value = nudAreaDistanceWidth.Maximum;
                        }
                        else if (valueFeet < (double)nudAreaDistanceWidth.Minimum)
                        {
                            nudAreaDistanceWidth.Value = nudAreaDistanceWidth.Minimum;
                        }
                        else
                        {
                            nudAreaDistanceWidth.Value = (decimal)valueFeet;
                        }
                    }
                    else
                    {
                        // The range is set before clamping, so the clamp compares against 0–30 m
                        // rather than whatever bounds the control held before.
                        nudAreaDistanceWidth.DecimalPlaces = 1;
                        nudAreaDistanceWidth.Increment = 1;
                        nudAreaDistanceWidth.Minimum = 0;
                        nudAreaDistanceWidth.Maximum = 30; //公制最大30.0m
                        // Input is millimetres. "12500" is shown as 12.5, "45000" becomes 45.0 and
                        // is clamped to 30, and "-5" is clamped to 0.
                        double dblValueMeter = double.Parse(value) / 1000;
                        if (dblValueMeter > (double)nudAreaDistanceWidth.Maximum)
                        {
                            nudAreaDistanceWidth.Value = nudAreaDistanceWidth.Maximum;
                        }
                        else if (dblValueMeter < (double)nudAreaDistanceWidth.Minimum)
                        {
                            nudAreaDistanceWidth.Value = nudAreaDistanceWidth.Minimum;
                        }
                        else
                        {
                            nudAreaDistanceWidth.Value = (decimal)dblValueMeter;
                        }
                        lblAreaDistanceWidthUnit.Text = "(0-30 m)";
                    }
                    // Asks lblView to repaint so whatever it draws from these values is refreshed;
                    // this runs only when no exception occurred.
                    this.lblView.Invalidate();
                }
                catch
                {
                    nudAreaDistanceWidth.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Height counterpart of DetectionRangeA on nudAreaDistanceHeight, with the same millimetre
        /// exchange, fixed end values in feet, clamping and failure handling.
        /// </summary>
        protected string DetectionRangeB
        {
            get
            {
                if (Unit == (int)Units.FEET)
                {
                    if (nudAreaDistanceHeight.Value == nudAreaDistanceHeight.Maximum)
                    {
                        return 30000.ToString();
                    }
                    else if (nudAreaDistanceHeight.Value == nudAreaDistanceHeight.Minimum)
                    {
                        return 0.ToString();
                    }
                    else
                    {
                        return ((int)(UnitConverter.FeetToMeter((double)nudAreaDistanceHeight.Value) * 1000)).ToString();
                    }
                }
                else
                {
                    // The int cast truncates, so the result has no fractional digits; for example,
                    // 12.5 m returns "12500".
                    return ((int)((double)nudAreaDistanceHeight.Value * 1000)).ToString();
                }
            }
            set
            {
                try
                {
                    if (Unit == (int)Units.FEET)
                    {
                        // The feet range is set before the single rounded, clamped assignment, so
                        // the clamp uses the 0–98.4 bounds.
                        nudAreaDistanceHeight.DecimalPlaces = 1;
                        nudAreaDistanceHeight.Increment = 1;
                        nudAreaDistanceHeight.Minimum = 0;
                        nudAreaDistanceHeight.Maximum = (decimal)98.4;
                        lblAreaDistanceHeightUnit.Text = "(0-98.4 ft.)";
                        double valueFeet = Math.Round(UnitConverter.MeterToFeet(double.Parse(value) / 1000), 1);//英制最大30.0m
                        if (valueFeet > (double)nudAreaDistanceHeight.Maximum)
                        {
                            nudAreaDistanceHeight.Value = nudAreaDistanceHeight.Maximum;
                        }
                        else if (valueFeet < (double)nudAreaDistanceHeight.Minimum)
                        {
                            nudAreaDistanceHeight.Value = nudAreaDistanceHeight.Minimum;
                        }
                        else
                        {
                            nudAreaDistanceHeight.Value = (decimal)valueFeet;
                        }
                    }
                    else
                    {
                        nudAreaDistanceHeight.DecimalPlaces = 1;
                        nudAreaDistanceHeight.Increment = 1;
                        nudAreaDistanceHeight.Minimum = 0;
                        nudAreaDistanceHeight.Maximum = 30; //公制最大30.0m
                        double dblValueMeter = double.Parse(value) / 1000;
                        if (dblValueMeter > (double)nudAreaDistanceHeight.Maximum)
                        {
                            nudAreaDistanceHeight.Value = nudAreaDistanceHeight.Maximum;
                        }
                        else if (dblValueMeter < (double)nudAreaDistanceHeight.Minimum)
                        {
                            nudAreaDistanceHeight.Value = nudAreaDistanceHeight.Minimum;
                        }
                        else
                        {
                            nudAreaDistanceHeight.Value = (decimal)dblValueMeter;
                        }
                        lblAreaDistanceHeightUnit.Text = "(0-30 m)";
                    }
                    this.lblView.Invalidate();
                }
                catch
                {
                    nudAreaDistanceHeight.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Area offset, passed in millimetres; the control shows inches when Unit is FEET and whole
        /// millimetres otherwise.
        /// </summary>
        protected string Offset
        {
            get
            {
                if (Unit == (int)Units.FEET)
                {
                    if (nudAreaOffset.Value == nudAreaOffset.Maximum)
                    {
                        // The 39-inch maximum reports exactly 1000 mm, matching the metric
                        // maximum. Other inch values are converted to millimetres and truncated,
                        // and the minimum has no special case.
                        return 1000.ToString();
                    }
                    else
                    {
                        return ((int)UnitConverter.InchToMiriMeter((double)nudAreaOffset.Value)).ToString();
                    }
                }
                else
                {
                    // In metric the value is already millimetres; the cast drops any fraction.
                    return ((int)nudAreaOffset.Value).ToString();
                }
            }
            set
            {
                try
                {
                    if (Unit == (int)Units.FEET)
                    {
                        // Sets the inch range to 0–39 with one decimal; the value that stays is
                        // the rounded, clamped one assigned at the end of this branch.
                        nudAreaOffset.DecimalPlaces = 1;
                        nudAreaOffset.Increment = 1;
                        nudAreaOffset.Minimum = 0;
                        nudAreaOffset.Maximum = 39;
                        nudAreaOffset.Value = (int)UnitConverter.MiriMeterToInch(double.Parse(value));
                        lblAreaOffsetUnit.Text = "(0-39 inch)";
                        double valueInch = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
                        if (valueInch > (double)nudAreaOffset.Maximum)
                        {
                            nudAreaOffset.Value = nudAreaOffset.Maximum;

                        }
                        else if (valueInch < (double)nudAreaOffset.Minimum)
                        {
                            nudAreaOffset.Value = nudAreaOffset.Minimum;
                        }
                        else
                        {
                            nudAreaOffset.Value = (decimal)valueInch;
                        }
                    }
                    else
                    {
                        // Metric uses whole millimetres in steps of 10 over 0–1000. int.Parse
                        // rejects fractional text such as "12.5", which goes to the catch and
                        // disables the control.
                        nudAreaOffset.DecimalPlaces = 0;
                        nudAreaOffset.Increment = 10;
                        nudAreaOffset.Minimum = 0;
                        nudAreaOffset.Maximum = 1000;
                        int intValueMM = int.Parse(value);
                        // For example, "1500" is clamped to 1000, "-20" to 0, and "350" is kept.
                        if (intValueMM > nudAreaOffset.Maximum)
                        {
                            nudAreaOffset.Value = nudAreaOffset.Maximum;
                        }
                        else if (intValueMM < nudAreaOffset.Minimum)
                        {
                            nudAreaOffset.Value = nudAreaOffset.Minimum;
                        }
                        else
                        {
                            nudAreaOffset.Value = intValueMM;
                        }
                        lblAreaOffsetUnit.Text = "(0-1000 mm)";
                    }
                }
                catch
                {
                    nudAreaOffset.Enabled = false;
                }

            }
        }

        /// <summary>
        /// The getter returns the code of whichever of the three radio buttons is checked, or null
        /// if none is.
        /// </summary>
        protected string EnvironmentalResistance
        {
            get
            {
                if (rdbEnvDisable.Checked)
                {
                    return EnvironmentalResistances.Disable.ToString("d");
                }
                else if (rdbEnvEnable.Checked)
                {
                    return EnvironmentalResistances.Enable.ToString("d");
                }
                else if (rdbEnvEnhanced.Checked)
                {
                    return EnvironmentalResistances.Enhanced.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Both AlertType and value are parsed outside any try, so non-numeric text throws
                // to the caller.
                int alertType = int.Parse(AlertType);
                int situation = int.Parse(value);

                // Alert type 2 and alert types 1, 3 and 4 use the same mapping: codes 0, 3, 4, 5
                // and 8 select Disable, 1 and 6 select Enable, and 2 and 7 select Enhanced. Any
                // other alert type, such as 0, or any other code leaves the radio buttons
                // unchanged, so the getter then returns the previous choice.
                switch (alertType)
                {
                    case 2:
                        // For example, code 6 checks rdbEnvEnable, so the value read back is the
                        // Enable code whatever situation code was written.
                        if (situation == 4 || situation == 8 || situation == 5)
                        {
                            rdbEnvDisable.Checked = true;
                        }
                        else if (situation == 0)
                        {
                            rdbEnvDisable.Checked = true;
                        }
                        else if (situation == 1)
                        {
                            rdbEnvEnable.Checked = true;
                        }
                        else if (situation == 2)
                        {
                            rdbEnvEnhanced.Checked = true;
                        }
                        else if (situation == 3)
                        {
                            rdbEnvDisable.Checked = true;
                        }
                        else if (situation == 6)
                        {
                            rdbEnvEnable.Checked = true;
                        }
                        else if (situation == 7)
                        {
                            rdbEnvEnhanced.Checked = true;
                        }


                        break;
                    case 1:
                    case 4:
                    case 3:
                        // Same mapping as the alert type 2 branch; a change in one branch has to
                        // be repeated in the other to keep them alike.
                        if (situation == 4 || situation == 8 || situation == 5)
                        {
                            rdbEnvDisable.Checked = true;
                        }
                        else if (situation == 0)
                        {
                            rdbEnvDisable.Checked = true;
                        }
                        else if (situation == 1)
                        {
                            rdbEnvEnable.Checked = true;
                        }
                        else if (situation == 2)
                        {
                            rdbEnvEnhanced.Checked = true;
                        }
                        else if (situation == 3)
                        {
                            rdbEnvDisable.Checked = true;
                        }
                        else if (situation == 6)
                        {
                            rdbEnvEnable.Checked = true;
                        }
                        else if (situation == 7)
                        {
                            rdbEnvEnhanced.Checked = true;
                        }
                        break;
                }


            }
        }
        /// <summary>
        /// Enable flag for the mask state; the getter returns null when neither radio is checked.
        /// </summary>
        protected string StateMaskEnable
        {
            get
            {
                if (rdbStateMaskEnable.Checked)
                {
                    return EnableDisable.Enable.ToString("d");
                }
                else if (rdbStateMaskDisable.Checked)
                {
                    return EnableDisable.Disable.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Only 1 and 0 have an effect. 1 checks Enable and enables the time, rate and
                // three sensitivity controls; 0 checks Disable and disables them. Other numbers
                // change nothing, and non-numeric text throws because there is no catch.
                switch (int.Parse(value))
                {
                    case 1:
                        rdbStateMaskEnable.Checked = true;
                        nudStateMaskTime.Enabled = true;
                        nudStateMaskRate.Enabled = true;
                        rdbStateMaskSensL.Enabled = true;
                        rdbStateMaskSensM.Enabled = true;
                        rdbStateMaskSensH.Enabled = true;
                        break;
                    case 0:
                        rdbStateMaskDisable.Checked = true;
                        nudStateMaskTime.Enabled = false;
                        nudStateMaskRate.Enabled = false;
                        rdbStateMaskSensL.Enabled = false;
                        rdbStateMaskSensM.Enabled = false;
                        rdbStateMaskSensH.Enabled = false;
                        break;
                }

            }
        }
        protected string StateMaskTime
        {
            // The value passes through as the control's decimal text. Parameterless
            // decimal.ToString and decimal.Parse both use the current culture, so the string
            // format follows the machine's settings.
            get { return nudStateMaskTime.Value.ToString(); }
            set
            {
                try
                {
                    // Non-numeric text, or a number outside the control's Minimum–Maximum, throws,
                    // and the catch disables the control instead of clamping.
                    nudStateMaskTime.Value = decimal.Parse(value);
                }
                catch
                {
                    nudStateMaskTime.Enabled = false;
                }
            }
        }
        protected string StateMaskRate
        {
            get { return nudStateMaskRate.Value.ToString(); }
            set
            {
                // Failures here are swallowed without disabling the control, so it keeps its
                // previous value and stays enabled.
                try
                {
                    nudStateMaskRate.Value = decimal.Parse(value);
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Returns the code of the checked sensitivity radio button, or null when none is checked.
        /// </summary>
        protected string StateMaskSens
        {
            get
            {
                if (rdbStateMaskSensL.Checked)
                {
                    return MaskSensitivities.Mask_Low.ToString("d"); ;
                }
                else if (rdbStateMaskSensM.Checked)
                {
                    return MaskSensitivities.Mask_Middle.ToString("d");
                }
                else if (rdbStateMaskSensH.Checked)
                {
                    return MaskSensitivities.Mask_High.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Matching is by string against each enum's numeric text, so only the exact digits
                // match. Anything else, including null, leaves the sensitivity radios as they
                // were.
                if (value == MaskSensitivities.Mask_Low.ToString("d"))
                {
                    rdbStateMaskSensL.Checked = true;
                }
                else if (value == MaskSensitivities.Mask_Middle.ToString("d"))
                {
                    rdbStateMaskSensM.Checked = true;
                }
                else if (value == MaskSensitivities.Mask_High.ToString("d"))
                {
                    rdbStateMaskSensH.Checked = true;
                }
            }
        }
        /// <summary>
        /// Same pattern as StateMaskEnable for the area change state; the choice toggles its time
        /// and rate controls.
        /// </summary>
        protected string StateAreaChangeEnable
        {
            get
            {
                if (rdbStateAreaChangeEnable.Checked)
                {
                    return EnableDisable.Enable.ToString("d");
                }
                else if (rdbStateAreaChangeDisable.Checked)
                {
                    return EnableDisable.Disable.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Codes other than 0 and 1 do nothing, and non-numeric text throws.
                switch (int.Parse(value))
                {
                    case 1:
                        rdbStateAreaChangeEnable.Checked = true;
                        nudStateAreaChangeTime.Enabled = true;
                        nudStateAreaChangeRate.Enabled = true;
                        break;
                    case 0:
                        rdbStateAreaChangeDisable.Checked = true;
                        nudStateAreaChangeTime.Enabled = false;
                        nudStateAreaChangeRate.Enabled = false;
                        break;
                }

            }
        }
        protected string StateAreaChangeTime
        {
            get { return nudStateAreaChangeTime.Value.ToString(); }
            set
            {
                try
                {
                    // Parse or range failure disables the time control, while the rate setter
                    // below swallows failure and leaves its control as it was.
                    nudStateAreaChangeTime.Value = decimal.Parse(value);
                }
                catch
                {
                    nudStateAreaChangeTime.Enabled = false;
                }
            }
        }
        protected string StateAreaChangeRate
        {
            get { return nudStateAreaChangeRate.Value.ToString(); }
            set
            {
                try
                {
                    nudStateAreaChangeRate.Value = decimal.Parse(value);
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Same enable pattern for the dirt state; the choice ties nudStateDirtDetectTime and
        /// nudStateDirtRate to it.
        /// </summary>
        protected string StateDirtEnable
        {
            get
            {
                if (rdbStateDirtEnable.Checked)
                {
                    return EnableDisable.Enable.ToString("d");
                }
                else if (rdbStateDirtDisable.Checked)
                {
                    return EnableDisable.Disable.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            set
            {
                switch (int.Parse(value))
                {
                    case 1:
                        rdbStateDirtEnable.Checked = true;
                        nudStateDirtDetectTime.Enabled = true;
                        nudStateDirtRate.Enabled = true;
                        break;
                    case 0:
                        rdbStateDirtDisable.Checked = true;
                        nudStateDirtDetectTime.Enabled = false;
                        nudStateDirtRate.Enabled = false;
                        break;
                }

            }
        }
        protected string StateDirtDetectTime
        {
            get { return nudStateDirtDetectTime.Value.ToString(); }
            set
            {
                try
                {
                    // Parse or range failure disables the detect time control; the rate setter
                    // below ignores failure instead.
                    nudStateDirtDetectTime.Value = decimal.Parse(value);
                }
                catch
                {
                    nudStateDirtDetectTime.Enabled = false;
                }
            }
        }
        protected string StateDirtRate
        {
            get { return nudStateDirtRate.Value.ToString(); }
            set
            {
                try
                {
                    nudStateDirtRate.Value = decimal.Parse(value);
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Enable flag for the DQ output state; only the off-delay control depends on it.
        /// </summary>
        protected string StateDqOutputEnable
        {
            get
            {
                if (rdbStateDQEnable.Checked)
                {
                    return EnableDisable.Enable.ToString("d");
                }
                else if (rdbStateDQDisable.Checked)
                {
                    return EnableDisable.Disable.ToString("d");
                }
                else
                {
                    return null;
                }
            }
            set
            {
                switch (int.Parse(value))
                {
                    case 1:
                        rdbStateDQEnable.Checked = true;
                        nudStateDQOffDelayTime.Enabled = true;
                        break;
                    case 0:
                        rdbStateDQDisable.Checked = true;
                        nudStateDQOffDelayTime.Enabled = false;
                        break;
                }
            }
        }
        protected string StateDqOutputOffDelayTime
        {
            get { return nudStateDQOffDelayTime.Value.ToString(); }
            set
            {
                try
                {
                    // On parse or range failure the off-delay control is disabled, regardless of
                    // the enable choice.
                    nudStateDQOffDelayTime.Value = decimal.Parse(value);
                }
                catch
                {
                    nudStateDQOffDelayTime.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Alarm duration, where "0" stands for the continuous option and any other number is the
        /// preset duration.
        /// </summary>
        protected string ObjectAlertTime
        {
            get
            {
                // AlertType is parsed outside any try, so non-numeric text throws to the caller.
                int alertType = int.Parse(AlertType);

                // Only alert type 1 reads the controls. Continuous gives "0", preset gives
                // nudAlarmDuration's value, and if neither radio is checked execution falls
                // through to null. Types 2, 3 and 4 always report "0", and any other type, such as
                // 0, gives null.
                if (alertType == 1)
                {
                    if (rdbAlarmDurationContinue.Checked)
                    {
                        return "0";
                    }
                    else if (rdbAlarmDurationPreset.Checked)
                    {
                        return nudAlarmDuration.Value.ToString();
                    }
                }
                else if (alertType == 3)
                {
                    return "0";
                }
                else if (alertType == 4)
                {
                    return "0";
                }
                else if (alertType == 2)
                {
                    return "0";
                }
                return null;
            }
            set
            {
                try
                {
                    // StateSettingSituation codes 3, 5, 6, 7 and 8 lock the three duration
                    // controls; otherwise they are usable only for alert types 0 and 1. Both
                    // parses sit inside the try, so bad text ends in the catch.
                    int stateSet = int.Parse(StateSettingSituation);
                    if (stateSet == 3 || stateSet == 6 || stateSet == 7 || stateSet == 5 || stateSet == 8)
                    {
                        rdbAlarmDurationContinue.Enabled = false;
                        rdbAlarmDurationPreset.Enabled = false;
                        nudAlarmDuration.Enabled = false;
                    }
                    else
                    {
                        int alertType = int.Parse(AlertType);
                        if (alertType == 0 || alertType == 1)
                        {
                            rdbAlarmDurationContinue.Enabled = true;
                            rdbAlarmDurationPreset.Enabled = true;
                            nudAlarmDuration.Enabled = true;
                        }
                        else
                        {
                            rdbAlarmDurationContinue.Enabled = false;
                            rdbAlarmDurationPreset.Enabled = false;
                            nudAlarmDuration.Enabled = false;
                        }
                    }
                    // This choice runs after the enabling above and sets nudAlarmDuration.Enabled
                    // again: "0" disables it and any other value enables it. For example,
                    // situation 6 with value "5" first disables all three controls, then checks
                    // preset, sets the duration to 5 and enables nudAlarmDuration.
                    if (value == 0.ToString())
                    {
                        rdbAlarmDurationContinue.Checked = true;
                        nudAlarmDuration.Enabled = false;
                    }
                    else
                    {
                        rdbAlarmDurationPreset.Checked = true;
                        // Non-numeric text, or a number outside the control's range, throws here
                        // after the preset radio is already checked, and the catch disables all
                        // three controls.
                        nudAlarmDuration.Value = decimal.Parse(value);
                        nudAlarmDuration.Enabled = true;
                    }
                }
                catch
                {
                    rdbAlarmDurationContinue.Enabled = false;
                    rdbAlarmDurationPreset.Enabled = false;
                    nudAlarmDuration.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Backed by nudH2DetectionTime; the getter returns its value for every alert type.
        /// </summary>
        protected string AlertH4CycleTime
        {
            get { return nudH2DetectionTime.Value.ToString(); }
            set
            {
                try
                {
                    // The value is assigned before the alert type is checked, so it is kept even
                    // when the control ends up disabled. Only alert type 4 enables editing, types
                    // 0 to 3 disable it, and other types leave Enabled as it was.
                    nudH2DetectionTime.Value = decimal.Parse(value);
                    int alertType = int.Parse(AlertType);
                    if (alertType == 0 || alertType == 1 || alertType == 3 || alertType == 2)
                    {
                        nudH2DetectionTime.Enabled = false;
                    }
                    else if (alertType == 4)
                    {
                        nudH2DetectionTime.Enabled = true;
                    }
                }
                catch
                {
                    nudH2DetectionTime.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Non-detection area adjustment, passed in millimetres; the control shows inches for FEET
        /// and centimetres otherwise.
        /// </summary>
        protected string DetectVLine
        {
            get
            {
                if (Unit == (int)Units.FEET)
                {
                    if (nudNonDetectionAreaAdjustment.Value == nudNonDetectionAreaAdjustment.Maximum)
                    {
                        // The 118-inch maximum reports exactly 3000 mm, the same as the 300 cm
                        // metric maximum; other inch values are converted and truncated.
                        return 3000.ToString();
                    }
                    else
                    {
                        return ((int)UnitConverter.InchToMiriMeter((double)nudNonDetectionAreaAdjustment.Value)).ToString();
                    }
                }
                else
                {
                    // Centimetres times 10 give millimetres, truncated; for example, 150.0 returns
                    // "1500".
                    return ((int)((double)nudNonDetectionAreaAdjustment.Value * 10)).ToString();
                }
            }
            set
            {
                try
                {
                    if (Unit == (int)Units.FEET)
                    {
                        nudNonDetectionAreaAdjustment.DecimalPlaces = 1;
                        nudNonDetectionAreaAdjustment.Increment = 1;
                        nudNonDetectionAreaAdjustment.Minimum = 0;
                        nudNonDetectionAreaAdjustment.Maximum = 118;
                        // Only the upper bound is clamped, here and in the metric branch. A
                        // negative input makes the Value setter throw, and the catch disables the
                        // control.
                        double valueInch = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
                        if (valueInch > (double)nudNonDetectionAreaAdjustment.Maximum)
                        {
                            nudNonDetectionAreaAdjustment.Value = nudNonDetectionAreaAdjustment.Maximum;
                        }
                        else
                        {
                            nudNonDetectionAreaAdjustment.Value = (decimal)valueInch;
                        }
                        label41.Text = "(0-118 inch.)";
                    }
                    else
                    {
                        nudNonDetectionAreaAdjustment.DecimalPlaces = 1;
                        nudNonDetectionAreaAdjustment.Increment = 1;
                        nudNonDetectionAreaAdjustment.Minimum = 0;
                        nudNonDetectionAreaAdjustment.Maximum = 300;
                        // Metric input in millimetres is shown as centimetres: "1500" becomes 150,
                        // and "4000" becomes 400, which exceeds 300 and is clamped to 300.
                        if (double.Parse(value) / 10 > (double)nudNonDetectionAreaAdjustment.Maximum)
                        {
                            nudNonDetectionAreaAdjustment.Value = nudNonDetectionAreaAdjustment.Maximum;
                        }
                        else
                        {
                            nudNonDetectionAreaAdjustment.Value = decimal.Parse(value) / 10;
                        }
                        label41.Text = "(0-300 cm)";
                    }
                }
                catch
                {
                    nudNonDetectionAreaAdjustment.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Inert accessors: the getter always returns null and the setter ignores its value.
        /// DetectMaskFileSelect below behaves the same way.
        /// </summary>
        protected string DetectMaskEnable
        {
            get { return null; }
            set { }
        }
        protected string DetectMaskFileSelect
        {
            get { return null; }
            set { }
        }
        /// <summary>
        /// Shares the auto area adjustment radio pair with Auto. The getter reports the pair only
        /// for alert types 1, 3 and 4, and returns null otherwise or when neither radio is checked.
        /// </summary>
        protected string SearchHIntervalEnable
        {
            get
            {
                int alertType = int.Parse(AlertType);

                switch (alertType)
                {
                    case 1:
                    case 3:
                    case 4:
                        if (rdbAutoAreaAdjustmentEnable.Checked)
                        {
                            return EnableDisable.Enable.ToString("d");
                        }
                        else if (rdbAutoAreaAdjustmentDisable.Checked)
                        {
                            return EnableDisable.Disable.ToString("d");
                        }
                        break;
                }

                return null;
            }
            set
            {
                // The setter applies for every alert type and checks only the chosen button;
                // unlike Auto's setter, it does not set the other button explicitly. Other codes
                // do nothing, and non-numeric text throws.
                switch (int.Parse(value))
                {
                    case 1:
                        rdbAutoAreaAdjustmentEnable.Checked = true;
                        break;
                    case 0:
                        rdbAutoAreaAdjustmentDisable.Checked = true;
                        break;
                }

            }
        }
        /// <summary>
        /// Height limit for the auto adjustment, passed in millimetres, with inches or centimetres
        /// shown in the control.
        /// </summary>
        protected string SearchVHeightLimit
        {
            get
            {
                // When _versionInfo.IsVersion8OrHigher is false, the getter returns "1000" without
                // reading the control or Unit. The setter has no such check and still configures
                // the control.
                if (!_versionInfo.IsVersion8OrHigher)
                {
                    return 1000.ToString();
                }
                if (Unit == (int)Units.FEET)
                {
                    if (nudAutoAdjustmentHeight.Value == nudAutoAdjustmentHeight.Maximum)
                    {
                        // The 118-inch maximum reports exactly 3000 mm; other inch values are
                        // converted and truncated.
                        return 3000.ToString();
                    }
                    else
                    {
                        return ((int)UnitConverter.InchToMiriMeter((double)nudAutoAdjustmentHeight.Value)).ToString();
                    }
                }
                else
                {
                    return ((int)((double)nudAutoAdjustmentHeight.Value * 10)).ToString();
                }
            }
            set
            {
                try
                {
                    // Uses the same ranges, labels and upper-only clamping as DetectVLine: 0–118
                    // inches or 0–300 cm, with input in millimetres.
                    if (Unit == (int)Units.FEET)
                    {
                        nudAutoAdjustmentHeight.DecimalPlaces = 1;
                        nudAutoAdjustmentHeight.Increment = 1;
                        nudAutoAdjustmentHeight.Minimum = 0;
                        nudAutoAdjustmentHeight.Maximum = 118;
                        double valueInch = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
                        if (valueInch > (double)nudAutoAdjustmentHeight.Maximum)
                        {
                            nudAutoAdjustmentHeight.Value = nudAutoAdjustmentHeight.Maximum;
                        }
                        else
                        {
                            nudAutoAdjustmentHeight.Value = (decimal)valueInch;
                        }
                        lblAutoAdjustingHeightUnit.Text = "(0-118 inch.)";
                    }
                    else
                    {
                        nudAutoAdjustmentHeight.DecimalPlaces = 1;
                        nudAutoAdjustmentHeight.Increment = 1;
                        nudAutoAdjustmentHeight.Minimum = 0;
                        nudAutoAdjustmentHeight.Maximum = 300;
                        double dblValue = double.Parse(value) / 10;
                        if (dblValue > (double)nudAutoAdjustmentHeight.Maximum)
                        {
                            nudAutoAdjustmentHeight.Value = nudAutoAdjustmentHeight.Maximum;
                        }
                        else
                        {
                            nudAutoAdjustmentHeight.Value = (decimal)dblValue;
                        }
                        lblAutoAdjustingHeightUnit.Text = "(0-300 cm)";
                    }
                }
                catch
                {
                    nudAutoAdjustmentHeight.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Adaptive detection radius, passed in millimetres. The getter returns a value only for
        /// alert types 1, 3 and 4 and null otherwise, while the setter runs for every type.
        /// </summary>
        protected string SearchHRadiusLimit
        {
            get
            {
                if (Unit == (int)Units.FEET)
                {
                    int alertType = int.Parse(AlertType);

                    switch (alertType)
                    {
                        case 1:
                        case 3:
                        case 4:
                            if (nudAdaptiveDetectionArea.Value == nudAdaptiveDetectionArea.Maximum)
                            {
                                // Fixed end values: the 1181-inch maximum reports 30000 mm and the
                                // 4-inch minimum reports 100 mm, matching the metric bounds of
                                // 3000 cm and 10 cm.
                                return 30000.ToString();
                            }
                            else if (nudAdaptiveDetectionArea.Value == nudAdaptiveDetectionArea.Minimum)
                            {
                                return 100.ToString();
                            }
                            else
                            {
                                return ((int)UnitConverter.InchToMiriMeter((double)nudAdaptiveDetectionArea.Value)).ToString();
                            }
                    }
                    return null;
                }
                else
                {
                    int alertType = int.Parse(AlertType);
                    switch (alertType)
                    {
                        case 1:
                        case 3:
                        case 4:
                            // Decimal centimetres times 10, truncated by the cast; for example,
                            // 255.5 returns "2555".
                            return ((int)((nudAdaptiveDetectionArea.Value) * 10)).ToString();
                    }
                    return null;
                }
            }
            set
            {
                try
                {
                    if (Unit == (int)Units.FEET)
                    {
                        // Unlike the two height limits, both bounds are clamped, and the minimum
                        // is above zero: 4 inches here and 10 cm in metric.
                        nudAdaptiveDetectionArea.DecimalPlaces = 1;
                        nudAdaptiveDetectionArea.Increment = 1;
                        nudAdaptiveDetectionArea.Minimum = 4;
                        nudAdaptiveDetectionArea.Maximum = 1181;
                        double valueInch = Math.Round(UnitConverter.MiriMeterToInch(double.Parse(value)), 1);
                        if (valueInch > (double)nudAdaptiveDetectionArea.Maximum)
                        {
                            nudAdaptiveDetectionArea.Value = nudAdaptiveDetectionArea.Maximum;
                        }
                        else if (valueInch < (double)nudAdaptiveDetectionArea.Minimum)
                        {
                            nudAdaptiveDetectionArea.Value = nudAdaptiveDetectionArea.Minimum;
                        }
                        else
                        {
                            nudAdaptiveDetectionArea.Value = (decimal)valueInch;
                        }
                        label54.Text = "(4-1181 inch.)";
                    }
                    else
                    {
                        nudAdaptiveDetectionArea.DecimalPlaces = 1;
                        nudAdaptiveDetectionArea.Increment = 1;
                        nudAdaptiveDetectionArea.Minimum = 10;
                        nudAdaptiveDetectionArea.Maximum = 3000;
                        // For example, "2555" becomes 255.5 cm, "50" becomes 5.0 and is clamped to
                        // 10, and "40000" becomes 4000 and is clamped to 3000.
                        double dblValue = Math.Round(double.Parse(value) / 10, 1);
                        if (dblValue > (double)nudAdaptiveDetectionArea.Maximum)
                        {
                            nudAdaptiveDetectionArea.Value = nudAdaptiveDetectionArea.Maximum;
                        }
                        else if (dblValue < (double)nudAdaptiveDetectionArea.Minimum)
                        {
                            nudAdaptiveDetectionArea.Value = nudAdaptiveDetectionArea.Minimum;
                        }
                        else
                        {
                            nudAdaptiveDetectionArea.Value = (decimal)dblValue;
                        }
                        label54.Text = "(10-3000 cm)";
                    }
                }
                catch
                {
                    nudAdaptiveDetectionArea.Enabled = false;
                }
            }
        }
        #endregion
    }
}
