/*
 * Reads and writes key/value pairs in a Windows INI file through the Kernel32 private profile
 * functions. Every read and write uses the file path held in one field, so SetDiretorioIni must
 * set it first. Setters turn typed values into strings before writing. Typed getters pass their
 * default as text, so a missing key yields it, then convert the string read and return the default
 * if conversion throws.
 */
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.IO;

namespace ClsIni
{
    /// <summary>
    /// Classe responsável por write e read uma arquivo INI
    /// </summary>
    public class Ini
    {
        [DllImport("Kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        
        [DllImport("Kernel32", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        // Formato compatível com DateTime.ToString()
        public const string FormatoDataHoraISO8601 = "yyyy-MM-ddTHH:mm:ss";

        public string ReadINI(string AppName, String section_name, String key_name, String default_value)
        {
            // AppName ignorado na versão .Net

            return ReadINI(section_name, key_name, default_value);
        }

        /// <summary>
        /// Buffer size in characters for one read; the API cuts longer values to fit, so a stored
        /// value longer than 2047 characters comes back shortened.
        /// </summary>
        private const int befferLeitura = 2048;

        public string ReadINI(string section_name, String key_name, String default_value)
        {
            StringBuilder temp = new StringBuilder(befferLeitura);
            // Fills the buffer with the stored value, or with default_value when the section or
            // key is absent; the returned character count is not read.
            GetPrivateProfileString(section_name, key_name, default_value, temp, befferLeitura, this.ArqINI);
            return temp.ToString();
        }

        /// <summary>
        /// Escreve no arquivo INI
        /// </summary>
        public void WriteINI(string AppName, string Secao, string Chave, string valor)
        {
            // AppName ignorado na versão .Net

            WritePrivateProfileString(Secao, Chave, valor, this.ArqINI);
        }

        /// <summary>
        /// The fixed yyyy-MM-ddTHH:mm:ss pattern drops fractions of a second; GetDate reads this
        /// text back with Convert.ToDateTime.
        /// </summary>
        public void SetDate(string Secao, string Chave, DateTime valor)
        {
            // Cria uma string data/hora
            string dateTimeInfo = valor.ToString(FormatoDataHoraISO8601);

            WritePrivateProfileString(Secao, Chave, dateTimeInfo, this.ArqINI);
        }

        public void WriteINI(string Secao, string Chave, string valor)
        {
            WritePrivateProfileString(Secao, Chave, valor, this.ArqINI);
        }

        public void SetString(string Secao, string Chave, string valor)
        {
            WritePrivateProfileString(Secao, Chave, valor, this.ArqINI);
        }

        public void SetBoolean(string Secao, string Chave, bool valor)
        {
            // Stores true as "1" and false as "0", which GetBoolean reads through its numeric
            // branch.
            WritePrivateProfileString(Secao, Chave, Convert.ToInt32(valor).ToString(), this.ArqINI);
        }
        public void SetInt(string Secao, string Chave, int valor)
        {
            WritePrivateProfileString(Secao, Chave, valor.ToString(), this.ArqINI);
        }
        public void SetDouble(string Secao, string Chave, double valor)
        {
            // ToString uses the current culture, which is also the culture GetDouble parses with;
            // under a comma-decimal culture 1.5 is written as "1,5".
            WritePrivateProfileString(Secao, Chave, valor.ToString(), this.ArqINI);
        }
        private string ArqINI;
        /// <summary>
        /// Sets the path used by every later read and write; the path is not checked here.
        /// </summary>
        public void SetDiretorioIni(string arquivoIni)
        {
            this.ArqINI = arquivoIni;
        }
        public string GetDiretorioIni()
        {
            return this.ArqINI;
        }

        /// <summary>
        /// Método que informa se o arquivo de configurações existe
        /// </summary>
        public bool ExisteArquivo
        {
            get
            {
                // File.Exists also returns false for a null or empty path, so this is false before
                // SetDiretorioIni is called.
                if (!System.IO.File.Exists(this.ArqINI))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        public string GetString(string section_name, String key_name, String default_value)
        {
            return ReadINI(section_name, key_name, default_value);
        }
        public bool GetBoolean(string section_name, String key_name, bool default_value)
        {
            // The default goes in as "1" or "0", so a missing key comes back as a number and is
            // parsed by the numeric branch below.
            string valor = ReadINI(section_name, key_name, Convert.ToInt32(default_value).ToString());
            try
            {
                // Accepts "True" or "False" in any letter case; "1" or "0" throws here and falls
                // through to the numeric attempt.
                return Convert.ToBoolean(valor);
            }
            catch (Exception)
            {
                try
                {
                    // Any nonzero integer means true, so "2" gives true and "0" gives false; text
                    // such as "yes" fails both attempts and returns default_value.
                    return Convert.ToBoolean(Convert.ToInt32(valor));
                }
                catch (Exception)
                {
                    return default_value;
                }
            }
        }
        public double GetDouble(string section_name, String key_name, double default_value)
        {
            try
            {
                return Convert.ToDouble(ReadINI(section_name, key_name, Convert.ToString(default_value)));
            }
            catch (Exception)
            {
                return default_value;
            }
        }
        public int GetInt(string section_name, String key_name, int default_value)
        {
            try
            {
                return Convert.ToInt32(ReadINI(section_name, key_name, Convert.ToString(default_value)));
            }
            catch (Exception)
            {
                return default_value;
            }
        }
        public Int16 GetShort(string section_name, String key_name, Int16 default_value)
        {
            try
            {
                // Values outside -32768 to 32767, such as "40000", throw OverflowException and so
                // return default_value.
                return Convert.ToInt16(ReadINI(section_name, key_name, Convert.ToString(default_value)));
            }
            catch (Exception)
            {
                return default_value;
            }
        }
        public DateTime GetDate(string section_name, String key_name, DateTime default_value)
        {
            try
            {
                // The default is sent as default_value.ToString() in the current culture, and the
                // stored text is parsed with that same culture.
                return Convert.ToDateTime(ReadINI(section_name, key_name, default_value.ToString()));
            }
            catch (Exception)
            {
                return default_value;
            }
        }
    }
}
