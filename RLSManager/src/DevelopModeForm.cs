/*
 * Keeps a settings dialog and a DevelopModeFormConfig in step in both directions. When the form is
 * first shown, DevelopModeForm_Shown copies the config into the radio buttons, check boxes, step
 * boxes and numeric fields. After that, each control handler writes its group's controls back into
 * _config and raises DevelopModeFormConfigChanged, or DevelopModeCommConfigChanged for the
 * communication check boxes. Both events are raised with argument objects built without
 * parameters, so subscribers must read the settings they need from the config themselves. The
 * config must come through the constructor that takes it, since Shown and every handler use
 * _config.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RLSManager
{
    public partial class DevelopModeForm : Form
    {
        //イベントデリゲートの定義
        public delegate void DevelopModeFormConfigChangedEventHandler(object sender, DevelopModeConfigChangedEvent e);
        /// <summary>
        /// Raised after a display, step, drawing or save setting is written into _config. The save
        /// start button also raises it without writing anything.
        /// </summary>
        public event DevelopModeFormConfigChangedEventHandler DevelopModeFormConfigChanged;

        // 通信情報のコンフィグ変更
        public delegate void DevelopModeCommConfigChangedEventHandler(object sender, DevelopModeCommConfigChangedEvent e);
        /// <summary>
        /// Raised only by chkCommD1_Click, after the five communication check boxes are copied into
        /// _config.
        /// </summary>
        public event DevelopModeCommConfigChangedEventHandler DevelopModeCommConfigChanged;
        
        /// <summary>
        /// Read in Shown and ShowViewMode and written by the handlers; stays null when the
        /// parameterless constructor is used.
        /// </summary>
        DevelopModeFormConfig _config;



        /// <summary>
        /// Builds the controls only, so Shown and the handlers have no config to work on.
        /// </summary>
        public DevelopModeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The config is stored after InitializeComponent, so the designer defaults stay in place
        /// until Shown overwrites them from it.
        /// </summary>
        public DevelopModeForm(DevelopModeFormConfig config)
        {
            InitializeComponent();
            _config = config;
        }

        #region イベント

        /// <summary>
        /// デベロップモードが変わるイベント
        /// </summary>
        private void OnDevelopModeFormConfigChanged(DevelopModeConfigChangedEvent e)
        {
            // With no subscribers the delegate is null and raising the event does nothing.
            if (DevelopModeFormConfigChanged != null)
            {
                DevelopModeFormConfigChanged(this, e);
            }
        }

        /// <summary>
        /// 通信情報が変わるイベント
        /// </summary>
        private void OnDevelopModeCommConfigChanged(DevelopModeCommConfigChangedEvent e)
        {
            // Same null guard as above, but on the communication event's own subscriber list.
            if (DevelopModeCommConfigChanged != null)
            {
                DevelopModeCommConfigChanged(this, e);
            }
        }

        /// <summary>
        /// Setting Checked on a radio button does not raise Click, so the radio assignments below
        /// run no handlers. The five layer check boxes use CheckedChanged instead, which does fire
        /// on assignment: whenever a value differs from the current state, that handler writes the
        /// value back and raises DevelopModeFormConfigChanged during loading.
        /// </summary>
        private void DevelopModeForm_Shown(object sender, EventArgs e)
        {
            // ViewMode 1 selects All. Any other value, such as the 4 that rdbAll_Click writes,
            // selects Multi.
            if(_config.ViewMode == 1)
            {
                rdbAll.Checked = true;
                rdbMulti.Checked = false;
            }
            else
            {
                rdbAll.Checked = false;
                rdbMulti.Checked = true;
            }

            chkIsMultiLayer.Checked = _config.IsMultiLayer;
            chkEnableLayer1.Checked = _config.EnableLayer1;
            chkEnableLayer2.Checked = _config.EnableLayer2;
            chkEnableLayer3.Checked = _config.EnableLayer3;
            chkEnableLayer4.Checked = _config.EnableLayer4;

            // Fixed colours mark layers 1 to 4 next to their check boxes; they are not taken from
            // the config.
            lblMultiColorLayer1.BackColor = Color.LightPink;
            lblMultiColorLayer2.BackColor = Color.Orange;
            lblMultiColorLayer3.BackColor = Color.LightGreen;
            lblMultiColorLayer4.BackColor = Color.LightBlue;

            rdbLimitDistanceEnable.Checked = _config.LimitDistance;
            rdbLimitDistanceUnable.Checked = !_config.LimitDistance;

            rdbShowMenuEnable.Checked = _config.ShowMenu;
            rdbShowMenuUnable.Checked = !_config.ShowMenu;

            rdbShowMeasuer.Checked = _config.ShowMeasure;
            rdbHideMeasure.Checked = !_config.ShowMeasure;

            rdbIAViewEnable.Checked = _config.IAView;
            rdbIAViewUnable.Checked = !_config.IAView;
            rdbLVViewEnable.Checked = _config.LVView;
            rdbLVViewUnable.Checked = !_config.LVView;

            // レベル値の描画指定
            rdbLevelEdge.Checked = _config.LVShowEdge;
            rdbLevelGrad.Checked = !_config.LVShowEdge;
            
            // 微分状態
            if(_config.RDFirst)
            {
                // The flags are tested in the order RDFirst, RDSecond, RDFirstSecond, and the
                // first true one wins; for example, RDFirst and RDSecond both true selects
                // rdbRDFirst. RDLast is never read here: rdbRDLast is chosen whenever none of the
                // three is true.
                rdbRDLast.Checked = rdbRDSecond.Checked = rdbRDFirstSecond.Checked = false;
                rdbRDFirst.Checked = true;
            }
            else if(_config.RDSecond)
            {
                rdbRDLast.Checked = rdbRDFirst.Checked = rdbRDFirstSecond.Checked = false;
                rdbRDSecond.Checked = true;
            }
            else if(_config.RDFirstSecond)
            {
                rdbRDLast.Checked = rdbRDFirst.Checked = rdbRDSecond.Checked = false;
                rdbRDFirstSecond.Checked = true;
            }
            else
            {
                rdbRDFirst.Checked = rdbRDSecond.Checked = rdbRDFirstSecond.Checked = false;
                rdbRDLast.Checked = true;
            }
            chkRDEach.Checked = _config.DrawBoth;

            // Both assignments are direct, so if both LV flags are false, neither button ends up
            // checked.
            rdbLVFirst.Checked = _config.LVFirst;
            rdbLVSecond.Checked = _config.LVSecond;

            rdbSelectEachShowStep.Checked = _config.ShowEachStep;
            rdbSelectRangeShowStep.Checked = !_config.ShowEachStep;
            // Each-step mode lists the steps separated by commas, with a trailing comma; {3,5,9}
            // becomes "3,5,9,". pickupShowStep drops the empty piece after the last comma when it
            // reads the text back.
            if (_config.ShowEachStep)
            {
                // 表示ステップ
                string strShowBuff = "";
                for (int i = 0; i < _config.ShowStep.Count(); i++)
                {
                    strShowBuff += _config.ShowStep[i].ToString();
                    strShowBuff += ",";
                }
                txtSelectEachShowStep.Text = strShowBuff;
            }
            else
            {
                // Range mode shows only the first and last elements; {4,5,6,7} gives 4 and 7, so a
                // list with gaps reloads as its enclosing span. Both values must lie within the
                // boxes' 1 to 760 range or the Value setter throws. An empty list falls back to 1
                // to 1.
                if (_config.ShowStep.Length != 0)
                {
                    nudStartShowStep.Value = _config.ShowStep[0];
                    nudEndShowStep.Value = _config.ShowStep[_config.ShowStep.Count() - 1];
                }
                else
                {
                    nudStartShowStep.Value = 1;
                    nudEndShowStep.Value = 1;
                }
            }

            rdbSelectEachStep.Checked = _config.EnhancedEachStep;
            rdbSelectRangeStep.Checked = !_config.EnhancedEachStep;
            // Same formatting and range rules as the show steps above, applied to the enhanced
            // steps.
            if (_config.EnhancedEachStep)
            {
                // 強調ステップ
                string strBuff = "";
                for (int i = 0; i < _config.EnhancedStep.Count(); i++)
                {
                    strBuff += _config.EnhancedStep[i].ToString();
                    strBuff += ",";
                }
                txtSelectEachStep.Text = strBuff;
            }
            else
            {
                if (_config.EnhancedStep.Length != 0)
                {
                    nudStartEnhancedStep.Value = _config.EnhancedStep[0];
                    nudEndEnhancedStep.Value = _config.EnhancedStep[_config.EnhancedStep.Count() - 1];
                }
                else
                {
                    nudStartEnhancedStep.Value = 1;
                    nudEndEnhancedStep.Value = 1;
                }
            }

            rdbMOColorEnable.Checked = _config.MOColor;
            rdbMOColorUnable.Checked = !_config.MOColor;

            // 移動方向表示
            if (_config.DetectMOView && _config.NonDetectMOView)
            {
                // Both flags true selects All, and DetectMOView alone selects Detect. Every other
                // pair, including NonDetectMOView true with DetectMOView false, selects Unable.
                rdbMOViewEnableAll.Checked = true;          //(ture,true)
                rdbMOViewEnableDetect.Checked = rdbMOViewUnable.Checked = false;
            }
            else if(_config.DetectMOView)
            {
                rdbMOViewEnableAll.Checked = false;          // (true,false)
                rdbMOViewEnableDetect.Checked = true;
                rdbMOViewUnable.Checked = false;
            }
            else
            {
                rdbMOViewEnableAll.Checked = false;             // (false,false)
                rdbMOViewEnableDetect.Checked = false;
                rdbMOViewUnable.Checked = true;
            }


            rdbRDLVTextEnable.Checked = _config.RDLVTextView;
            rdbRDLVTextUnable.Checked = !_config.RDLVTextView;
            // RDLVTextViewList needs at least five entries, each within 1 to 760, to fill the five
            // boxes in order.
            nudRDLVText1.Value = _config.RDLVTextViewList[0];
            nudRDLVText2.Value = _config.RDLVTextViewList[1];
            nudRDLVText3.Value = _config.RDLVTextViewList[2];
            nudRDLVText4.Value = _config.RDLVTextViewList[3];
            nudRDLVText5.Value = _config.RDLVTextViewList[4];

            rdbRECTextViewEnable.Checked = _config.EventCodeView;
            rdbRECTextViewUnable.Checked = !_config.EventCodeView;

            // SaveCount must be at least 1, the box's minimum, or the Value setter throws.
            nudSaveCount.Value = _config.SaveCount;
            chkRD.Checked = _config.SaveRDEnable;
            chkD1.Checked = _config.SaveD1Enable;
            chkD2.Checked = _config.SaveD2Enable;
            chkL1.Checked = _config.SaveL1Enable;
            chkL2.Checked = _config.SaveL2Enable;

            chkSaveL1.Checked = _config.SaveLayer1Enable;
            chkSaveL2.Checked = _config.SaveLayer2Enable;
            chkSaveL3.Checked = _config.SaveLayer3Enable;
            chkSaveL4.Checked = _config.SaveLayer4Enable;

            chkSaveSameFile.Checked = _config.SaveSameFile;

            // 通信情報
            chkCommRD.Checked = _config.CommRDEnable;
            chkCommD1.Checked = _config.CommD1Enable;
            chkCommD2.Checked = _config.CommD2Enable;
            chkCommLV.Checked = _config.CommLVEnable;
            chkCommL2.Checked = _config.CommL2Enable;
        }

        /// <summary>
        /// Shows the view mode that the main window's tabs have set.
        /// </summary>
        public void ShowViewMode()
        {
            // Setting Checked raises no Click, so this neither raises an event nor changes whether
            // the layer boxes are enabled.
            rdbAll.Checked = _config.ViewMode == 1;
            rdbMulti.Checked = !rdbAll.Checked;
        }
        #endregion
        #region 各種クリックイベント
        /// <summary>
        /// Shared by both view radios. The clicked button is already checked when Click arrives, so
        /// rdbMulti gives the new mode: Multi stores 4 and All stores 1. The multi-layer and layer
        /// boxes are enabled only in All mode.
        /// </summary>
        private void rdbAll_Click(object sender, EventArgs e)
        {
            if (rdbMulti.Checked)
                _config.ViewMode = 4;
            else
                _config.ViewMode = 1;

            chkIsMultiLayer.Enabled = !rdbMulti.Checked;
            chkEnableLayer1.Enabled = !rdbMulti.Checked;
            chkEnableLayer2.Enabled = !rdbMulti.Checked;
            chkEnableLayer3.Enabled = !rdbMulti.Checked;
            chkEnableLayer4.Enabled = !rdbMulti.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());

        }

        /// <summary>
        /// Handles both buttons of the pair. The group box makes them exclusive, so the Enable
        /// button alone gives the new value; the IA, LV-view, MO-colour, level-draw and REC-text
        /// handlers follow the same pattern.
        /// </summary>
        private void rdbLimitDistanceEnable_Click(object sender, EventArgs e)
        {
            _config.LimitDistance = rdbLimitDistanceEnable.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbIAViewEnable_Click(object sender, EventArgs e)
        {
            _config.IAView = rdbIAViewEnable.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbLVViewEnable_Click(object sender, EventArgs e)
        {
            _config.LVView = rdbLVViewEnable.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// Shared by all four differential radios. Copying every button into its flag leaves
        /// exactly one of RDLast, RDFirst, RDSecond and RDFirstSecond true after a click.
        /// </summary>
        private void rdbRDLast_Click(object sender, EventArgs e)
        {
            _config.RDLast = rdbRDLast.Checked;
            _config.RDFirst = rdbRDFirst.Checked;
            _config.RDSecond = rdbRDSecond.Checked;
            _config.RDFirstSecond = rdbRDFirstSecond.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// Shared by both LV radios, so both flags are rewritten together.
        /// </summary>
        private void rdbLVFirst_Click(object sender, EventArgs e)
        {
            _config.LVFirst = rdbLVFirst.Checked;
            _config.LVSecond = rdbLVSecond.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());

        }

        /// <summary>
        /// Also wired to the Leave events of the step text box and both range boxes, so typed edits
        /// take effect when focus leaves them. The whole list is rebuilt from whichever mode button
        /// is checked.
        /// </summary>
        private void rdbSelectEachShowStep_Click(object sender, EventArgs e)
        {
            _config.ShowStep = pickupShowStep();

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// Enhanced-step counterpart of the handler above, wired the same way to its text box and
        /// range boxes.
        /// </summary>
        private void rdbSelectEachStep_Click(object sender, EventArgs e)
        {
            _config.EnhancedStep = pickupEnhancedStep();

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbMOColorEnable_Click(object sender, EventArgs e)
        {
            _config.MOColor = rdbMOColorEnable.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbMOViewEnableAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles both text-view buttons and the Leave event of all five numeric boxes. The five
        /// values are read again each time, whether or not text view is enabled.
        /// </summary>
        private void rdbRDLVTextEnable_Click(object sender, EventArgs e)
        {
            _config.RDLVTextView = rdbRDLVTextEnable.Checked;
            _config.RDLVTextViewList = pickupRDLVTextStep();

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbShowMenuEnable_Click(object sender, EventArgs e)
        {
            _config.ShowMenu = rdbShowMenuEnable.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        #endregion
        #region 選択したステップを抜き取る
        /// <summary>
        /// Each mode splits on commas and keeps every piece that parses as an integer of at least
        /// 1, in typed order with duplicates kept and surrounding spaces allowed; "3,x,,0,3" gives
        /// {3,3}. Range mode yields every integer from start to end inclusive, so 2 to 5 gives
        /// {2,3,4,5}. A start above the end gives an empty array.
        /// </summary>
        private int[] pickupShowStep()
        {
            List<int> intBuff = new List<int>();
            if (rdbSelectEachShowStep.Checked)
            {


                string[] strBuff = txtSelectEachShowStep.Text.Split(',');
                foreach (string str in strBuff)
                {
                    int step;
                    if (int.TryParse(str, out step) && step >= 1)
                        intBuff.Add(step);
                }
            }
            else
            {
                if (nudStartShowStep.Value >= 1)
                {
                    for (int i = (int)nudStartShowStep.Value; i <= (int)nudEndShowStep.Value; i++)
                    {
                        intBuff.Add(i);
                    }
                }
            }
            return intBuff.ToArray();
        }

        /// <summary>
        /// Same parsing and range rules as pickupShowStep, reading the enhanced-step controls.
        /// </summary>
        private int[] pickupEnhancedStep()
        {
            List<int> intBuff = new List<int>();

            if (rdbSelectEachStep.Checked)
            {
                string[] strBuff = txtSelectEachStep.Text.Split(',');
                foreach (string str in strBuff)
                {
                    int step;
                    if (int.TryParse(str, out step) && step >= 1)
                        intBuff.Add(step);
                }
            }
            else
            {
                if (nudStartEnhancedStep.Value >= 1)
                {
                    for (int i = (int)nudStartEnhancedStep.Value; i <= (int)nudEndEnhancedStep.Value; i++)
                    {
                        intBuff.Add(i);
                    }
                }
            }

            return intBuff.ToArray();
        }

        /// <summary>
        /// Always returns five values in box order 1 to 5, each converted to int.
        /// </summary>
        private int[] pickupRDLVTextStep()
        {
            List<int> intBuff = new List<int>();
            intBuff.Add((int)nudRDLVText1.Value);
            intBuff.Add((int)nudRDLVText2.Value);
            intBuff.Add((int)nudRDLVText3.Value);
            intBuff.Add((int)nudRDLVText4.Value);
            intBuff.Add((int)nudRDLVText5.Value);
            return intBuff.ToArray();
        }
        #endregion
        /// <summary>
        /// Shared by the five data check boxes and the Leave event of nudSaveCount. All five flags
        /// and the count are written together, whichever control changed.
        /// </summary>
        private void chkRD_Click(object sender, EventArgs e)
        {
            _config.SaveRDEnable = chkRD.Checked;
            _config.SaveD1Enable = chkD1.Checked;
            _config.SaveD2Enable = chkD2.Checked;
            _config.SaveL1Enable = chkL1.Checked;
            _config.SaveL2Enable = chkL2.Checked;
            _config.SaveCount = (int)nudSaveCount.Value;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// Only raises the change event. The save settings were already written by chkRD_Click and
        /// chkSaveL_Click.
        /// </summary>
        private void btnSaveStart_Click(object sender, EventArgs e)
        {
            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbLevelEdge_Click(object sender, EventArgs e)
        {
            _config.LVShowEdge = rdbLevelEdge.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbRECTextEnable_Click(object sender, EventArgs e)
        {
            _config.EventCodeView = rdbRECTextViewEnable.Checked;

            // デベロップモードの設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// Handles all five communication boxes and raises the separate communication event rather
        /// than DevelopModeFormConfigChanged.
        /// </summary>
        private void chkCommD1_Click(object sender, EventArgs e)
        {
            _config.CommRDEnable = chkCommRD.Checked;
            _config.CommD1Enable = chkCommD1.Checked;
            _config.CommD2Enable = chkCommD2.Checked;
            _config.CommLVEnable = chkCommLV.Checked;
            _config.CommL2Enable = chkCommL2.Checked;

            // 設定を変更するイベント
            OnDevelopModeCommConfigChanged(new DevelopModeCommConfigChangedEvent());
        }

        private void chkRDEach_Click(object sender, EventArgs e)
        {
            // デベロップモードの設定を変更するイベント
            _config.DrawBoth = chkRDEach.Checked;
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());

        }

        /// <summary>
        /// Each measure button has its own handler, so this one sets a constant instead of reading
        /// the button.
        /// </summary>
        private void rdbShowMeasuer_Click(object sender, EventArgs e)
        {
            // デベロップモードの設定を変更するイベント
            _config.ShowMeasure = true;
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void rdbHideMeasure_Click(object sender, EventArgs e)
        {
            // デベロップモードの設定を変更するイベント
            _config.ShowMeasure = false;
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }
        
        /// <summary>
        /// Shared by the four layer save boxes, so all four flags are rewritten together.
        /// </summary>
        private void chkSaveL_Click(object sender, EventArgs e)
        {
            _config.SaveLayer1Enable = chkSaveL1.Checked;
            _config.SaveLayer2Enable = chkSaveL2.Checked;
            _config.SaveLayer3Enable = chkSaveL3.Checked;
            _config.SaveLayer4Enable = chkSaveL4.Checked;

            // 設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// 移動方向を表示するか
        /// (true,true):全表示　(true,false):一部表示 (false,false):全非表示
        /// </summary>
        private void rdbMOViewEnableAll_Click_1(object sender, EventArgs e)
        {
            // The final branch, reached when no button is checked, treats that state as All.
            if(rdbMOViewEnableAll.Checked)
            {
                _config.DetectMOView = true;
                _config.NonDetectMOView = true;
            }
            else if(rdbMOViewEnableDetect.Checked)
            {
                _config.DetectMOView = true;
                _config.NonDetectMOView = false;
            }
            else if(rdbMOViewUnable.Checked)
            {
                _config.DetectMOView = false;
                _config.NonDetectMOView = false;
            }
            else
            {
                _config.DetectMOView = true;
                _config.NonDetectMOView = true;
            }

            // 設定を変更するイベント
            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// Copies Checked into IsMultiLayer, then gives the four layer boxes this box's Enabled
        /// state rather than its Checked state. It fires on programmatic changes too, including the
        /// assignment in Shown.
        /// </summary>
        private void chkIsMultiLayer_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;

            _config.IsMultiLayer = cb.Checked;

            chkEnableLayer1.Enabled = cb.Enabled;
            chkEnableLayer2.Enabled = cb.Enabled;
            chkEnableLayer3.Enabled = cb.Enabled;
            chkEnableLayer4.Enabled = cb.Enabled;

            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        /// <summary>
        /// Like the other three layer handlers, this runs on any change to Checked, including
        /// assignments in Shown, and raises the event each time.
        /// </summary>
        private void chkEnableLayer1_CheckedChanged(object sender, EventArgs e)
        {
            _config.EnableLayer1 = chkEnableLayer1.Checked;

            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void chkEnableLayer2_CheckedChanged(object sender, EventArgs e)
        {
            _config.EnableLayer2 = chkEnableLayer2.Checked;

            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void chkEnableLayer3_CheckedChanged(object sender, EventArgs e)
        {
            _config.EnableLayer3 = chkEnableLayer3.Checked;

            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }

        private void chkEnableLayer4_CheckedChanged(object sender, EventArgs e)
        {
            _config.EnableLayer4 = chkEnableLayer4.Checked;

            OnDevelopModeFormConfigChanged(new DevelopModeConfigChangedEvent());
        }
    }
}
