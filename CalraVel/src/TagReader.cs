/*
 * Wraps an RFID reader connection. Conectar creates and connects the reader from a URL and
 * subscribes to its tag-read and exception callbacks; StartReading and StopReading then control
 * continuous reading. Each tag read is stored as the latest EPC and antenna, then passed on
 * through the OnRead and TagRead events, and reader errors are passed on through ReadExcetion.
 * Conectar must succeed before any other method is called, because the reader field is set only
 * there.
 */
using System;
using ThingMagic;

namespace CalraVel
{
    class TagReader
    {

        #region Variaveis e propriedades

        /// <summary>
        /// Null until Conectar runs; StartReading, StopReading and Desconectar use it without a
        /// check.
        /// </summary>
        Reader r;

        //Erro
        private string lStrUltimoErro;
        /// <summary>
        /// Holds the message of the last exception caught in Conectar. A later successful
        /// connection does not clear it.
        /// </summary>
        public string UltimoErro
        {
            get
            {
                return lStrUltimoErro;
            }
        }

        //EPC da Tag
        private string lStrEpc;
        public string Epc
        {
            get
            {
                return lStrEpc;
            }
        }
       
        // Antena da tag
        private short lIntAntena;
        public short Antena
        {
            get
            {
                return lIntAntena;
            }
        }

        #endregion

        #region Eventos

        // Evento TagRead
        public delegate void TagReadEventHandler(int intAntena, string strEpc, int intReadCount);
        public event TagReadEventHandler TagRead;

        // Evento ReadException
        public delegate void ReadExcetionEventHandler(string strMEssage);
        public event ReadExcetionEventHandler ReadExcetion;

        //Evento OnRead
        public delegate void OnReadEventHandler();
        public event OnReadEventHandler OnRead;
        #endregion

        #region Métodos públicos

        // Abre a comunicação com RFID
        public bool Conectar(string strUrl)
        {
            try
            {
                r = Reader.Create(strUrl);
                r.Connect();

                if (strUrl.StartsWith("tmr:///com", StringComparison.CurrentCultureIgnoreCase))
                {
                    r.ParamSet("/reader/region/id", Reader.Region.NA);
                }

                r.TagRead += OnTagRead;
                r.ReadException += OnReadException;

                return true;
            }
            catch (Exception ex)
            {
                lStrUltimoErro = ex.Message;
                return false;
            }
        }

        //Inicia leitura de tags
        public void StartReading()
        {
            r.StartReading();
        }
        #endregion
        
        #region Métodos privados

        // Evento TagRead
        private void OnTagRead(object sender, TagReadDataEventArgs e)
        {
            // EPC and antenna are stored before OnRead is raised, so OnRead handlers can read them
            // through Epc and Antena.
            lStrEpc = e.TagReadData.EpcString;
            lIntAntena = Convert.ToInt16(e.TagReadData.Antenna);
            if (OnRead != null)
                OnRead();
            if (TagRead != null)
                TagRead(e.TagReadData.Antenna, e.TagReadData.EpcString, e.TagReadData.ReadCount);
        }

        // Evento ReadException
        private void OnReadException(object sender, ReaderExceptionEventArgs e)
        {
            if (ReadExcetion != null)
                ReadExcetion(e.ReaderException.Message);
        }

        public void StopReading()
        {
            r.StopReading();
        }

        public void Desconectar()
        {
            r.StopReading();
            r.Destroy();
        }
        #endregion
    }
}
