/* Stand-in for aunzip32.dll, the unzip library: only the calls the backup makes (modAddZip.InicializaZip sets up
   both libraries); nothing here extracts, as nothing in the program calls the extraction. No window is told anything. */
void addUNZIP_Initialise(void) { }
short addUNZIP_SetParentWindowHandle(int hwnd) { (void)hwnd; return 0; }
short addUNZIP_SetWindowHandle(int hwnd) { (void)hwnd; return 0; }
