/*
 * Wraps two native zip libraries: jzip.dll for the addZIP_ calls that build or list archives, and
 * aunzip32.dll for the addUNZIP_ calls that extract them. It also schedules automatic backups.
 * InicializaZip must run first; it initialises both libraries and gives them the form and control
 * handles. Compacta, DesCompacta and ListaConteudoArquivo then set options one call at a time and
 * finish with addZIP() or addUNZIP(). The Get* helpers split the pipe-delimited status text into
 * fields, and TipoAcao turns an action code into a display string. BackupIni loads the backup
 * settings from the INI into the shared pBk, and ProximoBk computes the next backup date from them
 * and writes it back.
 */
namespace CalraVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    internal static class modAddZip
    {
        /// <summary>
        /// Shared backup settings. Because this is a static field of a struct type, statements like
        /// pBk.Frequencia = ... change the stored value in place and do not work on a copy.
        /// </summary>
        public static BkpAuto pBk;
        /// <summary>
        /// Compression levels for addZIP_SetCompressionLevel; Compacta passes the literal 3, which
        /// is azCOMPRESSION_MAXIMUM.
        /// </summary>
        public const int azCOMPRESSION_MAXIMUM = 3;
        public const int azCOMPRESSION_MINIMUM = 1;
        public const int azCOMPRESSION_NONE = 0;
        public const int azCOMPRESSION_NORMAL = 2;
        /// <summary>
        /// Folder-structure modes for addZIP_SaveStructure; Compacta passes 0, azSTRUCTURE_NONE.
        /// </summary>
        public const int azSTRUCTURE_ABSOLUTE = 2;
        public const int azSTRUCTURE_NONE = 0;
        public const int azSTRUCTURE_RELATIVE = 1;
        /// <summary>
        /// Overwrite modes; both Compacta and DesCompacta pass the literal 11, azOVERWRITE_ALL.
        /// </summary>
        public const int azOVERWRITE_ALL = 11;
        public const int azOVERWRITE_NONE = 12;
        public const int azOVERWRITE_QUERY = 10;
        /// <summary>
        /// Archive date modes, which match the short argument of addZIP_SetArchiveDate.
        /// </summary>
        public const int DATE_NEWEST = 3;
        public const int DATE_OLDEST = 2;
        public const int DATE_ORIGINAL = 0;
        public const int DATE_TODAY = 1;
        public const int azNEVER = 0;
        public const int azALWAYS = 255;
        public const int azYES = 1;
        /// <summary>
        /// File attribute bit flags, which can be combined with OR.
        /// </summary>
        public const short azATTR_NONE = 0;
        public const short azATTR_READONLY = 1;
        public const short azATTR_HIDDEN = 2;
        public const short azATTR_SYSTEM = 4;
        public const short azATTR_ARCHIVE = 0x20;
        /// <summary>
        /// azATTR_ALL is the OR of the four flags above: 1 + 2 + 4 + 0x20 = 0x27.
        /// </summary>
        public const short azATTR_ALL = 0x27;
        public const short azLIBRARY_ADDZIP = 0;
        public const short azLIBRARY_ADDUNZIP = 1;
        /// <summary>
        /// Action codes held in the second pipe-delimited field, which GetAction reads. TipoAcao
        /// switches on these same values written as literals, for example 0x18 = 24 =
        /// AM_QUERYOVERWRITE.
        /// </summary>
        public const int AM_SEARCHING = 10;
        public const int AM_ZIPCOMMENT = 11;
        public const int AM_ZIPPING = 12;
        public const int AM_ZIPPED = 13;
        public const int AM_UNZIPPING = 14;
        public const int AM_UNZIPPED = 15;
        public const int AM_TESTING = 16;
        public const int AM_TESTED = 17;
        public const int AM_DELETING = 18;
        public const int AM_DELETED = 19;
        public const int AM_DISKCHANGE = 20;
        public const int AM_VIEW = 21;
        public const int AM_ERROR = 22;
        public const int AM_WARNING = 23;
        public const int AM_QUERYOVERWRITE = 24;
        public const int AM_COPYING = 25;
        public const int AM_COPIED = 26;
        /// <summary>
        /// AM_ABORT is 255 (0xff), which TipoAcao maps to Strings.Abortar.
        /// </summary>
        public const int AM_ABORT = 0xff;
        /// <summary>
        /// Per-file flags for encryption and text or binary type.
        /// </summary>
        public const int azFT_ENCRYPTED = 1;
        public const int azFT_NOT_ENCRYPTED = 0;
        public const int azFT_BINARY = 1;
        public const int azFT_TEXT = 0;
        /// <summary>
        /// Compression method codes: plain decimal steps from 10 to 70 for the older methods, and
        /// 80 to 0x53 (80 to 83) for the deflate variants.
        /// </summary>
        public const int azCM_DEFLATED_FAST = 0x52;
        public const int azCM_DEFLATED_MAXIMUM = 0x51;
        public const int azCM_DEFLATED_NORMAL = 80;
        public const int azCM_DEFLATED_SUPERFAST = 0x53;
        public const int azCM_IMPLODED = 60;
        public const int azCM_NONE = 0;
        public const int azCM_REDUCED_1 = 20;
        public const int azCM_REDUCED_2 = 30;
        public const int azCM_REDUCED_3 = 40;
        public const int azCM_REDUCED_4 = 50;
        public const int azCM_SHRUNK = 10;
        public const int azCM_TOKENISED = 70;
        public const int azCM_UNKNOWN = 0xff;
        /// <summary>
        /// Answers to an overwrite query: 0 yes, 1 yes to all, 2 no, 3 no to all.
        /// </summary>
        public const int azOW_NO = 2;
        public const int azOW_NO_TO_ALL = 3;
        public const int azOW_YES = 0;
        public const int azOW_YES_TO_ALL = 1;
        /// <summary>
        /// Holds the status of the most recent library call. Every wrapper below overwrites it in
        /// turn, so after Compacta, DesCompacta or ListaConteudoArquivo only the result of the
        /// final addZIP()/addUNZIP() call is left in it.
        /// </summary>
        public static short Z;

        /// <summary>
        /// Every import uses ANSI strings, exact entry-point names and SetLastError. Window handles
        /// and the callback are passed as 32-bit ints, and most setters return a short status.
        /// </summary>
        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int addZIP();

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Abort([In] short bFlag);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_ArchiveName([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_BuildSFX([In] short iFlag);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_ClearAttributes([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Comment([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Delete([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_DeleteComment([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_DisplayComment([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Encrypt([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Exclude([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_ExcludeListFile([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_GetLastError();

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_GetLastWarning();

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Include([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeArchive([In] short iFlag);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeDirectoryEntries([In] short flag);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeFilesNewer([In] string DateVal);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeFilesOlder([In] string DateVal);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeHidden([In] short iFlag);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeListFile([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeReadOnly([In] short iFlag);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_IncludeSystem([In] short iFlag);

        /// <summary>
        /// Part of the start-up sequence; InicializaZip calls it before any handle is set.
        /// </summary>
        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void addZIP_Initialise();

        /// <summary>
        /// The callback is passed as an int address, not a delegate, so nothing on the managed side
        /// keeps a delegate alive for it.
        /// </summary>
        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_InstallCallback([In] int cbFunction);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Overwrite([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Recurse([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Register([In] string lpStr, [In] int Uint32);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SaveAttributes([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SaveRelativeTo([In] string szPath);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SaveStructure([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SetArchiveDate([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SetCompressionLevel([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SetParentWindowHandle([In] int hwnd);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SetTempDrive([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_SetWindowHandle([In] int hwnd);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Span([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_Store([In] string lpStr);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_UseLFN([In] short Int16);

        [DllImport("jzip.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addZIP_View([In] short Int16);

        /// <summary>
        /// The matching extraction API; it mirrors the addZIP_ setters but targets aunzip32.dll.
        /// </summary>
        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int addUNZIP();

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Abort([In] short iFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_ArchiveName([In] string filename);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Decrypt([In] string cPassword);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_DisplayComment([In] short bFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Exclude([In] string files);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_ExcludeListFile([In] string cFile);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_ExtractTo([In] string cPath);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Freshen([In] short iFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_GetLastError();

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_GetLastWarning();

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Include([In] string files);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_IncludeListFile([In] string cFile);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void addUNZIP_Initialise();

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_InstallCallback([In] int fn);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Overwrite([In] short iFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Register([In] string cName, [In] int iNumber);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern object addUNZIP_ResetDefaults();

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_RestoreAttributes([In] short iFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_RestoreStructure([In] short iFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_SetParentWindowHandle([In] int hwnd);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_SetWindowHandle([In] int hwnd);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Test([In] short iFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_ToMemory([In] string lpStr, [In] int Uint32);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_Update([In] short iFlag);

        [DllImport("aunzip32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short addUNZIP_View([In] short bFlag);

        /// <summary>
        /// Field 2 of a status string is the action code. VB Val reads the leading number and gives
        /// 0 when the text has none, so a malformed field yields 0 and does not throw.
        /// </summary>
        public static short GetAction(ref string cFrom)
        {
            string delim = "|";
            short index = 2;
            return Convert.ToInt16(Microsoft.VisualBasic.Conversion.Val(GetPiece(ref cFrom, ref delim, ref index)));
        }

        /// <summary>
        /// Field 6 is the compressed size. Unlike the other getters, cFrom is taken by value.
        /// Convert.ToInt32(string) throws FormatException on a non-numeric field and gives 0 on
        /// null.
        /// </summary>
        public static int GetFileCompressedSize(string cFrom)
        {
            string delim = "|";
            short index = 6;
            return Convert.ToInt32(GetPiece(ref cFrom, ref delim, ref index));
        }

        /// <summary>
        /// Field 7 is read as the compression ratio, the same field GetPercentComplete reads. This
        /// getter has no numeric check, so non-numeric text throws.
        /// </summary>
        public static short GetFileCompressionRatio(ref string cFrom)
        {
            string delim = "|";
            short index = 7;
            return Convert.ToInt16(GetPiece(ref cFrom, ref delim, ref index));
        }

        /// <summary>
        /// Field 4 is the file name, returned as is; an index beyond the last field yields "".
        /// </summary>
        public static string GetFileName(ref string cFrom)
        {
            string delim = "|";
            short index = 4;
            return GetPiece(ref cFrom, ref delim, ref index);
        }

        /// <summary>
        /// Field 5 is the original size, converted with the same throwing rules as
        /// GetFileCompressedSize.
        /// </summary>
        public static int GetFileOriginalSize(ref string cFrom)
        {
            string delim = "|";
            short index = 5;
            return Convert.ToInt32(GetPiece(ref cFrom, ref delim, ref index));
        }

        /// <summary>
        /// Field 7 read as a percentage; the IsNumeric guard makes empty or text values return 0
        /// instead of throwing.
        /// </summary>
        public static short GetPercentComplete(ref string cFrom)
        {
            string delim = "|";
            short index = 7;
            string s = GetPiece(ref cFrom, ref delim, ref index);
            if (Microsoft.VisualBasic.Information.IsNumeric(s))
            {
                return Convert.ToInt16(s);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the 1-based Index-th piece of strfrom split on delim. Trace for "a|b|c" with
        /// Index 2: the working copy "a|b|c|" finds | at 1, so piece 1 is passed over. The copy
        /// becomes "b|c|", the next | is at 1, the count reaches 2, and "b" is returned. Index 0, a
        /// negative Index, or one past the last piece returns "".
        /// </summary>
        public static string GetPiece(ref string strfrom, ref string delim, ref short Index)
        {
            string text;
            // Appending delim makes the last piece end with a delimiter, so it is returned like
            // the others rather than lost.
            string remainder = strfrom + delim;
            short startIndex = Convert.ToInt16(remainder.IndexOf(delim));
            short pieceCount = 0;
            while (startIndex > -1)
            {
                pieceCount = Convert.ToInt16(pieceCount + 1);
                // The piece is everything before the first delimiter in the current remainder.
                if (pieceCount == Index)
                {
                    return remainder.Substring(0, startIndex);
                }
                // Length - (Length - (startIndex + 1)) reduces to startIndex + 1. The remainder is
                // cut just past the delimiter, which drops the piece already counted.
                remainder = remainder.Substring(remainder.Length - (remainder.Length - (startIndex + 1)));
                startIndex = Convert.ToInt16(remainder.IndexOf(delim));
            }
            if (pieceCount == 0)
            {
                text = strfrom;
            }
            else
            {
                text = "";
            }
            return text;
        }

        /// <summary>
        /// Zips cArq into cArqCompactado at maximum compression, with no folder paths and
        /// overwriting existing entries. The ref parameters are only read.
        /// </summary>
        public static void Compacta(ref string cArqCompactado, ref string cArq)
        {
            Z = addZIP_SetCompressionLevel(3);
            Z = addZIP_SaveStructure(0);
            Z = addZIP_Include(cArq);
            Z = addZIP_ArchiveName(cArqCompactado);
            Z = addZIP_Overwrite(11);
            // View 0 selects compression rather than listing. It is set here because
            // ListaConteudoArquivo sets View 1 through the same addZIP_ options.
            Z = addZIP_View(0);
            // The call that runs the work. Its int result is narrowed to short for Z, and
            // Convert.ToInt16 throws if the value does not fit.
            Z = Convert.ToInt16(addZIP());
        }

        /// <summary>
        /// Extracts the entries matching cNomeArq from cArqCompactado into ExtrairPara, overwriting
        /// existing files. The folder layout inside the archive is recreated only when MontaDir is
        /// true.
        /// </summary>
        public static void DesCompacta(ref string cArqCompactado, ref string cNomeArq, ref string ExtrairPara, ref bool MontaDir)
        {
            Z = addUNZIP_Overwrite(11);
            Z = addUNZIP_ArchiveName(cArqCompactado);
            Z = addUNZIP_Include(cNomeArq);
            Z = addUNZIP_ExtractTo(ExtrairPara);
            // Convert.ToInt16(bool) turns true into 1 and false into 0, the flag values the
            // library takes.
            Z = addUNZIP_RestoreStructure(Convert.ToInt16(MontaDir));
            Z = Convert.ToInt16(addUNZIP());
        }

        /// <summary>
        /// Asks addZIP to list the archive's contents instead of zipping (View 1); no include
        /// pattern is set for this run.
        /// </summary>
        public static void ListaConteudoArquivo(ref string cArquivo)
        {
            Z = addZIP_ArchiveName(cArquivo);
            Z = addZIP_View(1);
            Z = Convert.ToInt16(addZIP());
        }

        /// <summary>
        /// Must run before the zip helpers. F becomes the parent window of both libraries, and
        /// TextoZip's handle is passed as their window handle.
        /// </summary>
        public static void InicializaZip(Form F, Control TextoZip)
        {
            try
            {
                // Both libraries are initialised before any handle is set on them.
                addZIP_Initialise();
                addUNZIP_Initialise();
                // Reading Control.Handle creates the native window if it does not yet exist.
                // ToInt32 throws OverflowException for a handle value outside the 32-bit range.
                Z = addZIP_SetParentWindowHandle(F.Handle.ToInt32());
                Z = addUNZIP_SetParentWindowHandle(F.Handle.ToInt32());
                Z = addZIP_SetWindowHandle(TextoZip.Handle.ToInt32());
                Z = addUNZIP_SetWindowHandle(TextoZip.Handle.ToInt32());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps an action code (the AM_ values, written as literals) to a localised label from the
        /// Strings resources. Any other code, such as 9 or 27, falls to the default branch and
        /// comes back as "-=" + Strings.Desconhecido + "=-".
        /// </summary>
        public static string TipoAcao(int nTipo)
        {
            string str;
            switch (nTipo)
            {
                case 10:
                    str = Strings.Procurando;
                    break;

                case 11:
                    str = Strings.Comentario;
                    break;

                case 12:
                    str = Strings.Zipando;
                    break;

                case 13:
                    str = Strings.Zipado;
                    break;

                case 14:
                    str = Strings.Deszipando;
                    break;

                case 15:
                    str = Strings.Deszipado;
                    break;

                case 0x10:
                    str = Strings.Testando;
                    break;

                case 0x11:
                    str = Strings.Testado;
                    break;

                case 0x12:
                    str = Strings.Deletando;
                    break;

                case 0x13:
                    str = Strings.Deletado;
                    break;

                case 20:
                    str = Strings.TrocaDisco;
                    break;

                case 0x15:
                    str = Strings.Visualizar;
                    break;

                case 0x16:
                    str = Strings.Erro;
                    break;

                case 0x17:
                    str = Strings.Aviso;
                    break;

                case 0x18:
                    str = Strings.Sobrescrever;
                    break;

                case 0x19:
                    str = Strings.Copiando;
                    break;

                case 0x1a:
                    str = Strings.Copiado;
                    break;

                case 0xff:
                    str = Strings.Abortar;
                    break;

                default:
                    str = "-=" + Strings.Desconhecido + "=-";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Loads backup settings from the [Backup] section of the INI into pBk, using the defaults
        /// below for missing keys. AppName and Arquivo are not filled here.
        /// </summary>
        public static void BackupIni()
        {
            // Rebuilds the default backup folder from PastaDb on every call. PastaDb must already
            // end with a separator, because the text is joined with no check.
            modDeclara.PastaBk = modDeclara.PastaDb + @"Backup\";
            // The computed folder is only the default; a Path key in the INI overrides it in
            // pBk.PastaBk, while modDeclara.PastaBk keeps the computed value.
            pBk.PastaBk = modDeclara.oClsIni.ReadINI("Backup", "Path", modDeclara.PastaBk);
            pBk.Frequencia = modDeclara.oClsIni.GetInt("Backup", "Frequencia", 0);
            pBk.ProximoBackup = modDeclara.oClsIni.GetDate("Backup", "ProximoBackup", DateTime.Today);
            // Without an UltimoBackup key, the value is the default DateTime and not a real past
            // backup.
            pBk.UltimoBackup = modDeclara.oClsIni.GetDate("Backup", "UltimoBackup", new DateTime());
            // The key is read as QtdeMax, not QtdMax. The int it returns is stored in the double
            // field QtdMax.
            pBk.QtdMax = modDeclara.oClsIni.GetInt("Backup", "QtdeMax", 60);
            pBk.Dia = modDeclara.oClsIni.GetInt("Backup", "Dia", 1);
            pBk.Ilimitado = modDeclara.oClsIni.GetBoolean("Backup", "Ilimitado", false);
        }

        /// <summary>
        /// Sets pBk.ProximoBackup from DataAtual and pBk.Frequencia (0 daily, 1 weekly, 2 monthly)
        /// and writes it to the INI. Any other Frequencia keeps the one-day default.
        /// </summary>
        public static void ProximoBk(DateTime DataAtual)
        {
            // The one-day default also covers Frequencia values outside 0 to 2, because the switch
            // has no default branch.
            DateTime proximo = DataAtual.AddDays(1.0);
            int dias;
            switch (pBk.Frequencia)
            {
                case 0:
                    proximo = DataAtual.AddDays(1.0);
                    break;

                // Dia is the weekday as frmBkpConfig stores it, Sunday 1 to Saturday 7. Example:
                // DataAtual is a Wednesday (3) and Dia is 2 (Monday), so 1 - 3 = -2, plus 7 gives
                // 5 days, landing on Monday.
                case 1:
                    int diaSemana = (int)DataAtual.DayOfWeek;
                    dias = pBk.Dia - 1 - diaSemana;
                    // Zero counts here too, so when DataAtual already falls on the chosen weekday
                    // the result is a full 7 days later, never the same day.
                    if (dias <= 0)
                    {
                        dias += 7;
                    }
                    proximo = DataAtual.AddDays((double)dias);
                    break;

                // Monthly: Dia is a day of the month, clamped to the month's length, so Dia 31
                // becomes 30 in a 30-day month.
                case 2:
                    int diaAtual = DataAtual.Day;
                    int diasNoMes = DateTime.DaysInMonth(DataAtual.Year, DataAtual.Month);
                    int diaMes = pBk.Dia;
                    if (diaMes > diasNoMes)
                    {
                        diaMes = diasNoMes;
                    }
                    // Still ahead this month: for example, on the 20th with Dia 25 it adds 5 days.
                    // Adding days keeps DataAtual's time of day.
                    if (diaMes > diaAtual)
                    {
                        dias = diaMes - diaAtual;
                        proximo = DataAtual.AddDays((double)dias);
                    }
                    else
                    {
                        // The day has passed or is today, so the target moves to the next month.
                        // AddMonths clamps the day, so 31 January becomes the last day of
                        // February. The target day is then clamped to February's length, giving 28
                        // in a non-leap year.
                        var mesSeguinte = DataAtual.AddMonths(1);
                        int diasNoMesSeguinte = DateTime.DaysInMonth(mesSeguinte.Year, mesSeguinte.Month);
                        int diaMesSeguinte = pBk.Dia;
                        if (diaMesSeguinte > diasNoMesSeguinte)
                        {
                            diaMesSeguinte = diasNoMesSeguinte;
                        }
                        // This branch builds the date at midnight, unlike the AddDays branches,
                        // which keep the time of DataAtual.
                        proximo = new DateTime(mesSeguinte.Year, mesSeguinte.Month, diaMesSeguinte);
                    }
                    break;
            }
            pBk.ProximoBackup = proximo;
            // Stored in a fixed yyyy-MM-ddTHH:mm:ss form, so the text does not depend on the
            // machine's culture. It goes under pBk.AppName, which BackupIni does not load.
            modDeclara.oClsIni.WriteINI(pBk.AppName, "Backup", "ProximoBackup", pBk.ProximoBackup.ToString("yyyy-MM-ddTHH:mm:ss"));
        }

        /// <summary>
        /// Backup settings and the list of backup files. As a struct it is copied on assignment, so
        /// settings must be changed through modAddZip.pBk itself.
        /// </summary>
        public struct BkpAuto
        {
            public int Frequencia;
            public bool Ilimitado;
            /// <summary>
            /// Double, though BackupIni fills it from an int INI value.
            /// </summary>
            public double QtdMax;
            public DateTime UltimoBackup;
            public DateTime ProximoBackup;
            public int Dia;
            public int ArqCount;
            public string[] Arquivo;
            public string PastaBk;
            public string AppName;
            /// <summary>
            /// Allocates Arquivo with 0x1f5 = 501 slots (indices 0 to 500). It must be called on
            /// the stored pBk, because calling it on a copy leaves the stored array null.
            /// </summary>
            public void Initialize()
            {
                Arquivo = new string[0x1f5];
            }
        }
    }
}
