/*
 * Passes bytes straight to a Windows printer through the spooler. SendStringToPrinter opens the
 * printer, starts a document and a page, and writes the whole buffer. It then ends the page and
 * the document and closes the handle, in reverse order. Each step runs only if the one before it
 * succeeded, and the unmanaged buffer is freed in every case.
 */
using System;
using System.Runtime.InteropServices;

namespace CalraVel
{
    /// <summary>Sends raw text (printer commands included) to a Windows printer through the spooler.</summary>
    internal static class RawPrinterHelper
    {
        /// <summary>
        /// Sequential layout with ANSI strings matches the level-1 document info that the A entry
        /// points expect, so the field order must stay as it is.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        /// <summary>Sends the text, one byte per character, as a RAW document; false when the printer refused it.</summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // Code page 28591 (ISO-8859-1) maps each character from U+0000 to U+00FF to one byte
            // of the same value, so printer control characters pass unchanged; characters above
            // that range become '?'.
            byte[] dados = System.Text.Encoding.GetEncoding(28591).GetBytes(szString);
            // WritePrinter takes an unmanaged pointer, so the bytes are copied into CoTaskMem; the
            // finally block frees it even when something in the try throws.
            IntPtr pBytes = Marshal.AllocCoTaskMem(dados.Length);
            Marshal.Copy(dados, 0, pBytes, dados.Length);
            bool sucesso = false;
            try
            {
                if (OpenPrinter(szPrinterName.Normalize(), out IntPtr hPrinter, IntPtr.Zero))
                {
                    var di = new DOCINFOA { pDocName = "CalraVel", pDataType = "RAW" };
                    if (StartDocPrinter(hPrinter, 1, di))
                    {
                        if (StartPagePrinter(hPrinter))
                        {
                            // The result is WritePrinter's return value alone; escritos is not
                            // checked, and the end and close calls that follow do not change it.
                            sucesso = WritePrinter(hPrinter, pBytes, dados.Length, out int escritos);
                            EndPagePrinter(hPrinter);
                        }
                        EndDocPrinter(hPrinter);
                    }
                    // Reached only when OpenPrinter succeeded, since hPrinter is valid only then.
                    ClosePrinter(hPrinter);
                }
            }
            finally
            {
                Marshal.FreeCoTaskMem(pBytes);
            }
            return sucesso;
        }
    }
}
