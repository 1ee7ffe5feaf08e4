/*
 * Tracks whether the hardware key answered by running WtHsThread on a background thread. Start
 * launches a new attempt when none is running; if an attempt runs past 5000 ms, Start marks the
 * key offline and aborts it. The worker reports through ResultCallback, which sets the flag that
 * Status returns. verificaAgora makes the same C500 challenge synchronously on the caller's
 * thread.
 */
using System;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.Threading;
namespace CalraVel
{
	class Wths
	{
		//Tempo inicial do evento do start
		double Start_dblTm;
		
		//Contagem de retorno da chave, approach debbug
		int ResultCallback_i;
		
		
		private bool lBlnWths;
		WtHsThread tws;

		Thread t;
		[DllImport("WTHS32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern short C500(string Entra);

		public Wths()
		{
			// This first thread is created but never started, so IsAlive is false and the first
			// Start call launches an attempt.
			tws = new WtHsThread(new WtHsCallback(ResultCallback));
			t = new Thread(new ThreadStart(tws.ThreadProc));
		}
		
		public void Start()
		{
			//Inicia o timer para monitorar o tempo
			//e verificar as chaves em uma thread separada
			
			//Se a thread está inativa, inicia o processo de busca de chave
			if ((!this.t.IsAlive)) {
				this.Start_dblTm = Environment.TickCount;
				this.tws = new WtHsThread(new WtHsCallback(ResultCallback));
				this.t = new Thread(new ThreadStart(this.tws.ThreadProc));
				this.t.Start();
				return;
			//Se a Thread está Ativa, e se passou o tempo máximo permitido de busca, mata o processo anterior
			//E cria um novo evento de leitura de chave
			} else if ((this.t.IsAlive && Math.Abs(Environment.TickCount - this.Start_dblTm) > 5000)) {
				
				// Environment.TickCount counts milliseconds, so an attempt older than 5 seconds is
				// dropped. The next Start after it ends begins a new attempt.
				try {
					//Reseta o tempo e força retorno como offline, pois o processo anterior falhou, ou estava inativo
					this.Start_dblTm = Environment.TickCount;
					this.lBlnWths = false;
					this.t.Abort();
				} catch (Exception ex) {
				}
			}
		}

		//Verifica se a chave já está conectada, sem ter que esperar o evento acima ser ativado.
		public bool verificaAgora()
		{
			string Buffer = null;
			bool aux = false;
			Buffer= ((char) 3).ToString() + "DESAFIO00";

            try
            {
                if (C500(Buffer) == 0)
                {
					aux = Buffer.Substring(1, 8) == "RESPOSTA";
                }
            }
            catch (Exception ex)
            {
            }

			return aux;
		}
		
		public void ResultCallback(bool aBlnWtHs)
		{
			ResultCallback_i += 1;
			// Called from the worker thread. Status keeps its previous value while an attempt is
			// still running.
			this.lBlnWths = aBlnWtHs;
		}
		public bool Status
		{
			get
			{
				return this.lBlnWths;
			}
		}
	}
	
}
