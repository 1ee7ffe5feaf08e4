/*
 * Presents two Brivalio.WTRw scales through three BalInterface wrappers. Slots 0 and 1 each wrap
 * one scale, and slot 2 wraps both so callers can treat the pair as one scale. BalMngr keeps the
 * scale objects in pBal and hands out wrappers through its indexer, while Bapp and set_Bapp read
 * and replace scales by index. Each BalInterface member reaches its scales in one of a few ways:
 * it uses the first scale only, uses a scale picked by Index, or loops over every scale. On the
 * combined wrapper some members instead sum, merge statuses, return zero or throw
 * ArgumentOutOfRangeException. pBal starts with null entries, so scales have to be stored with
 * set_Bapp before a wrapper can reach them.
 */
using System;
using System.IO.Ports;
using System.Management;
using static Brivalio.WTRw;

namespace CalraVel
{
    class BalMngr
    {
        //This class is used to handle multiple Bals insted of just one
        //It will be used to handle the Bals
        //and to get the data from the Bals
        //and to send the data to the Bals
        //number 3 is the sum of the 2
        BalInterface[] lBalInterface = new BalInterface[3];
        /// <summary>
        /// The constructor fills slots 0 to NUM_BAL - 1 and then writes the combined wrapper into
        /// the last slot, lBalInterface.Length - 1. The array length must therefore stay exactly
        /// one more than NUM_BAL, or slots would be left null or overwritten.
        /// </summary>
        const int NUM_BAL = 2;
        /// <summary>
        /// The slot-2 wrapper holds this same array, so any scale stored here later is seen by it
        /// without rebuilding that wrapper.
        /// </summary>
        Brivalio.WTRw[] pBal = new Brivalio.WTRw[NUM_BAL];
        /// <summary>
        /// Index 0 or 1 returns a single-scale wrapper and 2 returns the combined one. Any other
        /// value throws IndexOutOfRangeException from the array access.
        /// </summary>
        public BalInterface this[int index] => lBalInterface[index];
        public BalMngr()
        {
            //initialize the individual bals
            for (int i = 0; i < pBal.Length; i++)
            {
                // Each single wrapper gets its own one-element array holding pBal[i] as it is at
                // this moment, which is still null. That is why set_Bapp has to build a new
                // wrapper when a scale is stored.
                lBalInterface[i] = new BalInterface((new Brivalio.WTRw[] {pBal[i]}));
                // On a one-element wrapper BalAtual always lands on element 0, whatever the Index.
                // Here Index only shows up in the exception messages.
                lBalInterface[i].Index = i;
            }
            //initialize the all bals
            lBalInterface[lBalInterface.Length - 1] = new BalInterface(pBal);
            // Index 2 is not below lBal.Length (2), so BalAtual falls back to the first scale for
            // this wrapper.
            lBalInterface[lBalInterface.Length - 1].Index = lBalInterface.Length - 1;
        }

        //functions to mimic the bal object(simulate its a sigle object)
        public Brivalio.WTRw Bapp(int index) => pBal[index];

        //alterando o Indice gera uma nova balanca e inicializa os valores.
        public void set_Bapp(int index, Brivalio.WTRw value)
        {
            // Only the matching single slot is rebuilt, because slot 2 already reads this array.
            // The new wrapper keeps Index at its default 0, which for a one-element wrapper only
            // changes the number in exception messages.
            pBal[index] = value;
            lBalInterface[index] = new BalInterface((new Brivalio.WTRw[] { pBal[index] }));
        }

        //this class is used to simulate the Bapp object
        //but given a index,  the class is mapped to an brivalio object
        //and we end up just wrapping its methods
        public class BalInterface
        {
            /// <summary>
            /// Read by BalAtual to choose a scale and printed in every ArgumentOutOfRangeException
            /// message below.
            /// </summary>
            int lIntIndex;
            /// <summary>
            /// The length decides the behaviour of most members: 1 means a single-scale wrapper, 2
            /// means the combined wrapper.
            /// </summary>
            Brivalio.WTRw[] lBal;
            public BalInterface(Brivalio.WTRw[] aBal)
            {
                // The array reference is stored as given, so later changes to its elements are
                // visible here.
                lBal = aBal;
            }
            public int Index
            {
                get => lIntIndex;
                set => lIntIndex = value;
            }
            /// <summary>
            /// UltimoErro, LePeso(string) and pegaResposta pick the scale by Index, or the first
            /// scale when Index is past the end of lBal. The other
            /// members use element 0 or loop over all elements.
            /// </summary>
            public string UltimoErro => BalAtual.UltimoErro;
            public void LePeso(string dado)
            {
                BalAtual.LerPeso(dado);
            }
            public string pegaResposta(string dado, string terminador, int readTimeOut)
            {
                return BalAtual.pegaResposta(dado, terminador, readTimeOut);
            }
            /// <summary>
            /// With two scales and Index 1 this returns the second scale. With Index 2, or any
            /// non-negative Index on a one-element wrapper, it returns the first scale. A negative
            /// Index passes the comparison and then throws on the array access.
            /// </summary>
            private Brivalio.WTRw BalAtual => lBal[lIntIndex < lBal.Length ? lIntIndex : 0];

