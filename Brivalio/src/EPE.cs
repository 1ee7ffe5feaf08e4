/*
 * Turns a stream of weight readings into per-axle weight estimates. Producers call Add from any
 * thread, and every 50 ms oTimer drains the queue in EstimaPeso. EstimaPeso feeds each reading to
 * three estimators in order of preference and publishes results into oEixoEstimado through
 * InformaNovoEixo. Publishing arms a 1 ms timer whose tick raises NovoEixoCalculado, after which
 * consumers pull values with TemEixoEstimado and RemoveEixo. Encerrar, or the finalizer, stops
 * both timers.
 */
using System;
using System.Collections.Generic;
using System.Timers;

namespace Brivalio
{
	public class EPE
	{
		System.Timers.Timer oTimer;
		System.Timers.Timer oTmrNovoEixoCalculado;
		internal event NovoEixoCalculadoEventHandler NovoEixoCalculado;
		public delegate void NovoEixoCalculadoEventHandler();

		Queue<DadosDePeso> oFila;

		FiltroTorverel oFiltroTorverel = new FiltroTorverel();
		EstimativaBoa oEstimativaBoa = new EstimativaBoa();
		EstimativaPiorCaso oEstimativaPiorCaso = new EstimativaPiorCaso();

		Queue<double> oEixoEstimado = new Queue<double>();

		/// <summary>
		/// Set to 200 in Class_Initialize_Renamed: readings above it count as load, readings below
		/// it as an empty platform, and a reading of exactly 200 matches neither branch of
		/// EstimaPeso.
		/// </summary>
		double pesoMin;
		bool lBlnTerminando = false;
		const string L_MODULO = "EPE";
		bool lBlnPlatCaminhaoInteiro;
		double lDblDifEixos;
		/// <summary>
		/// zeroDetectado stays false until the first reading below pesoMin, so load already present
		/// when processing starts is ignored; eixoDetectado marks that the estimators hold data for
		/// the current axle.
		/// </summary>
		bool eixoDetectado = false;
		bool zeroDetectado = false;

		bool EventsSubscribed = false;

		bool isEstimando = false;

		/// <summary>
		/// The setter pushes the value into EstimativaBoa and FiltroTorverel, so it takes effect on
		/// their next readings.
		/// </summary>
		public double DiferencaEixos
		{
			get
			{
				return lDblDifEixos;
			}
			set
			{
				lDblDifEixos = value;
				oEstimativaBoa.DiferencaEixos = lDblDifEixos;
				oFiltroTorverel.DiferencaEixos = lDblDifEixos;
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
				oEstimativaBoa.PlatCaminhaoInteiro = lBlnPlatCaminhaoInteiro;
				oFiltroTorverel.PlatCaminhaoInteiro = lBlnPlatCaminhaoInteiro;
			}
		}

		public bool TemEixoEstimado
		{
			get
			{
				return oEixoEstimado.Count > 0;
			}
		}

		/// <summary>
		/// Dequeue throws InvalidOperationException on an empty queue, so check TemEixoEstimado
		/// first.
		/// </summary>
		public double RemoveEixo()
		{
			lock (oEixoEstimado)
			{
				return oEixoEstimado.Dequeue();
			}
		}

		private void Class_Initialize_Renamed()
		{
			oTmrNovoEixoCalculado = new System.Timers.Timer();
			oTmrNovoEixoCalculado.Interval = 1;
			oTmrNovoEixoCalculado.Enabled = false;

			oTimer = new System.Timers.Timer();
			oTimer.Interval = 50;
			oTimer.Enabled = true;

			pesoMin = 200;
			oFila = new Queue<DadosDePeso>();
		}

		public EPE()
		{

			Class_Initialize_Renamed();

			SubscribeToEvents();
		}

		public void Add(DadosDePeso aDadosDePeso)
		{
			lock (oFila)
			{
				oFila.Enqueue(aDadosDePeso);
			}
		}

		public void Encerrar()
		{
			Class_Terminate_Renamed();
		}

