/*
 * Data access for the taras table: registers codigo, nome, tara and ativo, builds an insert/update
 * command keyed by codigo, and sets a default query.
 */
using clsBanco;
using System.Data;
using CalraVel.Modelo;

namespace CalraVel.DAO
{
    class TarasDao: clsBanco.clsBanco
    {
        public TarasDao(IDbConnection aConnection
                            , ConnectionManager.TiposDeBanco tiposDeBanco)
                            : base(tiposDeBanco)
        {
            ActiveConnection = aConnection;
            PreparaInsertUpdate();

            // Returns only rows with ativo = 1, ordered by nome.
            ConsultaPadrao = "SELECT taras.* FROM taras WHERE taras.ativo = 1 ORDER BY nome";
        }
        private void PreparaInsertUpdate()
        {
            AddCol("codigo", TiposDeDados.WtType.wt_varchar);
            AddCol("nome", TiposDeDados.WtType.wt_varchar);
            AddCol("tara", TiposDeDados.WtType.wt_float);
            AddCol("ativo", TiposDeDados.WtType.wt_boleano);

            CriaInsertUpdateCommand("taras", "codigo");
        }
    }
}
