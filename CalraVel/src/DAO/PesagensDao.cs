/*
 * Data access for the Pesagens table, built on clsBanco. The constructor binds the connection,
 * registers the columns, then builds the insert command and the update/delete command.
 */
using clsBanco;
using System.Data;

namespace CalraVel.DAO
{
    class PesagensDao: clsBanco.clsBanco
    {
        private const string TABELA = "Pesagens";

        public PesagensDao(IDbConnection aConnection
                            , ConnectionManager.TiposDeBanco tiposDeBanco)
            : base(tiposDeBanco)
        {
            ActiveConnection = aConnection;
            PreparaInsertUpdate();
        }

        private void PreparaInsertUpdate()
        {
            AddCol("placa", TiposDeDados.WtType.wt_varchar);
            AddCol("cod_pesagem", TiposDeDados.WtType.wt_varchar);
            AddCol("pesagem_liberada", TiposDeDados.WtType.wt_boleano);
            AddCol("data_fila", TiposDeDados.WtType.wt_dataHora);

            CriaInsertCommand(TABELA);

            // Added only after the insert command is built, then used as the key for update and
            // delete.
            AddCol("tiquete", TiposDeDados.WtType.wt_inteiro_longo, 255, true);

            CriaUpdateDeleteCommand(TABELA, "tiquete");
        }
    }
}
