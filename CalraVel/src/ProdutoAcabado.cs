/*
 * A data holder with read/write properties over private fields and no logic. The weight is stored
 * both as a double and as a separate string, and the class never keeps the two consistent.
 */
namespace CalraVel
{
    class ProdutoAcabado
    {
        private string lStrCodigo;
        private string lStrPesoFmt;
        private double lDblPeso;
        private string lStrDescricao;

        public string Descricao
        {
            get { return lStrDescricao; }
            set { lStrDescricao = value; }
        }

        public string Codigo
        {
            get { return lStrCodigo; }
            set { lStrCodigo = value; }
        }

        public string PesoFmt
        {
            get { return lStrPesoFmt; }
            set { lStrPesoFmt = value; }
        }

        public double Peso
        {
            get { return lDblPeso; }
            set { lDblPeso = value; }
        }
    }
}
