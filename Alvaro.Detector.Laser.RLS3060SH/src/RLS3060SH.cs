using System;
using System.IO.Ports;
using System.Windows.Forms;
using Alvaro.RLSManager.Plugins;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060.Properties;

namespace Alvaro.Detector.Laser.RLS3060 {
    /// <summary>
    /// Product Class (SH)
    /// </summary>
    public class RLS3060SH : ILaserDetectorSetting, IProduct {
        /// <summary>
        /// Version information (From String Type)
        /// </summary>
        protected VersionInfo _versionInfo;

        public int Unit { get; set; }

        public int MenuIconSize { get; set; }

        public MapData SensingMapData { get; set; }

        /// <summary>
        /// Get/Set version string
        /// </summary>
        public string Version {
            get {
                // Throws NullReferenceException until Version has been assigned, because
                // _versionInfo starts as null.
                return _versionInfo.Version;
            }
            set {
                // Every assignment builds a fresh VersionInfo, and each dialog receives whichever
                // one is current when it opens.
                _versionInfo = new VersionInfo(value);
            }
        }

        /// <summary>
        /// Company Name
        /// </summary>
        public string ProductCompany {
            get {
                return "ALVARO.CO.,LTD.";
            }
        }

        /// <summary>
        /// Product Model
        /// </summary>
        public string ProductModel {
            get {
                return "RLS-3060SH";
            }
        }

        /// <summary>
        /// Raised when the setting ends and the configuration should be saved.
        /// </summary>
        public event EventHandler<SaveEvent> Save;
        /// <summary>
        /// Raised to request the latest sensing map data
        /// </summary>
        public event EventHandler<UpdateSettingDataEvent> UpdateSettingData;

        /// <summary>
        /// Saved event firing method
        /// </summary>
        private void OnSave(SaveEvent e) {
            // With no subscribers, raising the event does nothing instead of throwing.
            if (Save != null) {
                Save(this, e);
            }
        }

        /// <summary>
        /// UpdateSettingData event firing method
        /// </summary>
        private void OnImportSensingDataEvent() {
            if (UpdateSettingData != null) {
                UpdateSettingData(this, new UpdateSettingDataEvent());
            }
        }

        /// <summary>
        /// Start configuration screen
        /// </summary>
        /// <param name="vertical">Vertical display state passed to the form</param>
        /// <param name="horizontal">Horizontal display state passed to the form</param>
        /// <param name="zoom">Zoom factor passed to the form</param>
        public void ShowSettingWindow(bool vertical, bool horizontal, float zoom) {
            using (RLS3060SHSettingForm form = new RLS3060SHSettingForm()) {
                form.Unit = Unit;
                form.MenuIconSize = MenuIconSize;
                form.Vertical = vertical;
                form.Horizontal = horizontal;
                form.Zoom = zoom;

                //Mapdata and display state setting before form startup
                OnImportSensingDataEvent();
                // Must follow OnImportSensingDataEvent, whose handlers run synchronously and may
                // replace SensingMapData; reversing the order would give the form the data from
                // before the refresh.
                form.SetMapData(SensingMapData);
                form.setDisplayCondition(_versionInfo);

                // If a Save handler throws, the exception is discarded without a message and Close
                // is skipped, so the form stays open for another try.
                form.Save += (object sender, SettingFormSaveClicked e) => {
                    try {
                        SaveEvent se = new SaveEvent();
                        se.DetectionSetting = true;
                        se.NeedAreaSet = e.NeedAreaSet;
                        OnSave(se);
                    } catch (Exception) {
                        return;
                    }
                    form.Close();
                };

                // A reload repeats the import-then-set order used at startup, on the same open
                // form.
                form.UpdateArea += (object sender, SettingFormUpdateArea e) => {
                    OnImportSensingDataEvent();
                    form.SetMapData(SensingMapData);
                };

                // Exceptions escaping the dialog are discarded; the using block still disposes the
                // form and the caller returns normally.
                try {
                    form.ShowDialog();
                } catch (Exception) {}
            }
        }

        /// <summary>
        /// I / O設定画面を開始する
        /// </summary>
        public void ShowIOSettingWindow() {
            using (RLS3060SHIOSettingForm form = new RLS3060SHIOSettingForm()) {
                // If a Save handler fails, an error box is shown and the form stays open; only a
                // successful save closes it.
                form.Save += (object sender, IOSettingFormSaveClicked e) => {
                    try {
                        SaveEvent se = new SaveEvent();
                        se.IOSetting = true;
                        OnSave(se);
                    } catch (Exception) {
                        MessageBox.Show(Resources.MESSAGE_FAILED_SAVE_SETTING, Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }
                    form.Close();
                };

                //Display state setting before form startup
                form.setDisplayCondition(_versionInfo);

                // Unlike ShowSettingWindow, exceptions from this dialog reach the caller.
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Start network settings screen
        /// </summary>
        public void ShowNetworkSettingWindow() {
        }
    }
}
