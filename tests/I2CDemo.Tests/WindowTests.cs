/*
 * Opens the About and Help windows from the form's picture boxes and reads their labels by
 * reflection, because those controls are non-public fields. The About test compares the version
 * labels with the file versions of the program and adapter library assemblies. The Help test polls
 * until the help text follows the selected tab.
 */
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using PICkitS;
using Xunit;
using static I2CDemo.Tests.FormFixture;

namespace I2CDemo.Tests
{
    /// <summary>
    /// The About and Help windows.
    /// </summary>
    [Collection("Form")]
    public class WindowTests
    {
        private readonly FormFixture f;

        public WindowTests(FormFixture p_fixture)
        {
            f = p_fixture;
        }

        /// <summary>
        /// Reads a non-public control field of any form by name and returns its Text; callers run
        /// it through f.ui.
        /// </summary>
        private static string text(Form p_form, string p_control)
        {
            return ((Control)p_form.GetType().GetField(p_control, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p_form)).Text;
        }

        [Fact]
        public void about_shows_the_three_versions_in_one_window()
        {
            string l_gui = FileVersionInfo.GetVersionInfo(typeof(Form1).Assembly.Location).FileVersion;
            string l_dll = FileVersionInfo.GetVersionInfo(typeof(I2CM).Assembly.Location).FileVersion;

            f.ui(() => click(f.get<PictureBox>("pictureBox_Info")));
            About l_about = f.get<About>("m_about");
            // A second click must reuse the same About window rather than create a new one.
            f.ui(() => click(f.get<PictureBox>("pictureBox_Info")));
            Assert.Same(l_about, f.get<About>("m_about"));

            Assert.Equal("I2C Demo Ver: " + l_gui, f.ui(() => text(l_about, "label_GUI")));
            Assert.Equal("PICkitS.dll - Ver: " + l_dll, f.ui(() => text(l_about, "label_DLL")));
            // The firmware version must show as 0x followed by four uppercase hex digits.
            Assert.Matches("^PICkit Serial Analyzer Firmware - Ver: 0x[0-9A-F]{4}$", f.ui(() => text(l_about, "label_FW")));
            f.ui(() => l_about.Close());
            // Closing the window clears the form's visible flag.
            Assert.False(Form1.m_about_is_visible);
        }

        [Fact]
        public void help_shows_the_selected_tab()
        {
            TabControl l_tabs = f.get<TabControl>("tabControl1");

            f.ui(() => click(f.get<PictureBox>("pictureBox_Help")));
            I2CHelp l_help = f.get<I2CHelp>("m_help");
            // f.wait polls up to 300 times, 100 ms apart, until the help text appears.
            Assert.True(f.wait(() => text(l_help, "richTextBox_Help").Contains("EEPROM (slave address A0)")));

            // Selecting tab 2 must switch the help text to the ADC section.
            f.ui(() => l_tabs.SelectedIndex = 2);
            Assert.True(f.wait(() => text(l_help, "richTextBox_Help").Contains("ADC (slave address 9A)")));

            f.ui(() =>
            {
                // Selects the first tab again before closing Help.
                l_tabs.SelectedIndex = 0;
                l_help.Close();
            });
            Assert.False(Form1.m_help_is_visible);
        }
    }
}
