using System;

namespace CalraVel
{
    class ConjuntoDeEixos
    {
        //define o estado da pesagem de um conjunto de eixos
        public enum StatusConjunto
        {
            PesoOk,
            Acima,
            DifEntreEixos        
        }
        
        //define a diferença máxima entre eixos
        const double DIF_MAX = 1700;
        
        //Código do conjunto de eixos
        Int16 lIntCodigo;

        //Descrição do conjunto
        string lStrDescricao;

        //Peso máximo do conjunto
        double lDblPesoMax;

        //Peso do conjunto
        double lDblPesoConjunto;

        //Número de eixos que o conjunto possui
        Int16 lIntNumEixos;

        //Define se todos os eixos foram pesados
        bool lBlnPesoCompleto ;

        //Pesos de cada eixo
        double[] lDBlPesoEixo;

        //index para pesar cada eixo
        Int16 lIntPesoEixoIndex;

        //Guarda a descrição do status
        string lStrStatusDescricao;

        //guarda o status do caminhao
        StatusConjunto enStatusConjunto ;

        public bool PesoCompleto
        {
            get { return lBlnPesoCompleto; }
        }

        //devolve o número do status do conjunto
        public StatusConjunto StatusNumber
        {
            get { return enStatusConjunto; }
        }

        //devolve um status correspondente
        public string StatusDescricao(string aStrMasc)
        {
            // Verifica status e devolve resultado
            switch (enStatusConjunto)
            {
                case StatusConjunto.Acima:
                    //excesso de peso.
                    return CalraVel.Properties.Resources.Acima + " (" + (lDblPesoConjunto - lDblPesoMax).ToString(aStrMasc) + CalraVel.modDeclara.pStrUnidadePeso + ")";
                    break;
                case StatusConjunto.DifEntreEixos:
                    return CalraVel.Properties.Resources.Diferença_entre_eixos;
                    break;
                case StatusConjunto.PesoOk:
                    return CalraVel.Properties.Resources.Peso_Ok;
                    break;
            }

            return "";
        }

        public string StatusDescricaoSimples(string aStrMasc)
        {
            // Verifica status e devolve resultado
            switch (enStatusConjunto)
            {
                case StatusConjunto.Acima:
                    return CalraVel.Properties.Resources.Acima;
                    break;
                case StatusConjunto.DifEntreEixos:
                    return CalraVel.Properties.Resources.Diferença_entre_eixos;
                    break;
                case StatusConjunto.PesoOk:
                    return CalraVel.Properties.Resources.Ok;
                    break;
            }

            return "";
        }

        //me devolve uma string formatada para os locais de maior excesso de peso
        public string DescricaoExcedente(string aStrMasc)
        {
            if (enStatusConjunto == StatusConjunto.Acima)
            {
                //este código aqui dependia da máscara definida
                double excedente_num = lDblPesoConjunto - lDblPesoMax;
                double percentual_excedente_num = 100 * (excedente_num / lDblPesoMax);
                string percentual_excedente = percentual_excedente_num.ToString("0.00");
                string excedente = excedente_num.ToString(aStrMasc) + " " + CalraVel.modDeclara.pStrUnidadePeso + " (" + percentual_excedente + " %)";
                return excedente;
            }
            else
            {
                // Não houve excesso de peso
                return "";
            }
        }

        //Codigo do conjunto
        public Int16 Codigo
        {
            get
            {
                return lIntCodigo;
            }
            set
            {
                lIntCodigo = value;
            }
        }

        //Peso máximo do conjunto
        public double PesoMax
        {
            get
            {
                return lDblPesoMax;
            }
            set
            {
                lDblPesoMax = value;
            }
        }

        //peso do conjunto
        public double PesoConjunto
        {
            get { return lDblPesoConjunto; }
        }

        //retorna o index de um eixo
        public Int16 EixoIndex
        {
            get { return lIntPesoEixoIndex; }
        }
        //me retorna o peso de um eixo
        public double PesoEixo(int aIntIndex)
        {
            return lDBlPesoEixo[aIntIndex];
        }

        //Descrição do conjunto
        public string Descricao
        {
            get
            {
                return lStrDescricao;
            }
            set
            {
                lStrDescricao = value;
            }
        }

        // Número de eixos
        public Int16 NumEixos
        {
            get { return lIntNumEixos; }
            set
            {
                lIntNumEixos = value;
                lDBlPesoEixo = new double[value];
            }
        }

        //Clona um Conjuntoe devolve um objeto ConjuntoDeEixos
        internal ConjuntoDeEixos Clone()
        {
            ConjuntoDeEixos c = new ConjuntoDeEixos();
            c.Codigo = Codigo;
            c.Descricao = Descricao;
            c.NumEixos = NumEixos;
            c.PesoMax = PesoMax;
            return c;
        }

        //adiciona o peso a um eixo
        public void AddPesoEixo(double peso)
        {
            Int16 i = 0;
            Int16 j = 0;
            double difPeso = 0.00;
            double maiorDif = 0.00;

            if (lIntPesoEixoIndex < (lIntNumEixos - 1))
            {
                lIntPesoEixoIndex++;
                lDBlPesoEixo[lIntPesoEixoIndex] = peso;
                lDblPesoConjunto += peso;
            }
            else
            {
                return;
            }
        
            if (lIntPesoEixoIndex == (lIntNumEixos -1))
            {
                lBlnPesoCompleto = true; 
                // Caso o peso total do conjunto não esteja excedido
                if (lDblPesoConjunto <= lDblPesoMax)
                {
                    maiorDif = 0;
                    if (lIntNumEixos > 1)
                    {
                        for (i = 0;!(i > lIntNumEixos-2);i++) {
                            for(j = System.Convert.ToInt16(i + 1);j < lIntNumEixos;j++) {
                                difPeso = System.Math.Abs(lDBlPesoEixo[i] - lDBlPesoEixo[j]);
                                // Caso tenha diferença entre eixos maior que a máxima do conjunto
                                if (difPeso > DIF_MAX) {
                                    lStrStatusDescricao = CalraVel.Properties.Resources.Diferença_entre_eixos;
                                    enStatusConjunto = StatusConjunto.DifEntreEixos;
                                    return;
                                } 
                            }
                        }
                    }
                    //quando tudo estiver ok
                    lStrStatusDescricao = CalraVel.Properties.Resources.Peso_Ok;
                    enStatusConjunto = StatusConjunto.PesoOk;
                }
                else
                {
                    //quando o peso estiver excedido
                    lStrStatusDescricao = CalraVel.Properties.Resources.Acima + " (" + (lDblPesoConjunto - lDblPesoMax).ToString() + CalraVel.modDeclara.pStrUnidadePeso + ")";
                    enStatusConjunto = StatusConjunto.Acima;
                }


            }
        }

        public ConjuntoDeEixos()
        {
            lIntPesoEixoIndex = -1;
        }
    }
}
