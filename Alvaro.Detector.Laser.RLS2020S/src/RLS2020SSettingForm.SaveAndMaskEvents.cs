/*
 * Moves settings between the user settings object, the form's properties and the four mask tabs'
 * controls, and writes them to disk on save. ShowSettingFiles fills the form from the settings
 * object and masking entries. UpdateSettingFiles copies form values back, choosing the
 * mode-specific fields by DetectType. Mask edits live in _tmpMaskingSetting, one entry per tab,
 * and the visible tab's cells are read back from _map.MaskedArray before a tab change, a save or a
 * settings update. Saving checks and confirms first, then updates, runs UpdateHiArea, writes the
 * files and raises the save event, and each paint clamps and resamples the stored distances before
 * drawing.
 */
#region using

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;

#endregion

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 感知設定フォーム
    /// </summary>
    public partial class RLS2020SSettingForm : Form
    {
        /// <summary>
        /// 検知設定のUI制御
        /// </summary>
        private void ShowDetectionSettings()
        {
            // Copies the detection, mask-state, area-change, dirt and DQ output values from the
            // settings object into the form's properties. Unlike ShowSettingFiles, it leaves
            // UrgRealDistance, the area size and offset, and the mask tab controls untouched.
            this.StateSettingSituation = this._searchUsrSettings.StateSettingSituation;
            this.SearchBadEnv = this._searchUsrSettings.SearchBadEnv;
            this.DetectType = this._searchUsrSettings.DetectType;
            this.DetectAlertMobSize = this._searchUsrSettings.DetectAlertMobSize;
            this.DetectMobSizeMin = this._searchUsrSettings.DetectMobSizeMin;
            this.DetectMobSizeMax = this._searchUsrSettings.DetectMobSizeMax;
            this.DetectAlertMobJudgeTime = this._searchUsrSettings.DetectAlertMobJudgeTime;
            this.SearchBorderSens = this._searchUsrSettings.SearchBorderSens;
            this.DetectVMobHeight = this._searchUsrSettings.DetectVMobHeight;
            this.DetectVLine = this._searchUsrSettings.DetectVLine;
            this.AreaAutoRefresh = this._searchUsrSettings.AreaAutoRefresh;
            this.SearchVHeightLimit = this._searchUsrSettings.SearchVHeightLimit;
            this.DetectVAnimal = this._searchUsrSettings.DetectVAnimal;
            this.SearchHRadiusLimit = this._searchUsrSettings.SearchHRadiusLimit;
            this.StateMaskEnable = this._searchUsrSettings.StateMaskEnable;
            this.StateMaskTime = this._searchUsrSettings.StateMaskTime;
            this.StateMaskRate = this._searchUsrSettings.StateMaskRate;
            this.StateMaskSens = this._searchUsrSettings.StateMaskSens;
            this.StateAreaChangeEnable = this._searchUsrSettings.StateAreaChangeEnable;
            this.StateAreaChangeTime = this._searchUsrSettings.StateAreaChangeTime;
            this.StateAreaChangeSens = this._searchUsrSettings.StateAreaChangeSens;
            this.StateDirtEnable = this._searchUsrSettings.StateDirtEnable;
            this.StateDirtDetectTime = this._searchUsrSettings.StateDirtDetectTime;
            this.StateDirtRate = this._searchUsrSettings.StateDirtRate;
            this.StateDQOutputEnable = this._searchUsrSettings.StateDQOutputEnable;
            this.StateDQOutputDelayTime = this._searchUsrSettings.StateDQOutputDelayTime;
        }

        /// <summary>
        /// 設定ファイル読込変数から設定値を渡す
        /// </summary>
        private void ShowSettingFiles()
        {
            //UrgRealDistance
            this.UrgRealDistance = this._searchUsrSettings.UrgRealDistance;
            
            // Same block as ShowDetectionSettings. It is followed by the area width and height,
            // the offset and the per-tab mask controls, so this refresh also covers the area and
            // mask values.
            this.StateSettingSituation = this._searchUsrSettings.StateSettingSituation;
            this.SearchBadEnv = this._searchUsrSettings.SearchBadEnv;
            this.DetectType = this._searchUsrSettings.DetectType;
            this.DetectAlertMobSize = this._searchUsrSettings.DetectAlertMobSize;
            this.DetectMobSizeMin = this._searchUsrSettings.DetectMobSizeMin;
            this.DetectMobSizeMax = this._searchUsrSettings.DetectMobSizeMax;
            this.DetectAlertMobJudgeTime = this._searchUsrSettings.DetectAlertMobJudgeTime;
            this.SearchBorderSens = this._searchUsrSettings.SearchBorderSens;
            this.DetectVMobHeight = this._searchUsrSettings.DetectVMobHeight;
            this.DetectVLine = this._searchUsrSettings.DetectVLine;
            this.AreaAutoRefresh = this._searchUsrSettings.AreaAutoRefresh;
            this.SearchVHeightLimit = this._searchUsrSettings.SearchVHeightLimit;
            this.DetectVAnimal = this._searchUsrSettings.DetectVAnimal;
            this.SearchHRadiusLimit = this._searchUsrSettings.SearchHRadiusLimit;
            this.StateMaskEnable = this._searchUsrSettings.StateMaskEnable;
            this.StateMaskTime = this._searchUsrSettings.StateMaskTime;
            this.StateMaskRate = this._searchUsrSettings.StateMaskRate;
            this.StateMaskSens = this._searchUsrSettings.StateMaskSens;
            this.StateAreaChangeEnable = this._searchUsrSettings.StateAreaChangeEnable;
            this.StateAreaChangeTime = this._searchUsrSettings.StateAreaChangeTime;
            this.StateAreaChangeSens = this._searchUsrSettings.StateAreaChangeSens;
            this.StateDirtEnable = this._searchUsrSettings.StateDirtEnable;
            this.StateDirtDetectTime = this._searchUsrSettings.StateDirtDetectTime;
            this.StateDirtRate = this._searchUsrSettings.StateDirtRate;
            this.StateDQOutputEnable = this._searchUsrSettings.StateDQOutputEnable;
            this.StateDQOutputDelayTime = this._searchUsrSettings.StateDQOutputDelayTime;
            this.AreaDistanceWidth = this._searchUsrSettings.AreaDistanceWidth;
            this.AreaDistanceHeight = this._searchUsrSettings.AreaDistanceHeight;

            //Overl.set.info　Ｘ軸ＺＥＲＯオフセット、Ｙ軸ＺＥＲＯオフセット
            this.AreaOffset = this._searchUsrSettings.AreaOffset;
            //Overl.set.info　マスク設定ファイル追加
            this.txtMask1Name.Text = this._maskingSetting[0].Name;
            // Each tab's radio pairs are set from its masking entry. Enable equal to 1 checks the
            // enable button, and any other value checks the disable button. Detect equal to 0
            // checks the mask-mode button, and any other value checks the allocate-mode button.
            // For example, Enable 2 with Detect 1 shows as disabled and allocate.
            this.rdbMask1Enable.Checked = this._maskingSetting[0].Enable == 1 ? true : false;
            this.rdbMask1Unable.Checked = !this.rdbMask1Enable.Checked;
            this.rdbMask1ModeMask.Checked = this._maskingSetting[0].Detect == 0 ? true : false;
            this.rdbMask1ModeAllocate.Checked = !this.rdbMask1ModeMask.Checked;
            this.txtMask2Name.Text = this._maskingSetting[1].Name;
            this.rdbMask2Enable.Checked = this._maskingSetting[1].Enable == 1 ? true : false;
            this.rdbMask2Unable.Checked = !this.rdbMask2Enable.Checked;
            this.rdbMask2ModeMask.Checked = this._maskingSetting[1].Detect == 0 ? true : false;
            this.rdbMask2ModeAllocate.Checked = !this.rdbMask2ModeMask.Checked;
            this.txtMask3Name.Text = this._maskingSetting[2].Name;
            this.rdbMask3Enable.Checked = this._maskingSetting[2].Enable == 1 ? true : false;
            this.rdbMask3Unable.Checked = !this.rdbMask3Enable.Checked;
            this.rdbMask3ModeMask.Checked = this._maskingSetting[2].Detect == 0 ? true : false;
            this.rdbMask3ModeAllocate.Checked = !this.rdbMask3ModeMask.Checked;
            this.txtMask4Name.Text = this._maskingSetting[3].Name;
            this.rdbMask4Enable.Checked = this._maskingSetting[3].Enable == 1 ? true : false;
            this.rdbMask4Unable.Checked = !this.rdbMask4Enable.Checked;
            this.rdbMask4ModeMask.Checked = this._maskingSetting[3].Detect == 0 ? true : false;
            this.rdbMask4ModeAllocate.Checked = !this.rdbMask4ModeMask.Checked;
        }

        /// <summary>
        /// セーブ用変数へ格納
        /// </summary>
        private void UpdateSettingFiles()
        {
            // Common values are copied for every detection type. Fields that belong only to the
            // horizontal or vertical mode are written further down, and only when that mode
            // applies, so the other mode's stored values stay as they were.
            _searchUsrSettings.StateSettingSituation = this.StateSettingSituation;
            _searchUsrSettings.SearchBadEnv = this.SearchBadEnv;
            _searchUsrSettings.DetectType = this.DetectType;
            _searchUsrSettings.DetectMobSizeMin = this.DetectMobSizeMin;
            _searchUsrSettings.DetectMobSizeMax = this.DetectMobSizeMax;
            _searchUsrSettings.DetectAlertMobSize = this.DetectAlertMobSize;
            _searchUsrSettings.DetectAlertMobJudgeTime = this.DetectAlertMobJudgeTime;
            _searchUsrSettings.SearchBorderSens = this.SearchBorderSens;
            // DetectType must hold an integer string. Otherwise int.Parse throws a FormatException
            // before any mode-specific or mask value is stored, so only the lines above have been
            // applied.
            int detectTypeInt = int.Parse(this.DetectType);
            if (detectTypeInt == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.H)
            {
                // Horizontal mode forces interval search on, sets the alarm time to "0" and keeps
                // the radius limit; vertical-only fields are not written.
                this._searchUsrSettings.SearchIntervalEnable = "1";
                this._searchUsrSettings.AreaAutoRefresh = this.AreaAutoRefresh;
                this._searchUsrSettings.SearchHRadiusLimit = this.SearchHRadiusLimit;
                this._searchUsrSettings.DetectAlertMobAlarmTime = "0";
            }
            else if (detectTypeInt == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.V)
            {
                // Vertical mode stores the height, line, height limit and animal values and also
                // forces interval search on. Unlike horizontal mode, it does not reset the alarm
                // time here.
                this._searchUsrSettings.DetectVMobHeight = this.DetectVMobHeight;
                this._searchUsrSettings.DetectVLine = this.DetectVLine;
                this._searchUsrSettings.SearchIntervalEnable = "1";
                this._searchUsrSettings.AreaAutoRefresh = this.AreaAutoRefresh;
                this._searchUsrSettings.SearchVHeightLimit = this.SearchVHeightLimit;
                this._searchUsrSettings.DetectVAnimal = this.DetectVAnimal;
            }
            else if (detectTypeInt == (int)SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO)
            {
                // In AUTO mode, AutoFunction chooses between repeating the horizontal block or the
                // vertical block. Any other AutoFunction value, and any DetectType other than H, V
                // or AUTO, writes none of the mode-specific fields.
                if (this.AutoFunction == (int)FUNCTION.HORIZONTAL )
                {
                    this._searchUsrSettings.SearchIntervalEnable = "1";
                    this._searchUsrSettings.AreaAutoRefresh = this.AreaAutoRefresh;
                    this._searchUsrSettings.SearchHRadiusLimit = this.SearchHRadiusLimit;
                    this._searchUsrSettings.DetectAlertMobAlarmTime = "0";
                } else if (this.AutoFunction == (int)FUNCTION.VERTICAL )
                {
                    this._searchUsrSettings.DetectVMobHeight = this.DetectVMobHeight;
                    this._searchUsrSettings.DetectVLine = this.DetectVLine;
                    this._searchUsrSettings.SearchIntervalEnable = "1";
                    this._searchUsrSettings.AreaAutoRefresh = this.AreaAutoRefresh;
                    this._searchUsrSettings.SearchVHeightLimit = this.SearchVHeightLimit;
                    this._searchUsrSettings.DetectVAnimal = this.DetectVAnimal;
                }
            }
            // These state, area and distance values are written regardless of mode.
            this._searchUsrSettings.StateMaskEnable = this.StateMaskEnable;
            this._searchUsrSettings.StateMaskTime = this.StateMaskTime;
            this._searchUsrSettings.StateMaskRate = this.StateMaskRate;
            this._searchUsrSettings.StateMaskSens = this.StateMaskSens;
            this._searchUsrSettings.StateAreaChangeEnable = this.StateAreaChangeEnable;
            this._searchUsrSettings.StateAreaChangeTime = this.StateAreaChangeTime;
            this._searchUsrSettings.StateAreaChangeSens = this.StateAreaChangeSens;
            this._searchUsrSettings.StateDirtEnable = this.StateDirtEnable;
            this._searchUsrSettings.StateDirtDetectTime = this.StateDirtDetectTime;
            this._searchUsrSettings.StateDirtRate = this.StateDirtRate;
            this._searchUsrSettings.StateDQOutputEnable = this.StateDQOutputEnable;
            this._searchUsrSettings.StateDQOutputDelayTime = this.StateDQOutputDelayTime;
            this._searchUsrSettings.AreaDistanceWidth = this.AreaDistanceWidth;
            this._searchUsrSettings.AreaDistanceHeight = this.AreaDistanceHeight;
            //ランタイム実距離測定機能追加
            this._searchUsrSettings.UrgRealDistance = this.UrgRealDistance;
            //Overl.set.info　Ｘ軸ＺＥＲＯオフセット、Ｙ軸ＺＥＲＯオフセット
            this._searchUsrSettings.AreaOffset = this.AreaOffset;
            //Overl.set.info　マスク設定ファイル追加
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            // The visible tab's edited cells were read back from the map just above, so they are
            // part of what is committed. Each masking entry then takes its working entry and
            // contributes bit i when enabled. For example, with masks 1 and 3 enabled (i = 0 and
            // 2), the value is 1 | 4 = 5, stored as "5".
            int maskEnableBits = 0;
            for (int i = 0; i < _maskingSetting.Length; i++)
            {
                _maskingSetting[i] = _tmpMaskingSetting[i];
                if (_maskingSetting[i].Enable == 1)
                {
                    maskEnableBits |= 1 << i;
                }
            }
            this._searchUsrSettings.DetectMaskEnable = maskEnableBits.ToString();
            // The selected tab is stored one-based: the second tab, index 1, gives "2".
            this._searchUsrSettings.DetectMaskFileSelect = (this.tabControl.SelectedIndex+1).ToString();
        }

        /// <summary>
        /// 上書き保存
        /// </summary>
        private void SaveToSettingFiles()
        {
            //設定値を上書き
            this._searchInit.WriteFile();
            // The user configuration is saved under Directories.SETTINGS with its fixed file name.
            // It is written after the init file and before the info file.
            this._searchUsrSettings.SaveFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
            this._searchInfo.WriteFile();

            // Every masking entry is written, enabled or not, after the three settings files.
            foreach (var maskingSetting in this._maskingSetting)
            {
                maskingSetting.WriteFile();
            }
        }

        /// <summary>
        /// 保存ボタン クリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //設定値を画面クラスに格納、変更有無の判定
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            // Builds a list of the enabled allocate-mode masks (Enable 1, Detect 1) that have no
            // cell set to anything but NONE; disabled masks and mask-mode masks are never listed.
            // The current tab's map cells were copied back just above, so its latest edits are
            // checked.
            string detectedNoMessage = "";
            // Select pairs each entry with its zero-based position, which becomes the one-based
            // number shown to the user.
            foreach (var mask in this._tmpMaskingSetting.Select((v, cnt) => new { Index = cnt, Value = v }))
            {
                if (mask.Value.Enable == 1)
                {
                    if (mask.Value.Detect == 1)
                    {
                        bool detected = false;
                        // Stops at the first non-NONE cell, so a mask counts as empty only when
                        // every cell is NONE.
                        foreach (var value in mask.Value.Cell)
                        {
                            if (value != (byte)MASKINGSETTING_CELLFLAGS.NONE)
                            {
                                detected = true;
                                break;
                            }
                        }
                        if (!detected)
                        {
                            // For example, if masks 2 and 4 are enabled allocation masks with no
                            // cells set, the text holds No.2 and No.4 on separate lines, followed
                            // by the resource message.
                            detectedNoMessage += string.Format("No.{0}\n", (mask.Index + 1));
                        }
                    }
                }
            }
            if (detectedNoMessage != "")
            {
                detectedNoMessage+= RLS2020ISettingFormCustomRes.MESSAGE_NO_ALLOCATING_AREA;
                // When empty masks were found, OK goes on to save without the ordinary save
                // confirmation. Cancel switches the view to the mask area page and returns before
                // anything is stored.
                if (MessageBox.Show(detectedNoMessage, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    // 未選択エリアを表示した状態でキャンセル選択をする場合、
                    // 保存ボタンを子画面側で消し、OKに変更する
                    this._showPageNumber=(int)PAGE.MASKAREA_SETTING;
                    ChangeWindowState();
                    //保存しない場合は、子画面は表示したままで終了
                    return;
                }
            }
            else
            {
                // 保存の確認 - YES/NO
                if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_CONFIRM_SAVE, RLS2020ISettingFormCustomRes.MESSAGE_TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    // Cancelling the plain confirmation returns without changing the settings
                    // objects or the files.
                    return;
                }
            }

            // The order matters: UpdateSettingFiles fills the settings objects and masking
            // entries, UpdateHiArea runs next, and SaveToSettingFiles writes them. Writing first
            // would save the previous values.
            UpdateSettingFiles();
            UpdateHiArea();
            SaveToSettingFiles();

            // _saveClick records that a save happened, and OnSave passes _needAreaSet on through
            // SettingFormSaveClicked.
            this._saveClick = true;
            OnSave(new SettingFormSaveClicked(_needAreaSet));
        }

        public void SetMapData(MapData data)
        {
            // Does nothing until _mapConfig exists. Only the active step, the current layer's
            // distances, the layer index and the MO data are taken from data; other layers and
            // fields stay as they were.
            if (this._mapConfig != null)
            {
                this._mapConfig.MapData.MapDetectorSt.ActiveStep = data.MapDetectorSt.ActiveStep;
                // The layer entry is created on first use so the distance assignment below has a
                // target. data.MapMeasureDt must itself hold an entry at CurrentLayer.
                if (this._mapConfig.MapData.MapMeasureDt[data.CurrentLayer] == null)
                {
                    this._mapConfig.MapData.MapMeasureDt[data.CurrentLayer] = new MapMeasureData();
                }
                // Array assignment shares the distance array with data rather than copying its
                // elements. label2_Paint later replaces this layer's Distance with a newly built
                // array.
                this._mapConfig.MapData.MapMeasureDt[data.CurrentLayer].Distance = data.MapMeasureDt[data.CurrentLayer].Distance;
                this._mapConfig.MapData.CurrentLayer = data.CurrentLayer;
                // After these lines, MapMODt refers to the same array object as data.MapMODt.
                this._mapConfig.MapData.MOCount = data.MOCount;
                this._mapConfig.MapData.MapMODt = new MapMOData[data.MOCount];
                this._mapConfig.MapData.MapMODt = data.MapMODt;
            }
        }

        /// <summary>
        /// 検知するネットに引っかかる網目の大きさ変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNonDetectArea_ValueChanged(object sender, EventArgs e)
        {
            // Metres shown become millimetres, truncated. For example, 0.25 becomes 250 and 0.2505
            // also becomes 250.
            // The value goes straight into the settings object, so the redraw uses it before any
            // save.
            this._searchUsrSettings.DetectVLine = ((int)(this.nudDetectVLine.Value * 1000)).ToString();
            this.lblView.Invalidate();
        }
        
        //検知エリアをリセット
        private void btnResetDetectionArea_Click(object sender, EventArgs e)
        {
            // The current area is recorded for rollback first, so the reset can be undone. Cut
            // points and area points are then removed and rebuilt from the scan distances.
            AddRollBackDetectionArea();
            this._map.DelAllDetectionCutPoint();
            this._map.DelAllDetectionAreaPoint();
            // incPart is the sampling stride. With TotalStep 1520 and ActiveStep 380 it is 4:
            // steps 0, 4, … 1516 give 380 points, point 0 takes Distance[1519] and point 1 takes
            // Distance[1515], so the scan is read in reverse. With a positive TotalStep,
            // ActiveStep must lie between 1 and TotalStep, or a division by zero throws.
            int incPart = this._searchInfo.TotalStep / this._searchInfo.ActiveStep;
            for(int step =0; step < this._searchInfo.TotalStep; step += this._searchInfo.TotalStep / this._searchInfo.ActiveStep)
            {
                // When TotalStep is not a multiple of ActiveStep, more points than ActiveStep are
                // added: 1000 and 380 give a stride of 2 and 500 points.
                this._map.AddDetectionAreaPoint(this._searchInfo.Distance[this._searchInfo.TotalStep - step - 1], step/incPart, false);
            }
            this.lblView.Invalidate();
        }

        #region イベント

        /// <summary>
        /// Three states set the masking operation and the highlighted colour panel. Pointer mode
        /// clears all highlights. Selection mode picks the cell flag for the selected tab and marks
        /// its panel red. Any other state uses selection with flag NONE and no highlight.
        /// </summary>
        private void rdbMouseMode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdbMouseMode.Checked)
            {
                this._mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.POINTER;
                this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
            }
            else if (this.rdbSelectMode.Checked)
            {
                this._mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.SELECTION;
                switch (this.tabControl.SelectedIndex)
                {
                    case 0:
                        // A mask-mode tab always paints with MASK. An allocate-mode tab switches
                        // to A1 only when the flag is NONE or MASK, so an allocation flag chosen
                        // earlier (A1, A2, B1 or B2) is kept. A tab index outside 0 to 3 leaves
                        // the flag unchanged.
                        if (this.rdbMask1ModeMask.Checked)
                        {
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
                        }
                        else
                        {
                            if (this._maskingFlag == MASKINGSETTING_CELLFLAGS.NONE ||
                                this._maskingFlag == MASKINGSETTING_CELLFLAGS.MASK)
                            {
                                this._maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                            }
                        }
                        break;
                    case 1:
                        if (this.rdbMask2ModeMask.Checked)
                        {
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
                        }
                        else
                        {
                            if (this._maskingFlag == MASKINGSETTING_CELLFLAGS.NONE ||
                                this._maskingFlag == MASKINGSETTING_CELLFLAGS.MASK)
                            {
                                this._maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                            }
                        }
                        break;
                    case 2:
                        if (this.rdbMask3ModeMask.Checked)
                        {
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
                        }
                        else
                        {
                            if (this._maskingFlag == MASKINGSETTING_CELLFLAGS.NONE ||
                                this._maskingFlag == MASKINGSETTING_CELLFLAGS.MASK)
                            {
                                this._maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                            }
                        }
                        break;
                    case 3:
                        if (this.rdbMask4ModeMask.Checked)
                        {
                            this._maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
                        }
                        else
                        {
                            if (this._maskingFlag == MASKINGSETTING_CELLFLAGS.NONE ||
                                this._maskingFlag == MASKINGSETTING_CELLFLAGS.MASK)
                            {
                                this._maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                            }
                        }
                        break;
                }
                // All panels are cleared before one is marked, so at most one is red.
                this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
                // Flags map to panels as follows: A1 to panel 3, A2 to panel 4, B1 to panel 2, and
                // both B2 and MASK to panel 1. NONE or any other flag leaves every panel
                // transparent.
                switch (this._maskingFlag)
                {
                    case MASKINGSETTING_CELLFLAGS.A1:
                        this.pnlColor3.BackColor = System.Drawing.Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.A2:
                        this.pnlColor4.BackColor = System.Drawing.Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.B1:
                        this.pnlColor2.BackColor = System.Drawing.Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.B2:
                        this.pnlColor1.BackColor = System.Drawing.Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.MASK:
                        this.pnlColor1.BackColor = System.Drawing.Color.Red;
                        break;
                }
            }
            else
            {
                this._mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.SELECTION;
                this._maskingFlag = MASKINGSETTING_CELLFLAGS.NONE;
                this.pnlColor1.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor2.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor3.BackColor = System.Drawing.Color.Transparent;
                this.pnlColor4.BackColor = System.Drawing.Color.Transparent;
            }
            this.lblView.Invalidate();
        }

        private void tabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Saves the departing tab's cells from the map into its working entry. This must run
            // here, while SelectedIndex still names the tab being left.
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;

            this.lblView.Invalidate();
        }

        /// <summary>
        /// 全ての割り当て領域をクリア
        /// </summary>
        private void ClearMaskingArea()
        {
            // Resets every cell of the selected tab's working entry to NONE over its Row by Column
            // grid. The map is not reassigned here; rdbMaskModeMask_CheckedChanged does that
            // afterwards.
            for (int row = 0; row < _tmpMaskingSetting[tabControl.SelectedIndex].Row; row++)
            {
                for (int column = 0; column < _tmpMaskingSetting[tabControl.SelectedIndex].Column; column++)
                {
                    _tmpMaskingSetting[tabControl.SelectedIndex].Cell[row, column] = MASKING_AREA.NONE;
                }
            }
        }

        /// <summary>
        /// 名称テキストボックス変更チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMaskName_TextChanged(object sender, EventArgs e)
        {
            // The name goes to the selected tab's entry; the text box that raised the event only
            // supplies the text.
            TextBox txt = (TextBox)sender;
            _tmpMaskingSetting[tabControl.SelectedIndex].Name = txt.Text;
        }

        /// <summary>
        /// 有効・無効 ラジオボタンチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbMaskEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Enable becomes 1 when the sender is checked and 0 when it is unchecked, always on
            // the selected tab's entry. label2_Paint reads it as MaskedEnable on the redraw.
            RadioButton rdb = (RadioButton)sender;
            if (rdb.Checked)
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Enable = 1;
            }
            else
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Enable = 0;
            }
            this.lblView.Invalidate();
        }

        /// <summary>
        /// モード選択　ラジオボタンチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbMaskModeMask_CheckedChanged(object sender, EventArgs e)
        {
            ClearMaskingArea(); //チェックが入ったら、当該タブのマスク操作領域はクリアする仕様だった
            // After the cells are cleared, the map is pointed at this tab's cell array, so drawing
            // and later edits use it.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            RadioButton rdb = (RadioButton)sender;
            // A checked sender means mask mode, Detect 0. Unchecked means allocate mode, Detect 1,
            // which is the mode btnSave_Click checks for empty masks.
            if (rdb.Checked)
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 0;
            }
            else
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 1;
            }

            SetLabelColor(rdb.Checked);
            this.lblView.Invalidate();
        }
        #endregion

        /// <summary>
        /// グラフの描写
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label2_Paint(object sender, PaintEventArgs e)
        {
            // Each paint refreshes the map configuration and takes the mask enable state from the
            // selected tab. It then rewrites the current layer's stored distance arrays in place
            // before drawing. Clamping a value that is already clamped leaves it unchanged, so
            // repeated paints are stable.
            UpdateMapConfig();
            this._map.MaskedEnable = this._tmpMaskingSetting[this.tabControl.SelectedIndex].Enable == 1 ? true : false;

            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance != null)
            {
                // Measured distances are resampled to ActiveStep slots. With 380 slots and 760
                // readings, every second reading is kept and the source index i is passed as the
                // step. With 760 slots and 380 readings, each reading fills two neighbouring
                // slots. Equal counts are clamped one to one. Any other combination leaves the new
                // array all zeros, and it still replaces the stored distances.
                int[] distance = new int[_searchInit.ActiveStep];
                if (this._searchInit.ActiveStep == 380 &&
                this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance.Length == 760)
                {
                    for (int i = 0; i < this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance.Length; i += 2)
                    {
                        // For example, reading 10 goes to slot 5 and is clamped with step 10.
                        distance[i / 2] = CalcMaxDistance(_mapConfig,
                            this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance[i],
                            i);
                    }
                }
                else if (this._searchInit.ActiveStep == 760 &&
                this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance.Length == 380)
                {
                    for (int i = 0; i < this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance.Length; i++)
                    {
                        distance[i*2] = CalcMaxDistance(_mapConfig,
                            this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance[i],
                            i);
                        // Slot 2i+1 repeats slot 2i; for example, reading 7 fills slots 14 and 15.
                        distance[i * 2 + 1] = distance[i * 2];
                    }
                }
                else if (this._searchInit.ActiveStep == this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance.Length)
                {
                    foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance.Select((value, index) => new { value, index }))
                    {
                        distance[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                    }
                }
                // The resampled array replaces the stored one, so on the next paint its length
                // equals ActiveStep and the one-to-one branch applies.
                this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance = distance;
            }
            // The first, second, detection and initial area arrays are clamped in place, each
            // value using its own index as the step. They are not resampled.
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].FirstDistance != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].FirstDistance.Select((value, index) => new { value, index }))
                {
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].FirstDistance[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                }
            }
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].SecondDistance != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].SecondDistance.Select((value, index) => new { value, index }))
                {
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].SecondDistance[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                }
            }
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].DetectionArea != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].DetectionArea.Select((value, index) => new { value, index }))
                {
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].DetectionArea[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                }
            }
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].InitialArea != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].InitialArea.Select((value, index) => new { value, index }))
                {
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].InitialArea[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                }
            }
            // Drawing uses the updated configuration, including the arrays just rewritten.
            this._map.GetAreaBmp(e.Graphics, this._mapConfig);
        }

        #region .計算
        /// <summary>
        /// 距離を超えているかどうかを判定する
        /// </summary>
        /// <param name="config">マップコンフィグ</param>
        /// <param name="distance">距離</param>
        /// <param name="step">ステップ</param>
        /// <returns></returns>
        protected virtual int CalcMaxDistance(MapConfigure config, int distance, int step)
        {
            // Caps a distance at MaxDistance divided by the cosine of the beam angle. Below 45
            // degrees the angle is measured from 0 degrees, otherwise from 90. For example,
            // MaxDistance 1000 at either 30 or 60 degrees gives 1000 / cos 30 ≈ 1154, so 2000
            // becomes 1154 and 800 stays 800.
            int maxDistance;
            // The step index becomes an angle: StartDegree plus step times Angle divided by the
            // detector's ActiveStep.
            double incDeg = config.AreaMapConfig.Angle / config.MapData.MapDetectorSt.ActiveStep;
            double detectDeg = config.AreaMapConfig.StartDegree + (incDeg * step);
            if (detectDeg < 45)
            {
                maxDistance = (int)(config.MapData.MapDetectorSt.MaxDistance / Math.Cos((detectDeg / 180) * Math.PI));
            }
            else
            {
                maxDistance = (int)(config.MapData.MapDetectorSt.MaxDistance / Math.Cos(((detectDeg - 90) / 180) * Math.PI));
            }

            // A limit of zero or below leaves the distance unchanged.
            if (maxDistance > 0)
                distance = distance < maxDistance ? distance : maxDistance;
            return distance;
        }

        #endregion
        #region .マウス制御
        private void lblView_MouseDown(object sender, MouseEventArgs e)
        {
            this._mouseDownP.X = e.X;
            this._mouseDownP.Y = e.Y;
            // Runs only in detection-area mode (_detectionArea equal to 1) with the left button.
            // When the map reports that a detection area point is about to move, the current area
            // is recorded for rollback before it changes, as the reset button does.
            if (this._detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (this._map.CheckMoveDetectionAreaPoint())
                    {
                        AddRollBackDetectionArea();
                    }
                }
            }

            this.lblView.Invalidate();
        }
        #endregion

    }
}
