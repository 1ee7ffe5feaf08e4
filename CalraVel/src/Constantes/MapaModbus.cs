/*
 * Modbus RTU frame sizes and function codes used by the frame builders and readers.
 */
using System.Security.Cryptography.X509Certificates;

namespace CalraVel.Constantes
{
    class MapaModbus
    {
        /// <summary>
        /// Address, function, byte count and two CRC bytes: the length of a reply without its data,
        /// and the length of a whole exception reply.
        /// </summary>
        public const int BYTES_EXTRUTURA = 5;
        public const int BYTES_PERGUNTA = 8;
        public const int BYTES_ESCRITA = 8;

        public const int MB_RD_COILS = 0x1;
        public const int MB_RD_REGS = 0x3;
        public const int MB_WR_FSCOIL = 0x5;
        public const int MB_WR_FMCOILS = 0xF;
        public const int MB_WR_REG = 0x6;
        public const int MB_WR_REGS = 0x10;
        public const int MB_RDWR_REGS = 0x17;
    }    
}
