/*
 * These tests start the real main window in a temporary run folder that holds an info folder and
 * the RLS3060 and RLS2020 plug-in DLLs copied from the test output. The folder is made current for
 * each test and restored and deleted in Dispose. Private fields, methods and properties of the
 * form and plug-in are reached by name through reflection, so renaming them breaks these tests.
 * StartWith writes a group file before the form is built, and each test drives the form with
 * Application.DoEvents, PerformClick or timers, then closes it; closing writes the form's
 * configuration files.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RLSManager.Tests
{
    /// <summary>
    /// Start-up and exit of the main window, in a run folder laid out as run.sh does.
    /// </summary>
    public class RLSManagerTests : IDisposable
    {
        readonly string _oldDir = Environment.CurrentDirectory;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "rlsmanager-" + Guid.NewGuid().ToString("N"));

        public RLSManagerTests()
        {
            // The plug-in DLLs are expected next to the test assembly.
            string bin = Path.GetDirectoryName(typeof(RLSManagerTests).Assembly.Location);
            Directory.CreateDirectory(Path.Combine(_dir, "info"));
            foreach (string family in new[] { "RLS3060", "RLS2020" })
            {
                // For example, "RLS3060" gives the folder rls3060 and the file
                // Alvaro.Detector.Laser.RLS3060.dll.
                string folder = Path.Combine(_dir, "plugin\\detector", family.ToLower());
                Directory.CreateDirectory(folder);
                string dll = "Alvaro.Detector.Laser." + family + ".dll";
                File.Copy(Path.Combine(bin, dll), Path.Combine(folder, dll));
            }
            Environment.CurrentDirectory = _dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDir;
            try { Directory.Delete(_dir, true); } catch { }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a wrong name fails here with a
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void MainWindowStartsWithRibbonDockedPanelAndPluginsAndSavesOnClose()
        {
            RLSManagerForm form = new RLSManagerForm();
            form.Show();
            // DoEvents lets the start-up handlers queued by Show run before the checks.
            Application.DoEvents();

            Ribbon ribbon = Field<Ribbon>(form, "ctlRibbonMenu");
            Assert.True(ribbon.Visible);
            // The tab order is checked as well as the tab names.
            Assert.Equal(new[] { "Basic", "Advanced", "Tools", "View", "Options", "Develop" }, ribbon.Tabs.Select(t => t.Text).ToArray());
            Assert.True(Field<RibbonButton>(form, "btnConnect").Enabled);
            Assert.False(Field<RibbonButton>(form, "btnDisConnect").Enabled);

            Panel docking = Field<Panel>(form, "pnlDocking");
            Assert.True(docking.Visible);
            // The docking panel must sit in a right-docked container that is itself a direct child
            // of the form.
            Assert.Equal(DockStyle.Right, docking.Parent.Dock);
            Assert.Same(form, docking.Parent.Parent);

            InfoGroups groups = Field<InfoGroups>(form, "_infoGroups");
            // The model list comes from the plug-in DLLs copied in by the constructor.
            Assert.Contains("RLS-3060", groups.ModelList);
            Assert.Contains("RLS-2020", groups.ModelList);

            // UpReverse is changed before Close so the saved formConfig.xml can be checked for it
            // afterwards.
            Field<RLSManagerFormConfiguration>(form, "_formConfig").UpReverse = true;
            form.Close();
            Application.DoEvents();
            Assert.True(File.Exists("conf\\docking.xml"));
            Assert.True(File.Exists("conf\\formConfig.xml"));
            Assert.True(File.Exists("conf\\devConfig.xml"));
            // The view choices are kept for the next start.
            var saved = new RLSManagerFormConfiguration();
            saved.ReadConfiguration("conf\\formConfig.xml");
            Assert.True(saved.UpReverse);
        }

        [Fact]
        public void ViewTabs_SetTheViewMode()
        {
            RLSManagerForm form = StartWith();
            var tabs = Field<TabControl>(form, "tblView");
            var config = Field<DevelopModeFormConfig>(form, "_devFormConfig");
            // Index 1 must set ViewMode 4 and index 0 ViewMode 1; DoEvents lets the selection
            // handler run first.
            tabs.SelectedIndex = 1;
            Application.DoEvents();
            Assert.Equal(4, config.ViewMode);
            Assert.True(Field<TableLayoutPanel>(form, "tblViewPage2").Visible);
            tabs.SelectedIndex = 0;
            Application.DoEvents();
            Assert.Equal(1, config.ViewMode);
            Assert.True(Field<Panel>(form, "pnlViewPage1").Visible);
            form.Close();
        }

        [Fact]
        public void ChangedAddressAndPassword_AreWrittenToTheGroupFile()
        {
            RLSManagerForm form = StartWith(IPAddress.Loopback.ToString());
            object plugin = Field<object>(form, "_selectedLaserDetector");
            // The plug-in's private change handlers are invoked directly, as if the plug-in had
            // raised them itself.
            Action<string, object[]> raise = (name, args) =>
                plugin.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, args);
            // The arguments are the old address, null, the new address and null.
            raise("OnChangeNetwork", new object[] { IPAddress.Loopback.ToString(), null, "127.0.0.2", null });
            raise("OnChangePassword", new object[] { "<FTP_USER>", "newpw" });
            form.Close();

            // A fresh InfoGroups reads the folder after Close, so this sees what was written to
            // disk, not what is in memory.
            InfoDetector saved = new InfoGroups("info").GroupList.Single().DetectorList.Single();
            Assert.Equal("127.0.0.2", saved.IPv4Addr);
            // The password is stored as Base64 of its ASCII bytes.
            Assert.Equal(Convert.ToBase64String(Encoding.ASCII.GetBytes("newpw")), saved.Password);
        }

        [Fact]
        public void BackgroundButton_InTheRibbon_ShowsTheChosenJpgBehindTheMap()
        {
            // In a folder below the one the dialog lists: Mono's dialog makes thumbnails of the images
            // it lists on a thread of its own, which deadlocks with an Open click while it runs.
            string jpg = Path.Combine(Directory.CreateDirectory(Path.Combine(_dir, "pictures")).FullName, "yard.jpg");
            // An 8 by 8 red JPEG gives a colour easy to spot in the drawn view.
            using (var bmp = new Bitmap(8, 8))
            {
                Graphics.FromImage(bmp).Clear(Color.Red);
                bmp.Save(jpg, ImageFormat.Jpeg);
            }
            RLSManagerForm form = StartWith(IPAddress.Loopback.ToString());
            var button = Field<RibbonButton>(form, "btnBackGround");
            // The button must be reachable through the ribbon's tabs, panels and items, not only
            // as a field.
            Assert.Contains(button, Field<Ribbon>(form, "ctlRibbonMenu").Tabs.SelectMany(t => t.Panels).SelectMany(p => p.Items));

            // The file dialog is answered with the file's name. Mono's dialog opens in the folder it
            // last used (~/.mono/mwf_config), which an earlier run may have deleted: this one's first.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", _dir });
            var answer = new Timer { Interval = 300 };
            answer.Tick += (s, e) =>
            {
                // The dialog is found by type name. Stopping the timer first makes it fill and
                // click only once.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null) return;
                answer.Stop();
                // The editable combo box gets the full path, and the Open button then accepts it.
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = jpg;
                All(dialog).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
            };
            answer.Start();
            // PerformClick returns after the modal dialog closes; the timer ticks inside its loop.
            button.PerformClick();

            // The map drawn over it leaves the image visible in its corner.
            var view = Field<Label>(form, "lblView1");
            using (var shot = new Bitmap(view.Width, view.Height))
            {
                view.DrawToBitmap(shot, new Rectangle(Point.Empty, view.Size));
                // JPEG only approximates the colour, so the check is a threshold (R above 200, G
                // below 80), not exact red.
                Color corner = shot.GetPixel(2, 2);
                Assert.True(corner.R > 200 && corner.G < 80, corner.ToString());
            }
            form.Close();
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Each control is followed by all its descendants, depth first.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        // The main window with one group "Site" holding the given RLS-3060 entries, the first chosen.
        static RLSManagerForm StartWith(params string[] addresses)
        {
            var groups = new InfoGroups("info");
            var group = new InfoGroup("Site");
            foreach (string address in addresses)
            {
                // Each address serves as both the name and the IP, with ports from FreeUdpPort.
                group.AddDetector(new InfoDetector { DetectorName = address, Model = "RLS-3060", IPv4Addr = address,
                    UdpPort = TestSupport.FreeUdpPort(), RecPort = TestSupport.FreeUdpPort(), ID = "<FTP_USER>", Password = "cHc=" });
            }
            groups.AddGroup(group);
            // The group file is saved before the form is created, so the form finds it at
            // start-up.
            groups.SaveGroupFile(group);
            var form = new RLSManagerForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void FailedConnect_ClosesProgressWindowAndEnablesConnectAgain()
        {
            // An address where nothing answers, then one that is not valid.
            RLSManagerForm form = StartWith(IPAddress.Loopback.ToString(), "127.0.0.300");
            var connect = Field<RibbonButton>(form, "btnConnect");
            var detectors = Field<ComboBox>(form, "cmbDetector");
            for (int i = 0; i < 2; i++)
            {
                detectors.SelectedIndex = i;
                var started = DateTime.Now;
                connect.PerformClick();   // returns once the progress window has closed
                // A failed connect must give up within 25 seconds.
                Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(25));
                Application.DoEvents();
                // AppState is a private property, compared through its string form.
                Assert.Equal("DISCONNECTED", form.GetType().GetProperty("AppState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form).ToString());
                Assert.True(connect.Enabled);
            }
            form.Close();
        }
    }
}
