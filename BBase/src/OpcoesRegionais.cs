/*
 * Reads the user's regional decimal separator from Windows through the kernel32 locale API.
 * SeparadorDecimal first gets the user's default locale identifier. It then asks GetLocaleInfo for
 * the buffer length it needs, fills a string of that length, and cuts the result at the
 * terminating null character. When no null is found, it compares VB formatting with .NET number
 * text to choose between a comma and a period.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;

namespace BBase
{
    [ProgId("OpcoesRegionais_NET.OpcoesRegionais")]
    public class OpcoesRegionais
    {

        /// <summary>
        /// Locale information type identifiers for GetLocaleInfo and SetLocaleInfo; in this class
        /// SeparadorDecimal passes only LOCALE_SDECIMAL.
        /// </summary>
        private const int LOCALE_ICENTURY = 36;
        private const int LOCALE_ICOUNTRY = 5;
        private const int LOCALE_ICURRDIGITS = 25;
        private const int LOCALE_ICURRENCY = 27;
        private const int LOCALE_IDATE = 33;
        private const int LOCALE_IDAYLZERO = 38;
        private const int LOCALE_IDEFAULTCODEPAGE = 11;
        private const int LOCALE_IDEFAULTCOUNTRY = 10;
        private const int LOCALE_IDEFAULTLANGUAGE = 9;
        private const int LOCALE_IDIGITS = 17;
        private const int LOCALE_IINTLCURRDIGITS = 26;
        private const int LOCALE_ILANGUAGE = 1;
        private const int LOCALE_ILDATE = 34;
        private const int LOCALE_ILZERO = 18;
        private const int LOCALE_IMEASURE = 13;
        private const int LOCALE_IMONLZERO = 39;
        private const int LOCALE_INEGCURR = 28;
        private const int LOCALE_INEGSEPBYSPACE = 87;
        private const int LOCALE_INEGSIGNPOSN = 83;
        private const int LOCALE_INEGSYMPRECEDES = 86;
        private const int LOCALE_IPOSSEPBYSPACE = 85;
        private const int LOCALE_IPOSSIGNPOSN = 82;
        private const int LOCALE_IPOSSYMPRECEDES = 84;
        private const int LOCALE_ITIME = 35;
        private const int LOCALE_ITLZERO = 37;
        private const int LOCALE_NOUSEROVERRIDE = -2147483648;
        private const int LOCALE_S1159 = 40;
        private const int LOCALE_S2359 = 41;
        private const int LOCALE_SABBREVCTRYNAME = 7;
        private const int LOCALE_SABBREVDAYNAME1 = 49;
        private const int LOCALE_SABBREVDAYNAME2 = 50;
        private const int LOCALE_SABBREVDAYNAME3 = 51;
        private const int LOCALE_SABBREVDAYNAME4 = 52;
        private const int LOCALE_SABBREVDAYNAME5 = 53;
        private const int LOCALE_SABBREVDAYNAME6 = 54;
        private const int LOCALE_SABBREVDAYNAME7 = 55;
        private const int LOCALE_SABBREVLANGNAME = 3;
        private const int LOCALE_SABBREVMONTHNAME1 = 68;
        private const int LOCALE_SCOUNTRY = 6;
        private const int LOCALE_SCURRENCY = 20;
        private const int LOCALE_SDATE = 29;
        private const int LOCALE_SDAYNAME1 = 42;
        private const int LOCALE_SDAYNAME2 = 43;
        private const int LOCALE_SDAYNAME3 = 44;
        private const int LOCALE_SDAYNAME4 = 45;
        private const int LOCALE_SDAYNAME5 = 46;
        private const int LOCALE_SDAYNAME6 = 47;
        private const int LOCALE_SDAYNAME7 = 48;
        private const int LOCALE_SDECIMAL = 14;
        private const int LOCALE_SENGCOUNTRY = 0x1002;
        private const int LOCALE_SENGLANGUAGE = 0x1001;
        private const int LOCALE_SGROUPING = 16;
        private const int LOCALE_SINTLSYMBOL = 21;
        private const int LOCALE_SLANGUAGE = 2;
        private const int LOCALE_SLIST = 12;
        private const int LOCALE_SLONGDATE = 32;
        private const int LOCALE_SMONDECIMALSEP = 22;
        private const int LOCALE_SMONGROUPING = 24;
        private const int LOCALE_SMONTHNAME1 = 56;
        private const int LOCALE_SMONTHNAME10 = 65;
        private const int LOCALE_SMONTHNAME11 = 66;
        private const int LOCALE_SMONTHNAME12 = 67;
        private const int LOCALE_SMONTHNAME2 = 57;
        private const int LOCALE_SMONTHNAME3 = 58;
        private const int LOCALE_SMONTHNAME4 = 59;
        private const int LOCALE_SMONTHNAME5 = 60;
        private const int LOCALE_SMONTHNAME6 = 61;
        private const int LOCALE_SMONTHNAME7 = 62;
        private const int LOCALE_SMONTHNAME8 = 63;
        private const int LOCALE_SMONTHNAME9 = 64;
        private const int LOCALE_SMONTHOUSANDSEP = 23;
        private const int LOCALE_SNATIVECTRYNAME = 8;
        private const int LOCALE_SNATIVEDIGITS = 19;
        private const int LOCALE_SNATIVELANGNAME = 4;
        private const int LOCALE_SNEGATIVESIGN = 81;
        private const int LOCALE_SPOSITIVESIGN = 80;
        private const int LOCALE_SSHORTDATE = 31;
        private const int LOCALE_STHOUSAND = 15;
        private const int LOCALE_STIME = 30;
        private const int LOCALE_STIMEFORMAT = 0x1003;

        /// <summary>
        /// ANSI entry point. VBByRefStr lets the API write into the managed string, which must
        /// already be as long as cchData. With cchData 0 the call writes nothing and returns the
        /// length needed, including the terminating null.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetLocaleInfoA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int GetLocaleInfo(int Locale, int LCType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpLCData, int cchData);
        [DllImport("kernel32", EntryPoint = "SetLocaleInfoA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern bool SetLocaleInfo(int Locale, int LCType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpLCData);
        /// <summary>
        /// Returns the identifier of the current user's default locale, which SeparadorDecimal
        /// passes to GetLocaleInfo.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetUserDefaultLCID", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern short GetUserDefaultLCID();

        /// <summary>
        /// Two calls are needed: the first, with a zero length, only reports the size, and the
        /// second fills a buffer of exactly that size.
        /// </summary>
        public string SeparadorDecimal()
        {
            string result = null;
            int Res = 0, Res2 = 0, LCID = 0;
            string s = "";
            short pos = 0;
            LCID = GetUserDefaultLCID();
            Res = GetLocaleInfo(LCID, LOCALE_SDECIMAL, ref s, 0);
            // The buffer is filled with null characters so that InStr can find where the text
            // written by the API ends.
            s = new string('\0', Res);
            Res2 = GetLocaleInfo(LCID, LOCALE_SDECIMAL, ref s, Res);
            // If the first call returned 0, the buffer is empty, InStr returns 0, and the fallback
            // branches run.
            pos = (short)Strings.InStr(s, '\0'.ToString());
            if (pos > 0)
            {
                s = Strings.Left(s, pos - 1);
                result = s;
            }
            else if (object.Equals(Support.Format("2,3", "0.00"), (2.3d).ToString()))
            {
                // Reached when VB's Format of the text "2,3" with mask "0.00" matches the current
                // culture's text for 2.3, which is taken to mean a comma separator.
                result = ",";
            }
            else
            {
                // Any other result of that comparison falls back to a period.
                result = ".";
            }

            return result;
        }
    }
}
