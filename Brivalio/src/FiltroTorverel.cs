/*
 * Estimates a steady value from an oscillating series of samples by averaging over whole
 * oscillation cycles. Add passes each sample to FiltroMar, which waits for the first change of
 * direction and then tracks alternating minima and maxima. Each time a full cycle closes, it
 * averages that cycle's samples into a running mean, which Estimativa returns. With
 * PlatCaminhaoInteiro set, a cycle average that rises above the mean by more than DiferencaEixos
 * stores the old mean as an axle value and restarts the mean.
 */
using System;

namespace Brivalio
{
    class FiltroTorverel
    {
        /// <summary>
        /// Each call compares the new sample with this one and adds this one, not the new sample,
        /// to the cycle sum, so the sum lags one call behind.
        /// </summary>
        private double amostraAnterior;
        private bool blnPico1;
        private bool blnMax;
        private bool blnMin;
        private double dMed;
        private short count;
        private double min;
        private double pico1;
        private double pico2;
        private double mediaPronta;
        private double sDblPP;
        private double mediaFinal;
        private int countFinal;
        private double ppMaxReal;
        private bool isVerificarSemiPeriodo;
        /// <summary>
        /// Which turning point closes a cycle: 1 closes on a maximum, 0 on a minimum.
        /// </summary>
        private int minMax;
        private double ppMax, ppMin;
        /// <summary>
        /// Direction of the last change: 1 falling, 0 rising, 2 before any change; equal samples
        /// leave it unchanged.
        /// </summary>
        private int upDown, upDownOld;
        private bool lBlnCalculoOk;
        private bool isFiltrarPP;
        private double media;
        private bool novo;
        private bool lBlnTemEixoCalculado;
        /// <summary>
        /// Clear does not reset this flag or the stored axle value, so the caller must set it back
        /// to false.
        /// </summary>
        public bool TemEixoCalculado
        {
            get { return lBlnTemEixoCalculado; }
            set { lBlnTemEixoCalculado = value; }
        }
        private double eixoCalculado;
        private bool lBlnPlatCaminhaoInteiro;
        public bool PlatCaminhaoInteiro
        {
            get { return lBlnPlatCaminhaoInteiro; }
            set { lBlnPlatCaminhaoInteiro = value; }
        }
        /// <summary>
        /// Clear also copies this into ppMax, the largest maximum-to-minimum swing still accepted
        /// as part of a cycle.
        /// </summary>
        private double lDblDifEixos = 1000;
        public double DiferencaEixos
        {
            get { return lDblDifEixos; }
            set { lDblDifEixos = value; }
        }
        public double Estimativa
        {
            get { return media; }
        }
        public bool CalculoOk
        {
            get { return lBlnCalculoOk; }
        }

