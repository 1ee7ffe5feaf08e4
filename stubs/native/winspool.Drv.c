/* Stand-in for the Windows print spooler winspool.drv (the calls RawPrinterHelper makes), for Mono on Linux.
   A printer is a file: OpenPrinterA with an empty name fails as the spooler does for a printer that does not
   exist (ERROR_INVALID_PRINTER_NAME); any other name opens the file of that name in the working folder, and
   each document's bytes are added to its end. */
#include <errno.h>
#include <stdio.h>

#define ERROR_INVALID_PRINTER_NAME 1801

int OpenPrinterA(const char *pPrinterName, void **phPrinter, void *pDefault)
{
    (void)pDefault;
    *phPrinter = NULL;
    if (!pPrinterName || !*pPrinterName) errno = ERROR_INVALID_PRINTER_NAME;
    else *phPrinter = fopen(pPrinterName, "ab");
    return *phPrinter != NULL;
}

int StartDocPrinterA(void *hPrinter, int level, void *pDocInfo) { (void)hPrinter; (void)level; (void)pDocInfo; return 1; }
int StartPagePrinter(void *hPrinter) { (void)hPrinter; return 1; }

int WritePrinter(void *hPrinter, const void *pBuf, int cbBuf, int *pcWritten)
{
    *pcWritten = (int)fwrite(pBuf, 1, cbBuf, hPrinter);
    return *pcWritten == cbBuf;
}

int EndPagePrinter(void *hPrinter) { (void)hPrinter; return 1; }
int EndDocPrinter(void *hPrinter) { return fflush(hPrinter) == 0; }
int ClosePrinter(void *hPrinter) { return fclose(hPrinter) == 0; }
