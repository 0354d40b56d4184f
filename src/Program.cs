using System;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.UserSkins;

namespace GalbeRia
{
	static class Program
	{
        const int SW_HIDE = 0;
        const int SW_SHOWNORMAL = 1;
        const int SW_SHOWMINIMIZED = 2;
        const int SW_SHOWMAXIMIZED = 3;
        const int SW_SHOWNOACTIVATE = 4;
        const int SW_RESTORE = 9;
        const int SW_SHOWDEFAULT = 10;

       //These methods are part of the Windows API
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
		{
            Process[] arrProcess = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            Process currentProcess = Process.GetCurrentProcess();

            // True if another instance of this process is already running
            if (arrProcess.Length > 1)
            {
                // pick the instance that is not the current process
                int index = 0;
                if (arrProcess[0].Id == currentProcess.Id)
                    index = 1;
                IntPtr hWnd = arrProcess[index].MainWindowHandle;
                // If the window is minimized
                if (IsIconic(hWnd))
                {
                    //Restore the window
                    ShowWindowAsync(hWnd, SW_RESTORE);
                }
                //Make the window the active window
                SetForegroundWindow(hWnd);
                return;
            }
            BonusSkins.Register();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
	}
}
