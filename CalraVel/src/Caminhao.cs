using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalraVel
{
    class Caminhao
    {
        //define se o conjunto está definido
        bool lBlnDefinido;

        //lista todos os conjuntos de eixos do caminhao
        List<ConjuntoDeEixos> listaDeConjuntos;

        //define que número do eixo pertence a 
        //que número de conjunto
        List<int> listaDeEixos;

        //define se o caminhao é comum ou se ele pode engatar reboque(s)
        public enum TipoCaminhao
        {
            CaminhaoComum,
            CaminhaoTrator
        }

        // Codigo do caminhao
        Int16 lIntCodigo;

        // Tipo do caminhao
        Int16 lIntTipo;

        //imagem do caminhão na tela no estado normal
        System.Drawing.Image lNormalPicture;

        //imagem do caminhão na tela no estado de pesagem
        System.Drawing.Image lOverPicture;

        public System.Drawing.Image NormalPicture
        {
            get { return lNormalPicture; }
            set { lNormalPicture = value; }
        }

        public System.Drawing.Image OverPicture
        {
            get { return lOverPicture; }
            set { lOverPicture = value; }
        }

        public int ConjuntoCount
        {
            get { return listaDeConjuntos.Count; }
        }

        //recupera o status da verificação das pesagens  dos conjuntos
        public ConjuntoDeEixos.StatusConjunto status
        {
            get
            {

                ConjuntoDeEixos.StatusConjunto result = ConjuntoDeEixos.StatusConjunto.PesoOk;

                foreach (ConjuntoDeEixos conjunto in listaDeConjuntos)
                {
                    result = ConjuntoDeEixos.StatusConjunto.PesoOk;
                    if (conjunto.StatusNumber != ConjuntoDeEixos.StatusConjunto.PesoOk)
                    {
                        return conjunto.StatusNumber;
                    }
                }

                return result;
            }
        }

        //recupera o Pbt do caminhao (soma dos pesos maximos dos conjuntos)
        public double Pbt
        {
            get
            {
                double result = 0;

                foreach (ConjuntoDeEixos conjunto in listaDeConjuntos)
                {
                    result += conjunto.PesoMax;
                }

                return result;
            }
        }

        //recupera o peso total dos conjuntos do caminhao
        public double PesoTotal
        {
            get
            {
                double result = 0;

                foreach (ConjuntoDeEixos conjunto in listaDeConjuntos)
                {
                    result += conjunto.PesoConjunto;
                }
                return result;
            }
        }

        //me devolve uma formatação em string de onde ocorreram os maiores excessos de conjuntos
        public string relatorioExcesso(string aStrMasc)
        {
            StringBuilder result = new StringBuilder("");
            ConjuntoDeEixos conjEixos;

            for (int i = 0; i < listaDeConjuntos.Count; i++)
            {
                conjEixos = (ConjuntoDeEixos)listaDeConjuntos[i];

                if (conjEixos.StatusNumber != ConjuntoDeEixos.StatusConjunto.PesoOk)
                {
                    // "Excesso de peso"
                    result.AppendLine(string.Format("Conjunto {0}" + @": {1}", i + 1, conjEixos.DescricaoExcedente(aStrMasc)));
                }
            }

            return result.ToString();
        }

        //me retorna o conjunto de um eixo especifico
        public int NumConjunto(int numEixo)
        {
            return listaDeEixos[numEixo];
        }
        public TipoCaminhao Tipo
        {
            get
            {
                return (TipoCaminhao) lIntTipo;
            }
            set
            {
                lIntTipo = (Int16) value;
            }
        }

        public int NumEixos
        {
            get { return listaDeEixos.Count; }
        }

        //me retorna o conjunto de eixos de index ai
        public ConjuntoDeEixos ConjuntoEixos(int aIndex)
        {
            return listaDeConjuntos[aIndex];
        }

        // codigo do caminhao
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

        //define se um conjunto está definido
        public bool Definido
        {
            get
            {
                return lBlnDefinido;
            }

            set
            {
                lBlnDefinido = value;
            }
        }

        //Clona um caminhao e devolve uma variavel do tipo Caminhao
        public Caminhao Clone
        {
            get
            {
                Caminhao cam = new Caminhao();

                cam.Definido = true;
                cam.Codigo = Codigo;
                cam.Tipo = Tipo;
                cam.NormalPicture = NormalPicture;
                cam.OverPicture = OverPicture;

                foreach (ConjuntoDeEixos conj in this.listaDeConjuntos)
                {
                    cam.AdicionarConjunto(conj);
                }

                return cam;
            }
        }

        public void AdicionarConjunto(ConjuntoDeEixos conjuntoDeEixos)
        {
            for (int i = 0; i < conjuntoDeEixos.NumEixos; i++)
            {
                listaDeEixos.Add(listaDeConjuntos.Count);
            }
            listaDeConjuntos.Add(conjuntoDeEixos.Clone());
        }

        public Caminhao()
        {
            listaDeEixos = new List<int>();
            listaDeConjuntos = new List<ConjuntoDeEixos>();
        }
    }
}
