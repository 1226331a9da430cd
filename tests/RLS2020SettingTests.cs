/*
 * Opens the two RLS-2020 setting plug-ins in a temporary working directory, feeding them files
 * written by the device script rls2020.py, and checks what their windows save. DeviceFiles copies
 * the script's files into the relative settings folder, Prepare gives the plug-in a version,
 * answers its request for map data and records the Save event, and RunWindow opens a window, acts
 * on it once and answers every message box. Value then reads search_usr.conf back from disk, so
 * each check sees the file the window wrote. The two plug-in assemblies are referenced under
 * separate aliases because their types share one namespace.
 */
extern alias RLS2020I;
extern alias RLS2020S;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.RLSManager.Plugins;
using Alvaro.Utils.Lists;
using Xunit;
using static RLSManager.Tests.TestSupport;

namespace RLSManager.Tests
{
    /// <summary>
    /// The RLS-2020 model plug-ins (008 RLS-2020I, 016 RLS-2020S): their windows load the files the
    /// stand-in device (stubs/devices/rls2020.py) serves, save a changed value to the files and
    /// raise Save, which the base plug-in answers with the upload.
    /// </summary>
    public class RLS2020SettingTests : IDisposable
    {
        /// <summary>
        /// Relative, so it resolves under the working directory the constructor sets for each test.
        /// </summary>
        const string Settings = "plugin\\detector\\rls2020\\settings\\";
        readonly string _oldDir = Environment.CurrentDirectory;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rls2020setting-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Arguments of the last Save event; null while no Save has been raised.
        /// </summary>
        SaveEvent _saved;

        public RLS2020SettingTests()
        {
            Directory.CreateDirectory(_dir);
            // The working directory is process-wide; Dispose puts the previous one back.
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDir;
            // Errors while removing the folder are ignored so they cannot fail the test.
            try { Directory.Delete(_dir, true); } catch { }
        }

