/*
 * Event handlers for the RLS2020 detection-area and masking settings form: they turn radio, tab,
 * text, button and mouse input on the map label lblView into changes to _mapConfig, to the per-tab
 * copies in _tmpMaskingSetting and to the point, cut-point and mask data held by _map, and nearly
 * every handler ends with lblView.Invalidate so that label2_Paint redraws. Painting first clamps
 * the current layer's stored distance arrays with CalcMaxDistance and then lets _map draw them.
 * Mouse handling branches on which editor is active: _detectionArea == 1 edits the detection
 * polyline with undo snapshots, _maskingAreaMode == 1 paints mask cells, and otherwise a left drag
 * pans the view. MouseDown records the press point, MouseMove pans and previews cut squares and
 * MouseUp commits clicks, so the fields _mouseDownP and _prevPoint carry state between those
 * calls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.CustomControls;
using Alvaro.Utils.Lists;
using System.Diagnostics;
using Alvaro.Detector.Laser.RLS3060;

namespace Alvaro.Detector.Laser.RLS2020
{    
    /// <summary>
    /// RLS2020の検知エリア設定画面
    /// </summary>
    public partial class RLS2020ISettingForm : Form
    {
        #region イベントのハンドル
        /// <summary>
        /// RadioButton(ラベル編集モード)のチェックイベント
        /// </summary>
        private void rdbMouseMode_CheckedChanged(object sender, EventArgs e)
        {
            //マウスドラッグ調整モード
            if (rdbMouseMode.Checked)
            {
                // Pointer mode switches the map into drag handling and clears all four indicator
                // panels, so no mask colour appears selected.
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.POINTER;
                pnlColor1.BackColor = Color.Transparent;
                pnlColor2.BackColor = Color.Transparent;
                pnlColor3.BackColor = Color.Transparent;
                pnlColor4.BackColor = Color.Transparent;
            }

            //範囲入力モード
            else if (rdbSelectMode.Checked)
            {
                // Selection mode paints cells with _maskingFlag. Only tab 0 picks a default: it
                // uses MASK when the mask-mode radio is checked, otherwise A1 when the previous
                // flag was NONE or MASK, and otherwise it keeps the flag the user last chose.
                // Other tabs keep _maskingFlag unchanged.
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.SELECTION;
                //各マスク形成モードのデフォルト値をセット（Default B1）
                switch (tabControl.SelectedIndex)
                {
                    case 0: //マスク　B1
                        if(rdbMask1ModeMask.Checked == true)
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
                        else
                        {
                            if (_maskingFlag == MASKINGSETTING_CELLFLAGS.NONE || _maskingFlag == MASKINGSETTING_CELLFLAGS.MASK)
                                _maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                        }       
                        break;
                }
                //色の初期化
                pnlColor1.BackColor = Color.Transparent;
                pnlColor2.BackColor = Color.Transparent;
                pnlColor3.BackColor = Color.Transparent;
                pnlColor4.BackColor = Color.Transparent;
                // Lights the indicator panel that matches the chosen flag. A1|B1 and MASK both
                // light panel 1; any flag not listed leaves every panel transparent.
                switch (_maskingFlag)
                {
                    case MASKINGSETTING_CELLFLAGS.A1:
                        pnlColor3.BackColor = Color.Red;	//0x0001
                        break;
                    case MASKINGSETTING_CELLFLAGS.A2:
                        pnlColor4.BackColor = Color.Red;	//0x0000
                        break;
                    case MASKINGSETTING_CELLFLAGS.B1:
                        pnlColor2.BackColor = Color.Red;	//0x0002
                        break;
                    case MASKINGSETTING_CELLFLAGS.A1 | MASKINGSETTING_CELLFLAGS.B1:
                        pnlColor1.BackColor = Color.Red;	//0x0003
                        break;                    
                    case MASKINGSETTING_CELLFLAGS.MASK:
                        pnlColor1.BackColor = Color.Red;
                        break;
                }
            }
            //範囲消去モード
            else
            {
                // Erase mode also uses the selection operation, but _maskingFlag becomes the OR of
                // all flags. MouseUp and MouseMove pass this combined value to AddMaskingData as
                // the erase value.
                _mapConfig.MaskingMapConfig.Operation = (int)MASKING_OPERATIONS.SELECTION;
                _maskingFlag = (MASKINGSETTING_CELLFLAGS.A1| MASKINGSETTING_CELLFLAGS.NONE| MASKINGSETTING_CELLFLAGS.B1| MASKINGSETTING_CELLFLAGS.MASK);
                //色の初期化

                pnlColor1.BackColor = Color.Transparent;
                pnlColor2.BackColor = Color.Transparent;
                pnlColor3.BackColor = Color.Transparent;
                pnlColor4.BackColor = Color.Transparent;
            }
            // The repaint lets label2_Paint show the new operation and flag.
            lblView.Invalidate();
        }
        //タブ選択前イベント
        private void tabControl_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            //編集領域をマスキングエリアに格納
            _tmpMaskingSetting[tabControl.SelectedIndex].Cell = _map.MaskedArray;
            
            // Deselecting fires while SelectedIndex still names the tab being left, so the line
            // above stores the edited array in the outgoing tab's settings before the index
            // changes.
            lblView.Invalidate();
        }

        //マスキングエリアをクリアする
        private void ClearMaskingArea()
        {
            //検知エリアを初期化
            for (int r = 0; r < _tmpMaskingSetting[tabControl.SelectedIndex].Row; r++)
            {
                // Resets every cell of the current tab's array to NONE, using that tab's own Row
                // and Column counts as bounds.
                for (int c = 0; c < _tmpMaskingSetting[tabControl.SelectedIndex].Column; c++)
                {                    
                    _tmpMaskingSetting[tabControl.SelectedIndex].Cell[r, c] = MASKING_AREA.NONE;
                }
            }            
        }        
        /// <summary>
        /// TextBox(マスク名)の値変更イベント
        /// </summary>
        private void txtMaskName_TextChanged(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            // The mask name is written straight into the current tab's temporary settings on each
            // keystroke; nothing is saved elsewhere here.
            _tmpMaskingSetting[tabControl.SelectedIndex].Name = text.Text;
        }        
        /// <summary>
        /// マスキング有効/無効ラジオボタン変更イベント
        /// </summary>
        private void rdbMaskEnable_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked)
            {
                // Enable is stored as 1 or 0. label2_Paint and both mouse handlers read it and
                // allow mask editing only when it is 1.
                _tmpMaskingSetting[tabControl.SelectedIndex].Enable = 1;               
            }            
            else
            {
                _tmpMaskingSetting[tabControl.SelectedIndex].Enable = 0;
            }            
            lblView.Invalidate();
        }
        /// <summary>
        /// マスキングモード ラジオボタン変更イベント
        /// </summary>
        private void rdbMaskModeMask_CheckedChanged(object sender, EventArgs e)
        {
            // The current tab's cells are cleared first and _map is then pointed at that same
            // array. Switching between mask and non-mask mode therefore always starts from an
            // empty grid, because the two modes use different flag meanings.
            ClearMaskingArea();
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;

            // This handler runs on both check and uncheck of the radio. Detect becomes 0 while the
            // mask-mode radio is checked and 1 otherwise, and SetLabelColor switches the legend to
            // match.
            RadioButton radio = (RadioButton)sender;
            if ( radio.Checked)
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 0;
            else
                _tmpMaskingSetting[tabControl.SelectedIndex].Detect = 1;

            SetLabelColor(radio.Checked);
            lblView.Invalidate();
        }

        /// <summary>
        /// Label(部屋図)の描画イベント
        /// </summary>
        private void label2_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the map label: it refreshes the config, copies the current
            // tab's Enable into _map, clamps each distance array of the current layer to its
            // per-angle maximum, and then has _map draw into the paint Graphics.
            UpdateMapConfig();

            _map.MaskedEnable = _tmpMaskingSetting[tabControl.SelectedIndex].Enable == 1? true : false;
            {
                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance != null)//base area point
                {
                    int[] dist = new int[_searchInit.ActiveStep];
                    // The base distances are resampled to ActiveStep entries. With 760 stored
                    // samples and 380 active steps every even-indexed sample is kept; with 380
                    // stored and 760 active steps each value fills two adjacent slots; equal
                    // lengths are copied one to one. Each kept value is clamped by
                    // CalcMaxDistance.
                    if (_searchInit.ActiveStep == 380 && _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length == 760)
                    {
                        for (int sample = 0; sample < _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length; sample += 2)
                        {
                            dist[sample / 2] = CalcMaxDistance(_mapConfig, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[sample], sample);
                        }
                    }
                    else if (_searchInit.ActiveStep == 760 && _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length == 380)
                    {
                        for (int sample = 0; sample < _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length; sample++)
                        {
                            dist[sample * 2] = CalcMaxDistance(_mapConfig, _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance[sample], sample);
                            dist[sample * 2 + 1] = dist[sample * 2];
                        }
                    }
                    else if (_searchInit.ActiveStep == _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Length)
                    {
                        foreach (var item in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance.Select((value, index) => new { value, index }))
                        {
                            dist[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                        }
                    }
                    // The resampled array replaces the stored one, so on later paints its length
                    // equals ActiveStep and the one-to-one branch runs.
                    _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].Distance = dist;
                }
                // The other arrays are clamped in place by index. Because each value becomes
                // min(value, max) for the same config, repeating this on every paint leaves
                // already-clamped values unchanged.
                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance != null)//right point
                {
                    //計算上の最大値をセンター幅で計算
                    foreach (var item in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance.Select((value, index) => new { value, index }))
                    {
                        _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].FirstDistance[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                    }
                }
                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance != null)//curve point
                {
                    //計算上の最大値をセンター幅で計算
                    foreach (var item in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance.Select((value, index) => new { value, index }))
                    {
                        _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].SecondDistance[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                    }
                }
                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea != null)//move point
                {
                    //計算上の最大値をセンター幅で計算
                    foreach (var item in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea.Select((value, index) => new { value, index }))
                    {
                        _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].DetectionArea[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                    }
                }
                if (_mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea != null)//initial point
                {
                    //計算上の最大値をセンター幅で計算
                    foreach (var item in _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea.Select((value, index) => new { value, index }))
                    {
                        _mapConfig.MapData.MapMeasureDt[_mapConfig.MapData.CurrentLayer].InitialArea[item.index] = CalcMaxDistance(_mapConfig, item.value, item.index);
                    }
                }
            }            
            
            //range calc and draw
            _map.GetAreaBmp(e.Graphics, _mapConfig);
        }
        /// <summary>
        /// 距離値から算出して、計算上の最大距離を返します。
        /// </summary>
        /// <param name="distance">換算したい距離</param>
        /// <param name="step">ステップ数</param>
        /// <returns>計算上の最大距離</returns>
        protected virtual int CalcMaxDistance(MapConfigure config, int distance, int step)
        {
            // The result is min(distance, MaxDistance / cos θ), where θ = StartDegree + step ×
            // (Angle / ActiveStep) in degrees. Dividing by 180/π converts degrees to radians.
            // Below 45° the angle is measured from 0; from 45° upward it is measured from 90°.
            // Example: MaxDistance 1000 and θ = 30° give 1000 / 0.866 ≈ 1154, so an input of 1500
            // returns 1154 and 900 returns 900. θ = 60° uses cos(−30°) and also gives 1154. When
            // the computed maximum is not positive, the input is returned unchanged.
            int maxDistance;

            //基本角度に対し、ステップ角度を割る
            double area_deg_1step = (double)config.AreaMapConfig.Angle / config.MapData.MapDetectorSt.ActiveStep;

            //この1ステップ角度にステップ数を掛けたのが、今回検知する角度の中で最大値とする。
            double area_deg = config.AreaMapConfig.StartDegree + (area_deg_1step * step);

            //検知範囲の右側を90度とし、それ以上は180度から逆算する。

            if (area_deg < 45)
            {
                // （計測エリア設定値） / cos θ = （計測下限距離の長さ）
                maxDistance = (int)(config.MapData.MapDetectorSt.MaxDistance / Math.Cos(area_deg / (180 / Math.PI)));
                
            }
            else    //逆算
            {
                // （計測エリア設定値） / cos θ ＝（計測下限距離）
                maxDistance = (int)(config.MapData.MapDetectorSt.MaxDistance / Math.Cos((area_deg - 90) / (180 / Math.PI)));
            }

            if (maxDistance > 0)
                distance = distance < maxDistance ? distance : maxDistance;

            return distance;
        }
        /// <summary>
        /// Label(部屋図)のマウスダウンイベント
        /// </summary>
        private void lblView_MouseDown(object sender, MouseEventArgs e)
        {
            // The press position is kept so that MouseUp can tell a click from a drag.
            _mouseDownP.X = e.X;
            _mouseDownP.Y = e.Y;

            if (_detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)  //移動ポイントが見つかった場合
                {
                    // If the press grabbed an existing polyline point, the current points are
                    // snapshotted before the drag moves it, so one undo step restores the point's
                    // position.
                    if (_map.CheckMoveDetectionAreaPoint())//point數判定
                    {
                        AddRollBackDetectionArea();   //元に戻す処理用の配列に保存
                    }
                }
            }
            lblView.Invalidate();
        }
        /// <summary>
        /// Label(部屋図)のマウスアップイベント
        /// </summary>
        private void lblView_MouseUp(object sender, MouseEventArgs e)
        {
            // The polyline is edited only on a left button release that counts as a click. Because
            // the comparisons are strict, the release must be within 2 pixels of the press on each
            // axis: a press at (100,100) released at (102,98) is a click, but a release at
            // (103,100) is not.
            if (_detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)//左クリックが押されたとき
                {
                    //クリックのみされた
                    if (_mouseDownP.X > e.X - 3 && _mouseDownP.X < e.X + 3 && _mouseDownP.Y > e.Y - 3 && _mouseDownP.Y < e.Y + 3)
                    {
                        switch (_detectionAreaMode)
                        {
                            //点リストの追加のロールバック用
                            case DetectionAreaMode.AREA_WRITE_POINT:
                                // Adding a point saves an undo snapshot first, then appends the
                                // cursor position. Failures are swallowed, so a bad click changes
                                // nothing visible.
                                try
                                {
                                    AddRollBackDetectionArea();   //元に戻す処理用の配列に保存
                                   _map.AddCurrentMouseToDetectionAreaPoint();
                                }
                                catch
                                {
                                    //何もしない
                                }
                                break;
                            //点リストの削除のロールバック用
                            case DetectionAreaMode.AREA_ERASE_LINE:
                                // On the first click of a line cut no cut point exists yet, so no
                                // snapshot is taken. The second click takes the snapshot, adds the
                                // second cut point and removes the polyline points between the two
                                // cut points.
                                try
                                {
                                    if (_map.IsExistDetectionCutPoint())//チェックする
                                    {
                                        AddRollBackDetectionArea();   //元に戻す処理用の配列に保存
                                    }
                                    _map.AddCurrentMouseToDetectionCutPoint();
                                    _map.RemoveBetweenDetectionCutPoint();
                                }
                                catch (Exception)
                                {
                                    //何もしない
                                }
                                break;
                            //点リストの削除操作の場合は共通処理
                            case DetectionAreaMode.AREA_ERASE_SQ_S:
                            // The three square-erase modes share one path. Their cut points were
                            // already placed around the cursor by MouseMove, so a click only
                            // removes the points inside them, and the finally block clears the cut
                            // points even when removal throws.
                            case DetectionAreaMode.AREA_ERASE_SQ_M:
                            case DetectionAreaMode.AREA_ERASE_SQ_L:
                                try
                                {
                                    try
                                    {
                                        if (_map.IsExistDetectionCutPoint())//チェックする
                                        {
                                            AddRollBackDetectionArea();   //元に戻す処理用の配列に保存
                                        }
                                        _map.RemoveBetweenDetectionCutPoint();
                                    }
                                    catch (Exception)
                                    {
                                        //何もしない
                                    }
                                }
                                finally
                                {
                                    _map.DelAllDetectionCutPoint();
                                }
                                break;
                        }
                    }

                    // Any grabbed point is released on every left button release, whether or not
                    // it counted as a click.
                    _map.ReleaseMoveDetectionAreaPoint();
                }
                else if (e.Button == MouseButtons.Right)  //右クリック
                {
                    // A right click first cancels a pending cut selection. Only when none is
                    // pending does it delete the point under the cursor, with an undo snapshot.
                    if (_map.IsExistDetectionCutPoint())//除く範囲指定中
                    {
                        _map.DelAllDetectionCutPoint();
                    }
                    else    //点探索
                    {
                        if (_map.IsExistMouseOverDetectionAreaPoint())//見つかった場合
                        {
                            AddRollBackDetectionArea();   //元に戻す処理用の配列に保存
                            _map.DeleteMouseOverDetectionAreaPoint();
                        }
                    }
                }
                //ポイント設定エリアで2点以上が存在しない場合は「設定」ボタンを促す
                if (_map.DetectionAreaPoints.Count < 2)
                    btnConfirm1.Enabled = false;
                else
                    btnConfirm1.Enabled = true;
            }
            else if (_maskingAreaMode == 1)
            {
                // Mask painting applies only while the current tab's mask is enabled. In select or
                // erase mode a left release paints the cell under the cursor with _maskingFlag,
                // which holds the combined erase value in erase mode.
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable == 1)
                {
                    if ((rdbSelectMode.Checked || rdbDeleteMode.Checked))
                    {
                        if (e.Button == MouseButtons.Left)//左クリックが押されたとき
                        {    //選択モード
                            _map.AddMaskingData((byte)_maskingFlag);
                        }    //左ボタンが押されている状態で移動中のとき
                    }
                    else if (e.Button == MouseButtons.Right)  //右クリック
                    {   //消去モード
                        // This right-button erase runs only when neither select nor erase mode is
                        // checked, because it is the else branch of the mode test.
                        _map.AddMaskingData((byte)(MASKINGSETTING_CELLFLAGS.A1 | MASKINGSETTING_CELLFLAGS.NONE| MASKINGSETTING_CELLFLAGS.B1| MASKINGSETTING_CELLFLAGS.MASK));
                    }
                }
            }
            // Resetting the press point to −1 marks that no press is in progress.
            _mouseDownP.X = _mouseDownP.Y = -1;
            lblView.Invalidate();
        }
        /// <summary>
        /// Label(部屋図)のマウスオーバーイベント
        /// </summary>
        private void lblView_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor position is stored on every move, and the map uses it for hover,
            // cut-point and mask-cell positions.
            _mapConfig.CurrentPoint = new Point(e.X, e.Y);

            if (_detectionArea == 1)
            {
                if (e.Button == MouseButtons.Left)  //移動ポイントが見つかった場合
                {
                    // While a grabbed point exists, the drag first drops points outside the
                    // selection and then moves the point. Otherwise a left drag pans the view.
                    if (_map.IsExistMoveDetectionAreaPoint())
                    {
                        _map.RemoveBetweenSelectedPoint();//選択範囲外の点を除外
                        _map.MoveDetectionAreaPoint();
                    }
                    else//選択範囲外
                    {
                        // Panning adds the cursor movement since the last event to the drawing
                        // offset, with the sign reversed when Horizontal or Vertical is set. For
                        // example, a move from X=100 to X=110 adds 10 to OffsetX, or subtracts 10
                        // when Horizontal is true. The −1 check skips the first event, when no
                        // previous point is known yet.
                        if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                        {
                            if (Horizontal)
                                _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                            else
                                _mapConfig.MapDrawingConfig.OffsetX += e.X - _prevPoint.X;
                            if (Vertical)
                                _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                            else
                                _mapConfig.MapDrawingConfig.OffsetY += e.Y - _prevPoint.Y;
                        }
                    }
                }
                // Each square-erase mode rebuilds its preview on every move: it clears the cut
                // points, adds the cursor, then adds one point offset along X and one along Y. The
                // three modes differ only in the offset they pass. Line-erase mode keeps its
                // clicked cut points, and every other mode clears them.
                switch(_detectionAreaMode)
                {
                    case DetectionAreaMode.AREA_ERASE_SQ_L:
                        _map.DelAllDetectionCutPoint();
                        _map.AddCurrentMouseToDetectionCutPoint();
                        _map.AddDetectionCutPointFromCurrentPoint(900, 0, true);
                        _map.AddDetectionCutPointFromCurrentPoint(0, 900, true);
                        break;

                    case DetectionAreaMode.AREA_ERASE_SQ_M:
                        _map.DelAllDetectionCutPoint();
                        _map.AddCurrentMouseToDetectionCutPoint();
                        _map.AddDetectionCutPointFromCurrentPoint(600, 0, true);
                        _map.AddDetectionCutPointFromCurrentPoint(0, 600, true);
                        break;

                    case DetectionAreaMode.AREA_ERASE_SQ_S:
                        _map.DelAllDetectionCutPoint();
                        _map.AddCurrentMouseToDetectionCutPoint();
                        _map.AddDetectionCutPointFromCurrentPoint(300, 0, true);
                        _map.AddDetectionCutPointFromCurrentPoint(0, 300, true);
                        break;
                    //消去モードもしくは編集モードのとき
                    case DetectionAreaMode.AREA_ERASE_LINE:
                        break;
                    //その他
                    default:
                        _map.DelAllDetectionCutPoint();
                        break;
                }

            }
            else if (_maskingAreaMode == 1)
            {                
                // Mask painting follows the cursor: holding the left button paints with
                // _maskingFlag and holding the right button paints the combined erase value.
                // Pointer mode instead pans the view with the same offset rule as above.
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable == 1)
                {
                    if ((rdbSelectMode.Checked || rdbDeleteMode.Checked))
                    {
                        if (e.Button == MouseButtons.Left)//左クリックが押されたとき//選択モード
                        {    
                            _map.AddMaskingData((byte)_maskingFlag);
                        }
                        else if (e.Button == MouseButtons.Right)//右クリック
                        {   //左ボタンが押されている状態で移動中のとき//消去モード
                            _map.AddMaskingData((byte)(MASKINGSETTING_CELLFLAGS.A1 | MASKINGSETTING_CELLFLAGS.NONE | MASKINGSETTING_CELLFLAGS.B1 | MASKINGSETTING_CELLFLAGS.MASK));
                        }
                    }
                    else//マウスドラッグ調整
                    {
                        if (e.Button == MouseButtons.Left) //左クリック
                        {
                            if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                            {
                                if (Horizontal)
                                    _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                                else
                                    _mapConfig.MapDrawingConfig.OffsetX += e.X - _prevPoint.X;
                                if (Vertical)
                                    _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                                else
                                    _mapConfig.MapDrawingConfig.OffsetY += e.Y - _prevPoint.Y;
                            }
                        }            
                    }
                }
            }
            else
            {
                // When neither editor is active, a left drag only pans the view.
                if (e.Button == MouseButtons.Left) //左クリック
                {
                    if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                    {
                        if (Horizontal)
                            _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                        else
                            _mapConfig.MapDrawingConfig.OffsetX += e.X - _prevPoint.X;
                        if (Vertical)
                            _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                        else
                            _mapConfig.MapDrawingConfig.OffsetY += e.Y - _prevPoint.Y;
                    }
                }                
            }
            
            lblView.Invalidate();

            // The position is saved after the pan so that the next move event computes its change
            // from here.
            _prevPoint.X = e.X;
            _prevPoint.Y = e.Y;
        }

        private void lblView_Click(object sender, EventArgs e)
        {
            // Clicking the map gives it keyboard focus.
            lblView.Focus();
        }

        private void lblView_SizeChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        /// <summary>
        /// ボタン(設定)のクリックイベント
        /// </summary>       
        private void btnConfirm1_Click(object sender, EventArgs e)
        {
            // stepRatio is TotalStep / ActiveStep using integer division. With 760 total and 380
            // active steps it is 2: output index i reads drawn distance j counted from the end,
            // and the result is copied to i + 1.
            int[] distances = _map.GetDetectionAreaDistances();
            int stepRatio = _searchInfo.TotalStep / _searchInfo.ActiveStep;
            int[] allDistances = new int[_searchInfo.TotalStep];

            // 点数取得
            if (stepRatio == 1)
            {
                for (int i = 0; i < _searchInfo.TotalStep; ++i)
                {
                    // Each output distance is the smaller of the drawn distance and the initial
                    // search distance at that step. When the drawn distance is not above
                    // AreaOffset the output becomes AreaOffset instead. For example, with offset
                    // 300 and initial 800, a drawn 500 gives 500 and a drawn 200 gives 300.
                    allDistances[i] = (distances[_searchInfo.TotalStep - i - 1] < _searchInit.Distance[i]) ? distances[_searchInfo.TotalStep - i - 1] : _searchInit.Distance[i];
                    allDistances[i] = (distances[_searchInfo.TotalStep - i - 1] > int.Parse(AreaOffset)) ? allDistances[i] : int.Parse(AreaOffset);
                }
            }
            else
            {
                try
                {
                    // The loop stops at TotalStep − 1 so that the i + 1 write on the last pair
                    // stays inside the array. Any exception ends the merge silently, leaving later
                    // entries at 0.
                    for (int i = 0, j = 0; i < _searchInfo.TotalStep - 1; i += stepRatio, ++j)
                    {
                        allDistances[i] = (distances[_searchInfo.ActiveStep - j - 1] < _searchInit.Distance[i]) ? distances[_searchInfo.ActiveStep - j - 1] : _searchInit.Distance[i];

                        allDistances[i] = (distances[_searchInfo.ActiveStep - j - 1] > int.Parse(AreaOffset)) ? allDistances[i] : int.Parse(AreaOffset);
                        allDistances[i + 1] = allDistances[i];
                        
                    }
                }
                catch
                {

                }
            }

            // ポイント全消去
            _map.DelAllDetectionAreaPoint();
            // 点接続
            for (int i = 0; i < _searchInfo.TotalStep; i += stepRatio)
            {
                // Rebuilds the point list from the merged distances, one point per stepRatio. The
                // same reversed reading restores the drawn order, and i / stepRatio gives the
                // point index.
                _map.AddDetectionAreaPoint(allDistances[_searchInfo.TotalStep - i - 1], i / stepRatio, false);
            }
            // The old polyline is replaced by the one rebuilt from the merged distances, and the
            // repaint shows it.
            lblView.Invalidate();
        }
        private void lblView_MouseLeave(object sender, EventArgs e)
        {
                // Leaving the map clears any cut-point preview, so no erase square is left drawn
                // where the cursor was last seen.
                _mapConfig.MouseOnView = false;
                _map.DelAllDetectionCutPoint();
                lblView.Invalidate();
      
        }

        private void lblView_MouseEnter(object sender, EventArgs e)
        {
                // MouseOnView is set here and cleared in MouseLeave.
                _mapConfig.MouseOnView = true;
                lblView.Invalidate();
        
        }

        /// <summary>
        /// ボタン(ヘルプ)のクリックイベント
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The help document is chosen by the page currently shown, and unknown pages fall
                // back to the same document as DETECT_SETTING1. Any exception from Process.Start,
                // such as a missing file, shows an error message instead of propagating.
                switch (_showPageNumber)
                {
                    case (int)PAGE.DETECT_SETTING1:
                        //ヘルプ参照画面(FL-23)を表示
                        Process.Start(HelpFiles.PATH_FL_23);
                        break;

                    case (int)PAGE.DETECTAREA_SETTING1:
                        //ヘルプ参照画面(FL-26)を表示
                        Process.Start(HelpFiles.PATH_FL_26);
                        break;

                    case (int)PAGE.MASKAREA_SETTING:
                        //ヘルプ参照画面(FL-27)を表示
                        Process.Start(HelpFiles.PATH_FL_27);
                        break;

                    default:
                        //ヘルプ参照画面(FL-23)を表示
                        Process.Start(HelpFiles.PATH_FL_23);
                        break;
                }
            }
            catch
            {
                MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_NOTFOUND_HELP, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
            }
        }
        #region 動作モードタブ
        /// <summary>
        /// RadioButton(感度H)のクリックイベント
        /// </summary>
        private void rdbSensH_Click(object sender, EventArgs e)
        {
            // The H, M and L presets copy a stored judgement time from the user-defined settings
            // into the form property.
            this.DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_H);
        }
        /// <summary>
        /// RadioButton(感度M)のクリックイベント
        /// </summary>
        private void rdbSensM_Click(object sender, EventArgs e)
        {
            this.DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_M);
        }
        /// <summary>
        /// RadioButton(感度L)のクリックイベント
        /// </summary>
        private void rdbSensL_Click(object sender, EventArgs e)
        {
            this.DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_L);
        }
        /// <summary>
        /// RadioButton(感度カスタム)のクリックイベント
        /// </summary>
        private void rdbSensCustom_Click(object sender, EventArgs e)
        {
            // The custom option does not change the value; it only enables the numeric box so the
            // user can type one.
            nudDetectAlertMobJudgeTime.Enabled = true;
        }
        /// <summary>
        /// 数値入力コントロールのキープレスイベント
        /// </summary>
        private void nud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Minus and comma keystrokes are swallowed, so the user cannot type a negative sign or
            // a group separator. All other keys pass to the control.
            if (e.KeyChar == '-' || e.KeyChar == ',')
            {
                e.Handled = true;
            }   
        }

        #endregion
        private void nudDistanceWidth_ValueChanged_1(object sender, EventArgs e)
        {
            // These value and focus changes only repaint, because label2_Paint refreshes the
            // config from the controls through UpdateMapConfig.
            lblView.Invalidate();
        }

        private void nudDistanceHeight_ValueChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        private void nudAreaH_Leave(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        private void nudAreaV_Leave(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        private void trbAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        private void nudAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        private void trbAreaOffset_Scroll_1(object sender, EventArgs e)
        {
            lblView.Invalidate();
        }

        #region 検知タイプ
        /// <summary>
        /// RadioButton(検知タイプ：シール型)のクリックイベント
        /// </summary>
        private void DetectTypeClick(object sender, EventArgs e)
        {
            // The "d" format turns the enum member into its numeric value as a string, so
            // DetectType holds a digit string rather than the member name.
            this.DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.V.ToString("d");
            lblView.Invalidate();
        }
        /// <summary>
        /// RadioButton(検知タイプ：壁型)のクリックイベント
        /// </summary>
        private void rdbHorizontal_Click(object sender, EventArgs e)
        {
            this.DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.H.ToString("d");
            lblView.Invalidate();
        }

        /// <summary>
        /// RadioButton(検知タイプ：シール or 壁型)のクリックイベント
        /// </summary>
        private void rdbAuto_Click(object sender, EventArgs e)
        {
            this.DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO.ToString("d");
            lblView.Invalidate();
        }
        #endregion
        private void rdbDetectionAreaModeAdd_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void rdbDetectionAreaModeDelete_CheckedChanged(object sender, EventArgs e)
        {
            // _map is checked because this handler can fire before the map object exists. Changing
            // the mode drops any pending cut selection.
            if (_map != null)
            {
                _map.DelAllDetectionCutPoint();
                lblView.Invalidate();
            }
        }
        #region 検出範囲タブ
        /// <summary>
        /// CheckBox(検出範囲を表示)の値変更イベント
        /// </summary>
        private void chkShowScanArea_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the scan-area display only needs a repaint.
            lblView.Invalidate();
        }
        #endregion
        #region 表示エリア
        private void SetLabelColor(bool masked)
        {
            // In mask mode the legend shows a single black MASK entry and blanks the other three.
            // Otherwise the four labels name the B2, B1, A1 and A2 areas with their fill colours,
            // in the same panel order that rdbMouseMode_CheckedChanged highlights.
            if (masked)
            {
                lblColor1.Text = RLS2020ISettingFormCustomRes.CMBLIST_MASK_MASK;
                lblColor1.ForeColor = Color.White;
                lblColor1.FillColor = Color.Black;

                lblColor2.Text = "";
                lblColor2.FillColor = Color.Transparent;

                lblColor3.Text = "";
                lblColor3.FillColor = Color.Transparent;

                lblColor4.Text = "";
                lblColor4.FillColor = Color.Transparent;
            }
            else
            {
                lblColor1.Text = "B2";
                lblColor1.ForeColor = Color.Black;
                lblColor1.FillColor = Color.FromArgb(255, 192, 160);

                lblColor2.Text = "B1";
                lblColor2.ForeColor = Color.Black;
                lblColor2.FillColor = Color.FromArgb(255, 87, 255, 146);

                lblColor3.Text = "A1";
                lblColor3.ForeColor = Color.Black;
                lblColor3.FillColor = Color.FromArgb(192, 0, 255);

                lblColor4.Text = "A2";
                lblColor4.ForeColor = Color.Black;
                lblColor4.FillColor = Color.FromArgb(0, 192, 192);
            }
        }
        #endregion
        #endregion
    }
}
