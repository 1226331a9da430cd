/*
 * Handles the main form's user input: keyboard shortcuts, mouse wheel and drag for zoom and pan,
 * ribbon toggle buttons, help and dialog buttons, and painting of the map view. Map drawing is
 * handed to the selected laser detector plugin through _selectedLaserDetector, which most handlers
 * check for null and skip when unset. Display toggles share one pattern: flip a flag in
 * _formConfig, call changeControlValue to sync the ribbon controls, then DrawView to redraw. The
 * _devMode flag picks which of two key maps RLSManagerForm_KeyDown uses, and the developer dialog
 * turns it on while that dialog is open.
 */
using Crownwood.Magic.Common;
using Crownwood.Magic.Docking;
using Alvaro.RLSManager.Plugins;

using Alvaro.Detector.Laser.Map;
using Alvaro.CustomControls;

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using RLSManager.Properties;

namespace RLSManager
{
    public partial class RLSManagerForm : Form, IMainForm
    {
        #region SubMethod
        /// <summary>
        /// クローズ処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLSManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // レーザー検出計が指定されている場合
            if (_selectedLaserDetector != null)
            {
                // レーザー検出計のプラグインの処理を終了
                _selectedLaserDetector.Stop();
            }
        }

        /// <summary>
        /// マウスホイール操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLSManagerForm_MouseWheel(object sender, MouseEventArgs e)
        {
            // One step per wheel event whatever the size of e.Delta, so a fast scroll of several
            // notches still moves the zoom slider by one. Any exception from setting the slider
            // value or from DrawView is swallowed, and the redraw is then skipped.
            try
            {
                // スライダーを上げ下げ
                this.trbZoom.Value += e.Delta > 0 ? 1 : -1;

                // 再描画
                DrawView();
            }
            catch
            { }
        }

