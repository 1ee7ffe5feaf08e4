/*
 * Pairs a display text (Descricao) with an integer Tipo and a configuration string; ToString
 * returns the text, so wherever the object is shown as text it appears as its Descricao.
 */
namespace CalraVel
{
    class OrganizadorDeIndices
    {
        private int lIntTipo;
        private string lStrTexto;

        public string configuracao { get; private set; }

        public int Tipo
        {
            get
            {
                return lIntTipo;
            }

            set
            {
                lIntTipo = value;
            }
        }
        public string Descricao
        {
            get
            {
                return lStrTexto;
            }

            set
            {
                lStrTexto = value;
            }
        }

        /// <summary>
        /// The index argument becomes Tipo, and configuracao can only be set here because its
        /// setter is private.
        /// </summary>
        public OrganizadorDeIndices(string strDescricao, int index, string configuracao)
        {
            lStrTexto = strDescricao;
            lIntTipo = index;
            this.configuracao = configuracao;
        }

        public override string ToString()
        {
            return lStrTexto;
        }


    }
}
