using System;
using System.IO;

namespace GalbeRia
{
    public static class PEAlerts
    {
        // The user's settings folder: the settings file, the login file and each alert tab's options
        internal static string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GalbeRia");

        public static string SettingsFile
        {
            get { return Path.Combine(Folder, "Settings.xml"); }
        }

        public static string LoginFile
        {
            get { return Path.Combine(Folder, "Login.txt"); }
        }
    }
}
