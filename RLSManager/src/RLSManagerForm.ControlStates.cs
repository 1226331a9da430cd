/*
 * Keeps the main form's toolbar and option controls in step with the application state and display
 * settings, and holds a few helpers that the form uses. changeControlState sets Enabled on each
 * control according to _appState. changeControlValue picks icon images from _formConfig flags and
 * the icon size in _optionConfig, and copies two text-display flags into check boxes.
 * changeControlState reads chkPositionInfo.Checked when it runs, so it shows the latest value only
 * if changeControlValue ran before it. The other helpers run a blocking reachability check through
 * a supervised controller, load detector plugins and their model names, show or hide the docking
 * windows, look up the detector chosen in the group and detector combo boxes, and apply the chosen
 * mask.
 */
using System;
using System.IO;
using System.Drawing;
using System.Net;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using Alvaro.Utils;
using Alvaro.Utils.Supervised;
using Alvaro.RLSManager.Plugins;
using Alvaro.CustomControls;

namespace RLSManager
{
    public partial class RLSManagerForm : Form, Alvaro.RLSManager.Plugins.IMainForm
    {
        /// <summary>
        /// Sets Enabled on each listed control for the current _appState. Every handled case writes
        /// the same full set of controls, so no control keeps a value left from an earlier state. A
        /// state with no case leaves all controls as they were. Paired buttons such as btnConnect
        /// and btnConnect2 are always given the same value.
        /// </summary>
        private void changeControlState()
        {
            switch (_appState)
            {
                case appState.DISCONNECTED:
                    // In DISCONNECTED, connecting and the offline viewing tools stay usable:
                    // snapshot, play, the display toggles and group/detector selection. The device
                    // configuration buttons, recording, masks and the telnet choice stay off.
                    btnConnect.Enabled = btnConnect2.Enabled = true;
                    btnAreaSet.Enabled = btnAreaSet2.Enabled= false;
                    btnSettings.Enabled = btnSettings2.Enabled = false;
                    btnIOSettings.Enabled = btnIOSettings2.Enabled = false;
                    btnDisConnect.Enabled = btnDisConnect2.Enabled = false;
                    btnSet.Enabled = btnNetwork.Enabled = btnPassword.Enabled = btnImportExport.Enabled = false;
                    btnSnapshot.Enabled = true;
                    btnRecord.Enabled = false;
                    btnPlay.Enabled = true;
                    btnBackGround.Enabled = true;
                    btnScanArea.Enabled = btnDetectionArea.Enabled = btnDetectionRange.Enabled = true;
                    btnFillObject.Enabled = true;
                    btnVerticalFlip.Enabled = btnHorizontalFlip.Enabled = true;
                    chkPositionInfo.Enabled = true;
                    // The candidate-object box can only be used while position info is checked. It
                    // reads the current Checked value, so it does not follow later changes until
                    // this method runs again.
                    chkCandidateObject.Enabled = chkPositionInfo.Checked;
                    btnOption.Enabled = true;
                    btnHelp.Enabled = true;
                    cmbGroup.Enabled = cmbDetector.Enabled = true;
                    btnDetInfo.Enabled = btnEdit.Enabled = true;
                    cmbMask.Enabled = btnMask.Enabled = false;
                    btnHome.Enabled = true;
					rbnTelnetEnable.Enabled = rbnTelnetDisable.Enabled = false;
                    break;
                case appState.COMMUNICATING:
                    // In COMMUNICATING, disconnect is the only control left enabled.
                    btnConnect.Enabled = btnConnect2.Enabled = false;
                    btnAreaSet.Enabled = btnAreaSet2.Enabled = false;
                    btnSettings.Enabled = btnSettings2.Enabled = false ;
                    btnIOSettings.Enabled = btnIOSettings2.Enabled = false;
                    btnDisConnect.Enabled = btnDisConnect2.Enabled = true;
                    btnSet.Enabled = btnNetwork.Enabled = btnPassword.Enabled = btnImportExport.Enabled = false;
                    btnSnapshot.Enabled = false;
                    btnRecord.Enabled = btnPlay.Enabled = false;
                    btnBackGround.Enabled = false;
                    btnScanArea.Enabled = btnDetectionArea.Enabled = btnDetectionRange.Enabled = false;
                    btnFillObject.Enabled = false;
                    btnVerticalFlip.Enabled = btnHorizontalFlip.Enabled = false;
                    chkPositionInfo.Enabled = chkCandidateObject.Enabled = false;
                    btnOption.Enabled = false;
                    btnHelp.Enabled = false;
                    cmbGroup.Enabled = cmbDetector.Enabled = false;
                    btnDetInfo.Enabled = btnEdit.Enabled = false;
                    cmbMask.Enabled = btnMask.Enabled = false;
                    btnHome.Enabled = false;
					rbnTelnetEnable.Enabled = rbnTelnetDisable.Enabled = false;
                    break;
                case appState.CONNECTED:
                    btnConnect.Enabled = btnConnect2.Enabled = false;
                    // With a detector object selected, the area-dependent buttons follow
                    // IsAreaSet. Area setting is offered only while no area is set. Set, settings,
                    // IO settings and import/export are offered only once an area is set. For
                    // example, IsAreaSet false enables btnAreaSet and disables btnSettings, and
                    // true does the reverse.
                    if(_selectedLaserDetector != null)
                    {
                        btnAreaSet.Enabled = btnAreaSet2.Enabled = !_selectedLaserDetector.IsAreaSet;
                        btnSet.Enabled = _selectedLaserDetector.IsAreaSet;
                        btnSettings.Enabled = btnSettings2.Enabled = _selectedLaserDetector.IsAreaSet;
                        btnIOSettings.Enabled = btnIOSettings2.Enabled = _selectedLaserDetector.IsAreaSet;
                        btnDisConnect.Enabled = btnDisConnect2.Enabled = true;
                        // Network and password do not depend on the area, so they are enabled
                        // whenever a detector object exists.
                        btnNetwork.Enabled = btnPassword.Enabled = true;
                        btnImportExport.Enabled = _selectedLaserDetector.IsAreaSet;
                    }
                    else
                    {
                        // Without a detector object, disconnect is the only control in this group
                        // that stays enabled.
                        btnAreaSet.Enabled = btnAreaSet2.Enabled = false;
                        btnSet.Enabled = false;
                        btnSettings.Enabled = btnSettings2.Enabled = false;
                        btnIOSettings.Enabled = btnIOSettings2.Enabled = false;
                        btnDisConnect.Enabled = btnDisConnect2.Enabled = true;
                        btnNetwork.Enabled = btnPassword.Enabled = btnImportExport.Enabled = false;
                    }
                    btnSnapshot.Enabled = true;
                    btnRecord.Enabled = true;
                    btnPlay.Enabled = true;
                    btnBackGround.Enabled = true;
                    btnScanArea.Enabled = btnDetectionArea.Enabled = btnDetectionRange.Enabled = true;
                    btnFillObject.Enabled = true;
                    btnVerticalFlip.Enabled = btnHorizontalFlip.Enabled = true;
                    chkPositionInfo.Enabled = true;
                    chkCandidateObject.Enabled = chkPositionInfo.Checked;
                    btnOption.Enabled = true;
                    btnHelp.Enabled = true;
                    cmbGroup.Enabled = cmbDetector.Enabled = false;
                    btnDetInfo.Enabled = btnEdit.Enabled = false;
                    // Mask selection and apply are enabled only when the mask list has entries, so
                    // btnMask_Click is reachable from the UI only when there is something to
                    // select.
                    if (cmbMask.Items.Count == 0)
                    {
                        cmbMask.Enabled = btnMask.Enabled = false;
                    }
                    else
                    {
                        cmbMask.Enabled = btnMask.Enabled = true;
                    }
                    btnHome.Enabled = true;
					// CONNECTED is the only state that enables the telnet radio buttons.
					rbnTelnetEnable.Enabled = rbnTelnetDisable.Enabled = true;
                    break;
                case appState.PLAYING:
                    // In PLAYING, the viewing and display tools stay on. Connecting,
                    // disconnecting, recording, starting another playback, device setup and
                    // detector selection are off.
                    btnConnect.Enabled = btnConnect2.Enabled = false;
                    btnAreaSet.Enabled = btnAreaSet2.Enabled = false;
                    btnSettings.Enabled = btnSettings2.Enabled = false;
                    btnIOSettings.Enabled = btnIOSettings2.Enabled = false;
                    btnDisConnect.Enabled = btnDisConnect2.Enabled = false;
                    btnSet.Enabled = btnNetwork.Enabled = btnPassword.Enabled = btnImportExport.Enabled = false;
                    btnSnapshot.Enabled = true;
                    btnRecord.Enabled = btnPlay.Enabled = false;
                    btnBackGround.Enabled = true;
                    btnScanArea.Enabled = btnDetectionArea.Enabled = btnDetectionRange.Enabled = true;
                    btnFillObject.Enabled = true;
                    btnVerticalFlip.Enabled = btnHorizontalFlip.Enabled = true;
                    chkPositionInfo.Enabled = true;
                    chkCandidateObject.Enabled = chkPositionInfo.Checked;
                    btnOption.Enabled = true;
                    btnHelp.Enabled = true;
                    cmbGroup.Enabled = cmbDetector.Enabled = false;
                    btnDetInfo.Enabled = btnEdit.Enabled = false;
                    cmbMask.Enabled = btnMask.Enabled = false;
                    btnHome.Enabled = true;
					rbnTelnetEnable.Enabled = rbnTelnetDisable.Enabled = false;
                    break;
                case appState.ALL_DISABLED:
                    // ALL_DISABLED turns off every control handled here. It matches COMMUNICATING
                    // except that disconnect is also off.
                    btnConnect.Enabled = btnConnect2.Enabled = false;
                    btnAreaSet.Enabled = btnAreaSet2.Enabled = false;
                    btnSettings.Enabled = btnSettings2.Enabled = false;
                    btnIOSettings.Enabled = btnIOSettings2.Enabled = false;
                    btnDisConnect.Enabled = btnDisConnect2.Enabled = false;
                    btnSet.Enabled = btnNetwork.Enabled = btnPassword.Enabled = btnImportExport.Enabled = false;
                    btnSnapshot.Enabled = false;
                    btnRecord.Enabled = btnPlay.Enabled = false;
                    btnBackGround.Enabled = false;
                    btnScanArea.Enabled = btnDetectionArea.Enabled = btnDetectionRange.Enabled = false;
                    btnFillObject.Enabled = false;
                    btnVerticalFlip.Enabled = btnHorizontalFlip.Enabled = false;
                    chkPositionInfo.Enabled = chkCandidateObject.Enabled = false;
                    btnOption.Enabled = false;
                    btnHelp.Enabled = false;
                    cmbGroup.Enabled = cmbDetector.Enabled = false;
                    btnDetInfo.Enabled = btnEdit.Enabled = false;
                    cmbMask.Enabled = btnMask.Enabled = false;
                    btnHome.Enabled = false;
					rbnTelnetEnable.Enabled = rbnTelnetDisable.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Refreshes the images of six toggle buttons from _formConfig flags. It uses the "_36"
        /// resource when MenuIconSize is Small and the default resource for any other size. Then it
        /// copies two text-display flags into check boxes. It changes only images and Checked,
        /// never Enabled. For example, ShowScanArea true with MenuIconSize Small selects
        /// ic_Sensing_area_on_36, and with any other size it selects ic_Sensing_area_on.
        /// </summary>
        private void changeControlValue()
        {
            if (_formConfig.ShowScanArea)   // 検知領域の表示
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnScanArea.Image = Properties.Resources.ic_Sensing_area_on_36;
                        break;
                    default:
                        btnScanArea.Image = Properties.Resources.ic_Sensing_area_on;
                        break;
                }
            }
            else
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnScanArea.Image = Properties.Resources.ic_Sensing_area_off_36;
                        break;
                    default:
                        btnScanArea.Image = Properties.Resources.ic_Sensing_area_off;
                        break;
                }
            }

