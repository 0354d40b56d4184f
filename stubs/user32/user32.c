/* Plain stand-in for the three user32.dll functions that Program.Main calls when a second instance
   starts. There is no Win32 window manager under Mono: the calls succeed and change nothing. */
int IsIconic(void *hWnd) { return 0; }
int ShowWindowAsync(void *hWnd, int nCmdShow) { return 1; }
int SetForegroundWindow(void *hWnd) { return 1; }
