using System;
using clsBanco;

namespace CalraVel
{
    /// <summary>
    /// WHERE pieces of the weighing report for the movement chosen in frmRelatorios.cmbTipoDeMovimento
    /// (0 all, 1 saved, 2 pending, 3 with destination, 4 without, 5 finished, 6 finished without
    /// exit; MontaSql filters the status): a saved weighing is dated by its pre-registration
    /// (datapre, codusuariopre, identificacaoP), all and pending ones by the entry (data,
    /// codusuarioi, identificacaoE), the others by the exit (dataf, codusuariof, identificacaoS).
    /// </summary>
    internal class clsTipoDeMovimento
    {
        private static readonly string[] colunaData = { "p.data", "p.datapre", "p.dataf" };
        private static readonly string[] colunaUsuario = { "p.codusuarioi", "p.codusuariopre", "p.codusuariof" };
        private static readonly string[] colunaIdentificacao = { "p.identificacaoE", "p.identificacaoP", "p.identificacaoS" };

        private static int Indice(short aIntTipo) => aIntTipo == 1 ? 1 : aIntTipo >= 3 ? 2 : 0;

        private static string Texto(string valor) => "'" + valor.Replace("'", "''") + "'";

        public string SqlUsuario(short aIntTipo, string aStrCodUsuario)
        {
            return colunaUsuario[Indice(aIntTipo)] + " = " + Texto(aStrCodUsuario);
        }

        public string SqlIdentificacao(short aIntTipo, string aStrIdentificacao)
        {
            return colunaIdentificacao[Indice(aIntTipo)] + " = " + Texto(aStrIdentificacao);
        }

        public string SqlData(short aIntTipoBanco, short aIntTipo, DateTime aDatInicio, DateTime aDatFim)
        {
            return colunaData[Indice(aIntTipo)] + " BETWEEN " + Data(aIntTipoBanco, aDatInicio) + " AND " + Data(aIntTipoBanco, aDatFim);
        }

        // Date literal in the syntax of each database.
        private static string Data(short aIntTipoBanco, DateTime d)
        {
            switch ((ConnectionManager.TiposDeBanco)aIntTipoBanco)
            {
                case ConnectionManager.TiposDeBanco.Mdb:
                    return "#" + d.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#";
                case ConnectionManager.TiposDeBanco.Oracle:
                    return "TO_DATE('" + d.ToString("yyyy-MM-dd HH:mm:ss") + "','YYYY-MM-DD HH24:MI:SS')";
                default:
                    return "'" + d.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
        }
    }
}
