/*
 * Static state and helpers for the manual W12 signal. statusW12Manual holds the chosen status, and
 * mostrarSinalSelecionado highlights its picture among the on-screen choices. SetarSinaisW12Manual
 * applies the status to the first display in displayW12, which must be assigned before a status
 * with a case is applied.
 */
using System.Windows.Forms;
using CalraVel.auxiliar;

namespace CalraVel.Modulo
{
    class ModW12
    {
        public static W12[] displayW12 = new W12[2];
        public static StatusW12Manual statusW12Manual = StatusW12Manual.Pare;
        public static StatusW12Manual? statusW12ManualOld = null;
        
        /// <summary>
        /// Each PictureBox Tag must hold a boxed StatusW12Manual, or the cast throws. The matching
        /// box shows InitialImage and every other box shows BackgroundImage, so the two images act
        /// as on and off states.
        /// </summary>
        public static void mostrarSinalSelecionado(PictureBox[] pctSinalDisplay)
        {
            foreach (PictureBox p in pctSinalDisplay)
            {
                StatusW12Manual s = (StatusW12Manual)p.Tag;
                if (s == statusW12Manual)
                    p.Image = p.InitialImage;
                else
                    p.Image = p.BackgroundImage;
            }
        }

        public static void SetarSinaisW12Manual()
        {
            // Only the display at index 0 is driven. Each status sets shape and colour with
            // blinking off and no message; a status without a case leaves the display unchanged.
            W12 w12Entrada = displayW12[0];
            switch (statusW12Manual)
            {
                case StatusW12Manual.PesagemOk:
                    w12Entrada.SetarTipoSemaforos(TipoSemaforo.semaforo);
                    w12Entrada.SetarCorSemaforos(CorSemaforo.verde);
                    w12Entrada.SetarPiscantes(false);
                    w12Entrada.Mensagem = TipoMensagens.nenhuma;
                    break;
                case StatusW12Manual.Siga:
                    w12Entrada.SetarTipoSemaforos(TipoSemaforo.setaPraCima);
                    w12Entrada.SetarCorSemaforos(CorSemaforo.verde);
                    w12Entrada.SetarPiscantes(false);
                    w12Entrada.Mensagem = TipoMensagens.nenhuma;
                    break;
                case StatusW12Manual.Pare:
                    w12Entrada.SetarTipoSemaforos(TipoSemaforo.semaforo);
                    w12Entrada.SetarCorSemaforos(CorSemaforo.vermelho);
                    w12Entrada.SetarPiscantes(false);
                    w12Entrada.Mensagem = TipoMensagens.nenhuma;
                    break;
                case StatusW12Manual.Recuar:
                    w12Entrada.SetarTipoSemaforos(TipoSemaforo.setaPraBaixo);
                    w12Entrada.SetarCorSemaforos(CorSemaforo.vermelho);
                    w12Entrada.SetarPiscantes(false);
                    w12Entrada.Mensagem = TipoMensagens.nenhuma;
                    break;
                case StatusW12Manual.PesagemAbortada:
                    w12Entrada.SetarTipoSemaforos(TipoSemaforo.formatoDeX);
                    w12Entrada.SetarCorSemaforos(CorSemaforo.vermelho);
                    w12Entrada.SetarPiscantes(false);
                    w12Entrada.Mensagem = TipoMensagens.nenhuma;
                    break;
                default:
                    break;
            }
        }
   }
}
