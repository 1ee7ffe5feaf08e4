/*
 * Reads the weighing rows already loaded into this clsBanco subclass and turns them into
 * PesagemRel report items; none of the methods opens a query. getLista walks the rows in order and
 * treats consecutive rows with the same tiquete as one weighing. It counts the groups in count,
 * tracks the highest ponto in pontoMax and gathers each group's Nota_Fiscal values into NfResumo
 * on the group's first item. Which extra fields are filled depends on the report type.
 * getListaTotaisPri and getListaTotais map summary rows, recompute pontoMax from max_ponto and
 * work out the difference between net and informed weight.
 */
using clsBanco;
using System;
using System.Collections.Generic;
using System.Data;


namespace CalraVel
{


    class PesagensRelDao : clsBanco.clsBanco
    {

        /// <summary>
        /// Number of groups of consecutive equal tiquetes seen by the last getLista call, reset at
        /// its start.
        /// </summary>
        private long count = 0L;
        /// <summary>
        /// Largest ponto or max_ponto value from the last list call; each of the three list methods
        /// resets it to zero first.
        /// </summary>
        private int pontoMax = 0;
        public long getCount() {
            return count;
        }
        public int PontoMax { get => pontoMax;  }
        public bool IsSoPreCadastro() {
            return isSoPreCadastro;
        }
        /// <summary>
        /// Starts true and becomes false as soon as getLista meets a row whose status is not
        /// PRECADASTRO; nothing here sets it back to true.
        /// </summary>
        bool isSoPreCadastro = true;
        /// <summary>
        /// Comma-separated Nota_Fiscal values of the group being read; getLista copies it to the
        /// group's first item when the tiquete changes and once more after the loop.
        /// </summary>
        string resumoNf = "";


        public PesagensRelDao(IDbConnection aConnection, ConnectionManager.TiposDeBanco aTipoBanco) : base(aTipoBanco)
        {
            this.ActiveConnection = aConnection;
        }

