/*
 * Defines the optional fields of the weighing screen and moves each one's title, visible flag and
 * required flag between CampoOpcional objects and the current row of the Configuracao recordset
 * passed to the constructor. Lista builds fresh entries with their defaults. CarregarDados starts
 * from those entries and overwrites them with the row's values. SalvarDados writes the values back
 * into the same row. Both methods act on whatever row is current, and neither one stores the row
 * in the database.
 */
using System.Collections.Generic;

namespace CalraVel
{
    /// <summary>
    /// The optional fields of the weighing screen kept in the Configuracao table: title column,
    /// "mostra" (visible) column and "obriga" (required) column of each, with the defaults the main
    /// screen uses when it reads them (FrmPrincipal.CarregaConfiguracao). A field with no visible column is
    /// always shown.
    /// </summary>
    internal class ListaDeCamposOpcionais
    {
        /// <summary>
        /// Shared with the caller, so the caller chooses which row is current and when it is
        /// stored.
        /// </summary>
        private readonly clsBanco.clsBanco rsConfiguracao;

        public ListaDeCamposOpcionais(clsBanco.clsBanco rsConfiguracao)
        {
            this.rsConfiguracao = rsConfiguracao;
        }

        /// <summary>The fields with their default titles and flags.</summary>
        public List<CampoOpcional> Lista()
        {
            // Each call builds new objects, so editing a list returned earlier never changes the
            // defaults that a later call returns. Entries with null visible and required columns
            // keep their default flags when loaded.
            return new List<CampoOpcional>
            {
                new CampoOpcional("nomeVeiculo", null, null, Strings.Veículo, true, true, false),
                new CampoOpcional("nomePlaca", null, null, Strings.Placa, true, true, true),
                new CampoOpcional("nomeUf", "mostraUf", "obrigaUf", Strings.Uf, false, true, true),
                new CampoOpcional("nomeCarreta", "mostraCarreta", "obrigaCarreta", Strings.Carreta, false, true, true),
                new CampoOpcional("nomeMotorista", "mostraMotorista", "obrigaMotorista", Strings.Motorista, false, true, true),
                new CampoOpcional("nomeRg", "mostraRg", "obrigaRg", Strings.Rg, false, true, true),
                new CampoOpcional("nomeTransp", "mostraTransp", "obrigaTransp", Strings.Transportadora, false, true, true),
                new CampoOpcional("nomeEmpresa", "mostraEmpresa", "obrigaEmpresa", Strings.Empresa, false, true, true),
                new CampoOpcional("nomeProduto", "mostraProduto", "obrigaProduto", Strings.Produto, false, true, true),
                new CampoOpcional("nomesetor", "mostrasetor", "setorObr", Strings.Setor, false, true, true),
                new CampoOpcional("nomeNFiscal", "mostraNFiscal", "obrigaNFiscal", Strings.NotaFiscal, false, true, true),
                new CampoOpcional("nomePesoInf", "mostraPesoinf", "obrigaPesoinf", Strings.PesoInformado, false, true, true),
                new CampoOpcional("nomeTara", "mostraTara", "obrigaTara", Strings.Tara, false, false, false),
                new CampoOpcional("nomeTaraSaida", null, null, Strings.TaraSaida, true, true, false),
                new CampoOpcional("nomeQuantidade", "mostraQuantidade", "obrigaQuantidade", Strings.Quantidade, false, false, false),
                new CampoOpcional("nomeValidade", "mostraValidade", "obrigaValidade", Strings.Validade, false, false, false),
                new CampoOpcional("nomeDensidade", "mostraDensidade", "obrigaDensidade", Strings.Densidade, false, false, false),
                new CampoOpcional("nomeLargura", "mostraLargura", "obrigaLargura", Strings.Largura, false, false, false),
                new CampoOpcional("nomeespessura", "mostraespessura", "obrigaespessura", Strings.Espessura, false, false, false),
                new CampoOpcional("nomeDataDefabricacao", "mostraDataDeFabricacao", "obrigaDataDeFabricacao", Strings.DataDeFabricacao, false, false, false),
                new CampoOpcional("nomeObs1", "mostraObs1", "obrigaObs1", Strings.Obs1, false, true, false),
                new CampoOpcional("nomeObs2", "mostraObs2", "obrigaObs2", Strings.Obs2, false, true, false),
                new CampoOpcional("nomeObs3", "mostraObs3", "obrigaObs3", Strings.Obs3, false, true, false),
            };
        }

        /// <summary>The fields as stored in the current Configuracao row (defaults where a column is empty).</summary>
        public List<CampoOpcional> CarregarDados()
        {
            // Loading starts from the defaults, so every flag has a value even when the row has
            // none for it.
            List<CampoOpcional> lista = Lista();
            foreach (CampoOpcional campo in lista)
            {
                // Every entry has a title column, so the title is always read, with TituloPadrao
                // as the fallback.
                campo.Titulo = rsConfiguracao.GetString(campo.ColunaTitulo, campo.TituloPadrao);
                // The flag Lista set is passed as the fallback, so that default is kept when the
                // column is empty.
                if (campo.ColunaVisivel != null)
                    campo.Visivel = rsConfiguracao.GetBoolean(campo.ColunaVisivel, campo.Visivel);
                // Entries with no required column keep the required flag that Lista gave them.
                if (campo.ColunaObr != null)
                    campo.PreenchimentoObrigatorio = rsConfiguracao.GetBoolean(campo.ColunaObr, campo.PreenchimentoObrigatorio);
            }
            // Returns the same objects it filled, so a caller can edit them and pass them to
            // SalvarDados.
            return lista;
        }

        /// <summary>
        /// Writes the fields into the current Configuracao row; the caller's SalvarNoBanco stores the
        /// row with its single Update.
        /// </summary>
        public void SalvarDados(List<CampoOpcional> lista)
        {
            foreach (CampoOpcional campo in lista)
            {
                // Titles are written for every entry, including those with only a title column.
                rsConfiguracao.SetString(campo.ColunaTitulo, campo.Titulo);
                // Entries with no visible column are skipped, so SetBoolean is never called with a
                // null column name.
                if (campo.ColunaVisivel != null)
                    rsConfiguracao.SetBoolean(campo.ColunaVisivel, campo.Visivel);
                // Same rule for the required column, which is null for the same entries.
                if (campo.ColunaObr != null)
                    rsConfiguracao.SetBoolean(campo.ColunaObr, campo.PreenchimentoObrigatorio);
            }
        }
    }
}
