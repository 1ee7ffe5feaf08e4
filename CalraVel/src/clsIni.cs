/*
 * Reads and writes keys of one INI file through the Windows GetPrivateProfileString and
 * WritePrivateProfileString calls, using the path stored through SetDiretorioIni, which needs
 * setting before any read or write. Typed getters pass their default, turned into text, as the API
 * default, then parse the returned text and fall back to the default when parsing throws. Setters
 * turn values into text before writing, and booleans are stored as 0 or 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic;

namespace CalraVel
{
	internal class clsIni
	{

		private string ArqINI;

		// --------------
		// API Interface
		// --------------

		[DllImport("Kernel32", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Auto, SetLastError=true)]
		private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

		[DllImport("Kernel32", EntryPoint = "WritePrivateProfileString", CharSet = CharSet.Auto, SetLastError=true)]
		private static extern int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

		// wrapper methods
		public string ReadINI(string AppName, string section_name, string key_name, string default_value)
		{
			// AppName is not used; the call goes to the three-argument overload.
			string str = ReadINI(section_name, key_name, default_value);
			return str;
		}

		public string ReadINI(string section_name, string key_name, string default_value)
		{
			// The buffer holds 500 characters including the terminator, so longer values come back
			// truncated; the API's return value is not checked.
			int num = 500;
			StringBuilder lpReturnedString = new StringBuilder(num);
			GetPrivateProfileString(section_name, key_name, default_value, lpReturnedString, num, ArqINI);
			string text = lpReturnedString.ToString();
			return text;
		}

		/// <summary>
		/// AppName is not used here either.
		/// </summary>
		public void WriteINI(string AppName, string Secao, string Chave, string valor)
		{
			WritePrivateProfileString(Secao, Chave, valor, ArqINI);
		}

		internal void SetDate(string Secao, string Chave, System.DateTime valor)
		{
			// A fixed ISO-style pattern keeps the written text independent of the current culture.
			WritePrivateProfileString(Secao, Chave, valor.ToString("yyyy-MM-ddTHH:mm:ss"), ArqINI);
		}

		public void WriteINI(string Secao, string Chave, string valor)
		{
			WritePrivateProfileString(Secao, Chave, valor, ArqINI);
		}

		internal void SetString(string Secao, string Chave, string valor)
		{
			WritePrivateProfileString(Secao, Chave, valor, ArqINI);
		}

		internal void SetBoolean(string Secao, string Chave, bool valor)
		{
			// Convert.ToInt32 turns true into 1 and false into 0.
			WritePrivateProfileString(Secao, Chave, "" + Convert.ToInt32(valor), ArqINI);
		}

		internal void SetInt(string Secao, string Chave, int valor)
		{
			WritePrivateProfileString(Secao, Chave, "" + valor, ArqINI);
		}

		internal void SetInt(string Secao, string Chave, double valor)
		{
			// The double is written with the current culture's number formatting.
			WritePrivateProfileString(Secao, Chave, "" + valor, ArqINI);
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
				// Dir returns an empty string when nothing matches the path.
				return FileSystem.Dir(ArqINI, FileAttribute.Archive) != "";
			}
		}


		public string GetString(string section_name, string key_name, string default_value)
		{
			int num = 500;
			StringBuilder lpReturnedString = new StringBuilder(num);
			GetPrivateProfileString(section_name, key_name, default_value, lpReturnedString, num, ArqINI);
			string text = lpReturnedString.ToString();

			return text;
		}


		public bool GetBoolean(string section_name, string key_name, bool default_value)
		{
			// The default is passed as "1" or "0", so a missing key reaches the integer fallback
			// below.
			string ini = ReadINI(section_name, key_name, "" + Convert.ToInt32(default_value));
			try
			{
				// Accepts text such as True or False. Convert.ToBoolean rejects "1" and "0", so
				// the inner attempt parses them as integers, where any nonzero value is true: "1"
				// gives true, and "abc" falls through to default_value.
				return System.Convert.ToBoolean(ini);
			}
			catch (Exception)
			{
                
				try
				{
					return System.Convert.ToBoolean(System.Convert.ToInt32(ini));
				}
				catch(Exception)
				{
					return default_value;
				}
			}
		}

		public double GetDouble(string section_name, string key_name, double default_value)
		{
			double returnValue;
            
			try
			{
				// A missing key returns the default as text, which parses back to it. Text that
				// does not parse throws and yields default_value, and parsing uses the current
				// culture.
				returnValue = Convert.ToDouble(ReadINI(section_name, key_name, "" + default_value));
			}
			catch (Exception)
			{
				returnValue = default_value;
			}

			return returnValue;
		}

		public int GetInt(string section_name, string key_name, int default_value)
		{
			int returnValue;
			try
			{
				returnValue = Convert.ToInt32(ReadINI(section_name, key_name, "" + default_value));
			}
			catch (Exception)
			{
				returnValue = default_value;
			}
			return returnValue;
		}

		public short GetShort(string section_name, string key_name, short default_value)
		{
			short returnValue;
			try
			{
				// Values outside the short range throw OverflowException and also fall back to the
				// default.
				returnValue = Convert.ToInt16(ReadINI(section_name, key_name, "" + default_value));
			}
			catch (Exception)
			{
				returnValue = default_value;
			}
			return returnValue;
		}


		public System.DateTime GetDate(string section_name, string key_name, System.DateTime default_value)
		{
			System.DateTime returnValue;
			try
			{
				// A missing key parses back the culture-formatted default. Stored text that
				// Convert.ToDateTime cannot read returns default_value.
				returnValue = System.Convert.ToDateTime(ReadINI(section_name, key_name, default_value.ToString()));
			}
			catch (Exception)
			{
				returnValue = default_value;
			}

			return returnValue;
		}

	}
}
