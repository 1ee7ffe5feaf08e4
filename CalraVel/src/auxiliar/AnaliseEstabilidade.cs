/*
 * Decides whether successive weight readings have settled. Each isEstavel call records a valley
 * when a fall turns into a rise and a peak when a rise turns into a fall. The signal counts as in
 * band while peak minus valley stays within twice the tolerance. A stopwatch runs while the signal
 * is in band, so stability needs repeated calls over more than the set time.
 */
using System.Diagnostics;


namespace CalraVel.auxiliar
{
    class AnaliseEstabilidade
    {
        Stopwatch stopWatch;

        /// <summary>
        /// Tolerance in weight units; the allowed peak-to-valley spread is twice this, 20 by
        /// default.
        /// </summary>
        private double faixaInstabilidade = 10;
        private double pesoAnterior = 0;
        /// <summary>
        /// Milliseconds the readings must stay in band before true is returned.
        /// </summary>
        private long tempoEstabilidade = 3000;
        
        private double picoMin = 0;
        private double picoMax = 0;
        private bool subindo = false;
        private bool dentroDafaixa = false;
        
        public AnaliseEstabilidade()
        {
            stopWatch = new Stopwatch();
        }


        public bool isEstavel(double peso)
        {
            bool estavel = false;
            if (peso > pesoAnterior)
            {
                if (subindo == false) // indica que o peso está começando a subir.
                {
                    if (picoMin != pesoAnterior)
                    {
                        picoMin = pesoAnterior;
                        dentroDafaixa = picoMax - picoMin <= faixaInstabilidade * 2;
                    }
                    subindo = true;
                }
                else if (peso > picoMax) // Está subindo em um pico (sem contabilizar os picos pra baixo diferentes do atual)
                {
                    dentroDafaixa = false;
                }
            }
            else if (peso < pesoAnterior)
            {
                if (subindo)
                {
                    if (picoMax != pesoAnterior)
                    {
                        picoMax = pesoAnterior;
                        dentroDafaixa = picoMax - picoMin <= faixaInstabilidade * 2;
                    }
                    subindo = false;
                }
                else if(peso < picoMin)
                {
                    dentroDafaixa = false;
                }
            }
            else // peso = pesoAnterior
            {
                // A repeated reading re-centres the band: 1000 twice gives valley 990 and peak
                // 1010, a spread of 20, so the stopwatch starts.
                if (dentroDafaixa == false)
                {
                    dentroDafaixa = true;
                    picoMax = peso + faixaInstabilidade;
                    picoMin = peso - faixaInstabilidade;
                }
            }
            
            if(dentroDafaixa)
            {
                if (!stopWatch.IsRunning)
                {
                    stopWatch.Start();
                }

                if (stopWatch.ElapsedMilliseconds > tempoEstabilidade)
                {
                    estavel = true;
                }
            }
            else 
            {
                if (stopWatch.IsRunning)
                {
                    // Reset also zeroes the elapsed time, so leaving the band restarts the count
                    // from nothing.
                    stopWatch.Reset();
                }
            }
            pesoAnterior = peso;

            return estavel;
        }
    } 
}