            /// <summary>
            /// Zeroes every wrapped scale in order, so zeroing slot 2 zeroes both. An exception
            /// from one scale stops the loop before the remaining scales.
            /// </summary>
            public void zerar()
            {
                for (int i = 0; i < lBal.Length; i++)
                {
                    lBal[i].zerar();
                }
            }

            /// <summary>
            /// Tares every wrapped scale the same way as zerar, so taring slot 2 tares both scales.
            /// </summary>
            public void tarar()
            {
                for (int i = 0;i<lBal.Length;i++)
                {
                    lBal[i].Tarar();
                }
            }
            
            /// <summary>
            /// From here through GetPonto, and also in isImprimir, the call goes to lBal[0] only.
            /// On the combined wrapper that is the first scale, and the second scale is never
            /// touched.
            /// </summary>
            public void EnviaDados(string StrTxt)
            {
                lBal[0].EnviaDados(StrTxt);
            }

            public TipoDeConexao TipoConexao { get => lBal[0].TipoConexao; set => lBal[0].TipoConexao = value; }

            public void Desconectar()
            {
                lBal[0].Desconectar();
            }

            public bool TemEixoEstimado => lBal[0].TemEixoEstimado;

            public double RemoveEixo()
            {
                return lBal[0].RemoveEixo();
            }

