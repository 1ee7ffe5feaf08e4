using System.Linq;
using Brivalio;
using Xunit;

namespace CalraVel.Tests.Brivalio
{
    public class EPETests
    {
        // Each profile goes through a different estimator: a steady plateau (the good estimate), a
        // swing of more than 100 kg between readings (the oscillation filter; the worst case would
        // give 4967 here) and a ramp with no turning point (the worst case: the mean of the
        // readings within 1000 kg of the peak).
        [Theory]
        [InlineData(new double[] { 0, 0, 5000, 5030, 4980, 5010, 4990, 5020, 5000, 0, 0 }, 5000, 30)]
        [InlineData(new double[] { 0, 4700, 5300, 4700, 5300, 4700, 5300, 4700, 5300, 4700, 0 }, 5050, 50)]
        [InlineData(new double[] { 0, 1000, 2000, 3000, 4000, 5000, 0 }, 4500, 1)]
        public void Estima_um_eixo_por_passagem(double[] aPesos, double aDblEsperado, double aDblTolerancia)
        {
            var epe = new EPE();
            try
            {
                foreach (var p in aPesos.Concat(aPesos))
                    epe.Add(new DadosDePeso(p, true));
                Assert.True(Espera.Ate(() => epe.TemEixoEstimado));
                Assert.InRange(epe.RemoveEixo(), aDblEsperado - aDblTolerancia, aDblEsperado + aDblTolerancia);
                Assert.True(Espera.Ate(() => epe.TemEixoEstimado));
                Assert.InRange(epe.RemoveEixo(), aDblEsperado - aDblTolerancia, aDblEsperado + aDblTolerancia);
                Assert.False(epe.TemEixoEstimado);
            }
            finally
            {
                epe.Encerrar();
            }
        }

        static double[] Passagens(EPE aEpe, double[] aPesos, int aIntEixos)
        {
            var eixos = new System.Collections.Generic.List<double>();
            try
            {
                foreach (var p in aPesos.Concat(aPesos))
                    aEpe.Add(new DadosDePeso(p, true));
                Espera.Ate(() => { while (aEpe.TemEixoEstimado) eixos.Add(aEpe.RemoveEixo()); return eixos.Count >= aIntEixos; });
                System.Threading.Thread.Sleep(300);
                while (aEpe.TemEixoEstimado) eixos.Add(aEpe.RemoveEixo());
                return eixos.ToArray();
            }
            finally
            {
                aEpe.Encerrar();
            }
        }

        // Faults mended: DiferencaEixos reached neither estimator, the oscillation filter put its
        // own 1000 back at every pass, and in whole-truck mode a pass compared its steps with the
        // last axle of the pass before (a second identical truck gave no axle).
        [Fact]
        public void DiferencaEixos_chega_aos_estimadores_e_cada_passagem_comeca_do_zero()
        {
            // Steps of 3000 and 7000 kg: with 5000 between axles only the 7000 closes one.
            var inteira = new EPE { PlatCaminhaoInteiro = true, DiferencaEixos = 5000 };
            double[] degraus = { 0, 3000, 3000, 3000, 3000, 3000, 7000, 7000, 7000, 7000, 7000, 300, 0 };
            Assert.Equal(new double[] { 7000, 7000 }, Passagens(inteira, degraus, 2));
            // A swing of 1500 kg is within 2000, so from the second pass on the filter averages it
            // to 5250 (the worst case gives 5750).
            var filtro = new EPE { DiferencaEixos = 2000 };
            double[] balanco = { 0, 4250, 5750, 4250, 5750, 4250, 5750, 4250, 5750, 4250, 0 };
            Assert.InRange(Passagens(filtro, balanco, 2)[1], 5200, 5300);
        }

        // Faults mended: in whole-truck mode the oscillation filter compared a window's mean with
        // the sum of the means (a step after two windows went unseen), restarted from twice the new
        // mean, and its axle was announced again at every later reading.
        [Fact]
        public void Caminhao_inteiro_oscilando_da_um_eixo_por_degrau()
        {
            var degraus = new[] { 0d }.Concat(Enumerable.Repeat(new[] { 3700d, 4300d }, 6).SelectMany(x => x))
                .Concat(Enumerable.Repeat(new[] { 7700d, 8300d }, 6).SelectMany(x => x)).Concat(new[] { 0d, 0d }).ToArray();
            var eixos = Passagens(new EPE { PlatCaminhaoInteiro = true }, degraus, 2);
            Assert.Equal(2, eixos.Length);
            Assert.All(eixos, e => Assert.InRange(e, 7700, 8300));
        }
    }
}
