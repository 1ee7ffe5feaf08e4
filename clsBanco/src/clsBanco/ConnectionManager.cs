/*
 * Opens an OleDb connection to an Access MDB file whose path is read from an INI setting, with
 * BancoMdbPadrao supplying the default path. openConnection retries in a loop, and after each
 * failure it asks the user whether to open the configuration form, which shares lBancoMdb. The
 * connection string is rebuilt on every attempt, so the INI is read again after each
 * configuration. BancoMdbPadrao must be set before connecting, because its ArquivoMdb is read as
 * the default.
 */
using System;
using ClsIni;
using System.Data.OleDb;
using System.Windows.Forms;

namespace clsBanco
{
    public class ConnectionManager
    {
        private Ini lSetting;
        private OleDbConnection lConnection;
        private BancoMdb lBancoMdbPadrao;
        private BancoMdb lBancoMdb;
        private TiposDeBanco lTipoBanco;
        private const string L_MODULO="ConnectionManager";
        private string lStrAppName;
        public ConnectionManager(Ini aSetting, string strAppName)
        {
            lStrAppName = strAppName;
            lSetting = aSetting;
            lBancoMdb = new BancoMdb();
        }
        public BancoMdb BancoMdbPadrao
        {
            get
            {
                return lBancoMdbPadrao;
            }
            set
            {
                lBancoMdbPadrao = value;
            }
        }
        /// <summary>
        /// lTipoBanco is always set to Mdb here, so only the Mdb branch is reached.
        /// </summary>
        public string GetConnectionString()
        {
            try
            {
                lTipoBanco = TiposDeBanco.Mdb;
            }
            catch (Exception)
            {
                lTipoBanco = TiposDeBanco.Mdb;
            }            
            switch (lTipoBanco)
            {
                case TiposDeBanco.Mdb:
                    return ConnectionStringMdb();                    
                default:
                    throw new Exception("Tipo de banco não implentado");
            }            
        }
        public string ConnectionStringMdb()
        {
            // The stored path replaces lBancoMdb.ArquivoMdb, the same object the configuration
            // form receives. A missing file throws ApplicationException, which openConnection
            // catches and shows to the user.
            lBancoMdb.ArquivoMdb = lSetting.ReadINI(lStrAppName, "BancoDeDados", "ArquivoMdb", lBancoMdbPadrao.ArquivoMdb);
            if (!System.IO.File.Exists(lBancoMdb.ArquivoMdb))
            {
                throw new ApplicationException("Arquivo de banco de dados não encontrado \n" + lBancoMdb.ArquivoMdb);
            }
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + lBancoMdb.ArquivoMdb +
            ";Mode=ReadWrite|Share Deny None;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

        }
        /// <summary>
        /// Returns true only after a successful Open. On failure, OK on the message opens the
        /// configuration form: if that form closes with OK the loop retries, and otherwise it ends.
        /// Cancel on the message ends the loop at once.
        /// </summary>
        public bool openConnection()
        {
            bool lConcluido = false;
            bool lConectado=false;
            do
            {
                try
                {
                    lConnection = new OleDbConnection(this.GetConnectionString());
                    lConnection.Open();
                    lConectado=true;
                    lConcluido = true;
                }
                catch (Exception ex)
                {
                    if (System.Windows.Forms.MessageBox.Show("Erro a conectar no banco de dados\n" + ex.Message + "\n\nPor favor, verifique as configurações do banco de dados",""
                        , MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        lConcluido = !ConfigurarBanco();
                    }
                    else
                    {
                        lConcluido = true;
                    }
                }
            }
            while (!lConcluido);
            return lConectado;
        }

        public OleDbConnection Connection
        {
            get { return lConnection; }
            set { lConnection = value; }
        }
        /// <summary>
        /// Shows the configuration form modally and returns true only when it closes with OK. The
        /// form gets this instance's INI object, app name and lBancoMdb.
        /// </summary>
        public bool ConfigurarBanco()
        {
            frmConfigurarBanco lfrmConfigurarBanco = new frmConfigurarBanco(lSetting,lStrAppName);
            lfrmConfigurarBanco.BancoMdb = lBancoMdb;
            
            if (lfrmConfigurarBanco.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Values 0 to 4 are the ones Comandos switches on, and each alias carries the number of
        /// its base name.
        /// </summary>
        public enum TiposDeBanco
        {
            Mdb = 0,
            Oracle = 1,
            SqlServer = 2,
            MySql = 3,
            Sqlite = 4,

            // Names the programs use for the same providers
            Access = Mdb, MSAccess = Mdb, tbAccess = Mdb,
            SQL = SqlServer, SQLServer = SqlServer,
            MySQL = MySql, Mysql = MySql
        }
    }

}
