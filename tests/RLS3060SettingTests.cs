/*
 * These tests run each RLS-3060 plug-in's setting windows against files written by a Python device
 * script, in a fresh temporary folder that the constructor makes current and Dispose restores and
 * deletes. DeviceFiles starts the script, waits for its files and copies them into the settings
 * folder. RunWindow drives a modal window with two WinForms timers: one acts on the form once and
 * closes it on a later tick, and the other clicks OK on message boxes and records their text. The
 * shared check must run in order (unchanged save, changed sensitivity, reopen), because each step
 * reads the files the one before it wrote.
 */
extern alias RLS3060L;
extern alias RLS3060SH;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Detector.Laser.RLS3060;
using Alvaro.RLSManager.Plugins;
using Alvaro.Utils.Lists;
using Xunit;
using L = RLS3060L::Alvaro.Detector.Laser.RLS3060;
using SH = RLS3060SH::Alvaro.Detector.Laser.RLS3060;
using static RLSManager.Tests.TestSupport;

namespace RLSManager.Tests
{
    /// <summary>
    /// The RLS-3060 model plug-ins (003 RLS-3060L, 015 RLS-3060SH): their windows load the setting
    /// files that the stand-in device (stubs/devices/rls3060.py) serves, save a changed value to
    /// the files and raise Save, which the base plug-in answers with the upload. Run from a scratch
    /// folder that holds the settings folder's files.
    /// </summary>
    public class RLS3060SettingTests : IDisposable
    {
        /// <summary>
        /// This path is relative, so it points into the scratch folder only after the constructor
        /// has made that folder current.
        /// </summary>
        const string Settings = "plugin\\detector\\rls3060\\settings\\";
        readonly string _oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit builds a new instance for each test, and the GUID gives each one its own folder.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rls3060setting-" + Guid.NewGuid().ToString("N"));

        public RLS3060SettingTests()
        {
            Directory.CreateDirectory(_dir);
            // CurrentDirectory is process-wide, so the plug-ins' own relative file paths resolve
            // here as well.
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDir;
            // A failed delete is swallowed and leaves the folder behind instead of failing the
            // test.
            try { Directory.Delete(_dir, true); } catch { }
        }

