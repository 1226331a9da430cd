/*
 * Drives the RLS3060SH settings form's control enabling, its Save checks, and the transfer of
 * edited values into the detector's settings objects and files. ChangeDefaultControlStatus enables
 * or disables option groups from a situation number and the parsed alert type. On Save,
 * btnSave_Click checks the enabled masks, then runs UpdateSettingFiles, UpdateHiArea and
 * SaveToSettingFiles in that order before raising OnSave, so _searchInfo, _searchUsrSettings and
 * the mask arrays are filled before anything is written. The remaining handlers take map data from
 * outside, push the non-detection value at once and rebuild the detection area from the stored
 * HiArea.
 */
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060.Properties;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060SHSettingForm : Form
    {
        /// <summary>
        /// Sets only the Enabled state of the option controls, never their Checked or Value, from
        /// situation and the current alert type. Several numeric fields take the Checked state of a
        /// related radio button as read at call time, so a later change of that radio is not
        /// reflected by this method. Across all cases, nudNonDetectionAreaAdjustment and
        /// nudAutoAdjustmentHeight can only be enabled under BEHIND in situations 0 to 5, and the
        /// StateDQ controls are on in situations 0 to 3, 6 and 7 and off in 4, 5 and 8.
        /// </summary>
        private void ChangeDefaultControlStatus(int situation)
        {
            // An assignment expression yields the assigned value, so isEnabled = a.Enabled = true
            // enables a and the next line copies the same state to its sibling radios. AlertType
            // must be integer text here, as int.Parse throws otherwise.
            bool isEnabled;

            // 警報タイプの処理
            var alertType = int.Parse(AlertType);

            // A situation outside 0 to 8 matches no case, so every control keeps its previous
            // Enabled state.
            switch (situation)
            {
                // Situation 4 enables the function, sensitivity and object-size radios but keeps
                // H2 time, the environment radios and the StateDQ controls off; the alert type
                // then decides the rest.
                case 4:
                    isEnabled = rdbFunctionV.Enabled = true;
                    rdbFunctionH2.Enabled = rdbFunctionH1.Enabled = isEnabled;

                    isEnabled = rdbSensH.Enabled = true;
                    rdbSensM.Enabled = rdbSensL.Enabled = isEnabled;

                    isEnabled = rdbObjectSizeSmall.Enabled = true;
                    rdbObjectSizeMiddle.Enabled = rdbObjectSizeLarge.Enabled = isEnabled;

                    //H2検知時間
                    nudH2DetectionTime.Enabled = false;

                    isEnabled = rdbEnvEnhanced.Enabled = false;
                    rdbEnvEnable.Enabled = rdbEnvDisable.Enabled = isEnabled;

                    //自動エリア調整の設定
                    isEnabled = rdbAutoAreaAdjustmentDisable.Enabled = true;
                    rdbAutoAreaAdjustmentEnable.Enabled = isEnabled;

                    // BEHIND: auto adjustment height follows rdbAutoAreaAdjustmentEnable, the
                    // non-detection adjustment is the only numeric field forced on, and the alarm
                    // duration group is off.
                    if (alertType == (int)AlertTypes.BEHIND)
                    {
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;
                        nudDetectionWidthAdjustment.Enabled = false;
                        nudNonDetectionAreaAdjustment.Enabled = true;
                    }
                    else
                    {
                        nudAdaptiveDetectionArea.Enabled = true;
                        nudAutoAdjustmentHeight.Enabled = false;
                        isEnabled = rdbAlarmDurationPreset.Enabled = true;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        // Alarm duration can only be typed when the preset radio is checked; with
                        // continue checked it stays disabled.
                        nudAlarmDuration.Enabled = rdbAlarmDurationPreset.Checked;
                        // Detection width adjustment is enabled only for the AREA alert type, here
                        // and in situations 0 to 2.
                        if (alertType == (int)AlertTypes.AREA)
                        {
                            nudDetectionWidthAdjustment.Enabled = true;
                        }
                        else
                        {
                            nudDetectionWidthAdjustment.Enabled = false;
                        }

                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }

                    isEnabled = rdbStateDQDisable.Enabled = false;
                    rdbStateDQEnable.Enabled = isEnabled;

                    nudStateDQOffDelayTime.Enabled = false;
                    break;

                // Situation 5 disables the function and object-size radios but keeps sensitivity
                // and the auto area adjustment radios on.
                case 5:
                    isEnabled = rdbFunctionV.Enabled = false;
                    rdbFunctionH2.Enabled = rdbFunctionH1.Enabled = isEnabled;

                    isEnabled = rdbSensL.Enabled = true;
                    rdbSensM.Enabled = rdbSensH.Enabled = isEnabled;

                    isEnabled = rdbObjectSizeSmall.Enabled = false;
                    rdbObjectSizeMiddle.Enabled = rdbObjectSizeLarge.Enabled = isEnabled;

                    //H2検知時間
                    nudH2DetectionTime.Enabled = false;

                    isEnabled = rdbEnvEnhanced.Enabled = false;
                    rdbEnvEnable.Enabled = rdbEnvDisable.Enabled = isEnabled;

                    isEnabled = rdbAutoAreaAdjustmentDisable.Enabled = true;
                    rdbAutoAreaAdjustmentEnable.Enabled = isEnabled;

                    if (alertType == (int)AlertTypes.BEHIND)
                    {
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;
                        nudDetectionWidthAdjustment.Enabled = false;
                        nudNonDetectionAreaAdjustment.Enabled = true;
                    }
                    else
                    {
                        // Outside BEHIND, situation 5 leaves every numeric field in this group
                        // disabled.
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = false;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;
                        nudDetectionWidthAdjustment.Enabled = false;
                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }

                    isEnabled = rdbStateDQDisable.Enabled = false;
                    rdbStateDQEnable.Enabled = isEnabled;

                    nudStateDQOffDelayTime.Enabled = false;
                    break;

                // Situation 8 has no BEHIND branch: the numeric fields below are set the same for
                // every alert type, and only INVASION changes the sensitivity handling.
                case 8:
                    isEnabled = rdbFunctionV.Enabled = false;
                    rdbFunctionH2.Enabled = rdbFunctionH1.Enabled = isEnabled;

                    // Sensitivity radios and the H2 detection time exclude each other: INVASION
                    // gets sensitivity, any other alert type gets the H2 time field instead.
                    // Situations 6 and 7 repeat this rule.
                    if ((int)AlertTypes.INVASION == alertType)
                    {
                        isEnabled = rdbSensL.Enabled = true;
                        rdbSensM.Enabled = rdbSensH.Enabled = isEnabled;

                        //H2検知時間
                        nudH2DetectionTime.Enabled = false;
                    }
                    else
                    {
                        isEnabled = rdbSensL.Enabled = false;
                        rdbSensM.Enabled = rdbSensH.Enabled = isEnabled;

                        //H2検知時間
                        nudH2DetectionTime.Enabled = true;
                    }

                    isEnabled = rdbObjectSizeSmall.Enabled = true;
                    rdbObjectSizeMiddle.Enabled = rdbObjectSizeLarge.Enabled = isEnabled;

                    isEnabled = rdbEnvEnhanced.Enabled = false;
                    rdbEnvEnable.Enabled = rdbEnvDisable.Enabled = isEnabled;

                    //自動エリア調整の設定
                    isEnabled = rdbAutoAreaAdjustmentDisable.Enabled = true;
                    rdbAutoAreaAdjustmentEnable.Enabled = isEnabled;

                    // Adaptive detection area follows the auto area adjustment Enable radio; with
                    // Disable checked the field is greyed out.
                    nudAdaptiveDetectionArea.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                    nudAutoAdjustmentHeight.Enabled = false;
                    isEnabled = rdbAlarmDurationPreset.Enabled = false;
                    rdbAlarmDurationContinue.Enabled = isEnabled;
                    nudAlarmDuration.Enabled = false;
                    nudDetectionWidthAdjustment.Enabled = false;
                    nudNonDetectionAreaAdjustment.Enabled = false;



                    isEnabled = rdbStateDQDisable.Enabled = false;
                    rdbStateDQEnable.Enabled = isEnabled;

                    nudStateDQOffDelayTime.Enabled = false;
                    break;

                // Situations 0 to 2 are the broadest set: the function radios are enabled here and
                // in situation 4 only, and the StateDQ group and its off-delay time are enabled.
                case 0:
                case 1:
                case 2:
                    isEnabled = rdbFunctionV.Enabled = true;
                    rdbFunctionH2.Enabled = rdbFunctionH1.Enabled = isEnabled;

                    isEnabled = rdbSensH.Enabled = true;
                    rdbSensM.Enabled = rdbSensL.Enabled = isEnabled;

                    isEnabled = rdbObjectSizeSmall.Enabled = true;
                    rdbObjectSizeMiddle.Enabled = rdbObjectSizeLarge.Enabled = isEnabled;

                    //H2検知時間
                    nudH2DetectionTime.Enabled = false;

                    // The three environment radios are enabled together for BEHIND only; apart
                    // from situations 6 and 7 they are off everywhere else.
                    if (alertType == (int)AlertTypes.BEHIND)
                    {
                        isEnabled = rdbEnvEnhanced.Enabled = true;
                        rdbEnvEnable.Enabled = rdbEnvDisable.Enabled = isEnabled;
                    }
                    else
                    {
                        isEnabled = rdbEnvEnhanced.Enabled = false;
                        rdbEnvEnable.Enabled = rdbEnvDisable.Enabled = isEnabled;
                    }


                    //自動エリア調整の設定
                    isEnabled = rdbAutoAreaAdjustmentDisable.Enabled = true;
                    rdbAutoAreaAdjustmentEnable.Enabled = isEnabled;

                    if (alertType == (int)AlertTypes.BEHIND)
                    {
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;
                        nudDetectionWidthAdjustment.Enabled = false;
                        nudNonDetectionAreaAdjustment.Enabled = true;
                    }
                    else
                    {
                        // Outside BEHIND, the adaptive area follows the auto adjustment radio
                        // here, unlike situation 4 where it is always enabled.
                        nudAdaptiveDetectionArea.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        nudAutoAdjustmentHeight.Enabled = false;
                        isEnabled = rdbAlarmDurationPreset.Enabled = true;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = rdbAlarmDurationPreset.Checked;

                        if (alertType == (int)AlertTypes.AREA)
                        {
                            nudDetectionWidthAdjustment.Enabled = true;
                        }
                        else
                        {
                            nudDetectionWidthAdjustment.Enabled = false;
                        }

                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }

                    isEnabled = rdbStateDQDisable.Enabled = true;
                    rdbStateDQEnable.Enabled = isEnabled;

                    nudStateDQOffDelayTime.Enabled = true;
                    break;

                // Situation 3 matches 0 to 2 for sensitivity, object size and StateDQ, but turns
                // off the function and environment radios, and outside BEHIND it disables alarm
                // duration, adaptive area and width adjustment for every alert type, AREA
                // included.
                case 3:
                    isEnabled = rdbFunctionV.Enabled = false;
                    rdbFunctionH2.Enabled = rdbFunctionH1.Enabled = isEnabled;

                    isEnabled = rdbSensH.Enabled = true;
                    rdbSensM.Enabled = rdbSensL.Enabled = isEnabled;

                    isEnabled = rdbObjectSizeSmall.Enabled = true;
                    rdbObjectSizeMiddle.Enabled = rdbObjectSizeLarge.Enabled = isEnabled;

                    //H2検知時間
                    nudH2DetectionTime.Enabled = false;

                    isEnabled = rdbEnvEnhanced.Enabled = false;
                    rdbEnvEnable.Enabled = rdbEnvDisable.Enabled = isEnabled;

                    //自動エリア調整の設定
                    isEnabled = rdbAutoAreaAdjustmentDisable.Enabled = true;
                    rdbAutoAreaAdjustmentEnable.Enabled = isEnabled;

                    if (alertType == (int)AlertTypes.BEHIND)
                    {
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;
                        nudDetectionWidthAdjustment.Enabled = false;
                        nudNonDetectionAreaAdjustment.Enabled = true;
                    }
                    else
                    {
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = false;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;

                        if (alertType == (int)AlertTypes.AREA)
                        {
                            nudDetectionWidthAdjustment.Enabled = false;
                        }
                        else
                        {
                            nudDetectionWidthAdjustment.Enabled = false;
                        }
                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }

                    isEnabled = rdbStateDQDisable.Enabled = true;
                    rdbStateDQEnable.Enabled = isEnabled;

                    nudStateDQOffDelayTime.Enabled = true;
                    break;

                // Situations 6 and 7 follow the situation 8 sensitivity and H2 rule, but enable
                // StateDQ and part of the environment group.
                case 6:
                case 7:
                    isEnabled = rdbFunctionV.Enabled = false;
                    rdbFunctionH2.Enabled = rdbFunctionH1.Enabled = isEnabled;

                    if (alertType == (int)AlertTypes.INVASION)
                    {
                        isEnabled = rdbSensH.Enabled = true;
                        rdbSensM.Enabled = rdbSensL.Enabled = isEnabled;

                        //H2検知時間
                        nudH2DetectionTime.Enabled = false;
                    }
                    else
                    {
                        isEnabled = rdbSensH.Enabled = false;
                        rdbSensM.Enabled = rdbSensL.Enabled = isEnabled;

                        //H2検知時間
                        nudH2DetectionTime.Enabled = true;
                    }

                    isEnabled = rdbObjectSizeSmall.Enabled = true;
                    rdbObjectSizeMiddle.Enabled = rdbObjectSizeLarge.Enabled = isEnabled;

                    isEnabled = rdbEnvDisable.Enabled = false;
                    // The chain ends with isEnabled = true, so Enable and Enhanced are enabled
                    // while Disable, set on the line above, stays disabled.
                    rdbEnvEnable.Enabled = rdbEnvEnhanced.Enabled = isEnabled = true;

                    if (alertType == (int)AlertTypes.BEHIND)
                    {
                        // Situations 6 and 7 with BEHIND are the only case that disables the auto
                        // area adjustment radios, and with them every numeric field in this group.
                        isEnabled = rdbAutoAreaAdjustmentDisable.Enabled = false;
                        rdbAutoAreaAdjustmentEnable.Enabled = isEnabled;
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = false;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;
                        nudDetectionWidthAdjustment.Enabled = false;
                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }
                    else
                    {
                        //自動エリア調整の設定
                        isEnabled = rdbAutoAreaAdjustmentDisable.Enabled = true;
                        rdbAutoAreaAdjustmentEnable.Enabled = isEnabled;
                        nudAdaptiveDetectionArea.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        nudAutoAdjustmentHeight.Enabled = false;
                        isEnabled = rdbAlarmDurationPreset.Enabled = false;
                        rdbAlarmDurationContinue.Enabled = isEnabled;
                        nudAlarmDuration.Enabled = false;

                        if (alertType == (int)AlertTypes.AREA)
                        {
                            nudDetectionWidthAdjustment.Enabled = false;
                        }
                        else
                        {
                            nudDetectionWidthAdjustment.Enabled = false;
                        }

                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }

                    isEnabled = rdbStateDQDisable.Enabled = true;
                    rdbStateDQEnable.Enabled = isEnabled;

                    nudStateDQOffDelayTime.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Copies the form's current values into _searchInfo.Config, _searchInfo and
        /// _searchUsrSettings, then commits the edited masks; nothing is written to disk here. A
        /// null property means no value, so that setting keeps what it already held. Values stored
        /// in _searchUsrSettings are passed as strings, while those for Config and the detection
        /// ranges are parsed into int or uint.
        /// </summary>
        private void UpdateSettingFiles()
        {
            // tab1
            if (AlertType != null) _searchInfo.Config.AlertType = int.Parse(AlertType);
            // tab2
            if (StateSettingSituation != null) _searchUsrSettings.StateSettingSituation = StateSettingSituation;
            // Every non-null value bound for Config must be integer text: int.Parse throws on
            // anything else, and settings assigned on earlier lines have already been changed by
            // then.
            if (Sensitivity != null) _searchInfo.Config.PcDetectSens = int.Parse(Sensitivity);
            if (ObjectSize != null) _searchInfo.Config.PcObjectSize = int.Parse(ObjectSize);
            if (StateMaskEnable != null) _searchUsrSettings.StateMaskEnable = StateMaskEnable;
            if (StateMaskTime != null) _searchUsrSettings.StateMaskTime = StateMaskTime;
            if (StateMaskRate != null) _searchUsrSettings.StateMaskRate = StateMaskRate;
            if (StateMaskSens != null) _searchUsrSettings.StateMaskSens = StateMaskSens;
            if (StateAreaChangeEnable != null) _searchUsrSettings.StateAreaChangeEnable = StateAreaChangeEnable;
            if (StateAreaChangeTime != null) _searchUsrSettings.StateAreaChangeTime = StateAreaChangeTime;
            if (StateAreaChangeRate != null) _searchUsrSettings.StateAreaChangeRate = StateAreaChangeRate;
            if (StateDirtEnable != null) _searchUsrSettings.StateDirtEnable = StateDirtEnable;
            if (StateDirtDetectTime != null) _searchUsrSettings.StateDirtDetectTime = StateDirtDetectTime;
            if (StateDirtRate != null) _searchUsrSettings.StateDirtRate = StateDirtRate;
            if (StateDqOutputEnable != null) _searchUsrSettings.StateDqOutputEnable = StateDqOutputEnable;
            if (StateDqOutputOffDelayTime != null) _searchUsrSettings.StateDqOutputDelayTime = StateDqOutputOffDelayTime;
            if (Mode != null) _searchInfo.Config.PcEasyMode = int.Parse(Mode);

            // Which tab 3 values are kept depends on the alert type string; with AlertType null
            // none of them is copied.
            if (AlertType != null)
            {
                switch (AlertType)
                {
                    // tab3
                    case "2": //AlertTypes.BEHIND
                        // Only the "2" alert type takes auto refresh, the vertical height limit
                        // and the vertical detect line.
                        if (Auto != null) _searchInfo.Config.PcAutoRefresh = int.Parse(Auto);
                        if (SearchVHeightLimit != null) _searchUsrSettings.SearchVHeightLimit = SearchVHeightLimit;
                        if (DetectVLine != null) _searchUsrSettings.DetectVLine = DetectVLine;
                        break;

                    // The "0" alert type takes the behind maximum and the horizontal interval and
                    // radius settings.
                    case "0": //AlertTypes.AREA
                        if (AlertBehindMax != null) _searchUsrSettings.AlertBehindMax = AlertBehindMax;
                        if (SearchHIntervalEnable != null) _searchUsrSettings.SearchHIntervalEnable = SearchHIntervalEnable;
                        if (SearchHRadiusLimit != null) _searchUsrSettings.SearchHRadiusLimit = SearchHRadiusLimit;
                        break;

                    // Any other alert type string shares the horizontal interval and radius
                    // settings with "0" and adds the object alert time and the H4 cycle time.
                    default:
                        if (ObjectAlertTime != null) _searchUsrSettings.ObjectAlertTime = ObjectAlertTime;
                        if (SearchHIntervalEnable != null) _searchUsrSettings.SearchHIntervalEnable = SearchHIntervalEnable;
                        if (SearchHRadiusLimit != null) _searchUsrSettings.SearchHRadiusLimit = SearchHRadiusLimit;
                        if (AlertH4CycleTime != null) _searchUsrSettings.AlertH4CycleTime = AlertH4CycleTime;
                        break;
                }
            }
            // tab3
            if (AreaType != null) _searchUsrSettings.AreaType = AreaType;
            if (UrgMaxDistance != null) _searchUsrSettings.UrgMaxDistance = UrgMaxDistance;
            // Detection ranges and the offset use uint.Parse, so a negative number or a fraction
            // throws here.
            if (DetectionRangeA != null) _searchInfo.DistanceA = uint.Parse(DetectionRangeA);
            if (DetectionRangeB != null) _searchInfo.DistanceB = uint.Parse(DetectionRangeB);
            if (Offset != null) _searchInfo.Config.PcHiOffset = uint.Parse(Offset);
            // tab2
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            // The map's current cells were just stored into the selected tab's temporary mask, so
            // the copy below carries unsaved edits too. maskEnable gets bit i for each enabled
            // mask: with masks 0 and 2 enabled it is 1 | 4 = 5, saved as "5".
            int maskEnable = 0;
            // The loop length comes from _maskingSetting, so _tmpMaskingSetting needs at least as
            // many entries.
            for (int i = 0; i < _maskingSetting.Length; i++)
            {
                _maskingSetting[i] = _tmpMaskingSetting[i];
                if (_maskingSetting[i].Enable) maskEnable |= (1 << i);
            }
            _searchUsrSettings.DetectMaskEnable = maskEnable.ToString();
            // Tab indexes are stored 1-based: the first tab is saved as "1".
            int selectedIndex = tabControl.SelectedIndex + 1;
            _searchUsrSettings.DetectMaskFileSelect = selectedIndex.ToString();
            // tab5
            byte[] check = BitConverter.GetBytes('P');
            // BitConverter.GetBytes(char) returns the two bytes of the UTF-16 code unit in host
            // byte order and only the first is stored; on little-endian hosts that is the low
            // byte, equal to the ASCII code of 'P'.
            _searchInfo.Config.PcCheck[0] = check[0];
        }

        /// <summary>
        /// Writes the three kinds of settings files from the in-memory objects, so
        /// UpdateSettingFiles and UpdateHiArea must run first for the files to match the form.
        /// </summary>
        private void SaveToSettingFiles()
        {
            // On version 8 or higher a missing UrgMaxDistance is filled from the form before
            // saving; on older versions it is left as it is.
            if (_versionInfo.IsVersion8OrHigher && _searchUsrSettings.UrgMaxDistance == null)
            {
                _searchUsrSettings.UrgMaxDistance = UrgMaxDistance;
            }

            _searchUsrSettings.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
            _searchInfo.WriteFile();
            // Each mask writes its own file; the array holds the entries copied in
            // UpdateSettingFiles.
            foreach (MaskingSetting maskingSetting in _maskingSetting) maskingSetting.WriteFile();
        }


        /// <summary>
        /// Checks the enabled masks, asks for confirmation, and only then updates and writes the
        /// settings and raises OnSave. Each early return leaves the objects and files untouched,
        /// switching the form to page 1 or 2 where one is set.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stores the currently edited map into the selected tab's mask first, so its cells are
            // checked below along with the other tabs.
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;

            String message = "";
            // AreaType must be integer text; it selects which cell values count as allocated area
            // below.
            int areaType = int.Parse(AreaType);
            bool maskNoArea = false;
            bool maskHiArea = false;
            // maskNoArea and maskHiArea are declared once, outside this loop. maskNoArea is cleared
            // for each checked mask, while maskHiArea stays set once any mask sets it. Only enabled
            // masks whose Detect is 1 are checked.
            foreach (var item in _tmpMaskingSetting.Select((setting, index) => new { Index = index, Value = setting }))
            {
                if (item.Value.Enable)
                {
                    if (item.Value.Detect == 1)
                    {
                        maskNoArea = false;
                        // For area types 9, 11 and 13, any cell other than 15 counts as allocated
                        // area. The break leaves only the column loop, but nothing in the outer
                        // loop clears maskNoArea again, so the result stays true.
                        if (areaType == 9 ||
                            areaType == 11 ||
                            areaType == 13)
                        {
                            byte[,] cells = item.Value.Cell;
                            int maxRow = cells.GetUpperBound(0);
                            int maxColumn = cells.GetUpperBound(1);
                            for (int rowIndex = cells.GetLowerBound(0); rowIndex <= maxRow; rowIndex++)
                            {
                                for (int colIndex = cells.GetLowerBound(1); colIndex <= maxColumn; colIndex++)
                                {
                                    byte value = cells[rowIndex, colIndex];
                                    if (value != 15)
                                    {
                                        maskNoArea = true;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For other area types, cells 0 to 3 count as allocated area and 4 to
                            // 7 set maskHiArea; any other value affects neither flag.
                            byte[,] cells = item.Value.Cell;
                            int maxRow = cells.GetUpperBound(0);
                            int maxColumn = cells.GetUpperBound(1);
                            for (int rowIndex = cells.GetLowerBound(0); rowIndex <= maxRow; rowIndex++)
                            {
                                for (int colIndex = cells.GetLowerBound(1); colIndex <= maxColumn; colIndex++)
                                {
                                    byte value = cells[rowIndex, colIndex];
                                    switch (value)
                                    {
                                        case 0:
                                        case 1:
                                        case 2:
                                        case 3:
                                            maskNoArea = true;
                                            break;
                                        case 4:
                                        case 5:
                                        case 6:
                                        case 7:
                                            maskHiArea = true;
                                            break;
                                    }
                                }
                            }
                        }
                        // A mask with no allocated area adds its number and the break ends the
                        // whole foreach, so later masks are not checked. For example, with area
                        // type 9 and mask 1 filled with 15, the message becomes "No.1\n" and the
                        // loop stops.
                        if (!maskNoArea)
                        {
                            message = message +
                                      $"No.{item.Index + 1}\n";
                            break;
                        }
                        // Once maskHiArea is set, each later checked mask with allocated area is
                        // listed as well.
                        if (maskHiArea)
                        {
                            message = message +
                                      $"No.{item.Index + 1}\n";
                        }
                    }
                }
            }

            // A non-empty message means some mask was listed; maskHiArea takes precedence, so
            // forbidden cell values block saving even when a missing area would only ask for
            // confirmation.
            if (message != "")
            {
                // Forbidden cell values: show an error, switch to page 1 and stop without saving.
                if (maskHiArea)
                {
                    message = message +
                              RLS3060SHSettingFormCustomRes.MESSAGE__INVALID_ALLOCATING_AREA;
                    MessageBox.Show(message, Resources.TITLE_ERROR, MessageBoxButtons.OK);
                    _showPageNumber = 1;
                    ChangeWindowState();
                    return;
                }
                else
                {
                    // With maskHiArea false, the message can only come from the break path, so
                    // maskNoArea is false here; OK continues to save the mask without allocated
                    // area, and Cancel switches to page 2.
                    if (!maskNoArea)
                    {
                        message = message +
                                  RLS3060SHSettingFormCustomRes.MESSAGE_NO_ALLOCATING_AREA;
                        var dialogResult = MessageBox.Show(message,
                                RLS3060SHSettingFormCustomRes.MESSAGE_TITLE_CONFIRM,
                                MessageBoxButtons.OKCancel);

                        if (dialogResult != DialogResult.OK)
                        {
                            _showPageNumber = 2;
                            ChangeWindowState();
                            return;
                        }
                    }
                }
            }
            else
            {
                // No mask was listed, so only a plain save confirmation is shown; Cancel stops
                // without changes.
                var dialogResult = MessageBox.Show(RLS3060SHSettingFormCustomRes.MESSAGE_CONFIRM_SAVE,
                                RLS3060SHSettingFormCustomRes.MESSAGE_TITLE_CONFIRM,
                                MessageBoxButtons.OKCancel);
                if (dialogResult != DialogResult.OK) return;
            }


            // Order matters: the form values go into the objects first, HiArea is then recomputed
            // into _searchInfo.Config, and only then are the files written, so the written search
            // info carries the new HiArea.
            UpdateSettingFiles();

            UpdateHiArea();
            SaveToSettingFiles();
            // _saveClick is set only after the files are written, and OnSave is raised last.
            _saveClick = true;
            OnSave(new SettingFormSaveClicked());
        }


        /// <summary>
        /// Recomputes HiArea from the map's detection area cut by the area lines, using the form's
        /// range A, range B and area type, all of which must be integer text. Each of the StepCount
        /// steps keeps the smaller of the map distance and the initial distance from _searchInit.
        /// </summary>
        private void UpdateHiArea()
        {
            var distances = _map.GetDetectionAreaDistancesCutAreaLine(int.Parse(DetectionRangeA), int.Parse(DetectionRangeB), int.Parse(AreaType));

            for (var i = 0; i < _searchInfo.Config.StepCount; i++)
            {
                // Example: a map distance of 3000 against an initial distance of 2500 stores 2500;
                // a map distance of 1800 stores 1800. distances and _searchInit.Distance need at
                // least StepCount entries.
                _searchInfo.Config.HiArea[i] = distances[i] < _searchInit.Distance[i] ? (uint)distances[i] : _searchInit.Distance[i];
            }
        }


        /// <summary>
        /// 外部からマップ情報を設定する
        /// </summary>
        /// <param name="data">設定するマップ情報</param>
        public void SetMapData(MapData data)
        {
            // Without a map configuration the incoming data is ignored. Only the active step, the
            // distance of measurement slot 0 and the specific object count and data are taken
            // over; data and its MapMeasureDt[0] must not be null.
            if (_mapConfig == null) return;

            // マップのStepActiveを本体のStepActiveに合わせる
            _mapConfig.MapData.MapDetectorSt.ActiveStep = data.MapDetectorSt.ActiveStep;

            // Slot 0 is created on demand so the distance can be assigned to it.
            if (_mapConfig.MapData.MapMeasureDt[0] == null)
                _mapConfig.MapData.MapMeasureDt[0] = new MapMeasureData();
            // 計測データを設定する
            _mapConfig.MapData.MapMeasureDt[0].Distance = data.MapMeasureDt[0].Distance;

            // 特定物体の情報を設定する
            _mapConfig.MapData.MOCount = data.MOCount;
            _mapConfig.MapData.MapMODt = new MapMOData[data.MOCount];
            _mapConfig.MapData.MapMODt = data.MapMODt;
        }

        private void nudNonDetectArea_ValueChanged(object sender, EventArgs e)
        {
            // Pushes the non-detection line into the user settings at once, before any Save, and
            // repaints lblView.
            _searchUsrSettings.DetectVLine = DetectVLine;
            lblView.Invalidate();
        }

        private void btnResetDetectionArea_Click(object sender, EventArgs e)
        {
            // The rollback entry is recorded before the points are cleared, so it captures the
            // area as it was.
            AddRollBackDetectionArea();
            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();
            // Rebuilds one detection area point per step, in step order, from HiArea, the values
            // UpdateHiArea computes on Save; each uint is cast to int for the map.
            for (var i = 0; i < _searchInfo.Config.StepCount; i++)
            {
                _map.AddDetectionAreaPoint((int)_searchInfo.Config.HiArea[i], i, false);
            }
            lblView.Invalidate();
        }
    }
}
