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
    }
}
