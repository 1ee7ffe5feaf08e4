/*
 * Keeps, as static strings, the setting text for each indicator model, with one parameter=value
 * entry per line. Multi-line entries are built by concatenating one string per line, with a comma
 * after each entry and, in many of them, a period closing the list.
 */
namespace CalraVel.Constantes
{
    static class ConfigIndicador
    {
        /// <summary>
        /// Lists two parameter groups separated by a blank line: the first is headed by four model
        /// names and the second by WT21-LCD.
        /// </summary>
        public static string configWT21 = "WT21-CS/WT21-I/WT21-MODBUS/WT21-P:\n" +
                                                    "RS01-01=000000,\n" +
                                                    "RS01-02=000000,\n" +
                                                    "RS01-05=000004,\n" +
                                                    "RS01-06=000000.\n\n" +
                                                    "WT21-LCD:\n" +
                                                    "RS01-00=000000,\n" +
                                                    "RS01-01=000000,\n" +
                                                    "RS01-07=000000,\n" +
                                                    "RS01-08=000004.\n";
        /// <summary>
        /// Same layout as configWT21. It differs only in RS01-02 of the first group and RS01-01 of
        /// the WT21-LCD group, which are 000003 here instead of 000000.
        /// </summary>
        public static string configWT21Comando = "WT21-CS/WT21-I/WT21-MODBUS/WT21-P:\n" +
                                                    "RS01-01=000000,\n" +
                                                    "RS01-02=000003,\n" +
                                                    "RS01-05=000004,\n" +
                                                    "RS01-06=000000.\n\n" +
                                                    "WT21-LCD:\n" +
                                                    "RS01-00=000000,\n" +
                                                    "RS01-01=000003,\n" +
                                                    "RS01-07=000000,\n" +
                                                    "RS01-08=000004.\n";
        public static string configWT1000 = "P5=5.";
        public static string configWT27G = "PROTO: WT27-R.";
        /// <summary>
        /// Holds the same text as configWT27G.
        /// </summary>
        public static string configWT27R = "PROTO: WT27-R.";
        public static string configWT3000ABS = "rnP2.";
        public static string configWT3000I = "rS1-03=F-M 0,\n" +
                                                "rS1-04=StrEAn,\n" +
                                                "rS1-05=rPS4,\n" +
                                                "rS1-08=ALL-P,\n" +
                                                "rS1-09=SEvEn";
        /// <summary>
        /// Differs from configWT3000I only in the letter case of the rS1-03 value and in the period
        /// that closes the list.
        /// </summary>
        public static string configWT3000IR = "rS1-03=F-m 0,\n" +
                                                "rS1-04=StrEAn,\n" +
                                                "rS1-05=rPS4,\n" +
                                                "rS1-08=ALL-P,\n" +
                                                "rS1-09=SEvEn.";
        public static string configWT3000IRID = "rS1-03=F-m 15,\n" +
                                                " rS1-04=n_PLuS,\n" +
                                                "rS1-08=StP-P,\n" +
                                                "rS1-09=SEvEn.";

        /// <summary>
        /// Two entries separated by a newline, with no closing period.
        /// </summary>
        public static string configWT3000IPro = "b=9600,\nADS=99";

        public static string configWT3000IPROID = "";

        public static string configWT27 = "Protocolo 123456";

        internal static string configWT3000IPROB = "ads = 00";

        /// <summary>
        /// Six RS01 entries written with spaces around the equals sign and two-digit values, unlike
        /// the six-digit WT21 entries.
        /// </summary>
        internal static string configContadora520 = "RS01-01 = 05,\n" +
                                                    "RS01-02 = 00,\n" +
                                                    "RS01-03 = 00,\n" +
                                                    "RS01-04 = 02,\n" +
                                                    "RS01-05 = 01,\n" +
                                                    "RS01-06 = 01";
    }
}
