/*
 * Stores every reading and tracks their maximum; Estimativa averages only the readings within
 * DifFinal of that maximum.
 */
using System;
using System.Collections.Generic;

namespace Brivalio
{

	internal class EstimativaPiorCaso
	{
		double lDblDifFinal;
		double lDblMaximo;
		double lDblMedia;
		Queue<double> oAmostras = new Queue<double>();
		bool lBlnHouveMudanca;

		public EstimativaPiorCaso()
		{
			//Class_Initialize
			lDblDifFinal = 1000;
		}
		public double DifFinal
		{
			get
			{
				return lDblDifFinal;
			}
			set
			{
				lDblDifFinal = value;
			}
		}
		public double Estimativa
		{
			get
			{
				if (lBlnHouveMudanca)
				{
					CalculaMedia();
				}
				lBlnHouveMudanca = false;
				return lDblMedia;
			}
		}
		public void Clear()
		{
			lDblMaximo = 0;
			lDblMedia = 0;
			lBlnHouveMudanca = false;
			oAmostras.Clear();
		}
		public void Add(double aDblPeso)
		{
			lBlnHouveMudanca = true;
			oAmostras.Enqueue(aDblPeso);
			if (aDblPeso > lDblMaximo)
			{
				lDblMaximo = aDblPeso;
			}
		}
		/// <summary>
		/// The samples are consumed here. With samples 3000, 7500, 8000 and DifFinal 1000, the
		/// floor is 7000 and the average is 7750; later calls return 7750 until Add runs again.
		/// </summary>
		private void CalculaMedia()
		{
			double lDblAux = 0;
			double lDblPeso = 0;
			double lDblMinimo = 0;
			short lIntNumAmostras = 0;

			lDblMinimo = lDblMaximo - lDblDifFinal;
			while (oAmostras.Count > 0)
			{
				lDblPeso = Convert.ToDouble(oAmostras.Dequeue());
				if (lDblPeso >= lDblMinimo)
				{
					lIntNumAmostras = Convert.ToInt16(lIntNumAmostras + 1);
					lDblAux = lDblAux + lDblPeso;
				}
			}
			lDblMedia = lDblAux / lIntNumAmostras;
		}
	}
}
