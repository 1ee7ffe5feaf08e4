/*
 * Builds the strings sent to a text display, where each character of the result carries one byte.
 * formatoSpider and formatoSpiderPmcc1096 replace accented letters through FormataMensagem, turn
 * the characters into bytes, wrap them with createFrameCrc in a frame that ends with a CRC from
 * calcCRC, and turn the bytes back into a string. formatoSpiderAntigo builds a different layout
 * directly as a string, with an address, a length character and a one-byte check from RetornaBcc.
 * In both layouts an empty message selects function code 131 and sends no text, while other
 * messages use 130. The class keeps no fields, so calls are independent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalraVel
{
    class clsDisplaySpider
    {
        public enum spdFigura
        {
            Telefone = 202,
            Coracoes = 203,
            Helicoptero = 204,
            Aviao = 205,
            Lambreta = 206,
            Bicicleta = 207,
            Carro = 208,
            Oculos = 209,
            Casa = 210,
            Chave = 211
        }
        
        public enum spdEfeitoAntigo
        {
            Relogio = 0x9a,  // 154
            Pontos = 0xa4,  // 164
            Calendario = 0x9b,  // 155
            AbreJanela = 0xa5,  // 165
            Pausa = 0x9c,  // 156
            FechaTela = 0xa6,  // 166
            Pisca = 0x9d,  // 157
            Packman = 0xa7,  // 167
            Superposicao = 0x9e,  // 158
            Tartaruga = 0xa8,  // 168
            RodaParaCima = 0x9f,  // 159
            Guilhotina = 0xa9,  // 169
            RodaParaBaixo = 160,  // 0xa0
            Rotacao = 170,  // 0xaa
            AbreADireita = 161,  // 0xa1
            LetraALetra = 0xab,  // 171
            BeepAtivaRele = 162,  // 0xa2
            AmpliaReduz = 0xac,  // 172
            Linhas = 163,  // 0xa3
            ContagemRegressiva = 0xae,  // 174
            Temperatura = 0xad,  // 173
            DesativaRele = 131  // 0x83
        }
        
        public enum spdFonte
        {
            Caracter1,
            Caracter1Dobrado,
            Caracter1Expandido,
            Caracter1ExpandidoDobrado,
            Caracter2,
            Caracter2Dobrado,
            Caracter2Expandido,
            Caracter2ExpandidoDobrado,
            Caracter3,
            Caracter3Dobrado,
            Caracter3Expandido,
            Caracter3ExpandidoDobrado
        }
        
        public class spdEfeito
        {
            public const string Pausa = "ª" + "\u000f" + "\u0002"; // Chr(15) + Chr(2);
            public const string Pisca = "ª" + "\"" + "\u0002";  // Chr(34) + Chr(2);
            public const string LimparTela = "ª" + "\u000b";  //Chr(11);
            public const string PausaFinal = "";  //Chr(255)
        }
        
        /// <summary>
        /// Replaces each accented letter listed below with the single character code given in its
        /// case and copies every other character unchanged, so the output has the same length as
        /// the input; e.g. "Ção" becomes code 128, code 144 and 'o'.
        /// </summary>
        private string FormataMensagem(string aStrMensagem)
        {
            short lIntContador = 0;
            StringBuilder lStrTmp = new StringBuilder();

            lIntContador = 0;
            for (; lIntContador < aStrMensagem.Length; lIntContador++)
            {
                char lStrChar;   // congela o Valor do caracter para efetuar uma verificação 
                switch (aStrMensagem[lIntContador])
                {
                    case 'Ç':
                        lStrChar = (char) (128);
                        break;

                    
                    case 'ç':
                        lStrChar = (char) (129);
                        break;

                    
                    case 'À':
                        lStrChar = (char) (130);
                        break;

                    
                    case 'Á':
                        lStrChar = (char) (131);
                        break;

                    
                    case 'Â':
                        lStrChar = (char) (132);
                        break;

                    
                    case 'Ã':
                        lStrChar = (char) (133);
                        break;

                    
                    case 'É':
                        lStrChar = (char) (134);
                        break;

                    
                    case 'Ê':
                        lStrChar = (char) (135);
                        break;

                    
                    case 'Í':
                        lStrChar = (char) (136);
                        break;

                    
                    case 'Ó':
                        lStrChar = (char) (137);
                        break;

                    
                    case 'Ô':
                        lStrChar = (char) (138);
                        break;

                    
                    case 'Õ':
                        lStrChar = (char) (139);
                        break;

                    
                    case 'Ú':
                        lStrChar = (char) (140);
                        break;

                    
                    case 'à':
                        lStrChar = (char) (141);
                        break;

                    
                    case 'á':
                        lStrChar = (char) (142);
                        break;

                    
                    case 'â':
                        lStrChar = (char) (143);
                        break;

                    
                    case 'ã':
                        lStrChar = (char) (144);
                        break;

                    
                    case 'é':
                        lStrChar = (char) (145);
                        break;

                    
                    case 'ê':
                        lStrChar = (char) (146);
                        break;

                    
                    case 'í':
                        lStrChar = (char) (147);
                        break;

                    
                    case 'ó':
                        lStrChar = (char) (148);
                        break;

                    
                    case 'ô':
                        lStrChar = (char) (149);
                        break;

                    
                    case 'õ':
                        lStrChar = (char) (150);
                        break;

                    
                    case 'ú':
                        lStrChar = (char) (151);
                        break;

                    case 'Ñ':
                        lStrChar = (char) (152);
                        break;

                    
                    case 'ñ':
                        lStrChar = (char) (153);
                        break;

                    default:
                        lStrChar = aStrMensagem[lIntContador];
                        break;
                }
                lStrTmp.Append(lStrChar.ToString());
            }

            return lStrTmp.ToString();
        }

        /// <summary>
        /// Returns exactly the frame that formatoSpiderPmcc1096 builds for the message.
        /// </summary>
        public string formatoSpider(short aIntAdr, string aStrMensagem)
        {
            //Essa rotina não será mais utilizada, já que não há necessidade de buscar diversos dados
            //e sim apenas formatar-los para um modelo fixo
            return formatoSpiderPmcc1096(aStrMensagem);
        }

        public string formatoSpiderPmcc1096(string mensagem){
            byte ClearScreen;
            // A non-empty message gets function code 130 and the mapped text. An empty one gets
            // 131 and no data bytes, so the length field of the frame is 0.
            if (mensagem != "") {
                ClearScreen = 130;
                mensagem = FormataMensagem(mensagem) + "";
            } else {
                ClearScreen = 131;
            }
        
            // destination device type
            byte destClass = 170;
            // destination device group
            byte destGroup = 1;
            // destination device id in network
            byte destID = 1;
        
            //Converte string em byte
            byte[] data = ByteArray(mensagem);
        
        
            // Frame order: 0x01, 0x02, the source type, group and id, the destination type, group
            // and id, the function code, frame 1 of 1, two length bytes, the data, 0x03 and two
            // CRC bytes.
            byte[] package = createFrameCrc(
                0x50,           // source device type            
                0x01,           // source device group
                0x01,           // source device id
                destClass,      // destination device type
                destGroup,      // destination device group
                destID,         // destination device id
                ClearScreen,    // function (as a command)
                (byte)0x01,     // current frame
                (byte)0x01,     // total frames
                data);          // input data
        
            // Each frame byte becomes the char with the same code, so the frame can be handled as
            // a string.
            string result = byteArrayToString(package, 0, package.Length);
            return result;

        }

        /// <summary>
        /// Layout: 0x01, then 0x02, the address, the function code and the buffer length, each as
        /// one character, then the buffer, 0x03 and the check character. Null or empty text takes
        /// code 131 with an empty buffer.
        /// </summary>
        public string formatoSpiderAntigo(short aIntAdr, string aStrMensagem, short aIntMostrarVezes)
        {
            string lStrTmp = null;
            short lIntAdr = 0;
            short lIntMsg = 0;
            short lIntTcmp = 0;
            short lIntMostrarVezes = 0;
            string lStrBufferAux = null;
            bool lBlnTelaBranca = false;

            //pré definição
            lIntAdr = aIntAdr;

            //verifica entrada de dados
            if (string.IsNullOrEmpty(aStrMensagem))
            {
                lBlnTelaBranca = true;
            }
            else
            {
                aStrMensagem = FormataMensagem(aStrMensagem);
            }

            //inicializa variáveis para condição que mostra o dado na tela
            if (!lBlnTelaBranca)
            {
                lIntMsg = 130;
                lIntMostrarVezes = aIntMostrarVezes;
                // Adding 48 turns a count from 0 to 9 into the digit characters '0' to '9'; e.g. 2
                // becomes '2'.
                lIntMostrarVezes = System.Convert.ToInt16(lIntMostrarVezes + 48);
                lStrBufferAux = ((char) lIntMostrarVezes).ToString();
                lStrBufferAux += "Å";
                lStrBufferAux += aStrMensagem;
                lStrBufferAux += "\u009c¤"; //Chr(156) + Chr(164)
                // The length covers the whole buffer: for the text "OLA" with count 2 it counts
                // the digit, 'Å', three letters and the two trailing characters, which is 7.
                lIntTcmp = System.Convert.ToInt16(lStrBufferAux.Length);
            }

            //inicializa variáveis para condição que apaga a tela
            else
            {
                lIntMsg = 131;
                lStrBufferAux = "";
                lIntTcmp = 0;
            }

            //identificador de início

            lStrTmp = '\u0002'.ToString() + ((char) lIntAdr).ToString() + ((char) lIntMsg).ToString() + ((char) lIntTcmp).ToString();

            //buffer auxiliar
            lStrTmp = lStrTmp + lStrBufferAux + '\u0003';

            //BCC
            lStrTmp += RetornaBcc(lStrTmp);

            // The leading 0x01 is added after the check character, so it is not included in the
            // BCC.
            lStrTmp = '\u0001'.ToString() + lStrTmp;

            return lStrTmp;
        }

        /// <summary>
        /// For each character the low byte is XORed into the running value, which is then shifted
        /// left one bit within a byte, dropping the top bit; e.g. for "AB", 0x41 shifts to 0x82,
        /// then 0x82 XOR 0x42 gives 0xC0, which shifts to 0x80.
        /// </summary>
        private string RetornaBcc(string aStrBuffer)
        {
            byte lTmp = 0;

            for (int lIntContador = 0; lIntContador < aStrBuffer.Length; lIntContador++)
            {
                lTmp ^= (byte) aStrBuffer[lIntContador];
                lTmp  <<= 1;
            }

            return ((char) lTmp).ToString();
        }



        /// <summary>
        /// The data length is written as two bytes, high byte first, and the whole frame is the
        /// data length plus 16 bytes; e.g. 5 data bytes give length bytes 0x00 0x05 and a 21-byte
        /// frame.
        /// </summary>
        public byte[] createFrameCrc(
            byte sourceClass,
            byte sourceGroup,
            byte sourceId,
            byte destClass,
            byte destGroup,
            byte destID,
            byte command,
            byte currFrame,
            byte totFrames,
            byte[] data) {
    
            List<byte> vetFrame = new List<byte>();
            UInt16 len = (UInt16) data.Length;
            UInt16 crc = 0;

            vetFrame.Add((byte)1);
            vetFrame.Add((byte)2);
    
            vetFrame.Add(sourceClass);
            vetFrame.Add(sourceGroup);
            vetFrame.Add(sourceId);
    
            vetFrame.Add(destClass);
            vetFrame.Add(destGroup);
            vetFrame.Add(destID);
    
            vetFrame.Add(command);
            vetFrame.Add(currFrame);
            vetFrame.Add(totFrames);
            vetFrame.Add((byte) (len >> 8)); // Length of data
            vetFrame.Add((byte) (len));      // Length of data
            vetFrame.AddRange(data);         // Add (X bytes) data to frame
    
            vetFrame.Add((byte)3);           // Frame End

            // The CRC covers every byte from the first 0x01 through the 0x03 end byte and is
            // appended high byte first.
            crc = calcCRC(vetFrame.ToArray());

            vetFrame.Add((byte)(crc >> 8));  // CRC
            vetFrame.Add((byte)crc);        // CRC
    
            return vetFrame.ToArray();
        }

        /// <summary>
        /// Bitwise CRC-16, most significant bit first, with polynomial 0x1021, start value 0xFFFF
        /// and no final XOR; an empty frame returns 0xFFFF.
        /// </summary>
        public ushort calcCRC(byte [] frame) {
            UInt16 crc = 0xffff, chByte;
            UInt16 i = 0, j, bit15;
            UInt16 len = (UInt16)frame.Length;

            while (len-- != 0)
            {
                j = 8;                      // 8 bits per byte
                // Multiplying by 256 places the byte in the upper half of the 16-bit register
                // before it is XORed in.
                chByte = (ushort) (frame[i] * 256);
                crc ^= chByte;
                while (j-- != 0)
                {
                    // A value above 32767 means bit 15 is set. The doubling shifts that bit out,
                    // and when it was 1 the polynomial is XORed in.
                    if (crc > 32767)
                        bit15 = 1;
                    else
                        bit15 = 0;

                    // The compound assignment keeps the result in 16 bits, discarding the
                    // shifted-out bit.
                    crc *= 2;
                    if (bit15 != 0)
                        crc ^= 0x1021;
                }
                i++;
            }
    
            return crc;
        }
        

        /// <summary>
        /// Each char becomes one byte. In the default unchecked context the cast keeps the low 8
        /// bits, so characters up to 255, including the codes from FormataMensagem, pass through
        /// unchanged.
        /// </summary>
        private byte[] ByteArray(string aStrDado)
        {
            byte[] result = new byte[aStrDado.Length];

            for (int p = 0; p < aStrDado.Length; p++)
            {
                result[p] = (byte)aStrDado[p];
            }
            return result;
        }

        //ref https://stackoverflow.com/questions/472906/converting-a-string-to-byte-array
        private string byteArrayToString(byte[] buff, int index, int Count)
        {
            // Builds the string one char per byte for positions from index up to but not including
            // Count. The only call passes 0 and the full length, so every frame byte is included.
            string output;
            output = "";
            for (int i = index; i < Count; i++)
            {
                output += Convert.ToString((char)buff[i]);
            }
            return output;
        }

    }
}
