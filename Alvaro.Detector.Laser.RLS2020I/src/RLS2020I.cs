/*
 * Opens the laser detector's two modal settings dialogs for a host plug-in and passes their save
 * requests back to that host through events. The area dialog takes Unit, MenuIconSize, the
 * caller's orientation and zoom, and one byte from the auto-function file. Before it opens, and on
 * each reload click, it raises UpdateSettingData and then hands SensingMapData to the form, so a
 * subscriber is expected to refresh that map. A save click in either dialog raises Save with a
 * flag naming which settings to store. Version builds the VersionInfo given to both dialogs, so it
 * should be set before either dialog is opened.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;
using Alvaro.OriginalCtrl.Progress;
using Alvaro.RLSManager.Plugins;
using Alvaro.Detector.Laser.Map;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Carries no data, so only its type tells a handler which action happened.
    /// </summary>
    public class IOSettingFormSaveClicked : EventArgs
    {
        public IOSettingFormSaveClicked()
        {
        }
    }

    public class IOSettingFormCancelClicked : EventArgs
    {
        public IOSettingFormCancelClicked()
        { 
        }
    }

    /// <summary>
    /// RLS-2020のクラスライブラリ
    /// </summary>
    public class RLS2020I : ILaserDetectorSetting, IProduct
    {
        /// <summary>
        /// Unit and MenuIconSize are copied into the area form only when it opens, so later changes
        /// don't reach a form that is already open.
        /// </summary>
        public int Unit { get; set; }
        public int MenuIconSize { get; set; }

        /// <summary>
        /// Read right after UpdateSettingData is raised, so a subscriber must replace it before its
        /// handler returns.
        /// </summary>
        public MapData SensingMapData { get; set; }

        /// <summary>プログレスウィンドウ</summary>
        protected ProgressForm _progressForm;

        /// <summary>
        /// バージョン情報
        /// </summary>
        protected VersionInfo _versionInfo;

        //  プロパティ定義
        public event EventHandler<SaveEvent> Save;
        public event EventHandler<UpdateSettingDataEvent> UpdateSettingData;

        /// <summary>
        /// バージョン情報を設定する
        /// </summary>
        /// <value>バージョン情報</value>
        public string Version
        {
            // _versionInfo starts null, so reading Version before it has been set throws
            // NullReferenceException.
            get { return _versionInfo.Version; }
            // Each set replaces the whole VersionInfo with one parsed from the new string.
            set { _versionInfo = new VersionInfo(value); }
        }

        /// <summary>
        /// 製造会社
        /// </summary>
        public string ProductCompany
        {
            get { return "ALVARO.CO.,LTD."; }
        }

        /// <summary>
        /// 製品型式
        /// </summary>
        public string ProductModel
        {
            get { return "RLS-2020I"; }
        }

        /// <summary>
        /// RLS-2020Iのコンストラクタ
        /// </summary> 
        public RLS2020I()
        {
        }

        /// <summary>
        /// 保存イベントを発生させる
        /// </summary>
        private void OnSave(SaveEvent e)
        {
            // With no subscriber nothing is saved, yet the calling dialog still closes as if the
            // save had worked.
            if (Save != null)
            {
                Save(this, e);
            }
        }

        private void OnImportSensingDataEvent()
        {
            if (UpdateSettingData != null)
            {
                UpdateSettingData(this, new UpdateSettingDataEvent());
            }
        }

        /// <summary>
        /// RLS-2020 検知領域設定を起動する前に呼び出す関数
        /// </summary>
        /// <remarks>
        /// 物理的なアンテナ方式などの個別設定反映を行うことを想定
        /// </remarks>
        public void ShowSettingWindow(bool vertical, bool horizontal, float zoom)
        {
            using (RLS2020ISettingForm _form = new RLS2020ISettingForm())
            {
                _form.Unit = Unit;
                _form.MenuIconSize = MenuIconSize;
                _form.Vertical = vertical;
                _form.Horizontal = horizontal;
                // Gets -1 when the file can't be read or is empty, otherwise a value from 0 to
                // 255.
                _form.AutoFunction = ReadAutoFunctionFile();
                _form.Zoom = zoom;

                //設定ウィンドウオープン時は常に最新データを表示
                OnImportSensingDataEvent();
                // Passes whatever map the event left, which is null if no subscriber ever set it.
                _form.SetMapData(SensingMapData);

                //RLS2020設定ウィンドウ[保存]ボタン押下時のイベント
                _form.Save += new RLS2020ISettingForm.SaveClickedEventHandler((sender, e) =>
                {
                    // An exception from a Save subscriber is caught here and shown as a message,
                    // and the return keeps the dialog open so the user can retry.
                    try
                    {
                        //保存処理呼び出し
                        SaveEvent saveEvent = new SaveEvent();
                        saveEvent.DetectionSetting = true;
                        OnSave(saveEvent);
                    }
                    catch
                    {
                        MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }

                    // Reached only when every Save subscriber returned without throwing.
                    _form.Close();
                });

                //RLS2020設定ウィンドウ[再読込]ボタン押下時のイベント
                //すでに本体にある検知データを作成したエリア設定ウィンドウに読み込む
                _form.UpdateArea += new RLS2020ISettingForm.UpdateAreaEventHandler((sender, e) =>
                {
                    //更新はRLS-2020 Dllで行わずフォーム内の値をそのまま本体に送信する

                    //[再読込]実行時は常に最新データを表示
                    OnImportSensingDataEvent();
                    _form.SetMapData(SensingMapData);
                });

                // Any exception while showing the dialog is swallowed, and the using block still
                // disposes the form.
                try
                {
                    _form.StartPosition = FormStartPosition.CenterParent;
                    _form.VersionInfo = this._versionInfo;
                    _form.ShowDialog();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// RLS-2020 入出力設定を起動する前に呼び出す関数
        /// </summary>
        /// <remarks>
        /// 物理的なアンテナ方式などの個別設定反映を行うことを想定
        /// </remarks>
        public void ShowIOSettingWindow()
        {
            // Unlike the area dialog, this one loads no map data and has no catch around
            // ShowDialog, so exceptions reach the caller.
            using (RLS2020IIOSettingForm _form = new RLS2020IIOSettingForm())
            {
                //RLS2020入出力設定ウィンドウ[保存]ボタン押下時のイベント
                _form.Save += new RLS2020IIOSettingForm.SaveClickedEventHandler((sender, e) =>
                {
                    try
                    {
                        //保存処理呼び出し
                        SaveEvent saveEvent = new SaveEvent();
                        saveEvent.IOSetting = true;
                        OnSave(saveEvent);
                    }
                    catch
                    {
                        MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }

                    _form.Close();
                });

                _form.StartPosition = FormStartPosition.CenterParent;
                // Receives null when Version was never set.
                _form.setDisplayCondition(this._versionInfo);

                _form.ShowDialog();
            }
        }

        /// <summary>
        /// Returns the first byte of the auto-function file. ReadByte gives -1 for an empty file,
        /// and any failure to open or read the file also gives -1, so callers can't tell these
        /// cases apart.
        /// </summary>
        protected int ReadAutoFunctionFile()
        {
            int autoFunction;

            // オートファンクション情報の取り込み
            try
            {
                // The path is built by plain string concatenation, and no separator is added
                // between the two parts.
                string fileName = Directories.SETTINGS + RLS2020Names.FILENAME_AUTO_FUNCTION;

                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    autoFunction = fs.ReadByte();
                }
            }
            catch
            {
                return -1;
            }

            return autoFunction;
        }

        /// <summary>
        /// プログレスさせる
        /// </summary>
        private void OpenProc()
        {
            _progressForm = new ProgressForm(Properties.Resources.MESSAGE_AREASET, Properties.Resources.TITLE_AREASET, 10, 12000);
            // On timeout the form shows the timeout message and is then released, which ends the
            // dialog that ShowDialog is waiting on.
            _progressForm.Timeout += new ProgressForm.TimeoutEventHandler((sender, e) =>
            {
                _progressForm.Stop(Properties.Resources.MESSAGE_TIMEOUT);
                _progressForm.Release();
            });
            _progressForm.ShowDialog();
        }
    }
}
