/*
 * Converts between the text values of the user settings file and the form's controls, with one
 * protected string property per setting. Numeric settings go through SetBox and GetBox, which
 * divide or multiply by a scale (1000 for the distance boxes, 1 otherwise) and clamp to the box's
 * range. Two-way choices go through SetEnable and GetEnable, and three-way ones go through SetSens
 * and GetSens or their own inline checks, comparing against the SEARCHUSR_NAMES enum values. The
 * setters of the enable properties also enable or grey out the controls that depend on them. The
 * setters parse with int.Parse or decimal.Parse, so text that is not a number throws instead of
 * falling back.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Setting values shown by the controls, as text in the form SearchUsrConfFile keeps them:
    /// distances in mm (the boxes show metres), times in s, rates as decimals.
    /// </summary>
    public partial class RLS2020SSettingForm : Form
    {
        /// <summary>Sets a box from text, kept within its range.</summary>
        private static void SetBox(NumericUpDown box, string value, decimal scale)
        {
            // The invariant culture keeps "2.5" readable whatever the machine's locale. With scale
            // 1000, "2500" becomes 2.5; if the box's Maximum were 2, the clamp stores 2, since
            // assigning a Value outside Minimum..Maximum throws ArgumentOutOfRangeException. Null
            // or non-numeric text throws from Parse.
            decimal v = decimal.Parse(value, CultureInfo.InvariantCulture) / scale;
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, v));
        }

        /// <summary>Box value as text; scale 1000 turns metres into mm.</summary>
        private static string GetBox(NumericUpDown box, decimal scale)
        {
            // At scale 1, a box with decimal places keeps its fraction, e.g. 0.5 gives "0.5".
            // Every other case multiplies and then truncates toward zero, e.g. 1.2345 at scale
            // 1000 gives 1234.5, written as "1234".
            return scale == 1 && box.DecimalPlaces > 0 ? box.Value.ToString(CultureInfo.InvariantCulture) : ((int)(box.Value * scale)).ToString();
        }

        /// <summary>"1" when the enable button is checked, "0" when the disable one is.</summary>
        private static string GetEnable(RadioButton enable, RadioButton disable)
        {
            if (enable.Checked) return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE).ToString("d");
            else if (disable.Checked) return ((int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.DISABLE).ToString("d");
            // Null when neither button is checked; no default is substituted.
            return null;
        }

        /// <summary>
        /// Any number other than ENABLE, not only DISABLE, checks the disable button; setting both
        /// buttons explicitly leaves exactly one checked.
        /// </summary>
        private static void SetEnable(RadioButton enable, RadioButton disable, string value)
        {
            enable.Checked = int.Parse(value) == (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE;
            disable.Checked = !enable.Checked;
        }

        /// <summary>Sensitivity buttons: HIGH 0, MIDDLE 1, LOW 2.</summary>
        private static string GetSens(RadioButton high, RadioButton middle, RadioButton low)
        {
            if (high.Checked) return ((int)SEARCHUSR_NAMES.SETTING_SENS.HIGH).ToString("d");
            else if (middle.Checked) return ((int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE).ToString("d");
            else if (low.Checked) return ((int)SEARCHUSR_NAMES.SETTING_SENS.LOW).ToString("d");
            // Null when no level is checked.
            return null;
        }

        private static void SetSens(RadioButton high, RadioButton middle, RadioButton low, string value)
        {
            // A number that matches no level unchecks all three buttons, after which GetSens
            // returns null.
            int sens = int.Parse(value);
            high.Checked = sens == (int)SEARCHUSR_NAMES.SETTING_SENS.HIGH;
            middle.Checked = sens == (int)SEARCHUSR_NAMES.SETTING_SENS.MIDDLE;
            low.Checked = sens == (int)SEARCHUSR_NAMES.SETTING_SENS.LOW;
        }

        protected string SearchBorderSens
        {
            get
            {
                // Unlike GetSens this never returns null. When neither High nor Very high is
                // checked, including the case where all three were unchecked by an unmatched
                // value, NORMAL is returned.
                if (rdbBorderSensHigh.Checked) return ((int)SEARCHUSR_NAMES.SETTING_BORDERSENS.HIGH).ToString("d");
                else if (rdbBorderSensVeryHigh.Checked) return ((int)SEARCHUSR_NAMES.SETTING_BORDERSENS.VERY_HIGH).ToString("d");
                return ((int)SEARCHUSR_NAMES.SETTING_BORDERSENS.NORMAL).ToString("d");
            }
            set
            {
                int sens = int.Parse(value);
                rdbBorderSensNormal.Checked = sens == (int)SEARCHUSR_NAMES.SETTING_BORDERSENS.NORMAL;
                rdbBorderSensHigh.Checked = sens == (int)SEARCHUSR_NAMES.SETTING_BORDERSENS.HIGH;
                rdbBorderSensVeryHigh.Checked = sens == (int)SEARCHUSR_NAMES.SETTING_BORDERSENS.VERY_HIGH;
            }
        }

        protected string SearchBadEnv
        {
            get
            {
                // Falls back to DISABLE in the same way when neither Enable nor Enhanced is
                // checked, so an unmatched value read back becomes DISABLE.
                if (rdbBadEnvEnable.Checked) return ((int)SEARCHUSR_NAMES.SETTING_BADENV.ENABLE).ToString("d");
                else if (rdbBadEnvEnhanced.Checked) return ((int)SEARCHUSR_NAMES.SETTING_BADENV.ENHANCED).ToString("d");
                return ((int)SEARCHUSR_NAMES.SETTING_BADENV.DISABLE).ToString("d");
            }
            set
            {
                int env = int.Parse(value);
                rdbBadEnvDisable.Checked = env == (int)SEARCHUSR_NAMES.SETTING_BADENV.DISABLE;
                rdbBadEnvEnable.Checked = env == (int)SEARCHUSR_NAMES.SETTING_BADENV.ENABLE;
                rdbBadEnvEnhanced.Checked = env == (int)SEARCHUSR_NAMES.SETTING_BADENV.ENHANCED;
            }
        }

        protected string DetectVMobHeight
        {
            // Scale 1: the file value is shown unchanged, unlike the distance boxes that use 1000.
            get { return GetBox(nudDetectVMobHeight, 1); }
            set { SetBox(nudDetectVMobHeight, value, 1); }
        }

        protected string DetectVLine
        {
            // Scale 1000 traced: a file value of "1500" shows as 1.5 and is written back as 1.5 ×
            // 1000 = "1500".
            get { return GetBox(nudDetectVLine, 1000); }
            set { SetBox(nudDetectVLine, value, 1000); }
        }

        protected string AreaAutoRefresh
        {
            get { return chkAreaAutoRefresh.Checked ? "1" : "0"; }
            // The box is checked only for a value equal to ENABLE; any other number unchecks it,
            // and non-numeric text throws.
            set { chkAreaAutoRefresh.Checked = int.Parse(value) == (int)SEARCHUSR_NAMES.SETTING_ENABLEDISABLE.ENABLE; }
        }

        protected string SearchVHeightLimit
        {
            get { return GetBox(nudSearchVHeightLimit, 1000); }
            set { SetBox(nudSearchVHeightLimit, value, 1000); }
        }

        protected string DetectVAnimal
        {
            // Can return null, as GetEnable does when neither button is checked.
            get { return GetEnable(rdbDetectVAnimalEnable, rdbDetectVAnimalDisable); }
            set { SetEnable(rdbDetectVAnimalEnable, rdbDetectVAnimalDisable, value); }
        }

        protected string SearchHRadiusLimit
        {
            get { return GetBox(nudSearchHRadiusLimit, 1000); }
            set { SetBox(nudSearchHRadiusLimit, value, 1000); }
        }

        protected string StateMaskEnable
        {
            get { return GetEnable(rdbStateMaskEnable, rdbStateMaskDisable); }
            set
            {
                SetEnable(rdbStateMaskEnable, rdbStateMaskDisable, value);
                // Only this setter updates the dependent controls, so they reflect the last value
                // set here. Greyed-out boxes still return their values through StateMaskTime and
                // StateMaskRate.
                nudStateMaskTime.Enabled = nudStateMaskRate.Enabled = rdbStateMaskEnable.Checked;
                rdbStateMaskSensL.Enabled = rdbStateMaskSensM.Enabled = rdbStateMaskSensH.Enabled = rdbStateMaskEnable.Checked;
            }
        }

        protected string StateMaskTime
        {
            get { return GetBox(nudStateMaskTime, 1); }
            // At scale 1, a box with decimal places reads back its exact value; a box without them
            // truncates to whole units when read.
            set { SetBox(nudStateMaskTime, value, 1); }
        }

        protected string StateMaskRate
        {
            get { return GetBox(nudStateMaskRate, 1); }
            set { SetBox(nudStateMaskRate, value, 1); }
        }

        protected string StateMaskSens
        {
            get { return GetSens(rdbStateMaskSensH, rdbStateMaskSensM, rdbStateMaskSensL); }
            set { SetSens(rdbStateMaskSensH, rdbStateMaskSensM, rdbStateMaskSensL, value); }
        }

        protected string StateAreaChangeEnable
        {
            get { return GetEnable(rdbStateAreaChangeEnable, rdbStateAreaChangeDisable); }
            set
            {
                SetEnable(rdbStateAreaChangeEnable, rdbStateAreaChangeDisable, value);
                // Same pattern as StateMaskEnable, with one time box and the three sensitivity
                // buttons.
                nudStateAreaChangeTime.Enabled = rdbStateAreaChangeEnable.Checked;
                rdbStateAreaChangeSensL.Enabled = rdbStateAreaChangeSensM.Enabled = rdbStateAreaChangeSensH.Enabled = rdbStateAreaChangeEnable.Checked;
            }
        }

        protected string StateAreaChangeTime
        {
            get { return GetBox(nudStateAreaChangeTime, 1); }
            set { SetBox(nudStateAreaChangeTime, value, 1); }
        }

        protected string StateAreaChangeSens
        {
            get { return GetSens(rdbStateAreaChangeSensH, rdbStateAreaChangeSensM, rdbStateAreaChangeSensL); }
            set { SetSens(rdbStateAreaChangeSensH, rdbStateAreaChangeSensM, rdbStateAreaChangeSensL, value); }
        }

        protected string StateDirtEnable
        {
            get { return GetEnable(rdbStateDirtEnable, rdbStateDirtDisable); }
            set
            {
                SetEnable(rdbStateDirtEnable, rdbStateDirtDisable, value);
                // Only the time and rate boxes depend on this setting; it has no sensitivity
                // buttons.
                nudStateDirtDetectTime.Enabled = nudStateDirtRate.Enabled = rdbStateDirtEnable.Checked;
            }
        }

        protected string StateDirtDetectTime
        {
            get { return GetBox(nudStateDirtDetectTime, 1); }
            set { SetBox(nudStateDirtDetectTime, value, 1); }
        }

        protected string StateDirtRate
        {
            get { return GetBox(nudStateDirtRate, 1); }
            set { SetBox(nudStateDirtRate, value, 1); }
        }

        protected string StateDQOutputEnable
        {
            get { return GetEnable(rdbStateDQEnable, rdbStateDQDisable); }
            set
            {
                SetEnable(rdbStateDQEnable, rdbStateDQDisable, value);
                // Only the off-delay box depends on this setting.
                nudStateDQOffDelayTime.Enabled = rdbStateDQEnable.Checked;
            }
        }

        protected string StateDQOutputDelayTime
        {
            get { return GetBox(nudStateDQOffDelayTime, 1); }
            set { SetBox(nudStateDQOffDelayTime, value, 1); }
        }

        protected string AreaDistanceWidth
        {
            get { return GetBox(nudAreaDistanceWidth, 1000); }
            set { SetBox(nudAreaDistanceWidth, value, 1000); }
        }

        protected string AreaDistanceHeight
        {
            get { return GetBox(nudAreaDistanceHeight, 1000); }
            set { SetBox(nudAreaDistanceHeight, value, 1000); }
        }

        protected string AreaOffset
        {
            // Scale 1, so whether a fraction survives reading depends on the box's DecimalPlaces.
            get { return GetBox(nudAreaOffset, 1); }
            set { SetBox(nudAreaOffset, value, 1); }
        }

        /// <summary>Measuring range; the expansion box is checked for 30 m.</summary>
        private string _urgRealDistance;

        protected string UrgRealDistance
        {
            get { return _urgRealDistance; }
            set
            {
                // The getter returns this stored text, not the checkbox state, so ticking
                // chkExpansionMode does not change what UrgRealDistance returns.
                _urgRealDistance = value;
                // String equality: only text equal to DISTANCE_30M checks the box; any other
                // value, including null, unchecks it.
                chkExpansionMode.Checked = value == SEARCHUSR_NAMES.SETTING_URGREALDISTANCE.DISTANCE_30M;
            }
        }
    }
}
