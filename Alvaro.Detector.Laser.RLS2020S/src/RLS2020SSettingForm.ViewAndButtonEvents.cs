/*
 * Runs the input side of a laser-detection settings form: mouse events on the lblView map view,
 * button, radio and key handlers, and the masking-tab controls. Mouse handling has three paths.
 * When _detectionArea is 1, it edits detection area points and cut points through _map. When
 * _maskingAreaMode is 1, it paints cells with _maskingFlag. Otherwise a left-button drag pans the
 * view by changing MapDrawingConfig offsets. _mouseDownP and _prevPoint carry the press position
 * and the last move position between events. The mask-mode and colour-label handlers choose the
 * _maskingFlag that later mouse events write through AddMaskingData, and almost every handler ends
 * by invalidating lblView so the map is redrawn.
 */
using System;
using System.Windows.Forms;
using Alvaro.Detector.Laser.RLS2020.Properties;
using System.Drawing;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020SSettingForm : Form
    {
        /// <summary>
        /// マウスボタンを離した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblView_MouseUp(object sender, MouseEventArgs e)
        {
            //レーザ検知エリアを描写している場合、またはマスク領域
            if (_detectionArea == 1)
            {
                // Only the left button edits points. The right-button branch below cancels cut
                // points or deletes the point under the cursor instead.
                if (e.Button == MouseButtons.Left)
                {
                    //レーザ検知エリアの書き込みモードがオンの場合
                    if (_detectionAreaMode == DetectionAreaMode.AREA_WRITE_POINT)
                    {
                        // A release counts as a click only when it lands strictly within 3 pixels
                        // of the press on both axes. For example, a press at (100,50) and a
                        // release at (102,49) adds a point, but a release at (103,50) does not,
                        // because 100 > 100 is false. A drag therefore never adds a point.
                        if (_mouseDownP.X > e.X - 3 && _mouseDownP.X < e.X + 3 && _mouseDownP.Y > e.Y - 3 && _mouseDownP.Y < e.Y + 3)
                        {

                            // An undo snapshot is taken before the point is added, so a rollback
                            // restores the area as it was before this click. Any exception from
                            // either call is discarded and the handler carries on to the redraw.
                            try
                            {
                                AddRollBackDetectionArea();
                                _map.AddCurrentMouseToDetectionAreaPoint();
                            }
                            catch { }
                        }
                    }
                    //レーザ検知エリアの消しゴムモードがオンの場合
                    else if (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_LINE)
                    {
                        // The line eraser uses the same 3-pixel click tolerance as point writing.
                        if (_mouseDownP.X > e.X - 3 && _mouseDownP.X < e.X + 3 && _mouseDownP.Y > e.Y - 3 && _mouseDownP.Y < e.Y + 3)
                        {
                            try
                            {
                            // A snapshot is pushed only when a cut point already exists before
                            // this click. The first click of a pair then leaves the undo history
                            // alone, and the click that completes the pair, the one that can
                            // remove points, records the prior state.
                            if (_map.IsExistDetectionCutPoint())
                            {
                                AddRollBackDetectionArea();
                            }
                            _map.AddCurrentMouseToDetectionCutPoint();
                            _map.RemoveBetweenDetectionCutPoint();
                            }
                            catch { }
                        }
                    }
                    else if ((_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_S) ||
                        (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_M) || (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_L))
                    {
                        // In the square eraser modes, MouseMove has already placed the cut points
                        // that frame the square. Release removes the points between them, and the
                        // finally block clears the cut points even if the removal throws, so a
                        // stale square is never left behind.
                        try
                        {

                            if (_map.IsExistDetectionCutPoint())
                            {
                                AddRollBackDetectionArea();
                            }
                             _map.RemoveBetweenDetectionCutPoint();
                        }
                        catch { }
                        finally
                        {
                        _map.DelAllDetectionCutPoint();
                        }
                    }
                    // Every left-button release lets go of any point being dragged, whatever the
                    // mode, so the drag in MouseMove stops at release.
                    _map.ReleaseMoveDetectionAreaPoint();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // A right click first cancels pending cut points. Only when there are none
                    // does it delete the point under the cursor, and it takes an undo snapshot
                    // just before that deletion.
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
                //検知エリアが２点以上であれば、自動設定ボタンを使用可能にする
                btnConfirm1.Enabled = (_map.DetectionAreaPoints.Count >= 2) ? true : false;
            }
            else if (_maskingAreaMode == 1)
            {
                // Painting is allowed only when the current tab's masking setting is enabled and
                // select or delete mode is chosen. Left writes the current _maskingFlag and right
                // writes NONE. MouseMove does the same, so a click without any movement still
                // paints the cell under the cursor.
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable == 1)
                {
                    if (rdbSelectMode.Checked || rdbDeleteMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            _map.AddMaskingData((byte)_maskingFlag);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            _map.AddMaskingData((byte)MASKINGSETTING_CELLFLAGS.NONE);
                        }
                    }
                }
            }
            // The press position is set back to -1 after every release, whichever branch handled
            // it.
            _mouseDownP.X = _mouseDownP.Y = -1;
            //再描写
            lblView.Invalidate();
        }

        /// <summary>
        /// マウスの移動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblView_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor position is stored before any branch runs, so it is up to date for the
            // map operations that follow in this move.
            _mapConfig.CurrentPoint = new Point(e.X, e.Y);

            //レーザ検知エリアを描写している場合、
            if (_detectionArea == 1)
            {

                // A left-button drag either moves a grabbed detection point, after removing the
                // points between it and the selection, or, when no point is grabbed, pans the
                // view.
                if (e.Button == MouseButtons.Left)
                {
                    //レーザ検出エリアポイントの移動の場合
                    if (_map.IsExistMoveDetectionAreaPoint())
                    {
                        _map.RemoveBetweenSelectedPoint();
                        _map.MoveDetectionAreaPoint();
                    }
                    //描画エリアの移動の場合
                    else
                    {
                        // Panning is skipped while either coordinate of _prevPoint is -1. The
                        // offset shifts by the cursor delta, with its sign set by Horizontal and
                        // Vertical. For example, with prev X 100 and current X 110, OffsetX rises
                        // by 10 when Horizontal is false and falls by 10 when it is true.
                        if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                        {
                            if (Horizontal)
                            {
                                _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                            }
                            else
                            {
                                _mapConfig.MapDrawingConfig.OffsetX += e.X - _prevPoint.X;
                            }
                            if (Vertical)
                            {
                                _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                            }
                            else
                            {
                                _mapConfig.MapDrawingConfig.OffsetY += e.Y - _prevPoint.Y;
                            }
                        }
                    }
                }

                // The square eraser preview is rebuilt on every move: all cut points are cleared,
                // the cursor point is added, then two points are added offset along each axis. The
                // three sizes differ only in the offset passed: 900, 600 or 300. MouseUp consumes
                // these points.
                if (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_L)
                {
                    _map.DelAllDetectionCutPoint();
                    _map.AddCurrentMouseToDetectionCutPoint();
                    _map.AddDetectionCutPointFromCurrentPoint(900f, 0, true);
                    _map.AddDetectionCutPointFromCurrentPoint(0, 900f, true);
                }
                else if (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_M)
                {
                    _map.DelAllDetectionCutPoint();
                    _map.AddCurrentMouseToDetectionCutPoint();
                    _map.AddDetectionCutPointFromCurrentPoint(600f, 0, true);
                    _map.AddDetectionCutPointFromCurrentPoint(0, 600f, true);
                }
                else if (_detectionAreaMode == DetectionAreaMode.AREA_ERASE_SQ_S)
                {
                    _map.DelAllDetectionCutPoint();
                    _map.AddCurrentMouseToDetectionCutPoint();
                    _map.AddDetectionCutPointFromCurrentPoint(300f, 0, true);
                    _map.AddDetectionCutPointFromCurrentPoint(0, 300f, true);
                }
                else
                {
                    // The line eraser keeps its cut points across moves because clicks place them.
                    // Every other detection mode clears any leftover cut points here.
                    if (_detectionAreaMode != DetectionAreaMode.AREA_ERASE_LINE)
                    {
                    _map.DelAllDetectionCutPoint();
                    }
                }
                
                
            }
            else if (_maskingAreaMode == 1)
            {
                // Masking follows the same enable and mode checks as MouseUp, so holding a button
                // while moving paints or clears every cell the cursor crosses.
                if (_tmpMaskingSetting[tabControl.SelectedIndex].Enable == 1)
                {
                    if (rdbSelectMode.Checked || rdbDeleteMode.Checked)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            _map.AddMaskingData((byte)_maskingFlag);
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            _map.AddMaskingData((byte)MASKINGSETTING_CELLFLAGS.NONE);
                        }
                    }
                    else
                    {
                        // In mouse mode, where neither select nor delete is checked, a left drag
                        // pans the map instead of painting.
                        if (e.Button == MouseButtons.Left)
                        {
                            if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                            {
                                if (Horizontal)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetX += e.X - _prevPoint.X;
                                }
                                if (Vertical)
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                                }
                                else
                                {
                                    _mapConfig.MapDrawingConfig.OffsetY += e.Y - _prevPoint.Y;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Outside the detection-area and masking modes, a left drag always pans the view.
                if (e.Button == MouseButtons.Left)
                {
                    if (_prevPoint.X != -1 && _prevPoint.Y != -1)
                    {
                        if (Horizontal)
                        {
                            _mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                        }
                        else
                        {
                            _mapConfig.MapDrawingConfig.OffsetX += e.X - _prevPoint.X;
                        }
                        if (Vertical)
                        {
                            _mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                        }
                        else
                        {
                            _mapConfig.MapDrawingConfig.OffsetY += e.Y - _prevPoint.Y;
                        }
                    }
                }
            }
            //再描写
            lblView.Invalidate();


            // The position is saved after every move, with or without a button held, so the next
            // move computes its pan delta from here.
            _prevPoint.X = e.X;
            _prevPoint.Y = e.Y;
        }

        /// <summary>
        /// レーザ検知エリアパネルがクリックされた時、フォーカスをモデルビューに移す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblView_Click(object sender, EventArgs e)
        {
            // Gives lblView input focus when it is clicked.
            lblView.Focus();
        }

        /// <summary>
        /// レーザ検知エリアパネルの表示サイズを変更したとき、
        /// ResizeイベントではControlのサイズが変更されない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblView_SizeChanged(object sender, EventArgs e)
        {
            // Redraws the view after its size has changed.
            lblView.Invalidate();
        }


        /// <summary>
        /// レーザ検知エリアの自動設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnConfirm1_Click(object sender, EventArgs e)
        {
            //検知エリアを補間する間隔
            int step;
            //注視区間内のポイント番号
            int j;
            //検知エリアのポイント間の距離
            int[] areaDistances = _map.GetDetectionAreaDistances();
            //検知エリア注視区間
            int ratio = (this._searchInfo.TotalStep / this._searchInfo.ActiveStep);
            //計算に使う設定値の意味合いから、設定値をstep番に変換した配列
            int[] tmpDists = new int[_searchInfo.TotalStep];

            // ratio comes from integer division. With ratio 1, each step keeps the smaller of the
            // area distance read in reverse order and the step's initial distance. Example with
            // TotalStep 4: step 0 reads areaDistances[3]. With area 500 and Distance 400 the
            // result is 400.
            if (ratio == 1)
            {
                for (step = 0; step < this._searchInfo.TotalStep; step++)
                {
                    tmpDists[step] = ((areaDistances[this._searchInfo.TotalStep - step - 1] < this._searchInit.Distance[step]) ? areaDistances[this._searchInfo.TotalStep - step - 1] : this._searchInit.Distance[step]);
                    // This floor test compares the raw area distance, not the clamped value. If
                    // areaDistances[...] is at most AreaOffset, the step gets AreaOffset. For
                    // example, with area 80 and offset 100 the step becomes 100. AreaOffset is
                    // parsed as an integer on every pass, outside any try block in this branch.
                    tmpDists[step] = ((areaDistances[this._searchInfo.TotalStep - step - 1] > Int32.Parse(AreaOffset)) ? tmpDists[step] : Int32.Parse(AreaOffset));
                }
            }
            else
            {
                // Any exception, such as an index past the end of areaDistances or an AreaOffset
                // parse failure, ends the fill early. Steps not yet written stay 0.
                try
                {
                    // step advances by ratio while j advances by 1, so each active point fills a
                    // group of steps. Example with TotalStep 8 and ActiveStep 4: ratio is 2, steps
                    // 0, 2, 4 and 6 read areaDistances[3], [2], [1] and [0], and each value is
                    // copied into the following slot.
                    for (step = 0, j = 0; step < this._searchInfo.TotalStep - 1; step += ratio, j++)
                    {
                        //注視領域外
                        tmpDists[step] = ((areaDistances[this._searchInfo.ActiveStep - j - 1] < this._searchInit.Distance[step]) ? areaDistances[this._searchInfo.ActiveStep - j - 1] : this._searchInit.Distance[step]);
                        tmpDists[step] = ((areaDistances[this._searchInfo.ActiveStep - j - 1] > Int32.Parse(AreaOffset)) ? tmpDists[step] : Int32.Parse(AreaOffset));
                        // Only the slot directly after step is filled. With ratio 3, the third
                        // slot of each group stays 0.
                        tmpDists[step + 1] = tmpDists[step];
                    }
                }
                catch { }
            }
            // Existing points are discarded and the whole area is rebuilt from tmpDists, so
            // hand-placed points are replaced.
            _map.DelAllDetectionAreaPoint();
            //ポイント間の距離を保存
            for (step = 0; step < this._searchInfo.TotalStep; step += ratio)
            {
                // Point step/ratio reads tmpDists from the far end, which undoes the reversal made
                // while filling. Example with TotalStep 8 and ratio 2: point 0 takes tmpDists[7],
                // the copy of tmpDists[6], which came from areaDistances[0]. Each rebuilt point
                // therefore keeps its own index.
                _map.AddDetectionAreaPoint(tmpDists[this._searchInfo.TotalStep - step - 1], step / ratio, false);
            }
            lblView.Invalidate();

        }

        /// <summary>
        /// 画面の外にカーソルが出たとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblView_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the view drops every cut point, including the line eraser's pending ones, so
            // no preview stays on screen while the cursor is outside.
            _mapConfig.MouseOnView = false;
            _map.DelAllDetectionCutPoint();
            lblView.Invalidate();
        }
        /// <summary>
        /// 画面内にカーソルがあるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblView_MouseEnter(object sender, EventArgs e)
        {
            // Marks the cursor as inside the view and redraws.
            _mapConfig.MouseOnView = true;
            lblView.Invalidate();
        }
        /// <summary>
        /// ヘルプボタンを押下した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help file that matches the page on show. Pages not listed open the
                // same file as the detection settings page.
                switch (_showPageNumber)
                {
                    case (int)PAGE.DETECT_SETTING1:
                        //ヘルプファイル起動
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_23);
                        break;
                    case (int)PAGE.DETECTAREA_SETTING1:
                        //ヘルプファイル起動
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_26);
                        break;
                    case (int)PAGE.MASKAREA_SETTING:
                        //ヘルプファイル起動
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_27);
                        break;
                    default:
                        //ヘルプファイル起動
                        System.Diagnostics.Process.Start(HelpFiles.PATH_FL_23);
                        break;
                }
            }
            catch
            {
                //ファイルが見つからない、または取得失敗時のエラー通知
                MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_NOTFOUND_HELP, Alvaro.Detector.Laser.RLS2020.Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 感度設定ボタン「高」クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rdbSensH_Click(object sender, EventArgs e)
        {
            // Loads the high-sensitivity judgement time from the default settings into the form
            // property.
            this.DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_H);
        }
        /// <summary>
        /// 感度設定ボタン「中」クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rdbSensM_Click(object sender, EventArgs e)
        {
            // Same as the high button, using the medium default value.
            this.DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_M);
        }
        /// <summary>
        /// 感度設定ボタン「低」クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rdbSensL_Click(object sender, EventArgs e)
        {
            // Same as the high button, using the low default value.
            this.DetectAlertMobJudgeTime = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUD_TIME_L);
        }
        /// <summary>
        /// 感度設定ボタン「カスタム」クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void rdbSensCustom_Click(object sender, EventArgs e)
        {
            // Custom sensitivity only enables the numeric field so the user can type a time. The
            // value itself is left as it is.
            nudDetectAlertMobJudgeTime.Enabled = true;
        }


        /// <summary>
        /// NUD：マイナス文字を抑制する必要があるものは、KeyPressで抑制する必要がある
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled keeps a typed minus sign or comma out of the numeric field. Only
            // typed keys are filtered, not pasted text.
            if (e.KeyChar == '-' || e.KeyChar == ',')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// nudDistanceWidth_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudDistanceWidth_ValueChanged_1(object sender, EventArgs e)
        {
            //再描写
            lblView.Invalidate();
        }

        /// <summary>
        /// nudDistanceHeight_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudDistanceHeight_ValueChanged(object sender, EventArgs e)
        {
            //再描写
            lblView.Invalidate();
        }


        /// <summary>
        /// レーザ測定範囲横フォーカスアウト時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void nudAreaH_Leave(object sender, EventArgs e)
        {
            //再描写
            lblView.Invalidate();
        }

        /// <summary>
        /// Redraws when the vertical range field loses focus, the same way nudAreaH_Leave does.
        /// </summary>
        void nudAreaV_Leave(object sender, EventArgs e)
        {
            //再描写
            lblView.Invalidate();
        }

        /// <summary>
        /// trbAreaOffset_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            //再描写
            lblView.Invalidate();
        }

        /// <summary>
        /// nudAreaOffset_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void nudAreaOffset_ValueChanged(object sender, EventArgs e)
        {
            //再描写
            lblView.Invalidate();
        }

        /// <summary>
        /// レーザ測定範囲トラバック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trbAreaOffset_Scroll_1(object sender, EventArgs e)
        {
            //再描写
            lblView.Invalidate();
        }

        private void DetectTypeClick(object sender, EventArgs e)
        {
            // ToString("d") turns the enum value into its decimal integer string, which is what
            // DetectType holds.
            DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.V.ToString("d");
            lblView.Invalidate();
        }

        private void rdbHorizontal_Click(object sender, EventArgs e)
        {
            // Stores the H mode as its decimal integer string and redraws.
            DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.H.ToString("d");
            lblView.Invalidate();
        }

        private void rdbAuto_Click(object sender, EventArgs e)
        {
            // Stores the AUTO mode as its decimal integer string and redraws.
            DetectType = SEARCHUSR_NAMES.SETTING_ALERT_MODE.AUTO.ToString("d");
            lblView.Invalidate();
        }

        private void rdbDetectionAreaModeAdd_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void rdbDetectionAreaModeDelete_CheckedChanged(object sender, EventArgs e)
        {
            // Any change to the delete radio throws away the current cut points. Nothing happens
            // while _map is null.
            if (_map != null)
            {
                this._map.DelAllDetectionCutPoint();
                lblView.Invalidate();
            }
        }


        private void chkShowScanArea_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws so the scan area display follows the checkbox.
            lblView.Invalidate();
        }

        /// <summary>
        /// Labelの色をセットする
        /// </summary>
        /// <param name="masked">濃淡表示から学習済領域表示への変更ならTrue</param>
        private void SetLabelColor(Boolean masked)
        {
            // In the masked legend only the first label is used, as a black mask entry, and the
            // other three are blanked and made transparent. The unmasked legend shows four entries
            // named B2, B1, A1 and A2, which the colour-label click handlers below map to masking
            // flags.
            if (masked)
            {
                lblColor1.Text = RLS2020ISettingFormCustomRes.CMBLIST_MASK_MASK; ;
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
                lblColor1.FillColor = Color.FromArgb(255, 255, 192, 160); ;
                lblColor2.Text = "B1";
                lblColor2.ForeColor = Color.Black;
                lblColor2.FillColor = Color.FromArgb(255, 87, 255, 146); ;
                lblColor3.Text = "A1";
                lblColor3.ForeColor = Color.Black;
                lblColor3.FillColor = Color.FromArgb(255, 192, 0, 255); ;
                lblColor4.Text = "A2";
                lblColor4.ForeColor = Color.Black;
                lblColor4.FillColor = Color.FromArgb(255, 0, 192, 192); ;
            }
        }
        /// <summary>
        /// Nothing is reset unless the user confirms with OK.
        /// </summary>
        private void btnInitDetectionSettings1_Click(object sender, EventArgs e)
        {
            //確認用メッセージを表示
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS
                            , Resources.TITLE_CONFIRM
                            , MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            this.ShowDefaultSettings();
        }
        private void btnInitDetectionAreaSetting_Click(object sender, EventArgs e)
        {
            //確認用メッセージを表示
            if (MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_RESTORESETTINGS
                            , Resources.TITLE_CONFIRM
                            , MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Width and height take UrgRealDistance as it stands before the default distance may
            // be restored below.
            AreaDistanceWidth = UrgRealDistance;
            AreaDistanceHeight = UrgRealDistance;
            
            AreaOffset = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.AREA_OFFSET);
            // The expansion-mode handler is rerun, with null event args, only when the restored
            // default distance differs from the current one.
            if (UrgRealDistance != _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.URG_REAL_DISTANCE))
            {
                this.UrgRealDistance = _searchUsrDefSettings.GetValue(SEARCHUSR_NAMES.URG_REAL_DISTANCE);
                chkExpansionMode_Click(this.chkExpansionMode, null);
            }
            lblView.Invalidate();

        }

        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            // Shows the selected tab's cell array in the map. A Detect value of 1 picks the
            // four-colour legend, and any other value picks the mask legend.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            Boolean masked = _tmpMaskingSetting[tabControl.SelectedIndex].Detect == 1 ? false : true;
            SetLabelColor(masked);
            lblView.Invalidate();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Each tab's own mode radios, plus the shared mouse, select and delete radios, are
            // enabled only when that tab's enable checkbox is checked. An index above 3 changes
            // only MaskedArray.
            _map.MaskedArray = _tmpMaskingSetting[tabControl.SelectedIndex].Cell;
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    rdbMask1ModeMask.Enabled = rdbMask1Enable.Checked;
                    rdbMask1ModeAllocate.Enabled = rdbMask1Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask1Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask1Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask1Enable.Checked;
                    break;
                case 1:
                    rdbMask2ModeMask.Enabled = rdbMask2Enable.Checked;
                    rdbMask2ModeAllocate.Enabled = rdbMask2Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask2Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask2Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask2Enable.Checked;
                    break;
                case 2:
                    rdbMask3ModeMask.Enabled = rdbMask3Enable.Checked;
                    rdbMask3ModeAllocate.Enabled = rdbMask3Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask3Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask3Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask3Enable.Checked;
                    break;
                case 3:
                    rdbMask4ModeMask.Enabled = rdbMask4Enable.Checked;
                    rdbMask4ModeAllocate.Enabled = rdbMask4Enable.Checked;
                    rdbMouseMode.Enabled = rdbMask4Enable.Checked;
                    rdbSelectMode.Enabled = rdbMask4Enable.Checked;
                    rdbDeleteMode.Enabled = rdbMask4Enable.Checked;
                    break;
            }
            lblView.Invalidate();
        }

        private void rdbMaskModeMask_Click(object sender, EventArgs e)
        {

            // Only Cancel stops the change. Any other result goes on to switch the current tab to
            // mask mode.
            if (System.Windows.Forms.MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE
                                        , Resources.TITLE_CONFIRM
                                        , MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //現在のマスクモードのチェック処理を行う
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    rdbMask1ModeMask.Checked = true;
                    rdbMask1ModeAllocate.Checked = false;
                    break;
                case 1:
                    rdbMask2ModeMask.Checked = true;
                    rdbMask2ModeAllocate.Checked = false;
                    break;
                case 2:
                    rdbMask3ModeMask.Checked = true;
                    rdbMask3ModeAllocate.Checked = false;
                    break;
                case 3:
                    rdbMask4ModeMask.Checked = true;
                    rdbMask4ModeAllocate.Checked = false;
                    break;
            }

            //マスク設定色を全色元の色に戻す
            pnlColor1.BackColor = Color.Red;
            pnlColor2.BackColor = Color.Transparent;
            pnlColor3.BackColor = Color.Transparent;
            pnlColor4.BackColor = Color.Transparent;

            // Select mode paints MASK and delete mode paints A1 with MASK. In mouse mode the
            // existing _maskingFlag is left unchanged.
            if(rdbSelectMode.Checked)
            {
                //マスク設定色を2-Aの色にする
                _maskingFlag = MASKINGSETTING_CELLFLAGS.MASK;
            }
            else if (rdbDeleteMode.Checked)
            {
                //マスク設定色を2-Aの色にする
                _maskingFlag = MASKINGSETTING_CELLFLAGS.A1 | MASKINGSETTING_CELLFLAGS.MASK;
            }
        }

        private void rdbMaskModeAllocate_Click(object sender, EventArgs e)
        {

            // Only Cancel stops the change to allocate mode.
            if (System.Windows.Forms.MessageBox.Show(RLS2020ISettingFormCustomRes.MESSAGE_MASKMODECHANGE
                                        , Resources.TITLE_CONFIRM
                                        , MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //現在のマスクモードのチェック処理を行う
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    rdbMask1ModeAllocate.Checked = true;
                    rdbMask1ModeMask.Checked = false;
                    break;
                case 1:
                    rdbMask2ModeAllocate.Checked = true;
                    rdbMask2ModeMask.Checked = false;
                    break;
                case 2:
                    rdbMask3ModeAllocate.Checked = true;
                    rdbMask3ModeMask.Checked = false;
                    break;
                case 3:
                    rdbMask4ModeAllocate.Checked = true;
                    rdbMask4ModeMask.Checked = false;
                    break;
            }

            //マスク設定色を全色元の色に戻す
            pnlColor1.BackColor = Color.Transparent;
            pnlColor2.BackColor = Color.Transparent;
            pnlColor3.BackColor = Color.Red;
            pnlColor4.BackColor = Color.Transparent;


            // Select mode starts allocation with A1. Delete mode writes the same A1 with MASK
            // combination as in mask mode.
            if (rdbSelectMode.Checked)
            {
                //マスク設定色を1-Bの色にする
                _maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
            }
            else if (rdbDeleteMode.Checked)
            {
                //マスク設定色を2-Aの色にする
                _maskingFlag = MASKINGSETTING_CELLFLAGS.A1 | MASKINGSETTING_CELLFLAGS.MASK;
            }
        }

        /// <summary>
        /// 詳細設定の表示/非表示ラベルクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label11_Click(object sender, EventArgs e)
        {
            // Toggles the advanced table and swaps the label text and icon to match. The whole
            // form is invalidated, not just the view.
            if (tblAdvanced.Visible)
            {
                tblAdvanced.Visible = false;
                lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_SHOW_ADVANCED_SETTINGS;
                pnlAdvancedSettings.BackgroundImage = Resources.ic_hide_advanced_settings;
            }
            else
            {
                tblAdvanced.Visible = true;
                lblAdvancedSettings.Text = RLS2020ISettingFormCustomRes.LBL_HIDE_ADVANCED_SETTINGS;
                pnlAdvancedSettings.BackgroundImage = Resources.ic_show_advanced_settings;
            }
            Invalidate();
        }

 

        /// <summary>
        /// フォーム上でのキーボード操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLS2020SSettingForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Function keys are routed through PerformClick, which raises Click only when the
            // button is enabled and visible, so keys for unavailable buttons have no effect.
            // Handled stops further processing of each key taken here.
            switch (e.KeyCode)
            {
                // Escape closes the form.
                case Keys.Escape:
                    //キャンセルの扱い
                    this.Close();
                    e.Handled = true;
                    break;
                case Keys.F1:
                    btnPrevious.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F2:
                    btnNext.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F9:
                    btnZoomOut.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F10:
                    btnZoomIn.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F11:
                    btnHome.PerformClick();
                    e.Handled = true;
                    break;
                case Keys.F12:
                    btnHelp.PerformClick();
                    e.Handled = true;
                    break;

            }
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting Value past the trackbar's range throws. The catch makes the button do
                // nothing at the limit, and the redraw is skipped.
                trbZoom.Value--;
                lblView.Invalidate();
            }
            catch { }
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Zooming in past the maximum is ignored in the same way as zooming out past the
                // minimum.
                trbZoom.Value++;
                lblView.Invalidate();
            }
            catch { }
        }

        private void lblColor1_Click(object sender, EventArgs e)
        {
            // Colour picks apply only to the selected tab, and only when that tab is in allocate
            // mode with select mode checked. The first legend entry, labelled B2, paints A2 with
            // B2 and highlights panel 1.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Bの色にする
                            pnlColor1.BackColor = Color.Red;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B2;
                        }
                    }
                    break;
                case 1:
                    if (rdbMask2ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Bの色にする
                            pnlColor1.BackColor = Color.Red;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B2;
                        }
                    }
                    break;
                case 2:
                    if (rdbMask3ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Bの色にする
                            pnlColor1.BackColor = Color.Red;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B2;
                        }
                    }
                    break;
                case 3:
                    if (rdbMask4ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Bの色にする
                            pnlColor1.BackColor = Color.Red;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B2;
                        }
                    }
                    break;
            }

        }

        private void lblColor2_Click(object sender, EventArgs e)
        {
            // The second legend entry, labelled B1, paints A2 with B1 and highlights panel 2. It
            // uses the same allocate and select mode checks as the first label.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Aの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Red;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B1;
                        }
                    }
                    break;
                case 1:
                    if (rdbMask2ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Aの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Red;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B1;
                        }
                    }
                    break;
                case 2:
                    if (rdbMask3ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Aの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Red;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B1;
                        }
                    }
                    break;
                case 3:
                    if (rdbMask4ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を2-Aの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Red;
                            pnlColor3.BackColor = Color.Transparent;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A2 | MASKINGSETTING_CELLFLAGS.B1;
                        }
                    }
                    break;
            }
        }

        private void lblColor3_Click(object sender, EventArgs e)
        {
            // The third legend entry, labelled A1, paints A1 alone and highlights panel 3. This is
            // the same flag rdbMaskModeAllocate_Click picks for select mode.
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    if (rdbMask1ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を1-Bの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Red;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                        }
                    }
                    break;
                case 1:
                    if (rdbMask2ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を1-Bの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Red;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                        }
                    }
                    break;
                case 2:
                    if (rdbMask3ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を1-Bの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Red;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                        }
                    }
                    break;
                case 3:
                    if (rdbMask4ModeAllocate.Checked)
                    {
                        if (rdbSelectMode.Checked)
                        {
                            //マスク設定色を1-Bの色にする
                            pnlColor1.BackColor = Color.Transparent;
                            pnlColor2.BackColor = Color.Transparent;
                            pnlColor3.BackColor = Color.Red;
                            pnlColor4.BackColor = Color.Transparent;
                            _maskingFlag = MASKINGSETTING_CELLFLAGS.A1;
                        }
                    }
                    break;
            }

        }

 
    }
}
