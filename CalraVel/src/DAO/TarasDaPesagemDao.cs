/*
 * Data access for the taras_da_pesagem table: registers its four columns and builds one
 * insert/update command with the key list tiquete, cod_tara, status. status is a 2-character field
 * whose values Tara.Status gives as entrada 0 and saida 1.
 */
using clsBanco;
using System.Data;
using CalraVel.Modelo;

namespace CalraVel.DAO
{
    class TarasDaPesagemDao: clsBanco.clsBanco
    {
        public TarasDaPesagemDao(IDbConnection aConnection
                                    , ConnectionManager.TiposDeBanco tiposDeBanco) 
                                    : base(tiposDeBanco)
        {
            ActiveConnection = aConnection;
            PreparaInsertUpdate();
        }

        private void PreparaInsertUpdate()
        {
            AddCol("tiquete", TiposDeDados.WtType.wt_inteiro_longo);
            AddCol("cod_tara", TiposDeDados.WtType.wt_varchar);
            AddCol("status", TiposDeDados.WtType.wt_varchar, 2);
            AddCol("tara", TiposDeDados.WtType.wt_float);

            CriaInsertUpdateCommand("taras_da_pesagem", "tiquete, cod_tara, status");
        }
    }
}
