/*
 * xUnit tests that build the launcher form and drive it through its controls by name: they check
 * its embedded background image, icon and title, switch between the main and options views with
 * the Options and Back buttons, and click Play after choosing a device to confirm that the started
 * game receives the chosen index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace InjusticeLauncher.Tests
{
    public class LauncherFormTests
    {
        [Fact]
        public void StartBuildsTheFormWithItsResourcesAndTitle()
        {
            using (LauncherForm form = new LauncherForm())
            {
                Assert.Equal(new Size(649, 375), ((PictureBox)form.Controls["BGImage"]).Image.Size);
                Assert.IsType<Icon>(new ComponentResourceManager(typeof(LauncherForm)).GetObject("$this.Icon"));
                Assert.EndsWith(" Launcher", form.Text);
            }
        }

        [Fact]
        public void OptionsShowsTheChooserAndBackRestoresTheMainView()
        {
            using (LauncherForm form = new LauncherForm())
            {
                form.Show();
                // The title is saved so the test can check that Back restores it exactly.
                string title = form.Text;
                Assert.False(form.Controls["CardChooser"].Visible);
                ((Button)form.Controls["OptionBtn"]).PerformClick();
                Assert.True(form.Controls["CardChooser"].Visible);
                Assert.True(form.Controls["CardChooserLabel"].Visible);
                Assert.False(form.Controls["PlayBtn"].Visible);
                Assert.EndsWith("Options", form.Text);
                ((Button)form.Controls["BackBtn"]).PerformClick();
                Assert.False(form.Controls["CardChooser"].Visible);
                Assert.False(form.Controls["CardChooserLabel"].Visible);
                Assert.True(form.Controls["PlayBtn"].Visible);
                Assert.Equal(title, form.Text);
            }
        }

        [Fact]
        public void PlayStartsTheGameOnTheChosenDevice()
        {
            // The working folder is set to the test binaries so that the relative Game.exe and
            // Game.log resolve there, and the old log is deleted so a stale run cannot pass.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            File.Delete("Game.log");
            using (LauncherForm form = new LauncherForm())
            {
                form.Show();
                ComboBox chooser = (ComboBox)form.Controls["CardChooser"];
                Assert.Equal(2, chooser.Items.Count);
                chooser.SelectedIndex = 1;
                ((Button)form.Controls["PlayBtn"]).PerformClick();
            }
            string reported = "";
            // Polls up to 100 times at 100 ms, about ten seconds, until a non-empty Game.log
            // appears.
            for (int i = 0; i < 100 && reported.Length == 0; i++)
            {
                Thread.Sleep(100);
                reported = File.Exists("Game.log") ? File.ReadAllText("Game.log").Trim() : "";
            }
            // Selecting index 1 must reach the game as the argument "1".
            Assert.Equal("1", reported);
        }
    }
}
