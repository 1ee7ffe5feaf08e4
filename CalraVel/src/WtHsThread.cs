/*
 * Runs one challenge through the native C500 routine on a worker thread and passes the pass/fail
 * flag to the callback given to the constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace CalraVel
{
	class WtHsThread
	{
		
		private WtHsCallback callback;
		
		public WtHsThread(WtHsCallback callbackDelegate)
		{
			callback = callbackDelegate;
		}

        [DllImport("WTHS32.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern short C500(string Entra);
        public void ThreadProc()
		{
            string Buffer = null;
            bool aux = false;
            Buffer = System.Convert.ToString((char)3) + "DESAFIO00";

			try {
                // The reply is checked only when C500 returns 0. Any other return or an exception
                // leaves the flag false, and the callback still receives it.
                if (C500(Buffer) == 0)
                {
                    aux = Buffer.Substring(1, 8) == "RESPOSTA";
                }
            } catch (Exception ex) {
			}

			if (callback != null){
				callback(aux);
			}
		}

	}
}
