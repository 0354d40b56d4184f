using System;
using System.Diagnostics;

namespace GalbeRia.Classes
{
    public static class StaticClass
    {
        // Opens the address in the user's browser
        public static void LoadWebpage(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception)
            {
            }
        }
    }
}
