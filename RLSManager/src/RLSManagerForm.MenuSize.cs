using System.Drawing;
using System.IO.Compression;
using System.Windows;
using System.Windows.Forms;

using Alvaro.RLSManager;
using Alvaro.RLSManager.Plugins;



namespace RLSManager
{
    public partial class RLSManagerForm : Form, IMainForm
    {
        #region "Private Method"
        /// <summary>
        /// Rebuilds every ribbon button for the configured icon size. Small gives an 80 px ribbon
        /// with 40 px image-only buttons using the _36 images. Any other value gives a 126 px
        /// ribbon with labelled buttons 75 or 80 px wide. Each button is set in both branches. A
        /// new button must be added to both, or it keeps its old size and look after a switch.
        /// </summary>
        private void changeMenuSize()
        {
            // Only Small is matched explicitly. Every other MenuIconSize value, including ones
            // added later, takes the labelled layout.
            switch (_optionConfig.MenuIconSize)
            {
                // Every button's Text is emptied in this branch, so the image is all that shows.
                case MENUICONSIZE.Small: // Large icon
                    // Connection group
                    this.ctlRibbonMenu.Size = new System.Drawing.Size(this.ctlRibbonMenu.Size.Width, 80);
                    // Equal minimum and maximum widths pin the button at 40 px. A height of 0
                    // leaves the height unconstrained in both.
                    this.btnConnect2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnConnect2.MinimumSize = new System.Drawing.Size(40, 0);
                    // Images here carry the _36 suffix. The default branch uses the same names
                    // without it, except Home, which switches between ic_Home_361 and ic_Home1.
                    this.btnConnect2.Image = global::RLSManager.Properties.Resources.ic_Connect_36;
                    this.btnConnect2.Text = "";
                    this.btnAreaSet2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnAreaSet2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnAreaSet2.Image = global::RLSManager.Properties.Resources.ic_Area_set_36;
                    this.btnAreaSet2.Text = "";
                    this.btnSettings2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnSettings2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnSettings2.Image = global::RLSManager.Properties.Resources.ic_Detection_mode_36;
                    this.btnSettings2.Text = "";
                    this.btnIOSettings2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnIOSettings2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnIOSettings2.Image = global::RLSManager.Properties.Resources.ic_IOsettings_36;
                    this.btnIOSettings2.Text = "";
                    this.btnDisConnect2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnDisConnect2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnDisConnect2.Image = global::RLSManager.Properties.Resources.ic_Disconnect_36;
                    this.btnDisConnect2.Text = "";
                    this.btnZoomOut2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut2.Image = global::RLSManager.Properties.Resources.ic_Zoom_out_36;
                    this.btnZoomOut2.Text = "";
                    this.btnZoomIn2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn2.Image = global::RLSManager.Properties.Resources.ic_Zoom_in_36;
                    this.btnZoomIn2.Text = "";

                    this.btnHome2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHome2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHome2.Image = global::RLSManager.Properties.Resources.ic_Home_361;
                    this.btnHome2.Text = "";

                    this.btnHelp2.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHelp2.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHelp2.Image = global::RLSManager.Properties.Resources.ic_Help_36;
                    this.btnHelp2.Text = "";

                    // Setup group
                    this.btnConnect.MaximumSize = new System.Drawing.Size(40, 0);
                    // The Setup group repeats the Connection group's first five buttons with the
                    // same images and the same 40 px width.
                    this.btnConnect.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnConnect.Image = global::RLSManager.Properties.Resources.ic_Connect_36;
                    this.btnConnect.Text = "";
                    this.btnAreaSet.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnAreaSet.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnAreaSet.Image = global::RLSManager.Properties.Resources.ic_Area_set_36;
                    this.btnAreaSet.Text = "";
                    this.btnSettings.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnSettings.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnSettings.Image = global::RLSManager.Properties.Resources.ic_Detection_mode_36;
                    btnSettings.Text = "";
                    this.btnIOSettings.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnIOSettings.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnIOSettings.Image = global::RLSManager.Properties.Resources.ic_IOsettings_36;
                    this.btnIOSettings.Text = "";
                    this.btnDisConnect.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnDisConnect.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnDisConnect.Image = global::RLSManager.Properties.Resources.ic_Disconnect_36;
                    this.btnDisConnect.Text = "";

                    // Edit group
                    this.btnSet.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnSet.MinimumSize = new System.Drawing.Size(40, 0);
                    // btnSet shows the same area-set image as btnAreaSet.
                    this.btnSet.Image = global::RLSManager.Properties.Resources.ic_Area_set_36;
                    this.btnSet.Text = "";
                    this.btnNetwork.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnNetwork.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnNetwork.Image = global::RLSManager.Properties.Resources.ic_Network_settings_36;
                    this.btnNetwork.Text = "";

                    this.btnPassword.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnPassword.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnPassword.Image = global::RLSManager.Properties.Resources.ic_Password_36;
                    this.btnPassword.Text = "";

                    this.btnImportExport.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnImportExport.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnImportExport.Image = global::RLSManager.Properties.Resources.ic_Import_export_36;
                    this.btnImportExport.Text = "";

                    this.btnZoomOut.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut.Image = global::RLSManager.Properties.Resources.ic_Zoom_out_36;
                    this.btnZoomOut.Text = "";
                    this.btnZoomIn.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn.Image = global::RLSManager.Properties.Resources.ic_Zoom_in_36;
                    this.btnZoomIn.Text = "";

                    this.btnHome.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHome.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHome.Image = global::RLSManager.Properties.Resources.ic_Home_361;
                    this.btnHome.Text = "";

                    this.btnHelpSensor.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpSensor.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpSensor.Image = global::RLSManager.Properties.Resources.ic_Help_36;
                    this.btnHelpSensor.Text = "";

                    // Tools group
                    this.btnSnapshot.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnSnapshot.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnSnapshot.Image = global::RLSManager.Properties.Resources.ic_Snapshot_36;
                    this.btnSnapshot.Text = "";
                    this.btnRecord.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnRecord.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnRecord.Image = global::RLSManager.Properties.Resources.ic_Record_36;
                    this.btnRecord.Text = "";
                    this.btnPlay.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnPlay.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnPlay.Image = global::RLSManager.Properties.Resources.ic_Playback_36;
                    this.btnPlay.Text = "";

                    this.btnZoomOut3.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut3.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut3.Image = global::RLSManager.Properties.Resources.ic_Zoom_out_36;
                    this.btnZoomOut3.Text = "";
                    this.btnZoomIn3.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn3.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn3.Image = global::RLSManager.Properties.Resources.ic_Zoom_in_36;
                    this.btnZoomIn3.Text = "";

                    this.btnHome3.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHome3.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHome3.Image = global::RLSManager.Properties.Resources.ic_Home_361;
                    this.btnHome3.Text = "";

                    this.btnHelpTools.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpTools.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpTools.Image = global::RLSManager.Properties.Resources.ic_Help_36;
                    this.btnHelpTools.Text = "";

                    // View group
                    this.btnVerticalFlip.MaximumSize = new System.Drawing.Size(40, 0);
                    // Each View toggle picks its image from the current _formConfig flag. A size
                    // change therefore keeps the on/off icon in step with the setting, and both
                    // states need an image in each size.
                    this.btnVerticalFlip.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.UpReverse)
                    {
                        this.btnVerticalFlip.Image = global::RLSManager.Properties.Resources.ic_Vertical_flip2_36;
                    }
                    else
                    {
                        this.btnVerticalFlip.Image = global::RLSManager.Properties.Resources.ic_Vertical_flip1_36;
                    }
                    this.btnVerticalFlip.Text = "";
                    this.btnHorizontalFlip.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHorizontalFlip.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.LeftReverse)
                    {
                        this.btnHorizontalFlip.Image = global::RLSManager.Properties.Resources.ic_Horizontal_flip2_36;
                    }
                    else
                    {
                        this.btnHorizontalFlip.Image = global::RLSManager.Properties.Resources.ic_Horizontal_flip1_36;
                    }
                    this.btnHorizontalFlip.Text = "";
                    this.btnScanArea.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnScanArea.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.ShowScanArea)
                    {
                        this.btnScanArea.Image = global::RLSManager.Properties.Resources.ic_Sensing_area_on_36;
                    }
                    else
                    {
                        this.btnScanArea.Image = global::RLSManager.Properties.Resources.ic_Sensing_area_off_36;
                    }
                    this.btnScanArea.Text = "";
                    this.btnDetectionArea.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnDetectionArea.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.ShowDetectionArea)
                    {
                        this.btnDetectionArea.Image = global::RLSManager.Properties.Resources.ic_Detection_area_on_36;
                    }
                    else
                    {
                        this.btnDetectionArea.Image = global::RLSManager.Properties.Resources.ic_Detection_area_off_36;
                    }
                    this.btnDetectionArea.Text = "";
                    this.btnDetectionRange.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnDetectionRange.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.ShowAreaLine)
                    {
                        this.btnDetectionRange.Image = global::RLSManager.Properties.Resources.ic_Detection_range_on_36;
                    }
                    else
                    {
                        this.btnDetectionRange.Image = global::RLSManager.Properties.Resources.ic_Detection_range_off_36;
                    }
                    this.btnDetectionRange.Text = "";
                    this.btnFillObject.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnFillObject.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.DrawInsideMob)
                    {
                        this.btnFillObject.Image = global::RLSManager.Properties.Resources.ic_Fillobject_on_36;
                    }
                    else
                    {
                        this.btnFillObject.Image = global::RLSManager.Properties.Resources.ic_Fillobject_off_36;
                    }
                    this.btnFillObject.Text = "";

                    this.btnZoomOut4.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut4.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut4.Image = global::RLSManager.Properties.Resources.ic_Zoom_out_36;
                    this.btnZoomOut4.Text = "";
                    this.btnZoomIn4.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn4.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn4.Image = global::RLSManager.Properties.Resources.ic_Zoom_in_36;
                    this.btnZoomIn4.Text = "";

                    this.btnHome4.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHome4.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHome4.Image = global::RLSManager.Properties.Resources.ic_Home_361;
                    this.btnHome4.Text = "";

                    this.btnHelpView.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpView.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpView.Image = global::RLSManager.Properties.Resources.ic_Help_36;
                    this.btnHelpView.Text = "";

                    this.btnVerticalFlip.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnVerticalFlip.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.UpReverse)
                    {
                        this.btnVerticalFlip.Image = global::RLSManager.Properties.Resources.ic_Vertical_flip2_36;
                    }
                    else
                    {
                        this.btnVerticalFlip.Image = global::RLSManager.Properties.Resources.ic_Vertical_flip1_36;
                    }
                    this.btnVerticalFlip.Text = "";
                    this.btnHorizontalFlip.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHorizontalFlip.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.LeftReverse)
                    {
                        this.btnHorizontalFlip.Image = global::RLSManager.Properties.Resources.ic_Horizontal_flip2_36;
                    }
                    else
                    {
                        this.btnHorizontalFlip.Image = global::RLSManager.Properties.Resources.ic_Horizontal_flip1_36;
                    }
                    this.btnHorizontalFlip.Text = "";
                    this.btnScanArea.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnScanArea.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.ShowScanArea)
                    {
                        this.btnScanArea.Image = global::RLSManager.Properties.Resources.ic_Sensing_area_on_36;
                    }
                    else
                    {
                        this.btnScanArea.Image = global::RLSManager.Properties.Resources.ic_Sensing_area_off_36;
                    }
                    this.btnScanArea.Text = "";
                    this.btnDetectionArea.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnDetectionArea.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.ShowDetectionArea)
                    {
                        this.btnDetectionArea.Image = global::RLSManager.Properties.Resources.ic_Detection_area_on_36;
                    }
                    else
                    {
                        this.btnDetectionArea.Image = global::RLSManager.Properties.Resources.ic_Detection_area_off_36;
                    }
                    this.btnDetectionArea.Text = "";
                    this.btnDetectionRange.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnDetectionRange.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.ShowAreaLine)
                    {
                        this.btnDetectionRange.Image = global::RLSManager.Properties.Resources.ic_Detection_range_on_36;
                    }
                    else
                    {
                        this.btnDetectionRange.Image = global::RLSManager.Properties.Resources.ic_Detection_range_off_36;
                    }
                    this.btnDetectionRange.Text = "";
                    this.btnFillObject.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnFillObject.MinimumSize = new System.Drawing.Size(40, 0);
                    if (this._formConfig.DrawInsideMob)
                    {
                        this.btnFillObject.Image = global::RLSManager.Properties.Resources.ic_Fillobject_on_36;
                    }
                    else
                    {
                        this.btnFillObject.Image = global::RLSManager.Properties.Resources.ic_Fillobject_off_36;
                    }
                    this.btnFillObject.Text = "";
                    this.btnZoomOut4.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut4.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut4.Image = global::RLSManager.Properties.Resources.ic_Zoom_out_36;
                    this.btnZoomOut4.Text = "";
                    this.btnZoomIn4.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn4.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn4.Image = global::RLSManager.Properties.Resources.ic_Zoom_in_36;
                    this.btnZoomIn4.Text = "";

                    this.btnHome4.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHome4.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHome4.Image = global::RLSManager.Properties.Resources.ic_Home_361;
                    this.btnHome4.Text = "";

                    this.btnHelpView.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpView.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHelpView.Image = global::RLSManager.Properties.Resources.ic_Help_36;
                    this.btnHelpView.Text = "";

                    this.btnOption.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnOption.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnOption.Image = global::RLSManager.Properties.Resources.ic_Settings_36;
                    this.btnOption.Text = "";

                    this.btnZoomOut5.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut5.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomOut5.Image = global::RLSManager.Properties.Resources.ic_Zoom_out_36;
                    this.btnZoomOut5.Text = "";
                    this.btnZoomIn5.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn5.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnZoomIn5.Image = global::RLSManager.Properties.Resources.ic_Zoom_in_36;
                    this.btnZoomIn5.Text = "";

                    this.btnHome5.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHome5.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHome5.Image = global::RLSManager.Properties.Resources.ic_Home_361;
                    this.btnHome5.Text = "";

                    this.btnHelp.MaximumSize = new System.Drawing.Size(40, 0);
                    this.btnHelp.MinimumSize = new System.Drawing.Size(40, 0);
                    this.btnHelp.Image = global::RLSManager.Properties.Resources.ic_Help_36;
                    this.btnHelp.Text = "";
                    break;

                default:
                    // The ribbon is 126 px here against 80 px in the small layout, 46 px taller,
                    // and the buttons gain labels.
                    this.ctlRibbonMenu.Size = new System.Drawing.Size(this.ctlRibbonMenu.Size.Width, 126);
                    // Connection group
                    this.btnConnect2.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnConnect2.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnConnect2.Image = global::RLSManager.Properties.Resources.ic_Connect;
                    this.btnConnect2.Text = Properties.Resources.MENUICON_TEXT_CONNECT;
                    this.btnAreaSet2.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnAreaSet2.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnAreaSet2.Image = global::RLSManager.Properties.Resources.ic_Area_set;
                    this.btnAreaSet2.Text = Properties.Resources.MENUICON_TEXT_AREASET;
                    this.btnSettings2.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnSettings2.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnSettings2.Image = global::RLSManager.Properties.Resources.ic_Detection_mode;
                    this.btnSettings2.Text = Properties.Resources.MENUICON_TEXT_SETTINGS;
                    // IOSettings and Disconnect are 80 px wide here and in the Setup group, while
                    // the other labelled buttons are 75 px. Changing one group's width without the
                    // other makes the two groups differ.
                    this.btnIOSettings2.MaximumSize = new System.Drawing.Size(80, 0);
                    this.btnIOSettings2.MinimumSize = new System.Drawing.Size(80, 0);
                    this.btnIOSettings2.Image = global::RLSManager.Properties.Resources.ic_IOsettings;
                    this.btnIOSettings2.Text = Properties.Resources.MENUICON_TEXT_IOSETTINGS;
                    this.btnDisConnect2.MaximumSize = new System.Drawing.Size(80, 0);
                    this.btnDisConnect2.MinimumSize = new System.Drawing.Size(80, 0);
                    this.btnDisConnect2.Image = global::RLSManager.Properties.Resources.ic_Disconnect;
                    this.btnDisConnect2.Text = Properties.Resources.MENUICON_TEXT_DISCONNECT;
                    this.btnZoomOut2.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut2.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut2.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
                    this.btnZoomOut2.Text = Properties.Resources.MENUICON_TEXT_ZOOMOUT;
                    this.btnZoomIn2.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn2.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn2.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
                    this.btnZoomIn2.Text = Properties.Resources.MENUICON_TEXT_ZOOMIN;

                    this.btnHome2.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHome2.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHome2.Image = global::RLSManager.Properties.Resources.ic_Home1;
                    this.btnHome2.Text = Properties.Resources.MENUICON_TEXT_HOME;

                    this.btnHelp2.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHelp2.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHelp2.Image = global::RLSManager.Properties.Resources.ic_Help;
                    this.btnHelp2.Text = Properties.Resources.MENUICON_TEXT_HELP;

                    // Setup group
                    this.btnConnect.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnConnect.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnConnect.Image = global::RLSManager.Properties.Resources.ic_Connect;
                    this.btnConnect.Text = Properties.Resources.MENUICON_TEXT_CONNECT;
                    this.btnAreaSet.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnAreaSet.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnAreaSet.Image = global::RLSManager.Properties.Resources.ic_Area_set;
                    this.btnAreaSet.Text = Properties.Resources.MENUICON_TEXT_AREASET;
                    this.btnSettings.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnSettings.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnSettings.Image = global::RLSManager.Properties.Resources.ic_Detection_mode;
                    this.btnSettings.Text = Properties.Resources.MENUICON_TEXT_SETTINGS;
                    // This stays at 80 px to match the corresponding Connection group button.
                    this.btnIOSettings.MaximumSize = new System.Drawing.Size(80, 0);
                    this.btnIOSettings.MinimumSize = new System.Drawing.Size(80, 0);
                    this.btnIOSettings.Image = global::RLSManager.Properties.Resources.ic_IOsettings;
                    this.btnIOSettings.Text = Properties.Resources.MENUICON_TEXT_IOSETTINGS;
                    this.btnDisConnect.MaximumSize = new System.Drawing.Size(80, 0);
                    this.btnDisConnect.MinimumSize = new System.Drawing.Size(80, 0);
                    this.btnDisConnect.Image = global::RLSManager.Properties.Resources.ic_Disconnect;
                    this.btnDisConnect.Text = Properties.Resources.MENUICON_TEXT_DISCONNECT;

                    // Edit group
                    this.btnSet.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnSet.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnSet.Image = global::RLSManager.Properties.Resources.ic_Area_set;
                    // btnSet shares both the area-set image and the area-set label with
                    // btnAreaSet.
                    this.btnSet.Text = Properties.Resources.MENUICON_TEXT_AREASET;
                    this.btnNetwork.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnNetwork.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnNetwork.Image = global::RLSManager.Properties.Resources.ic_Network_settings;
                    this.btnNetwork.Text = Properties.Resources.MENUICON_TEXT_NETWORK;

                    this.btnPassword.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnPassword.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnPassword.Image = global::RLSManager.Properties.Resources.ic_Password;
                    this.btnPassword.Text = Properties.Resources.MENUICON_TEXT_PASSWORD;

                    this.btnImportExport.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnImportExport.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnImportExport.Image = global::RLSManager.Properties.Resources.ic_Import_export;
                    this.btnImportExport.Text = Properties.Resources.MENUICON_TEXT_IMPORT;

                    this.btnZoomOut.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
                    this.btnZoomOut.Text = Properties.Resources.MENUICON_TEXT_ZOOMOUT;
                    this.btnZoomIn.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
                    this.btnZoomIn.Text = Properties.Resources.MENUICON_TEXT_ZOOMIN;

                    this.btnHome.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHome.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHome.Image = global::RLSManager.Properties.Resources.ic_Home1;
                    this.btnHome.Text = Properties.Resources.MENUICON_TEXT_HOME;

                    this.btnHelpSensor.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHelpSensor.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHelpSensor.Image = global::RLSManager.Properties.Resources.ic_Help;
                    this.btnHelpSensor.Text = Properties.Resources.MENUICON_TEXT_HELP;

                    // Tools group
                    this.btnSnapshot.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnSnapshot.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnSnapshot.Image = global::RLSManager.Properties.Resources.ic_Snapshot;
                    this.btnSnapshot.Text = Properties.Resources.MENUICON_TEXT_SNAPSHOT;
                    this.btnRecord.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnRecord.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnRecord.Image = global::RLSManager.Properties.Resources.ic_Record;
                    this.btnRecord.Text = Properties.Resources.MENUICON_TEXT_RECORD;
                    this.btnPlay.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnPlay.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnPlay.Image = global::RLSManager.Properties.Resources.ic_Playback;
                    this.btnPlay.Text = Properties.Resources.MENUICON_TEXT_PLAYBACK;

                    this.btnZoomOut3.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut3.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut3.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
                    this.btnZoomOut3.Text = Properties.Resources.MENUICON_TEXT_ZOOMOUT;
                    this.btnZoomIn3.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn3.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn3.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
                    this.btnZoomIn3.Text = Properties.Resources.MENUICON_TEXT_ZOOMIN;

                    this.btnHome3.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHome3.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHome3.Image = global::RLSManager.Properties.Resources.ic_Home1;
                    this.btnHome3.Text = Properties.Resources.MENUICON_TEXT_HOME;

                    this.btnHelpTools.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHelpTools.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHelpTools.Image = global::RLSManager.Properties.Resources.ic_Help;
                    this.btnHelpTools.Text = Properties.Resources.MENUICON_TEXT_HELP;

                    // View group
                    this.btnVerticalFlip.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnVerticalFlip.MinimumSize = new System.Drawing.Size(75, 0);
                    // This uses the same flag-driven image choice as the small branch, with the
                    // full-size images.
                    if (this._formConfig.UpReverse)
                    {
                        this.btnVerticalFlip.Image = global::RLSManager.Properties.Resources.ic_Vertical_flip2;
                    }
                    else
                    {
                        this.btnVerticalFlip.Image = global::RLSManager.Properties.Resources.ic_Vertical_flip1;
                    }
                    this.btnVerticalFlip.Text = Properties.Resources.MENUICON_TEXT_VERTICALFLIP;
                    this.btnHorizontalFlip.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHorizontalFlip.MinimumSize = new System.Drawing.Size(75, 0);
                    if (this._formConfig.LeftReverse)
                    {
                        this.btnHorizontalFlip.Image = global::RLSManager.Properties.Resources.ic_Horizontal_flip2;
                    }
                    else
                    {
                        this.btnHorizontalFlip.Image = global::RLSManager.Properties.Resources.ic_Horizontal_flip1;
                    }
                    this.btnHorizontalFlip.Text = Properties.Resources.MENUICON_TEXT_HORIZONTALFLIP;
                    this.btnScanArea.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnScanArea.MinimumSize = new System.Drawing.Size(75, 0);
                    if (this._formConfig.ShowScanArea)
                    {
                        this.btnScanArea.Image = global::RLSManager.Properties.Resources.ic_Sensing_area_on;
                    }
                    else
                    {
                        this.btnScanArea.Image = global::RLSManager.Properties.Resources.ic_Sensing_area_off;
                    }
                    this.btnScanArea.Text = Properties.Resources.MENUICON_TEXT_SENSINGAREA;
                    this.btnDetectionArea.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnDetectionArea.MinimumSize = new System.Drawing.Size(75, 0);
                    if (this._formConfig.ShowDetectionArea)
                    {
                        this.btnDetectionArea.Image = global::RLSManager.Properties.Resources.ic_Detection_area_on;
                    }
                    else
                    {
                        this.btnDetectionArea.Image = global::RLSManager.Properties.Resources.ic_Detection_area_off;
                    }
                    this.btnDetectionArea.Text = Properties.Resources.MENUICON_TEXT_DETECTIONAREA;
                    this.btnDetectionRange.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnDetectionRange.MinimumSize = new System.Drawing.Size(75, 0);
                    if (this._formConfig.ShowAreaLine)
                    {
                        this.btnDetectionRange.Image = global::RLSManager.Properties.Resources.ic_Detection_range_on;
                    }
                    else
                    {
                        this.btnDetectionRange.Image = global::RLSManager.Properties.Resources.ic_Detection_range_off;
                    }
                    this.btnDetectionRange.Text = Properties.Resources.MENUICON_TEXT_DETECTIONRANGE;
                    this.btnFillObject.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnFillObject.MinimumSize = new System.Drawing.Size(75, 0);
                    if (this._formConfig.DrawInsideMob)
                    {
                        this.btnFillObject.Image = global::RLSManager.Properties.Resources.ic_Fillobject_on;
                    }
                    else
                    {
                        this.btnFillObject.Image = global::RLSManager.Properties.Resources.ic_Fillobject_off;
                    }
                    this.btnFillObject.Text = Properties.Resources.MENUICON_TEXT_FILLOBJECT;
                    this.btnZoomOut4.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut4.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut4.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
                    this.btnZoomOut4.Text = Properties.Resources.MENUICON_TEXT_ZOOMOUT;
                    this.btnZoomIn4.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn4.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn4.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
                    this.btnZoomIn4.Text = Properties.Resources.MENUICON_TEXT_ZOOMIN;

                    this.btnHome4.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHome4.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHome4.Image = global::RLSManager.Properties.Resources.ic_Home1;
                    this.btnHome4.Text = Properties.Resources.MENUICON_TEXT_HOME;

                    this.btnHelpView.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHelpView.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHelpView.Image = global::RLSManager.Properties.Resources.ic_Help;
                    this.btnHelpView.Text = Properties.Resources.MENUICON_TEXT_HELP;

                    this.btnOption.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnOption.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnOption.Image = global::RLSManager.Properties.Resources.ic_Settings;
                    this.btnOption.Text = Properties.Resources.MENUICON_TEXT_OPTION;

                    this.btnZoomOut5.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut5.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomOut5.Image = global::RLSManager.Properties.Resources.ic_Zoom_out;
                    this.btnZoomOut5.Text = Properties.Resources.MENUICON_TEXT_ZOOMOUT;
                    this.btnZoomIn5.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn5.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnZoomIn5.Image = global::RLSManager.Properties.Resources.ic_Zoom_in;
                    this.btnZoomIn5.Text = Properties.Resources.MENUICON_TEXT_ZOOMIN;

                    this.btnHome5.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHome5.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHome5.Image = global::RLSManager.Properties.Resources.ic_Home1;
                    this.btnHome5.Text = Properties.Resources.MENUICON_TEXT_HOME;

                    this.btnHelp.MaximumSize = new System.Drawing.Size(75, 0);
                    this.btnHelp.MinimumSize = new System.Drawing.Size(75, 0);
                    this.btnHelp.Image = global::RLSManager.Properties.Resources.ic_Help;
                    this.btnHelp.Text = Properties.Resources.MENUICON_TEXT_HELP;
                    break;
            }
            // Repaints the form and its child controls immediately, so the new sizes, images and
            // labels appear without waiting for the next paint.
            this.Refresh();
        }
        #endregion
    }
}
