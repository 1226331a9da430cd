/*
 * Connects the main form to a laser detector plugin and keeps the map view and controls in step
 * with it. GetSelectedDetector finds the plugin whose product model matches the detector chosen in
 * the group and detector combo boxes, creates an instance and subscribes this form's handlers to
 * its events. Those events cover connection success and failure, view refreshes, LED indicators,
 * network and password changes, re-authentication, masking lists and area setting. The handlers
 * route control changes through Invoke so they run on the form's UI thread. They share
 * _progressForm, _infoGroups, _infoDetector, _selectedLaserDetector and AppState with the ribbon
 * handlers, which change offsets or flags and redraw through DrawView.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Crownwood.Magic.Common;
using Crownwood.Magic.Docking;
using Alvaro.Detector.Laser.Map;
using Alvaro.OriginalCtrl;
using Alvaro.OriginalCtrl.Progress;
using Alvaro.RLSManager.Plugins;
using RLSManager.Properties;

namespace RLSManager
{
    public partial class RLSManagerForm : Form, IMainForm
    {
        /// <summary>
        /// Sets up the docked settings panel. The caller must run it before any code uses _manager,
        /// and _optionConfig must be set by the time a content is hidden, because the
        /// hidden-content handler writes to it.
        /// </summary>
        private void InitializeDockingPanel()
        {

            // The manager is attached to this form with the IDE visual style, and it must exist
            // before the handler and contents below are added to it.
            _manager = new DockingManager(this, VisualStyle.IDE);
            // Add an event handler to detect when a Content is hidden.
            this._manager.ContentHidden += (sender, e) => { _optionConfig.PropertiesHide = true; };

            _manager.OuterControl = ctlRibbonMenu;

            // Registers pnlDocking as the single content, titled from resources. c1 is kept so the
            // fallback below can size and place it when no saved layout loads.
            Content c1 = _manager.Contents.Add(pnlDocking, Properties.Resources.DOCKING_TITLE);
            try
            {
                // The relative path is resolved against the process's current working directory,
                // not the executable's folder.
                _manager.LoadConfigFromFile(@"conf\docking.xml");
            }
            catch
            {
                // 設定ファイル不正やファイル無しの場合はここで値を再設定
                c1.DisplaySize = new Size(300, 600);
                c1.FloatingSize = new Size(300, 600);
                c1.AutoHideSize = new Size(300, 600);
                // Docking on the right is the default placement, used whenever the saved layout
                // could not be applied.
                _manager.AddContentWithState(c1, State.DockRight);
            }

            _manager.CaptionFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 全コンテンツを表示
            _manager.ShowAllContents();
        }

        #region レーザーレーダー検知器メソッド
        /// <summary>
        /// Does nothing when no detector is selected. The zoom passed on uses the same formula as
        /// UpdateMapConfig, so the settings window matches the map's scale; with Maximum 10 and
        /// Value 6 it is 10 / (10 - 6 + 1) = 2.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (this._selectedLaserDetector != null)
            {
                // The icon size is pushed to the detector before the window opens, so the window
                // uses the current option value.
                this._selectedLaserDetector.MenuIconSize = this._optionConfig.MenuIconSize;
                this._selectedLaserDetector.ShowSettingWindow(this._formConfig.UpReverse, this._formConfig.LeftReverse, this.trbZoom.Maximum / (float)(this.trbZoom.Maximum - this.trbZoom.Value + 1));
            }
        }

        /// <summary>
        /// Every repaint of the form redraws the map view through DrawView.
        /// </summary>
        private void RLSManagerForm_Paint(object sender, PaintEventArgs e)
        {
            DrawView();
        }

        // CR-2014-01001 権限チェック機能追加
        private ILaserDetector GetSelectedDetector()
        {
            // Builds a new detector instance for the group and detector picked in the two combo
            // boxes and subscribes this form's handlers to it. Each call yields a separate
            // instance with its own subscriptions. A combo index of -1 means nothing is selected,
            // so null is returned.
            if (this.cmbGroup.SelectedIndex == -1 || this.cmbDetector.SelectedIndex == -1)
            {
                return null;
            }

            // The combo indices are used directly as list positions, so the combo items must stay
            // in the same order as GroupList and its DetectorList.
            InfoDetector infoDetector = this._infoGroups.GroupList[this.cmbGroup.SelectedIndex].DetectorList[this.cmbDetector.SelectedIndex];

            ILaserDetector detector = null;

            // An instance is created for each plugin in turn, and the loop stops at the first one
            // whose ProductModel compares equal to the stored model string, using the
            // culture-sensitive String.CompareTo.
            foreach (PluginInfo pi in _laserInfos.PluginInfoList)
            {
                detector = pi.CreateInstance<ILaserDetector>();
                if (infoDetector.Model.CompareTo(detector.ProductModel) == 0)
                {
                    break;
                }
            }
            if (detector == null)
            {
                return null;
            }

            // The current unit option is copied onto the new instance before any handler is
            // attached.
            detector.Unit = _optionConfig.Unit;
            // On failure the UI thread disconnects through the disconnect button's handler,
            // empties the mask list so the next SetMaskingList event refills it, and redraws. The
            // progress window, if one is open, is then stopped with the failure message.
            detector.Failed += (send, ev) =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.btnDisConnect.PerformClick();
                    this.cmbMask.Items.Clear();
                    DrawView();
                }));
                string msg = ev.Message;
                if (_progressForm != null)
                {
                    _progressForm.Stop(msg);
                }
            };

            // On success the progress window is stopped and released, and if Stop throws, Release
            // is still attempted in the catch. The form then switches to CONNECTED, drops its
            // reference to the progress window and redraws on the UI thread.
            detector.Success += (send, ev) =>
            {
                try
                {
                    if (_progressForm != null)
                    {
                        _progressForm.Stop("Success.");
                        _progressForm.Release();
                    }
                }
                catch
                {
                    if (_progressForm != null)
                    {
                        _progressForm.Release();
                    }
                }
                this.AppState = appState.CONNECTED;
                _progressForm = null;
                this.Invoke(new MethodInvoker(() =>
                {
                    DrawView();
                }));

            };

            // Shows the incompatibility message. Any exception from the message box is swallowed
            // so that the redraw still runs.
            detector.Incompatible += (send, ev) =>
            {
                try
                {
                    MessageBox.Show(ev.Message, Resources.NOT_SUPPORT, MessageBoxButtons.OK);
                }
                catch
                {
                }
                this.Invoke(new MethodInvoker(() =>
                {
                    DrawView();
                }));
            };

            detector.RefreshView += (send, ev) =>
            {
                // Redraws only on every DrawInterval-th refresh. With DrawInterval 2 the counter
                // goes 1, 0, 1, 0, so every second event redraws; with DrawInterval 1 it is always
                // 0. UpdateMapConfig sets it to 1 or 2, and a value of 0 would make the modulo
                // throw.
                _drawCount = ++_drawCount % _mapConfig.AreaMapConfig.DrawInterval;
                if (_drawCount == 0)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // View mode 0 skips the redraw even when a refresh is due.
                        if (_devFormConfig.ViewMode != 0)
                        {
                            this.DrawView();
                        }

                    }));
                }
            };

            // Parameter updates refresh both detector grids and then the button and control
            // states, all on the UI thread.
            detector.RefreshParamView += (send, ev) =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.ShowGdvDetectorInformation();
                    this.ShowdgvDetectorSettings();
                    // ボタン、コントロール状態更新
                    changeControlState();
                }));
            };

            // 受光ボリューム接点判定
            detector.SetBlinkDetectLED += (send, ev) =>
            {
                // Each bit of LEDNo selects one indicator, from 0x01 for lexA1 up to 0x80 for
                // lexB22. Several bits may be set at once, so LEDNo 0x05 gives lexA1 and lexA2 the
                // same text and border color. Indicators whose bit is clear keep their previous
                // look.
                if ((ev.LEDNo & 0x01) == 0x01)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA1.Text = ev.Text;
                        this.lexA1.BorderColor = ev.DrawingColor;
                        this.lexA1.Invalidate();
                    }));
                }
                if ((ev.LEDNo & 0x02) == 0x02)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA12.Text = ev.Text;
                        this.lexA12.BorderColor = ev.DrawingColor;
                        this.lexA12.Invalidate();
                    }));
                }
                if ((ev.LEDNo & 0x04) == 0x04)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA2.Text = ev.Text;
                        this.lexA2.BorderColor = ev.DrawingColor;
                        this.lexA2.Invalidate();
                    }));
                }
                if ((ev.LEDNo & 0x08) == 0x08)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA22.Text = ev.Text;
                        this.lexA22.BorderColor = ev.DrawingColor;
                        this.lexA22.Invalidate();
                    }));
                }
                if ((ev.LEDNo & 0x10) == 0x10)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB1.Text = ev.Text;
                        this.lexB1.BorderColor = ev.DrawingColor;
                        this.lexB1.Invalidate();
                    }));
                }
                if ((ev.LEDNo & 0x20) == 0x20)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB12.Text = ev.Text;
                        this.lexB12.BorderColor = ev.DrawingColor;
                        this.lexB12.Invalidate();
                    }));
                }
                if ((ev.LEDNo & 0x40) == 0x40)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB2.Text = ev.Text;
                        this.lexB2.BorderColor = ev.DrawingColor;
                        this.lexB2.Invalidate();
                    }));
                }
                if ((ev.LEDNo & 0x80) == 0x80)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB22.Text = ev.Text;
                        this.lexB22.BorderColor = ev.DrawingColor;
                        this.lexB22.Invalidate();
                    }));
                }
            };

            detector.BlinkDetectLED += (send, ev) =>
            {
                // Unlike the handler above, this sets every indicator on each event: a set bit of
                // LEDStatus selects it and a clear bit deselects it. For example, LEDStatus 0x81
                // selects lexA1 and lexB22 and clears the other six.
                if ((ev.LEDStatus & 0x1) == 0x1)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA1.IsSelected = true;
                        this.lexA1.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA1.IsSelected = false;
                        this.lexA1.Invalidate();
                    }));
                }
                if ((ev.LEDStatus & 0x02) == 0x02)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA12.IsSelected = true;
                        this.lexA12.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA12.IsSelected = false;
                        this.lexA12.Invalidate();
                    }));
                }
                if ((ev.LEDStatus & 0x04) == 0x04)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA2.IsSelected = true;
                        this.lexA2.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA2.IsSelected = false;
                        this.lexA2.Invalidate();
                    }));
                }
                if ((ev.LEDStatus & 0x08) == 0x08)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA22.IsSelected = true;
                        this.lexA22.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexA22.IsSelected = false;
                        this.lexA22.Invalidate();
                    }));
                }
                if ((ev.LEDStatus & 0x10) == 0x10)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB1.IsSelected = true;
                        this.lexB1.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB1.IsSelected = false;
                        this.lexB1.Invalidate();
                    }));
                }
                if ((ev.LEDStatus & 0x20) == 0x20)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB12.IsSelected = true;
                        this.lexB12.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB12.IsSelected = false;
                        this.lexB12.Invalidate();
                    }));
                }
                if ((ev.LEDStatus & 0x40) == 0x40)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB2.IsSelected = true;
                        this.lexB2.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB2.IsSelected = false;
                        this.lexB2.Invalidate();
                    }));
                }
                if ((ev.LEDStatus & 0x80) == 0x80)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB22.IsSelected = true;
                        this.lexB22.Invalidate();
                    }));
                }
                else
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.lexB22.IsSelected = false;
                        this.lexB22.Invalidate();
                    }));
                }
            };

            detector.ChangeNetwork += (send, ev) =>
            {
                // The new address is written to the detector that is selected in the combo boxes
                // when the event fires. If its stored address equals the main current address, the
                // main new address is stored; otherwise the sub new address is. The whole group
                // file is then saved.
                if (_infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[cmbDetector.SelectedIndex].IPv4Addr.CompareTo(ev.MainCurrentIPAddr) == 0)
                {
                    _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[cmbDetector.SelectedIndex].IPv4Addr = ev.MainNewIPAddr;
                }
                else
                {
                    _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[cmbDetector.SelectedIndex].IPv4Addr = ev.SubNewIPAddr;
                }
                _infoGroups.SaveGroupFile(_infoGroups.GroupList[cmbGroup.SelectedIndex]);
            };

            detector.ChangePassword += (send, ev) =>
            {
                // The new ID and password are written to _infoDetector. The password is kept as
                // Base64 of its ASCII bytes, the same form the re-authentication dialog below
                // writes, and then the selected group's file is saved.
                _infoDetector.ID = ev.ID;
                _infoDetector.Password = System.Convert.ToBase64String(Encoding.ASCII.GetBytes(ev.Password));
                _infoGroups.SaveGroupFile(_infoGroups.GroupList[cmbGroup.SelectedIndex]);
            };

            // 認証Failed
            detector.AuthFailed += (send, ev) =>
            {
                _progressForm.Stop("Autorized Failed.");
                _progressForm.Release();
                // After the progress window is stopped, the UI thread disconnects and replaces
                // _selectedLaserDetector with a freshly built instance, so the retry below
                // connects through new event subscriptions.
                this.Invoke(new MethodInvoker(() =>
                {
                    this.btnDisConnect.PerformClick();
                    _selectedLaserDetector = GetSelectedDetector();
                }));
                this.Invoke(new MethodInvoker(() =>
                {
                    using (InputAuthForm f = new InputAuthForm(ev.ID, ev.Password))
                    {
                        f.HelpClicked += (send2, ev2) =>
                        {
                            if (_selectedLaserDetector != null)
                            {
                                _selectedLaserDetector.ShowHelp(HelpLocation.Auth);
                            }
                        };

                        InfoDetector info = _infoDetector;

                        // The dialog is built from the ID and password in the event, but both
                        // fields are cleared before it is shown, so the user enters them again.
                        f.ID = null;
                        f.Password = null;
                        f.StartPosition = FormStartPosition.CenterParent;
                        // Only OK saves the new credentials and reconnects by clicking the connect
                        // button; cancelling leaves the form disconnected.
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            info.ID = f.ID;
                            info.Password = System.Convert.ToBase64String(Encoding.ASCII.GetBytes(f.Password));
                            _infoGroups.SaveGroupFile(_infoGroups.GroupList[cmbGroup.SelectedIndex]);
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.btnConnect.PerformClick();
                            }));
                        }
                    }
                }));
            };

            // 画面が閉じられた
            detector.PlayFormClosed += (send, ev) =>
            {
                // A closed play window changes only AppState, and unlike the other handlers this
                // one does not go through Invoke.
                this.AppState = appState.DISCONNECTED;

            };

            // マスキングリスト，選択番号取得
            detector.SetMaskingList += (send, ev) =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // The list is filled only when it is empty, so it is loaded once per
                    // connection and refilled after the Failed handler clears it. The selected
                    // index is applied on every event.
                    if (this.cmbMask.Items.Count == 0)
                    {
                        this.cmbMask.BeginUpdate();
                        foreach (string item in ev.SelectList)
                        {
                            this.cmbMask.Items.Add(item);
                        }
                        this.cmbMask.EndUpdate();
                    }

                    this.cmbMask.SelectedIndex = ev.SelectedIndex;
                }));
            };

            detector.ExecuteAreaSet += (send, ev) =>
            {
                // SetArea is called on _selectedLaserDetector, the instance the form currently
                // holds, and the progress display is then shown on the UI thread.
                this._selectedLaserDetector.SetArea();
                this.Invoke(new MethodInvoker(() =>
                {
                    this.ShowProg();
                }));
            };

            return detector;
        }

        #endregion

        /// <summary>
        /// MapConfigureクラスの内容を更新する
        /// </summary>
        private void UpdateMapConfig()
        {
            // Only copies values from _formConfig, _optionConfig, _devFormConfig and the zoom
            // slider into _mapConfig and does not redraw. Vertical and horizontal flips come from
            // UpReverse and LeftReverse.
            _mapConfig.MapDrawingConfig.Vertical = this._formConfig.UpReverse;
            _mapConfig.MapDrawingConfig.Horizontal = this._formConfig.LeftReverse;

            _mapConfig.MapDrawingConfig.ShowScanArea = _formConfig.ShowScanArea;
            _mapConfig.MapDrawingConfig.ShowDetectionArea = _formConfig.ShowDetectionArea;
            _mapConfig.MapDrawingConfig.ShowAreaLine = _formConfig.ShowAreaLine;
            _mapConfig.MapDrawingConfig.DrawingObjectInside = _formConfig.DrawInsideMob;
            _mapConfig.MapDrawingConfig.LimitDistance = _devFormConfig.LimitDistance;
            // Zoom runs from Maximum / (Maximum - Minimum + 1) at the lowest slider position up to
            // Maximum at the highest. With Maximum 10, Value 10 gives 10 / 1 = 10 and Value 1
            // gives 10 / 10 = 1.
            _mapConfig.MapDrawingConfig.Zoom = this.trbZoom.Maximum / (float)(this.trbZoom.Maximum - this.trbZoom.Value + 1);

            // Higher Performance values raise LineInterval and DrawInterval: 2 gives 4 and 2, 1
            // gives 2 and 1, and any other value gives 1 and 1. DrawInterval sets how many
            // RefreshView events pass per redraw.
            switch (_optionConfig.Performance)
            {
                case 2:
                    _mapConfig.AreaMapConfig.LineInterval = 4;
                    _mapConfig.AreaMapConfig.DrawInterval = 2;
                    break;

                case 1:
                    _mapConfig.AreaMapConfig.LineInterval = 2;
                    _mapConfig.AreaMapConfig.DrawInterval = 1;
                    break;

                default:
                    _mapConfig.AreaMapConfig.LineInterval = 1;
                    _mapConfig.AreaMapConfig.DrawInterval = 1;
                    break;
            }

            // 以下、通常使わないもの
            _mapConfig.MapDrawingConfig.ShowTextMOEnable = _formConfig.ShowTextMO;

            _mapConfig.MapDrawingConfig.ShowTextMOAll = _formConfig.ShowAllTextMO;
            _mapConfig.MapDrawingConfig.ShowTextAreaName = _formConfig.ShowTextAreaName;
            _mapConfig.MapDrawingConfig.ShowDetectObject = true;
            _mapConfig.MapDrawingConfig.DetectionAreaDrawStep = _optionConfig.DrawEdgeDetectionArea;
            _mapConfig.MapDrawingConfig.ScanAreaDrawStep = true;
            _mapConfig.MapDrawingConfig.ShowLayer1 = _mapConfig.MapDrawingConfig.ShowLayer2 = _mapConfig.MapDrawingConfig.ShowLayer3 = _mapConfig.MapDrawingConfig.ShowLayer4 = true;
            _mapConfig.MapDrawingConfig.DrawStepRange = true;
            _mapConfig.MapDrawingConfig.ShowInitialArea = this._devFormConfig.IAView;
            _mapConfig.MapDrawingConfig.ShowDetectObject = this._devFormConfig.DetectMOView;
            _mapConfig.MapDrawingConfig.ShowNonDetectObject = this._devFormConfig.NonDetectMOView;
            _mapConfig.MapDrawingConfig.ShowFirstEcho = this._devFormConfig.RDFirst;
            _mapConfig.MapDrawingConfig.ShowSecondEcho = this._devFormConfig.RDSecond;
            _mapConfig.MapDrawingConfig.ShowFirstSecondEcho = this._devFormConfig.RDFirstSecond;
            _mapConfig.MapDrawingConfig.DrawBoth = this._devFormConfig.DrawBoth;
            _mapConfig.MapDrawingConfig.ShowLevelData = this._devFormConfig.LVView;
            _mapConfig.MapDrawingConfig.ShowFirstLevel = this._devFormConfig.LVFirst;
            _mapConfig.MapDrawingConfig.ShowSecondLevel = this._devFormConfig.LVSecond;
            _mapConfig.MapDrawingConfig.ShowSupportLine = true;
            _mapConfig.MapDrawingConfig.ShowMaskingArea = true;
            _mapConfig.MapDrawingConfig.ShowTextRECEnable = this._devFormConfig.EventCodeView;

            _mapConfig.MapDrawingConfig.ShowMeasure = this._devFormConfig.ShowMeasure;

            _mapConfig.MapDrawingConfig.ShowLevelEdge = this._devFormConfig.LVShowEdge;
            if (this._devFormConfig.EnhancedStep != null)
            {
                // EnhancedStep is optional. When present it is cloned so the decrement below
                // leaves _devFormConfig's array untouched, and each entry is lowered by one, so
                // {1, 5} becomes {0, 4}.
                int[] stepArray = (int[])this._devFormConfig.EnhancedStep.Clone();
                for (int itemNo = 0; itemNo < stepArray.Count(); itemNo++)
                {
                    stepArray[itemNo] = stepArray[itemNo] - 1;
                }
                _mapConfig.MapDrawingConfig.EnhancedStep = stepArray;
            }
            _mapConfig.MapDrawingConfig.ShowTextStepEnable = this._devFormConfig.RDLVTextView;
            // RDLVTextViewList is shifted the same way, with each entry of a copy lowered by one
            // before it is stored.
            int[] tmpStepArray = (int[])this._devFormConfig.RDLVTextViewList.Clone();
            for (int itemNo = 0; itemNo < tmpStepArray.Count(); itemNo++)
            {
                tmpStepArray[itemNo] = tmpStepArray[itemNo] - 1;
            }
            _mapConfig.MapDrawingConfig.ShowTextStep = tmpStepArray;

            // 多重化表示条件
            if (this._devFormConfig.ViewMode == 4)
            {
                // View mode 4 always turns multi-layer display off; every other mode follows
                // IsMultiLayer.
                _mapConfig.MapDrawingConfig.ShowMultiLayer = false;
            }
            else
            {
                _mapConfig.MapDrawingConfig.ShowMultiLayer = this._devFormConfig.IsMultiLayer;
            }

            // チャネル別表示条件
            _mapConfig.MapDrawingConfig.ShowLayer1 = this._devFormConfig.EnableLayer1;
            _mapConfig.MapDrawingConfig.ShowLayer2 = this._devFormConfig.EnableLayer2;
            _mapConfig.MapDrawingConfig.ShowLayer3 = this._devFormConfig.EnableLayer3;
            _mapConfig.MapDrawingConfig.ShowLayer4 = this._devFormConfig.EnableLayer4;

        }

        /// <summary>
        /// Resets the pan offsets to zero and redraws, returning the map to its home position.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            _mapConfig.MapDrawingConfig.OffsetX = 0;
            _mapConfig.MapDrawingConfig.OffsetY = 0;
            DrawView();
        }

        private void chkUpReverse_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            // The sender is cast with as, so this handler expects to be attached only to a
            // RibbonCheckBox. The stored flag takes effect on the redraw that follows.
            RibbonCheckBox checkbox = sender as RibbonCheckBox;
            this._formConfig.UpReverse = checkbox.Checked;

            this.DrawView();
        }

        private void chkRotReverse_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            // Same pattern as the up-reverse handler, storing the state as RotReverse before
            // redrawing.
            RibbonCheckBox checkbox = sender as RibbonCheckBox;
            this._formConfig.RotReverse = checkbox.Checked;

            this.DrawView();
        }

        private void RLSManagerForm_Resize(object sender, EventArgs e)
        {
            // Only maximizing resets the pan offsets and redraws; other size changes keep the
            // current offsets.
            if (this.WindowState == FormWindowState.Maximized)
            {
                _mapConfig.MapDrawingConfig.OffsetX = 0;
                _mapConfig.MapDrawingConfig.OffsetY = 0;
                this.DrawView();
            }
        }

        /// <summary>
        /// REC設定処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRECSetting_Click(object sender, EventArgs e)
        {
            // Delegates to the selected detector instance, which opens its own I/O settings
            // window.
            this._selectedLaserDetector.ShowIOSettingWindow();
        }
    }
}
