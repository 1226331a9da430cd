/*
 * Connects the RLS-3060L laser detector to the host's setting and product interfaces by opening
 * modal settings dialogs and passing their button clicks on as events. Before and during the
 * detection dialog, UpdateSettingData is raised so the host can refresh SensingMapData, which is
 * then handed to the form. A Save click in either dialog raises Save with a flag showing which
 * settings were saved. The dialog closes only if no Save handler threw.
 */
using System;
using System.Windows.Forms;

using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060;
using Alvaro.RLSManager.Plugins;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary> RLS-3060L </summary>
    public class RLS3060L : ILaserDetectorSetting, IProduct
    {
        #region event
        public event EventHandler<SaveEvent> Save;
        public event EventHandler<UpdateSettingDataEvent> UpdateSettingData;
        #endregion

        #region property

        protected VersionInfo _versionInfo;

        public int Unit { get; set; }

        public int MenuIconSize { get; set; }

        public MapData SensingMapData { get; set; }

        public string Version
        {
            get { return _versionInfo.Version; }
            // Setting Version replaces the whole VersionInfo. The getter reads through that field,
            // so Version must be set before it is read.
            set { _versionInfo = new VersionInfo(value); }
        }

        public string ProductCompany
        {
            get { return "ALVARO.CO.,LTD."; }
        }

        public string ProductModel
        {
            get { return "RLS-3060L"; }
        }
        #endregion

        public RLS3060L()
        {
        }

        private void OnSave(SaveEvent e)
        {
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

        public void ShowSettingWindow(bool vertical, bool horizontal, float zoom)
        {
            using (RLS3060LSettingForm form = new RLS3060LSettingForm())
            {
                form.Unit = Unit;
                form.MenuIconSize = MenuIconSize;
                form.Vertical = vertical;
                form.Horizontal = horizontal;
                form.Zoom = zoom;
                // Raised before SetMapData so host handlers can assign fresh SensingMapData that
                // the form then shows.
                OnImportSensingDataEvent();
                form.SetMapData(SensingMapData);
                form.setDisplayCondition(_versionInfo);
                // A click marks DetectionSetting, not IOSetting, so Save handlers can tell which
                // dialog asked for the save.
                form.Save += new RLS3060LSettingForm.SaveClickedEventHandler((object sender, SettingFormSaveClicked e) =>
                {
                    try
                    {
                        SaveEvent saveEvent = new SaveEvent();
                        saveEvent.DetectionSetting = true;
                        OnSave(saveEvent);
                    }
                    catch (Exception)
                    {
                        // Returning before Close keeps the dialog open after a failed save,
                        // without telling the user.
                        return;
                    }
                    form.Close();
                });
                form.UpdateArea += new RLS3060LSettingForm.UpdateAreaEventHandler((object sender, SettingFormUpdateArea e) =>
                {
                    // Same refresh-then-set order as when the dialog opens, so an area update
                    // shows data the host has just supplied.
                    OnImportSensingDataEvent();
                    form.SetMapData(SensingMapData);
                });
                // Any exception thrown while the dialog runs is discarded here and does not reach
                // the caller.
                try
                {
                    form.ShowDialog();
                }
                catch (Exception)
                {
                }
            }
        }

        public void ShowIOSettingWindow()
        {
            using (RLS3060LIOSettingForm form = new RLS3060LIOSettingForm())
            {
                form.Save += new RLS3060LIOSettingForm.SaveClickedEventHandler((object sender, IOSettingFormSaveClicked e) =>
                {
                    try
                    {
                        SaveEvent saveEvent = new SaveEvent();
                        saveEvent.IOSetting = true;
                        OnSave(saveEvent);
                    }
                    catch (Exception)
                    {
                        // Unlike the detection dialog, a failed save is reported to the user, and
                        // the dialog stays open so they can retry or cancel.
                        MessageBox.Show(Properties.Resources.MESSAGE_FAILED_SAVE_SETTING, Properties.Resources.TITLE_ERROR, MessageBoxButtons.OK);
                        return;
                    }
                    form.Close();
                });
                form.setDisplayCondition(_versionInfo);
                form.ShowDialog();
            }
        }
    }
}
