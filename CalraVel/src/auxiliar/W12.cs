/*
 * Formats a comma-separated text line made of four parts: message and language codes, one
 * character per side, the signed padded weight with its unit, and a bargraph field. Each side
 * character encodes blink, colour and bitmap. Callers set the side properties, either directly or
 * through the Setar helpers that apply one value to both sides. They then call SetarSinais to get
 * the string, which ends in CR LF.
 */
using System;
using System.Collections.Generic;

namespace CalraVel.auxiliar
{
    class W12
    {
        /// <summary>
        /// Identity lookup lists indexed by enum value; a value beyond a list's range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        List<byte> lSemaforo = new List<byte>{ 0, 1, 2, 3 };
        List<byte> lBitmap = new List<byte> { 0, 1, 2, 3, 4, 5 };
        List<byte> lMensagem = new List<byte> { 0, 1, 2, 3 };
        List<byte> lIdioma = new List<byte> { 0, 1, 2 };

        public TipoMensagens Mensagem { get; set; } =TipoMensagens.aguarde;
        public TipoIdioma Idioma { get; set; } = TipoIdioma.portugues;

        public bool PiscanteE { get; set; }
        public CorSemaforo CorSemaforoE { get; set; }
        public TipoSemaforo BitmapE { get; set; }
        public bool PiscanteD { get; set; }
        public CorSemaforo CorSemaforoD { get; set; }
        public TipoSemaforo BitmapD { get; set; }

        public TipoBargraph TipoBarGraph { get; set; }

        public string SetarSinais(double peso, string pStrStatus, int ponto)
        {
            byte Semaforo1 = lSemaforo[(byte)CorSemaforoE];
            byte Semaforo2 = lSemaforo[(byte)CorSemaforoD];
            int num = 7;
            char ch = '0';
            string unidade = "kg";
            // The side code packs its bits as blink in bit 7, colour in bits 5-6 and bitmap in the
            // low five bits; blinking vermelho with setaPraCima gives (4+2)<<5 + 1 = 193.
            byte Sinal1 = (byte)(PiscanteE ? 1 : 0);
            Sinal1 <<= 2;
            Sinal1 += Semaforo1;
            Sinal1 <<= 5;
            Sinal1 += lBitmap[(byte)this.BitmapE];
            byte Sinal2 = (byte)(PiscanteD ? 1 : 0);
            Sinal2 <<= 2;
            Sinal2 += Semaforo2;
            Sinal2 <<= 5;
            Sinal2 += lBitmap[(byte)BitmapD];
            string sinais = ((char)Sinal1).ToString() + ((char)Sinal2).ToString();
            
            byte Mensag = lMensagem[(byte)Mensagem];
            byte lgSemaforo = lIdioma[(byte)Idioma];

            // Language digit followed by message digit, so portugues with aguarde gives "02".
            string mensag = lgSemaforo.ToString() + Mensag.ToString();            
            string numero = (peso >= 0) ? "+" : "-";
            string num1;
            //Verifica se o conversor está em overload
            int BarGrafPerc = 0;
            // Overload replaces the number with eight '+' characters and no sign.
            if (pStrStatus == "OL") // Overload
            {
                num1 = new string('+', 8);
            }
            else
            {
                // checa qual o ponto decimal, e onde vai preencher com 0;
                if (ponto > 0)
                {
                    // The weight is padded with zeros to seven characters and any comma is turned
                    // into a dot, so -12.5 with ponto 2 becomes "-0012.50".
                    num1 = Math.Abs(peso).ToString("0." + new string('0', ponto)).PadLeft(num, ch);
                    num1 = numero + num1.Replace(",", ".");
                }
                else
                {
                    // With no decimals, 1500 becomes "+0001500".
                    num1 = numero + Math.Abs(peso).ToString().PadLeft(num,ch);
                }                
            }
            num1 = num1 + unidade;

            num1 = mensag + "," + sinais + "," + num1;
            // The bargraph percentage stays 0 here, so the field is always "000", giving for
            // example "02," + two side chars + ",+0001500kg,000" + CR LF.
            num1 = num1 + "," + BarGrafPerc.ToString("000") + "\r\n";
            return num1;
        }

        /// <summary>
        /// Applies one colour to both sides.
        /// </summary>
        internal void SetarCorSemaforos(CorSemaforo cor)
        {
            CorSemaforoE = cor;
            CorSemaforoD = cor;
        }

        internal void SetarPiscantes(bool piscante)
        {
            PiscanteE = piscante;
            PiscanteD = piscante;
        }

        internal void SetarTipoSemaforos(TipoSemaforo tipoSemaforo)
        {
            BitmapE = tipoSemaforo;
            BitmapD = tipoSemaforo;
        }
    }

    internal enum TipoMensagens
    {
        nenhuma,
        pare,
        aguarde,
        siga
    }

    internal enum TipoSemaforo
    {
        semaforo = 0,
        setaPraCima = 1,
        setaPraDireita = 2,
        setaPraBaixo = 3,
        setaPraEsquerda = 4,
        formatoDeX = 5,
    }

    internal enum CorSemaforo
    {
        apagado = 0,
        verde = 1,
        vermelho = 2,
        amarelo = 3
    }

    internal enum TipoIdioma
    {
        portugues = 0,
        ingles = 1,
        espanhol = 2
    }
    internal enum EtapaW12
    {
        permitirEntrada,
        processoConluido,
        aguarde,
        pesagemFinalizada,
        veiculoSubindo,
    }

    internal enum TipoBargraph
    {
        SemBargraph = 0,
        DireitaEsquerda = 1,
        EsquerdaDireita = 2
    }
    internal enum StatusW12Manual
    {
        PesagemOk = 0,
        Siga,
        Pare,
        Recuar,
        PesagemAbortada
    }
}
