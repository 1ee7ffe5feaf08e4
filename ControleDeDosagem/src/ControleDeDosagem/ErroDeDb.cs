/*
 * Carries a flag saying whether a database error occurred, plus its description text; neither
 * property checks its value.
 */
namespace ControleDeDosagem
{
    class ErroDeDb
    {
        private bool lBlnTemErroDeBd;
        private string lStrDescricao;
        public bool TemErroDeDb
        {
            get { return lBlnTemErroDeBd; }
            set { lBlnTemErroDeBd = value; }
        }

        public string Descricao
        {
            get { return lStrDescricao; }
            set { lStrDescricao = value; }
        }
    }
}
