/*
 * Carries one row of a yield report: a plate, two weights, two dates and the yield as a percentage
 * and in kilograms. Every value is held as a string, and each property stores and returns exactly
 * what it was given, with no checks or conversion.
 */
namespace CalraVel {
    class RendimentoRel {
        private string lStrPlaca;
        private string lStrPeso1Fmt;
        private string lStrPeso2Fmt;
        private string lStrData1Fmt;
        private string lStrData2Fmt;
        private string lStrRendimentoPercentualFmt;
        private string lStrRendimentoKgFmt;

        public string Placa {
            get {
                return lStrPlaca;
            }
            set {
                lStrPlaca = value;
            }
        }

        public string Peso1Fmt {
            get {
                return lStrPeso1Fmt;
            }
            set {
                lStrPeso1Fmt = value;
            }
        }
        public string Peso2Fmt {
            get {
                return lStrPeso2Fmt;
            }
            set {
                lStrPeso2Fmt = value;
            }
        }
        public string Data1Fmt {
            get {
                return lStrData1Fmt;
            }
            set {
                lStrData1Fmt = value;
            }
        }
        public string Data2Fmt {
            get {
                return lStrData2Fmt;
            }
            set {
                lStrData2Fmt = value;
            }
        }
        /// <summary>
        /// No arithmetic happens in this class, so both yield fields hold whatever text the caller
        /// computed and are never derived here from the weight fields.
        /// </summary>
        public string RendimentoPercentualFmt {
            get {
                return lStrRendimentoPercentualFmt;
            }
            set {
                lStrRendimentoPercentualFmt = value;
            }
        }
        public string RendimentoKgFmt {
            get {
                return lStrRendimentoKgFmt;
            }
            set {
                lStrRendimentoKgFmt = value;
            }
        }
    }
}
