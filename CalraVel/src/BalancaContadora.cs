/*
 * Talks to a counting scale over the link taken from pFrmPrincipal.pRdBal. programarContadora
 * clears tare and pre-tare and then sends the unit weight and the product tare, numeroDePecas
 * reads the piece count, and solicitarPesoAcumular reads the gross weight and passes it to LePeso.
 * Every checked exchange goes through respostaDaContadora, which leaves the last reply in the
 * shared field resposta for callers to read. Any reply that echoes CT or CP sets isVersaoNova, and
 * from then on programming waits for those two commands to be confirmed.
 */
using System;
using Brivalio;
using static CalraVel.modDeclara;
using static CalraVel.Properties.Resources;
using static CalraVel.mdlPrincipal;
using System.Timers;

namespace CalraVel
{
    internal class BalancaContadora
    {
        private BalMngr rdBal;

        private string resposta;

        private const string REQUISICAO_PECAS = "RQ";

        private const string REQUISICAO_PESO = "RW";

        private const string REQUISICAO_TARA = "Rl";

        private const string REQUISICAO_PESO_BRUTO = "RG";

        private const string COMANDO_ACUMULACAO = "AT";

        private const string COMANDO_LIMPAR_ACUMULADO = "DT";

        private const string COMANDO_LIMPAR_TARA = "CT";

        private const string COMANDO_LIMPAR_PRETARA = "CP";

        private const string COMANDO_MODO_COMANDO = "SO";

        private const string COMANDO_MODO_CONTINUO = "SC";

        private const string TERMINADOR = "\r\n";

        private System.Timers.Timer timer;

        /// <summary>
        /// Set only inside respostaDaContadora and never reset, so after one CT or CP echo every
        /// later programarContadora call confirms those commands.
        /// </summary>
        private bool isVersaoNova = false;
        private string[] respostasNovaVersao;

        /// <summary>
        /// Recomputed on each programarContadora call from the indicator type; when true the scale
        /// gets SO before programming and SC after it.
        /// </summary>
        private bool isTransmissaoContinua;

        private const int READ_TIMEOUT = 300;

        private const string RESPOSTA_OK = "OK";

        private const int TENTATIVAS_MAX = 12;

        public BalancaContadora()
        {
            rdBal = pFrmPrincipal.pRdBal;
            respostasNovaVersao = new string[] { COMANDO_LIMPAR_TARA, COMANDO_LIMPAR_PRETARA, COMANDO_LIMPAR_ACUMULADO, COMANDO_ACUMULACAO };
            timer = new System.Timers.Timer();
            timer.Interval = READ_TIMEOUT;
            timer.AutoReset = false;
            // Makes Elapsed run on the main form's thread instead of a pool thread, so a handler
            // may touch controls.
            timer.SynchronizingObject = mdlPrincipal.pFrmPrincipal;
            timer.Elapsed += new ElapsedEventHandler(OnTimer);
        }    

        public string numeroDePecas()
        {
            if (!respostaDaContadora(REQUISICAO_PECAS, true, true, ""))
            {            
                return null;
            }

            // Line breaks are stripped from the stored reply, and the Int32 round trip drops
            // leading zeros, e.g. "00012" becomes "12"; a reply that fails IsNumeric yields null,
            // like a failed request.
            var numPecas = resposta.Replace(Environment.NewLine, "");

            if (Simulate.IsNumeric(numPecas))
            {
                numPecas = Convert.ToInt32(numPecas).ToString();
                return numPecas;
            }
            else
            {
                return null;
            }
        }

