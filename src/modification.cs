using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BF2ModLauncher
{
    public partial class modification : Form
    {
        public modification()
        {
            InitializeComponent();
        }

        private void modification_Load(object sender, EventArgs e)
        {
            // The link is hidden first so it appears only when checkpossiblemods finds mods
            // missing.
            linkLabel1.Hide();
            checkpossiblemods();
        }

        /// <summary>
        /// Rebuilds the combo box from scratch, since Items is cleared first, so calling it again
        /// does not duplicate entries; count ends as the number of mod folders found, from 0 to 19.
        /// </summary>
        private void checkpossiblemods()
        {
            int count = 0;
            string[] externesettings = System.IO.File.ReadAllLines(start.externesettingsfile);
            comboBox_mod.Items.Clear();
            // An empty game folder skips all checks, leaving the list empty and count at 0, which
            // later shows the link.
            if (externesettings[0] != "")
            {
                bool aix2 = System.IO.Directory.Exists(externesettings[0] + @"\mods\aix2\");
                bool app = System.IO.Directory.Exists(externesettings[0] + @"\mods\ap\");
                bool bf2 = System.IO.Directory.Exists(externesettings[0] + @"\mods\bf2\");
                bool br2 = System.IO.Directory.Exists(externesettings[0] + @"\mods\battleracer2\");
                bool combat = System.IO.Directory.Exists(externesettings[0] + @"\mods\combat\");
                bool eod2 = System.IO.Directory.Exists(externesettings[0] + @"\mods\eod\");
                bool bf2hc = System.IO.Directory.Exists(externesettings[0] + @"\mods\bf2hc\");
                bool idf = System.IO.Directory.Exists(externesettings[0] + @"\mods\idf\");
                bool omn = System.IO.Directory.Exists(externesettings[0] + @"\mods\omnicide_final\");
                bool opk2 = System.IO.Directory.Exists(externesettings[0] + @"\mods\opk2\");
                bool p2 = System.IO.Directory.Exists(externesettings[0] + @"\mods\bfp2\");
                bool poe2 = System.IO.Directory.Exists(externesettings[0] + @"\mods\poe2\");
                bool sb = System.IO.Directory.Exists(externesettings[0] + @"\mods\sandbox\");
                bool sglr = System.IO.Directory.Exists(externesettings[0] + @"\mods\sglr\");
                bool gs = System.IO.Directory.Exists(externesettings[0] + @"\mods\globalstorm\");
                bool pzs = System.IO.Directory.Exists(externesettings[0] + @"\mods\pzs_2014_beta\");
                bool icc = System.IO.Directory.Exists(externesettings[0] + @"\mods\icc\");
                bool sow3 = System.IO.Directory.Exists(externesettings[0] + @"\mods\sow3.0\");
                bool tlw = System.IO.Directory.Exists(externesettings[0] + @"\mods\tlw\");

                // Items are added in this fixed order, so a mod's index depends on which other
                // folders exist; the later code therefore looks entries up by display text, and
                // each text must be spelled the same in all three lists in this class.
                if (aix2 == true) { comboBox_mod.Items.Add("Allied Intend Xtended 2"); count++; }
                if (app == true) { comboBox_mod.Items.Add("Alpha Project"); count++; }
                if (bf2 == true) { comboBox_mod.Items.Add("Battlefield 2"); count++; }
                if (br2 == true) { comboBox_mod.Items.Add("Battleracer 2"); count++; }
                if (combat == true) { comboBox_mod.Items.Add("Combat Mod"); count++; }
                if (eod2 == true) { comboBox_mod.Items.Add("Eve of Destruction 2"); count++; }
                if (gs == true) { comboBox_mod.Items.Add("Global Storm"); count++; }
                if (bf2hc == true) { comboBox_mod.Items.Add("Battlefield 2 Hardcore"); count++; }
                if (icc == true) { comboBox_mod.Items.Add("Ivory Coast Conflict"); count++; }
                if (idf == true) { comboBox_mod.Items.Add("IDF: Fight for Independence"); count++; }
                if (omn == true) { comboBox_mod.Items.Add("Omnicide"); count++; }
                if (opk2 == true) { comboBox_mod.Items.Add("Operation Peacekeeper 2"); count++; }
                if (p2 == true) { comboBox_mod.Items.Add("Pirates 2"); count++; }
                if (poe2 == true) { comboBox_mod.Items.Add("Point of Existence 2"); count++; }
                if (pzs == true) { comboBox_mod.Items.Add("Project Zombie Strike 2014 Beta"); count++; }
                if (sb == true) { comboBox_mod.Items.Add("Sandbox"); count++; }
                if (sow3 == true) { comboBox_mod.Items.Add("Spec Ops Warfare"); count++; }
                if (sglr == true) { comboBox_mod.Items.Add("Stargate La Reléve"); count++; }
                if (tlw == true) { comboBox_mod.Items.Add("The Last War"); count++; }

            }
            try
            {
                // A successful selection here raises SelectedIndexChanged, which rewrites the file
                // and sets start.modpath, so opening the form also restores start.modpath from the
                // saved choice.
                if (externesettings[1] == @"\mods\bf2\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Battlefield 2"); }
                if (externesettings[1] == @"\mods\ap\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Alpha Project"); }
                if (externesettings[1] == @"\mods\aix2\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Allied Intend Xtended 2"); }
                if (externesettings[1] == @"\mods\opk2\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Operation Peacekeeper 2"); }
                if (externesettings[1] == @"\mods\poe2\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Point of Existence 2"); }
                if (externesettings[1] == @"\mods\bf2hc\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Battlefield 2 Hardcore"); }
                if (externesettings[1] == @"\mods\omnicide_final\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Omnicide"); }
                if (externesettings[1] == @"\mods\battleracer2\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Battleracer 2"); }
                if (externesettings[1] == @"\mods\sglr\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Stargate La Reléve"); }
                if (externesettings[1] == @"\mods\bfp2\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Pirates 2"); }
                if (externesettings[1] == @"\mods\sandbox\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Sandbox"); }
                if (externesettings[1] == @"\mods\eod\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Eve of Destruction 2"); }
                if (externesettings[1] == @"\mods\globalstorm\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Global Storm"); }
                if (externesettings[1] == @"\mods\pzs_2014_beta\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Project Zombie Strike 2014 Beta"); }
                if (externesettings[1] == @"\mods\idf\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("IDF: Fight for Independence"); }
                if (externesettings[1] == @"\mods\icc\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Ivory Coast Conflict"); }
                if (externesettings[1] == @"\mods\combat\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Combat Mod"); }
                if (externesettings[1] == @"\mods\sow3.0\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("Spec Ops Warfare"); }
                if (externesettings[1] == @"\mods\tlw\") { comboBox_mod.SelectedIndex = comboBox_mod.FindStringExact("The Last War"); }
            }
            catch
            {

            }

            // 19 is the number of folders checked above, so with 17 found the link is shown;
            // adding another mod to the lists means raising this number as well.
            if (count < 19)
            {
                linkLabel1.Text = "You have not installed all supported modifications yet. Click here to get a list of all supported modifications.";
                // The link covers 4 characters starting at index 62 of the text, which is the word
                // "here", so changing the sentence means recounting both numbers.
                linkLabel1.Links.Add(62, 4, @"www.supported-list.example");
                linkLabel1.Show();
                // The designer places the link at y 45, just below the 47-pixel client area, so it
                // only becomes visible once the outer height is raised to 110; the width is kept.
                Size = new System.Drawing.Size(Size.Width, 110);
            }
        }

        /// <summary>
        /// Runs both for user choices and for the selection set in checkpossiblemods. Each block
        /// compares the current index with the index of one display name. For example, with only
        /// the ap and bf2 folders present the list is Alpha Project, Battlefield 2, so choosing
        /// index 1 matches the Battlefield 2 block and stores \mods\bf2\.
        /// </summary>
        private void comboBox_mod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The file is read again here rather than kept from loading, so every other line is
            // written back unchanged and only line 1 is replaced. A file that holds only the game
            // folder line is grown to two lines so the choice can be saved.
            string[] externesettings = System.IO.File.ReadAllLines(start.externesettingsfile);
            if (externesettings.Length < 2) { Array.Resize(ref externesettings, 2); }

            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Battlefield 2"))
            {
                start.modpath = @"mods/bf2";
                externesettings[1] = @"\mods\bf2\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Alpha Project"))
            {
                start.modpath = @"mods/ap";
                externesettings[1] = @"\mods\ap\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Allied Intend Xtended 2"))
            {
                start.modpath = @"mods/aix2";
                externesettings[1] = @"\mods\aix2\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Operation Peacekeeper 2"))
            {
                start.modpath = @"mods/opk2";
                externesettings[1] = @"\mods\opk2\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Point of Existence 2"))
            {
                start.modpath = @"mods/poe2";
                externesettings[1] = @"\mods\poe2\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Battlefield 2 Hardcore"))
            {
                start.modpath = @"mods/bf2hc";
                externesettings[1] = @"\mods\bf2hc\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Omnicide"))
            {
                start.modpath = @"mods/omnicide_final";
                externesettings[1] = @"\mods\omnicide_final\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Battleracer 2"))
            {
                start.modpath = @"mods/battleracer2";
                externesettings[1] = @"\mods\battleracer2\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Stargate La Reléve"))
            {
                start.modpath = @"mods/sglr";
                externesettings[1] = @"\mods\sglr\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Pirates 2"))
            {
                start.modpath = @"mods/bfp2";
                externesettings[1] = @"\mods\bfp2\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Sandbox"))
            {
                start.modpath = @"mods/sandbox";
                externesettings[1] = @"\mods\sandbox\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Eve of Destruction 2"))
            {
                start.modpath = @"mods/eod";
                externesettings[1] = @"\mods\eod\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Global Storm"))
            {
                start.modpath = @"mods/globalstorm";
                externesettings[1] = @"\mods\globalstorm\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Project Zombie Strike 2014 Beta"))
            {
                start.modpath = @"mods/pzs_2014_beta";
                externesettings[1] = @"\mods\pzs_2014_beta\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("IDF: Fight for Independence"))
            {
                start.modpath = @"mods/idf";
                externesettings[1] = @"\mods\idf\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Combat Mod"))
            {
                start.modpath = @"mods/combat";
                externesettings[1] = @"\mods\combat\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Ivory Coast Conflict"))
            {
                start.modpath = @"mods/icc";
                externesettings[1] = @"\mods\icc\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("Spec Ops Warfare"))
            {
                start.modpath = @"mods/sow3.0";
                externesettings[1] = @"\mods\sow3.0\";
            }
            if (comboBox_mod.SelectedIndex == comboBox_mod.FindStringExact("The Last War"))
            {
                start.modpath = @"mods/tlw";
                externesettings[1] = @"\mods\tlw\";
            }
            System.IO.File.WriteAllLines(start.externesettingsfile, externesettings);
        }

        /// <summary>
        /// Ok only closes the form, because the selection was saved when it changed; closing then
        /// runs modification_FormClosing.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for any way of closing, whether Ok or the title-bar close, and sets the shared flag
        /// start.settingsrefreshed even when the selection did not change.
        /// </summary>
        private void modification_FormClosing(object sender, FormClosingEventArgs e)
        {
            start.settingsrefreshed = true;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the LinkData attached by Links.Add in checkpossiblemods to Process.Start,
            // which asks the system to open it.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }
    }
}
