/*
 * Reads and writes keys of one INI file, whose path is kept in ArqINI. SetDiretorioIni must set
 * that path before ReadINI, WriteINI or ExisteArquivo are used. ReadINI falls back to the Visual
 * Basic registry settings when the INI has no usable value. It then copies what it got into the
 * INI and removes the registry entry unless the value equals the default, so values move from the
 * registry to the file on first read.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BBase
{
    [ProgId("clsIni_NET.clsIni")]
    public class clsIni
    {
        private string ArqINI;

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int WritePrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpString, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileName);
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int GetPrivateProfileString([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpApplicationName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpKeyName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDefault, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpReturnedString, int nSize, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpFileName);
        public string ReadINI(string AppName, string Secao, string Chave, [Optional, DefaultParameterValue("")] ref string aStrDefault)
        {
            string returnval;
            // Leitura de INI , com tentativa de recuperação da entrada pelo Registry, e gravação no INI caso exista no registry
            // Utilizado por causa do IO que é bastante lento

            string lStrRetorno = Strings.Space(255);
            int lLngRet;

            string lStrGettingReturn;
            // With an empty default, a missing key returns 0 characters, which the blank test
            // below treats as absent.
            string lStrInitalReturn = "";

            lLngRet = GetPrivateProfileString(ref Secao, ref Chave, ref lStrInitalReturn, ref lStrRetorno, Strings.Len(lStrRetorno), ref ArqINI);

            lStrRetorno = Strings.Left(lStrRetorno, lLngRet);

            // Values made only of whitespace count as missing too.
            if (Operators.CompareString(Strings.Trim(lStrRetorno), "", false) == 0)
            {
                lStrGettingReturn = Interaction.GetSetting(AppName, Secao, Chave, aStrDefault);
                // The INI gets the value even when it is only aStrDefault, so the next read finds
                // it in the file.
                WritePrivateProfileString(ref Secao, ref Chave, ref lStrGettingReturn, ref ArqINI);
                // DeleteSetting is skipped whenever GetSetting returned the default, which
                // includes the case where the registry had no such key.
                if (Operators.CompareString(lStrGettingReturn, aStrDefault, false) != 0)
                {
                    Interaction.DeleteSetting(AppName, Secao, Chave);
                }
            }
            else
            {
                lStrGettingReturn = lStrRetorno;
            }
            returnval = lStrGettingReturn;
            lStrRetorno = null;
            return returnval;
        }
        public void WriteINI(string AppName, string Secao, string Chave, string valor)
        {
            WritePrivateProfileString(ref Secao, ref Chave, ref valor, ref ArqINI);
        }


        public string SetDiretorioIni
        {
            set
            {
                ArqINI = value;
            }
        }
        public string GetDiretorioIni
        {
            get
            {
                return ArqINI;
            }
        }
        public bool ExisteArquivo
        {
            get
            {
                // Dir returns an empty string when no file matches ArqINI, and that maps to false.
                return Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(FileSystem.Dir(ArqINI, FileAttribute.Archive), "", false) == 0, false, true));
            }
        }
    }
}
