/* Stand-in for the Windows DLL Wtsapi32.dll (session notifications), for Mono on Linux.
   There are no Windows sessions here, so no WM_WTSSESSION_CHANGE ever comes; registering succeeds. */
#include <stdint.h>

int WTSRegisterSessionNotification(void *hWnd, int dwFlags) { (void)hWnd; (void)dwFlags; return 1; }
int WTSUnRegisterSessionNotification(void *hWnd) { (void)hWnd; return 1; }
