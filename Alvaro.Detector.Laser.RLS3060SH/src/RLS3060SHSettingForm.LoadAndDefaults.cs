/*
 * Fills the RLS3060SH settings form either from the configuration files in the settings directory
 * or from fixed defaults for a chosen situation number. LoadSettingFiles reads the user, custom,
 * search-info, init and four masking files. ShowSettingFiles then copies what those objects hold
 * into the form's properties and into the four mask rows, each a name box and two pairs of radio
 * buttons. The enable flag of each mask comes from one bit field in the user settings, and each
 * mask is also copied into a matching _tmpMaskingSetting slot. ShowDefaultSettings overwrites the
 * same properties with constants per situation, and the outdoor radio button's click handler calls
 * it while the second page is visible.
 */
using Alvaro.Detector;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.Lists;
using System;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060SHSettingForm : Form
    {
        /// <summary>
        /// Applies the defaults for the outdoor situation when the user picks the outdoor option,
        /// but only while the second page is shown.
        /// </summary>
        private void rdbOutdoor_Click(object sender, EventArgs e)
        {
            // When tblPage2 is hidden the click changes nothing, so no property or control is
            // touched from here.
            if (this.tblPage2.Visible)
            {
                // The defaults are written first and the control status is changed afterwards for
                // the same situation value, so both steps act on one situation number.
                this.ShowDefaultSettings((int)Situations.Outdoor_OutsideEnvironmentalResistance_Enable);
                this.ChangeDefaultControlStatus((int)Situations.Outdoor_OutsideEnvironmentalResistance_Enable);
                // Repaints lblView at once, after both the default values and the control status
                // have been changed.
                this.lblView.Refresh();
            }
        }

        private void changeControlStateByFunction(int function)
        {
        }

        /// <summary>
        /// Loads every settings object the form edits, reading each from a file under
        /// Directories.SETTINGS, and builds the four masking settings with their enable flags.
        /// </summary>
        private void LoadSettingFiles()
        {
            // The user settings are loaded first because DetectMaskEnable, parsed further down, is
            // read from them.
            _searchUsrSettings.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
            // Unlike the user file, the custom file is loaded with an extra argument of 1.
            _searchCustomSettings.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_CUSTOM_CONF, 1);
            // The search info and init objects are built by passing each one its file path, rather
            // than through LoadFile like the two settings objects above.
            _searchInfo = new RLS3060SearchSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INFO);
            _searchInit = new RLS3060SearchInit(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INIT);
            // DetectMaskEnable is a bit field with one bit per mask: bit 1 for the first, 2 for
            // the second, 4 for the third and 8 for the fourth. For example "5" is 0b0101, which
            // enables masks one and three and disables two and four. Bits above 8 are ignored.
            // short.Parse throws on a null, non-numeric or out-of-range string, which aborts the
            // load before any mask is built.
            short maskEnableBits = short.Parse(_searchUsrSettings.DetectMaskEnable);
            // Each mask is built from its own file, and then its Enable flag is set from the bit
            // field, replacing whatever the file gave.
            _maskingSetting[0] = new MaskingSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK1);
            // Checks the lowest bit; any odd value enables the first mask.
            if ((maskEnableBits & 1) == 1)
            {
                _maskingSetting[0].Enable = true;
            }
            else
            {
                _maskingSetting[0].Enable = false;
            }
            // The copy is taken only after Enable has been set, so the temporary slot is made from
            // the mask with its flag from the bit field already applied.
            _tmpMaskingSetting[0] = _maskingSetting[0].DeepCopy();
            _maskingSetting[1] = new MaskingSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK2);
            // Same pattern for the second mask, tested against bit value 2; a value such as "6"
            // (0b0110) enables it.
            if ((maskEnableBits & 2) == 2)
            {
                _maskingSetting[1].Enable = true;
            }
            else
            {
                _maskingSetting[1].Enable = false;
            }
            _tmpMaskingSetting[1] = _maskingSetting[1].DeepCopy();
            // The third mask uses bit value 4; "4" alone enables only this mask.
            _maskingSetting[2] = new MaskingSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK3);
            if ((maskEnableBits & 4) == 4)
            {
                _maskingSetting[2].Enable = true;
            }
            else
            {
                _maskingSetting[2].Enable = false;
            }
            _tmpMaskingSetting[2] = _maskingSetting[2].DeepCopy();
            // The fourth mask uses bit value 8, the highest bit this method reads.
            _maskingSetting[3] = new MaskingSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK4);
            if ((maskEnableBits & 8) == 8)
            {
                _maskingSetting[3].Enable = true;
            }
            else
            {
                _maskingSetting[3].Enable = false;
            }
            // After this line all four _maskingSetting and _tmpMaskingSetting slots are filled,
            // indices 0 to 3, in the same order as the mask files.
            _tmpMaskingSetting[3] = _maskingSetting[3].DeepCopy();
        }

        /// <summary>
        /// Pushes the loaded settings into the form: the detection values go to the form's
        /// properties, and each mask's name, enable state and mode go to its text box and radio
        /// buttons. It reads _searchInfo, _searchUsrSettings and _maskingSetting as
        /// LoadSettingFiles left them.
        /// </summary>
        private void ShowSettingFiles()
        {
            // Alert type, sensitivity and object size come from the search info's Config and are
            // turned into strings. The situation itself comes from the user settings.
            AlertType = _searchInfo.Config.AlertType.ToString();
            StateSettingSituation = _searchUsrSettings.StateSettingSituation;
            Sensitivity = _searchInfo.Config.PcDetectSens.ToString();
            ObjectSize = _searchInfo.Config.PcObjectSize.ToString();
            if (AlertType != null)
            {
                // AlertType must parse as an int here, or int.Parse throws. An alert type of 2
                // sets Auto from the Config's auto-refresh value. Any other type sets
                // SearchHIntervalEnable from the user settings instead, so only one of the two is
                // refreshed on each call.
                if (int.Parse(AlertType) == 2)
                {
                    Auto = _searchInfo.Config.PcAutoRefresh.ToString();
                }
                else
                {
                    SearchHIntervalEnable = _searchUsrSettings.SearchHIntervalEnable;
                }
            }
            // The state-monitoring groups follow, each with an enable flag and its values: mask
            // (time, rate, sensitivity), area change (time, rate), dirt (detect time, rate) and DQ
            // output (off delay). All are copied from the user settings as they stand.
            StateMaskEnable = _searchUsrSettings.StateMaskEnable;
            StateMaskTime = _searchUsrSettings.StateMaskTime;
            StateMaskRate = _searchUsrSettings.StateMaskRate;
            StateMaskSens = _searchUsrSettings.StateMaskSens;
            StateAreaChangeEnable = _searchUsrSettings.StateAreaChangeEnable;
            StateAreaChangeTime = _searchUsrSettings.StateAreaChangeTime;
            StateAreaChangeRate = _searchUsrSettings.StateAreaChangeRate;
            StateDirtEnable = _searchUsrSettings.StateDirtEnable;
            StateDirtDetectTime = _searchUsrSettings.StateDirtDetectTime;
            StateDirtRate = _searchUsrSettings.StateDirtRate;
            StateDqOutputEnable = _searchUsrSettings.StateDqOutputEnable;
            // The user setting is named StateDqOutputDelayTime, while the form property it feeds
            // is StateDqOutputOffDelayTime.
            StateDqOutputOffDelayTime = _searchUsrSettings.StateDqOutputDelayTime;
            SearchVHeightLimit = _searchUsrSettings.SearchVHeightLimit;
            EnvironmentalResistance = _searchUsrSettings.StateSettingSituation;
            DetectVLine = _searchUsrSettings.DetectVLine;
            AlertBehindMax = _searchUsrSettings.AlertBehindMax;
            EnvironmentalResistance = _searchUsrSettings.StateSettingSituation;
            SearchHRadiusLimit = _searchUsrSettings.SearchHRadiusLimit;
            ObjectAlertTime = _searchUsrSettings.ObjectAlertTime;
            AlertH4CycleTime = _searchUsrSettings.AlertH4CycleTime;
            // _showReduceMaskColorDialogue is false only while AreaType is assigned, so any code
            // that reads the flag during that assignment sees false. It is set to true afterwards
            // whatever it held before this method.
            _showReduceMaskColorDialogue = false;
            AreaType = _searchUsrSettings.AreaType;
            _showReduceMaskColorDialogue = true;
            UrgMaxDistance = _searchUsrSettings.UrgMaxDistance;
            // On version 8 or higher, a missing UrgMaxDistance in the user file is replaced with
            // "30000"; on older versions a null value is left as it is.
            if (_versionInfo.IsVersion8OrHigher && UrgMaxDistance == null)
            {
                UrgMaxDistance = "30000";
            }
            // The two detection ranges and the offset come from the search info rather than from
            // the user settings.
            DetectionRangeA = _searchInfo.DistanceA.ToString();
            DetectionRangeB = _searchInfo.DistanceB.ToString();
            Offset = _searchInfo.Config.PcHiOffset.ToString();
            // Each of the four mask rows is filled the same way: the name into the text box, then
            // one radio button of the enable pair and one of the mode pair set to checked.
            txtMask1Name.Text = _maskingSetting[0].Name;
            // Enable here is the flag taken from the DetectMaskEnable bits in LoadSettingFiles,
            // not a value from the mask file.
            if (_maskingSetting[0].Enable)
            {
                rdbMask1Enable.Checked = true;
            }
            else
            {
                rdbMask1Unable.Checked = true;
            }
            // A Detect value equal to MASKINGSETTING.DISABLE selects the mask mode. Any other
            // value selects the allocate mode, so unknown values also show as allocate.
            if (_maskingSetting[0].Detect == (int)MASKINGSETTING.DISABLE)
            {
                rdbMask1ModeMask.Checked = true;
            }
            else
            {
                rdbMask1ModeAllocate.Checked = true;
            }
            // Second mask row, from _maskingSetting[1], using the same rules as the first.
            txtMask2Name.Text = _maskingSetting[1].Name;
            if (_maskingSetting[1].Enable)
            {
                rdbMask2Enable.Checked = true;
            }
            else
            {
                rdbMask2Unable.Checked = true;
            }
            if (_maskingSetting[1].Detect == (int)MASKINGSETTING.DISABLE)
            {
                rdbMask2ModeMask.Checked = true;
            }
            else
            {
                rdbMask2ModeAllocate.Checked = true;
            }
            // Third mask row, from _maskingSetting[2].
            txtMask3Name.Text = _maskingSetting[2].Name;
            if (_maskingSetting[2].Enable)
            {
                rdbMask3Enable.Checked = true;
            }
            else
            {
                rdbMask3Unable.Checked = true;
            }
            if (_maskingSetting[2].Detect == (int)MASKINGSETTING.DISABLE)
            {
                rdbMask3ModeMask.Checked = true;
            }
            else
            {
                rdbMask3ModeAllocate.Checked = true;
            }
            // Fourth mask row, from _maskingSetting[3]; this is the last index LoadSettingFiles
            // fills.
            txtMask4Name.Text = _maskingSetting[3].Name;
            if (_maskingSetting[3].Enable)
            {
                rdbMask4Enable.Checked = true;
            }
            else
            {
                rdbMask4Unable.Checked = true;
            }
            if (_maskingSetting[3].Detect == (int)MASKINGSETTING.DISABLE)
            {
                rdbMask4ModeMask.Checked = true;
            }
            else
            {
                rdbMask4ModeAllocate.Checked = true;
            }
        }

        /// <summary>
        /// Overwrites the form's detection and state-monitoring properties with fixed defaults for
        /// a situation number from 0 to 8. Any other number matches no case, so the method returns
        /// without changing anything.
        /// </summary>
        private void ShowDefaultSettings(int situation)
        {
            switch (situation)
            {
                // Situation 0 uses an intrusion alert, medium objects, with the horizontal
                // interval and the DQ output both enabled.
                case 0:
                    // ToString("d") writes the enum's underlying integer as a decimal string, so
                    // these properties hold numbers as text, matching what ShowSettingFiles reads
                    // from the files.
                    AlertType = AlertTypes.Intrusion.ToString("d");
                    // The situation number is stored both as StateSettingSituation and as
                    // EnvironmentalResistance; for example situation 4 stores "4" in both.
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    SearchHIntervalEnable = EnableDisable.Enable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Enable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;

                // Situation 1 matches situation 0 except that the horizontal interval is disabled.
                case 1:
                    AlertType = AlertTypes.Intrusion.ToString("d");
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    SearchHIntervalEnable = EnableDisable.Disable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Enable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;

                // Situation 2 has the same values as situation 0 apart from the stored situation
                // number.
                case 2:
                    AlertType = AlertTypes.Intrusion.ToString("d");
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    SearchHIntervalEnable = EnableDisable.Enable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Enable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;

                // Situations 6, 7 and 8 take their alert type from the fence and loitering radio
                // buttons instead of a fixed value.
                case 6:
                    // If neither the outdoor fence nor the outdoor loitering button is checked,
                    // AlertType keeps its earlier value, while every other property is still reset
                    // below.
                    if (this.rdbOutdoorFence.Checked)
                    {
                        this.AlertType = AlertTypes.Fence.ToString("d");
                    }
                    else if (this.rdbOutdoorLoitering.Checked)
                    {
                        this.AlertType = AlertTypes.Loitering.ToString("d");
                    }
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    // For the situations that use fence or loitering the horizontal interval is
                    // disabled, while the DQ output stays enabled.
                    SearchHIntervalEnable = EnableDisable.Disable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Enable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;

                // Situation 7 has the same rules and values as situation 6, including reading the
                // two outdoor radio buttons.
                case 7:
                    if (this.rdbOutdoorFence.Checked)
                    {
                        this.AlertType = AlertTypes.Fence.ToString("d");
                    }
                    else if (this.rdbOutdoorLoitering.Checked)
                    {
                        this.AlertType = AlertTypes.Loitering.ToString("d");
                    }
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    SearchHIntervalEnable = EnableDisable.Disable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Enable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;

                // Situation 3 uses a presence alert with medium objects, the horizontal interval
                // enabled and the DQ output enabled.
                case 3:
                    AlertType = AlertTypes.Presence.ToString("d");
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    SearchHIntervalEnable = EnableDisable.Enable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Enable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;

                // Situation 4 uses an intrusion alert, with both the horizontal interval and the
                // DQ output disabled.
                case 4:
                    AlertType = AlertTypes.Intrusion.ToString("d");
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    SearchHIntervalEnable = EnableDisable.Disable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    // Situations 4 and 5 are the only ones that turn the DQ output off; its off
                    // delay is still set to 120.
                    StateDqOutputEnable = EnableDisable.Disable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;

                // Situation 5 uses a presence alert with large objects, and is the only case where
                // the object size is not Medium.
                case 5:
                    AlertType = AlertTypes.Presence.ToString("d");
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Large.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    SearchHIntervalEnable = EnableDisable.Enable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Disable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;
                // Situation 8 reads the indoor fence and loitering buttons instead of the outdoor
                // ones; if neither is checked, AlertType is left unchanged.
                case 8:
                    if (this.rdbIndoorFence.Checked)
                    {
                        this.AlertType = AlertTypes.Fence.ToString("d");
                    }
                    else if (this.rdbIndoorLoitering.Checked)
                    {
                        this.AlertType = AlertTypes.Loitering.ToString("d");
                    }
                    StateSettingSituation = situation.ToString();
                    Sensitivity = Sensitivities.Middle.ToString("d");
                    ObjectSize = ObjectSizes.Medium.ToString("d");
                    Auto = Autos.Off.ToString("d");
                    SearchVHeightLimit = "1000";
                    EnvironmentalResistance = situation.ToString();
                    DetectVLine = "1500";
                    ObjectAlertTime = "60";
                    // Like situations 6 and 7, situation 8 disables the horizontal interval and
                    // keeps the DQ output enabled.
                    SearchHIntervalEnable = EnableDisable.Disable.ToString("d");
                    SearchHRadiusLimit = "5000";
                    AlertH4CycleTime = "10";
                    AlertBehindMax = "1000";
                    StateMaskEnable = EnableDisable.Enable.ToString("d");
                    StateMaskTime = "60";
                    StateMaskRate = "0.1";
                    StateMaskSens = MaskSensitivities.High.ToString("d");
                    StateAreaChangeEnable = EnableDisable.Enable.ToString("d");
                    StateAreaChangeTime = "300";
                    StateAreaChangeRate = "0.4";
                    StateDirtEnable = EnableDisable.Enable.ToString("d");
                    StateDirtDetectTime = "300";
                    StateDirtRate = "0.4";
                    StateDqOutputEnable = EnableDisable.Enable.ToString("d");
                    StateDqOutputOffDelayTime = "120";
                    return;
            }
        }
    }
}