            public int GetPonto()
            {
                return lBal[0].GetPonto();
            }
            /// <summary>
            /// A single wrapper forwards GetStatus. The combined wrapper instead calls each scale's
            /// status(), casts the result and returns the first value that is not STT_OK. For
            /// example, with scale 0 OK and scale 1 in error, the result is scale 1's error. When
            /// all scales are OK, the last value read, STT_OK, is returned.
            /// </summary>
            public BalStatus GetStatus()
            {
                if (lBal.Length == 1) 
                {
                    return lBal[0].GetStatus();
                }
                else
                {
                    //loop all balances to get the ones that are running
                    //prioritizing error status
                    BalStatus status = new BalStatus();
                    for (int i = 0; i < lBal.Length; i++)
                    {
                        status = (BalStatus)lBal[i].status();
                        if (status != BalStatus.STT_OK)
                        {
                            return status;
                        }
                    }
                    return status;
                }
            }
            /// <summary>
            /// On the combined wrapper the first scale whose BrLq() casts to BR_TOT wins. If scale
            /// 0 gives BR_TOT it is returned at once and scale 1 is not read; otherwise the last
            /// scale's value is returned.
            /// </summary>
            public BalBrLq GetBrLq()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetBrLq();
                }
                else
                {
                    //loop all balances, returning on the first BR_TOT
                    BalBrLq status = new BalBrLq();
                    for (int i = 0; i < lBal.Length; i++)
                    {
                        status = (BalBrLq)lBal[i].BrLq();
                        if (status == BalBrLq.BR_TOT)
                        {
                            return status;
                        }
                    }
                    return status;
                }
            }
            /// <summary>
            /// Only a single wrapper can answer. The combined wrapper throws
            /// ArgumentOutOfRangeException with its Index, 2, in the message, and every member
            /// below that ends in that exception follows the same rule.
            /// </summary>
            public Indicador GetIndicador()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetIndicador;
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                }
            }

            /// <summary>
            /// The combined wrapper returns 0 here instead of throwing, and so do GetNumeroDePecas
            /// and GetTara. A 0 from slot 2 therefore does not come from any scale.
            /// </summary>
            public double GetPesoUnitario()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetPesoUnitario();
                }
                else
                {
                    return 0;
                }
            }

            public int GetNumeroDePecas()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetNumeroDePecas();
                }
                else
                {
                    return 0;
                }
            }

            public double GetTara()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetTara();
                }
                else
                {
                    return 0;
                }
            }

            public string AuthHostName
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].AuthHostName;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public Brivalio.WTServer.enAuthStatus AuthStatus
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].AuthStatus;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public bool Conectado
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].Conectado;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public bool EstimarPesoPorEixo
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].EstimarPesoPorEixo;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].EstimarPesoPorEixo = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            /// <summary>
            /// Setters like this one also throw on the combined wrapper. Settings such as byte
            /// layout, decimal places and inverted weight have to be written through slots 0 and 1.
            /// </summary>
            public string BytesDeSincronizacao
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].BytesDeSincronizacao;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].BytesDeSincronizacao = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public int ByteInicial
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].ByteInicial;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].ByteInicial = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public int BytesDePeso
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].BytesDePeso;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].BytesDePeso = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }
            public int BytesTotal
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].BytesTotal;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].BytesTotal = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }
            public int CasasDecimais
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].CasasDecimais;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].CasasDecimais = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public bool PesoInvertido
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].PesoInvertido;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].PesoInvertido = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            /// <summary>
            /// Transmission is only possible through a single wrapper; slot 2 throws.
            /// </summary>
            public void TransmiteBge(string StrTxt)
            {
                if (lBal.Length == 1)
                {
                    lBal[0].TransmiteBge(StrTxt);
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString());
                }
            }

            /// <summary>
            /// On the combined wrapper scales are read in order and their results are ANDed.
            /// Because &amp;&amp; short-circuits, a read that returns false stops further reads.
            /// For example, if scale 0 returns false, scale 1's LerPeso is never called and false
            /// is returned.
            /// </summary>
            public bool LerPeso()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].LerPeso();
                }
                else
                {
                    bool sucess = true;
                    for (int i = 0; i < lBal.Length; i++)
                    {
                        sucess = sucess && lBal[i].LerPeso();
                    }
                    return sucess;
                }
            }

            /// <summary>
            /// The combined weight is the plain sum of each scale's GetPeso. For example, 1200.5
            /// and 800 give 2000.5.
            /// </summary>
            public double GetPeso()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetPeso();
                }
                else
                    return pesoTotal();
            }

            private double pesoTotal()
            {
                double pesoTotal = 0;
                for (int i = 0; i < lBal.Length; i++)
                {
                    pesoTotal += lBal[i].GetPeso();
                }
                return pesoTotal;
            }

            /// <summary>
            /// Unlike LerPeso(), this reads every scale no matter how earlier reads went, and it
            /// discards their return values.
            /// </summary>
            public void LePeso()
            {
                for (int i = 0; i < lBal.Length; i++)
                {
                    lBal[i].LerPeso();
                }
            }
           
            
            public string Cmda
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].Cmda;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].Cmda = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public bool PlatCaminhaoInteiro
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].PlatCaminhaoInteiro;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].PlatCaminhaoInteiro = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }

            public bool ModoDemanda
            {
                get
                {
                    if (lBal.Length == 1)
                    {
                        return lBal[0].ModoDemanda;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
                set
                {
                    if (lBal.Length == 1)
                    {
                        lBal[0].ModoDemanda = value;
                    }
                    else
                    {
                        throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString()); ;
                    }
                }
            }
            /// <summary>
            /// Connections are opened per scale. Only single wrappers accept ComunicarSerial,
            /// ComunicarTcp and ComunicarTcpServer, and every argument passes through unchanged.
            /// </summary>
            public bool ComunicarSerial(int Indicador, int PortaCom, int BaudRate, string Parity, int Databits, int StopBits)
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].ComunicarSerial(Indicador, PortaCom, BaudRate, Parity, Databits, StopBits);
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString());
                }
            }
            public bool ComunicarTcp(int Indicador, string IP, int PortaTcp)
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].ComunicarTcp(Indicador, IP, PortaTcp);
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString());
                }
            }

            public bool ComunicarTcpServer(int Indicador, int PortaTcp)
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].ComunicarTcpServer(Indicador, PortaTcp);
                }
                else
                {
                    throw new System.ArgumentOutOfRangeException("Invalid index for bal = " + lIntIndex.ToString());
                }
            }

            /// <summary>
            /// Asks only the first scale, even on the combined wrapper.
            /// </summary>
            internal bool isImprimir()
            {
                return lBal[0].isImprimir();
            }

            /// <summary>
            /// The combined gross weight is summed the same way as GetPeso, by pesoBrutoTotal.
            /// </summary>
            public double GetPesoBruto()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetPesoBruto();
                }
                else
                    return pesoBrutoTotal();
            }

            private double pesoBrutoTotal()
            {
                double pesoTotal = 0;
                for (int i = 0; i < lBal.Length; i++)
                {
                    pesoTotal += lBal[i].GetPesoBruto();
                }
                return pesoTotal;
            }

            /// <summary>
            /// On the combined wrapper this returns true as soon as any scale reports true, and
            /// skips the scales after it. It returns false only when every scale reports false.
            /// </summary>
            internal bool GetHsStatus()
            {
                if (lBal.Length == 1)
                {
                    return lBal[0].GetHsStatus();
                }
                else
                {
                    for (int i = 0; i < lBal.Length; i++)
                    {
                        if (lBal[i].GetHsStatus()) 
                        {   
                            return true;
                        }
                    }
                    return false;
                }
            }
        }
    }
}
