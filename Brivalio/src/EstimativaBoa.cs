/*
 * Estimates an axle weight from runs of consecutive readings that differ by at most
 * lDblDifProxima. Add extends the current run; when a reading breaks the run, it is closed through
 * CalculaMedia. CalculaMedia averages runs of at least lIntNumLeiturasProximas readings and keeps
 * the highest average seen. In whole-truck mode runs are capped, and VerificaEixo flags an axle
 * value that EPE reads through TemEixoCalculado and Estimativa.
 */
using System;

namespace Brivalio
{

	internal class EstimativaBoa
	{
		double lDblDifProxima;
		short lIntNumLeiturasProximas;
		double lDblSoma;
		double lDblMedia;
		double lDblMediaOld;
		double lDblPesoOld;
		short lIntNumProximos;
		bool lBlnCalculoOk;
		bool lBlnProximo;
		bool lBlnTemEixoCalculado;
		double lDblEixoCalculado;
		bool lBlnPlatCaminhaoInteiro = false;
		double lDblDifEixos;
		short lIntNumLeiturasProximasMax;
		bool lBlnPesoEstavel;
		public bool TemEixoCalculado
		{
			get
			{
				return lBlnTemEixoCalculado;
			}
			set
			{
				lBlnTemEixoCalculado = value;
			}
		}
		internal double DiferencaEixos
		{
			get
			{
				return lDblDifEixos;
			}
			set
			{
				lDblDifEixos = value;
			}
		}
		public bool PlatCaminhaoInteiro
		{
			get
			{
				return lBlnPlatCaminhaoInteiro;
			}
			set
			{
				lBlnPlatCaminhaoInteiro = value;
			}
		}
		public double DiferencaProxima
		{
			set
			{
				lDblDifProxima = value;
			}
		}
		public short NumLeiturasProximas
		{
			set
			{
				lIntNumLeiturasProximas = value;
			}
		}
		public bool CalculoOk
		{
			get
			{
				return lBlnCalculoOk;
			}
		}
		public double Estimativa
		{
			get
			{
				// Without a flagged axle, this calls CalculaMedia, which discards the open run and
				// keeps the previous maximum when that run is too short.
				if (lBlnTemEixoCalculado)
				{
					return lDblEixoCalculado;
				}
				CalculaMedia();
				return lDblMedia;
			}
		}

		public void AddPeso(double dblPeso, bool aBlnPesoEstavel)
		{
			lBlnPesoEstavel = aBlnPesoEstavel;
			Add(dblPeso);
		}
		public void Add(double dblPeso)
		{
			bool lBlnProximo = false;
			// Each reading is compared with the previous one; after Clear the previous reading is
			// 0, so the first reading never joins a run.
			lBlnProximo = Math.Abs(lDblPesoOld - dblPeso) <= lDblDifProxima;
			//Incluído essa confiação para o caso da plataforma pegar os pesos com os eixos juntos e não trazeiros
			if (lBlnPlatCaminhaoInteiro)
			{
				// Caps a run: once more than lIntNumLeiturasProximasMax readings have been summed,
				// the next reading breaks it, so a run holds at most 12 readings.
				lBlnProximo = lBlnProximo && !(lIntNumProximos > lIntNumLeiturasProximasMax);
			}
			if (lBlnProximo)
			{
				this.lBlnProximo = true;
				lDblSoma = lDblSoma + lDblPesoOld;
				lIntNumProximos = (short)(lIntNumProximos + 1);
			}
			else
			{
				if (this.lBlnProximo)
				{
					lDblSoma = lDblSoma + lDblPesoOld;
					lIntNumProximos = (short)(lIntNumProximos + 1);
					this.lBlnProximo = false;
				}
				CalculaMedia();
			}

			lDblPesoOld = dblPeso;
		}

		private void CalculaMedia()
		{
			// Example: readings 5000, 5050, 5020, 8000 after Clear give a sum of 15070 with count
			// 3 when 8000 closes the run, so the average is 5023.33.
			if (lIntNumProximos >= lIntNumLeiturasProximas)
			{
				lDblMedia = lDblSoma / lIntNumProximos;
				if (lDblMedia > lDblMediaOld)
				{
					lDblMediaOld = lDblMedia;
				}
				else
				{
					lDblMedia = lDblMediaOld;
				}
				if (lBlnPlatCaminhaoInteiro)
				{
					VerificaEixo();
				}
				lBlnCalculoOk = true;
			}
			lDblSoma = 0;
			lIntNumProximos = 0;
		}

		private void VerificaEixo()
		{
			if (lDblMediaOld > 0)
			{
				if (lDblMedia - lDblMediaOld > lDblDifEixos || Math.Abs(lDblMedia - lDblEixoCalculado) > lDblDifEixos)
				{
					lDblEixoCalculado = lDblMediaOld;
					lBlnTemEixoCalculado = true;
				}
			}
		}

		/// <summary>
		/// Leaves lBlnTemEixoCalculado and the tuning values untouched; EPE resets the flag itself
		/// after reading it.
		/// </summary>
		public void Clear()
		{
			lDblMedia = 0;
			lDblPesoOld = 0;
			lDblSoma = 0;
			lDblMediaOld = 0;
			lIntNumProximos = 0;
			lDblEixoCalculado = 0;
			lBlnCalculoOk = false;
			lBlnProximo = false;
		}

		private void Class_Initialize_Renamed()
		{
			lDblDifProxima = 100;
			lIntNumLeiturasProximas = 3;
			lDblDifEixos = 1000;
			lIntNumLeiturasProximasMax = 10;
		}
		public EstimativaBoa()
		{
			Class_Initialize_Renamed();
		}
	}
}
