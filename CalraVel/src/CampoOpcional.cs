/*
 * Holds the settings of one optional field: the names of three columns, a default title, the title
 * in use, and flags for visible, required and forced-visible. The title starts as the default
 * title. The Visivel getter also returns true whenever the forced-visible flag is set, so this
 * class cannot report a forced field as hidden.
 */
namespace CalraVel
{
    class CampoOpcional
    {
        private string lStrColunaTitulo;
        private string lStrColunaVisivel;
        private string lStrColunaObr;
        private string lStrTitulo;
        private bool lBlnVisivel;
        private bool lBlnPreenchimentoObrigatorio;
        private string lStrTituloPadrao;
        /// <summary>
        /// When true, Visivel reads as true whatever was stored in lBlnVisivel.
        /// </summary>
        private bool lBlnVisivelObrigatorio;

        public CampoOpcional( string aStrColunaTitulo, string aStrColunaVisivel, string aStrColunaObr, string aStrTituloPadrao, bool aBlnVisivelObrigatorio, bool aBlnVisivel, bool aBlnObrigatorio )
        {
            lStrColunaTitulo = aStrColunaTitulo;
            lStrColunaVisivel = aStrColunaVisivel;
            lStrColunaObr = aStrColunaObr;
            lStrTituloPadrao = aStrTituloPadrao;
            lBlnVisivelObrigatorio = aBlnVisivelObrigatorio;
            // A new field shows its default title until Titulo is set.
            lStrTitulo = lStrTituloPadrao;

            lBlnVisivel = aBlnVisivel;
            lBlnPreenchimentoObrigatorio = aBlnObrigatorio;
        }
        public bool PreenchimentoObrigatorio
        {
            get
            {
                return lBlnPreenchimentoObrigatorio;
            }
            set
            {
                lBlnPreenchimentoObrigatorio = value;
            }
        }
        public string TituloPadrao
        {
            get
            {
                return lStrTituloPadrao;
            }
            set
            {
                lStrTituloPadrao = value;
            }
        }
        public string ColunaTitulo
        {
            get
            {
                return lStrColunaTitulo;
            }
            
            set
            {
                lStrColunaTitulo = value;
            }
        }
        public string ColunaVisivel
        {
            get
            {
                return lStrColunaVisivel;
            }
            set
            {
                lStrColunaVisivel = value;
            }
        }
        public string ColunaObr
        {
            get
            {
                return lStrColunaObr;
            }
            set
            {
                lStrColunaObr = value;
            }
        }
        public bool Visivel
        {
            get
            {
                // With lBlnVisivelObrigatorio true, setting Visivel to false is still stored, but
                // this getter keeps returning true.
                return lBlnVisivel || lBlnVisivelObrigatorio;
            }
            set
            {
                lBlnVisivel = value;
            }
        }
        /// <summary>
        /// The Visivel getter reads this flag on each call, so changing it changes what Visivel
        /// returns at once.
        /// </summary>
        public bool VisivelObrigatorio
        {
            get { return lBlnVisivelObrigatorio; }
            set { lBlnVisivelObrigatorio = value; }
        }
        public string Titulo
        {
            get
            {
                return lStrTitulo;
            }
            set
            {
                lStrTitulo = value;
            }
        }

    }
}
