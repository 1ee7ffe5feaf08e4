/*
 * Frame builder and reader for the W20 over Modbus RTU. It builds read requests and single- or
 * multi-register writes, reads one reply from a SerialPort into a 1024-byte buffer, and splits a
 * read reply into 32-bit signed values. Its CRC_16 uses the same algorithm as ModbusGeral's.
 * Resposta exposes the whole internal array, so only its first BufferCount bytes belong to the
 * last reply read.
 */
using System.IO.Ports;
using CalraVel.Constantes;

namespace CalraVel.Modbus
{
    class ModbusW20
    {
        private byte[] buffer;
        private const int MAX_BUFFER = 1024;
        private int bufferIndex = 0;

        public byte[] Cmd { get; internal set; }
        public byte[] Resposta { get => buffer; }
        public int BufferCount { get => bufferIndex; }

        public ModbusW20()
        {
            buffer = new byte[MAX_BUFFER];
            bufferIndex = 0;
        }

        public byte[] ComandoDeLeitura(int adr
                                        , int function
                                        , int cmd
                                        , int NumRegistradores)
        {
            //Montando o comando
            byte[] comando = new byte[8];
            byte[] registrador = ordenarParaModBus(System.BitConverter.GetBytes(cmd));
            byte[] numRegistradores = ordenarParaModBus(System.BitConverter.GetBytes(NumRegistradores));
            byte[] crc = null;

            comando[0] = System.Convert.ToByte(adr);
            comando[1] = (byte)function;
            comando[2] = registrador[0];
            comando[3] = registrador[1];
            comando[4] = numRegistradores[0];
            comando[5] = numRegistradores[1];

            //Calcular e adicionar o CRC ao final
            crc = CRC_16(comando, 6);
            comando[6] = crc[0];
            comando[7] = crc[1];

            return comando;
        }

        /// <summary>
        /// Swaps each pair of bytes, so buff needs an even length. An int 0x1234 gives GetBytes 34
        /// 12 00 00 and comes out 12 34 00 00: its low word big-endian, then its high word.
        /// </summary>
        public byte[] ordenarParaModBus(byte[] buff)
        {
            byte[] resposta = new byte[buff.Length];

            for (int i = 0; i < buff.Length; i += 2)
            {
                resposta[i] = buff[i + 1];
                resposta[i + 1] = buff[i];
            }

            return resposta;
        }

        public byte[] CRC_16(byte[] OutputBuff, int count)
        {
            int mask = 0;
            int crcx = 0;

            ushort i = 0;
            ushort Quant;
            ushort bitx;


            bool XorFlag;

            byte Data;

            Quant = System.Convert.ToUInt16(count);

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
                    XorFlag = System.Convert.ToBoolean(crcx & 0x01);
                    crcx = crcx >> 1;

                    if (XorFlag) crcx = crcx ^ mask;
                    bitx = System.Convert.ToUInt16(bitx + 1);
                }
                i = System.Convert.ToUInt16(i + 1);
            }

