/* Stand-in for the Windows DLL user32.dll (the entry points the programs import), for Mono on Linux.
   Mono's Windows Forms runs its own message loop, so a posted WM_QUIT has nothing to reach: PostQuitMessage
   does nothing (the main form's HandleDestroyed ends the loop). Restoring and raising another program's window
   has no counterpart without a Windows desktop; both report success. */
void PostQuitMessage(int nExitCode) { (void)nExitCode; }
int OpenIcon(void *hWnd) { (void)hWnd; return 1; }
int SetForegroundWindow(void *hWnd) { (void)hWnd; return 1; }