        /// <summary>
        /// Lets the stand-in write its device files, then puts them where the windows read them.
        /// </summary>
        void DeviceFiles(string model)
        {
            string script = StandInScript("rls3060.py");
            string root = Path.Combine(_dir, "device");
            // Each FreeUdpPort call gives a loopback port that was free when its probe socket
            // closed, and --root sets the folder the script writes into.
            var device = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                string.Format("\"{0}\" --ip {1} --port {2} --event-port {3} --model {4} --no-ftp --root \"{5}\"",
                    script, IPAddress.Loopback, FreeUdpPort(), FreeUdpPort(), model, root))
                { UseShellExecute = false, RedirectStandardError = true });
            string log = "";
            device.ErrorDataReceived += (s, e) => log += e.Data + "\n";
            device.BeginErrorReadLine();
            // This polls at most 100 times at 100 ms, about ten seconds, and takes the file
            // "mygate" as the sign that the files are written.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(root, "mygate")); i++) Thread.Sleep(100);
            // Only the written files are needed, so the script is killed once they exist, or after
            // the wait runs out.
            if (!device.HasExited) device.Kill();
            device.WaitForExit(3000);
            // The script's collected stderr becomes the failure message.
            Assert.True(File.Exists(Path.Combine(root, "mygate")), log);
            foreach (string file in Directory.GetFiles(root))
            {
                // File.Copy without overwrite throws if the name already exists, so each test
                // calls this once.
                File.Copy(file, Settings + Path.GetFileName(file));
            }
        }

        /// <summary>
        /// Runs the plug-in's window: act on it once it is open, and answer every message box with
        /// OK (recording its text).
        /// </summary>
        static string RunWindow(Action show, string formType, Action<Form> act)
        {
            string boxes = "";
            bool acted = false;
            // WinForms timers tick on the message loop, so they only fire while show runs a modal
            // loop, and that loop is what they act inside.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            var boxTimer = new System.Windows.Forms.Timer { Interval = 300 };
            boxTimer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Mono's message box form: its text is a private field, its buttons have no DialogResult.
                    var ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    // The form is matched by type name because that message box type is not
                    // public.
                    if (f.GetType().Name == "MessageBoxForm" && ok != null)
                    {
                        // Each message box's text is appended with a "|" after it, so a caller can
                        // check the result with Contains.
                        boxes += f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f) + "|";
                        ok.PerformClick();
                    }
                }
            };
            timer.Tick += (s, e) =>
            {
                // A tick where the window is not open yet just returns and waits for the next one.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType);
                if (form == null) return;
                if (acted)
                {
                    // Closing runs the form's own close handling; any box it raises is answered by
                    // boxTimer.
                    form.Close();
                    return;
                }
                // acted is set before act runs. A tick that arrives inside a nested loop opened by
                // act, such as a message box, then closes the form instead of acting twice.
                acted = true;
                act(form);
            };
            timer.Start();
            boxTimer.Start();
            try
            {
                show();
            }
            finally
            {
                // The timers are stopped even when show throws, so they cannot act on windows
                // opened later.
                timer.Stop();
                boxTimer.Stop();
            }
            return boxes;
        }

        static void Prepare(ILaserDetectorSetting plugin)
        {
            plugin.Version = "Ver 8.1.0";
            // Data requests are answered with 760 readings of 8000, ActiveStep equal to that count
            // and no MO entries, so the window has a map to draw.
            plugin.UpdateSettingData += (s, e) =>
            {
                var data = new MapData();
                data.MapMeasureDt[0] = new MapMeasureData { Distance = Enumerable.Repeat(8000, 760).ToArray() };
                data.MapDetectorSt = new MapDetectorSetting { ActiveStep = 760 };
                data.MapMODt = new MapMOData[0];
                plugin.SensingMapData = data;
            };
        }

        void SettingWindow_SavesFilesBackUnchanged_ChangedSensitivityReadsBack(ILaserDetectorSetting plugin, string formType)
        {
            Prepare(plugin);
            SaveEvent saved = null;
            plugin.Save += (s, e) => saved = e;
            // The file's text is captured before any save, so the unchanged save can be compared
            // to it exactly.
            string conf = File.ReadAllText(Settings + "search_usr.conf");
            Action show = () => plugin.ShowSettingWindow(false, false, 1f);

            // A save with nothing changed must still raise Save with DetectionSetting set and
            // leave search_usr.conf identical.
            RunWindow(show, formType, form => Find<Button>(form, "btnSave").PerformClick());
            Assert.NotNull(saved);
            Assert.True(saved.DetectionSetting);
            Assert.Equal(conf, File.ReadAllText(Settings + "search_usr.conf"));

            RunWindow(show, formType, form =>
            {
                Find<RadioButton>(form, "rdbSensH").Checked = true;
                Find<Button>(form, "btnSave").PerformClick();
            });
            // The sensitivity is read straight from search.info, not from the window.
            Assert.Equal((int)Sensitivities.High, new RLS3060SearchSetting(Settings + "search.info").Config.PcDetectSens);
            bool high = false;
            // This third opening only reads the radio state; the timer closes the window without
            // saving.
            RunWindow(show, formType, form => high = Find<RadioButton>(form, "rdbSensH").Checked);
            Assert.True(high);
        }

        [Fact]
        public void L_SettingWindow_SavesDeviceFilesBackUnchanged_ChangedSensitivityReadsBack()
        {
            DeviceFiles("L");
            // The extern aliases let both plug-in assemblies, with the same namespace, load side
            // by side; only the plug-in and form type name differ.
            SettingWindow_SavesFilesBackUnchanged_ChangedSensitivityReadsBack(new L.RLS3060L(), "RLS3060LSettingForm");
        }

        [Fact]
        public void SH_SettingWindow_SavesDeviceFilesBackUnchanged_ChangedSensitivityReadsBack()
        {
            DeviceFiles("SH");
            SettingWindow_SavesFilesBackUnchanged_ChangedSensitivityReadsBack(new SH.RLS3060SH(), "RLS3060SHSettingForm");
        }

        [Fact]
        public void SH_IOSettingWindow_SavesOutputAddress_RefusesBadAddress()
        {
            DeviceFiles("SH");
            var plugin = new SH.RLS3060SH();
            Prepare(plugin);
            int saves = 0;
            plugin.Save += (s, e) => { if (e.IOSetting) saves++; };

            string boxes = RunWindow(() => plugin.ShowIOSettingWindow(), "RLS3060SHIOSettingForm", form =>
            {
                // The last part, 300, is out of byte range, so the window must refuse it with a
                // box and raise no IOSetting Save.
                Find<TextBox>(form, "txtGenericUdpIp").Text = "127.0.0.300";
                Find<Button>(form, "btnSave").PerformClick();
            });
            Assert.Equal(0, saves);
            Assert.Contains("Please enter valid data.", boxes);

            RunWindow(() => plugin.ShowIOSettingWindow(), "RLS3060SHIOSettingForm", form =>
            {
                Find<TextBox>(form, "txtGenericUdpIp").Text = "127.0.0.5";
                Find<Button>(form, "btnSave").PerformClick();
            });
            Assert.Equal(1, saves);
            var conf = new ListTable();
            // The value is taken from column 1, the column after the name.
            conf.LoadFile(Settings + "search_usr.conf", 1);
            Assert.Equal("127.0.0.5", conf.GetValue("GENERIC_UDP_IP"));
        }

        [Fact]
        public void SH_SettingWindow_LiveAreaUpdates_StopWhenTheWindowCloses()
        {
            DeviceFiles("SH");
            var plugin = new SH.RLS3060SH();
            Prepare(plugin);
            int updates = 0;
            // This counter is a second handler, added after Prepare's, so it counts every data
            // request.
            plugin.UpdateSettingData += (s, e) => updates++;

            string boxes = RunWindow(() => plugin.ShowSettingWindow(false, false, 1f), "RLS3060SHSettingForm", form =>
            {
                var live = Find<CheckBox>(form, "chkAreaUpdating");
                // The protected OnClick is invoked by reflection so the checkbox runs its click
                // handling, not just a change of Checked.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(live, new object[] { EventArgs.Empty });
                Assert.True(live.Checked);
            });
            // Turning live updating on counts as an unsaved change, so closing asks first, and
            // boxTimer's OK lets the window close.
            Assert.Contains("The settings have not been saved. Close the window?", boxes);

            int atClose = updates;
            // Any request raised in the 2.5 s after close would change the count.
            Thread.Sleep(2500);
            Assert.Equal(atClose, updates);
        }
    }
}
