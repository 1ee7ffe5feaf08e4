/*
 * Coil map for the EX5029: inputs start at coil 0 and outputs at 0x0040 (64), and each block is 16
 * coils long.
 */
using System.Security.Cryptography.X509Certificates;

namespace CalraVel.Constantes
{
    class MapaEX5029
    {
        public const int COIL_STATUS_ENTRADAS = 0x0000;
        public const int COIL_STATUS_ENTRADAS_NUMREGS = 16;
        public const int COIL_STATUS_SAIDAS = 0x0040;
        public const int COIL_STATUS_SAIDAS_NUMREGS = 16;
    }
}
