/*
 * Holds one weight reading together with a flag saying whether that reading was stable; both
 * values can be changed after construction.
 */
namespace Brivalio
{
	public class DadosDePeso
	{
		double lDblPeso;
		bool lBlnEstavel;

		public DadosDePeso(double aDblPeso, bool aBlnEstavel)
		{
			lDblPeso = aDblPeso;
			lBlnEstavel = aBlnEstavel;
		}

		public double Peso
		{
			get
			{
				return lDblPeso;
			}
			set
			{
				lDblPeso = value;
			}
		}

		public bool Estavel
		{
			get
			{
				return lBlnEstavel;
			}
			set
			{
				lBlnEstavel = value;
			}
		}
	}
}
