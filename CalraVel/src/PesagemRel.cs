/*
 * A plain data holder for the weighing reports with no logic of its own: only public
 * auto-properties with getters and setters and the implicit parameterless constructor, so the code
 * that fills it sets every value and the report reads them back by name.
 */
namespace CalraVel
{
    /// <summary>
    /// Row of the weighing reports (data source of the rpt*.rdlc reports), filled by PesagensRelDao.
    /// The *Fmt members hold the values already formatted for printing.
    /// </summary>
    class PesagemRel
    {
        /// <summary>
        /// Report fields reach these values by property name, so renaming or removing a property
        /// breaks every report expression that refers to it.
        /// </summary>
        public string Autorizador { get; set; }
        public string Carga { get; set; }
        public string Carreta { get; set; }
        public string CodUsuarioF { get; set; }
        public string CodUsuarioI { get; set; }
        public string CodUsuarioPre { get; set; }
        public string CodigoDaTira { get; set; }
        public string CodigoPri { get; set; }
        public string DataFFmt { get; set; }
        public string DataFmt { get; set; }
        public string DataPreFmt { get; set; }
        public string DataSbFmt { get; set; }
        public string DescricaoSb { get; set; }
        /// <summary>
        /// Kept as a double with no formatted twin in this class, so any formatting of it happens
        /// where the report shows it.
        /// </summary>
        public double Divergencia { get; set; }
        public string Empresa { get; set; }
        public string IdentificacaoE { get; set; }
        public string IdentificacaoP { get; set; }
        public string IdentificacaoS { get; set; }
        public string ModoE { get; set; }
        public string ModoS { get; set; }
        public string Motorista { get; set; }
        public string Nfiscal { get; set; }
        /// <summary>Summary of the invoices of the ticket, set on its last row.</summary>
        public string NfResumo { get; set; }
        public string NomePri { get; set; }
        public string NomeSec { get; set; }
        public string NumPesagemSbFmt { get; set; }
        public string Obs1 { get; set; }
        public string Obs2 { get; set; }
        public string Obs3 { get; set; }
        public string PesoBrutoEFmt { get; set; }
        public string PesoBrutoSFmt { get; set; }
        public string PesoCavaloEFmt { get; set; }
        public string PesoCavaloSFmt { get; set; }
        /// <summary>
        /// Several weights come in pairs, a double and a *Fmt string; the two are set separately,
        /// and nothing in this class keeps them in agreement.
        /// </summary>
        public double PesoCorrigido { get; set; }
        public string PesoCorrigidoFmt { get; set; }
        public double PesoInf { get; set; }
        public string PesoInfFmt { get; set; }
        public string PesoInfStatus { get; set; }
        public double PesoInfT { get; set; }
        public string PesoLiqEFmt { get; set; }
        public string PesoLiqSFmt { get; set; }
        public double PesoSb { get; set; }
        public string PesoSbFmt { get; set; }
        public string Placa { get; set; }
        public string PlacaCavaloE { get; set; }
        public string PlacaCavaloS { get; set; }
        public string Produto { get; set; }
        public double Quantidade { get; set; }
        public string QuantidadeFmt { get; set; }
        public string Rg { get; set; }
        public string Setor { get; set; }
        /// <summary>Status of the weighing (0 entrada, 1 saída, 2 pré-cadastro, ...).</summary>
        public int status { get; set; }
        /// <summary>
        /// Plain doubles with no formatted twin; nothing in this class computes them, so they hold
        /// whatever the filler assigns.
        /// </summary>
        public double SomaPesoInf { get; set; }
        public double SomaPesoLiquido { get; set; }
        public string TaraFinalFmt { get; set; }
        public string TaraInicialFmt { get; set; }
        /// <summary>
        /// A long, so ticket numbers beyond the int range still fit; TiqueteFmt carries the text
        /// shown for it.
        /// </summary>
        public long Tiquete { get; set; }
        public string TiqueteFmt { get; set; }
        public double TotalLiq { get; set; }
        public string TotalLiqFmt { get; set; }
        public string Transacao { get; set; }
        public string Transportadora { get; set; }
        public double ValorTotal { get; set; }
        public string ValorTotalFmt { get; set; }
    }
}
