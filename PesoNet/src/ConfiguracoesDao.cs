/*
 * Describes the columns of the Configuracoes table to the clsBanco base class and has it build an
 * insert/update command keyed on the codigo column. The columns cover TCP transmission, two serial
 * ports with their own line settings, which scale buttons are enabled, and text-file output
 * options. Everything is set up in the constructor, so an instance is ready to use as soon as it
 * is built.
 */
namespace PesoNet
{
    using clsBanco;
    using System;
    using System.Data;

    public class ConfiguracoesDao : global::clsBanco.clsBanco
    {
        /// <summary>
        /// The connection is assigned before the columns are registered, so it is already in place
        /// when the command is built.
        /// </summary>
        public ConfiguracoesDao(IDbConnection aConnection, ConnectionManager.TiposDeBanco aTipoBanco) : base(aTipoBanco)
        {
            this.ActiveConnection = aConnection;
            this.prepararInsertUpdate();
        }

        /// <summary>
        /// Every column must be added before CriaInsertUpdateCommand runs, because that call builds
        /// the command from the columns registered so far; a new column therefore goes above it.
        /// Every AddCol call passes 0xff as its third argument.
        /// </summary>
        private void prepararInsertUpdate()
        {
            this.AddCol("codigo", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("TransmiteTcp", TiposDeDados.WtType.Boolean, 0xff);
            this.AddCol("Formato", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("PortaTcp", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("IpRemoto", TiposDeDados.WtType.Text, 0xff);
            this.AddCol("FormatoTcp", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("TransmiteSerial", TiposDeDados.WtType.Boolean, 0xff);
            this.AddCol("PortaCom", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("BaudRate", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("Paridade", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("DataBits", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("StopBits", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("FormatoSerial", TiposDeDados.WtType.Number, 0xff);
            // The second serial port has the same group of settings as the first, with a 2 suffix
            // on each name.
            this.AddCol("TransmiteSerial2", TiposDeDados.WtType.Boolean, 0xff);
            this.AddCol("PortaCom2", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("BaudRate2", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("Paridade2", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("DataBits2", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("StopBits2", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("FormatoSerial2", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("HabilitaTara", TiposDeDados.WtType.Boolean, 0xff);
            this.AddCol("HabilitaZero", TiposDeDados.WtType.Boolean, 0xff);
            this.AddCol("HabilitaFechar", TiposDeDados.WtType.Boolean, 0xff);
            // Unlike the other on/off settings, this one is typed as Number rather than Boolean.
            this.AddCol("criar_arquivo_texto", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("forma_atualizacao", TiposDeDados.WtType.Number, 0xff);
            this.AddCol("local_arquivo_texto", TiposDeDados.WtType.Text, 0xff);
            // codigo is the only entry in the key-column array.
            this.CriaInsertUpdateCommand("Configuracoes", new string[] { "codigo" });
        }
    }
}
