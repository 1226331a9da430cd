/*
 * Acts as a detector settings plugin for a host that subscribes to its Save and UpdateSettingData
 * events. ShowSettingWindow and ShowIOSettingWindow each build a modal form and copy the
 * host-supplied unit, icon size, zoom, orientation flags, auto function byte and version into it.
 * Each turns the form's save click into a SaveEvent sent outward. Map data flows the other way:
 * UpdateSettingData is raised first so a subscriber can replace SensingMapData, and only then is
 * that property handed to the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS2020.Properties;
using Alvaro.OriginalCtrl.Progress;
using Alvaro.RLSManager.Plugins;

namespace Alvaro.Detector.Laser.RLS2020
{
    public class RLS2020S : ILaserDetectorSetting, IProduct
    {
        #region 共通

        #region プロパティ

        protected ProgressForm _progressForm = null;

        /// <summary>
        /// Built by the Version setter from the assigned string and null until then; both dialogs
        /// receive this reference as it stands.
        /// </summary>
        protected VersionInfo _versionInfo;

        /// <summary>単位　0:メートル 1:フィート.</summary>
        public int Unit { get; set; }
        public int MenuIconSize { get; set; }
        /// <summary>
        /// Read by the settings form only after UpdateSettingData has been raised, so a subscriber
        /// that assigns it in that handler supplies the map that is shown.
        /// </summary>
        public MapData SensingMapData { get; set; }

        /// <summary>バージョン</summary>
        public string Version
        {
            get
            {
                // Reading Version before any assignment throws NullReferenceException, because the
                // field is still null.
                return _versionInfo.Version;
            }
            set
            {
                // Each assignment builds a new VersionInfo from the string instead of changing the
                // existing one.
                _versionInfo = new VersionInfo(value);
            }
        }

        public string ProductCompany
        {
            get
            {
                return "ALVARO.CO.,LTD.";
            }
        }

        public string ProductModel
        {
            get
            {
                return "RLS-2020S";
            }
        }
        #endregion

        #region ILaserDetectorSettingメソッド

        /// <summary>
        /// Raised through OnSave with DetectionSetting set by the settings dialog or IOSetting set
        /// by the IO dialog, so a subscriber can tell which dialog saved.
        /// </summary>
        public event EventHandler<SaveEvent> Save;
        public event EventHandler<UpdateSettingDataEvent> UpdateSettingData;

        /// <summary>
        /// 本体の設定画面を表示します
        /// </summary>
        public void ShowSettingWindow(bool vertical, bool horizontal, float zoom)
        {
            // The using block disposes the form once ShowDialog returns, so the handlers attached
            // below live only as long as this one dialog.
            using (var _form = new RLS2020SSettingForm())
            {
                // 表示部に表示内容を引き渡す.
                _form.Unit = this.Unit;
                _form.MenuIconSize = this.MenuIconSize;
                _form.Vertical = vertical;
                _form.Horizontal = horizontal;
                // Receives the first byte of the auto function file, or -1 when that byte cannot
                // be read.
                _form.AutoFunction = ReadAutoFunctionFile();
                _form.Zoom = zoom;

                // 本体からの情報更新
                OnImportSensingDataEvent();

                // マップ更新
                _form.SetMapData(SensingMapData);

                // 保存.
                _form.Save += (sender, e) =>
                {
                    try
                    {
                        // NeedAreaSet is copied from the form's click arguments, which hold false
                        // unless the form built them with true.
                        SaveEvent saveEvent = new SaveEvent
                        {
                            DetectionSetting = true,
                            NeedAreaSet = e.NeedAreaSet,
                        };

                        OnSave(saveEvent);
                    }
                    catch (Exception)
                    {
                        // A Save subscriber that throws lands here: the error box is shown and the
                        // early return leaves the dialog open for another try, so only a save that
                        // completes closes it.
                        MessageBox.Show(Resources.MESSAGE_FAILED_SAVE_SETTING, Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }
                    _form.Close();
                };

                // 情報更新
                _form.UpdateArea += (sender, e) =>
                {
                    // Same order as at opening: subscribers update SensingMapData first, then the
                    // form receives it again.
                    OnImportSensingDataEvent();
                    _form.SetMapData(SensingMapData);
                };

                //表示部バージョン確認
                try{
                    _form.VersionInfo = _versionInfo;
                    _form.ShowDialog();
                }catch (Exception){
                
                }
            }

        }

        /// <summary>
        /// IO設定ダイアログを表示します
        /// </summary>
        public void ShowIOSettingWindow()
        {
            using (var _form = new RLS2020SIOSettingForm())
            {
                // 保存.
                _form.Save += (sender, e) =>
                {
                    try
                    {
                        SaveEvent saveEvent = new SaveEvent
                        {
                            IOSetting = true
                        };
                        OnSave(saveEvent);
                    }
                    catch
                    {
                        MessageBox.Show(Resources.MESSAGE_FAILED_SAVE_SETTING, Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }

                    _form.Close();
                };

                // Centred on the owning window; the settings dialog sets no start position here.
                _form.StartPosition = FormStartPosition.CenterParent;
                _form.setDisplayCondition(_versionInfo);
                _form.ShowDialog();
            }
        }
        
        #endregion

        #endregion

        #region メソッド
        #region public

        #region イベント処理

        #region Save
        /// <summary>
        /// 保存時の処理
        /// </summary>
        /// <param name="e"></param>
        private void OnSave(SaveEvent e)
        {
            // 保存ボタンが押下されたことを通知
            if (this.Save != null)
            {
                this.Save(this, e);
            }
        }
        #endregion

        #region ImportData
        /// <summary>
        /// マップデータなどを更新
        /// </summary>
        private void OnImportSensingDataEvent()
        {
            if (this.UpdateSettingData != null)
            {
                this.UpdateSettingData(this, new UpdateSettingDataEvent());
            }
        }
        #endregion

        #endregion
        #endregion

        #region protected

        /// <summary>
        /// オートファンクション、コール設定を取得
        /// </summary>
        /// <returns></returns>
        protected int ReadAutoFunctionFile()
        {
            int readResult = 0;

            try
            {
                string filePath = Directories.SETTINGS + RLS2020Names.FILENAME_AUTO_FUNCTION;
                using (FileStream fsLoad = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // Gives 0 to 255 for the first byte, or -1 from ReadByte when the file is
                    // empty.
                    readResult = fsLoad.ReadByte();
                }
            }
            catch
            {
                // A missing or unreadable file also yields -1, so callers cannot tell it apart
                // from an empty file.
                return -1;
            }

            return readResult;
        }

        /// <summary>
        /// 共有メモリからのデータ読み込みをする際に行う処理
        /// </summary>
        private void OpenProc()
        {
            _progressForm = new ProgressForm(Resources.MESSAGE_AREASET, Resources.TITLE_AREASET, 10, 12000);

            _progressForm.Timeout += (sender, e) =>
            {
                _progressForm.Stop(Resources.MESSAGE_TIMEOUT);
                _progressForm.Release();
            };

            _progressForm.ShowDialog();
        }
        #endregion
        #endregion
    }
}
