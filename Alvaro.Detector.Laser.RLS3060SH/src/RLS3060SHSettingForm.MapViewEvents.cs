/*
 * Event handlers for the detection-area and masking settings form, all centred on the map view
 * lblView. They switch the masking map between MOVE and EDIT operation and keep a per-tab working
 * copy of masking settings (_tmpMaskingSetting, indexed by tabControl.SelectedIndex) in step with
 * _map.MaskedArray. They also turn mouse presses, drags and releases into detection-area point
 * edits, cut-point erasures, masking cell writes or view panning. Most handlers end by
 * invalidating lblView to request a repaint, and the Paint handler copies the current tab's
 * settings into _mapConfig, clamps the current layer's distance arrays to the detector's
 * MaxDistance and has _map draw. Mouse state is shared between handlers: _mouseDownP holds the
 * press point for the click test in MouseUp, and _prevPoint holds the last move position for drag
 * deltas.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// RLS3060下位機用検知エリア設定画面
    /// </summary>
    public partial class RLS3060SHSettingForm : Form
    {
        #region イベントハンドラ
        /// <summary>
        /// 検知エリアまたはマスキングエリアのマウスON/OFF変更処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbMouseMode_CheckedChanged(object sender, EventArgs e)
        {
            // Three outcomes: mouse mode selects MOVE with no palette highlight, select mode
            // selects EDIT and picks a cell flag, and any other state (neither radio checked)
            // selects EDIT with CELL_IGNORE, so that left-button writes match right-button writes.
            if (this.rdbMouseMode.Checked == true)
            {
                // In MOVE operation no cell flag is in use, so all eight palette panels lose their
                // highlight.
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.MOVE;
                this.pnlColor1.BackColor = Color.Transparent;
                this.pnlColor2.BackColor = Color.Transparent;
                this.pnlColor3.BackColor = Color.Transparent;
                this.pnlColor4.BackColor = Color.Transparent;
                this.pnlColor5.BackColor = Color.Transparent;
                this.pnlColor6.BackColor = Color.Transparent;
                this.pnlColor7.BackColor = Color.Transparent;
                this.pnlColor8.BackColor = Color.Transparent;
            }
            else if (this.rdbSelectMode.Checked == true)
            {
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.EDIT;
                // Each tab index 0–3 has its own mask-mode radio. When that radio is checked the
                // flag is forced to CELL_4_DETECT_NONE. Otherwise the previous flag is kept unless
                // it is CELL_IGNORE or CELL_4_DETECT_NONE, which fall back to CELL_1. Example:
                // coming from the delete state (CELL_IGNORE) on tab 1 with mask mode off gives
                // CELL_1. Any other tab index leaves the flag unchanged.
                switch (this.tabControl.SelectedIndex)
                {
                    case 0:
                        if (this.rdbMask1ModeMask.Checked == true)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE;
                        }
                        else
                        {
                            if (_maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_IGNORE || _maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE)
                            {
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_1;
                            }
                        }
                        break;
                    case 1:
                        if (this.rdbMask2ModeMask.Checked == true)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE;
                        }
                        else
                        {
                            if (_maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_IGNORE || _maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE)
                            {
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_1;
                            }
                        }
                        break;
                    case 2:
                        if (this.rdbMask3ModeMask.Checked == true)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE;
                        }
                        else
                        {
                            if (_maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_IGNORE || _maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE)
                            {
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_1;
                            }
                        }
                        break;
                    case 3:
                        if (this.rdbMask4ModeMask.Checked == true)
                        {
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE;
                        }
                        else
                        {
                            if (_maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_IGNORE || _maskingFlag == MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE)
                            {
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_1;
                            }
                        }
                        break;
                }

                // All panels are cleared before one is set red, so at most one panel is
                // highlighted at a time.
                this.pnlColor1.BackColor = Color.Transparent;
                this.pnlColor2.BackColor = Color.Transparent;
                this.pnlColor3.BackColor = Color.Transparent;
                this.pnlColor4.BackColor = Color.Transparent;
                this.pnlColor5.BackColor = Color.Transparent;
                this.pnlColor6.BackColor = Color.Transparent;
                this.pnlColor7.BackColor = Color.Transparent;
                this.pnlColor8.BackColor = Color.Transparent;
                // The flag-to-panel mapping is not in order: CELL_1 lights pnlColor3 and CELL_3
                // lights pnlColor1, and CELL_4_DETECT_NONE also lights pnlColor1. CELL_IGNORE has
                // no case, so it leaves every panel transparent.
                switch (_maskingFlag)
                {
                    case MASKINGSETTING_CELLFLAGS.CELL_1:
                        this.pnlColor3.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_2:
                        this.pnlColor2.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_3:
                        this.pnlColor1.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_4:
                        this.pnlColor4.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_6_DETECT_0:
                        this.pnlColor5.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_6_DETECT_1:
                        this.pnlColor6.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_6_DETECT_2:
                        this.pnlColor7.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_6_DETECT_3:
                        this.pnlColor8.BackColor = Color.Red;
                        break;
                    case MASKINGSETTING_CELLFLAGS.CELL_4_DETECT_NONE:
                        this.pnlColor1.BackColor = Color.Red;
                        break;
                }
            }
            else
            {
                // The remaining state writes CELL_IGNORE with EDIT operation. Mouse writes then
                // clear cells, and no palette colour is shown.
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_MAP_CONFIG_OPERATION.EDIT;
                _maskingFlag = MASKINGSETTING_CELLFLAGS.CELL_IGNORE;
                this.pnlColor1.BackColor = Color.Transparent;
                this.pnlColor2.BackColor = Color.Transparent;
                this.pnlColor3.BackColor = Color.Transparent;
                this.pnlColor4.BackColor = Color.Transparent;
                this.pnlColor5.BackColor = Color.Transparent;
                this.pnlColor6.BackColor = Color.Transparent;
                this.pnlColor7.BackColor = Color.Transparent;
                this.pnlColor8.BackColor = Color.Transparent;
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// 検知/無視エリア設定画面のタブが切り替わる直前のイベント処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void tabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Deselecting fires while SelectedIndex still names the tab being left, so the grid
            // being edited in _map is stored into that tab's slot before the switch. Without this
            // step, edits made on the tab would not reach its working copy.
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            lblView.Invalidate();
        }

        /// <summary>
        /// 検知/無視エリア画面における検知/無視エリアの消去
        /// </summary>
        private void ClearMaskingArea()
        {
            // Every cell of the current tab's grid is reset to MASKING_AREA.NONE, bounded by that
            // setting's Row and Column counts. If either count is zero, nothing is written.
            for (int row = 0; row < _tmpMaskingSetting[tabControl.SelectedIndex].Row; row++)
            {
                for (int col = 0; col < _tmpMaskingSetting[tabControl.SelectedIndex].Column; col++)
                {
                    _tmpMaskingSetting[tabControl.SelectedIndex].Cell[row, col] = MASKING_AREA.NONE;
                }
            }
        }

        /// <summary>
        /// 検知エリア/無視エリア画面での、エリア名称変更
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void txtMaskName_TextChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, so wiring this handler to a control that is not a
            // TextBox throws InvalidCastException. The text is stored unchanged as the current
            // tab's name.
            var ctrl = (TextBox)sender;
            _tmpMaskingSetting[tabControl.SelectedIndex].Name = ctrl.Text;
        }

        /// <summary>
        /// 検知エリア/無視エリア画面での、エリア有効/無効変更処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbMaskEnable_CheckedChanged(object sender, EventArgs e)
        {
            var ctrl = (RadioButton)sender;

            // CheckedChanged fires both when the radio gains its check and when it loses it, so
            // the else branch records the disabled state for the current tab.
            if (ctrl.Checked == true)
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
        /// 検知エリア/無視エリア画面での、検知エリア/無視エリア種別変更処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbMaskModeMask_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the area type wipes the current tab's grid first. _map.MaskedArray is then
            // pointed at that same grid so the view edits and shows the emptied cells.
            ClearMaskingArea();
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;

            var ctrl = (RadioButton)sender;
            // When the mask-mode radio is checked, Detect and Area are both set to 0. Otherwise
            // both are set to 1. Paint later copies Detect into the map's masking Mode.
            if (ctrl.Checked == true)
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 0;
                _tmpMaskingSetting[tabControl.SelectedIndex].Area = 0;
            }
            else
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 1;
                _tmpMaskingSetting[tabControl.SelectedIndex].Area = 1;
            }
            SetLabelColor(ctrl.Checked, true);
            lblView.Invalidate();

        }

        /// <summary>
        /// 検知エリア/無視エリア画面での、分布画面描画処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void label2_Paint(object sender, PaintEventArgs e)
        {
            // UpdateMapConfig runs before the tab's values are copied in, so they are applied on
            // top of whatever it sets.
            UpdateMapConfig();

            _map.MaskedEnable = _tmpMaskingSetting[tabControl.SelectedIndex].Enable ? true : false;

            _mapConfig.MapData.MapMaskingDt.Enable = _tmpMaskingSetting[tabControl.SelectedIndex].Enable;
            // Mode is copied only for an enabled tab, so a disabled tab leaves the previous Mode
            // in _mapConfig.
            if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable) _mapConfig.MapData.MapMaskingDt.Mode = _tmpMaskingSetting[tabControl.SelectedIndex].Detect;

            //残りの距離データの高さを限界距離に変更
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance != null)
            {
                // Distance is replaced by a new array of _searchInit.StepCount entries, filled
                // index by index through CalcMaxDistance. The FirstDistance, SecondDistance,
                // DetectionArea and InitialArea arrays below are instead clamped in place. Example
                // with MaxDistance 5000: [3000, 7000] becomes [3000, 5000].
                var clampedDistances = new int[this._searchInit.StepCount];
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance
                    .Select((value, index) => new { value, index }))
                    // 決められた高さより大きい場合は決められた高さに変更する
                    clampedDistances[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].Distance = clampedDistances;
            }
            // Each array is processed only when it is non-null, so layers without that data are
            // skipped rather than throwing.
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].FirstDistance != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].FirstDistance
                    .Select((value, index) => new { value, index }))
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].FirstDistance[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
            }
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].SecondDistance != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].SecondDistance
                .Select((value, index) => new { value, index }))
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].SecondDistance[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
            }

            // 検知エリアを決められた高さより上の場合、決められた高さに変更する
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].DetectionArea != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].DetectionArea
                    .Select((value, index) => new { value, index }))
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].DetectionArea[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
            }

            // 初期登録エリアを決められた高さより上の場合、決められた高さに変更する
            if (this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].InitialArea != null)
            {
                foreach (var item in this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].InitialArea
                    .Select((value, index) => new { value, index }))
                    this._mapConfig.MapData.MapMeasureDt[this._mapConfig.MapData.CurrentLayer].InitialArea[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
            }
            // Drawing happens last, after every clamp, so the bitmap never shows a value above
            // MaxDistance for the current layer.
            _map.GetAreaBmp(e.Graphics, _mapConfig);
        }

        /// <summary>
        /// 与えられた高さデータを確認し、決められた高さより大きい場合は
        /// 決められた高さを返す
        /// </summary>
        /// <param name="config">Config</param>
        /// <param name="distance">高さデータ</param>
        /// <param name="step">ステップ</param>
        /// <returns>高さデータ</returns>
        protected virtual int CalcMaxDistance(MapConfigure config, int distance, int step)
        {
            //値がUSBで取得したスキャンデータの指定レイヤの「限界距離」より大きい場合、
            //限界距離の値を返す
            if (distance > config.MapData.MapDetectorSt.MaxDistance)
            {
                // Only the upper bound is enforced: values above MaxDistance are cut to it, and
                // smaller or negative values pass through unchanged. The method is virtual, so a
                // subclass can replace the rule.
                distance = config.MapData.MapDetectorSt.MaxDistance;
            }

            return distance;
        }

        /// <summary>
        /// 4/4_detectエリア/4/4無視エリア設定画面におけるマウスボタン押下処理(外周部分検知)
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void lblView_MouseDown(object sender, MouseEventArgs e)
        {
            // The press position is stored on every button, so MouseUp can tell a click from a
            // drag.
            _mouseDownP.X = e.X;
            _mouseDownP.Y = e.Y;

            // add/delete/point
            if (_detectionArea == 1)
            {
                // A left press that CheckMoveDetectionAreaPoint accepts takes a rollback entry
                // before any MouseMove shifts the point. The entry therefore holds the area as it
                // was before the move.
                if (e.Button == MouseButtons.Left)
                {
                    if (_map.CheckMoveDetectionAreaPoint())
                    {
                        AddRollBackDetectionArea();
                    }
                }
            }
            
            lblView.Invalidate();
        }

        /// <summary>
        /// 4/4_detectエリア/4/4無視エリア設定画面におけるマウスボタン開放処理(外周部分検知)
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void lblView_MouseUp(object sender, MouseEventArgs e)
        {
            // add/delete/point
            if (_detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // A release counts as a click only when it is less than 3 pixels from the
                    // press on both axes. Example: press at (100,50), release at (102,48) passes.
                    // A release at (103,50) fails because 100 > 100 is false. Drags skip the mode
                    // action.
                    if (_mouseDownP.X > e.X - 3 && _mouseDownP.X < e.X + 3 && _mouseDownP.Y > e.Y - 3 && _mouseDownP.Y < e.Y + 3)
                    {
                        switch (_detectionAreaMode)
                        {
                            // ポイント指定作成
                            case DetectionAreaMode.AREA_WRITE_POINT:
                                // The rollback entry is added before the point. Any exception is
                                // swallowed, so a failed add leaves the entry without a new point.
                                try
                                {
                                    AddRollBackDetectionArea();
                                    _map.AddCurrentMouseToDetectionAreaPoint();
                                }
                                catch
                                {
                                }
                                break;

                            // 線削除
                            case DetectionAreaMode.AREA_ERASE_LINE:
                                try
                                {
                                    // A rollback entry is taken only when a cut point already
                                    // exists, so the first click of a line, made with no earlier
                                    // cut point, adds none. The click position is then added as a
                                    // cut point and the section between cut points is removed.
                                    if (_map.IsExistDetectionCutPoint())
                                    {
                                        AddRollBackDetectionArea();
                                    }
                                    _map.AddCurrentMouseToDetectionCutPoint();
                                    _map.RemoveBetweenDetectionCutPoint();
                                }
                                catch
                                {
                                }
                                break;

                            // Sサイズ四角削除
                            // Mサイズ四角削除
                            // Lサイズ四角削除
                            case DetectionAreaMode.AREA_ERASE_SQ_S:
                            case DetectionAreaMode.AREA_ERASE_SQ_M:
                            case DetectionAreaMode.AREA_ERASE_SQ_L:
                                // For the square modes, MouseMove has already placed the cut
                                // points around the cursor. The finally block clears them whether
                                // or not removal threw, and the next move rebuilds the square.
                                try
                                {
                                    if (_map.IsExistDetectionCutPoint())
                                    {
                                        AddRollBackDetectionArea();
                                    }
                                    _map.RemoveBetweenDetectionCutPoint();
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    _map.DelAllDetectionCutPoint();
                                }
                                break;
                        }
                    }
                    // Any left release, click or drag, ends a point move begun in MouseDown.
                    _map.ReleaseMoveDetectionAreaPoint();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // マウスカーソルが検出エリアのポイントのうえにあったら、
                    // マウスカーソルのあるポイントを削除する
                    if (_map.IsExistDetectionCutPoint())
                    {
                        // A right click with pending cut points only cancels them. Without cut
                        // points it deletes the point under the cursor, after taking a rollback
                        // entry.
                        _map.DelAllDetectionCutPoint();
                    }
                    else
                    {
                        if (_map.IsExistMouseOverDetectionAreaPoint())
                        {
                            AddRollBackDetectionArea();
                            _map.DeleteMouseOverDetectionAreaPoint();
                        }
                    }
                }
                // Confirming needs at least two points. Example: with one point the OK button is
                // disabled, and with two or more it is enabled.
                btnConfirm1.Enabled = (_map.DetectionAreaPoints.Count < 2) ? false : true;
            }
            else if (_maskingAreaMode == 1)
            {
                // Masking cells are written only when the current tab is enabled and select or
                // delete mode is on. The left button writes the current flag as a byte and the
                // right button writes CELL_IGNORE. MouseMove repeats the same rule during drags.
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable)
                {
                    if (rdbSelectMode.Checked || rdbDeleteMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            _map.AddMaskingData((byte)_maskingFlag);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            _map.AddMaskingData((byte)MASKINGSETTING_CELLFLAGS.CELL_IGNORE);
                        }
                    }
                }
            }
            // The press point is reset to -1,-1 after every release, but _prevPoint is not reset
            // here.
            _mouseDownP.X = _mouseDownP.Y = -1;

            lblView.Invalidate();
        }

        /// <summary>
        /// 4/4_detectエリア/4/4無視エリア設定画面におけるマウスカーソル移動処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void lblView_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor position is stored before any _map call in this handler, so those calls
            // run after CurrentPoint holds this event's position.
            _mapConfig.CurrentPoint = new Point(e.X, e.Y);

            if (_detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // A left drag moves a point grabbed in MouseDown. With no grabbed point the
                    // drag pans the view instead.
                    if (_map.IsExistMoveDetectionAreaPoint())
                    {
                        // 検知エリアのポイント移動
                        _map.RemoveBetweenSelectedPoint();
                        _map.MoveDetectionAreaPoint();
                    }
                    else
                    {
                        // Panning adds the mouse delta since the last move, and -1 in _prevPoint
                        // means there is no previous position. The Horizontal and Vertical flags
                        // reverse the direction. Example: previous X 200 and current X 210 give
                        // OffsetX += 10, or -= 10 when Horizontal is true.
                        if ((_prevPoint.X != -1) && (_prevPoint.Y != -1))
                        {

                            if (Horizontal)
                                _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                            else
                                _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);

                            if (Vertical)
                                _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                            else
                                _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);

                        }
                    }
                }
                
                // add/delete/point対応
                switch (_detectionAreaMode)
                {
                    // The square erase modes rebuild their cut points on every move, whether or
                    // not a button is held. The cursor point is placed first, then two points
                    // offset from it by (900,0) and (0,900). The M and S modes use 600 and 300 the
                    // same way.
                    case DetectionAreaMode.AREA_ERASE_SQ_L:
                        _map.DelAllDetectionCutPoint();
                        _map.AddCurrentMouseToDetectionCutPoint();
                        _map.AddDetectionCutPointFromCurrentPoint(900.0f, 0.0f, true);
                        _map.AddDetectionCutPointFromCurrentPoint(0.0f, 900.0f, true);
                        break;

                    case DetectionAreaMode.AREA_ERASE_SQ_M:
                        _map.DelAllDetectionCutPoint();
                        _map.AddCurrentMouseToDetectionCutPoint();
                        _map.AddDetectionCutPointFromCurrentPoint(600.0f, 0.0f, true);
                        _map.AddDetectionCutPointFromCurrentPoint(0.0f, 600.0f, true);
                        break;

                    case DetectionAreaMode.AREA_ERASE_SQ_S:
                        _map.DelAllDetectionCutPoint();
                        _map.AddCurrentMouseToDetectionCutPoint();
                        _map.AddDetectionCutPointFromCurrentPoint(300.0f, 0.0f, true);
                        _map.AddDetectionCutPointFromCurrentPoint(0.0f, 300.0f, true);
                        break;

                    // Line erase keeps its cut points between moves, so the point from the first
                    // click survives until the second click.
                    case DetectionAreaMode.AREA_ERASE_LINE:
                        break;

                    // Every other mode drops pending cut points on each move.
                    default:
                        _map.DelAllDetectionCutPoint();
                        break;
                }
            }
            else if (_maskingAreaMode == 1)
            {
                // On an enabled tab in select or delete mode, dragging paints cells like a release
                // does. In move mode a left drag pans. On a disabled tab the drag does nothing,
                // not even pan.
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable)
                {
                    if (rdbSelectMode.Checked || rdbDeleteMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            _map.AddMaskingData((byte)_maskingFlag);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            _map.AddMaskingData((byte)MASKINGSETTING_CELLFLAGS.CELL_IGNORE);
                        }
                    }
                    else
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if ((_prevPoint.X != -1) && (_prevPoint.Y != -1))
                            {
                                if (Horizontal)
                                    _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                                else
                                    _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);

                                if (Vertical)
                                    _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                                else
                                    _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);

                            }
                        }
                    }
                }
            }
            else
            {
                // With neither the detection-area flag nor the masking-area flag set to 1, a left
                // drag only pans.
                if (e.Button == MouseButtons.Left)
                {
                    if ((_prevPoint.X != -1) && (_prevPoint.Y != -1))
                    {
                        if (Horizontal)
                            _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                        else
                            _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);

                        if (Vertical)
                            _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                        else
                            _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);
                        
                    }
                }
            }
            lblView.Invalidate();
            // The position is saved after the repaint request, and it supplies the previous point
            // for the next move's delta.
            _prevPoint.X = e.X;
            _prevPoint.Y = e.Y;
        }

        /// <summary>
        /// 無視エリア設定画面におけるマウスクリック処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void lblView_Click(object sender, EventArgs e)
        {
            lblView.Focus();
        }

        /// <summary>
        /// ラベルのサイズ変更処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void lblView_SizeChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        /// <summary>
        /// 検知エリア設定画面における「OK」ボタン押下処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void btnConfirm1_Click(object sender, EventArgs e)
        {
            int i;
            // OK clamps each step of the drawn area to the initial scan distance for that step,
            // comparing through uint. Example: drawn 4000 against initial 3500 gives 3500. The
            // step count here comes from _searchInfo.Config, while Paint uses
            // _searchInit.StepCount.
            int[] currentDistance = _map.GetDetectionAreaDistances();
            var confirmDistance = new int[_searchInfo.Config.StepCount];

            for (i = 0; i < _searchInfo.Config.StepCount; i++)
            {
                confirmDistance[i] = (int)(currentDistance[i] < _searchInit.Distance[i] ? (uint)currentDistance[i] : _searchInit.Distance[i]);
            }

            // The point list is rebuilt with one point per step, in step order, from the clamped
            // distances.
            _map.DelAllDetectionAreaPoint();
            for (i = 0; i < _searchInfo.Config.StepCount; i++)
            {
                _map.AddDetectionAreaPoint(confirmDistance[i], i, false);
            }
            lblView.Invalidate();
        }

        /// <summary>
        /// ラベルのマウスオフエリア移動処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void lblView_MouseLeave(object sender, EventArgs e)
        {
            // MouseOnView is kept in _mapConfig, which Paint passes to the map when drawing.
            _mapConfig.MouseOnView = false;
            lblView.Invalidate();
        }

        /// <summary>
        /// ラベルのマウスオフエリア移動処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void lblView_MouseEnter(object sender, EventArgs e)
        {
            _mapConfig.MouseOnView = true;
            lblView.Invalidate();
        }

        /// <summary>
        /// ヘルプ読込みクリック処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // _showPageNumber picks the help page, and page 0 and any unlisted value open the
                // same page. Exceptions from Process.Start are swallowed, so a missing help file
                // leaves the form running.
                switch (_showPageNumber)
                {
                    case 0:
                        //「検知面設定画面表示(FL_241.htm)」を表示する
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_241);
                        break;

                    case 1:
                        // 「検知エリア設定画面_4/4_detect エリア設定(FL_26.htm)」を表示する
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_26);
                        break;

                    case 2:
                        //「無視エリア設定画面(FL_27.htm)」を表示する
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_27);
                        break;

                    default:
                        //「検知面設定画面表示(FL_241.htm)」を表示する
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_241);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 高精度モード変更時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbSensH_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 標準精度モード変更時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbSensM_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 高速モード変更時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbSensL_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// マイナスとカンマの入力禁止
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void nud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops '-' and ',' before the control sees them. All other
            // keys pass through.
            if (e.KeyChar == '-' || e.KeyChar == ',') //push '-' or ','
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// ダンプ異常検知距離変更時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void nudDistanceWidth_ValueChanged_1(object sender, EventArgs e)
        {
            //nud最小値チェック(TextBoxで手打ちするとき対応)
            if (nudAreaDistanceWidth.Value >= nudAreaDistanceWidth.Minimum || nudAreaDistanceWidth.Value <= nudAreaDistanceWidth.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// ダンプ異常検知幅変更時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void nudDistanceHeight_ValueChanged(object sender, EventArgs e)
        {
            //nud最小値チェック(TextBoxで手打ちするとき対応)
            if (nudAreaDistanceHeight.Value >= nudAreaDistanceHeight.Minimum || nudAreaDistanceHeight.Value <= nudAreaDistanceHeight.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// 水平距離変更時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void nudAreaH_Leave(object sender, EventArgs e)
        {
            if (nudAreaDistanceWidth.Value >= nudAreaDistanceWidth.Minimum || nudAreaDistanceWidth.Value <= nudAreaDistanceWidth.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// 垂直距離変更時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void nudAreaV_Leave(object sender, EventArgs e)
        {
            if (nudAreaDistanceHeight.Value >= nudAreaDistanceHeight.Minimum || nudAreaDistanceHeight.Value <= nudAreaDistanceHeight.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// ラベルのスクロールオフセット変更時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void trbAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            // The offset trackbar and its numeric box each request a repaint on change or scroll.
            lblView.Invalidate();
        }

        /// <summary>
        /// ラベルのスクロールオフセット変更時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void nudAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        /// <summary>
        /// ラベルのスクロールオフセット変更時処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void trbAreaOffset_Scroll_1(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }
        #endregion

        #region プライベートイベントハンドラ
        /// <summary>
        /// 設定画面変更処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void DetectTypeClick(object sender, EventArgs e)
        {
            if (StateSettingSituation != null)
            {
                // StateSettingSituation is parsed with int.Parse, so a non-numeric string throws
                // FormatException. A null value skips both the status change and the repaint.
                ChangeDefaultControlStatus(int.Parse(this.StateSettingSituation));
                lblView.Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// ダンプ異常追加クリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbDetectionAreaModeAdd_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ダンプ異常削除クリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント情報</param>
        private void rdbDetectionAreaModeDelete_CheckedChanged(object sender, EventArgs e)
        {
            if (_map != null)
            {
                // Changing the delete mode drops pending cut points so that a square or line
                // started in another mode is not carried over. The null check avoids a call before
                // _map is assigned.
                _map.DelAllDetectionCutPoint();
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// 検知面拡大
        /// </summary>
        private void chkShowScanArea_CheckedChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

    }
}
