/*
 * Keeps a growable array of compositions, each with a type, an axle count, tare, gross weight and
 * company and product fields, and exposes one selected composition at a time through lIntIndex.
 * Add appends a slot and selects it, Delete removes the selected one, and the field properties
 * read or write only the selected slot. Gross weights come from the axle weights given through
 * EixoPesado: AssociarEixos sums consecutive weights for each composition in array order, and
 * Update chooses whether to sum only compositions not yet counted or all of them again. Bruto and
 * Liquido stay empty until JaPesou is set.
 */
using System;

namespace CalraVel
{
    class clsComposicao
    {
        //Armazena as informações de uma composição

        private double[] lDblEixoPesado;
        private Int16 lIntCount;  // quantidade de composicoes
        /// <summary>
        /// Read-and-clear flag: the JaPesou setter raises it, and the AtualizouPeso getter returns
        /// it and lowers it.
        /// </summary>
        private bool lBlnAtualizouPeso;
        /// <summary>
        /// Cached sum of all axle counts, valid only while lBlnMudouEixosTotal is false.
        /// </summary>
        private Int16 lIntEixosTotal;
        private Composicao[] otComposicao;  //cada vez que eu efetuo um ADD 
                                            //eu altero o array de  composições ( usando Resize)
        private bool lBlnNew;
        private Int16 lIntIndex; //indice da composicao atualmente selecionada
        /// <summary>
        /// Raised by Add, Delete, Clear and the Eixos setter so that the next EixosTotal read
        /// recomputes the sum.
        /// </summary>
        private bool lBlnMudouEixosTotal;
        private bool lBlnJaPesou;   // Caso a balanca já tenha efetuado leitura no eixo 
        /// <summary>
        /// The value is a count of compositions, not axles: AssociarEixos sets it to the number of
        /// compositions already summed and starts its next pass there.
        /// </summary>
        private Int16 lIntBrutoContabilizado;   // Quantidade de eixos ja pesados na balanca processado

        /// <summary>
        /// Held by value in the array, so each property setter writes directly into the array slot
        /// of the selected composition; gross weight and tare are kept as strings.
        /// </summary>
        struct Composicao
        {
            public Int16 lIntTipo;
            public Int16 lIntEixos;
            public string lStrTaraInformada;
            public string lStrBruto;
            public string lStrCodEmpresa;
            public string lStrNomeEmpresa;
            public string lStrCodProduto;
            public string lStrNomeProduto;
        }

        private void Class_Initialize_Renamed()
        {
            // -1 means no composition is selected; the field properties need a selection before
            // use.
            lIntIndex = -1;
            // Two empty slots exist before the first Add, so the first Add needs no resize.
            otComposicao = new Composicao[2];
        }

        public clsComposicao()
        {
            Class_Initialize_Renamed();
        }

        //Adiciona uma nova composição
        public void Add()
        {
            //Inclui uma nova composição
            lIntIndex = lIntCount;
            // The lower bound of the array is always 0, so the first Add (count 0) uses slot 0 as
            // is and each later Add resizes to count + 1; e.g. the third Add sees count 2 and
            // grows the array to 3. Array.Resize keeps the existing entries.
            if (otComposicao.GetLowerBound(0) < lIntCount) {
                System.Array.Resize(ref otComposicao, lIntCount + 1);
            }
            
            lBlnMudouEixosTotal = true;
            // Convert.ToInt16 throws OverflowException if the count would pass 32767.
            lIntCount = System.Convert.ToInt16(lIntCount + 1); //Incremente a qtd de Composições
            lBlnNew = true;
        }

        public void Update()
        {
            Atualizar();
        }

