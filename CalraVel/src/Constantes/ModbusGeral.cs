/*
 * Shared Modbus RTU helpers. CRC_16 computes the frame checksum for requests and replies. LerBytes
 * reads one whole reply from a SerialPort, and RespostaCompleta assembles a reply from text chunks
 * across calls, keeping the partial frame in the instance fields. Both readers size the frame from
 * its function byte when the third byte arrives, then verify the trailing CRC. SepararDados splits
 * the data of a read reply into signed integers.
 */
using System.IO.Ports;
using System;

namespace CalraVel.Constantes
{
    class ModbusGeral
    {
        /// <summary>
        /// Partial frame built up across RespostaCompleta calls; _posicao is the next index to
        /// fill.
        /// </summary>
        private byte[] _buffer = new byte[1024];
        /// <summary>
        /// Expected frame length, recomputed when the third byte arrives. It starts at 5 and never
        /// drops below 5, so the end test cannot fire at indexes 0 and 1.
        /// </summary>
        private int _numBytes = MapaModbus.BYTES_EXTRUTURA;
        private int _posicao;

        public byte[] Resposta { get; internal set; }

        /// <summary>
        /// wordLenght gives each value's width in 16-bit words, in reply order. Returns null when
        /// the summed width times 2 differs from the byte count at buff[2], or on any exception,
        /// such as a buff too short for that count.
        /// </summary>
        public static int[] SepararDados(byte[] buff, int[] wordLenght)
        {
            try
            {
                //Tamanho do retorno em bytes
                byte tam = buff[2];

                //Quantidade de words requisitadas
                int numWord = 0;
                foreach (int word in wordLenght)
                {
                    numWord += word;
                }

                //Multiplicando por 2 para obter a quantidade de bytes de resposta
                numWord = numWord * 2;

                //Se o numero de bytes dado pelo Modbus não bate com a conta,
                //cai fora, resposta inválida
                if (numWord != tam) return null;

                //Dados serão separados apartir do quarto byte
                int j = 3;
                int[] retorno = new int[wordLenght.Length];
                for (int k = 0; k < wordLenght.Length; k++)
                {
                    //Multiplica por 2 pra pegar a quantidade de bytes
                    byte[] valor = new byte[wordLenght[k] * 2];
                    for (int i = 0; i < valor.Length; i++)
                    {
                        // Reverses the big-endian wire bytes so BitConverter reads them on a
                        // little-endian machine. For widths {1, 2}, the first value reads buff[4],
                        // buff[3] and the second reads buff[8] down to buff[5].
                        valor[i] = buff[valor.Length - i - 1 + j];
                    }
                    // A one-word value goes through ToInt16 and is sign-extended, so 0xFFFF yields
                    // -1; other widths go through ToInt32.
                    retorno[k] = valor.Length == 2 ? BitConverter.ToInt16(valor, 0) : BitConverter.ToInt32(valor, 0);
                    j += valor.Length;
                }
                return retorno;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Modbus CRC-16 over the first count bytes. It starts at 0xFFFF and, for each bit, shifts
        /// right and XORs with the reflected polynomial 0xA001 when the bit shifted out was 1. The
        /// result comes back low byte first, the order in which Modbus sends it.
        /// </summary>
        public static byte[] CRC_16(byte[] OutputBuff, int count)
        {
            int mask = 0;
            int crcx = 0;

            ushort i = 0;
            ushort Quant;
            ushort bitx;


            bool XorFlag;

            byte Data;

            Quant = Convert.ToUInt16(count);

            crcx = 0xFFFF;
            mask = 0xA001;

            i = 0;
            while (i < Quant)
            {

                Data = OutputBuff[i];
                crcx = crcx ^ Data;

                bitx = 1;

                while (bitx <= 8)
                {
                    XorFlag = Convert.ToBoolean(crcx & 0x01);
                    crcx = crcx >> 1;

                    if (XorFlag) crcx = crcx ^ mask;

                    bitx = Convert.ToUInt16(bitx + 1);
                }

                i = Convert.ToUInt16(i + 1);
            }

            return new byte[] { (byte)(crcx % 256), (byte)(crcx / 256) };
        }

        /// <summary>
        /// Each ReadByte blocks until a byte arrives or until the port's read timeout throws.
        /// </summary>
        public static byte[] LerBytes(SerialPort serialPort)
        {
            byte[] buffer = new byte[2];
            byte[] ret = null;
            byte data;

            int length = MapaModbus.BYTES_EXTRUTURA;
            int index = 0;
            do
            {
                data = System.Convert.ToByte(serialPort.ReadByte());

                if (index < 2)
                {
                    buffer[index] = data;
                }
                else if (index == 2)
                {
                    // Bit 7 set means an exception reply; it is handled as 5 bytes here.
                    if (buffer[1] >= 128)
                    {
                        length = MapaModbus.BYTES_EXTRUTURA;
                    }
                    else if (buffer[1] <= 4)
                    {
                        // Read functions 1 to 4 carry a byte count in the third byte, so for 01 03
                        // 04 … the frame is 4 + 5 = 9 bytes.
                        length = data + MapaModbus.BYTES_EXTRUTURA;
                    }
                    else
                    {
                        length = MapaModbus.BYTES_PERGUNTA;
                    }
                    ret = new byte[length];
                    for (int j = 0; j < buffer.Length; j++)
                    {
                        ret[j] = buffer[j];
                    }
                    ret[index] = data;
                }
                else
                {
                    ret[index] = data;
                }

                index++;

            } while (index <= length - 1);


            if (!isCheckSumOk(ret))
            {
                throw new Exception("Erro de checksum");
            }

            return ret;
        }

        public static bool isCheckSumOk(byte[] buff)
        {
            byte[] retorno = CRC_16(buff, buff.Length - 2);

            if (retorno[0] == buff[buff.Length - 2]
                && retorno[1] == buff[buff.Length - 1])
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// posicao is the index of the frame's last byte, not its length. The CRC therefore covers
        /// posicao - 1 bytes and sits at posicao - 1 and posicao, which lets the check run inside
        /// the larger shared buffer.
        /// </summary>
        public static bool isCheckSumOk(byte[] buff,int posicao)
        {
            byte[] retorno = CRC_16(buff, posicao - 1);

            if (retorno[0] == buff[posicao - 1]
                && retorno[1] == buff[posicao])
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true as soon as a frame with a valid CRC ends, so any characters after it in
        /// data are not consumed by this call.
        /// </summary>
        public bool RespostaCompleta(string data)
        {
            //Retorna vazio quando nao tiver nada disponivel na serial
            if (data == "")
                return false;

            //Lendo cada byte da porta serial 
            string msg = data;
            for (int i = 0; i < msg.Length; i++)
            {
                char c = msg[i];
                // The cast keeps only the low 8 bits of the char, so data must carry one byte per
                // char.
                byte d = (byte)c;

                //Zera a posição pois a leitura sempre deve começar apartir do primeiro byte.
                if (_posicao >= _buffer.Length)
                    _posicao = 0;

                //Byte 0 no buffer
                _buffer[_posicao] = d;

                if (_posicao == 2)
                {
                    if (_buffer[1] >= 128)
                    {
                        _numBytes = MapaModbus.BYTES_EXTRUTURA;
                    }
                    else if (_buffer[1] <= 4)
                    {
                        _numBytes = d + MapaModbus.BYTES_EXTRUTURA;
                    }
                    else
                    {
                        _numBytes = MapaModbus.BYTES_PERGUNTA;
                    }
                }


                // For 01 03 02 00 0A plus CRC, _numBytes is 2 + 5 = 7 and the frame ends at
                // _posicao 6.
                if (_posicao == _numBytes - 1)
                {
                    //Verificar integridade da resposta
                    if (isCheckSumOk(_buffer, _posicao))
                    {
                        //Salvar resposta
                        byte[] reposta = new byte[_posicao + 1];
                        Array.Copy(_buffer, reposta, _posicao + 1);
                        Resposta = reposta;

                        //Resetar variáveis
                        _posicao = 0;
                        return true;
                    }
                    else
                    {
                        // A bad checksum drops the whole frame, and the next char received starts
                        // a new one at index 0.
                        _posicao = 0;
                        return false;
                    }
                }

                _posicao++;
            }
            return false;
        }
    }
}