        /// <summary>
        /// Lets the stand-in write its device files, then puts them where the windows read them.
        /// </summary>
        void DeviceFiles(string model)
        {
            string script = StandInScript("rls2020.py");
            string root = Path.Combine(_dir, "device");
            int port = FreeUdpPort();
            // The script gets the loopback address, a free UDP port, the model letter and a root
            // folder for its files.
            var device = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("\"{0}\" --ip {1} --port {2} --model {3} --no-ftp --root \"{4}\"", script, IPAddress.Loopback, port, model, root))
                { UseShellExecute = false });
            // Polls up to 100 times at 100 ms, about 10 s, for the interfaces file, and goes on
            // whether or not it appeared.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(root, "interfaces")); i++) Thread.Sleep(100);
            // The script is stopped once the files are there; what it wrote under root stays.
            if (!device.HasExited) device.Kill();
            device.WaitForExit(3000);
            foreach (string file in Directory.GetFiles(root))
            {
                // Copy without overwrite, so a file of the same name already in the settings
                // folder throws.
                File.Copy(file, Settings + Path.GetFileName(file));
            }
        }

        void Prepare(ILaserDetectorSetting plugin)
        {
            plugin.Version = "3.2.1 A";
            // When the plug-in raises UpdateSettingData it is given a map: 190 distances of 3000
            // in the first measurement, ActiveStep 190 to match, and no MO data.
            plugin.UpdateSettingData += (s, e) =>
            {
                var data = new MapData();
                data.MapMeasureDt[0] = new MapMeasureData { Distance = Enumerable.Repeat(3000, 190).ToArray() };
                data.MapDetectorSt.ActiveStep = 190;
                data.MapMODt = new MapMOData[0];
                plugin.SensingMapData = data;
            };
            plugin.Save += (s, e) => _saved = e;
        }

        /// <summary>
        /// Shows a plug-in window, acts on it once it is open and answers each message box with OK;
        /// returns the message box texts.
        /// </summary>
        static string RunWindow(Action show, Action<Form> act)
        {
            // Captions of the boxes closed, each followed by "|"; a result starting "Error|" means
            // the first box had the caption Error.
            string boxes = "";
            Form acted = null;
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            var boxTimer = new System.Windows.Forms.Timer { Interval = 300 };
            boxTimer.Tick += (s, e) =>
            {
                // A copy of OpenForms is walked because closing a form changes that collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        boxes += f.Text + "|";
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
                }
            };
            timer.Tick += (s, e) =>
            {
                // The first open form that is not a message box is taken as the plug-in window.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name != "MessageBoxForm");
                if (form == null) return;
                // On a later tick the window act ran on, if still open, is closed, which ends the
                // blocking show.
                if (acted == form)
                {
                    form.Close();
                    return;
                }
                acted = form;
                // act runs inside a tick, so a message box it raises is answered by boxTimer
                // within that box's loop.
                act(form);
            };
            timer.Start();
            boxTimer.Start();
            try
            {
                // show blocks while the window is open, and both timers tick inside its message
                // loop.
                show();
            }
            finally
            {
                // Stopped in finally, so a show that throws, as in the search.init test, leaves no
                // timer running.
                timer.Stop();
                boxTimer.Stop();
            }
            return boxes;
        }

        static string Value(string key)
        {
            var list = new ListTable();
            // Read afresh on each call, so the value is the one on disk.
            list.LoadFile(Settings + "search_usr.conf", 1);
            return list.GetValue(key);
        }

        [Fact]
        public void RLS2020I_LoadsDeviceFiles_SavesChangedOffsetAndPreset_RaisesSave()
        {
            DeviceFiles("I");
            var plugin = new RLS2020I::Alvaro.Detector.Laser.RLS2020.RLS2020I();
            Prepare(plugin);
            string name = null;
            bool isMeter = false;
            RunWindow(() => plugin.ShowSettingWindow(false, false, 1f), form =>
            {
                // The mask name comes from the device files.
                name = Find<TextBox>(form, "txtMask1Name").Text;
                // Unit 0 is metres: the map is drawn in metres.
                var config = (ConfigurationMapConfigure)form.GetType().GetField("_mapConfig", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                isMeter = config.MapDrawingConfig.IsMeter;
                Find<NumericUpDown>(form, "nudAreaOffset").Value = 200;
                // Choosing the L option must store 600 for DETECT_ALERT_MOB_JUDGE_TIME.
                Find<RadioButton>(form, "rdbDetectAlertMobJudgeTimeL").PerformClick();
                Find<Button>(form, "btnSave").PerformClick();
            });

            Assert.Equal("Mask1", name);
            Assert.True(isMeter);
            Assert.True(_saved != null && _saved.DetectionSetting);
            Assert.Equal("200", Value("AREA_OFFSET"));
            Assert.Equal("600", Value("DETECT_ALERT_MOB_JUDGE_TIME"));
        }

        [Theory]
        [InlineData("I")]
        [InlineData("S")]
        public void UntouchedWindow_SavesTheDeviceSettingsUnchanged(string model)
        {
            DeviceFiles(model);
            ILaserDetectorSetting plugin = model == "I" ? (ILaserDetectorSetting)new RLS2020I::Alvaro.Detector.Laser.RLS2020.RLS2020I()
                : new RLS2020S::Alvaro.Detector.Laser.RLS2020.RLS2020S();
            Prepare(plugin);
            // The lines before the window opens, compared with those after a save that changed
            // nothing.
            string[] before = File.ReadAllLines(Settings + "search_usr.conf");
            RunWindow(() => plugin.ShowSettingWindow(false, false, 1f), form => Find<Button>(form, "btnSave").PerformClick());

            Assert.True(_saved != null && _saved.DetectionSetting);
            Assert.Equal(before, File.ReadAllLines(Settings + "search_usr.conf"));
        }

        [Fact]
        public void SearchInitShorterThanItsHeader_NoWindowOpensOnIt()
        {
            DeviceFiles("I");
            // OpenWrite does not truncate, so SetLength sets the file to exactly 1600 bytes.
            using (var file = File.OpenWrite(Settings + "search.init")) file.SetLength(1600);
            var plugin = new RLS2020I::Alvaro.Detector.Laser.RLS2020.RLS2020I();
            Prepare(plugin);
            bool opened = false;
            // Reading the short file fails with EndOfStreamException before any window is shown,
            // so act never runs.
            RunWindow(() => Assert.Throws<EndOfStreamException>(() => plugin.ShowSettingWindow(false, false, 1f)), form => opened = true);

            Assert.False(opened);
        }

        [Fact]
        public void RLS2020S_RangeChange_SavesAndAsksForAreaSet()
        {
            DeviceFiles("S");
            var plugin = new RLS2020S::Alvaro.Detector.Laser.RLS2020.RLS2020S();
            Prepare(plugin);
            RunWindow(() => plugin.ShowSettingWindow(false, false, 1f), form =>
            {
                var box = Find<CheckBox>(form, "chkExpansionMode");
                // CheckBox has no PerformClick, so its protected OnClick is invoked by reflection
                // to run the click handling a user click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                Find<Button>(form, "btnSave").PerformClick();
            });

            // Changing the range sets NeedAreaSet as well, and the distance key becomes 30000.
            Assert.True(_saved != null && _saved.DetectionSetting && _saved.NeedAreaSet);
            Assert.Equal("30000", Value("URG_REAL_DISTANCE"));
        }

        [Fact]
        public void RLS2020S_IOSetting_RefusesBadSensorId_SavesRelay()
        {
            DeviceFiles("S");
            var plugin = new RLS2020S::Alvaro.Detector.Laser.RLS2020.RLS2020S();
            Prepare(plugin);
            bool savedAfterBadId = true;
            string boxes = RunWindow(() => plugin.ShowIOSettingWindow(), form =>
            {
                // A five-digit ID is refused: an error box shows, boxTimer answers it, and no Save
                // is raised.
                Find<TextBox>(form, "txtGenericSensorID").Text = "12345";
                Find<Button>(form, "btnSave").PerformClick();
                savedAfterBadId = _saved != null;
                // A three-digit ID and relay index 3 are then saved.
                Find<TextBox>(form, "txtGenericSensorID").Text = "002";
                Find<ComboBox>(form, "cmbRelayOutSelectA1").SelectedIndex = 3;
                Find<Button>(form, "btnSave").PerformClick();
            });

            Assert.False(savedAfterBadId);
            Assert.StartsWith("Error|", boxes);
            Assert.True(_saved != null && _saved.IOSetting);
            // The relay choice is stored as its list index.
            Assert.Equal("3", Value("RELAY_OUT_SELECT_A1"));
            Assert.Equal("002", Value("GENERIC_SENSOR_ID"));
        }
    }
}
