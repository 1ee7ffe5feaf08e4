/*
 * Stores axle sets in a growable array in insertion order and reads them back by TipoEixo. The
 * enum's integer value is used directly as the array index, so sets must be added in enum order
 * for lookups to return the matching set.
 */
namespace CalraVel
{
	internal class clsListaDeConjutosDeEixos
	{
		private short lIntCount;
		private ConjuntoDeEixos[] lClsConjuntoEixos;

		public enum TipoEixo : int
		{
			Isolado2Pneus = 0,
			Isolado4Pneus,
			DuploDirecional,
			DuploEspecial2x4,
			DuploEspecial2x4_Abaixo120,
			DuploTandem,
			DuploNaoTandem,
			TriploTandem
		}

		public short Count => lIntCount;

		public ConjuntoDeEixos ConjuntoEixo(TipoEixo aTipoEixo)
		{
			return lClsConjuntoEixos[(int) aTipoEixo];
		}

		public void AddConjuntoEixos(ConjuntoDeEixos aClsConjuntoEixos)
		{
			// Growth trace: with the initial length 1 and count 0, no real growth happens and slot
			// 0 is filled. At count 1, the array resizes to 2. Clear keeps the old slots, and
			// later adds overwrite them.
			if (!(lClsConjuntoEixos.GetUpperBound(0) > lIntCount)) System.Array.Resize(ref lClsConjuntoEixos, lIntCount + 1);
			lClsConjuntoEixos[(short) lIntCount] = aClsConjuntoEixos;
			lIntCount = System.Convert.ToInt16(lIntCount + 1);
		}

		private void Class_Initialize_Renamed()
		{
			lClsConjuntoEixos = new ConjuntoDeEixos[1];
		}

		public clsListaDeConjutosDeEixos()
		{
			Class_Initialize_Renamed();
		}

		public void Clear()
		{
			lIntCount = 0;
		}
	}
}