		private void EstimaPeso()
		{
			double wDblPeso = 0;
			bool lBlnEstavel = false;

			// Only the dequeue is under the lock, so Add can keep enqueuing while a reading is
			// processed; the loop ends once the queue is empty.
			while (true)
			{
				DadosDePeso oPeso;
				lock (oFila)
				{
					if (oFila.Count == 0) break;
					oPeso = (DadosDePeso)oFila.Dequeue();
				}
				lBlnEstavel = oPeso.Estavel;
				wDblPeso = oPeso.Peso;
				if (wDblPeso > pesoMin && zeroDetectado)
				{
					eixoDetectado = true;
					oEstimativaBoa.AddPeso(wDblPeso, lBlnEstavel);
					// Estimators are tried in order of preference: EstimativaBoa, then
					// FiltroTorverel, then EstimativaPiorCaso gathers samples only while both
					// others lack a result.
					if (!oEstimativaBoa.CalculoOk)
					{
						oFiltroTorverel.Add(wDblPeso);
						if (!oFiltroTorverel.CalculoOk)
						{
							oEstimativaPiorCaso.Add(wDblPeso);
						}
						else
						{
							if (oFiltroTorverel.TemEixoCalculado)
							{
								oFiltroTorverel.TemEixoCalculado = false;
								InformaNovoEixo(oFiltroTorverel.Estimativa);
							}
						}
					}

					else
					{
						if (oEstimativaBoa.TemEixoCalculado)
						{
							oEstimativaBoa.TemEixoCalculado = false;
							InformaNovoEixo(oEstimativaBoa.Estimativa);
						}
					}
				}
				else if (wDblPeso < pesoMin)
				{
					zeroDetectado = true;
					if (eixoDetectado)
					{
						// Falling below pesoMin closes the axle. On a split platform the best
						// available estimate is published here; in whole-truck mode, estimates are
						// published only through the TemEixoCalculado branches above.
						if (!lBlnPlatCaminhaoInteiro)
						{
							PegaEstimativa();
						}
						eixoDetectado = false;
						Resetar();
					}
				}
			}
		}

		/// <summary>
		/// Takes the first estimator that reports CalculoOk and falls back to EstimativaPiorCaso,
		/// which averages whatever samples it has gathered.
		/// </summary>
		private void PegaEstimativa()
		{
			double wDblEstimativa = 0;

			if (oEstimativaBoa.CalculoOk)
			{
				wDblEstimativa = oEstimativaBoa.Estimativa;
			}
			else if (oFiltroTorverel.CalculoOk)
			{
				wDblEstimativa = oFiltroTorverel.Estimativa;
			}
			else
			{
				wDblEstimativa = oEstimativaPiorCaso.Estimativa;
			}
			InformaNovoEixo(wDblEstimativa);
			Resetar();
		}

		private void Resetar()
		{
			oEstimativaBoa.Clear();
			oFiltroTorverel.Clear();
			oEstimativaPiorCaso.Clear();
		}

		private void InformaNovoEixo(double aDblEstimativa)
		{
			lock (oEixoEstimado)
			{
				oEixoEstimado.Enqueue(aDblEstimativa);
			}
			// Enabling an already enabled timer still yields a single tick, so one
			// NovoEixoCalculado event can stand for several queued estimates; handlers should
			// drain while TemEixoEstimado is true.
			oTmrNovoEixoCalculado.Enabled = true;
		}

		private void Class_Terminate_Renamed()
		{
			try
			{
				oTimer.Enabled = false;
				oTmrNovoEixoCalculado.Enabled = false;
			}
			catch
			{
			}
			// If a tick is still running, lBlnTerminando makes it switch oTimer off when it
			// finishes.
			lBlnTerminando = true;
		}
		~EPE()
		{
			Class_Terminate_Renamed();
		}

		private void oTimer_Tick(object sender, System.EventArgs e)
		{
			// Skips this tick while a previous EstimaPeso is still running, since Elapsed can fire
			// again on another thread.
			if (isEstimando) return;

			isEstimando = true;
			EstimaPeso();
			isEstimando = false;

			if (lBlnTerminando)
			{
				oTimer.Enabled = false;
			}
		}

		private void oTmrNovoEixoCalculado_Tick(object sender, System.EventArgs e)
		{
			// The timer is disabled first so that it fires once per arming.
			oTmrNovoEixoCalculado.Enabled = false;
			if (NovoEixoCalculado != null)
			{
				NovoEixoCalculado();
			}
		}

		void SubscribeToEvents()
		{
			// Event subscription
			if (EventsSubscribed == true) return;

			EventsSubscribed = true;

			oTimer.Elapsed += new ElapsedEventHandler(this.oTimer_Tick);
			oTmrNovoEixoCalculado.Elapsed += new ElapsedEventHandler(this.oTmrNovoEixoCalculado_Tick);
		}
	}
}
