/*
 * Reads and writes key values in one INI file through the Windows profile-string API, using the
 * path stored by SetDiretorioIni, which must be set before any read, write or existence check.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace clsBanco
{
    public class clsIni
    {
        private string ArqINI;

        [DllImport("Kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("Kernel32", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);


        public string ReadINI(string AppName, string section_name, string key_name, string default_value)
        {
            // Values longer than 499 characters come back cut short to fit this 500-character
            // buffer plus its terminator.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(500);
            // A missing section or key yields default_value in the buffer.
            clsIni.GetPrivateProfileString(section_name, key_name, default_value, sb, 500, this.ArqINI);

            return sb.ToString();
        }

        public void WriteINI(string AppName, string Secao, string Chave, string valor)
        {
            // The API creates the file, section or key when it does not yet exist.
            clsIni.WritePrivateProfileString(Secao, Chave, valor, this.ArqINI);
        }

        public string SetDiretorioIni
        {
            set { this.ArqINI = value; }
        }

        public string GetDiretorioIni
        {
            get { return this.ArqINI; }
        }

        public bool ExisteArquivo
        {
            get
            {
                // Dir returns an empty string when no matching file is found, giving false.
                if (Microsoft.VisualBasic.FileSystem.Dir(this.ArqINI, Microsoft.VisualBasic.FileAttribute.Archive) == "")
                    return false;
                else
                    return true;
            }
        }
    }
}
