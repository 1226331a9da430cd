/*
 * Handles the paint, mouse, button and tab events of the laser detector settings form's map view.
 * Each mouse handler changes shared state (_mapConfig offsets and current point, detection-area
 * points and cut points held by _map, masking cells) and then calls lblView.Invalidate. That makes
 * label2_Paint run, which caps the current layer's distance arrays and has _map draw everything. A
 * press is recorded in _mouseDownP on MouseDown, and MouseUp uses it to tell a click from a drag
 * before resetting it to -1. _prevPoint is updated at the end of every MouseMove, so left-drag
 * panning always works from the delta since the previous move.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Alvaro.Detector.Laser.Map;
using System.Diagnostics;

namespace Alvaro.Detector.Laser.RLS3060
{
    public partial class RLS3060LSettingForm : Form
    {
        #region イベント、コールバック関数

        /// <summary>
        /// エリア領域の表示描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label2_Paint(object sender, PaintEventArgs e)
        {
            // Runs before the masking copies and the clamping below, which then act on _mapConfig
            // as it stands after this call.
            UpdateMapConfig();

            // The masking switch of the tab selected in tabControl goes to both _map and the
            // config, so the drawing follows whichever tab is shown.
            _map.MaskedEnable = _tmpMaskingSetting[tabControl.SelectedIndex].Enable;
            _mapConfig.MapData.MapMaskingDt.Enable = _tmpMaskingSetting[tabControl.SelectedIndex].Enable;
            if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable)
            {
                // Mode is copied only while masking is enabled; when it is disabled the config
                // keeps whatever Mode it last had.
                _mapConfig.MapData.MapMaskingDt.Mode = _tmpMaskingSetting[tabControl.SelectedIndex].Detect;
            }

            //表示用の4エリア情報から基準となる距離を超える距離の情報を削る（奥のほうの情報を消す。距離がかさ増しになるので）

            if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance != null)
            {
                // Distance must not have more entries than StepCount, because each element is
                // written at its own index here. Any slots past Distance's length stay 0.
                var clampedDistances = new int[_searchInit.StepCount];
                // Select pairs each value with its step index, and that index is handed to
                // CalcMaxDistance along with the value.
                foreach (var data in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Select((value, index) => new { value, index }))
                {
                    clampedDistances[data.index] = CalcMaxDistance(_mapConfig, data.value, data.index);
                }

                // Distance is replaced by a new array, while the four arrays below are capped in
                // place. Capping again on every repaint leaves already capped values unchanged.
                _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance = clampedDistances;
            }

            if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance != null)
            {
                // Writing into an array while Select enumerates it is allowed for arrays, and each
                // element is read before it is overwritten.
                foreach (var data in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Select((value, index) => new { value, index }))
                {
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance[data.index] = CalcMaxDistance(_mapConfig, data.value, data.index);
                }
            }

            if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance != null)
            {
                foreach (var data in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Select((value, index) => new { value, index }))
                {
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance[data.index] = CalcMaxDistance(_mapConfig, data.value, data.index);
                }
            }

            // DetectionArea and InitialArea get the same cap, so every outline drawn for the
            // current layer stays within MaxDistance.
            if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea != null)
            {
                foreach (var data in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea.Select((value, index) => new { value, index }))
                {
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea[data.index] = CalcMaxDistance(_mapConfig, data.value, data.index);
                }
            }

            if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea != null)
            {
                foreach (var data in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea.Select((value, index) => new { value, index }))
                {
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea[data.index] = CalcMaxDistance(_mapConfig, data.value, data.index);
                }
            }

            // Drawing comes last, so the bitmap uses the masking settings and distances prepared
            // above.
            _map.GetAreaBmp(e.Graphics, _mapConfig);
        }

        /// <summary>
        /// 基準となる距離と実際の距離を比較して、表示用（描画用）の距離を基準の距離までに制限する
        /// </summary>
        /// <param name="config"></param>
        /// <param name="distance"></param>
        /// <param name="step"></param>
        /// <returns></returns>
        protected virtual int CalcMaxDistance(MapConfigure config, int distance, int step)
        {
            // This is only an upper bound: zero or negative distances come back unchanged. With
            // MaxDistance 30000, a distance of 45000 becomes 30000 and 12000 stays 12000. The
            // method is virtual, so a derived form can give a different rule, for example one that
            // depends on step.
            if (distance > config.MapData.MapDetectorSt.MaxDistance)
            {
                //基準となる距離以上の場合は、基準の値にする。
                distance = config.MapData.MapDetectorSt.MaxDistance;
            }
            return distance;
        }



        /// <summary>
        /// 検知エリア領域
        /// </summary>
        /// -------------------------------------------------------
        /// Name     : lblView_MouseDown
        /// Function : PointOffSetting 画面 マウスダウンイベント
        /// Arg      : [obj] sender イベント発生元
        /// Arg      : [MouseEventArgs] e マウスイベント情報
        /// -------------------------------------------------------
        private void lblView_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseUp compares this position with the release point to decide whether the action
            // counts as a click. MouseUp sets it back to -1 afterwards.
            _mouseDownP.X = e.X;
            _mouseDownP.Y = e.Y;

            // Detection-area editing is in effect only when _detectionArea is 1. In other states a
            // press just records its position and redraws.
            if (_detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // AddRollBackDetectionArea is called before a grabbed point is dragged, just
                    // as it is before each edit in MouseUp.
                    if (_map.CheckMoveDetectionAreaPoint())
                    {
                        AddRollBackDetectionArea();
                    }
                }
            }

            // Redrawing straight away shows the grabbed point without waiting for a mouse move.
            lblView.Invalidate();
        }

        /// <summary>
        /// 検知エリア領域
        /// </summary>
        /// -------------------------------------------------------
        /// Name     : lblView_MouseUp
        /// Function : PointOffSetting 画面 マウスアップイベント
        /// Arg      : [obj] sender イベント発生元
        /// Arg      : [MouseEventArgs] e マウスイベント情報
        /// -------------------------------------------------------
        private void lblView_MouseUp(object sender, MouseEventArgs e)
        {
            if (_detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // A release counts as a click only when both axes moved less than 3 px. Press
                    // at (100,50) and release at (102,48) is a click; release at (103,50) fails
                    // because 100 < 100 is false.
                    if (_mouseDownP.X > (e.X - 3) && _mouseDownP.X < (e.X + 3))
                    {
                        if (_mouseDownP.Y > (e.Y - 3) && _mouseDownP.Y < (e.Y + 3))
                        {
                            // Only a click reaches these mode actions. A drag skips them but still
                            // ends any point move below.
                            switch (_detectionAreaMode)
                            {
                                //単体作成モードから
                                case DetectionAreaMode.AREA_WRITE_POINT:
                                    // Point-add mode calls AddRollBackDetectionArea and then adds
                                    // the cursor position as a new point. Any exception is
                                    // swallowed, so a failed add leaves the form running with no
                                    // message.
                                    try
                                    {
                                        AddRollBackDetectionArea();
                                        _map.AddCurrentMouseToDetectionAreaPoint();
                                    }
                                    catch
                                    {

                                    }
                                    break;

                                // In line-erase mode the first click only places a cut point. The
                                // next click finds an existing cut point, so it calls
                                // AddRollBackDetectionArea before adding the second point and
                                // removing what lies between the two.
                                case DetectionAreaMode.AREA_ERASE_LINE:
                                    try
                                    {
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

                                // In the three square-erase modes MouseMove keeps the cut points
                                // around the cursor, so one click removes the region between them.
                                // The finally clears the cut points even if the removal throws.
                                case DetectionAreaMode.AREA_ERASE_SQ_S:
                                case DetectionAreaMode.AREA_ERASE_SQ_M:
                                case DetectionAreaMode.AREA_ERASE_SQ_L:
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

                                default:
                                    break;
                            }
                        }
                    }
                    // This runs for every left release, click or drag, so a point drag started in
                    // MouseDown always ends here.
                    _map.ReleaseMoveDetectionAreaPoint();

                }
                else if (e.Button == MouseButtons.Right)
                {
                    // A right click first cancels any pending cut points. Only when none exist
                    // does it delete the point under the cursor, after calling
                    // AddRollBackDetectionArea.
                    if (_map.IsExistDetectionCutPoint())
                    {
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

                // Converting the drawn area needs at least two points, so btnConfirm1 stays
                // disabled with zero or one point.
                btnConfirm1.Enabled = _map.DetectionAreaPoints.Count < 2 ? false : true;
            }
            //マスキングエリア選択中で
            else if (_maskingAreaMode == 1)
            {
                //マスキングエリアを選択中で
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable)
                {
                    //マスキングの編集モードの時
                    if (rdbSelectMode.Checked || rdbDeleteMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            // A left click writes the current _maskingFlag and a right click
                            // writes DELETED. MouseMove does the same while a button is held, so
                            // dragging paints cells.
                            _map.AddMaskingData((byte)_maskingFlag);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            _map.AddMaskingData((byte)MASKINGSETTING_CELLFLAGS.DELETED);
                        }
                    }
                }

            }

            // -1 on both axes marks that no press is pending.
            _mouseDownP.X = _mouseDownP.Y = -1;

            //ラベル領域再描画イベント発生
            lblView.Invalidate();
        }

        /// <summary>
        ///  検知エリア領域
        /// </summary>
        /// -------------------------------------------------------
        /// Name     : lblView_MouseMove
        /// Function : PointOffSetting 画面 マウスムーブイベント
        /// Arg      : [obj] sender イベント発生元
        /// Arg      : [MouseEventArgs] e マウスイベント情報
        /// -------------------------------------------------------
        private void lblView_MouseMove(object sender, MouseEventArgs e)
        {
            // CurrentPoint is updated before any _map call below, so cursor-based _map operations
            // in this handler run after the update.
            _mapConfig.CurrentPoint = new Point(e.X, e.Y);

            //検知エリア領域が有効で
            if (_detectionArea == 1)
            {
                //左クリック押している時
                if (e.Button == MouseButtons.Left)
                {
                    // While a point grabbed in MouseDown is held, a left drag moves that point
                    // instead of panning the view.
                    if (_map.IsExistMoveDetectionAreaPoint())
                    {
                        if (_map.IsExistMoveDetectionAreaPoint())
                        {
                            _map.RemoveBetweenSelectedPoint();
                        }
                        _map.MoveDetectionAreaPoint();
                    }
                    else
                    {
                        // _prevPoint holds the previous move's position, and -1 means none. With a
                        // previous X of 200 and e.X 210 the delta is 10: OffsetX grows by 10, or
                        // shrinks by 10 when Horizontal is true. Vertical does the same for Y.
                        if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                        {
                            //左ドラックで描画位置移動
                            if (Horizontal)
                            {
                                _mapConfig.MapDrawingConfig.OffsetX -= (e.X - _prevPoint.X);
                            }
                            else
                            {
                                _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);
                            }

                            if (Vertical)
                            {
                                _mapConfig.MapDrawingConfig.OffsetY -= (e.Y - _prevPoint.Y);
                            }
                            else
                            {
                                _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);
                            }
                        }
                    }
                }

                //矩形削除モードの時
                if (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_L)
                {
                    _map.DelAllDetectionCutPoint();
                    _map.AddCurrentMouseToDetectionCutPoint();
                    _map.AddDetectionCutPointFromCurrentPoint(900, 0, true);
                    _map.AddDetectionCutPointFromCurrentPoint(0, 900, true);
                }
                else if (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_M)
                {
                    _map.DelAllDetectionCutPoint();
                    _map.AddCurrentMouseToDetectionCutPoint();
                    _map.AddDetectionCutPointFromCurrentPoint(600, 0, true);
                    _map.AddDetectionCutPointFromCurrentPoint(0, 600, true);
                }
                else if (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_S)
                {
                    _map.DelAllDetectionCutPoint();
                    _map.AddCurrentMouseToDetectionCutPoint();
                    _map.AddDetectionCutPointFromCurrentPoint(300, 0, true);
                    _map.AddDetectionCutPointFromCurrentPoint(0, 300, true);
                }
                else if (_detectionAreaMode != DetectionAreaMode.AREA_ERASE_LINE)
                {
                    _map.DelAllDetectionCutPoint();
                }
            }
            //*****マスキング時
            else if (_maskingAreaMode == 1)
            {
                //マスキングエリアを選択中で
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable)
                {
                    //マスキングの編集モードの時
                    if (rdbSelectMode.Checked || rdbDeleteMode.Checked)
                    {
                        // Holding a button while moving writes masking cells continuously along
                        // the path.
                        if (e.Button == MouseButtons.Left)
                        {
                            _map.AddMaskingData((byte)_maskingFlag);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            _map.AddMaskingData((byte)MASKINGSETTING_CELLFLAGS.DELETED);
                        }
                    }
                    //表示モードの時
                    else
                    {
                        // With masking enabled but neither edit radio checked, a left drag pans
                        // the view exactly as it does elsewhere.
                        if (e.Button == MouseButtons.Left)
                        {
                            if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                            {
                                //左ドラックで描画位置移動
                                if (Horizontal)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX -= (e.X - _prevPoint.X);
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);
                                }

                                if (Vertical)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY -= (e.Y - _prevPoint.Y);
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                //左クリック押している時
                if (e.Button == MouseButtons.Left)
                {
                    if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                    {
                        //左ドラックで描画位置移動
                        if (Horizontal)
                        {
                            _mapConfig.MapDrawingConfig.OffsetX -= (e.X - _prevPoint.X);
                        }
                        else
                        {
                            _mapConfig.MapDrawingConfig.OffsetX += (e.X - _prevPoint.X);
                        }

                        if (Vertical)
                        {
                            _mapConfig.MapDrawingConfig.OffsetY -= (e.Y - _prevPoint.Y);
                        }
                        else
                        {
                            _mapConfig.MapDrawingConfig.OffsetY += (e.Y - _prevPoint.Y);
                        }
                    }
                }
            }
            //ラベル領域再描画イベント発生
            lblView.Invalidate();

            // This is updated after every move, so the next pan delta is measured from this
            // position.
            _prevPoint.X = e.X;
            _prevPoint.Y = e.Y;
        }

        /// <summary>
        /// Pointイメージ欄クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblView_Click(object sender, EventArgs e)
        {
            // Gives lblView the focus when it is clicked.
            lblView.Focus();
        }


        private void lblView_SizeChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }


        /// <summary>
        /// 検知エリアに一括変換
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm1_Click(object sender, EventArgs e)
        {
            // Each entry of drawnDistances is read by step index below, so it needs at least
            // StepCount entries.
            var drawnDistances = _map.GetDetectionAreaDistances();

            var clampedDistances = new int[_searchInfo.Config.StepCount];

            for (int i = 0; i < _searchInfo.Config.StepCount; i++)
            {
                // Each step keeps the smaller of the drawn distance and the initial measured
                // distance. For example, drawn 5000 and initial 4200 gives 4200. Both drawnDistances and
                // _searchInit.Distance must have at least StepCount entries.
                clampedDistances[i] = drawnDistances[i] < _searchInit.Distance[i] ? drawnDistances[i] : (int)_searchInit.Distance[i];
            }

            // The drawn outline is replaced by exactly one point per step, each placed at that
            // step's capped distance.
            _map.DelAllDetectionAreaPoint();
            for (int i = 0; i < _searchInfo.Config.StepCount; i++)
            {
                _map.AddDetectionAreaPoint(clampedDistances[i], i, false);
            }

            lblView.Invalidate();
        }
        #endregion

        #region ユーザーメソッド

        private void lblView_MouseLeave(object sender, EventArgs e)
        {
            // MouseOnView is stored in the config, which label2_Paint passes to _map when drawing.
            _mapConfig.MouseOnView = false;
            lblView.Invalidate();
        }

        private void lblView_MouseEnter(object sender, EventArgs e)
        {
            _mapConfig.MouseOnView = true;
            lblView.Invalidate();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // _showPageNumber picks the help file: pages 0, 1 and 2 have their own file, and
                // any other value falls back to the page 0 file. The empty catch means a failed
                // launch shows no message.
                switch (_showPageNumber)
                {
                    case 0:
                        Process.Start(HelpFiles.PATH_FL_243);
                        break;

                    case 1:
                        Process.Start(HelpFiles.PATH_FL_26);
                        break;

                    case 2:
                        Process.Start(HelpFiles.PATH_FL_27);
                        break;

                    default:
                        Process.Start(HelpFiles.PATH_FL_243);
                        break;
                }
            }
            catch
            {
            }
        }

        #region デフォルト設定機能のイベント

        /// <summary>
        /// Empty handlers: clicking these sensitivity radios has no effect here.
        /// </summary>
        private void rdbSensH_Click(object sender, EventArgs e)
        {
        }

        private void rdbSensM_Click(object sender, EventArgs e)
        {
        }

        private void rdbSensL_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Setting Handled to true drops the typed character before the control sees it. This
        /// covers keystrokes only, not pasted text.
        /// </summary>
        private void nud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '-'と','を入力不可にする
            if (e.KeyChar == '-' || e.KeyChar == ',')
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// 矩形の横の大きさの変更イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudDistanceWidth_ValueChanged_1(object sender, EventArgs e)
        {
            // Redraws so the map shows the rectangle width currently in the control.
            if (nudAreaDistanceWidth.Value >= nudAreaDistanceWidth.Minimum || nudAreaDistanceWidth.Value <= nudAreaDistanceWidth.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// 矩形の縦の大きさの変更イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudDistanceHeight_ValueChanged(object sender, EventArgs e)
        {
            // Redraws so the map shows the rectangle height currently in the control.
            if (nudAreaDistanceHeight.Value >= nudAreaDistanceHeight.Minimum || nudAreaDistanceHeight.Value <= nudAreaDistanceHeight.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// 矩形の横の大きさの変更イベント処理（テキストボックスを抜けた時）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudAreaH_Leave(object sender, EventArgs e)
        {
            // Leaving the box also redraws, for a value entered by typing.
            if (nudAreaDistanceWidth.Value >= nudAreaDistanceWidth.Minimum || nudAreaDistanceWidth.Value <= nudAreaDistanceWidth.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// 矩形の縦の大きさの変更イベント処理（テキストボックスを抜けた時）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudAreaV_Leave(object sender, EventArgs e)
        {
            if (nudAreaDistanceHeight.Value >= nudAreaDistanceHeight.Minimum || nudAreaDistanceHeight.Value <= nudAreaDistanceHeight.Maximum)
            {
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// 直線の幅の変更イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            // The trackbar, its numeric box and scrolling all just redraw, and the map reads the
            // current line width while painting.
            lblView.Invalidate();
        }

        /// <summary>
        /// 直線の幅の変更イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        private void trbAreaOffset_Scroll_1(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        /// <summary>
        /// 検知方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetectTypeClick(object sender, EventArgs e)
        {
            // A null StateSettingSituation means nothing is selected, and the handler does
            // nothing. Otherwise the value must be integer text, because int.Parse throws on
            // anything else.
            string selValue = StateSettingSituation;

            if (selValue != null)
            {
                int situation = int.Parse(StateSettingSituation);

                //ここで他のコントロールの共通設定にする処理
                ChangeDefaultControlStatus(situation);

                //表示を更新する処理
                lblView.Invalidate();
            }
        }


        /// <summary>
        /// Empty handler; a visibility change has no effect here.
        /// </summary>
        private void rdbDetectionAreaModeAdd_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void rdbDetectionAreaModeDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing while _map is null. Otherwise any pending cut points from the previous
            // erase mode are cleared, so they do not carry into the new mode.
            if (_map != null)
            {
                _map.DelAllDetectionCutPoint();
                lblView.Invalidate();
            }
        }

        /// <summary>
        /// スキャンエリア表示のチェックボックスイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkShowScanArea_CheckedChanged(object sender, EventArgs e)
        {
            // The map reads the check box state while painting, so a redraw is all that is needed.
            lblView.Invalidate();
        }

        /// <summary>
        /// エリア情報の色の名称を切り替えます
        /// </summary>
        /// <param name="masked">マスキングが有効かどうか</param>
        /// <param name="fourarea">4エリア表示のときtrue、8エリア表示のときfalse</param>
        private void SetLabelColor(bool masked, bool fourarea = true)
        {
            // In mask mode only the first legend entry is used, white text on black. The other
            // seven are blanked and made transparent.
            if (masked) // マスキングエリアの場合
            {
                lblColor1.Text = RLS3060LSettingFormCustomRes.CMBLIST_MASK_MASK;
                lblColor1.ForeColor = Color.White;
                lblColor1.FillColor = Color.Black;

                lblColor2.Text = "";
                lblColor2.FillColor = Color.Transparent;
                lblColor3.Text = "";
                lblColor3.FillColor = Color.Transparent;
                lblColor4.Text = "";
                lblColor4.FillColor = Color.Transparent;
                lblColor5.Text = "";
                lblColor5.FillColor = Color.Transparent;
                lblColor6.Text = "";
                lblColor6.FillColor = Color.Transparent;
                lblColor7.Text = "";
                lblColor7.FillColor = Color.Transparent;
                lblColor8.Text = "";
                lblColor8.FillColor = Color.Transparent;
            }
            else
            {
                // The four-area legend fills entries 1 to 4. The eight-area legend keeps those
                // four colours and adds four lighter ones in entries 5 to 8, so switching layouts
                // leaves the first four colours unchanged.
                if (fourarea)
                {
                    lblColor1.Text = "B2";
                    lblColor1.ForeColor = Color.Black;
                    lblColor1.FillColor = Color.FromArgb(255, 255, 192, 160);

                    lblColor2.Text = "B1";
                    lblColor2.ForeColor = Color.Black;
                    lblColor2.FillColor = Color.FromArgb(255, 87, 255, 146);

                    lblColor3.Text = "A1";
                    lblColor3.ForeColor = Color.Black;
                    lblColor3.FillColor = Color.FromArgb(255, 192, 0, 255);

                    lblColor4.Text = "A2";
                    lblColor4.ForeColor = Color.Black;
                    lblColor4.FillColor = Color.FromArgb(255, 0, 192, 192);

                    lblColor5.Text = "";
                    lblColor5.FillColor = Color.Transparent;
                    lblColor6.Text = "";
                    lblColor6.FillColor = Color.Transparent;
                    lblColor7.Text = "";
                    lblColor7.FillColor = Color.Transparent;
                    lblColor8.Text = "";
                    lblColor8.FillColor = Color.Transparent;
                }
                else
                {
                    lblColor1.Text = "B21";
                    lblColor1.ForeColor = Color.Black;
                    lblColor1.FillColor = Color.FromArgb(255, 255, 192, 160);
                    
                    lblColor2.Text = "B11";
                    lblColor2.ForeColor = Color.Black;
                    lblColor2.FillColor = Color.FromArgb(255, 87, 255, 146);
                    
                    lblColor3.Text = "A11";
                    lblColor3.ForeColor = Color.Black;
                    lblColor3.FillColor = Color.FromArgb(255, 192, 0, 255);

                    lblColor4.Text = "A21";
                    lblColor4.ForeColor = Color.Black;
                    lblColor4.FillColor = Color.FromArgb(255, 0, 192, 192);

                    lblColor5.Text = "B22";
                    lblColor5.ForeColor = Color.Black;
                    lblColor5.FillColor = Color.FromArgb(255, 255, 255, 160);
                    lblColor6.Text = "B12";
                    lblColor6.ForeColor = Color.Black;
                    lblColor6.FillColor = Color.FromArgb(255, 160, 255, 255);
                    lblColor7.Text = "A12";
                    lblColor7.ForeColor = Color.Black;
                    lblColor7.FillColor = Color.FromArgb(255, 255, 160, 255);
                    lblColor8.Text = "A22";
                    lblColor8.ForeColor = Color.Black;
                    lblColor8.FillColor = Color.FromArgb(255, 160, 192, 255);
                }
            }
        }

        /// <summary>
        /// 検知範囲の設定の初期化のボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitDetectionSettings1_Click(object sender, EventArgs e)
        {
            // Any result other than OK, including closing the dialog, leaves the settings
            // untouched.
            if (MessageBox.Show(RLS3060LSettingFormCustomRes.MESSAGE_RESTORESETTINGS, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // The same situation value is passed to both calls: defaults are shown first, then the
            // control states are set for that situation.
            ShowDefaultSettings((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENABLE);
            ChangeDefaultControlStatus((int)Situations.SITUATION_OUTDOOR_STRONG_WIND_ENABLE);
        }

        /// <summary>
        /// 検知エリア設定のデフォルト値設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(RLS3060LSettingFormCustomRes.MESSAGE_RESTORESETTINGS, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // AreaType holds the integer value of an AreaTypes member as text, so the comparison
            // is made against the same "d" string form.
            if (AreaType == ((int)AreaTypes._0areamode).ToString("d"))
            {
                _reduce_color_ok_pressed = true; //リセットボタンが押されたことを通知するフラグONする
            }
            else
            {
                // When the area type is not yet _0areamode, only AreaType is switched here and the
                // flag stays false, so the ranges and offset below are left alone on this press.
                _reduce_color_ok_pressed = false;

                AreaType = ((int)AreaTypes._0areamode).ToString("d");
            }

            // The flag is true only when AreaType was already _0areamode before this press.
            if (_reduce_color_ok_pressed == true)
            {
                //4エリアカラー初期値設定
                DetectionRangeA = "30000";
                DetectionRangeB = "30000";
                Offset = "100";
            }
        }

        #endregion

        /// <summary>
        /// タブが変更されたときのハンドラ
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            //マスキングの配列に現在のタブの状態を展開する
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            // The mask legend is used for every Detect value except 1. Detect 1 gives the
            // allocation legend, while 0 or 2 give the mask legend.
            bool masked = (_tmpMaskingSetting[tabControl.SelectedIndex].Detect == 1) ? false : true;

            // The 6-area types and _0areamode use the four-entry legend; every other area type
            // uses the eight-entry one.
            if (AreaType == ((int)AreaTypes._6area_16step).ToString("d") ||
                AreaType == ((int)AreaTypes._6area_32step).ToString("d") ||
                AreaType == ((int)AreaTypes._6area_64step).ToString("d") ||
                AreaType == ((int)AreaTypes._0areamode).ToString("d"))
            {
                SetLabelColor(masked);
            }
            else
            {
                SetLabelColor(masked, false);
            }

            // Redraws so the newly selected tab's masking cells are shown.
            lblView.Invalidate();
        }

        /// <summary>
        /// タブが変更されたときのハンドラ
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            //マスキングの配列に現在のタブの状態を展開する
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;

            //マスキングタブの切り替えに合わせて、項目の有効（グレーアウト）を切り替える処理。
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    // The mode and mouse radios can be used only while masking is enabled on the
                    // first tab.
                    rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
                    rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask1Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask1Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask1Enable.Checked;
                    break;
            }

            //再描画。
            lblView.Invalidate();
        }

        /// <summary>
        /// マスキング領域欄の領域を表すラジオボタンが変更
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void rdbMaskModeMask_Click(object sender, EventArgs e)
        {
            // Cancel leaves the radios, legend and _maskingFlag as they were.
            if (MessageBox.Show(RLS3060LSettingFormCustomRes.MESSAGE_MASKMODECHANGE, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //選択中のタブが何番なのかで処理を分ける
            switch (tabControl.SelectedIndex)
            {
                // The radios are set here in code, after the confirmation, and only for tab 0.
                case 0:
                    rdbMask1ModeMask.Checked = true;
                    rdbMask1ModeAllocate.Checked = false;
                    break;
            }

            SetLabelColor(true);

            // The red panel marks legend entry 1, the only entry the mask legend uses.
            pnlColor1.BackColor = Color.Red;
            pnlColor2.BackColor = Color.Transparent;
            pnlColor3.BackColor = Color.Transparent;
            pnlColor4.BackColor = Color.Transparent;
            pnlColor5.BackColor = Color.Transparent;
            pnlColor6.BackColor = Color.Transparent;
            pnlColor7.BackColor = Color.Transparent;
            pnlColor8.BackColor = Color.Transparent;


            //マウスモードを変更する処理 クリック->切り替え, ドラッグ->選択か削除
            if (rdbSelectMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.ENABLED;
            }
            else if (rdbDeleteMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.DELETED;
            }
        }

        /// <summary>
        /// マスキング領域欄の領域を表すラジオボタンが変更
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void rdbMaskModeAllocate_Click(object sender, EventArgs e)
        {
            // Cancel leaves the radios, legend and _maskingFlag as they were.
            if (MessageBox.Show(RLS3060LSettingFormCustomRes.MESSAGE_MASKMODECHANGE, Properties.Resources.TITLE_CONFIRM, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            
            //選択中のタブが何番なのかで処理を分ける
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    rdbMask1ModeAllocate.Checked = true;
                    rdbMask1ModeMask.Checked = false;
                    break;
            }

            // The same area-type test as in tabControl_Selected picks the four-entry or
            // eight-entry legend.
            if (AreaType == ((int)AreaTypes._6area_16step).ToString("d") ||
                       AreaType == ((int)AreaTypes._6area_32step).ToString("d") ||
                       AreaType == ((int)AreaTypes._6area_64step).ToString("d") ||
                       AreaType == ((int)AreaTypes._0areamode).ToString("d"))
            {
                SetLabelColor(false, true);
            }
            else
            {
                SetLabelColor(false, false);
            }

            
            // The red panel marks legend entry 3, which is labelled A1 or A11 in the non-mask
            // legends.
            pnlColor1.BackColor = Color.Transparent;
            pnlColor2.BackColor = Color.Transparent;
            pnlColor3.BackColor = Color.Red;
            pnlColor4.BackColor = Color.Transparent;
            pnlColor5.BackColor = Color.Transparent;
            pnlColor6.BackColor = Color.Transparent;
            pnlColor7.BackColor = Color.Transparent;
            pnlColor8.BackColor = Color.Transparent;


            //マウスモードを変更する処理 クリック->切り替え, ドラッグ->選択か削除
            if (rdbSelectMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.COLOR1;
            }
            else if (rdbDeleteMode.Checked)
            {
                _maskingFlag = MASKINGSETTING_CELLFLAGS.DELETED;
            }
        }
    }
}
