using System;
using clsBanco;

namespace CalraVel
{
    /// <summary>
    /// WHERE pieces of the weighing report for the movement chosen in frmRelatorios.cmbTipoDeMovimento:
    /// 0 entry (data, codusuarioi, identificacaoE), 1 exit (dataf, codusuariof, identificacaoS),
    /// 2 pre-registration (datapre, codusuariopre, identificacaoP).
    /// </summary>
    internal class clsTipoDeMovimento
    {
        private static readonly string[] colunaData = { "p.data", "p.dataf", "p.datapre" };
        private static readonly string[] colunaUsuario = { "p.codusuarioi", "p.codusuariof", "p.codusuariopre" };
        private static readonly string[] colunaIdentificacao = { "p.identificacaoE", "p.identificacaoS", "p.identificacaoP" };

        private static int Indice(short aIntTipo) => aIntTipo >= 0 && aIntTipo < colunaData.Length ? aIntTipo : 0;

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