        public FiltroTorverel()
        {
            Clear();
        }
        public void Add(double aDblPeso)
        {
            FiltroMar(aDblPeso);
        }
        void FiltroMar(double aDblAmostra)
        {
            if (novo)
            {
                novo = false;
                amostraAnterior = aDblAmostra;
            }
            if (!blnPico1)
            {
                if (aDblAmostra < amostraAnterior)
                {
                    if (upDown == 0)
                        blnPico1 = true;
                    upDown = 1;
                }
                else if (aDblAmostra > amostraAnterior)
                {
                    if (upDown == 1)
                        blnPico1 = true;
                    upDown = 0;
                }

                if (blnPico1)
                {
                    // A turn after falling makes the previous sample a minimum, so minMax becomes
                    // 0 and cycles close on minima; a turn after rising makes it a maximum and
                    // minMax becomes 1.
                    blnMin = Convert.ToBoolean(upDownOld);
                    blnMax = !Convert.ToBoolean(upDownOld);
                    pico1 = amostraAnterior;
                    pico2 = pico1;
                    min = pico1;
                    minMax = Math.Abs(upDownOld - 1);
                }
                upDownOld = upDown;
            }
            if (blnPico1)
            {
                count++;
                dMed += amostraAnterior;
                // After a maximum, a rise marks the previous sample as the minimum; after a
                // minimum, a fall marks it as the new maximum in pico2.
                if (!blnMin)
                {
                    if (aDblAmostra > amostraAnterior)
                    {
                        min = amostraAnterior;
                        blnMin = true;
                        blnMax = false;
                        isVerificarSemiPeriodo = true;
                    }
                }
                else if (aDblAmostra < amostraAnterior)
                {
                    pico2 = amostraAnterior;
                    blnMax = true;
                    blnMin = false;
                    isVerificarSemiPeriodo = true;
                }
                if (isVerificarSemiPeriodo)
                {
                    isVerificarSemiPeriodo = false;
                    // A swing above ppMax flips minMax so the cycle closes on the other turning
                    // point, and restarts the sum at the current turning sample rounded to a whole
                    // number.
                    if (isFiltrarPP && pico2 - min > ppMax)
                    {
                        if (minMax == 0 && blnMax)
                            minMax = 1;
                        else if (minMax == 1 && blnMin)
                            minMax = 0;
                        dMed = Convert.ToInt32(amostraAnterior);
                        count = 1;
                    }
                    else if ((minMax == 1 && blnMax) || (minMax == 0 && blnMin))
                    {
                        // Example: samples 0,5,10,5,0,5,10,5 close the first cycle at the second
                        // 10 with dMed 30 over count 5 (10,5,0,5,10), so mediaPronta and media are
                        // 6 and sDblPP is (10+10)/2-0=10.
                        lBlnCalculoOk = true;
                        mediaPronta = dMed / count;
                        // A mediaFinal above zero means at least one cycle is already in the mean;
                        // a cycle average more than DiferencaEixos above that mean is treated as a
                        // new axle.
                        if (lBlnPlatCaminhaoInteiro && mediaFinal > 0 && mediaPronta - media > lDblDifEixos)
                        {
                            eixoCalculado = media;
                            lBlnTemEixoCalculado = true;

                            mediaFinal = 0;
                            countFinal = 0;
                        }
                        mediaFinal += mediaPronta;
                        countFinal++;
                        media = mediaFinal / countFinal;
                        if (minMax == 1)
                        {
                            sDblPP = ((pico1 + pico2) / 2) - min;
                            pico1 = pico2;
                        }
                        else
                        {
                            sDblPP = ((pico1 + min) / 2) - pico1;
                            pico1 = min;
                        }
                        // A countFinal of 1 means the mean was just started, so ppMaxReal restarts
                        // from this cycle instead of keeping an older, larger value.
                        if (countFinal == 1 || sDblPP > ppMaxReal)
                        {
                            ppMaxReal = sDblPP;
                        }
                        // The sample that closed the cycle also starts the next one, so
                        // consecutive cycles share their boundary sample.
                        dMed = Convert.ToInt32(amostraAnterior);
                        count = 1;
                    }
                }
            }
            amostraAnterior = aDblAmostra;
        }
        public void Clear()
        {
            amostraAnterior = 0;
            blnPico1 = false;
            blnMax = false;
            blnMin = false;
            dMed = 0;
            count = 0;
            min = 0;
            pico1 = 0;
            pico2 = 0;
            mediaPronta = 0;
            sDblPP = 0;
            mediaFinal = 0;
            countFinal = 0;
            ppMaxReal = 0;
            isVerificarSemiPeriodo = false;
            minMax = 1;
            // ppMax copies DiferencaEixos only here, so a new value limits the swing from the next
            // Clear on.
            ppMax = lDblDifEixos;
            // The value 2 means no direction yet, so the first direction taken is not counted as a
            // reversal.
            upDown = 2;
            upDownOld = 2;
            lBlnCalculoOk = false;
            novo = true;
            media = 0;
            isFiltrarPP = true;
        }
    }
}