        private void Atualizar()
        {
            // Without a reading (JaPesou false) nothing is summed. After an Add, only the new
            // compositions are summed, starting at lIntBrutoContabilizado. Otherwise every
            // composition is summed again from the first, which covers axle counts changed in
            // place.
            if (lBlnJaPesou && lBlnNew)
            {
                AssociarEixos();
                
            }
            else if (lBlnJaPesou)
            {
                //Caso o motorista Remova algum eixo já pesado
                lIntBrutoContabilizado = 0;
                AssociarEixos();
            }

            // Cleared on every call, so a second Update without an Add takes the full-recount
            // path.
            lBlnNew = false;
        }
        //Apaga uma composição
        public void Delete()
        {
            Int16 lIntIni =0;

            lBlnMudouEixosTotal = true;

            //Torna tudo a partir do índice removido igual ao índice posterior
            for(lIntIni = lIntIndex;!(lIntIni > lIntCount - 2);lIntIni++ ){
                // Each entry from the selected index on takes the value of the next one; e.g. with
                // 3 entries and index 0, slots 0 and 1 receive the old entries 1 and 2, and the
                // last slot is no longer counted.
                otComposicao[lIntIni] = otComposicao[lIntIni + 1];
            }

            //Decrementa a qtd. de Composições
            lIntCount = System.Convert.ToInt16(lIntCount - 1);

            //Nova associação
            lIntBrutoContabilizado = 0;
            // All gross weights are recalculated because removing a composition shifts which axle
            // weights belong to the compositions after it. This reads EixoPesado even when no
            // reading has been flagged.
            AssociarEixos();
            
        }

        //Apaga todas as composições
        public void Clear()
        {
            // Only the counters and the selection are reset; the array keeps its length and
            // contents, and later Add calls reuse its slots.
            lBlnNew = false;
            lIntCount = 0;
            lBlnMudouEixosTotal = true;
            lIntBrutoContabilizado = 0;
            lIntIndex = -1;

        }

        //Associa os eixos de Bruto de cada Composição
        public void AssociarEixos()
        {
            // Reads lDblEixoPesado, so EixoPesado must hold at least as many weights as the axles
            // of every composition summed here, or the indexing throws.
            short lIntIni=0;
            short lIntAux=0;
            short lIntControleKey=0;
            double lDblPesoInicial=0;

            //Associação - Leitura dos Eixos da direita para a esquerda
            //com intenção de associar o último eixo pesado da balança para a
            // última composição inserida
            lIntIni = lIntBrutoContabilizado;
            // The axles of the compositions already counted come first.
            for (lIntAux = 0; lIntAux < lIntIni; lIntAux++)
                lIntControleKey += otComposicao[lIntAux].lIntEixos;
            // Example: two compositions with 2 and 3 axles and weights 5000, 6000, 7000, 8000 and
            // 9000 give Bruto "11000" and "24000" and leave the counter at 2. A third composition
            // with 1 axle, added later, is summed from weight index 5 alone.
            for (; lIntIni < lIntCount; lIntIni++) {
                lDblPesoInicial = 0;

                for (lIntAux = 0;lIntAux < otComposicao[lIntIni].lIntEixos; lIntAux++) {
                    lDblPesoInicial += lDblEixoPesado[lIntControleKey];
                    lIntControleKey++;
                }
                
                // Convert.ToString uses the current culture, and Liquido parses the value back the
                // same way.
                otComposicao[lIntIni].lStrBruto = System.Convert.ToString(lDblPesoInicial);
            }

            // Variável de controle para outras passadas
            lIntBrutoContabilizado = lIntIni;
        }

        public short index
        {
            get
            {
                return lIntIndex;
            }
            set{
                // Only the upper bound is clamped: with Count 3, setting 7 stores 2, and with
                // Count 0 any larger value becomes -1; negative values are stored as given.
                if(value > (lIntCount - 1)) {
                    value = System.Convert.ToInt16(lIntCount - 1);
                }
                lIntIndex = value;
            }

        }
        
        public short Count
        {
            get
            {
                return lIntCount;
            }

        }
        
        public short Tipo
        {
            get
            {
                // This and the other field accessors index with lIntIndex directly, so they throw
                // when nothing is selected (-1) or when the index is past the array.
                return otComposicao[lIntIndex].lIntTipo;
            }
            set{
                otComposicao[lIntIndex].lIntTipo = value;
            }
        }
        
