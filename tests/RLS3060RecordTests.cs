/*
 * Tests recording, playback and scan saving in the detector plug-in, both through its WinForms
 * windows and by using Recording and RecordFile directly. Each test gets a new temp folder with
 * the plug-in's model and settings folders. The constructor makes it the current directory, and
 * Dispose restores the old directory and deletes the folder. Tests that need live data start an
 * external device process on a random loopback address and connect the plug-in to it. Modal
 * windows are driven by a UI timer in RunWindow. The other tests build RecordFile objects in
 * memory, save them and read them back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Alvaro.Detector.Laser.RLS3060;
using Alvaro.Detector.Laser.RLS3060.Comm.Data;
using Alvaro.RLSManager.Plugins;
using Xunit;
using static RLSManager.Tests.TestSupport;

namespace RLSManager.Tests
{
    /// <summary>
    /// RLS-3060 record, play and develop-mode data saving (012) against the stand-in device, run
    /// from a scratch folder holding the plug-in folders.
    /// </summary>
    public class RLS3060RecordTests : IDisposable
    {
        /// <summary>
        /// Saved when the test object is built, because the constructor changes the process-wide
        /// current directory and Dispose must put it back.
        /// </summary>
        readonly string _oldDir = Environment.CurrentDirectory;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rls3060rec-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set only by ConnectStandIn. In tests that never connect it stays null, which Dispose
        /// checks.
        /// </summary>
        Process _device;

        public RLS3060RecordTests()
        {
            // These relative folders are created under the temp folder, which the constructor then
            // makes the current directory.
            string model = Path.Combine(_dir, "plugin\\detector\\rls3060\\model\\");
            Directory.CreateDirectory(model);
            Directory.CreateDirectory(Path.Combine(_dir, "plugin\\detector\\rls3060\\settings\\"));
            // The assembly that holds FakeRLS3060LSetting is copied into the model folder under a
            // fixed file name.
            File.Copy(typeof(FakeRLS3060LSetting).Assembly.Location, Path.Combine(model, "Fake.RLS3060Settings.dll"));
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDir;
            // The process is killed only if it was started and is still running. The 3 s wait
            // gives it time to exit before its folder is deleted.
            if (_device != null && !_device.HasExited)
            {
                _device.Kill();
                _device.WaitForExit(3000);
            }
            // Errors while deleting the folder are ignored, so cleanup cannot fail a test.
            try { Directory.Delete(_dir, true); } catch { }
        }

        /// <summary>
        /// Starts the stand-in on a loopback address of its own and connects the plug-in to it.
        /// </summary>
        ProbeRLS3060Base ConnectStandIn()
        {
            byte[] own = IPAddress.Loopback.GetAddressBytes();
            var random = new Random();
            // Random.Next(1, 255) returns 1 to 254, and the last byte is drawn from 2 to 254; one
            // possible address is 127.37.200.15. Because each test object draws its own address,
            // device processes from different tests do not share one.
            own[2] = (byte)random.Next(1, 255);
            own[3] = (byte)random.Next(2, 255);
            var ip = new IPAddress(own);
            // Two separate free UDP ports: one for commands to the device, and rec for its event
            // stream. Both are passed to the device and to Connect.
            int port = FreeUdpPort(), rec = FreeUdpPort();
            _device = StartStandIn("rls3060.py", string.Format("--ip {0} --port {1} --event-port {2} --model SH --password pw --no-ftp --root \"{3}\"",
                ip, port, rec, Path.Combine(_dir, "device")));

            var plugin = new ProbeRLS3060Base();
            var refreshed = new ManualResetEvent(false);
            // RefreshView is the signal that data has arrived. Connect returns before that, so the
            // test waits on this event.
            plugin.RefreshView += (s, e) => refreshed.Set();
            plugin.Failed += (s, e) => { };
            plugin.AuthFailed += (s, e) => { };
            plugin.Connect(ip, port, 0, "<FTP_USER>", "pw", new CommRequests { RD = true }, rec);
            Assert.True(refreshed.WaitOne(30000), "no RefreshView");
            return plugin;
        }

        /// <summary>
        /// Runs the modal window opened by show, calling step with the open form every 300 ms
        /// until step returns true.
        /// </summary>
        static void RunWindow(Action show, Func<Form, bool> step)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            var deadline = DateTime.Now.AddSeconds(30);
            timer.Tick += (s, e) =>
            {
                // The timer ticks on the UI thread while show() runs its modal loop, so the open
                // RecordForm can be found and changed here.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is RecordForm);
                // The 30 s deadline is checked only when the form is open. Closing the form makes
                // show() return.
                if (form != null && (step(form) || DateTime.Now > deadline))
                {
                    form.Close();
                }
            };
            timer.Start();
            // The timer is stopped even if show throws, so a leftover tick cannot act on a later
            // window.
            try { show(); } finally { timer.Stop(); }
        }

        [Fact]
        public void ShowRecordWindow_ForcedRecord_WritesTheStandInsFramesThatRecordFileReadsBack()
        {
            ProbeRLS3060Base plugin = ConnectStandIn();
            string folder = Path.Combine(_dir, "records");
            Directory.CreateDirectory(folder);
            int stage = 0;
            DateTime opened = DateTime.Now;
            try
            {
                RunWindow(plugin.ShowRecordWindow, form =>
                {
                    var record = (RecordForm)form;
                    // Stage 0 sets one second of pre-record time and one second of record time.
                    // Stage 1 clicks Forced. Stage 2 waits for the state to become Stopping and
                    // then closes the window by returning true.
                    if (stage == 0)
                    {
                        Find<TextBox>(form, "txtFolder").Text = folder;
                        Find<TextBox>(form, "txtFilename").Text = "yard";
                        Find<NumericUpDown>(form, "nudPreRecordTime").Value = 1;
                        Find<NumericUpDown>(form, "nudRecordTime").Value = 1;
                        stage = 1;
                    }
                    // The pre-record buffer fills while the window is open.
                    else if (stage == 1 && DateTime.Now - opened > TimeSpan.FromSeconds(2))
                    {
                        Find<Button>(form, "btnForced").PerformClick();
                        // Right after the click, the form must be in its forced-record stopping
                        // state.
                        Assert.Equal((byte)RecordState.StoppingForcedRecord, record.State);
                        stage = 2;
                    }
                    else if (stage == 2 && record.State == (byte)RecordState.Stopping)
                    {
                        stage = 3;
                        return true;
                    }
                    return false;
                });
            }
            finally
            {
                // Disconnect in finally, so the device link is released even if the window steps
                // fail.
                plugin.DisConnect();
            }

            // The failure message lists the files in the folder and their sizes, so a bad stage
            // can be diagnosed from the test output alone.
            Assert.True(3 == stage, "stage " + stage + " files " + string.Join(",", Directory.GetFiles(folder).Select(f => f + " " + new FileInfo(f).Length)));
            // Exactly one file must be written, and its name starts with the name that was
            // entered.
            string file = Directory.GetFiles(folder).Single();
            Assert.StartsWith("yard_", Path.GetFileName(file));
            Assert.EndsWith(".3060record", file);
            var read = new RecordFile(file);
            // One second before and one after at 20 frames a second, each with its current frame.
            Assert.Equal(20, read.FileHeader.Fps);
            Assert.Equal(21, read.FileHeader.PreDataNum);
            Assert.Equal(42, read.FileHeader.TotalDataNum);
            Assert.Equal(42, read.RecordDatas.Length);
            // This serial number comes from the device process through the plug-in, not from the
            // test.
            Assert.Equal("30600001", read.SensorHeader.Serial);
            Assert.All(read.RecordDatas, d =>
            {
                // Each frame holds 760 distance steps, and at least one of them is non-zero.
                Assert.Equal(760, d.Distance.Length);
                Assert.Contains(d.Distance, v => v > 0);
                // Each moving object takes 84 bytes in the record.
                Assert.Equal(d.MOCnt * 84, d.MOSize);
            });
        }

        [Fact]
        public void ShowPlayWindow_ChosenFile_ShowsItsFrameAndClosesBack()
        {
            string folder = Path.Combine(_dir, "records");
            Directory.CreateDirectory(folder);
            // One frame with two steps. The REC text and the sensor model are the values the play
            // window is expected to show.
            var file = new RecordFile();
            file.FileHeader.Year = 2026; file.FileHeader.Mon = 12; file.FileHeader.Day = 13; file.FileHeader.Hour = 10;
            file.FileHeader.Fps = 10;
            file.FileHeader.TotalDataNum = 1;
            file.SensorHeader = new RecordFileSensorHeader { Model = "RLS-3060L", ModelSize = 9, Version = "Ver 8.1.0", VersionSize = 9, Serial = "1", SerialSize = 1 };
            // The mask is 109 × 200 bytes, the size a loaded frame is expected to have.
            var frame = new RecordData { StepCnt = 2, REC = "REC001A1A1", RECSize = 10, MaskData = new byte[109, 200] };
            frame.Distance = new ushort[] { 1500, 2500 };
            frame.Level = new byte[2];
            frame.DetectDistance = new ushort[2];
            frame.InitialDistance = new ushort[2];
            frame.SettingsDatas = new SettingsData { DMaskFileName = "search1.mask", EndStep = 1, Distance = 30000 };
            frame.MODatas = new MOData[0];
            file.RecordDatas = new[] { frame };
            file.Save(Path.Combine(folder, "yard_20261213100000.3060record"));

            var plugin = new ProbeRLS3060Base();
            int refreshed = 0;
            bool closed = false;
            plugin.RefreshView += (s, e) => refreshed++;
            plugin.PlayFormClosed += (s, e) => closed = true;
            // ShowPlayWindow returns while the window stays open, so the form can be found and
            // driven directly.
            plugin.ShowPlayWindow();
            var play = Application.OpenForms.Cast<Form>().Single(f => f is PlayForm);
            Find<TextBox>(play, "txtFolder").Text = folder;
            var list = Find<ListBox>(play, "lstFileList");
            // The list entry has no extension; selecting it must load the matching file from
            // txtFolder.
            list.Items.Add("yard_20261213100000");
            list.SelectedIndex = 0;
            // Loading the selected file must raise RefreshView exactly once and fill the REC box
            // and the detector model from that file.
            Assert.Equal(1, refreshed);
            Assert.Equal("REC001A1A1", Find<TextBox>(play, "txtREC").Text);
            Assert.Equal("RLS-3060L", plugin.DetectorInfo.GetValue("Model"));
            play.Close();
            // Closing the window must raise PlayFormClosed.
            Assert.True(closed);
        }

        [Fact]
        public void PlayForm_SlowView_StopsAtTheLastFrame()
        {
            string folder = Path.Combine(_dir, "records");
            Directory.CreateDirectory(folder);
            var file = new RecordFile();
            file.FileHeader.Year = 2026; file.FileHeader.Mon = 12; file.FileHeader.Day = 13;
            file.FileHeader.Fps = 20;
            file.FileHeader.TotalDataNum = 5;
            file.SensorHeader = new RecordFileSensorHeader { Model = "", Version = "", Serial = "" };
            var frame = new RecordData { StepCnt = 1, Distance = new ushort[1], Level = new byte[1], DetectDistance = new ushort[1], InitialDistance = new ushort[1], MODatas = new MOData[0] };
            frame.SettingsDatas = new SettingsData { DMaskFileName = "search1.mask" };
            // Five frames at 20 fps is a 50 ms period, while the handler below takes 150 ms per
            // frame.
            file.RecordDatas = new[] { frame, frame, frame, frame, frame };
            file.Save(Path.Combine(folder, "slow.3060record"));

            using (var play = new PlayForm())
            {
                int shown = 0;
                // A view slower than the frame period lets timer ticks queue up.
                play.ShowData += (s, e) => { shown++; Thread.Sleep(150); };
                play.Show();
                Find<TextBox>(play, "txtFolder").Text = folder;
                var list = Find<ListBox>(play, "lstFileList");
                list.Items.Add("slow");
                list.SelectedIndex = 0;
                // The count is reset so that only frames shown after Play are counted.
                shown = 0;
                Find<Button>(play, "btnPlay").PerformClick();
                // Messages are pumped until playback returns to IDLE, or until 15 s pass.
                for (var end = DateTime.Now.AddSeconds(15); DateTime.Now < end && play.State != PlayForm.Status.IDLE; Thread.Sleep(10)) Application.DoEvents();
                // One more second of pumping lets any queued timer ticks run, so extra shows would
                // still be counted.
                for (var end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();

                Assert.Equal(PlayForm.Status.IDLE, play.State);
                // The position ends on index 4, the last of five frames. Four shows means each
                // step from 0 to 4 happened once, with no extra shows from queued ticks.
                Assert.Equal(4, Find<TrackBar>(play, "trbPosition").Value);
                Assert.Equal(4, shown);
            }
        }

        [Fact]
        public void SaveData_WritesTheRequestedScansOfTheStandIn()
        {
            ProbeRLS3060Base plugin = ConnectStandIn();
            try
            {
                // Asks for three RD scans, written to one CSV file with one row per scan and one
                // column per step.
                plugin.SaveData(new SaveSettings { SaveCount = 3, SaveRDEnable = true, SaveFormatStepisColumn = true, SaveSameFile = true });
                Assert.True(plugin.IsFactoryRecording);
                // Polls for up to 5 s, in fifty 100 ms steps, for recording to finish.
                for (int i = 0; i < 50 && plugin.IsFactoryRecording; i++) Thread.Sleep(100);
                Assert.False(plugin.IsFactoryRecording);
            }
            finally
            {
                plugin.DisConnect();
            }
            // The CSV is written in the current directory, which is the test folder.
            string[] lines = File.ReadAllLines(Path.Combine(_dir, "SaveData.csv"));
            Assert.Equal(3, lines.Length);
            for (int i = 0; i < 3; i++)
            {
                string[] fields = lines[i].Split(',');
                Assert.Equal("RD", fields[0]);
                Assert.Equal(i.ToString(), fields[1]);
                // Each row holds "RD", the scan index and 760 step values, so 762 fields.
                Assert.Equal(2 + 760, fields.Length);
                Assert.Contains(fields.Skip(2), v => int.Parse(v) > 0);
            }
        }

        [Fact]
        public void Recording_SaveFpsAboveTheBufferFps_SavesEveryFrameAtTheBufferFps()
        {
            string path = Path.Combine(_dir, "fast");
            // The buffer runs at 20 fps and keeps up to 10 pre-frames. Two frames are pushed
            // before Start.
            var recording = new Recording(new RecordConfigure { FPS = 20, PreRecordCnt = 10, RecordCnt = 0 });
            recording.SavePath = path;
            var frame = new RecordData { StepCnt = 1, Distance = new ushort[] { 1 }, MaskData = new byte[109, 200], MODatas = new MOData[0] };
            frame.SettingsDatas = new SettingsData { DMaskFileName = "search1.mask" };
            recording.SetRecordingData(frame);
            recording.SetRecordingData(frame);
            // Start asks for 30 fps, no pre-frames and two frames to record.
            recording.Start(new RecordConfigure { FPS = 30, PreRecordCnt = 0, RecordCnt = 2 }, new RecordFileSensorHeader { Model = "", Version = "", Serial = "" });
            for (int i = 0; i < 5; i++) recording.SetRecordingData(frame);

            // The file exists right after the fifth push, so the recording has finished by then.
            // Its header keeps the buffer's 20 fps rather than 30, and it counts four frames.
            var read = new RecordFile(Directory.GetFiles(_dir, "fast_*").Single());
            Assert.Equal(20, read.FileHeader.Fps);
            Assert.Equal(4, read.FileHeader.TotalDataNum);
        }

        [Fact]
        public void Recording_HeaderCountsThePreFramesTheBufferHeld()
        {
            var recording = new Recording(new RecordConfigure { FPS = 10, PreRecordCnt = 10, RecordCnt = 0 });
            recording.SavePath = Path.Combine(_dir, "pre");
            var frame = new RecordData { StepCnt = 1, Distance = new ushort[] { 1 }, MaskData = new byte[109, 200], MODatas = new MOData[0] };
            frame.SettingsDatas = new SettingsData { DMaskFileName = "search1.mask" };
            recording.SetRecordingData(frame);
            recording.SetRecordingData(frame);
            // Five pre-frames are asked for, but the buffer holds only the two frames pushed
            // above. The header must count what was actually written: one pre-frame out of two
            // frames in total.
            recording.Start(new RecordConfigure { FPS = 10, PreRecordCnt = 5, RecordCnt = 0 }, new RecordFileSensorHeader { Model = "", Version = "", Serial = "" });
            recording.SetRecordingData(frame);

            var read = new RecordFile(Directory.GetFiles(_dir, "pre_*").Single());
            Assert.Equal(2, read.FileHeader.TotalDataNum);
            Assert.Equal(1, read.FileHeader.PreDataNum);
        }

        [Fact]
        public void RecordFile_ShortMaskFileNameAndNoMaskYet_SavesAndLoads()
        {
            string path = Path.Combine(_dir, "short.3060record");
            var frame = new RecordData { StepCnt = 1, Distance = new ushort[] { 7 }, Level = new byte[1], DetectDistance = new ushort[1], InitialDistance = new ushort[1], MODatas = new MOData[0] };
            // The mask file name "m1" is shorter than the field, and MaskData is left unset.
            frame.SettingsDatas = new SettingsData { DMaskFileName = "m1" };
            var file = new RecordFile { RecordDatas = new[] { frame } };
            file.FileHeader.TotalDataNum = 1;
            file.SensorHeader = new RecordFileSensorHeader { Model = "", Version = "", Serial = "" };
            file.Save(path);

            var read = new RecordFile(path);
            // When read back, the name is padded with spaces to ten characters. The missing mask
            // comes back as a 109 × 200 array.
            Assert.Equal("m1        ", read.RecordDatas[0].SettingsDatas.DMaskFileName);
            Assert.Equal(7, read.RecordDatas[0].Distance[0]);
            Assert.Equal(109 * 200, read.RecordDatas[0].MaskData.Length);
        }
    }
}
