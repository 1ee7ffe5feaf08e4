/*
 * Data-access object for the Indicadores table: it reuses the given connection and, at
 * construction, registers the integer codigo and string Nome columns before building the
 * insert/update command, with codigo as the only name passed.
 */
using System;
using System.Data;
using clsBanco;

namespace PesoNet
{
    public class IndicadoresDao : clsBanco.clsBanco
    {


        public IndicadoresDao(IDbConnection aConnection, ConnectionManager.TiposDeBanco aTipoBanco)
            : base(aTipoBanco)
        {
            base.ActiveConnection = aConnection;
            prepararInsertUpdate();
        }


        private void prepararInsertUpdate()
        {
            this.AddCol("codigo", TiposDeDados.WtType.Integer, 255);
            this.AddCol("Nome", TiposDeDados.WtType.String, 255);

            this.CriaInsertUpdateCommand(@"Indicadores", new string[] { "codigo" } );
        }


    }
}
