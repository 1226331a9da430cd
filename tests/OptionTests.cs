/*
 * Round-trips the option and develop-mode settings through XML files in a temporary folder, and
 * drives the develop-mode window and the option dialog as a user would. xUnit makes a new instance
 * for each test, so the constructor gives each test its own folder. Dispose deletes that folder
 * and sets the login-hide registry flag back to false, whatever the test did. The dialog tests
 * show OptionForm modally and queue their choices on Shown, so the combo box changes and the
 * button press run inside the dialog's own message loop.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RLSManager.Tests
{
    /// <summary>
    /// 001 options and develop mode: the files the main window reads at start and writes on OK or
    /// on close, and the option dialog's OK and Cancel.
    /// </summary>
    public class OptionTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps tests and leftover runs from sharing a folder.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "options-" + Guid.NewGuid().ToString("N"));

        public OptionTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
            // The saved configuration carries LoginHide, so the flag is reset here through
            // RLSRegistryCtrl and every test ends with it false.
            new RLSRegistryCtrl().SetLoginFormHide(false);
        }

        [Fact]
        public void OptionConfiguration_SavedAndLoadedBack()
        {
            var path = Path.Combine(_dir, "option.xml");
            // A new configuration starts at METER and Default, as the dialog tests below show.
            // Each field is set off its default, so a field that is not written or not read back
            // fails the assert.
            var conf = new OptionFormConfiguration();
            conf.Unit = UNIT.FEET;
            conf.MenuIconSize = MENUICONSIZE.Small;
            conf.Performance = PERFORMANCE.LOW;
            conf.Lang = LANGUAGE.ja;
            conf.SourcePort = 10950;
            conf.LoginHide = true;
            conf.SaveToXmlFile(path);

            var loaded = new OptionFormConfiguration();
            loaded.LoadFormFile(path);
            // One object array reports all six values in one failure message. Boxed ints, bools
            // and enum values compare by value element by element.
            Assert.Equal(new object[] { UNIT.FEET, MENUICONSIZE.Small, PERFORMANCE.LOW, LANGUAGE.ja, 10950, true },
                         new object[] { loaded.Unit, loaded.MenuIconSize, loaded.Performance, loaded.Lang, loaded.SourcePort, loaded.LoginHide });
        }

        [Fact]
        public void DevelopConfiguration_SavedAndLoadedBack()
        {
            var path = Path.Combine(_dir, "devConfig.xml");
            var conf = new DevelopModeFormConfig();
            conf.ViewMode = 4;
            conf.ShowMeasure = true;
            // The two lists have different lengths, three and five, so a mix-up between them or a
            // cut-off list fails the array asserts below.
            conf.ShowStep = new[] { 3, 4, 5 };
            conf.RDLVTextViewList = new[] { 10, 20, 30, 40, 50 };
            conf.SaveCount = 7;
            conf.SaveConfiguration(path);

            // ReadConfiguration is static and returns a new object, unlike LoadFormFile above,
            // which fills an existing one.
            var loaded = DevelopModeFormConfig.ReadConfiguration(path);
            Assert.Equal(new object[] { 4, true, 7 }, new object[] { loaded.ViewMode, loaded.ShowMeasure, loaded.SaveCount });
            Assert.Equal(new[] { 3, 4, 5 }, loaded.ShowStep);
            Assert.Equal(new[] { 10, 20, 30, 40, 50 }, loaded.RDLVTextViewList);
        }

        [Fact]
        public void DevelopModeWindow_AClickOnOneCommunicationBoxKeepsTheOthersStoredChoices()
        {
            // RD starts false. The test checks that a click on the D1 box does not write the
            // window's other boxes back over that stored value.
            var conf = new DevelopModeFormConfig { CommRDEnable = false };
            using (var form = new DevelopModeForm(conf))
            {
                // Showing the window and pumping messages lets whatever the form does on load run
                // before the click.
                form.Show();
                Application.DoEvents();
                var d1 = (CheckBox)form.Controls.Find("chkCommD1", true)[0];
                // Control.OnClick is protected, so it is called through reflection. For a CheckBox
                // with AutoCheck on, OnClick also toggles Checked, as a mouse click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d1, new object[] { EventArgs.Empty });
                // The box's new state must reach the configuration at once.
                Assert.Equal(d1.Checked, conf.CommD1Enable);
                Assert.False(conf.CommRDEnable);
            }
        }

        /// <summary>
        /// Shows the dialog modally as btnOptions_Click does, picks Feet, Small and Japanese and
        /// presses the button.
        /// </summary>
        static DialogResult ChooseAndPress(OptionForm form, string button)
        {
            // ShowDialog blocks until the dialog closes, so the work is queued. Shown fires once
            // the dialog is up, and BeginInvoke runs the block from the modal loop after Shown
            // returns. UNIT and MENUICONSIZE values go straight into SelectedIndex, so they are
            // ints, and the test relies on them matching the combo boxes' item order. LANGUAGE is
            // an enum and needs the cast.
            form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
            {
                ((ComboBox)form.Controls.Find("cmbUnit", true)[0]).SelectedIndex = UNIT.FEET;
                ((ComboBox)form.Controls.Find("cmbMenuIconSize", true)[0]).SelectedIndex = MENUICONSIZE.Small;
                ((ComboBox)form.Controls.Find("cmbLang", true)[0]).SelectedIndex = (int)LANGUAGE.ja;
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            }));
            // Gives the DialogResult the pressed button closed the dialog with.
            return form.ShowDialog();
        }

        [Fact]
        public void OptionForm_OkGivesTheChoicesAndLeavesTheGivenOptions()
        {
            var conf = new OptionFormConfiguration();
            // The dialog keeps its choices in form.Config. The last assert checks that the object
            // handed in stays at METER after OK.
            using (var form = new OptionForm(conf))
            {
                Assert.Equal(DialogResult.OK, ChooseAndPress(form, "btnOK"));
                Assert.Equal(new object[] { UNIT.FEET, MENUICONSIZE.Small, LANGUAGE.ja },
                             new object[] { form.Config.Unit, form.Config.MenuIconSize, form.Config.Lang });
            }
            Assert.Equal(UNIT.METER, conf.Unit);
        }

        [Fact]
        public void OptionForm_CancelKeepsTheOptions()
        {
            var conf = new OptionFormConfiguration();
            // A non-default language shows that Cancel keeps the values that were given, rather
            // than resetting to defaults.
            conf.Lang = LANGUAGE.de;
            using (var form = new OptionForm(conf))
            {
                Assert.Equal(DialogResult.Cancel, ChooseAndPress(form, "btnCancel"));
                // Feet, Small and Japanese were picked before Cancel, yet form.Config still holds
                // the starting values.
                Assert.Equal(new object[] { UNIT.METER, MENUICONSIZE.Default, LANGUAGE.de },
                             new object[] { form.Config.Unit, form.Config.MenuIconSize, form.Config.Lang });
            }
        }
    }
}
