using System;
using System.Windows.Forms;

namespace BF2ModLauncher
{
    public static class start
    {
        // The settings file lies next to the program; line 0 holds the game folder and line 1 the
        // saved mod folder in the form \mods\name\.
        public static string externesettingsfile = Application.StartupPath + @"\externesettings.txt";
        public static string modpath;
        public static bool settingsrefreshed;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new modification());
        }
    }
}
