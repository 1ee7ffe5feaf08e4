using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using clsBanco;
using ControleDeDosagem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using CalraVel.My;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace CalraVel
{
    internal partial class FrmPrincipal : Form
    {
        private void atualizaCodigoGrupo()
        {
            // Every update fills only rows whose group column is still null, so running this again
            // leaves filled rows as they are. Rows whose code has no match in the lookup table
            // stay null because of the inner join.
            try
            {
                // Update codgrupo in Pedidos with codigo of Grupoempresa table
                mdlDados.rscmdPesagens.Execultar("update Pedidos inner join Empresa on Pedidos.codempresa = Empresa.codigo set Pedidos.grupoempresa = Empresa.grupo where Pedidos.grupoempresa is null");

                // Update codgrupo in OrdensDeProducao with codigo of Grupoempresa table
                mdlDados.rscmdPesagens.Execultar("update OrdensDeProducao inner join Empresa on OrdensDeProducao.codempresa = Empresa.codigo set OrdensDeProducao.grupoempresa = Empresa.grupo where OrdensDeProducao.grupoempresa is null");

                // Update codgrupo in PlacasRegistradas with codigo of Grupoempresa table
                mdlDados.rscmdPesagens.Execultar("update PlacasRegistradas inner join Empresa on PlacasRegistradas.codempresa = Empresa.codigo set PlacasRegistradas.grupoempresa = Empresa.grupo where PlacasRegistradas.grupoempresa is null");

                // Update codgrupo in Pesagens with codigo of Grupoempresa table
                mdlDados.rscmdPesagens.Execultar("update Pesagens inner join Empresa on Pesagens.codempresa = Empresa.codigo set Pesagens.grupoempresa = Empresa.grupo where Pesagens.grupoempresa is null");

                // Update Codigo do grupo do setor na tabela Eventos
                mdlDados.rscmdPesagens.Execultar("update Eventos inner join Setores on Eventos.codsetor = Setores.codigo set Eventos.gruposetor = Setores.grupo where Eventos.gruposetor is null");

                // Update Codigo do grupo do setor na tabela Placas Registradas
                mdlDados.rscmdPesagens.Execultar("update PlacasRegistradas inner join Setores on PlacasRegistradas.codsetor = Setores.codigo set PlacasRegistradas.gruposetor = Setores.grupo where PlacasRegistradas.gruposetor is null");

                // Update Codigo do grupo do setor na tabela Pesagens
                mdlDados.rscmdPesagens.Execultar("update Pesagens inner join Setores on Pesagens.codsetor = Setores.codigo set Pesagens.gruposetor = Setores.grupo where Pesagens.gruposetor is null");

                // Update Codigo do grupo do setor na tabela Eventos
                mdlDados.rscmdPesagens.Execultar("update Eventos inner join Setores on Eventos.codsetor = Setores.codigo set Eventos.gruposetor = Setores.grupo where Eventos.gruposetor is null");

                // Update Codigo do grupo do produto na tabela Eventos
                mdlDados.rscmdPesagens.Execultar("update Eventos inner join Produtos on Eventos.CodProduto = Produtos.codigo set Eventos.grupoProduto = Produtos.grupo where Eventos.grupoProduto is null");

                // Update Codigo do grupo do produto na tabela Eventos
                mdlDados.rscmdPesagens.Execultar("update Eventos inner join Produtos on Eventos.CodProduto = Produtos.codigo set Eventos.grupoProduto = Produtos.grupo where Eventos.grupoProduto is null");

                // Update Codigo do grupo do produto na tabela Placas Registradas
                mdlDados.rscmdPesagens.Execultar("update PlacasRegistradas inner join Produtos on PlacasRegistradas.CodProduto = Produtos.codigo set PlacasRegistradas.grupoProduto = Produtos.grupo where PlacasRegistradas.grupoProduto is null");

                // Update Codigo do grupo do produto na tabela Pesagens
                mdlDados.rscmdPesagens.Execultar("update Pesagens inner join Produtos on Pesagens.CodProduto = Produtos.codigo set Pesagens.grupoProduto = Produtos.grupo where Pesagens.grupoProduto is null");

                // Update Codigo do grupo do produto na tabela SubPesagens
                mdlDados.rscmdPesagens.Execultar("update SubPesagens inner join Produtos on SubPesagens.CodProduto = Produtos.codigo set SubPesagens.grupoProduto = Produtos.grupo where SubPesagens.grupoProduto is null");

                // Update Codigo do grupo da transportadora na tabela Pesagens
                mdlDados.rscmdPesagens.Execultar("update Pesagens inner join Transportadoras on Pesagens.Codtransportadora = Transportadoras.codigo set Pesagens.grupotransportadora = Transportadoras.grupo where Pesagens.grupotransportadora is null");

                // Update Codigo do grupo da transportadora na tabela Placas Registradas
                mdlDados.rscmdPesagens.Execultar("update PlacasRegistradas inner join Transportadoras on PlacasRegistradas.Codtransp = Transportadoras.codigo set PlacasRegistradas.grupotransportadora = Transportadoras.grupo where PlacasRegistradas.grupotransportadora is null");

                // Grava no INI que codigo e grupo esta atualizado
                modDeclara.oClsIni.WriteINI(MyProject.Application.Info.Title, "Config", "Atualizado2", Convert.ToString(1));
            }
            catch (Exception ex)
            {
                // The first failing statement stops the rest, and Atualizado2 is not written, so a
                // later start can try the whole set again.
                MessageBox.Show("Erro ao atualizar codigo e grupo");
            }
        }

        /// <summary>
/// Atualizando eventos para que possa ser utilizado o numero direitamente
/// na duplicação. Após a conclusão deste atualizador não é mais necessária a atualização periodica
/// </summary>
private bool atualizaEvento()
        {
            try
            {
                // Each TipoEvento text maps to a fixed numEvento; rows with any other text keep
                // their previous numEvento.
                mdlDados.rscmdEventos.Execultar("update Eventos set numEvento = 0 where TipoEvento = 'balança'");

                mdlDados.rscmdEventos.Execultar("update Eventos set numEvento = 1 where TipoEvento = 'Trânsito'");

                mdlDados.rscmdEventos.Execultar("update Eventos set numEvento = 2 where TipoEvento = 'Alterações'");

                mdlDados.rscmdEventos.Execultar("update Eventos set numJustificativa = 0 where Justificativa = 'Não exigida'");

                mdlDados.rscmdEventos.Execultar("update Eventos set numJustificativa = 1 where Justificativa = 'Não justificada'");

                mdlDados.rscmdEventos.Execultar("update Eventos set numJustificativa = 2 where Justificativa = 'Aguardando justificativa'");

                // This catch-all must stay after the three named values, and it also gives 3 to
                // any text other than those three. Rows whose Justificativa is null match none of
                // these updates, because comparisons with null are not true.
                mdlDados.rscmdEventos.Execultar("update Eventos set numJustificativa = 3 where Justificativa <> 'Não exigida' AND Justificativa <> 'Não justificada' AND Justificativa <> 'Aguardando justificativa'");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao atualizar eventos");
                return false;
            }
        }

        public void AtualizarDados()
        {
            // avisa ao server a intenção de atualizar
            var oAtuBanco = new AtualizaVersaoDoBanco(mdlDados.rscmdPesagens)
            {
                TipoBanco = modDeclara.pIntTipoBanco
            };
            // StatusVersao 2 means the database is ahead of this program's version; the connection
            // is closed so VerificarBanco can check or replace it before reconnecting.
            if (oAtuBanco.StatusVersao == 2)
            {
                // Banco de dados atual está acima da versão do ws, baixa atualizações
                try
                {
                    // A failure to close is ignored because the connection may already be closed
                    // or broken, and the check below still has to run.
                    mdlDados.cnnCalraVel.Close();
                }
                catch (Exception ex)
                {
                }

                if (!modDeclara.VerificarBanco(Icon))
                {
                    // If the check fails the window closes and no update runs.
                    Close();
                }
                else
                {
                    modDeclara.pblConectString(Icon);

                    // .::: atualiza scripts do banco :::.
                    AtualizarDados();
                }
            }
            else if (oAtuBanco.StatusVersao == 1)
            {
                // Banco de dados desatualizado, atualizando
                try
                {
                    // StatusVersao 1 means the database is behind; any error from the upgrade is
                    // passed to the caller.
                    oAtuBanco.atualizar();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
    /// As atualizações a linha 
    /// trabalham versão a versão
    /// fazendo qualquer atualização adicional necessaria
    /// </summary>
    private void atualizacoesAdicionais()
        {
            string strVersao = "5.0.12.23";
            string readerVersao = modDeclara.oClsIni.ReadINI(MyProject.Application.Info.Title, "Version", "fullVersion", "1.0.0.0");
            System.Version objIni_versao = null;
            try
            {
                // A malformed value such as "5.0" with text or an empty string throws here; the
                // catch treats it as the oldest version so the renumbering still runs.
                objIni_versao = new System.Version(readerVersao);
            }
            catch (Exception ex)
            {
                objIni_versao = new System.Version("1.0.0.0");
            }

            System.Version objVersao_forcarAtualizacao = new System.Version(strVersao);
            if (objIni_versao.CompareTo(objVersao_forcarAtualizacao) > 0)
            {
                // Versões a cima da que solicitou atualização forçada
                return;
            }

            if (atualizaEvento())
            {
                // The running assembly version is stored only when every event update succeeded,
                // so a failed run is retried on the next call instead of being marked done.
                modDeclara.oClsIni.WriteINI(MyProject.Application.Info.Title, "Version", "fullVersion", MyProject.Application.Info.Version.ToString());
            }
        }

        private void informacaoesRegionais()
        {
            try
            {
                // All formats come from the current Windows culture and are shared through
                // modDeclara; the combined formats depend on the date part being set before the
                // time part.
                modDeclara.pStrMoeda = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                modDeclara.FORMATO_DATA = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                modDeclara.FORMATO_HORA = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                modDeclara.FORMATO_DATA_CURTA = modDeclara.FORMATO_DATA;
                modDeclara.FORMATO_HORA_CURTA = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                // Example for pt-BR: "dd/MM/yyyy" + " " + "HH:mm" gives "dd/MM/yyyy HH:mm"; the
                // short date here is the same as the full short-date pattern.
                modDeclara.FORMATO_DATA_HORA_CURTA = modDeclara.FORMATO_DATA_CURTA + " " + modDeclara.FORMATO_HORA_CURTA;
                modDeclara.FORMATO_DATA_HORA = modDeclara.FORMATO_DATA + " " + modDeclara.FORMATO_HORA;
                modDeclara.FORMATO_DATAHORA_EXCEL = modDeclara.FORMATO_DATA_HORA;
            }
            catch (Exception ex)
            {
                // Se ocorrer qualquer erro, o padrão regional será pt-BR
                modDeclara.FORMATO_DATAHORA_EXCEL = "dd/mm/aaaa hh:mm:ss";
                // The fallback values are fixed pt-BR patterns; the short date uses a two-digit
                // year, unlike the culture path above.
                modDeclara.pStrMoeda = "R$";
                modDeclara.FORMATO_DATA = "dd/MM/yyyy";
                modDeclara.FORMATO_HORA = "HH:mm:ss";
                modDeclara.FORMATO_DATA_CURTA = "dd/MM/yy";
                modDeclara.FORMATO_HORA_CURTA = "HH:mm";
                modDeclara.FORMATO_DATA_HORA_CURTA = "dd/MM/yy HH:mm";
                // Built from the fallback date and time set just above, giving "dd/MM/yyyy
                // HH:mm:ss".
                modDeclara.FORMATO_DATA_HORA = modDeclara.FORMATO_DATA + " " + modDeclara.FORMATO_HORA;
            }
        }
    }
}
