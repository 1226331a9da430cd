/*
 * Keeps the mask and detection setting form in step with the device settings: it enables or
 * disables input controls by situation code and alert type, copies the form's string-valued
 * properties into `_searchInfo`, `_searchUsrSettings` and the mask settings, and writes them to
 * disk. Each mask tab is edited in `_tmpMaskingSetting`, while `_map.MaskedArray` holds the grid
 * now on screen. Before each read or tab change, that grid is copied back into the current tab's
 * entry. Saving runs as `btnSave_Click`, which validates and asks the user, then
 * `UpdateSettingFiles`, `UpdateHiArea` and `SaveToSettingFiles`, in that order, and then raises
 * `OnSave`.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060.Properties;
using System.Linq;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060LSettingForm : Form
    {
        /// <summary>
        /// Sets the Enabled state of each setting control for the situation code given. Only codes
        /// 0, 1, 2, 4, 6, 7 and 8 are handled; any other code, such as 3 or 5, leaves every control
        /// as it was. Within most cases the alert type picks between two sets of controls: one for
        /// `AlertTypes.V4` and one for all other types.
        /// </summary>
        void ChangeDefaultControlStatus(int situation)
        {
            // `Int32.Parse` throws if `AlertType` is null or not numeric, so `AlertType` must hold
            // a number before this is called.
            var alertType = Int32.Parse(AlertType);
            switch (situation)
            {
                // Situations 0, 1 and 2 share one layout: function, sensitivity and object-size
                // choices are all open, and the D/Q output stays editable.
                case 0:
                case 1:
                case 2:

                    // 機能
                    rdbFunctionH2.Enabled = rdbFunctionV.Enabled = true;

                    // 感度
                    rdbSensH.Enabled = rdbSensM.Enabled = rdbSensL.Enabled = true;

                    // 物体の最小感知サイズ
                    rdbObjectSizeSmall.Enabled = rdbObjectSizeMiddle.Enabled = rdbObjectSizeLarge.Enabled = true;

                    // The H2 detection time is only ever enabled in situations 6–8, and there only
                    // when the alert type is not 3.
                    nudH2DetectionTime.Enabled = false;

                    // The environment options (enable, disable, enhanced) are offered only for the
                    // V4 alert type in these situations.
                    if (alertType == (Int32)AlertTypes.V4)
                    {
                        rdbEnvEnable.Enabled =
                        rdbEnvDisable.Enabled =
                        rdbEnvEnhanced.Enabled = true;
                    }
                    else
                    {
                        rdbEnvEnable.Enabled =
                        rdbEnvDisable.Enabled =
                        rdbEnvEnhanced.Enabled = false;
                    }

                    // 適応エリア設定
                    rdbAutoAreaAdjustmentDisable.Enabled = rdbAutoAreaAdjustmentEnable.Enabled = true;

                    // V4 uses the auto-adjustment height and the non-detection area correction.
                    // Other alert types use the adaptive detection area and the alarm duration
                    // instead, so each pair of controls is enabled on opposite branches.
                    if (alertType == (Int32)AlertTypes.V4)
                    {
                        nudAdaptiveDetectionArea.Enabled = false;
                        // This takes the radio button's check state at the moment of the call. It
                        // does not track later changes to that button.
                        nudAutoAdjustmentHeight.Enabled = rdbAutoAreaAdjustmentEnable.Checked;

                        //  アラーム持続時間
                        rdbAlarmDurationPreset.Enabled = rdbAlarmDurationContinue.Enabled = false;
                        nudAlarmDuration.Enabled = false;

                        // 非検知エリア補正
                        nudNonDetectionAreaAdjustment.Enabled = true;
                    }
                    else
                    {
                        nudAdaptiveDetectionArea.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        nudAutoAdjustmentHeight.Enabled = false;

                        // アラーム持続時間
                        rdbAlarmDurationPreset.Enabled = rdbAlarmDurationContinue.Enabled = true;
                        // The duration value can be edited only while the preset option is
                        // checked. With the continue option checked, the number stays disabled.
                        nudAlarmDuration.Enabled = rdbAlarmDurationPreset.Checked;

                        // 非検知エリア補正
                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }


                    // 状態(D/Q)出力
                    rdbStateDQDisable.Enabled = rdbStateDQEnable.Enabled = true;
                    nudStateDQOffDelayTime.Enabled = true;

                    break;
                // Situation 4 differs from 0–2 in three ways: the environment options are closed
                // for every alert type, the D/Q output controls are disabled, and for non-V4 types
                // the adaptive area is enabled whatever the auto-adjust radio button says.
                case 4:
                    rdbFunctionH2.Enabled =
                        rdbFunctionV.Enabled =
                        rdbSensH.Enabled =
                        rdbSensM.Enabled =
                        rdbSensL.Enabled =
                        rdbObjectSizeSmall.Enabled =
                        rdbObjectSizeMiddle.Enabled =
                        rdbObjectSizeLarge.Enabled =
                        rdbAutoAreaAdjustmentDisable.Enabled =
                        rdbAutoAreaAdjustmentEnable.Enabled = true;

                    rdbEnvDisable.Enabled = rdbEnvEnable.Enabled = false;
                    rdbEnvEnhanced.Enabled = false;

                    nudH2DetectionTime.Enabled = false;

                    if (alertType == (Int32)AlertTypes.V4)
                    {
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = rdbAutoAreaAdjustmentEnable.Checked;

                        //  アラーム持続時間
                        rdbAlarmDurationPreset.Enabled = rdbAlarmDurationContinue.Enabled = false;
                        nudAlarmDuration.Enabled = false;

                        // 非検知エリア補正
                        nudNonDetectionAreaAdjustment.Enabled = true;
                    }
                    else
                    {
                        // Unlike situations 0–2, this is not tied to
                        // `rdbAutoAreaAdjustmentEnable.Checked`.
                        nudAdaptiveDetectionArea.Enabled = true;
                        nudAutoAdjustmentHeight.Enabled = false;

                        //  アラーム持続時間
                        rdbAlarmDurationPreset.Enabled = rdbAlarmDurationContinue.Enabled = true;
                        nudAlarmDuration.Enabled = rdbAlarmDurationPreset.Checked;

                        // 非検知エリア補正
                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }

                    // I/O-LINK状態出力
                    rdbStateDQDisable.Enabled = rdbStateDQEnable.Enabled = false;
                    nudStateDQOffDelayTime.Enabled = false;
                    break;
                // In situations 6 and 7 the function choice is locked. With alert type 3,
                // sensitivity is chosen by the radio buttons; with any other type, the H2
                // detection time is used instead, so exactly one of the two is editable.
                case 6:
                case 7:
                    rdbFunctionH2.Enabled = false;
                    rdbFunctionV.Enabled = false;

                    if (alertType == 3)
                    {
                        rdbSensL.Enabled = rdbSensM.Enabled = true;
                        rdbSensH.Enabled = true;
                        nudH2DetectionTime.Enabled = false;
                    }
                    else
                    {
                        rdbSensL.Enabled = rdbSensM.Enabled = false;
                        rdbSensH.Enabled = false;
                        nudH2DetectionTime.Enabled = true;
                    }

                    rdbObjectSizeSmall.Enabled =
                        rdbObjectSizeMiddle.Enabled =
                        rdbObjectSizeLarge.Enabled = true;

                    // Only "enable" and "enhanced" are offered here; "disable" cannot be chosen in
                    // these situations.
                    rdbEnvDisable.Enabled = false;
                    rdbEnvEnable.Enabled = rdbEnvEnhanced.Enabled = true;

                    // For V4 the whole area-adjustment and alarm-duration block is closed. For
                    // other types, area adjustment is open and the adaptive area follows its
                    // Enable button, but the alarm duration stays closed.
                    if (alertType == (Int32)AlertTypes.V4)
                    {
                        rdbAutoAreaAdjustmentDisable.Enabled = false;
                        rdbAutoAreaAdjustmentEnable.Enabled = false;
                        nudAdaptiveDetectionArea.Enabled = false;
                        nudAutoAdjustmentHeight.Enabled = false;

                        //  アラーム持続時間
                        rdbAlarmDurationPreset.Enabled = rdbAlarmDurationContinue.Enabled = false;
                        nudAlarmDuration.Enabled = false;

                        // 非検知エリア補正
                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }
                    else
                    {
                        rdbAutoAreaAdjustmentDisable.Enabled = rdbAutoAreaAdjustmentEnable.Enabled = true;
                        nudAdaptiveDetectionArea.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                        nudAutoAdjustmentHeight.Enabled = false;

                        //  アラーム持続時間
                        rdbAlarmDurationPreset.Enabled = rdbAlarmDurationContinue.Enabled = false;
                        nudAlarmDuration.Enabled = false;

                        // 非検知エリア補正
                        nudNonDetectionAreaAdjustment.Enabled = false;
                    }

                    // 状態(D/Q)出力
                    rdbStateDQDisable.Enabled = rdbStateDQEnable.Enabled = true;
                    nudStateDQOffDelayTime.Enabled = true;

                    break;
                // Situation 8 handles sensitivity and H2 time as 6/7 do, but it closes all
                // environment options and the D/Q output. Area adjustment is open here for every
                // alert type.
                case 8:
                    rdbFunctionH2.Enabled =
                        rdbFunctionV.Enabled = false;

                    if (alertType == 3)
                    {
                        rdbSensL.Enabled = rdbSensM.Enabled = true;
                        rdbSensH.Enabled = true;
                        nudH2DetectionTime.Enabled = false;
                    }
                    else
                    {
                        rdbSensL.Enabled = rdbSensM.Enabled = false;
                        rdbSensH.Enabled = false;
                        nudH2DetectionTime.Enabled = true;
                    }

                    rdbObjectSizeSmall.Enabled =
                        rdbObjectSizeMiddle.Enabled =
                        rdbObjectSizeLarge.Enabled = true;

                    rdbEnvEnable.Enabled =
                        rdbEnvDisable.Enabled = false;
                    rdbEnvEnhanced.Enabled = false;

                    rdbAutoAreaAdjustmentDisable.Enabled = rdbAutoAreaAdjustmentEnable.Enabled = true;
                    nudAdaptiveDetectionArea.Enabled = rdbAutoAreaAdjustmentEnable.Checked;
                    nudAutoAdjustmentHeight.Enabled = false;

                    //  アラーム持続時間
                    rdbAlarmDurationPreset.Enabled = rdbAlarmDurationContinue.Enabled = false;
                    nudAlarmDuration.Enabled = false;

                    // 非検知エリア補正
                    nudNonDetectionAreaAdjustment.Enabled = false;

                    // 状態(D/Q)出力
                    rdbStateDQDisable.Enabled = rdbStateDQEnable.Enabled = false;
                    nudStateDQOffDelayTime.Enabled = false;

                    break;
            }
        }

        /// <summary>
        /// Copies each form property that is not null into the settings objects; a null property
        /// leaves the stored value unchanged. Values bound for `_searchInfo.Config` are parsed to
        /// int or uint, so malformed text throws part way through, after earlier fields have
        /// already been assigned. Values bound for `_searchUsrSettings` are stored as strings,
        /// unparsed.
        /// </summary>
        void UpdateSettingFiles()
        {
            if (AlertType != null)
            {
                _searchInfo.Config.AlertType = Int32.Parse(AlertType);
            }

            if (StateSettingSituation != null)
            {
                _searchUsrSettings.StateSettingSituation = StateSettingSituation;
            }

            if (Sensitivity != null)
            {
                _searchInfo.Config.PcDetectSens = Int32.Parse(Sensitivity);
            }

            if (ObjectSize != null)
            {
                _searchInfo.Config.PcObjectSize = Int32.Parse(ObjectSize);
            }

            if (StateMaskEnable != null)
            {
                _searchUsrSettings.StateMaskEnable = StateMaskEnable;
            }
            if (StateMaskTime != null)
            {
                _searchUsrSettings.StateMaskTime = StateMaskTime;
            }
            if (StateMaskRate != null)
            {
                _searchUsrSettings.StateMaskRate = StateMaskRate;
            }
            if (StateMaskSens != null)
            {
                _searchUsrSettings.StateMaskSens = StateMaskSens;
            }
            if (StateAreaChangeEnable != null)
            {
                _searchUsrSettings.StateAreaChangeEnable = StateAreaChangeEnable;
            }
            if (StateAreaChangeTime != null)
            {
                _searchUsrSettings.StateAreaChangeTime = StateAreaChangeTime;
            }
            if (StateAreaChangeRate != null)
            {
                _searchUsrSettings.StateAreaChangeRate = StateAreaChangeRate;
            }
            if (StateDirtEnable != null)
            {
                _searchUsrSettings.StateDirtEnable = StateDirtEnable;
            }
            if (StateDirtDetectTime != null)
            {
                _searchUsrSettings.StateDirtDetectTime = StateDirtDetectTime;
            }
            if (StateDirtRate != null)
            {
                _searchUsrSettings.StateDirtRate = StateDirtRate;
            }
            if (StateDqOutputEnable != null)
            {
                _searchUsrSettings.StateDqOutputEnable = StateDqOutputEnable;
            }
            if (StateDqOutputOffDelayTime != null)
            {
                // The form's `StateDqOutputOffDelayTime` is stored under the setting named
                // `StateDqOutputDelayTime`.
                _searchUsrSettings.StateDqOutputDelayTime = StateDqOutputOffDelayTime;
            }
            if (Mode != null)
            {
                _searchInfo.Config.PcEasyMode = Int32.Parse(Mode);
            }

            // This is a text comparison against the decimal form ("d") of the V4 enum value. A
            // value such as one with a leading zero parses to the same number at the top of this
            // method but takes the non-V4 branch here.
            if (AlertType != null)
            {
                if (AlertType == ((int)AlertTypes.V4).ToString("d"))
                {
                    // 自動更新
                    if (Auto != null)
                    {
                        // Auto refresh, the V height limit and the V detect line are stored only
                        // for V4. The H-side settings in the other branch are stored only for
                        // other alert types, so the stored values for the type not selected stay
                        // as they were.
                        _searchInfo.Config.PcAutoRefresh = Int32.Parse(Auto);
                    }

                    if (SearchVHeightLimit != null)
                    {
                        _searchUsrSettings.SearchVHeightLimit = SearchVHeightLimit;
                    }
                    if (DetectVLine != null)
                    {
                        _searchUsrSettings.DetectVLine = DetectVLine;
                    }
                }
                else
                {
                    if (ObjectAlertTime != null)
                    {
                        _searchUsrSettings.ObjectAlertTime = ObjectAlertTime;
                    }
                    if (SearchHIntervalEnable != null)
                    {
                        _searchUsrSettings.SearchHIntervalEnable = SearchHIntervalEnable;
                    }
                    if (SearchHRadiusLimit != null)
                    {
                        _searchUsrSettings.SearchHRadiusLimit = SearchHRadiusLimit;
                    }
                    // The H4 cycle time is written only when `_versionInfo` reports version 8 or
                    // higher.
                    if (_versionInfo.IsVersion8OrHigher)
                    {
                        if (AlertH4CycleTime != null)
                        {
                            _searchUsrSettings.AlertH4CycleTime = AlertH4CycleTime;
                        }
                    }
                }
            }

            if (AreaType != null)
            {
                _searchUsrSettings.AreaType = AreaType;
            }

            if (DetectionRangeA != null)
            {
                // `UInt32.Parse` throws on negative or out-of-range text, so range values must be
                // non-negative.
                _searchInfo.DistanceA = UInt32.Parse(DetectionRangeA);
            }

            if (DetectionRangeB != null)
            {
                _searchInfo.DistanceB = UInt32.Parse(DetectionRangeB);
            }

            if (Offset != null)
            {
                _searchInfo.Config.PcHiOffset = UInt32.Parse(Offset);
            }

            // Mask data is committed only for version 8 or higher; otherwise `_maskingSetting` and
            // the mask settings are left untouched.
            if (_versionInfo.IsVersion8OrHigher)
            {
                // The grid now on screen is stored first, so that the copy loop below includes the
                // latest edits to the current tab.
                _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
                var maskEnable = 0;
                // Bit i of `maskEnable` is set for each enabled mask i. For example, masks 0 and 2
                // enabled give 1 + 4 = 5, stored as the text "5".
                for (var i = 0; i < _maskingSetting.Length; i++)
                {
                    _maskingSetting[i] = _tmpMaskingSetting[i];
                    if (_maskingSetting[i].Enable)
                    {
                        maskEnable |= (1 << i);
                    }
                }

                _searchUsrSettings.DetectMaskEnable = maskEnable.ToString();
                // The selected mask is stored 1-based: the first tab (index 0) is saved as "1".
                var selectedMask = tabControl.SelectedIndex + 1;
                _searchUsrSettings.DetectMaskFileSelect = selectedMask.ToString();
            }

            // `BitConverter.GetBytes` on a char returns its two UTF-16 bytes in machine byte
            // order. On a little-endian machine, index 0 is the low byte of 'P', which is 0x50.
            _searchInfo.Config.PcCheck[0] = BitConverter.GetBytes('P')[0];
        }

        /// <summary>
        /// ファイル書き込み
        /// </summary>
        void SaveToSettingFiles()
        {
            // Writes the user settings, then the search info, then every mask file, with no error
            // handling. If a later write throws, the files written before it stay changed.
            _searchUsrSettings.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
            _searchInfo.WriteFile();
            foreach (var v in _maskingSetting)
            {
                v.WriteFile();
            }
        }

        /// <summary>
        /// Validates every enabled mask in select mode (Detect == 1), asks the user to confirm, and
        /// only then updates, writes and raises the save event. If validation fails or the user
        /// cancels, the method returns before any setting is changed.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            // Stores the current tab's on-screen grid so that it is validated along with the other
            // tabs.
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            var message = "";
            // Throws if `AreaType` is null or not numeric, before any validation runs.
            var currentAreaType = Int32.Parse(AreaType);
            bool detectionAreaFound = false;
            bool warningAreaFound = false;

            // The warningAreaFound flag is shared by every mask in the loop. A flag set by an
            // earlier mask is still set while later masks are checked.
            foreach (var valueWithIndex in _tmpMaskingSetting.Select((MaskingSetting v, int index) => new { Index = index, Value = v }))
            {
                if (valueWithIndex.Value.Enable)
                {
                    if (valueWithIndex.Value.Detect == 1) // マスクモード：選択
                    {
                        byte[,] cell = valueWithIndex.Value.Cell;
                        // The flag is reset for each mask. After the loop, it therefore describes
                        // the mask that caused the break, or else the last mask scanned.
                        detectionAreaFound = false;
                        int upperBound = cell.GetUpperBound(0);
                        int upperBound2 = cell.GetUpperBound(1);

                        // For area types 9, 11 and 13, any cell whose value is not 15 counts as
                        // detection area, and no cell counts as warning area.
                        if (currentAreaType == 9 ||
                            currentAreaType == 11 ||
                            currentAreaType == 13)
                        {
                            for (int elementRow = cell.GetLowerBound(0); elementRow <= upperBound; elementRow++)
                            {
                                for (int j = cell.GetLowerBound(1); j <= upperBound2; j++)
                                {
                                    byte b = cell[elementRow, j];

                                    if (b != 15 /* マスク */)
                                    {
                                        detectionAreaFound = true; // 検知エリアを発見
                                    }
                                }
                            }
                        }
                        else
                        {
                            for (int elementRow = cell.GetLowerBound(0); elementRow <= upperBound; elementRow++)
                            {
                                for (int j = cell.GetLowerBound(1); j <= upperBound2; j++)
                                {
                                    byte b = cell[elementRow, j];

                                    // For the other area types, cell values 0–3 count as detection
                                    // area and 4–7 as warning area. Any other value counts as
                                    // neither.
                                    switch (b)
                                    {
                                        case 0x00:
                                        case 0x01:
                                        case 0x02:
                                        case 0x03:
                                            detectionAreaFound = true; // 検知エリアを発見
                                            break;
                                        case 0x04:
                                        case 0x05:
                                        case 0x06:
                                        case 0x07:
                                            warningAreaFound = true; // 警告エリアを発見
                                            break;
                                    }
                                }
                            }
                        }

                        // This `break` leaves the `foreach`, so later masks are not checked. The
                        // message gets this mask's 1-based number; the third tab, for example,
                        // adds "No.3\n".
                        if (!detectionAreaFound)
                        {
                            message += string.Format("No.{0}\n", valueWithIndex.Index + 1);
                            break;
                        }

                        // Because `warningAreaFound` is not reset, once a mask has warning cells,
                        // every later select-mode mask that does have detection cells is listed
                        // too.
                        if (warningAreaFound)
                        {
                            message += string.Format("No.{0}\n", valueWithIndex.Index + 1);
                        }
                    }
                }
            }

            // There are three outcomes. Any warning cells give an error dialog and stop. A mask
            // with no detection cells, and no warnings, gives an OK/Cancel prompt. Otherwise the
            // user sees the ordinary save confirmation.
            if (message != "")
            {
                // The warning check comes first: if both problems were listed, only the
                // invalid-allocation message is shown, and saving stops.
                if (warningAreaFound) // 警告エリアを発見
                {
                    message += RLS3060LSettingFormCustomRes.MESSAGE__INVALID_ALLOCATING_AREA;
                    MessageBox.Show(message, Resources.TITLE_ERROR, MessageBoxButtons.OK);
                    // The method returns without writing anything, after showing page 1 through
                    // `ChangeWindowState`.
                    _showPageNumber = 1;
                    ChangeWindowState();
                    return;
                }
                else
                {
                    // In this branch the message can only come from a mask with no detection
                    // cells. The other place that adds to the message requires `warningAreaFound`.
                    if (detectionAreaFound == false)
                    {
                        message += RLS3060LSettingFormCustomRes.MESSAGE_NO_ALLOCATING_AREA;
                        var res = MessageBox.Show(message,
                            RLS3060LSettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel);
                        //Cancelが押されたとき何もしない
                        if (res == DialogResult.Cancel)
                        {
                            // On Cancel the form moves to page 2 and returns unsaved. On OK,
                            // saving goes ahead without the generic save prompt.
                            _showPageNumber = 2;
                            ChangeWindowState();
                            return;
                        }
                    }
                }

            }
            else
            {
                var res = MessageBox.Show(RLS3060LSettingFormCustomRes.MESSAGE_CONFIRM_SAVE,
                            RLS3060LSettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel);
                //CancelがされたらDialogを閉じない
                if (res == DialogResult.Cancel)
                {
                    return;
                }
            }

            // The order matters. `UpdateSettingFiles` fills the config. `UpdateHiArea` must set
            // `HiArea` before `SaveToSettingFiles` writes `_searchInfo`, or the file would hold
            // the old `HiArea`.
            UpdateSettingFiles();
            UpdateHiArea();
            SaveToSettingFiles();

            // This flag is set only after all the files have been written without an exception.
            _saveClick = true;
            OnSave(new SettingFormSaveClicked());
        }

        /// <summary>
        /// For each step, `HiArea` gets the smaller of the map's cut detection distance and the
        /// initial distance in `_searchInit`. For example, map 1200 and initial 1000 give 1000; map
        /// 800 and initial 1000 give 800. Both arrays must hold at least `StepCount` entries, and
        /// the three text properties must parse as ints.
        /// </summary>
        void UpdateHiArea()
        {
            // 検知エリアの更新
            int[] detectionHiArea = _map.GetDetectionAreaDistancesCutAreaLine(
                int.Parse(DetectionRangeA),
                int.Parse(DetectionRangeB),
                int.Parse(AreaType));
            for (int i = 0; i < _searchInfo.Config.StepCount; i++)
            {
                _searchInfo.Config.HiArea[i] = detectionHiArea[i] < _searchInit.Distance[i] ? (uint)detectionHiArea[i] : _searchInit.Distance[i];
            }
        }

        /// <summary>
        /// マップをセットする
        /// </summary>
        /// <param name="data"></param>
        public void SetMapData(MapData data)
        {
            // Does nothing when `_mapConfig` is null. Otherwise it copies the active step, the
            // first measurement's distance and the MO data from `data`.
            if (_mapConfig != null)
            {
                _mapConfig.MapData.MapDetectorSt.ActiveStep = data.MapDetectorSt.ActiveStep;

                if (_mapConfig.MapData.MapMeasureDt[0] == null)
                {
                    // Creates the first measurement slot when it is empty, so the distance below
                    // has somewhere to go.
                    _mapConfig.MapData.MapMeasureDt[0] = new MapMeasureData();
                }

                // `data.MapMeasureDt[0]` must not be null, or this line throws.
                _mapConfig.MapData.MapMeasureDt[0].Distance = data.MapMeasureDt[0].Distance;

                _mapConfig.MapData.MOCount = data.MOCount;
                _mapConfig.MapData.MapMODt = new MapMOData[data.MOCount];
                // Arrays are reference types, so after this line the config and `data` share one
                // MO array, and a change through either one is seen through both.
                _mapConfig.MapData.MapMODt = data.MapMODt;
            }
        }

        /// <summary>
        /// Writes the V detect line straight into the user settings as soon as the value changes,
        /// not only on save, and then repaints the map view.
        /// </summary>
        private void nudNonDetectArea_ValueChanged(object sender, EventArgs e)
        {
            _searchUsrSettings.DetectVLine = DetectVLine;
            lblView.Invalidate();
        }

        /// <summary>
        /// Rebuilds the detection area from `_searchInfo.Config.HiArea`: it clears all cut points
        /// and area points, then adds one point per step at that step's `HiArea` distance.
        /// </summary>
        private void btnResetDetectionArea_Click(object sender, EventArgs e)
        {
            // The rollback entry is recorded before anything is cleared, so that undo restores the
            // area as it was before the reset.
            AddRollBackDetectionArea();

            _map.DelAllDetectionCutPoint();
            _map.DelAllDetectionAreaPoint();

            for (int step = 0; step < _searchInfo.Config.StepCount; step++)
            {
                _map.AddDetectionAreaPoint((int)_searchInfo.Config.HiArea[step], step);
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// Picks the map operation from the mouse-mode radio buttons. Mouse mode means MOVE with no
        /// colour swatch marked. Select mode means EDIT, with the swatch for `_maskingFlag` marked
        /// red. Any other mode means EDIT with the `MaskArea` flag and no swatch marked. The map
        /// view is repainted afterwards.
        /// </summary>
        void rdbMouseMode_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMouseMode.Checked)
            {
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                pnlColor1.BackColor = Color.Transparent;
                pnlColor2.BackColor = Color.Transparent;
                pnlColor3.BackColor = Color.Transparent;
                pnlColor4.BackColor = Color.Transparent;
                pnlColor5.BackColor = Color.Transparent;
                pnlColor6.BackColor = Color.Transparent;
                pnlColor7.BackColor = Color.Transparent;
                pnlColor8.BackColor = Color.Transparent;
            }
            else if (rdbSelectMode.Checked)
            {
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.EDIT;
                // Only the first tab (index 0) adjusts `_maskingFlag` here. On other tabs the
                // current flag is kept as it is.
                switch (tabControl.SelectedIndex)
                {
                    case 0:
                        if (rdbMask1ModeMask.Checked)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MaskMode;
                        }
                        else
                        {
                            // When the first tab is not in mask mode, a leftover `MaskArea` or
                            // `MaskMode` flag becomes `Area`. Any other flag is kept.
                            if (_maskingFlag == MASKINGSETTING_CELLFLAGS.MaskArea
                                || _maskingFlag == MASKINGSETTING_CELLFLAGS.MaskMode)
                            {
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.Area;
                            }
                        }
                        break;
                }
                pnlColor1.BackColor = Color.Transparent;
                pnlColor2.BackColor = Color.Transparent;
                pnlColor3.BackColor = Color.Transparent;
                pnlColor4.BackColor = Color.Transparent;
                pnlColor5.BackColor = Color.Transparent;
                pnlColor6.BackColor = Color.Transparent;
                pnlColor7.BackColor = Color.Transparent;
                pnlColor8.BackColor = Color.Transparent;
                // All swatches are cleared first, so at most one is red. `Light` and `MaskMode`
                // both mark `pnlColor1`. A flag not listed here, such as `MaskArea`, leaves every
                // swatch clear.
                switch (_maskingFlag)
                {
                    case MASKINGSETTING_CELLFLAGS.Area:
                        pnlColor3.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.Detect:
                        pnlColor4.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.Slow:
                        pnlColor2.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.Light:
                        pnlColor1.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.Stop:
                        pnlColor5.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.Alert:
                        pnlColor6.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.Caution:
                        pnlColor7.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.Check:
                        pnlColor8.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.MaskMode:
                        pnlColor1.BackColor = Color.Red;
                        break;
                }
            }
            else
            {
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.EDIT;
                _maskingFlag = MASKINGSETTING_CELLFLAGS.MaskArea;
                pnlColor1.BackColor = Color.Transparent;
                pnlColor2.BackColor = Color.Transparent;
                pnlColor3.BackColor = Color.Transparent;
                pnlColor4.BackColor = Color.Transparent;
                pnlColor5.BackColor = Color.Transparent;
                pnlColor6.BackColor = Color.Transparent;
                pnlColor7.BackColor = Color.Transparent;
                pnlColor8.BackColor = Color.Transparent;
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// `Deselecting` fires while `SelectedIndex` still names the tab being left, so the
        /// on-screen grid is stored into that tab's entry before the switch.
        /// </summary>
        private void tabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            lblView.Invalidate();
        }

        /// <summary>
        /// Sets every cell of the current tab's working grid to `NONE`, in place, over `Row` ×
        /// `Column` cells.
        /// </summary>
        void ClearMaskingArea()
        {
            for (var i = 0; i < _tmpMaskingSetting[tabControl.SelectedIndex].Row; i++)
            {
                for (var j = 0; j < _tmpMaskingSetting[tabControl.SelectedIndex].Column; j++)
                {
                    _tmpMaskingSetting[tabControl.SelectedIndex].Cell[i, j] = MASKING_AREA.NONE;
                }
            }
        }

        /// <summary>
        /// Only the working copy changes. The name reaches `_maskingSetting` when
        /// `UpdateSettingFiles` copies the tabs on save.
        /// </summary>
        private void txtMaskName_TextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;
            _tmpMaskingSetting[tabControl.SelectedIndex].Name = textBox.Text;
        }

        /// <summary>
        /// Enable follows the sender's check state, and the view is repainted. `btnSave_Click`
        /// validates only the masks whose working entry is enabled.
        /// </summary>
        private void rdbMaskEnable_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Enable = true;
            }
            else
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Enable = false;
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// Changing the mask mode clears the tab's grid and hands that cleared array to the map, so
        /// the cells drawn before are lost. A checked button sets Detect and Area to 0; an
        /// unchecked one sets both to 1, which is the select mode that `btnSave_Click` validates.
        /// </summary>
        private void rdbMaskModeMask_CheckedChanged(object sender, EventArgs e)
        {
            ClearMaskingArea();
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            var radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 0;
                _tmpMaskingSetting[tabControl.SelectedIndex].Area = 0;
            }
            else
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 1;
                _tmpMaskingSetting[tabControl.SelectedIndex].Area = 1;
            }

            SetLabelColor(radioButton.Checked, true);
            lblView.Invalidate();
        }
    }
}
