/*
 * Drives the group model and its WinForms dialogs end to end, each test working in its own
 * temporary folder that the constructor creates and Dispose removes. Dialog input is queued with
 * BeginInvoke or sent from WinForms timers, because ShowDialog and message boxes run their own
 * message loop and return only once closed; the timers press the first OK button found among the
 * open forms. Saved state is checked by building a new InfoGroups on the same folder, so the
 * assertions see what the files hold rather than the objects in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace RLSManager.Tests
{
    /// <summary>
    /// 001 groups: detectors entered through InfoDetectorForm, the group folder (one XML file per
    /// group, as InfoGroupsForm saves it on close) and the .dgr export/import format.
    /// </summary>
    public class GroupTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the Guid gives every test a folder of its
        /// own and no test sees another's group files.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "groups-" + Guid.NewGuid().ToString("N"));

        public GroupTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // Recursive, so the group files and any .dgr file written into the folder are removed
            // with it.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Fills the detector dialog as a user does and presses OK; returns what Add gave.
        /// </summary>
        static InfoDetector Enter(InfoGroup group, string name, string model, string ip, string password)
        {
            // Both model names the tests select in cmbModel must be in this list.
            var conf = new InfoDetectorFormConfiguration();
            conf.ModelList = new[] { "RLS-2020", "RLS-3060" }.ToList();
            // The dialog is handed the group's current detectors; the detector entered joins the
            // group only afterwards, through AddDetector below.
            conf.InfoDetectorList = group.DetectorList;
            // Stays null if the dialog closes without raising Add, and AddDetector is then given
            // null.
            InfoDetector added = null;
            using (var form = new InfoDetectorForm(conf))
            {
                form.Add += (s, e) => added = e.m_infoDetector;
                // ShowDialog blocks until the dialog closes, so the typing is queued to run inside
                // its message loop once the form is shown, and the btnOK click at the end closes
                // it.
                form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
                {
                    form.Controls.Find("txtName", true)[0].Text = name;
                    ((ComboBox)form.Controls.Find("cmbModel", true)[0]).SelectedItem = model;
                    form.Controls.Find("txtIPv4", true)[0].Text = ip;
                    form.Controls.Find("txtUdpPort", true)[0].Text = "10940";
                    form.Controls.Find("txtRecPort", true)[0].Text = "10941";
                    form.Controls.Find("txtID", true)[0].Text = "<FTP_USER>";
                    form.Controls.Find("txtPassword", true)[0].Text = password;
                    ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
                }));
                // Fails the test unless the OK click closed the dialog with DialogResult.OK.
                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }
            // The test itself adds the detector that the Add event passed to the group.
            group.AddDetector(added);
            return added;
        }

        [Fact]
        public void GroupWithTwoDetectors_SavedAndLoadedBack()
        {
            // The constructor reads the group files already in the folder; here the folder is
            // still empty.
            var groups = new InfoGroups(_dir);
            var hall = new InfoGroup("Hall");
            Enter(hall, "North", "RLS-3060", "127.0.0.30", "secret");
            Enter(hall, "South", "RLS-2020", "127.0.0.20", "pw2");
            groups.AddGroup(hall);
            // The group files in the folder are removed first, then each group is written afresh,
            // one file per group.
            groups.RemoveAllGroupFile();
            groups.SaveAllGroupFile();

            // A second InfoGroups on the same folder, so what is checked is what was read back
            // from the files.
            var loaded = new InfoGroups(_dir);
            var group = Assert.Single(loaded.GroupList);
            Assert.Equal("Hall", group.GroupName);
            // Detectors come back in the order they were entered.
            Assert.Equal(new[] { "North", "South" }, group.DetectorList.Select(d => d.DetectorName));
            var south = group.DetectorList[1];
            // The ports typed as "10940" and "10941" come back as ints, and the password in the
            // form InfoGroup stores it, not the "pw2" typed.
            Assert.Equal(new object[] { "RLS-2020", "127.0.0.20", 10940, 10941, "<FTP_USER>", "cHcy" },
                         new object[] { south.Model, south.IPv4Addr, south.UdpPort, south.RecPort, south.ID, south.Password });
        }

        [Fact]
        public void GroupNameThatCannotBeAFileName_TheGroupsAfterItAreStillSaved()
        {
            var groups = new InfoGroups(_dir);
            // The slash is a path separator, so no file can be made from this name and saving this
            // group fails; Hall, added after it, must still be written.
            groups.AddGroup(new InfoGroup("Gate/Yard"));
            groups.AddGroup(new InfoGroup("Hall"));
            // A WinForms timer ticks on the UI thread, including inside the error box's modal
            // loop, so it can press OK while SaveAllGroupFile waits on that box.
            using (var confirm = new Timer { Interval = 200 })
            {
                // The save error is shown; it is answered OK.
                confirm.Tick += (s, e) =>
                {
                    var ok = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == "OK");
                    if (ok != null) ok.PerformClick();
                };
                confirm.Start();
                groups.SaveAllGroupFile();
            }
            // Only Hall got a file, so reloading the folder yields one group.
            Assert.Equal("Hall", Assert.Single(new InfoGroups(_dir).GroupList).GroupName);
        }

        [Fact]
        public void GroupFileThatCannotBeRead_IsShownAndTheOtherGroupsStillLoad()
        {
            var groups = new InfoGroups(_dir);
            foreach (var name in new[] { "Alpha", "Bravo", "Hall" }) groups.AddGroup(new InfoGroup(name));
            groups.SaveAllGroupFile();
            // The file the folder lists first is spoilt, so the others come after it.
            string spoilt = Directory.GetFiles(_dir)[0];
            // Plain text keeps the file's name but makes it unreadable as a group, so the error
            // can be matched to that file.
            File.WriteAllText(spoilt, "not a group");
            string shown = null;
            using (var confirm = new Timer { Interval = 200 })
            {
                confirm.Tick += (s, e) =>
                {
                    // Looks for a form carrying an OK button, which is the error box; ticks before
                    // it opens return at once.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<Button>().Any(b => b.Text == "OK"));
                    if (box == null) return;
                    // The box text is read by reflection from the box form's non-public
                    // msgbox_text field, before OK closes it.
                    shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                confirm.Start();
                // Loading happens in the constructor, so the box is shown and answered while it
                // runs.
                groups = new InfoGroups(_dir);
            }
            // The message must name the file that could not be read.
            Assert.Contains(Path.GetFileName(spoilt), shown);
            // Expected are the three names minus the spoilt file's group, compared sorted so load
            // order does not matter; if Alpha.xml was listed first, Bravo and Hall remain.
            Assert.Equal(new[] { "Alpha", "Bravo", "Hall" }.Where(n => n + ".xml" != Path.GetFileName(spoilt)),
                         groups.GroupList.Select(g => g.GroupName).OrderBy(n => n));
        }

        [Fact]
        public void DuplicateGroupName_Refused()
        {
            var groups = new InfoGroups(_dir);
            groups.AddGroup(new InfoGroup("Hall"));
            // A second group named Hall throws and leaves the list at one group.
            Assert.Throws<InfoGroupsExistSameGroupException>(() => groups.AddGroup(new InfoGroup("Hall")));
            Assert.Single(groups.GroupList);
        }

        [Fact]
        public void DgrExportThenImport_OverwritesTheGroupOfThatName()
        {
            // The .dgr file is InfoGroup through XmlSerializer, as InfoGroupsForm writes and reads it.
            var exported = new InfoGroup("Hall");
            Enter(exported, "North", "RLS-3060", "127.0.0.30", "secret");
            var path = Path.Combine(_dir, "hall.dgr");
            using (var s = File.Create(path))
            {
                new XmlSerializer(typeof(InfoGroup)).Serialize(s, exported);
            }

            // A path that is never created, so the list holds only the two groups added here.
            var groups = new InfoGroups(Path.Combine(_dir, "none"));
            groups.AddGroup(new InfoGroup("Other"));
            groups.AddGroup(new InfoGroup("Hall"));
            InfoGroup imported;
            using (var s = File.OpenRead(path))
            {
                imported = (InfoGroup)new XmlSerializer(typeof(InfoGroup)).Deserialize(s);
            }
            // The imported group's name is taken, so AddGroup refuses it; OverwriteAddGroup then
            // replaces the existing Hall and keeps its place after Other.
            Assert.Throws<InfoGroupsExistSameGroupException>(() => groups.AddGroup(imported));
            groups.OverwriteAddGroup(imported);

            Assert.Equal(new[] { "Other", "Hall" }, groups.GroupList.Select(g => g.GroupName));
            // The detector comes through the .dgr file with its password as stored, not the
            // "secret" typed.
            Assert.Equal("c2VjcmV0", groups.GroupList[1].DetectorList.Single().Password);
        }

        [Fact]
        public void GroupList_ShowsTheNamesAfterTheLastGroupIsDeleted()
        {
            var list = new System.Collections.Generic.List<InfoGroup>();
            using (var form = new InfoGroupForm(list))
            using (var confirm = new Timer { Interval = 200 })
            {
                // Shown modelessly, so the test keeps driving the form from this thread.
                form.Show();
                foreach (string name in new[] { "North", "South", "Temp" })
                {
                    form.Controls.Find("txtGroup", true)[0].Text = name;
                    ((Button)form.Controls.Find("btnAdd", true)[0]).PerformClick();
                }
                var box = (ListBox)form.Controls.Find("lstGroup", true)[0];
                // Index 2 is Temp, the last of the three entries.
                box.SelectedIndex = 2;
                // The delete confirmation is answered OK.
                confirm.Tick += (s, e) =>
                {
                    var ok = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == "OK");
                    if (ok != null) ok.PerformClick();
                };
                confirm.Start();
                ((Button)form.Controls.Find("btnDel", true)[0]).PerformClick();

                // GetItemText compares the shown text, so items that display a type name instead
                // of the group name would fail.
                Assert.Equal(new[] { "North", "South" }, box.Items.Cast<object>().Select(box.GetItemText));
            }
        }

        [Fact]
        public void GroupsAndDetectors_GroupListShowsTheGroupsLeftAfterEditingGroups()
        {
            // Two groups, so index 1 in the combo below is Delta.
            var groups = new InfoGroups(_dir);
            groups.AddGroup(new InfoGroup("Bravo"));
            groups.AddGroup(new InfoGroup("Delta"));
            using (var form = new InfoGroupsForm(groups))
            using (var driver = new Timer { Interval = 200 })
            {
                form.Show();
                // Lets the form finish loading before the combo is read.
                Application.DoEvents();
                // In "Groups", each step names a group (typed and selected) and a button to click;
                // a delete confirmation is answered OK. A click is made after the tick returns, as
                // Mono's timer does not tick while its own handler waits on the confirmation.
                var steps = new System.Collections.Generic.Queue<string[]>();
                driver.Tick += (s, e) =>
                {
                    var ok = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == "OK");
                    var edit = Application.OpenForms.OfType<InfoGroupForm>().FirstOrDefault();
                    // An open confirmation takes precedence; only when none is open is the next
                    // step fed to the edit window.
                    if (ok != null)
                    {
                        ok.PerformClick();
                    }
                    else if (edit != null && steps.Count > 0)
                    {
                        // Each step is a group name and a button name, taken only while an
                        // InfoGroupForm is open.
                        string[] step = steps.Dequeue();
                        var list = (ListBox)edit.Controls.Find("lstGroup", true)[0];
                        edit.Controls.Find("txtGroup", true)[0].Text = step[0];
                        // FindStringExact gives -1 for a name not in the list, as for "Echo" or
                        // the empty name of the close step, which clears the selection.
                        list.SelectedIndex = list.FindStringExact(step[0]);
                        edit.BeginInvoke(new Action(((Button)edit.Controls.Find(step[1], true)[0]).PerformClick));
                    }
                };
                driver.Start();
                var combo = (ComboBox)form.Controls.Find("cmbGroup", true)[0];
                // Queues the given steps plus a closing step, then opens the edit window; the
                // asserts after each call rely on the click returning only once that window has
                // closed.
                void EditGroups(params string[][] clicks)
                {
                    foreach (string[] step in clicks) steps.Enqueue(step);
                    steps.Enqueue(new[] { "", "btnClose" });
                    ((Button)form.Controls.Find("btnGroupEdit", true)[0]).PerformClick();
                }

                // Delta chosen, then the group before it deleted.
                combo.SelectedIndex = 1;
                // Bravo, listed before the chosen Delta, is deleted.
                EditGroups(new[] { "Bravo", "btnDel" });
                Assert.Equal(new[] { "Delta" }, combo.Items.Cast<object>().Select(combo.GetItemText));
                // The selection must stay on Delta although its index moved from 1 to 0.
                Assert.Equal("Delta", combo.Text);

                // The only group deleted.
                EditGroups(new[] { "Delta", "btnDel" });
                Assert.Empty(combo.Items);
                // An empty list must not leave a type name as the combo text.
                Assert.DoesNotContain("InfoGroup", combo.Text);

                // A group added to the empty list.
                EditGroups(new[] { "Echo", "btnAdd" });
                // The group added to the empty list becomes the combo's text.
                Assert.Equal("Echo", combo.Text);
            }
        }

        [Fact]
        public void DetectorGrid_ShownAgainAfterTheLastRowIsDeleted()
        {
            // As btnDetectorDel_Click does: the current row is removed from the bound list, then the
            // grid is shown again.
            var groups = new InfoGroups(_dir);
            var hall = new InfoGroup("Hall");
            Enter(hall, "North", "RLS-3060", "127.0.0.30", "secret");
            Enter(hall, "South", "RLS-2020", "127.0.0.20", "pw2");
            // Hall is the only group, so its two detectors are the grid's rows once the form
            // shows.
            groups.AddGroup(hall);
            using (var form = new InfoGroupsForm(groups))
            {
                form.Show();
                Application.DoEvents();
                var grid = (DataGridView)form.Controls.Find("dgvDetectorList", true)[0];
                // Row 1 is South; setting the current cell makes it the current row.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Removes South from the list the grid shows.
                hall.DetectorList.RemoveAt(grid.CurrentRow.Index);
                // ShowLstDetector is private, so it is called by reflection to show the grid
                // again.
                typeof(InfoGroupsForm).GetMethod("ShowLstDetector", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                // North alone remains, so one row.
                Assert.Equal(1, grid.Rows.Count);
                // The first column must still carry its Name header after the grid is shown again.
                Assert.Equal("Name", grid.Columns[0].HeaderText);
            }
        }
    }
}