        public short Eixos
        {
            get
            {
                return otComposicao[lIntIndex].lIntEixos;
            }
            set
            {
                // Marks the cached EixosTotal for recomputation; gross weights are not summed
                // again until Update or Delete runs.
                lBlnMudouEixosTotal = true;

                otComposicao[lIntIndex].lIntEixos = value;
            }
        }
        
        public string TaraInformada
        {
            get
            {
                return otComposicao[lIntIndex].lStrTaraInformada;
            }
            set{
                otComposicao[lIntIndex].lStrTaraInformada = value;
            }
        }
        
        public string Bruto
        {
            get
            {
                string lStrTempBruto;
                // Until a reading is flagged, the stored value is hidden and an empty string is
                // returned.
                if (!(lBlnJaPesou))
                {
                    lStrTempBruto = ""; // Retorna vazio se não tive leitura na balança
                }
                else
                {
                    
                    lStrTempBruto = otComposicao[lIntIndex].lStrBruto;
                }
                
                return lStrTempBruto;
            }
            set{
                otComposicao[lIntIndex].lStrBruto = value;
            }
        }
        
        public string Liquido
        {
            get
            {
                string lStrTempLiquido;
                if (!(lBlnJaPesou))
                {
                    lStrTempLiquido = ""; // Retorna vazio se não tive leitura na balança
                }
                else
                {
                    lStrTempLiquido =System.Convert.ToString(System.Convert.ToDouble(otComposicao[lIntIndex].lStrBruto) - System.Convert.ToDouble(otComposicao[lIntIndex].lStrTaraInformada));

                }

                return lStrTempLiquido;
            }
        }
        
        public short EixosTotal
        {
            get
            {
                Int16 lIntI = 0;
                Int16 lIntEixosTemp = 0;
                // The sum is recalculated only after a change was flagged; e.g. axle counts 2, 3
                // and 1 give 6, and later reads return the cached 6.
                if (lBlnMudouEixosTotal)
                {
                    lIntI = 0;
                    for (; lIntI < lIntCount; lIntI++)
                    {
                        lIntEixosTemp = System.Convert.ToInt16(lIntEixosTemp + otComposicao[lIntI].lIntEixos);
                    }
                    lIntEixosTotal = lIntEixosTemp;
                    lBlnMudouEixosTotal = false;
                }

                return lIntEixosTotal;
                
            }
        }
        public string CodEmpresa
        {
            get
            {
                return otComposicao[lIntIndex].lStrCodEmpresa;
            }
            set{
                otComposicao[lIntIndex].lStrCodEmpresa = value;
            }
        }
        public string NomeEmpresa
        {
            get
            {
                return otComposicao[lIntIndex].lStrNomeEmpresa;
            }
            set{
                otComposicao[lIntIndex].lStrNomeEmpresa = value;
            }
        }
        public string CodProduto
        {
            get
            {
                return otComposicao[lIntIndex].lStrCodProduto;
            }
            set{
                otComposicao[lIntIndex].lStrCodProduto = value;
            }
        }
        public string NomeProduto
        {
            get
            {
                return otComposicao[lIntIndex].lStrNomeProduto;
            }
            set{
                otComposicao[lIntIndex].lStrNomeProduto = value;
            }
        }
        
        public double[] EixoPesado
        {
            set{
                // Only the array reference is stored; its values are read when AssociarEixos runs,
                // not when the property is assigned.
                lDblEixoPesado = value;
            }
        }
        
        public bool AtualizouPeso
        {
            get
            {
                // Reading clears the flag, so two reads in a row return the stored value and then
                // false.
                bool lBlnAtualizouPeso = false;
                lBlnAtualizouPeso = this.lBlnAtualizouPeso;
                this.lBlnAtualizouPeso = false;

                return lBlnAtualizouPeso;
            }
        }
            
        public bool JaPesou
        {
            get
            {
                return lBlnJaPesou;
            }
            set{
                lBlnJaPesou = value;
                // Any assignment raises the flag, even one that sets the same value again.
                lBlnAtualizouPeso = true;
            }
        }
            
        
    }
}