        /// <summary>
        /// 背景ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBackGround_Click(object sender, EventArgs e)
        {
            // ファイル選択ダイアログを生成
            using (var ofd = new OpenFileDialog())
            {
                // After OK, the chosen JPG becomes the background image of lblView1. The label's
                // back colour and the map background colour are both set to transparent, so the
                // plugin's drawing sits over the picture instead of covering it.
                ofd.FileName = "";

                // ファイル選択用フィルター作成
                ofd.Filter = "JPGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg";

                // ファイルのフィルター
                ofd.FilterIndex = 1;

                // ファイル選択ダイアログのタイトル
                ofd.Title = "画像を選択してください。";

                // ダイアログボックスを閉じる前に現在のディレクトリを復元する
                ofd.RestoreDirectory = true;

                // 存在しないファイルの名前が指定された場合に警告を表示し、OKボタンがクリックされたときは、
                // ダイアログボックスが指定するパスが存在するかどうかとファイル名の妥当性をチェックする
                ofd.CheckFileExists = true;

                // ユーザーが存在しないパスを指定したときに警告を表示し、さらに、OKボタンがクリックされたときは、
                // ダイアログボックスが指定するパスが存在するかどうかとファイル名の妥当性をチェックする
                ofd.CheckPathExists = true;

                // ダイアログを表示する
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // 選択したファイルを読み込む
                    Bitmap bmp = new Bitmap(ofd.FileName);

                    // フォームにて、透明色を使用できるようにする
                    this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                    // 表示エリアの背景色を透明にする
                    this.lblView1.BackColor = Color.Transparent;
                    // The map is drawn on a transparent background, so that the image shows behind it.
                    this._mapConfig.MapColors.BackGround = Color.Transparent;

                    // 表示エリアを、読み込んだ画像に変更する
                    this.lblView1.BackgroundImage = bmp;
                }
            }
        }

        /// <summary>
        /// 開発者モードボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDevelop_Click(object sender, EventArgs e)
        {
            // 開発者向け表示設定フォームを表示
            var dialog = new DevelopModeForm(_devFormConfig);
            // The handler reads the form's own _devFormConfig rather than the event arguments. The
            // menu visibility therefore follows whatever that shared instance, also passed to the
            // dialog's constructor, holds when the event is raised.
            dialog.DevelopModeFormConfigChanged += delegate (object send, DevelopModeConfigChangedEvent ev)
            {
                // リボンメニューの表示を変更
                ctlRibbonMenu.Visible = _devFormConfig.ShowMenu;

                // 表示モードを変更
                ChangeViewMode();

                // 再描画
                this.Invoke(new MethodInvoker(delegate
                {
                    // The menu visibility and ChangeViewMode run on whatever thread raises the
                    // event, while DrawView alone goes through Invoke, which runs it on the form's
                    // UI thread and waits for it to finish.
                    DrawView();
                }));
            };

            // Each raise creates a new thread running ConnectProc with _infoDetector as its
            // argument, and overwrites the _thread reference with the newest one.
            dialog.DevelopModeCommConfigChanged += delegate (object send, DevelopModeCommConfigChangedEvent ev)
            {
                // インフォデクタのコネクトスレッドを作成する
                this._thread = new Thread(new ParameterizedThreadStart(ConnectProc));

                // 接続スレッドを起動する
                this._thread.Start(this._infoDetector);
            };

            dialog.StartPosition = FormStartPosition.CenterParent;
            // Show is non-modal, so this method returns at once and both handlers stay attached
            // for as long as the dialog lives.
            dialog.Show();
        }

        /// <summary>
        /// キー押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLSManagerForm_KeyDown(object sender, KeyEventArgs e)
        {
            // モードによる分岐
            if (_devMode)
            {
                // 開発者向け
                switch (e.KeyValue)
                {
                    // Enterキー
                    case (int)Keys.Enter:
                        // リボンメニューにフォーカスを当てる
                        this.ctlRibbonMenu.Focus();

                        // 接続
                        this.btnConnect.PerformClick();
                        break;
                    // BackSpaceキー
                    case (int)Keys.Back:
                        // リボンメニューにフォーカスを当てる
                        this.ctlRibbonMenu.Focus();

                        // 切断
                        this.btnDisConnect.PerformClick();
                        break;
                    // Gキー
                    case (int)Keys.G:
                        // The G key does nothing unless a detector is selected and connected, the
                        // developer save status is NORMAL, and no factory recording is already
                        // running; every check must pass before a save starts.
                        if (this._selectedLaserDetector != null && this._selectedLaserDetector.IsConnected == true)
                        {
                            if (this._devFormConfig.SaveStatus == SAVE_STATUS.NORMAL)
                            {
                                if (!this._selectedLaserDetector.IsFactoryRecording)
                                {
                                    // A fixed quick preset that ignores the developer settings: 80
                                    // saves of RD and L1 only, all four layers, one file, without
                                    // layer numbers and without the Step is Column format.
                                    SaveSettings save = new SaveSettings();

                                    // 保存回数
                                    save.SaveCount = 80;

                                    // RD値を保存する
                                    save.SaveRDEnable = true;

                                    // D1値を保存しない
                                    save.SaveD1Enable = false;

                                    // D2値を保存しない
                                    save.SaveD2Enable = false;

                                    // L1値を保存する
                                    save.SaveL1Enable = true;

                                    // L2値を保存しない
                                    save.SaveL2Enable = false;

                                    // レイヤー番号を保存しない
                                    save.SaveLayerNumber = false;

                                    // レイヤー１を保存する
                                    save.SaveLayer1 = true;

                                    // レイヤー２を保存する
                                    save.SaveLayer2 = true;

                                    // レイヤー３を保存する
                                    save.SaveLayer3 = true;

                                    // レイヤー４を保存する
                                    save.SaveLayer4 = true;

                                    // 同一ファイルに保存する
                                    save.SaveSameFile = true;

                                    // フォーマットをStep is Columnにしない
                                    save.SaveFormatStepisColumn = false;

                                    //　連続記録をする
                                    this._selectedLaserDetector.SaveData(save);
                                }
                            }
                        }
                        // Compare with the S key below, which builds the same SaveSettings from
                        // _devFormConfig instead of fixed values.
                        break;
                    // Sキー
                    case (int)Keys.S:
                        // Same three guards as the G key: connected detector, NORMAL save status,
                        // no factory recording in progress.
                        if (this._selectedLaserDetector != null && this._selectedLaserDetector.IsConnected == true)
                        {
                            if (this._devFormConfig.SaveStatus == SAVE_STATUS.NORMAL)
                            {
                                if (!this._selectedLaserDetector.IsFactoryRecording)
                                {
                                    // The number of enabled layers, 0 to 4, scales the save count.
                                    // For example, SaveCount 20 with layers 1 and 3 enabled gives
                                    // 2 layers and 40 saves; with no layer enabled, SaveCount
                                    // becomes 0.
                                    int saveLayerCount = 0;

                                    // Each of the four layer flags is checked independently, so
                                    // any combination of layers counts.
                                    if (_devFormConfig.SaveLayer1Enable)
                                    {
                                        // 保存レイヤー数を数える
                                        saveLayerCount++;
                                    }
                                    if (_devFormConfig.SaveLayer2Enable)
                                    {
                                        // 保存レイヤー数を数える
                                        saveLayerCount++;
                                    }
                                    if (_devFormConfig.SaveLayer3Enable)
                                    {
                                        // 保存レイヤー数を数える
                                        saveLayerCount++;
                                    }
                                    // After this check saveLayerCount holds the number of true
                                    // flags among SaveLayer1Enable to SaveLayer4Enable.
                                    if (_devFormConfig.SaveLayer4Enable)
                                    {
                                        // 保存レイヤー数を数える
                                        saveLayerCount++;
                                    }

                                    //-------------------------------
                                    // 保存時の設定値
                                    //-------------------------------
                                    SaveSettings save = new SaveSettings();

                                    // 保存回数を保存レイヤー数倍にする
                                    save.SaveCount = _devFormConfig.SaveCount * saveLayerCount;

                                    // RD値を保存する
                                    save.SaveRDEnable = _devFormConfig.SaveRDEnable;

                                    // D1値を保存する
                                    save.SaveD1Enable = _devFormConfig.SaveD1Enable;

                                    // D2値を保存する
                                    save.SaveD2Enable = _devFormConfig.SaveD2Enable;

                                    // L1値を保存する
                                    save.SaveL1Enable = _devFormConfig.SaveL1Enable;

                                    // L2値を保存する
                                    save.SaveL2Enable = _devFormConfig.SaveL2Enable;

                                    // レイヤー番号も保存する
                                    save.SaveLayerNumber = true;

                                    // レイヤー１を保存する
                                    save.SaveLayer1 = _devFormConfig.SaveLayer1Enable;

                                    // レイヤー２を保存する
                                    save.SaveLayer2 = _devFormConfig.SaveLayer2Enable;

                                    // レイヤー３を保存する
                                    save.SaveLayer3 = _devFormConfig.SaveLayer3Enable;

                                    // レイヤー４を保存する
                                    save.SaveLayer4 = _devFormConfig.SaveLayer4Enable;

                                    // 同一ファイルに保存するかどうか
                                    save.SaveSameFile = _devFormConfig.SaveSameFile;

                                    // フォーマットをStep is Columnに設定
                                    save.SaveFormatStepisColumn = true;

                                    //　連続記録をする
                                    this._selectedLaserDetector.SaveData(save);
                                }
                            }
                        }
                        // Unlike the G preset, this save writes layer numbers and uses the Step is
                        // Column format, with the data channels and layers taken from the
                        // developer settings.
                        break;

                    // Cキー
                    case (int)Keys.C:
                        break;
                }
            }
            else
            {
                // ユーザー向け
                switch (e.KeyCode)
                {
                    // ESCキー
                    case Keys.Escape:
                        // 本当に終了してよろしいですか？
                        if (MessageBox.Show(
                                Resources.MESSAGE_EXIT_APP,
                                Resources.TITLE_CONFIRM,
                                MessageBoxButtons.OKCancel) != DialogResult.OK)
                        {
                            // Cancelling returns before e.Handled is set, so the Escape key stays
                            // unhandled and the form stays open.
                            return;
                        }

                        // ウィンドウを閉じる
                        Close();

                        // ESCキー押下を処理したとする
                        e.Handled = true;
                        // Close raises FormClosing, where RLSManagerForm_FormClosing stops the
                        // selected detector plugin before the form goes away.
                        break;
                    // F1キー（接続ボタン）
                    case Keys.F1:
                        // Each user-mode function key presses the matching ribbon button through
                        // PerformClick, so the key runs the same handler as a mouse click on that
                        // button.
                        this.btnConnect.PerformClick();
                        // Marking the key handled stops it from being processed further once its
                        // button has been pressed.
                        e.Handled = true;
                        break;
                    // F2キー（エリアセットまたはセットボタン）
                    case Keys.F2:
                        // エリア設定ボタンが有効な場合
                        if (this.btnAreaSet.Enabled == true)
                        {
                            // エリア設定ボタンを押下
                            this.btnAreaSet.PerformClick();
                        }
                        // 設定ボタンが有効な場合
                        else if (this.btnSet.Enabled == true)
                        {
                            // 設定ボタンを押下
                            this.btnSet.PerformClick();
                        }
                        // F2 prefers the area set button and falls back to the set button. If
                        // neither is enabled nothing is pressed, but the key is still marked
                        // handled.
                        e.Handled = true;
                        break;
                    // F3キー（詳細設定ボタン）
                    case Keys.F3:
                        this.btnSettings.PerformClick();
                        e.Handled = true;
                        break;
                    // F4キー（連動出力）
                    case Keys.F4:
                        this.btnIOSettings.PerformClick();
                        e.Handled = true;
                        break;
                    // F5キー（切断ボタン）
                    case Keys.F5:
                        this.btnDisConnect.PerformClick();
                        e.Handled = true;
                        break;
                    // F6キー（ネットワーク設定）
                    case Keys.F6:
                        this.btnNetwork.PerformClick();
                        e.Handled = true;
                        break;
                    // F7キー（パスワード設定ボタン）
                    case Keys.F7:
                        this.btnPassword.PerformClick();
                        e.Handled = true;
                        break;
                    // F8キー（インポート・エクスポート）
                    case Keys.F8:
                        this.btnImportExport.PerformClick();
                        e.Handled = true;
                        break;
                    // F9キー（ズームアウトボタン）
                    case Keys.F9:
                        // F9 and F10 go through btnZoomOut_Click and btnZoomIn_Click, so they
                        // share those handlers' one-step slider change and the same exception
                        // handling at the slider limits.
                        this.btnZoomOut.PerformClick();
                        e.Handled = true;
                        break;
                    // F10キー（ズームインボタン）
                    case Keys.F10:
                        this.btnZoomIn.PerformClick();
                        e.Handled = true;
                        break;
                    // F11キー（ホームボタン）
                    case Keys.F11:
                        this.btnHome.PerformClick();
                        e.Handled = true;
                        break;
                    // F12キー（ヘルプボタン）
                    case Keys.F12:
                        this.btnHelp.PerformClick();
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 開発者向けタブの表示/非表示を切り替える
        /// </summary>
        /// <param name="show"></param>
        private void ShowDevModeButtons(bool show)
        {
            // Both branches together amount to setting the developer tab's Visible to the value of
            // show.
            if (show)
            {
                // 開発者向けタブを表示
                ribbonDevelopTab5.Visible = true;
            }
            else
            {
                ribbonDevelopTab5.Visible = false;
            }
        }

        /// <summary>
        /// マウス移動処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblView1_MouseMove(object sender, MouseEventArgs e)
        {
            // マウスの現在位置を記憶
            this._mapConfig.CurrentPoint = new Point(e.X, e.Y);

            // 左ボタンを押しながら移動している場合
            if((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // 直前のマウスポイントが取得できている場合
                if (this._prevPoint.X != -1 && this._prevPoint.Y != -1)
                {
                    // 左右反転している場合
                    if (this._formConfig.LeftReverse == true)
                    {
                        // Panning follows the mouse movement in pixels since the last move event;
                        // when the view is flipped horizontally the sign is inverted so the map
                        // still moves with the cursor. Example: _prevPoint.X 100 and e.X 110 add
                        // 10 to OffsetX normally and subtract 10 when LeftReverse is true.
                        this._mapConfig.MapDrawingConfig.OffsetX -= e.X - _prevPoint.X;
                    }
                    // 左右反転していない
                    else
                    {
                        // Not flipped: the offset grows by the same amount the cursor moved.
                        this._mapConfig.MapDrawingConfig.OffsetX += e.X - _prevPoint.X;
                    }

                    // 上下反転している場合
                    if (this._formConfig.UpReverse == true)
                    {
                        // Same rule vertically: UpReverse inverts the sign of the Y delta.
                        this._mapConfig.MapDrawingConfig.OffsetY -= e.Y - _prevPoint.Y;
                    }
                    // 上下反転していない
                    else
                    {
                        // Not flipped vertically: a downward drag of 5 pixels adds 5 to OffsetY.
                        this._mapConfig.MapDrawingConfig.OffsetY += e.Y - _prevPoint.Y;
                    }
                }

                // 再描画
                DrawView();
            }

            // マウスポイントを保存
            this._prevPoint.X = e.X;
            // The previous point is updated on every move, pressed or not, so a drag's first delta
            // is measured from the last hover position. A value of -1 in _prevPoint means no
            // earlier position, and no offset change is made then.
            this._prevPoint.Y = e.Y;
        }
        
        /// <summary>
        /// ペイント時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblView1_Paint(object sender, PaintEventArgs e)
        {
            // レーザー検出計が設定されていない場合
            if (this._selectedLaserDetector == null)
            {
                // 何もしない
                return;
            }

            // Order matters: the map config is refreshed and MapSize is set to the label's current
            // size before the plugin draws into the paint Graphics, so a resize is drawn at the
            // new size. Any exception from these steps is swallowed, leaving the view without a
            // map for that paint.
            try
            {
                // 一旦画面の地図表示をクリアする
                lblView1.Image = null;

                // 表示設定
                UpdateMapConfig();

                // 地図表示用のサイズを設定
                this._mapConfig.MapDrawingConfig.MapSize = lblView1.Size;

                // 指定したGraphicsに指定したマップの大きさのMap画像を提供する
                this._selectedLaserDetector.GetAreaBitmap(e.Graphics, this._mapConfig);
            }
            catch
            {
            }
        }

        /// <summary>
        /// スクロール処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetectorSettings_Scroll(object sender, ScrollEventArgs e)
        {
            // 垂直スクロールの場合
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                // スクロール位置
                _vScrollPos = e.NewValue;
            }
        }

        /// <summary>
        /// レーザー検出計のヘルプ表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelpSensor_Click(object sender, EventArgs e)
        {
            // レーザー検出計が選択されている場合
            if(this._selectedLaserDetector != null)
            {
                // レーザー検出計のヘルプ表示
                this._selectedLaserDetector.ShowHelp(HelpLocation.SENSOR);
            }
        }

        /// <summary>
        /// ツールのヘルプ表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelpTools_Click(object sender, EventArgs e)
        {
            // レーザー検出計が選択されている場合
            if (this._selectedLaserDetector != null)
            {
                // レーザー検出計のヘルプ表示
                this._selectedLaserDetector.ShowHelp(HelpLocation.TOOLS);
            }
        }

        /// <summary>
        /// 画面のヘルプ表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelpView_Click(object sender, EventArgs e)
        {
            // レーザー検出計が選択されている場合
            if (this._selectedLaserDetector != null)
            {
                // レーザー検出計のヘルプ表示
                this._selectedLaserDetector.ShowHelp(HelpLocation.VIEW);
            }
        }

        /// <summary>
        /// マップのヘルプ表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // レーザー検出計が選択されている場合
            if (this._selectedLaserDetector != null)
            {
                // レーザー検出計のヘルプ表示
                this._selectedLaserDetector.ShowHelp(HelpLocation.MAP);
            }
        }

        /// <summary>
        /// エリア設定ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAreaSet_Click(object sender, EventArgs e)
        {
            // レーザー検出計が選択されていない場合
            if (this._selectedLaserDetector == null)
            {
                // 何もしない
                return;
            }

            // エリア設定を押した場合の処理
            this._selectedLaserDetector.SetArea();
        }

        /// <summary>
        /// インポートエクスポートボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportExport_Click(object sender, EventArgs e)
        {
            // レーザー検出計が選択されていない場合
            if (this._selectedLaserDetector == null)
            {
                // 何もしない
                return;
            }

            // インポートエクスポート
            this._selectedLaserDetector.ShowImportExportWindow();
        }

        /// <summary>
        /// 上下反転ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerticalFlip_Click(object sender, EventArgs e)
        {
            // 上下反転フラグを変更
            _formConfig.UpReverse = !_formConfig.UpReverse;

            // 指定の値をコントロールに反映させる
            changeControlValue();

            // 再描画
            DrawView();
        }

        /// <summary>
        /// 左右反転ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHorizontalFlip_Click(object sender, EventArgs e)
        {
            // 左右反転フラグを変更
            _formConfig.LeftReverse = !_formConfig.LeftReverse;

            // 指定の値をコントロールに反映させる
            changeControlValue();

            // 再描画
            DrawView();
        }

        /// <summary>
        /// オプションボタン押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // オプション画面を表示し
            OptionForm dlg = new OptionForm(_optionConfig);
            // CenterParent takes effect because the dialog is shown modally with ShowDialog; on
            // Cancel nothing below runs and the current options stay unchanged.
            dlg.StartPosition = FormStartPosition.CenterParent;

            // OKの場合
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // オプション設定値を保持
                _optionConfig = (OptionFormConfiguration)dlg.Config.Clone();
                // オプション設定をXML設定ファイルに保存
                _optionConfig.SaveToXmlFile("conf\\option.xml");

                // The saved settings are a clone of the dialog's config, so later edits in the
                // dialog object don't reach _optionConfig. The file path is relative, so it
                // resolves against the process's current directory. PropertiesHide then hides or
                // shows every docked content managed by _manager.
                if (_optionConfig.PropertiesHide)
                {
                    // プロパティ非表示の場合はすべて非表示
                    _manager.HideAllContents();
                }
                else
                {
                    // プロパティ表示の場合はすべて表示にする
                    _manager.ShowAllContents();
                }

                // 単位の変更
                if (_selectedLaserDetector != null)
                {
                    // 単位を反映
                    _selectedLaserDetector.Unit = _optionConfig.Unit;
                }

                // メニューのサイズ変更
                changeMenuSize();
            }
        }
        #endregion

        private void pnlDocking_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// ツールバーの開発者向け表示ボタンを押下したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDevelopMode_Click(object sender, EventArgs e)
        {
            // 開発者向け表示設定フォームを表示
            var dialog = new DevelopModeForm(_devFormConfig);
            // Same handlers as btnDevelop_Click: menu visibility and view mode follow the shared
            // _devFormConfig, and the redraw is marshalled to the UI thread.
            dialog.DevelopModeFormConfigChanged += delegate (object send, DevelopModeConfigChangedEvent ev)
            {

                // リボンメニューの表示を変更
                ctlRibbonMenu.Visible = _devFormConfig.ShowMenu;

                // 表示モードを変更
                ChangeViewMode();

                // 再描画
                this.Invoke(new MethodInvoker(delegate
                {
                    // Invoke blocks the raising thread until DrawView has finished on the UI
                    // thread.
                    DrawView();
                }));

            };

            // Starts a fresh connect thread for _infoDetector each time the communication settings
            // change.
            dialog.DevelopModeCommConfigChanged += delegate (object send, DevelopModeCommConfigChangedEvent ev)
            {
                // インフォデクタのコネクトスレッドを作成する
                this._thread = new Thread(new ParameterizedThreadStart(ConnectProc));

                // 接続スレッドを起動する
                this._thread.Start(this._infoDetector);
            };

            // Modeless, so key shortcuts and the map keep working while the dialog is open; while
            // it is open the keys are the developer ones (RLSManagerForm_KeyDown).
            dialog.StartPosition = FormStartPosition.CenterParent;
            _devMode = true;
            // The flag returns to false when this dialog closes, which restores the user
            // function-key map in RLSManagerForm_KeyDown.
            dialog.FormClosed += delegate { _devMode = false; };
            // Show returns immediately, so _devMode is already true while the dialog is on screen.
            dialog.Show();
        }

        private void chkPositionInfo_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            // ShowTextMO follows this checkbox, and the all-objects checkbox is enabled only while
            // this one is checked. Disabling chkCandidateObject leaves ShowAllTextMO unchanged, so
            // its last value persists.
            RibbonCheckBox check = sender as RibbonCheckBox;

            // 位置情報の文字表示
            this._formConfig.ShowTextMO = check.Checked;

            // 全オブジェクト表示チェックの有効/無効を切り替える
            this.chkCandidateObject.Enabled = check.Checked;

            // 再描画
            DrawView();
        }

        private void chkCandidateObject_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            // ShowAllTextMO follows the checkbox state directly; the redraw applies it at once.
            RibbonCheckBox check = sender as RibbonCheckBox;

            // 全オブジェクトの文字表示
            this._formConfig.ShowAllTextMO = check.Checked;

            // 再描画
            DrawView();
        }

        /// <summary>
        /// Toggles display of the scan area, then syncs the ribbon controls and redraws, in that
        /// order.
        /// </summary>
        private void btnScanArea_Click(object sender, EventArgs e)
        {
            // 投光エリアの表示非表示
            _formConfig.ShowScanArea = !_formConfig.ShowScanArea;

            // 指定の値をコントロールに反映させる
            changeControlValue();

            // 再描画
            DrawView();
        }

        /// <summary>
        /// Toggles display of the detection area using the same flip, sync and redraw sequence.
        /// </summary>
        private void btnDetectionArea_Click(object sender, EventArgs e)
        {
            // 検出エリアの表示非表示
            _formConfig.ShowDetectionArea = !_formConfig.ShowDetectionArea;

            // 指定の値をコントロールに反映させる
            changeControlValue();

            // 再描画
            DrawView();
        }

        /// <summary>
        /// Toggles the detection range circles; changeControlValue runs before DrawView so the
        /// button state and the map agree.
        /// </summary>
        private void btnDetectionRange_Click(object sender, EventArgs e)
        {
            // 感知距離円の表示非表示
            _formConfig.ShowAreaLine = !_formConfig.ShowAreaLine;

            // 指定の値をコントロールに反映させる
            changeControlValue();

            // 再描画
            DrawView();
        }

        /// <summary>
        /// Toggles filling of object interiors, then syncs controls and redraws.
        /// </summary>
        private void btnFillObject_Click(object sender, EventArgs e)
        {
            // オブジェクト内部塗りつぶし
            _formConfig.DrawInsideMob = !_formConfig.DrawInsideMob;

            // 指定の値をコントロールに反映させる
            changeControlValue();

            // 再描画
            DrawView();
        }

        /// <summary>
        /// ズームアウトボタンを押したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // Moves the zoom slider down one step. Any exception from the slider or DrawView is
            // swallowed, and the redraw is skipped when that happens.
            try
            {
                // スライダーを下げる
                this.trbZoom.Value--;

                // 再描画
                DrawView();
            }
            catch
            { }
        }

        /// <summary>
        /// ズームインボタンを押したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            // Moves the zoom slider up one step. Exceptions are handled as in zoom out, so an
            // exception leaves the view as it was without a redraw.
            try
            {
                // スライダーを上げる
                this.trbZoom.Value++;

                // 再描画
                DrawView();
            }
            catch
            { }
        }

    }
}
