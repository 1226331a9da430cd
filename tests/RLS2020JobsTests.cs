/*
 * Runs the plug-in's user-facing jobs against the rls2020.py device process: password change,
 * record and playback, settings export and import, and develop-mode data saving. It also tests the
 * Recording and VersionInfo classes on their own. The constructor repeats the scratch plug-in
 * folder setup of the base tests and starts one device per test on a random 127.x.x.x address.
 * Every plug-in made through Connect is kept in _plugins, so Dispose can disconnect it before the
 * device is killed and the folder deleted. Jobs that open windows run through Drive, whose timer
 * finds each form as it opens and acts on it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alvaro.Detector.Laser.RLS2020;
using Alvaro.RLSManager.Plugins;
using Xunit;
using static RLSManager.Tests.TestSupport;

namespace RLSManager.Tests
{
    /// <summary>
    /// RLS-2020 jobs of the base plug-in (010) against stubs/devices/rls2020.py: password, record
    /// and play, import/export, develop-mode data. The stand-in runs on a loopback address of its
    /// own, as its FTP (which the plug-in reaches on port 21) needs one.
    /// </summary>
    public class RLS2020JobsTests : IDisposable
    {
        readonly string _oldDir = Environment.CurrentDirectory;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rls2020jobs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds every plug-in Connect makes, including those a test disconnects itself, so Dispose
        /// can disconnect all of them.
        /// </summary>
        readonly List<RLS2020Base> _plugins = new List<RLS2020Base>();
        Process _device;
        IPAddress _ip;
        int _port;

        public RLS2020JobsTests()
        {
            string model = Path.Combine(_dir, "plugin\\detector\\rls2020\\model\\");
            Directory.CreateDirectory(model);
            Directory.CreateDirectory(Path.Combine(_dir, "plugin\\detector\\rls2020\\settings\\"));
            File.Copy(typeof(FakeRLS2020ISetting).Assembly.Location, Path.Combine(model, "Fake.RLS2020Settings.dll"));
            Environment.CurrentDirectory = _dir;

            // Seeded from a new GUID, so tests that run at the same time are unlikely to pick the
            // same address.
            var random = new Random(Guid.NewGuid().GetHashCode());
            // Each of the middle octets is 1 to 254, and the last is 2 to 254, so the address
            // never ends in .0 or .1. For example, draws of 10, 20 and 30 give 127.10.20.30.
            _ip = new IPAddress(new byte[] { 127, (byte)random.Next(1, 255), (byte)random.Next(1, 255), (byte)random.Next(2, 255) });
            _port = FreeUdpPort();
            _device = StartStandIn("rls2020.py", string.Format("--ip {0} --port {1} --event-port {2} --model I --root \"{3}\"",
                _ip, _port, FreeUdpPort(), Path.Combine(_dir, "device")));
        }

        public void Dispose()
        {
            // Each disconnect has its own try, so one failing plug-in does not stop the others or
            // the rest of cleanup.
            foreach (var p in _plugins) { try { p.DisConnect(); } catch { } }
            Environment.CurrentDirectory = _oldDir;
            if (!_device.HasExited) { _device.Kill(); _device.WaitForExit(3000); }
            try { Directory.Delete(_dir, true); } catch { }
        }

        RLS2020Base Connect(string password, out bool authFailed)
        {
            var plugin = new RLS2020Base();
            _plugins.Add(plugin);
            // done is set by whichever comes first, Success or AuthFailed. rejected records which
            // of the two it was.
            var done = new ManualResetEvent(false);
            bool rejected = false;
            plugin.Success += (s, e) => done.Set();
            plugin.AuthFailed += (s, e) => { rejected = true; done.Set(); };
            plugin.Connect(_ip, _port, 0, "<FTP_USER>", password, new CommRequests { RD = true, LV = true, IA = true }, FreeUdpPort());
            // Thirty seconds for the login exchange to end either way.
            Assert.True(done.WaitOne(30000), "no Success or AuthFailed");
            // The settings (SI) follow the product information.
            for (int i = 0; i < 50 && !rejected && plugin.DetectorParam.Count == 0; i++) Thread.Sleep(100);
            // The loop above waits at most 50 x 100 ms = 5 s for DetectorParam to fill, and stops
            // early once the login was refused. It returns either way, and the caller decides from
            // authFailed.
            authFailed = rejected;
            return plugin;
        }

        RLS2020Base Connect()
        {
            bool authFailed;
            // The connect the other tests use, with the account the device accepts.
            var plugin = Connect("<FTP_PASSWORD>", out authFailed);
            Assert.False(authFailed);
            return plugin;
        }

        /// <summary>
        /// Runs a job that opens windows: each named window is acted on once when it opens; message
        /// boxes are answered OK and counted.
        /// </summary>
        static int Drive(Action show, Dictionary<string, Action<Form>> acts)
        {
            int boxes = 0;
            var acted = new HashSet<Form>();
            // A WinForms timer ticks only while this thread's message loop runs. It does run while
            // show() shows its window modally, and that is when the tick looks at the open forms.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot, because answering a box or closing a form changes
                // OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Action<Form> act;
                    var ok = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    if (f.GetType().Name == "MessageBoxForm" && ok != null)
                    {
                        ok.PerformClick();
                        boxes++;
                    }
                    else if (acts.TryGetValue(f.GetType().Name, out act) && acted.Add(f))
                    {
                        // acted.Add returns false for a form already seen, so each form is acted
                        // on at most once. The act is posted with BeginInvoke so that it runs
                        // after the tick, where it may pump messages or bring up boxes itself.
                        Form form = f;
                        form.BeginInvoke(new MethodInvoker(() => act(form)));
                    }
                }
            };
            timer.Start();
            // The timer is stopped even if show throws.
            try { show(); } finally { timer.Stop(); }
            return boxes;
        }

        /// <summary>
        /// Keeps the message loop turning for about ms milliseconds in 50 ms steps, so timers,
        /// posted calls and window updates run while the test waits on the UI thread. Pump(1500),
        /// for example, makes about 30 rounds.
        /// </summary>
        static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(50); }
        }

        [Fact]
        public void Password_WrongCurrentRefused_ChangedOnTheDevice_NewOneConnects_OldOneRefused()
        {
            var plugin = Connect();
            string changed = null;
            // ChangePassword reports the new account as ID/Password.
            plugin.ChangePassword += (s, e) => changed = e.ID + "/" + e.Password;
            int boxes = Drive(() => plugin.ShowPasswordSettingWindow(), new Dictionary<string, Action<Form>>
            {
                { "PasswordForm", form =>
                    {
                        // One act serves both the confirm step and the new-password step. Which
                        // one applies is read from whether pnlCfmPassword is visible.
                        if (Find<Panel>(form, "pnlCfmPassword").Visible)
                        {
                            // Confirm mode: a wrong current password is refused with a message.
                            Find<TextBox>(form, "txtCurUser").Text = "<FTP_USER>";
                            Find<TextBox>(form, "txtCurPassword").Text = "wrong";
                            // This press with a wrong current password must bring up a message
                            // box, which Drive answers and counts.
                            Find<Button>(form, "btnOK").PerformClick();
                            Find<TextBox>(form, "txtCurPassword").Text = "<FTP_PASSWORD>";
                            Find<Button>(form, "btnOK").PerformClick();
                            return;
                        }
                        Find<TextBox>(form, "txtNewUser").Text = "<FTP_USER>";
                        Find<TextBox>(form, "txtNew").Text = "newpw";
                        Find<TextBox>(form, "txtNewA").Text = "newpw";
                        Find<Button>(form, "btnOK").PerformClick();
                    } },
            });
            // Gives the change time to reach the device and the plug-in before the asserts.
            Pump(1500);
            // Exactly one box, the refusal of the wrong current password.
            Assert.Equal(1, boxes);
            Assert.Equal("<FTP_USER>/newpw", changed);
            Assert.Equal("newpw", plugin.Password);
            // Disconnected, so the next two logins start fresh against the device.
            plugin.DisConnect();

            bool authFailed;
            // The device must now accept the new password and refuse the old one, which shows the
            // change reached the device and not only the plug-in.
            Connect("newpw", out authFailed);
            Assert.False(authFailed);
            Connect("<FTP_PASSWORD>", out authFailed);
            Assert.True(authFailed);
        }

        [Fact]
        public void Record_ForcedFromTheRecordWindow_PlaysBackIntoTheView()
        {
            var plugin = Connect();
            string folder = Path.Combine(_dir, "rec");
            Directory.CreateDirectory(folder);
            Drive(() => plugin.ShowRecordWindow(), new Dictionary<string, Action<Form>>
            {
                { "RecordForm", form =>
                    {
                        Find<TextBox>(form, "txtFolder").Text = folder;
                        Find<TextBox>(form, "txtFilename").Text = "yard";
                        // One second before the trigger and one second after it.
                        Find<NumericUpDown>(form, "nudPreRecordTime").Value = 1;
                        Find<NumericUpDown>(form, "nudRecordTime").Value = 1;
                        // Lets the pre-record buffer fill before the forced start.
                        Pump(1500);
                        Find<Button>(form, "btnForced").PerformClick();
                        // Gives the one-second recording time to run and the file time to be
                        // written before the window closes.
                        Pump(3500);
                        form.Close();
                    } },
            });
            string file = Directory.GetFiles(folder, "yard_*.record").Single();
            var record = new RecordFile(file);
            Assert.InRange(record.FileHeader.PreDataNum, 1, 11);
            // The pre-record part holds 1 to 11 frames and the record part exactly 11, so
            // TotalDataNum is the pre count plus 11.
            Assert.Equal(record.FileHeader.PreDataNum + 11, record.FileHeader.TotalDataNum);
            Assert.Equal("RLS-2020I", record.SensorHeader.Model);
            // Each frame has one distance value per step and at least one step.
            Assert.True(record.RecordDatas.All(r => r.Distance.Length == r.StepCnt && r.StepCnt > 0));

            int refreshed = 0;
            plugin.RefreshView += (s, e) => refreshed++;
            plugin.DisConnect();
            // Playback runs after DisConnect. The play window is not modal, so it can be found in
            // OpenForms right away.
            plugin.ShowPlayWindow();
            var play = Application.OpenForms.OfType<PlayForm>().Single();
            Find<TextBox>(play, "txtFolder").Text = folder;
            Find<ListBox>(play, "lstFileList").Items.Add(Path.GetFileNameWithoutExtension(file));
            Find<ListBox>(play, "lstFileList").SelectedIndex = 0;
            Find<Button>(play, "btnNext").PerformClick();
            play.Close();
            // From the DisConnect call through the Next press, RefreshView must be raised twice in
            // all.
            Assert.Equal(2, refreshed);
            Assert.Equal("RLS-2020I", plugin.DetectorInfo.GetValue("Model"));
        }

        [Fact]
        public void ImportExport_ExportedValuesChangedAndImported_ReachTheDevice()
        {
            var plugin = Connect();
            string xml = Path.Combine(_dir, "settings.xml");
            // The file written with these flags holds AREA_OFFSET but not RELAY_OUT_SELECT_A1.
            Assert.True(plugin.ExportSettings(xml, true, false));
            string text = File.ReadAllText(xml);
            Assert.Contains("AREA_OFFSET", text);
            Assert.DoesNotContain("RELAY_OUT_SELECT_A1", text);

            var exported = new ImExportXML();
            exported.LoadAllFile(xml);
            // Only AREA_OFFSET is changed, to 123 in the detection part, and the file is saved
            // over the export.
            exported.Settings.ChangeValue("AREA_OFFSET", "123", ImportDivision.DETECTION);
            exported.SaveFile(xml);
            Assert.True(plugin.ImportSettings(xml, true, true));
            var conf = new SearchUsrConfFile();
            // Reads the device's own configuration file in the scratch folder, so the check shows
            // the value reached the device and not just the plug-in.
            conf.LoadFile(Path.Combine(_dir, "device", "search_usr.conf"));
            Assert.Equal("123", conf.ConfList.GetValue("AREA_OFFSET"));
        }

        [Fact]
        public void DevelopModeSaveData_WritesTheScansToSaveDataCsv()
        {
            var plugin = Connect();
            // Gives scans a second to start arriving before saving is asked for.
            Thread.Sleep(1000);
            plugin.SaveData(new SaveSettings { SaveCount = 6, SaveRDEnable = true, SaveL1Enable = true, SaveLayer1 = true,
                SaveSameFile = true, SaveLayerNumber = true, SaveFormatStepisColumn = true });
            // SaveData returns while saving is still going on. IsFactoryRecording is true right
            // away and must turn false within 5 s.
            Assert.True(plugin.IsFactoryRecording);
            var watch = Stopwatch.StartNew();
            while (plugin.IsFactoryRecording && watch.ElapsedMilliseconds < 5000) Thread.Sleep(100);
            Assert.False(plugin.IsFactoryRecording);
            string[] lines = File.ReadAllLines(Path.Combine(_dir, "SaveData.csv"));
            // 12 lines are 6 RD lines plus 6 L1 lines, all in one SaveData.csv in the working
            // folder because SaveSameFile is set.
            Assert.Equal(12, lines.Length);
            Assert.Equal(6, lines.Count(l => l.StartsWith("RD,")));
            Assert.Equal(6, lines.Count(l => l.StartsWith("L1,")));
            Assert.All(lines, l => Assert.Equal("1", l.Split(',')[2]));
            // More than 100 fields on a line: with one column per step, each line holds a whole
            // scan.
            Assert.True(lines[0].Split(',').Length > 100);
        }

        [Fact]
        public void Recording_FileKeepsEachFramesSettings_TakenPreFrames_AndASmallMask()
        {
            // The base hands the same frame object, with the same settings object, every time.
            var recording = new Recording(new RecordConfigure { FPS = 10, PreRecordCnt = 100 });
            // A 2-step frame with a 10 x 10 mask, and MaskSize 100 is 10 x 10.
            var live = new RecordData
            {
                StepCnt = 2, Distance = new ushort[2], Level = new byte[2], DetectDistance = new ushort[2], InitialDistance = new ushort[2],
                MaskSize = 100, MaskData = new byte[10, 10], REC = "", SettingsDatas = new SettingsData { Offset = 1 },
            };
            recording.SetRecordingData(live);
            live.SettingsDatas.Offset = 2;
            recording.SetRecordingData(live);
            recording.SavePath = Path.Combine(_dir, "r");
            // The file gets its frames from the buffer, which was made at 10 FPS with room for
            // 100, and is asked for up to 50 pre-frames and no record frames.
            recording.Start(new RecordConfigure { FPS = 10, PreRecordCnt = 50, RecordCnt = 0 }, new RecordFileSensorHeader { Model = "", Version = "", Serial = "" });
            live.SettingsDatas.Offset = 3;
            // With RecordCnt 0, the file is on disk right after this one frame following Start.
            recording.SetRecordingData(live);

            var file = new RecordFile(Directory.GetFiles(_dir, "r_*.record").Single());
            // Of the two frames buffered before Start, only one is saved as a pre-frame, and it is
            // the later one, with offset 2.
            Assert.Equal(1, file.FileHeader.PreDataNum);
            // The saved frames keep the offsets they had when handed in, 2 and then 3, even though
            // the shared settings object changed between calls, so the recording holds its own
            // copy of each frame's settings.
            Assert.Equal(new ushort[] { 2, 3 }, file.RecordDatas.Select(r => r.SettingsDatas.Offset).ToArray());
            // The 10 x 10 mask is read back whole.
            Assert.Equal(10, file.RecordDatas[1].MaskData.GetLength(0));

            // DeepClone copies the settings as well, so setting the clone's offset to 9 leaves the
            // file's frame at 2.
            var copy = file.RecordDatas[0].DeepClone();
            copy.SettingsDatas.Offset = 9;
            Assert.Equal(2, file.RecordDatas[0].SettingsDatas.Offset);

            // A save FPS above the buffer FPS keeps every frame.
            recording.SavePath = Path.Combine(_dir, "f");
            // 30 FPS is above the buffer's 10, and no pre-frames are asked for.
            recording.Start(new RecordConfigure { FPS = 30, PreRecordCnt = 0, RecordCnt = 0 }, new RecordFileSensorHeader { Model = "", Version = "", Serial = "" });
            recording.SetRecordingData(live);
            Assert.Equal(2, new RecordFile(Directory.GetFiles(_dir, "f_*.record").Single()).FileHeader.TotalDataNum);
        }

        [Fact]
        public void VersionInfo_ReadsTwoPartAndPlainThreePartVersions()
        {
            var two = new VersionInfo("2.1");
            var three = new VersionInfo("3.2.1");
            // A version with no third part reads as Build 0.
            Assert.Equal(new[] { 2, 1, 0 }, new[] { two.Major, two.Minor, two.Build });
            Assert.Equal(new[] { 3, 2, 1 }, new[] { three.Major, three.Minor, three.Build });
        }
    }
}