            if (_formConfig.ShowDetectionArea)  // 検出領域の表示
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnDetectionArea.Image = Properties.Resources.ic_Detection_area_on_36;
                        break;
                    default:
                        btnDetectionArea.Image = Properties.Resources.ic_Detection_area_on;
                        break;
                }
            }
            else
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnDetectionArea.Image = Properties.Resources.ic_Detection_area_off_36;
                        break;
                    default:
                        btnDetectionArea.Image = Properties.Resources.ic_Detection_area_off;
                        break;
                }
            }

            if (_formConfig.ShowAreaLine)   // 検知エリア線の表示
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnDetectionRange.Image = Properties.Resources.ic_Detection_range_on_36;
                        break;
                    default:
                        btnDetectionRange.Image = Properties.Resources.ic_Detection_range_on;
                        break;
                }
            }
            else
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnDetectionRange.Image = Properties.Resources.ic_Detection_range_off_36;
                        break;
                    default:
                        btnDetectionRange.Image = Properties.Resources.ic_Detection_range_off;
                        break;
                }
            }

            if (_formConfig.DrawInsideMob)  // 物体内部をつぶす表示
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnFillObject.Image = Properties.Resources.ic_Fillobject_on_36;
                        break;
                    default:
                        btnFillObject.Image = Properties.Resources.ic_Fillobject_on;
                        break;
                }
            }
            else
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnFillObject.Image = Properties.Resources.ic_Fillobject_off_36;
                        break;
                    default:
                        btnFillObject.Image = Properties.Resources.ic_Fillobject_off;
                        break;
                }
            }

            // The flip buttons switch between variant 2 when reversed and variant 1 when not,
            // rather than between on and off images.
            if (_formConfig.UpReverse)
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnVerticalFlip.Image = Properties.Resources.ic_Vertical_flip2_36;
                        break;
                    default:
                        btnVerticalFlip.Image = Properties.Resources.ic_Vertical_flip2;
                        break;
                }
            }
            else
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnVerticalFlip.Image = Properties.Resources.ic_Vertical_flip1_36;
                        break;
                    default:
                        btnVerticalFlip.Image = Properties.Resources.ic_Vertical_flip1;
                        break;
                }
            }

            if (_formConfig.LeftReverse)
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnHorizontalFlip.Image = Properties.Resources.ic_Horizontal_flip2_36;
                        break;
                    default:
                        btnHorizontalFlip.Image = Properties.Resources.ic_Horizontal_flip2;
                        break;
                }
            }
            else
            {
                switch (_optionConfig.MenuIconSize)
                {
                    case MENUICONSIZE.Small:
                        btnHorizontalFlip.Image = Properties.Resources.ic_Horizontal_flip1_36;
                        break;
                    default:
                        btnHorizontalFlip.Image = Properties.Resources.ic_Horizontal_flip1;
                        break;
                }
            }

            // chkCandidateObject.Enabled depends on this value but is not updated here. It is
            // recomputed only by changeControlState.
            chkPositionInfo.Checked = _formConfig.ShowTextMO;
            chkCandidateObject.Checked = _formConfig.ShowAllTextMO;
        }

        /// <summary>
        /// Checks whether ip answers by running a supervised controller and blocking the calling
        /// thread until it reports success or failure. It polls a local flag every 100 ms. The
        /// controller is set to 3 retries, a send interval of 1 (units set by the library) and
        /// repeated sending. The method returns true only after the success event, and false after
        /// the failure event or a SupervisedMissingException. Other exceptions reach the caller.
        /// </summary>
        private bool PingConfirm(IPAddress ip)
        {
            bool finished = false;
            bool result = false;

            try
            {
                SupervisedCtrlConfigure sctrlconf = new SupervisedCtrlConfigure();
                sctrlconf.retryCount = 3;
                sctrlconf.sendInterval = 1;
                sctrlconf.sendOnce = false;
                SupervisedCtrl supervisor = new SupervisedCtrl(sctrlconf);
                supervisor.ConnectionFailed += (object obj, ConnectionFailedEvent ev) =>
                {
                    // Stops the supervisor as soon as the outcome is known, so it stops sending.
                    // Setting the flag then releases the waiting loop below.
                    supervisor.Stop();
                    finished = true;
                    result = false;
                };
                supervisor.ConnectionSuccess += (object obj, ConnectionSuccessEvent ev) =>
                {
                    supervisor.Stop();
                    finished = true;
                    result = true;
                };

                // The address must be added before Start, so the supervisor has a target when it
                // begins sending.
                supervisor.Add(ip);
                supervisor.Start();
                // The loop ends only when one of the two handlers has run. Until then the caller's
                // thread sleeps, which freezes the form if this is called from the UI thread.
                while (finished == false)
                    Thread.Sleep(100);
            }
            catch (SupervisedMissingException)
            {
                return false;
            }
            return result;
        }

        /// <summary>
        /// Collects plugin info from every subdirectory of plugin\detector, searched recursively
        /// and relative to the current working directory. Plugins are filtered by the full name of
        /// ILaserDetector and gathered into a new _laserInfos. Each plugin's ProductModel is then
        /// appended to _infoGroups.ModelList in the same order. GetDirectories runs outside the
        /// try, so a missing folder throws to the caller. Any failure inside the try is swallowed
        /// and leaves the lists partly filled.
        /// </summary>
        private void LoadPlugins()
        {
            string[] infName = { typeof(ILaserDetector).FullName };
            string[] pluginDirs = Directory.GetDirectories("plugin\\detector", "*", SearchOption.AllDirectories);

            try
            {
                // _laserInfos is replaced, not extended, so plugins found by an earlier call are
                // dropped.
                _laserInfos = new PluginInfos();
                _laserInfos.PluginInfoList = new List<PluginInfo>();

                foreach (var subDir in pluginDirs)
                {
                    PluginInfos tPlginInfos = new PluginInfos(subDir, infName);
                    if (tPlginInfos != null)
                    {
                        foreach (var plg in tPlginInfos.PluginInfoList)
                        {
                            _laserInfos.PluginInfoList.Add(plg);
                        }
                    }
                }

                // Creates one throwaway instance per plugin only to read its model name.
                foreach (var plgInfo in _laserInfos.PluginInfoList)
                {
                    ILaserDetector tLaserDetector = plgInfo.CreateInstance<ILaserDetector>();
                    // ModelList is appended to and never cleared here, so calling this method
                    // twice repeats the model names. Its entries match PluginInfoList index for
                    // index only up to the first plugin that fails to load.
                    _infoGroups.ModelList.Add(tLaserDetector.ProductModel);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies the PropertiesHide option to all docking contents at once: hide all when it is
        /// set, show all otherwise.
        /// </summary>
        private void ViewDockingWindow()
        {
            if (_optionConfig.PropertiesHide)
            {
                _manager.HideAllContents();
            }
            else
            {
                _manager.ShowAllContents();
            }
        }

        /// <summary>
        /// Returns the InfoDetector chosen in the two combo boxes, or null when either box has no
        /// selection. The combo indices are used directly as list indices, so the group items must
        /// be in GroupList order. The detector items must likewise follow the chosen group's
        /// DetectorList order, or the wrong entry is returned or the index is out of range.
        /// </summary>
        private InfoDetector GetSelectedInfoDetector()
        {
            if (cmbGroup.SelectedIndex != -1 &&
                cmbDetector.SelectedIndex != -1)
            {
                return _infoGroups.GroupList[cmbGroup.SelectedIndex].DetectorList[cmbDetector.SelectedIndex];
            }
            return null;
        }

        /// <summary>
        /// Sends the chosen mask's text to the selected detector, and does nothing when no detector
        /// object is selected. It reads cmbMask.SelectedItem, so a mask must be selected when the
        /// button is used.
        /// </summary>
        private void btnMask_Click(object sender, EventArgs e)
        {
            if (_selectedLaserDetector != null)
            {
                _selectedLaserDetector.ChangeMaskingAllocatingSetting(cmbMask.SelectedItem.ToString());
            }
        }
    }
}
