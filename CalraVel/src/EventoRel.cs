/*
 * Carries one row of an event report as plain data: a formatted date, the event, a justification,
 * a user code and a user name, all strings, plus a long chave. Each property stores and returns
 * its value unchanged, with no checks, so null or empty strings pass through exactly as given.
 */
namespace CalraVel {
    class EventoRel {
        private string lStrDataFmt;
        private string lStrEvento;
        private string lStrJustificativa;
        private string lStrCodUsuario;
        private string lStrUsuario;

        public long chave { get; set; }

        public string DataFmt {
            get {
                return lStrDataFmt;
            }
            set {
                lStrDataFmt = value;
            }
        }

        public string Evento {
            get {
                return lStrEvento;
            }
            set {
                lStrEvento = value;
            }
        }

        public string Justificativa {
            get {
                return lStrJustificativa;
            }
            set {
                lStrJustificativa = value;
            }
        }

        public string CodUsuario {
            get {
                return lStrCodUsuario;
            }
            set {
                lStrCodUsuario = value;
            }
        }

        public string Usuario {
            get {
                return lStrUsuario;
            }
            set {
                lStrUsuario = value;
            }
        }
    }
}