            return new byte[] { (byte)(crcx % 256), (byte)(crcx / 256) };
        }

        /// <summary>
        /// Each row of parametro holds a value and the number of registers it fills, 1 or 2, where
        /// 0 counts as 1; a second column above 2 runs past the four bytes of the swapped value.
        /// Rows are written back to back from register cmd. The method writes 1 into rows that held
        /// 0, which changes the caller's array.
        /// </summary>
        public byte[] ComandoDeEscritaMult(
                                            int adr
                                            , int cmd
                                            , int[,] parametro)
        {
            bool escritaSimples = false;
            int indice;

            //Devo preencher por linha, porem dentro de cada linha o numero de colunas deve ser igual
            int numLinhas = (parametro.GetUpperBound(0) + 1);

            int numEndereco = 1;
            int iCmdEnderecoIni;
            byte[] iCmd = ordenarParaModBus(System.BitConverter.GetBytes(cmd));
            byte[] crc = null;
            byte[] comando;
            int funcao;
            int cntDados = 0;

            byte[] iqtdEnd;
            byte[] iaddEnd;

            // One row filling one register becomes a function 6 write: address, 6, register, value
            // and CRC in 8 bytes, with the value at index 4.
            escritaSimples = numLinhas == 1 && (parametro[0, 1] == 0 || parametro[0, 1] == 1);

            if (escritaSimples)
            {
                comando = new byte[8];
                funcao = MapaModbus.MB_WR_REG;
                iCmdEnderecoIni = 4;
                parametro[0, 1] = 1;
            }
            else
            {
                funcao = MapaModbus.MB_WR_REGS;
                iCmdEnderecoIni = 7;

                //Linhas sem quantidade contam como um endereco
                for (int k = 0; k < numLinhas; k++)
                {
                    if (parametro[k, 1] == 0)
                        parametro[k, 1] = 1;

                    cntDados += parametro[k, 1];
                }

                // Function 16 frame: address, function, start, register count, byte count, two
                // bytes per register, then the CRC.
                comando = new byte[9 + cntDados * 2];

                //Quantidade de registradores e de bytes de dado
                iqtdEnd = ordenarParaModBus(System.BitConverter.GetBytes(cntDados));
                comando[4] = iqtdEnd[0];
                comando[5] = iqtdEnd[1];
                comando[6] = (byte)(cntDados * 2);
            }

            comando[0] = System.Convert.ToByte(adr);
            comando[2] = iCmd[0];
            comando[3] = iCmd[1];
            comando[1] = (byte)funcao;

            indice = iCmdEnderecoIni;

            for (int j = 0; j < numLinhas; j++)
            {
                //Tranformando os enderecos e atribuindo na variavel iadd
                iaddEnd = ordenarParaModBus(System.BitConverter.GetBytes(parametro[j, 0]));
                numEndereco = parametro[j, 1];

                //Adicionando os enderecos na frame de envio
                numEndereco = numEndereco * 2;
                for (int i = 0; i < numEndereco; i++)
                {
                    comando[indice++] = iaddEnd[i];
                }
            }

            //Calculando o CRC da frame e salvando no final 
            crc = CRC_16(comando, comando.Length - 2);
            comando[indice++] = crc[0];
            comando[indice++] = crc[1];

            return comando;
        }

        /// <summary>
        /// Reads buff[2] / 4 values of four big-endian bytes each, reversed for BitConverter. With
        /// buff[2] = 8 and a 13-byte frame, i takes 3 and 7 and stops before the CRC.
        /// </summary>
        public int[] separarDados(byte[] buff)
        {
            //Tenho apenas 4bytes para cada endereco de comando_modbus
            int[] retorno = new int[buff[2] / 4];
            byte[] temp = new byte[4];
            int index = 0;
            for (int i = 3; i <= (buff.Length - 3); i += 4)
            {
                temp[0] = buff[i + 3];
                temp[1] = buff[i + 2];
                temp[2] = buff[i + 1];
                temp[3] = buff[i];

                retorno[index] = System.BitConverter.ToInt32(temp, 0);
                index++;
            }

            return retorno;
        }

        public void lerBytes(SerialPort serialPort)
        {
            // Starts at 5 so the loop cannot end before the third byte sets the real length.
            int qLen = 5;
            byte data;
            bufferIndex = 0;

            do
            {
                data = System.Convert.ToByte(serialPort.ReadByte());

                // From the third byte on, the length is known. Read functions 1 to 4 add 5 to the
                // byte count, so 01 03 08 … is 13 bytes; other functions are 8-byte write echoes.
                if (bufferIndex == 2)
                {
                    // verifica se somente leitura, então o receive length será somente os primeiros 5 caracteros
                    if ((buffer[1] & 0x80) != 0)
                        qLen = 5;
                    else if (buffer[1] <= 4)
                        qLen = data + 5;
                    else
                        qLen = 8;
                }

                buffer[bufferIndex] = data;
                bufferIndex++;

            } while (bufferIndex < qLen);

            // The CRC is checked before the exception test, so a corrupted frame reports a
            // checksum error. A valid exception reply then throws with its exception code.
            if (!isCheckSumOk(buffer, bufferIndex))
            {
                throw new System.Exception("Erro de checksum");
            }

            if ((buffer[1] & 0x80) != 0)
            {
                throw new System.Exception("Erro Modbus, codigo de excecao " + buffer[2]);
            }
        }

        /// <summary>
        /// count is the frame length; the CRC covers count - 2 bytes and sits in the last two.
        /// </summary>
        public bool isCheckSumOk(byte[] buff, int count)
        {
            byte[] retorno = CRC_16(buff, count - 2);

            if (retorno[0] == buff[count - 2]
                && retorno[1] == buff[count - 1])
            {
                return true;
            }

            return false;
        }
    }
}
