/*
 * Checks the mod chooser form against a throwaway game folder on disk. Each test creates mod
 * folders and a settings file in a random temp folder, then builds and shows the form. Its private
 * controls are read by name through reflection. The tests then assert what the form lists, selects
 * and writes back, and what it leaves in the static fields of start.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BF2ModLauncher.Tests
{
    // All tests stay in this one class so xunit runs them one at a time: they share the static
    // fields of start.
    public class modificationtests : IDisposable
    {
        /// <summary>
        /// xunit builds a new instance for each test, so each test gets its own folder, which
        /// Dispose deletes.
        /// </summary>
        private readonly string gamefolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
        private modification form;

        /// <summary>
        /// The mod folders and settings file must exist before the form is built and shown, because
        /// the form reads them. Each array element becomes one line, so index 0 is the game folder
        /// and index 1 the mod folder.
        /// </summary>
        private void open(string[] settings, params string[] mods)
        {
            foreach (string mod in mods)
            {
                // The first call also creates gamefolder and its mods folder, which WriteAllLines
                // below needs.
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(gamefolder, "mods", mod));
            }
            // Repoints the static path so the form reads and writes the temp copy; it stays
            // pointed there after the test.
            start.externesettingsfile = System.IO.Path.Combine(gamefolder, "externesettings.txt");
            System.IO.File.WriteAllLines(start.externesettingsfile, settings);
            form = new modification();
            form.Show();
        }

        private T field<T>(string name)
        {
            // A misspelt name makes GetField return null, so the call throws instead of returning
            // a value.
            return (T)typeof(modification).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Dispose()
        {
            // The null check covers a test that failed before open assigned form.
            form?.Dispose();
            System.IO.Directory.Delete(gamefolder, true);
        }

        [Fact]
        public void opening_lists_installed_mods_preselects_saved_one_and_shows_notice()
        {
            // The saved line \mods\ap\ should preselect the entry for the ap folder.
            open(new[] { gamefolder, @"\mods\ap\" }, "bf2", "ap");

            ComboBox combo = field<ComboBox>("comboBox_mod");
            Assert.Equal(new[] { "Alpha Project", "Battlefield 2" }, combo.Items.Cast<string>());
            Assert.Equal("Alpha Project", combo.SelectedItem);
            Assert.True(field<LinkLabel>("linkLabel1").Visible);
            Assert.Equal(110, form.Height);
        }

        [Fact]
        public void choosing_a_mod_saves_line_1_and_sets_modpath()
        {
            open(new[] { gamefolder, @"\mods\ap\" }, "bf2", "ap");

            field<ComboBox>("comboBox_mod").SelectedItem = "Battlefield 2";

            Assert.Equal(new[] { gamefolder, @"\mods\bf2\" }, System.IO.File.ReadAllLines(start.externesettingsfile));
            Assert.Equal("mods/bf2", start.modpath);
        }

        [Fact]
        public void ok_closes_the_dialog_and_sets_settingsrefreshed()
        {
            // The flag is static and may still be true from an earlier test.
            start.settingsrefreshed = false;
            open(new[] { gamefolder, @"\mods\bf2\" }, "bf2");

            field<Button>("button_ok").PerformClick();

            Assert.True(start.settingsrefreshed);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void all_19_mods_installed_hides_the_notice_and_keeps_the_height()
        {
            string[] mods = { "aix2", "ap", "bf2", "battleracer2", "combat", "eod", "bf2hc", "idf", "omnicide_final", "opk2", "bfp2", "poe2", "sandbox", "sglr", "globalstorm", "pzs_2014_beta", "icc", "sow3.0", "tlw" };
            int designerheight = new modification().Height;
            open(new[] { gamefolder, @"\mods\bf2\" }, mods);

            Assert.Equal(19, field<ComboBox>("comboBox_mod").Items.Count);
            Assert.False(field<LinkLabel>("linkLabel1").Visible);
            Assert.Equal(designerheight, form.Height);
        }

        [Fact]
        public void settings_with_only_the_game_folder_still_open_with_nothing_selected_and_save_the_choice()
        {
            // A one-line settings file has no saved mod.
            open(new[] { gamefolder }, "bf2");

            ComboBox combo = field<ComboBox>("comboBox_mod");
            Assert.Equal(new[] { "Battlefield 2" }, combo.Items.Cast<string>());
            Assert.Equal(-1, combo.SelectedIndex);
            Assert.True(field<LinkLabel>("linkLabel1").Visible);

            combo.SelectedItem = "Battlefield 2";

            Assert.Equal(new[] { gamefolder, @"\mods\bf2\" }, System.IO.File.ReadAllLines(start.externesettingsfile));
        }
    }
}