        private bool temTara()
        {
            // A non-numeric reply counts as having tare; only a numeric reply equal to zero
            // returns false.
            string taraString = resposta;
            if (Simulate.IsNumeric(taraString))
            {
                if (Convert.ToDouble(taraString) != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        public string formataParaEnvio(double num)
        {
            // A comma separator from the current culture becomes a dot, whole numbers get ".0" and
            // the text is left-padded with zeros to 7 characters: 2.5 gives "00002.5" and 12 gives
            // "00012.0". Longer values are not cut.
            string str = num.ToString().Replace(",", ".");
            // param que a balança aceita
            if (!str.Contains("."))
            {
                str = str + ".0";
            }
            str = str.PadLeft(7, '0');
            return str;
        }

        /// <summary>
        /// Configura a balança em geral, preparando para a medição
        /// </summary>
        public void programarContadora(double pesoUnitario, double taraProduto)
        {
            isTransmissaoContinua = rdBal[bal].GetIndicador() == Brivalio.WTRw.Indicador.BALANCA_CONTADORA_SO;

            if (isTransmissaoContinua)
            {
                // On this indicator SO is sent three times with pauses before any command that
                // expects a reply.
                rdBal[bal].EnviaDados("SO" + TERMINADOR);
                System.Threading.Thread.Sleep(50);
                rdBal[bal].EnviaDados("SO" + TERMINADOR);
                System.Threading.Thread.Sleep(50);
                rdBal[bal].EnviaDados("SO" + TERMINADOR);
                System.Threading.Thread.Sleep(200);
            }

            string pesoUnitarioFormatado = "SU" + formataParaEnvio(pesoUnitario);
            string taraFormatada = "ST" + formataParaEnvio(taraProduto);

            // Older scales get CT and CP unconfirmed with a 50 ms pause; newer ones must echo each
            // command, and a missing echo ends programming here.
            if (isVersaoNova){
                if (!respostaDaContadora(COMANDO_LIMPAR_TARA, true, true, COMANDO_LIMPAR_TARA))
                {
                    return;
                }
            } else {
                rdBal[bal].EnviaDados("CT" + TERMINADOR);
                System.Threading.Thread.Sleep(50);
            }

            if (isVersaoNova){
                if (!respostaDaContadora(COMANDO_LIMPAR_PRETARA, true, true, COMANDO_LIMPAR_PRETARA))
                {
                    return;
                }
            } else {
                rdBal[bal].EnviaDados("CP" + TERMINADOR);
                System.Threading.Thread.Sleep(50);
            }


            // A zero unit weight or tare is not sent, so the scale keeps its own value. Both must
            // answer OK, and a failure returns before the SC commands below.
            if (pesoUnitario != 0)
            {
                if (!respostaDaContadora(pesoUnitarioFormatado, false))
                {
                    return;
                }
            }

            if (taraProduto != 0)
            {
                if (!respostaDaContadora(taraFormatada, false))
                {
                    return;
                }
            }

            if (isTransmissaoContinua)
            {
                rdBal[bal].EnviaDados("SC" + TERMINADOR);
                rdBal[bal].EnviaDados("SC" + TERMINADOR);
                rdBal[bal].EnviaDados("SC" + TERMINADOR);
            }

        }

        private void OnTimer(object sender, ElapsedEventArgs e)
        {
        }

        public void solicitarPesoAcumular()
        {
            bool executarAcumulacao = false;

            // Gross weight is requested as a value, so any non-empty reply counts and is passed on
            // with a line break appended.
            if (respostaDaContadora(REQUISICAO_PESO_BRUTO, true))
            {
                executarAcumulacao = true;
            }

            if (executarAcumulacao)
            {
                rdBal[bal].LePeso(resposta + Environment.NewLine);
            }
        }

        private bool respostaDaContadora(string pergunta, bool isValor)
        {
            return respostaDaContadora(pergunta, isValor, true, RESPOSTA_OK);
        }

        /// <summary>
        /// Sends pergunta up to TENTATIVAS_MAX times, each time waiting up to READ_TIMEOUT for a
        /// reply ending in TERMINADOR, and stops early only when the reply equals respostaEsperada.
        /// After the loop an empty reply gives a message and false when exibirFalha is set. An OK
        /// reply, or isValor, gives true. Otherwise it shows the command and the reply and returns
        /// false.
        /// </summary>
        private bool respostaDaContadora(string pergunta, bool isValor, bool exibirFalha, string respostaEsperada)
        {
            string msg = null;
            bool respostaOk = false;

            for (int i = 0; i < TENTATIVAS_MAX; i++)
            {
                resposta = rdBal[bal].pegaResposta(pergunta + TERMINADOR, TERMINADOR, READ_TIMEOUT);

                // E1, E2 and empty replies are never accepted and lead to another try.
                if (resposta != "E1" && resposta != "E2" && resposta != "E2" && !String.IsNullOrEmpty(resposta))
                {
                    respostaOk = true;
                    if (resposta != respostaEsperada)
                    {
                        respostaOk = false;
                        // An echoed CT or CP marks the scale as the newer type even when a
                        // different reply was expected.
                        if (resposta == COMANDO_LIMPAR_PRETARA || resposta == COMANDO_LIMPAR_TARA)
                        {
                            isVersaoNova = true;
                        }
                    }
                }

                if (respostaOk)
                {
                    break;
                }
            }

            if (String.IsNullOrEmpty(resposta) & exibirFalha)
            {
                msg = Sem_resposta_da_balança_para_o + pergunta;
                MostraMensagem(msg, 3000, mdlPrincipal.pFrmPrincipal, false);
                return false;
            }
            else if (resposta == RESPOSTA_OK | isValor)
            {
                return true;
            }
            else if (resposta != RESPOSTA_OK)
            {
                msg = A_balança_informou_que_o_segui + pergunta + "\n";
                msg = msg + Resposta_da_balança + resposta + "\n";
                msg += Verifique_se_a_tara_e_peso_uni;
                MostraMensagem(msg, 10000, mdlPrincipal.pFrmPrincipal, false);
                return false;
            }
            return false;
        }
    }
}
