/*
 * Builds Modbus RTU frames for the EX5029 at slave address 1: coil reads of the 16 inputs and 16
 * outputs, and a force-multiple-coils write for the outputs. Received text goes to
 * RespostaCompleta, which hands it to a ModbusGeral parser; Resposta exposes the parser's finished
 * frame. SepararCoils then pulls out the packed coil bytes. Cmd starts as the input read.
 */
using System.Collections.Generic;
using CalraVel.Constantes;

namespace CalraVel.Modbus
{
    class ModbusEX5029
    {
        private ModbusGeral modbus;
        public Queue<byte[]> FilaDeEscrita { get; set; } = new Queue<byte[]>();

        public ModbusEX5029()
        {
            Cmd = CmdStatusEntradas();
            modbus = new ModbusGeral();
        }

        public byte[] Cmd { get; internal set; }
        public byte[] Resposta { get => modbus.Resposta; }
        public bool LeituraOk { get; internal set; }
        public bool EscritaOk { get; internal set; }

        public byte[] CmdStatusEntradas()
        {
            // Function 1 reads coils; the frame is 01 01 00 00 00 10 followed by the CRC.
            return ComandoDeLeitura(1, 0x1
                                    , 0
                                    , MapaEX5029.COIL_STATUS_ENTRADAS_NUMREGS);
        }

        public byte[] CmdStatusSaidas()
        {
            // 64 equals MapaEX5029.COIL_STATUS_SAIDAS (0x0040).
            return ComandoDeLeitura(1, 0x1
                                    , 64
                                    , MapaEX5029.COIL_STATUS_SAIDAS_NUMREGS);
        }

        /// <summary>
        /// Eight bytes: address, function, start register and count (each big-endian), then the CRC
        /// low byte first. Only the low 16 bits of registrador and numRegistradores are kept.
        /// </summary>
        public byte[] ComandoDeLeitura(int adr
                                        , int function
                                        , int registrador
                                        , int numRegistradores)
        {
            //Montando o comando
            byte[] cmd = new byte[MapaModbus.BYTES_PERGUNTA];
            cmd[0] = (byte)adr;
            cmd[1] = (byte)function;
            cmd[2] = (byte)(registrador >> 8);
            cmd[3] = (byte)(registrador & 0xFF);
            cmd[4] = (byte)(numRegistradores >> 8);
            cmd[5] = (byte)(numRegistradores & 0xFF);

            //Calcular e adicionar o CRC ao final
            byte[] crc = ModbusGeral.CRC_16(cmd, cmd.Length - 2);
            cmd[6] = crc[0];
            cmd[7] = crc[1];

            return cmd;
        }

        /// <summary>
        /// Returns the data bytes of a coil reply, eight coils per byte, or null when buff is
        /// shorter than 6 bytes. A byte count larger than what buff holds makes Array.Copy throw.
        /// </summary>
        internal byte[] SepararCoils(byte[] buff)
        {
            if (buff.Length < 6)
                return null;

            //A quantidade de bytes da resposta está sempre no index 2
            byte[] data = new byte[buff[2]];

            //Separando os dados utilizados da resposta
            System.Array.Copy(buff
                                , 3
                                , data
                                , 0
                                , data.Length);
            return data;
        }

        public byte[] ComandoForceMultipleCoils(int adr
                                                , int registrador
                                                , int coilStatus
                                                , int numCoils)
        {
            // coilStatus is cut to 16 bits. On a little-endian machine GetBytes puts the low byte
            // first, so bit 0 drives the first coil, which is how Modbus packs coils.
            byte[] dado = System.BitConverter.GetBytes((short)coilStatus);
            // Address, function, start and quantity (six bytes), a byte count, two data bytes and
            // two CRC bytes: 11 bytes in all.
            byte[] cmd = new byte[9 + dado.Length];

            //Montando o comando
            int functionCode= MapaModbus.MB_WR_FMCOILS;
            cmd[0] = System.Convert.ToByte(adr);
            cmd[1] = (byte)functionCode;
            cmd[2] = (byte)(registrador >> 8); //Endereco MSB
            cmd[3] = (byte)(registrador & 0xFF);// LSB
            cmd[4] = (byte)(numCoils >> 8); //NumCoils MSB
            cmd[5] = (byte)(numCoils & 0xFF); //LSB
            cmd[6] = (byte)dado.Length; //Dado em Bytes

            //Adicionando os dados na frame
            int cnt = 7; //Primeiro byte de Dado
            System.Array.Copy(dado
                                , 0
                                , cmd
                                , cnt
                                , dado.Length);

            //Calculando o CRC da frame e salvando no final 
            byte[] crc = ModbusGeral.CRC_16(cmd, cmd.Length - 2);
            cmd[cmd.Length - 2] = crc[0];
            cmd[cmd.Length - 1] = crc[1];

            return cmd;
        }

        /// <summary>
        /// For coilStatus 0x0005 the frame is 01 0F 00 40 00 10 02 05 00 plus CRC, which turns on
        /// the first and third outputs.
        /// </summary>
        internal byte[] CmdEscreverSaidas(int coilStatus)
        {
            return ComandoForceMultipleCoils(1
                                        , MapaEX5029.COIL_STATUS_SAIDAS
                                        , coilStatus
                                        , MapaEX5029.COIL_STATUS_SAIDAS_NUMREGS);
        }

        /// <summary>
        /// True only when the parser has just finished a frame with a valid CRC; Resposta then
        /// holds that frame.
        /// </summary>
        internal bool RespostaCompleta(string dado)
        {
            if (modbus.RespostaCompleta(dado))
            {
                return true;            
            }

            return false;
        }
    }
}