        /// <summary>
        /// Groups rely on rows arriving sorted by tiquete: a group starts whenever the tiquete
        /// differs from the previous row's, so the same tiquete split by another one is counted
        /// twice.
        /// </summary>
        public List<PesagemRel> getLista(int aIntTipoRelatorio)
        {
            List<PesagemRel> lista = new List<PesagemRel>();
            PesagemRel item;
            int tiquete_ant = 0;
            int tiqueteAtual = 0;
            count = 0L;

            string lStrMascaraPonto = "";
            int ponto = 0;
            int cont = 0;
            string strPesoCavalo = "";
            // Report types 0, 1, 2 and 6 append the weight unit to every formatted weight; other
            // types leave the numbers bare.
            switch (aIntTipoRelatorio)
            {
                // Detalhamento "Notas fiscais"
                // Detalhamento "Detalhamento de Pesagem"
                case 0:
                case 1:
                // Detalhamento "Detalhamento com peso de cavalo"
                case 6:
                // Detalhamento Sub-pesagens
                case 2: strPesoCavalo = " " + modDeclara.pStrUnidadePeso;  break;
                default:
                    strPesoCavalo = "";
                    break;
            }
            
            // Decimal places of pStrMasc, given to GetIntP when reading ponto in the argument slot
            // other reads here use for a default.
            Int32 lIntCasasDecimais = modDeclara.CasasDecimais(modDeclara.pStrMasc);
            pontoMax = 0;
            for (int i = 0; i < this.RecordCount; i++)
            {
                item = new PesagemRel();

                tiqueteAtual = GetIntP("tiquete", i);
                Int32 status = GetIntP("status", i);

                if(status != (int)clsPesagem.Status.PRECADASTRO)
					isSoPreCadastro = false;

				item.status = status;
                item.PesoInfStatus = Convert.ToString(this.FieldsP("exprpesoinfstatus", i, ""));
                // 01/07/2017: a cada pesagem (resumindo com sub pesagens), cria o resumo de notas
                if (tiqueteAtual != tiquete_ant)
                {
                    // Mascara builds the display mask from this weighing's ponto, so every row of
                    // the group is formatted with the decimals of its first row.
                    lStrMascaraPonto = modDeclara.Mascara(GetIntP("ponto", i, lIntCasasDecimais), false);

                    
                    
                    // armazena a maior casa decimal
                    ponto = GetIntP("ponto", i, lIntCasasDecimais);

                    // pontoMax ends as the largest ponto among group-starting rows, e.g. ponto
                    // values 0, 2 and 1 leave 2.
                    if (ponto > pontoMax)
                        pontoMax = ponto;
                    

                    // Closes the previous group: with cont rows added since it began, lista.Count
                    // - cont is its first item, which receives the collected notes. For tiquetes
                    // 5, 5, 7 the third row closes group 5 at index 2 - 2 = 0, and after the loop
                    // index 3 - 1 = 2 gets tiquete 7's notes; count ends at 2.
                    if (lista.Count > 0)
                        // atribui ao último item, o conteudo do resumo das notas fiscais
                        lista[lista.Count - cont].NfResumo = resumoNf;

				
                    cont = 0;
                    resumoNf = "";

                    // 25/08/2020 os campos de resumo abaixo deve ser preenchido quando a pesagem não foi finalizada
                    if (status != (int)clsPesagem.Status.SUBPESAGEM && status != (int)clsPesagem.Status.SUBPESAGEM_RETORNO_DE_FOTO)
                    {
                        // Totals, corrected weight and value are set only on the group's first
                        // item, and only when its status is neither SUBPESAGEM nor
                        // SUBPESAGEM_RETORNO_DE_FOTO; later rows of the group leave them unset.
                        item.TotalLiq = Convert.ToDouble(this.FieldsP("totalliq", i, 0d));
                        item.PesoCorrigido = Convert.ToDouble(this.FieldsP("pesocorrigido", i, 0d));
                        item.ValorTotal = Convert.ToDouble(this.FieldsP("exprvalortotal", i, 0d));
                    }
					item.Quantidade = this.GetDoubleP("quantidade", i, 0d);

                    // count rises once per group, not once per row.
                    count++;
                    


                }
                

                // Types 1, 3 and 4 add per-note fields and extend resumoNf, types 2 and 7 add
                // sub-pesagem fields, and type 6 adds cavalo plates and weights. Other types fill
                // only the common fields below.
                switch (aIntTipoRelatorio)
                {
                    case 1:
                    case 3:
                    case 4:
                        item.Nfiscal = Convert.ToString(this.FieldsP("Nota_Fiscal", i, ""));
                        item.PesoInfFmt = this.FieldsP("Peso_Informado", i, "", lStrMascaraPonto);
                        item.PesoInf = Convert.ToDouble(this.FieldsP("Peso_Informado", i, 0d));
                        item.PesoInfStatus = Convert.ToString(this.FieldsP("pesoinfstatus", i, ""));
                        // 11/08/2020 atualiza o sumário de notas da pesagem
                        if (resumoNf != "") resumoNf += ", ";
                        // Notes are joined with a comma, e.g. 101 then 102 gives 101, 102.
                        resumoNf += item.Nfiscal;
                        break;
                    case 2:
                    case 7:
                        item.NumPesagemSbFmt = Convert.ToString(this.FieldsP("num_pesagem", i, ""));
                        item.DataSbFmt = this.FieldsP("data_sp", i, "", modDeclara.FORMATO_DATA_HORA_CURTA);
                        item.PesoSbFmt = this.FieldsP("peso_sp", i, "", lStrMascaraPonto);
                        item.PesoSb = this.GetDoubleP("peso_sp", i, 0);
                        // 25/08/2020 - se a sub-pesagem for refilos, ela não tem descrição (por erro de programação), logo preeenche a descrição manualmente
                        if (this.GetIntP("procstatus_sp", i, 0) == (int)clsPesagem.Status.SUBPESAGEM_REFILO)
                            item.DescricaoSb = "Refilo";
                        else
                            item.DescricaoSb = Convert.ToString(this.FieldsP("ExprProduto_sp", i, ""));

                        item.CodigoDaTira = Convert.ToString(this.FieldsP("codigodatira_sp", i, ""));
                        break;
                    case 6:
                        item.PlacaCavaloE = Convert.ToString(this.FieldsP("placa_cavalo_e", i, ""));
                        item.PlacaCavaloS = Convert.ToString(this.FieldsP("placa_cavalo_s", i, ""));
                        item.PesoCavaloEFmt = this.FieldsP("peso_cavalo_e", i, "", lStrMascaraPonto) + strPesoCavalo; 
                        item.PesoCavaloSFmt = this.FieldsP("peso_cavalo_s", i, "", lStrMascaraPonto) + strPesoCavalo; 

                        break;
                }

				// Counts the rows of the current group, including the one being added, so the
				// close-out index points at its first item.
				cont++;

				// Common fields are read on every row, so each item of a group repeats the
				// weighing's shared data.
				item.Tiquete = Convert.ToInt64(this.FieldsP("tiquete", i, 0, Convert.ToString(0)));
                item.TiqueteFmt = this.FieldsP("tiquete", i, 0, "0");
                item.Placa = Convert.ToString(this.FieldsP("placa", i, ""));
                item.Carreta = Convert.ToString(this.FieldsP("carreta", i, ""));
                item.Motorista = Convert.ToString(this.FieldsP("motorista", i, ""));
                item.Rg = Convert.ToString(this.FieldsP("rg", i, ""));
                item.Transportadora = Convert.ToString(this.FieldsP("exprtransportadora", i, ""));
                item.Empresa = Convert.ToString(this.FieldsP("exprempresa", i, ""));
                item.Produto = Convert.ToString(this.FieldsP("exprproduto", i, ""));
                item.Setor = Convert.ToString(this.FieldsP("exprsetor", i, ""));
                item.DataPreFmt = this.FieldsP("datapre", i, "", modDeclara.FORMATO_DATA_HORA_CURTA);
                item.DataFmt = this.FieldsP("data", i, "", modDeclara.FORMATO_DATA_HORA_CURTA);
                item.DataFFmt = this.FieldsP("dataf", i, "", modDeclara.FORMATO_DATA_HORA_CURTA);
                item.CodUsuarioPre = Convert.ToString(this.FieldsP("codusuariopre", i, ""));
                item.CodUsuarioI = Convert.ToString(this.FieldsP("codusuarioi", i, ""));
				item.CodUsuarioF = Convert.ToString(this.FieldsP("codusuariof", i, ""));
				item.IdentificacaoP = Convert.ToString(this.FieldsP("identificacaop", i, ""));
                item.IdentificacaoE = Convert.ToString(this.FieldsP("identificacaoe", i, ""));
                item.IdentificacaoS = Convert.ToString(this.FieldsP("identificacaos", i, ""));
                item.ModoE = Convert.ToString(this.FieldsP("modoe", i, ""));
                item.ModoS = Convert.ToString(this.FieldsP("modos", i, ""));
                item.PesoBrutoEFmt = this.FieldsP("pesobrutoe", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.PesoBrutoSFmt = this.FieldsP("pesobrutos", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.TaraInicialFmt = this.FieldsP("tarainicial", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.TaraFinalFmt = this.FieldsP("tarafinal", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.PesoLiqEFmt = this.FieldsP("pesoliqe", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.PesoLiqSFmt = this.FieldsP("pesoliqs", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.TotalLiqFmt = this.FieldsP("totalliq", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.PesoCorrigidoFmt = this.FieldsP("pesocorrigido", i, "", lStrMascaraPonto) + strPesoCavalo;
                item.Carga = Convert.ToString(this.FieldsP("carga", i, ""));
                // Value uses the currency symbol in pStrMoeda with two decimals, and quantity a
                // fixed two-decimal pattern, independent of ponto.
                item.ValorTotalFmt = this.FieldsP("exprvalortotal", i, "", modDeclara.pStrMoeda + " #,##0.00");
                item.QuantidadeFmt = this.FieldsP("quantidade", i, "", "#,###,##0.00");
                item.PesoInfT = Convert.ToDouble(this.FieldsP("pesoinft", i, 0d));
                item.Transacao = Convert.ToString(this.FieldsP("expr_transacao", i, ""));
				item.Autorizador = Convert.ToString(this.FieldsP("exprautorizador", i, ""));
                item.Obs1 = Convert.ToString(this.FieldsP("obs1", i, ""));
                item.Obs2 = Convert.ToString(this.FieldsP("obs2", i, ""));
                item.Obs3 = Convert.ToString(this.FieldsP("obs3", i, ""));



                lista.Add(item);

    

                // Remembered for the next row's group test; since tiquete_ant starts at 0, a first
                // row with a non-zero tiquete opens a group.
                tiquete_ant = tiqueteAtual;




            }
            // atribui ao último item, o conteudo do resumo das notas fiscais
            if (lista.Count > 0)
                lista[lista.Count - cont].NfResumo = resumoNf;

            // By here the last group has also received its note summary, because the loop only
            // closes a group when a new tiquete appears.
            return lista;
        }



        /// <summary>
        /// Maps one summary row per primary item, taking pontoMax from max_ponto. Outside
        /// sub-pesagem mode, Divergencia is the net sum minus the informed sum, forced to 0 when
        /// nothing was informed, e.g. 1000 and 950 give 50, while 1000 and 0 give 0.
        /// </summary>
        public List<PesagemRel> getListaTotaisPri(bool isSubPesagem)
        {           
            List<PesagemRel> lista = new List<PesagemRel>();
            PesagemRel item;

            // MUDANÇA_1
            int ponto = 0;
            Int32 lIntCasasDecimais = modDeclara.CasasDecimais(modDeclara.pStrMasc);
            
            pontoMax = 0;
            for (int i = 0; i < this.RecordCount; i++)
            {
                item = new PesagemRel();

                // MUDANÇA_1
                ponto = GetIntP("max_ponto", i, lIntCasasDecimais);

                if (ponto > pontoMax)
                    pontoMax = ponto;

                item.CodigoPri = Convert.ToString(this.FieldsP("exprcodigo", i, ""));
                item.NomePri = Convert.ToString(this.FieldsP("exprnome", i, ""));
                item.SomaPesoLiquido = Convert.ToDouble(this.FieldsP("exprsoma", i, 0d));
                
                // In sub-pesagem mode the informed weight is not read, so SomaPesoInf and
                // Divergencia stay unset.
                if (!isSubPesagem)
                {
                    item.SomaPesoInf = Convert.ToDouble(this.FieldsP("pesoinft", i, 0d));
                    if (item.SomaPesoInf > 0)
                        item.Divergencia = item.SomaPesoLiquido - item.SomaPesoInf;
                    else
                        item.Divergencia = 0;
                }

                lista.Add(item);

            }
            return lista;
        }

        /// <summary>
        /// Like getListaTotaisPri, but reads the primary code and name plus a secondary name.
        /// Divergencia is always the plain difference, so an informed sum of 0 gives the full net
        /// sum, e.g. 1000.
        /// </summary>
        public List<PesagemRel> getListaTotais(bool isSubPesagem)
        {
            List<PesagemRel> lista = new List<PesagemRel>();
            PesagemRel item;
            // MUDANÇA_1
            int ponto = 0;
            Int32 lIntCasasDecimais = modDeclara.CasasDecimais(modDeclara.pStrMasc);

            pontoMax = 0;
            for (int i=0; i < this.RecordCount; i++)
            {
                item = new PesagemRel();

                // MUDANÇA_1
                ponto = GetIntP("max_ponto", i, lIntCasasDecimais);

                if (ponto > pontoMax)
                    pontoMax = ponto;


                item.CodigoPri = Convert.ToString(this.FieldsP("ExprCodPri", i, ""));
                item.NomePri = Convert.ToString(this.FieldsP("ExprNomePri", i, ""));
                item.NomeSec = Convert.ToString(this.FieldsP("ExprNomeSec", i, ""));
                item.SomaPesoLiquido = Convert.ToDouble(this.FieldsP("exprsoma", i, 0d));
                
                if (!isSubPesagem)
                {
                    item.SomaPesoInf = Convert.ToDouble(this.FieldsP("pesoinft", i, 0d));
                    item.Divergencia = item.SomaPesoLiquido - item.SomaPesoInf;
                }

                lista.Add(item);

            }
            return lista;
        }

    }
}
