/*
 * Shows one scale's weight from the hidden sdgBal control, lets the operator tare and zero it, and
 * forwards each reading to up to two serial ports and one TCP client. On Load,
 * carregaConfiguracoes migrates the per-scale files, reads the database row through
 * lerDadosDeConfigurcao and opens the ports. tmrInicializar then waits until prontoParaIniciar is
 * assigned and the scale is ready, and hands over to tmrMostraPeso. Every 200 ms that loop copies
 * the scale state into fields and works out the tare and zero permissions. tmrTransmite, the
 * socket handlers, the text file and printing all read those cached fields, and the packets go
 * through one shared FormatoTransmissao. Closing the window only hides it to the tray, and
 * shutdown runs through the owning frmIndicadores and encerrar. Warning 618 (use of obsolete
 * members) is disabled for the whole file.
 */
#pragma warning disable 618
using System;
using System.Data;
using System.IO.Ports;
using System.Media;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using clsBanco;
using WTButtonNet;

namespace PesoNet
{
    /// <summary>
    /// Each instance serves one scale, identified by lStrCodigo. Every per-scale settings file name
    /// and the key of its configuracoes row are built from that code, so two forms with the same
    /// code share files and a database row.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class frmPesoNet : System.Windows.Forms.Form
    {
        
        #region Constructors
        
        /// <summary>
        /// Keeps the field defaults, code "1" and name "Bal1", and leaves lOfrIndicadores unset.
        /// Both constructors end in SubscribeToEvents. Its guard keeps each socket handler attached
        /// once, and oWTSocket already exists because it is created by a field initializer.
        /// </summary>
        public frmPesoNet()
            : base()
        {
            
            //This call is required by the designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call.
            SubscribeToEvents();
        }        
        
        /// <summary>
        /// The position is only stored here. carregaConfiguracoes applies it once, on its first
        /// run, after checking it against the screen limits. aFrmIndicadores is kept for
        /// sdgBal.indicadores, for the settings dialog and for shutdown through Finalizar.
        /// </summary>
        public frmPesoNet(string aStrCodigo, string aStrNome, int aIntLeft, int aIntTop, frmIndicadores aFrmIndicadores)
            : base()
        {
            //This call is required by the designer.
            InitializeComponent();

            lStrCodigo = aStrCodigo;
            lStrNome = aStrNome;
            lIntLeft = aIntLeft;
            lIntTop = aIntTop;
            lOfrIndicadores = aFrmIndicadores;
            SubscribeToEvents();
        }
        #endregion
        
        /// <summary>
        /// Carries this form's index so that the owner, which may hold several scale forms, can
        /// tell which one finished reading its sealing box.
        /// </summary>
        public delegate void TerminouDeLerASealingBoxEventHandler(int index);

        /// <summary>
        /// Raised by sdgBal_LeituraDaSealingBoxFinalizada with lIntIndex. The index property must
        /// be set by the owner, or every form reports 0.
        /// </summary>
        public event TerminouDeLerASealingBoxEventHandler TerminouDeLerASealingBox;
        #region Properties

        /// <summary>
        /// The same connection goes to sdgBal, the configuracoes DAO and the settings dialog.
        /// carregaConfiguracoes passes it on each time it runs, so it must be assigned before Load
        /// for the first read to work.
        /// </summary>
        public IDbConnection DataConnection
        {
          get
          {
              return cnnSettings;
          }
          set
          {
              cnnSettings = value;
          }
        }

        /// <summary>
        /// The code is read when carregaConfiguracoes builds the file names and the SQL filter.
        /// Changing it after Load has no effect on files, ports or the database row until the
        /// settings are loaded again.
        /// </summary>
        public string Codigo
        {
            get
            {
                return lStrCodigo;
            }
            set
            {
                lStrCodigo = value;
            }
        }

        /// <summary>
        /// Appears in the window title built by carregaConfiguracoes and is passed to sdgBal and
        /// the settings dialog. An empty name with code "0" leaves the bare "PesoNet" title.
        /// </summary>
        public string Nome
        {
            get
            {
                return lStrNome;
            }
            set
            {
                lStrNome = value;
            }
        }
        #endregion

        #region Controles
        private void frmPesoNet_Activated(object sender, EventArgs e)
        {
            // Enables verificaTela from the first activation on.
            lBlnJaInicio = true;
        }

        /// <summary>
        /// Stops transmission and releases both serial ports and the scale connection. The TCP
        /// socket is closed by FecharConexoes, not here.
        /// </summary>
        private void frmPesoNet_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
                sdgBal.fecharConexao();
                tmrTransmite.Enabled = false;
                if (cmmTransmitter.IsOpen)
                {
                    cmmTransmitter.Close();
                }
                if (cmmTransmitter2.IsOpen)
                {
                    cmmTransmitter2.Close();
                }
        }

        private void frmPesoNet_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            lblMsg.Text = "";
            // The buttons start enabled. The display loop turns them off through
            // habilitaBotoes(false) when the scale reports a bad weight, and later sets them from
            // the tare and zero permissions.
            habilitaBotoes(true);
            // Settings load before any timer runs, so the ports, TCP listener and transmit formats
            // are ready when tmrInicializar first polls.
            carregaConfiguracoes();
            // Start-up is driven by tmrInicializar, which waits for prontoParaIniciar.
            tmrInicializar.Enabled = true;
            // The tray icon reuses the form icon and the product name as tooltip. The tray menu is
            // the way back after the form hides itself on minimize.
            oNotifyIcon.Icon = this.Icon;
            oNotifyIcon.Text = System.Windows.Forms.Application.ProductName;
			lblSinal.Text = "";
            // Applies the optional custom background last, over the designer image.
            VerificaImagem();
        }
		
        /// <summary>
        /// Looks for pesonet.bgcustom next to the executable. Only a successful load replaces
        /// Panel1's background, so a missing or unreadable file keeps the current image. It runs
        /// again after the scale configuration dialog closes.
        /// </summary>
        private void VerificaImagem()
        {
            CarregaImagem oImagem = new CarregaImagem();
            if (oImagem.CarregaImagen(Application.StartupPath + "\\pesonet.bgcustom", CarregaImagem.TipoImagem.Imagem))
            {
                Panel1.BackgroundImage = oImagem.Imagem;
            }
        }
        /// <summary>
        /// Stops all four timers first so that no tick writes to a port or socket while it closes.
        /// Then it releases both serial ports, the socket (whether connected or only listening) and
        /// the scale connection.
        /// </summary>
        public void FecharConexoes()
        {
            tmrMostraPeso.Enabled = false;
            tmrTransmite.Enabled = false;
            tmrInicializar.Enabled = false;
            tmrExibeTela.Enabled = false;
            if (cmmTransmitter.IsOpen)
            {
                cmmTransmitter.Close();
            }
            if (cmmTransmitter2.IsOpen)
            {
                cmmTransmitter2.Close();
            }
            if (oWTSocket.Conectado || oWTSocket.IsListening)
            {
                oWTSocket.Close();
            }
            sdgBal.fecharConexao();
        }
        /// <summary>
        /// Copies transmit and button settings from the XML file at lStrArquivoUser into this
        /// scale's database row. lStrArquivoUser is set by carregaConfiguracoes, so that must run
        /// first, or the path is unset.
        /// </summary>
        private void ImportarDadosAntigos()
        {
            // Baud table indexed by the stored value. Only indexes 0–9 are filled. An index from
            // 10 to 20 maps to 0, and a higher one throws inside the try below and is shown in a
            // message box.
            int[] intValor = new int[21];

            // oErro shows an exception together with the text last put in its Acao, so each step
            // sets Acao before it runs.
            Fncbase.ExibeErro oErro = new Fncbase.ExibeErro(this.ProductName);
            DigitalScaleNet.clsSettings oSettings;

            for (int i = 0; i <= 6; i++)
            {
                // The settings store an index, not a baud rate. Indexes 0–6 give 600·2^i (600,
                // 1200, 2400, 4800, 9600, 19200, 38400), and 7–9 are set below. The default index
                // 4 gives 9600.
                intValor[i] = Convert.ToInt32(600 * Math.Pow(2, i));
            }

            // Indexes 7 to 9 do not follow the doubling rule, so they are set by hand.
            intValor[7] = 56000;
            intValor[8] = 57600;
            intValor[9] = 115200;
			
            // Nothing to import when the legacy file is absent.
            if (!System.IO.File.Exists(lStrArquivoUser))
            {
                return;
            }

            // The file is read through clsSettings with a text default for each key and a type
            // that tells it how to convert the value.
            oSettings = new DigitalScaleNet.clsSettings(lStrArquivoUser);

            try
            {
                // Each getParametro call names its key, a default used when the key is missing,
                // and the data type. The TCP port defaults to 23 and the IP to empty.
                lBlnTransmiteTcp = Convert.ToBoolean(oSettings.getParametro("TransmiteTcp", "0", DigitalScaleNet.clsSettings.TipoDado.Logico));
                lIntPortaTcp = Convert.ToInt32(oSettings.getParametro("PortaTcp", "23", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                lStrIpRemoto = oSettings.getParametro("IpRemoto", "", DigitalScaleNet.clsSettings.TipoDado.Texto);
                lIntFormatoTcp = Convert.ToInt32(oSettings.getParametro("FormatoTcp", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                lBlnTransmiteSerial = Convert.ToBoolean(oSettings.getParametro("TransmiteSerial", "0", DigitalScaleNet.clsSettings.TipoDado.Logico));
                lIntPortaCom = Convert.ToInt32(oSettings.getParametro("PortaCom", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                // A stored BaudRate of 4 gives intValor[4] = 9600.
                lIntBaudRate = intValor[Convert.ToInt32(oSettings.getParametro("BaudRate", "4", DigitalScaleNet.clsSettings.TipoDado.Inteiro))];
                lIntParidade = Convert.ToInt32(oSettings.getParametro("Paridade", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                // The stored value is an offset from 7: a stored 1 gives 8 data bits.
                lIntDataBits = Convert.ToInt32(oSettings.getParametro("DataBits", "1", DigitalScaleNet.clsSettings.TipoDado.Inteiro)) + 7;
                // The stored value plus 1 is cast to StopBits, so a stored 0 gives StopBits.One
                // and 1 gives StopBits.Two.
                lIntStopBits = Convert.ToInt32(oSettings.getParametro("StopBits", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro)) + 1;
                lIntFormatoSerial = Convert.ToInt32(oSettings.getParametro("FormatoSerial", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                lBlnTransmiteSerial2 = Convert.ToBoolean(oSettings.getParametro("TransmiteSerial2", "0", DigitalScaleNet.clsSettings.TipoDado.Logico));
                lIntPortaCom2 = Convert.ToInt32(oSettings.getParametro("PortaCom2", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                // The second port uses the same baud table and the same DataBits and StopBits
                // offsets as the first.
                lIntBaudRate2 = intValor[Convert.ToInt32(oSettings.getParametro("BaudRate2", "4", DigitalScaleNet.clsSettings.TipoDado.Inteiro))];
                lIntParidade2 = Convert.ToInt32(oSettings.getParametro("Paridade2", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                lIntDataBits2 = Convert.ToInt32(oSettings.getParametro("DataBits2", "1", DigitalScaleNet.clsSettings.TipoDado.Inteiro)) + 7;
                lIntStopBits2 = Convert.ToInt32(oSettings.getParametro("StopBits2", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro)) + 1;
                lIntFormatoSerial2 = Convert.ToInt32(oSettings.getParametro("FormatoSerial2", "0", DigitalScaleNet.clsSettings.TipoDado.Inteiro));
                // All three button flags default to "1", so a file without them leaves Tare, Zero
                // and the power button enabled.
                lBlnHabiltaBotaoDeTara = Convert.ToBoolean(oSettings.getParametro("HabilitaTara", "1", DigitalScaleNet.clsSettings.TipoDado.Logico));
                lBlnHabilitaBotaoDeZero = Convert.ToBoolean(oSettings.getParametro("HabilitaZero", "1", DigitalScaleNet.clsSettings.TipoDado.Logico));
                lBlnHabilitaBotaoDeFechar = Convert.ToBoolean(oSettings.getParametro("HabilitaFechar", "1", DigitalScaleNet.clsSettings.TipoDado.Logico));


            }
            catch (Exception Exc)
            {
                // After a read error the method still goes on to save. Fields read before the
                // failure carry the file's values, and the rest keep whatever they held before.
                System.Windows.Forms.MessageBox.Show(Exc.Message, Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK);
            }

            // The legacy file is deleted only after the database write succeeds. If the save
            // fails, the file stays for the next attempt.
            if (SalvarConfiguracao())
            {
                try
                {
                    // Acao is set first so that a delete failure is reported with the right
                    // context. The failure is only shown and the method returns normally.
                    oErro.Acao = PesoNet.AppStrings.Strings.ErroAoApagarOAntigoArquivoDeConfigurações;
                    System.IO.File.Delete(lStrArquivoUser);
                }
                catch (Exception Exc)
                {
                    oErro.ExibeErro(Exc);
                }
            }
        }

        /// <summary>
        /// Opens this scale's row, creates it when missing, writes every transmit and button field,
        /// then calls Update and Close. Returns true only when every step ran without an exception,
        /// and ImportarDadosAntigos relies on that result before deleting the legacy file.
        /// </summary>
        private bool SalvarConfiguracao()
        {
            // Starts false. Only the end of the try block sets it true.
            bool SalvarConfiguracao = default(bool);
            Fncbase.ExibeErro oErro = new Fncbase.ExibeErro(this.ProductName);

            try
            {
                oErro.Acao = PesoNet.AppStrings.Strings.ErroAbrindoATabela_ + "'Indicadores'";
                // long.Parse makes sure the code is numeric before it goes into the SQL text. A
                // non-numeric code throws, is reported, and the method returns false.
                rscmdConfiguracoes.Open("SELECT * FROM configuracoes WHERE codigo = " + Convert.ToString(long.Parse(lStrCodigo)));
                oErro.Acao = PesoNet.AppStrings.Strings.ErroLendoDadosDaTabela_ + "'Configuracoes' -1";
                // No row for this code yet, so a new one is added and keyed with the code before
                // the other fields are set.
                if (rscmdConfiguracoes.RecordCount == 0)
                {
                    rscmdConfiguracoes.AddNew();
                    rscmdConfiguracoes.SetFields("codigo", lStrCodigo);
                }
                rscmdConfiguracoes.SetFields("TransmiteTcp", lBlnTransmiteTcp);
                // The TCP format is written to both "Formato" and "FormatoTcp". On reading,
                // "FormatoTcp" is read last and wins.
                rscmdConfiguracoes.SetFields("Formato", lIntFormatoTcp);
                rscmdConfiguracoes.SetFields("PortaTcp", lIntPortaTcp);
                rscmdConfiguracoes.SetFields("IpRemoto", lStrIpRemoto);
                rscmdConfiguracoes.SetFields("FormatoTcp", lIntFormatoTcp);
                rscmdConfiguracoes.SetFields("TransmiteSerial", lBlnTransmiteSerial);
                rscmdConfiguracoes.SetFields("PortaCom", lIntPortaCom);
                rscmdConfiguracoes.SetFields("BaudRate", lIntBaudRate);
                rscmdConfiguracoes.SetFields("Paridade", lIntParidade);
                // Stored back as offsets, the inverse of the +7 and +1 applied when reading.
                rscmdConfiguracoes.SetFields("DataBits", lIntDataBits - 7);
                rscmdConfiguracoes.SetFields("StopBits", lIntStopBits - 1);
                rscmdConfiguracoes.SetFields("FormatoSerial", lIntFormatoSerial);
                rscmdConfiguracoes.SetFields("TransmiteSerial2", lBlnTransmiteSerial2);
                rscmdConfiguracoes.SetFields("PortaCom2", lIntPortaCom2);
                rscmdConfiguracoes.SetFields("BaudRate2", lIntBaudRate2);
                rscmdConfiguracoes.SetFields("Paridade2", lIntParidade2);
                rscmdConfiguracoes.SetFields("DataBits2", lIntDataBits2 - 7);
                rscmdConfiguracoes.SetFields("StopBits2", lIntStopBits2 - 1);
                rscmdConfiguracoes.SetFields("FormatoSerial2", lIntFormatoSerial2);
                rscmdConfiguracoes.SetFields("HabilitaTara", lBlnHabiltaBotaoDeTara);
                rscmdConfiguracoes.SetFields("HabilitaZero", lBlnHabilitaBotaoDeZero);
                rscmdConfiguracoes.SetFields("HabilitaFechar", lBlnHabilitaBotaoDeFechar);
                oErro.Acao = PesoNet.AppStrings.Strings.ErroLendoDadosDaTabela_ + "'Configuracoes' -4";
                // Update writes the row. Close runs only on the success path, after Update.
                rscmdConfiguracoes.Update();
                rscmdConfiguracoes.Close();
                SalvarConfiguracao = true;
            }
            catch (Exception Exc)
            {
                // Any failure, including a non-numeric code, is shown with the current Acao and
                // reported to the caller as false.
                oErro.ExibeErro(Exc);
                SalvarConfiguracao = false;
            }
            return SalvarConfiguracao;
        }

        /// <summary>
        /// Runs on Load and again after the settings dialog closes. The window position is applied
        /// only on the first call; the ports and the listener are rebuilt every time.
        /// </summary>
        public void carregaConfiguracoes()
        {
            // Limits and start values for the first-run window placement.
            int intLeft = 0;
            int intTop = 0;
            long lngWLimit = 0;
            long lngHLimit = 0;
            // All per-scale files live under CommonApplicationData\CompanyName\ProductName\.
            strProgramData = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\";
            strProgramData = strProgramData + (System.Windows.Forms.Application.CompanyName) + @"\";
            strProgramData = strProgramData + (System.Windows.Forms.Application.ProductName) + @"\";
            // The old single file has the code right after "_settings". The new set uses the
            // markers "_a_", "_b_" and "_c_". For code 3, ProductName_settings3.xml becomes
            // ProductName_settings_a_3.xml, _settings_b_3.xml and _settings_c_3.xml.
            string OldSettings = strProgramData + System.Windows.Forms.Application.ProductName + "_settings" + lStrCodigo + ".xml";
            string CurrentSettings = strProgramData + System.Windows.Forms.Application.ProductName + "_settings_a_" + lStrCodigo + ".xml";
            string Backup1 = strProgramData + System.Windows.Forms.Application.ProductName + "_settings_b_" + lStrCodigo + ".xml";
            string Backup2 = strProgramData + System.Windows.Forms.Application.ProductName + "_settings_c_" + lStrCodigo + ".xml";
            // The "a" file is the current one. ImportarDadosAntigos and the settings dialog work
            // on this path.
            lStrArquivoUser = CurrentSettings;

            // Legacy migration: the wrapper tags for this scale are removed first, then the
            // stripped file is copied to the three new names. Existing copies are never
            // overwritten. Any failure leaves the old file for the next load.
            if (System.IO.File.Exists(OldSettings))
            {
                // The read sits outside the try, so an unreadable old file raises out of
                // carregaConfiguracoes to its caller, unlike the later steps.
                string strLocalModeConfig = Microsoft.VisualBasic.FileIO.FileSystem.ReadAllText(OldSettings);
                try
                {
                    strLocalModeConfig = strLocalModeConfig.Replace("<Indicador" + lStrCodigo + ">", "");
                    strLocalModeConfig = strLocalModeConfig.Replace("</Indicador" + lStrCodigo + ">", "");
                    // The old file is rewritten in place without its wrapper tags before it is
                    // copied, so all three new copies get the stripped text.
                    Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(OldSettings, strLocalModeConfig, false);
                    if (!System.IO.File.Exists(CurrentSettings))
                    {
                        System.IO.File.Copy(OldSettings, CurrentSettings);
                    }
                    if (!System.IO.File.Exists(Backup1))
                    {
                        System.IO.File.Copy(OldSettings, Backup1);
                    }
                    if (!System.IO.File.Exists(Backup2))
                    {
                        System.IO.File.Copy(OldSettings, Backup2);
                    }
                    // The old file is deleted only after the copy steps succeed. An exception
                    // before this line keeps it for the next load.
                    System.IO.File.Delete(OldSettings);
                }
                catch (Exception)
                {
                }
            }
            // carregaConfiguracoes_blnStart is set only at the end of this method, so this block
            // runs on the first call alone. Later reloads leave the window where the user put it.
            if (!carregaConfiguracoes_blnStart)
            {
                // Left must lie in [0, max track width − 50) and Top in [0, max track height −
                // 50); otherwise 0 is used. With a maximum track width of 1940, Left values from
                // 1890 up fall back to 0.
                lngWLimit = System.Windows.Forms.SystemInformation.MaxWindowTrackSize.Height - 50;
                lngHLimit = System.Windows.Forms.SystemInformation.MaxWindowTrackSize.Width;
                lngHLimit = lngHLimit - 50;

                // The position passed to the constructor, 0 and 0 with the parameterless one.
                intLeft = lIntLeft;
                intTop = lIntTop;
                // The saved place wins over CenterScreen also where the start position is applied after Load (Mono).
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                if (intLeft < lngHLimit & intLeft >= 0)
                {
                    this.Left = intLeft;
                }
                else
                {
                    this.Left = 0;
                }
                if (intTop < lngWLimit & intTop >= 0)
                {
                    this.Top = intTop;
                }
                else
                {
                    this.Top = 0;
                }

            }

            // Three copies of the settings file are handed to sdgBal: the current "a" file and the
            // "b" and "c" files.
            sdgBal.arcbA = CurrentSettings;
            sdgBal.arcbB = Backup1;
            sdgBal.arcbC = Backup2;
            sdgBal.PastaProgramData = strProgramData;
            // sdgBal and the DAO built in lerDadosDeConfigurcao both take cnnSettings as it is at
            // this moment.
            sdgBal.DataConnection = cnnSettings;
            sdgBal.CodBal = lStrCodigo;
            sdgBal.NomeBal = lStrNome;
            sdgBal.Titulo = this.ProductName;
            // Two-letter code of the UI culture, for example "pt" or "en". The same value picks
            // the button images in carregaTitulos.
            sdgBal.Idioma = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            // Requires the constructor that takes a frmIndicadores. With the parameterless one,
            // lOfrIndicadores is null here.
            sdgBal.indicadores = lOfrIndicadores.indicadores;

            // Settings must be read before the ports are set up, because the port parameters come
            // from them.
            lerDadosDeConfigurcao();

            // The power button follows the HabilitaFechar setting just read. Turning it off does
            // not block closing through the tray menu.
            if (!lBlnHabilitaBotaoDeFechar)
            {
                btnPower.Enabled = false;
            }
            else
            {
                btnPower.Enabled = true;
            }

            // Both ports are closed first because SerialPort does not allow PortName to change
            // while the port is open.
            if (cmmTransmitter.IsOpen)
            {
                cmmTransmitter.Close();
            }
            if (cmmTransmitter2.IsOpen)
            {
                cmmTransmitter2.Close();
            }
            // A new formatter on every reload. tmrTransmite and the socket handlers read the
            // field, so they use the new instance from their next call.
            oFormatoTrans = new FormatoTransmissao();
            // When serial output is off, the port stays closed, because it was closed just above.
            if (lBlnTransmiteSerial)
            {
                try
                {
                    if (cmmTransmitter.IsOpen)
                    {
                        cmmTransmitter.Close();
                    }
                    // The stored parity is cast straight to the Parity enum: 0 None, 1 Odd, 2
                    // Even, 3 Mark, 4 Space.
                    cmmTransmitter.Parity = ((Parity)lIntParidade);
                    // lIntBaudRate already holds the rate from the table, for example 9600, not
                    // the stored index.
                    cmmTransmitter.BaudRate = (int)lIntBaudRate;
                    cmmTransmitter.DataBits = lIntDataBits;
                    cmmTransmitter.StopBits = ((StopBits)lIntStopBits);
                    // The port name is built from the number alone: PortaCom 3 gives "COM3".
                    cmmTransmitter.PortName = "COM" + lIntPortaCom;
                    cmmTransmitter.Open();
                }
                catch (Exception Exc)
                {
                    // If opening fails, the transmit flag stays on. tmrTransmite_Tick checks
                    // IsOpen before every write.
                    System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String4 + lIntPortaCom + " " + PesoNet.AppStrings.Strings.String137 + Environment.NewLine + Exc.Message, Application.ProductName, MessageBoxButtons.OK);
                }
            }
            // The second port follows the same steps with its own settings and its own error
            // message.
            if (lBlnTransmiteSerial2)
            {
                try
                {
                    if (cmmTransmitter2.IsOpen)
                    {
                        cmmTransmitter2.Close();
                    }
                    cmmTransmitter2.Parity = ((Parity)lIntParidade2);
                    cmmTransmitter2.BaudRate = (int)lIntBaudRate2;
                    cmmTransmitter2.DataBits = lIntDataBits2;
                    cmmTransmitter2.StopBits = ((StopBits)lIntStopBits2);
                    cmmTransmitter2.PortName = "COM" + lIntPortaCom2;
                    cmmTransmitter2.Open();
                }
                catch (Exception Exc)
                {
                    System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String4 + lIntPortaCom2 + " " + PesoNet.AppStrings.Strings.String137 + Environment.NewLine + Exc.Message, Application.ProductName, MessageBoxButtons.OK);
                }
            }

            // The listener restarts only when no client is connected or the port number changed.
            // Reloading settings on the same port keeps a client that is already connected.
            if (lBlnTransmiteTcp && (!oWTSocket.Conectado || lIntPortaTcp != carregaConfiguracoes_intPortaTcpOld))
            {
                // A connected or listening socket is closed before listening again, so only one
                // listener exists.
                if (oWTSocket.Conectado || oWTSocket.IsListening)
                {
                    oWTSocket.Close();
                }
                oWTSocket.socketListen(lIntPortaTcp);
                // Remembered so that the next reload can tell whether the port number changed.
                carregaConfiguracoes_intPortaTcpOld = lIntPortaTcp;
            }
            else
            {
                // With TCP off, any client or listener left from an earlier load is dropped.
                if (oWTSocket.Conectado || oWTSocket.IsListening)
                {
                    oWTSocket.Close();
                }
            }
            // Labels, tooltips and button images are refreshed in the current language.
            // verificaTela returns early until the form has been activated once.
            carregaTitulos();
            verificaTela();
            // The title is rebuilt from "PesoNet" on every load, so suffixes do not pile up.
            this.Text = "PesoNet";
            // The title gets a "(code-name)" suffix unless the code is "0" and the name is empty.
            if (!(lStrCodigo == "0") | !string.IsNullOrEmpty(lStrNome))
            {
                // For code 2 and name "Linha" the title becomes "PesoNet (" + String126 + "
                // 2-Linha)". With an empty name it ends after the code.
                this.Text = this.Text + " (" + PesoNet.AppStrings.Strings.String126 + " " + lStrCodigo;
                if (!string.IsNullOrEmpty(lStrNome))
                {
                    this.Text = this.Text + "-" + lStrNome;
                }
                this.Text = this.Text + ")";
            }
            // From here on, reloads skip the window placement.
            carregaConfiguracoes_blnStart = true;
        }

        /// <summary>
        /// Runs the schema upgrade through AtualizaVersaoDoBanco on the current DAO, and only when
        /// precisaAtulizar reports that one is needed. rscmdConfiguracoes must already be built, so
        /// lerDadosDeConfigurcao calls this right after creating it.
        /// </summary>
        public void AtualizarDados()
        {
			AtualizaVersaoDoBanco oAtualizador;

            oAtualizador = new AtualizaVersaoDoBanco(rscmdConfiguracoes, this.ProductName);

            if (oAtualizador.precisaAtulizar())
            {
                oAtualizador.atualizar();
            }
        }

        /// <summary>
        /// Rebuilds the DAO on every call. The database schema update runs only on the first call
        /// for this form.
        /// </summary>
        private void lerDadosDeConfigurcao()
        {
            // Same baud table as in ImportarDadosAntigos: 600 to 38400 by doubling, then 56000,
            // 57600 and 115200.
            int[] intValor = new int[21];

            Fncbase.ExibeErro oErro = new Fncbase.ExibeErro(this.ProductName);

            // strProgramData ends in a backslash, so this is the program data folder plus
            // peso.txt.
            string LogFullPath = strProgramData + "peso.txt";

            for (int i = 0; i <= 6; i++)
            {
                // Computed in another order than in ImportarDadosAntigos, but every value is the
                // same, since 2^i is exact.
                intValor[i] = 600 * Convert.ToInt32(Math.Pow(2, i));
            }

            intValor[7] = 56000;
            intValor[8] = 57600;
            intValor[9] = 115200;

            try
            {
                oErro.Acao = "Iniciando rscmdConfiguracoes";
                // Bound to SQLite. Each call replaces the previous DAO.
                rscmdConfiguracoes = new ConfiguracoesDao(cnnSettings, clsBanco.ConnectionManager.TiposDeBanco.Sqlite);
            
                // lerDadosDeConfigurcao_blnStart is set before the update runs, so a failing
                // update is not tried again on later reloads.
                if (!lerDadosDeConfigurcao_blnStart)
                {
                    lerDadosDeConfigurcao_blnStart = true;
                    oErro.Acao = "Atualizando banco de dados";
                    AtualizarDados();
                }
            }
            catch (Exception Exc)
            {
                // If the DAO cannot be built, the second try fails on Open and is reported as
                // well. Every setting then keeps its earlier value.
                oErro.ExibeErro(Exc);
            }
            try
            {
                oErro.Acao = PesoNet.AppStrings.Strings.ErroAbrindoATabela_ + "'Configuracoes'";
                // A non-numeric code throws here. The error is shown and every setting keeps its
                // previous value.
                rscmdConfiguracoes.Open("SELECT * FROM configuracoes WHERE codigo = " + Convert.ToString(long.Parse(lStrCodigo)));
                oErro.Acao = "Addin register for the scale " + lStrCodigo;
                // First use of a scale code creates its row with all three buttons enabled.
                if (rscmdConfiguracoes.RecordCount == 0)
                {
                    rscmdConfiguracoes.AddNew();
                    rscmdConfiguracoes.SetFields("codigo", lStrCodigo);
                    rscmdConfiguracoes.SetFields("HabilitaTara", true);
                    rscmdConfiguracoes.SetFields("HabilitaZero", true);
                    rscmdConfiguracoes.SetFields("HabilitaFechar", true);
                    // The new row is written at once, so the reads below see a stored row with the
                    // three button flags set.
                    rscmdConfiguracoes.Update();
                }

                oErro.Acao = "Configuração TCP";
                // Each Get call returns its default when the column holds no value. TCP is off by
                // default.
                lBlnTransmiteTcp = rscmdConfiguracoes.GetBoolean("TransmiteTcp", false);
                // Immediately overwritten by "FormatoTcp" below.
                lIntFormatoTcp = rscmdConfiguracoes.GetInt("Formato", 0);
                // Default TCP port 23, the same default as the legacy import.
                lIntPortaTcp = rscmdConfiguracoes.GetInt("PortaTcp", 23);
                lStrIpRemoto = rscmdConfiguracoes.GetString("IpRemoto", "");
                lIntFormatoTcp = rscmdConfiguracoes.GetInt("FormatoTcp", 0);
                
                oErro.Acao = "Configuração Serial 1";
                // Serial port 1 is off by default. The port number defaults to 0.
                lBlnTransmiteSerial = rscmdConfiguracoes.GetBoolean("TransmiteSerial", false);
                lIntPortaCom = rscmdConfiguracoes.GetInt("PortaCom", 0);
                // The stored index selects the baud rate. An index above 20 throws, the catch
                // shows it, and all later settings in this block keep their earlier values.
                lIntBaudRate = intValor[rscmdConfiguracoes.GetInt("BaudRate", 4)];
                lIntParidade = rscmdConfiguracoes.GetInt("Paridade", 0);
                // The same offsets as in the legacy import: data bits = stored + 7, stop bits =
                // stored + 1.
                lIntDataBits = rscmdConfiguracoes.GetInt("DataBits", 1) + 7;
                lIntStopBits = rscmdConfiguracoes.GetInt("StopBits", 0) + 1;
                lIntFormatoSerial = rscmdConfiguracoes.GetInt("FormatoSerial", 0);


                oErro.Acao = "Configuração Serial 2";
                lBlnTransmiteSerial2 = rscmdConfiguracoes.GetBoolean("TransmiteSerial2", false);
                // Port 2 uses the same defaults and offsets as port 1.
                lIntPortaCom2 = rscmdConfiguracoes.GetInt("PortaCom2", 0);
                lIntBaudRate2 = intValor[rscmdConfiguracoes.GetInt("BaudRate2", 4)];
                lIntParidade2 = rscmdConfiguracoes.GetInt("Paridade2", 0);
                lIntDataBits2 = rscmdConfiguracoes.GetInt("DataBits2", 1) + 7;
                lIntStopBits2 = rscmdConfiguracoes.GetInt("StopBits2", 0) + 1;
                lIntFormatoSerial2 = rscmdConfiguracoes.GetInt("FormatoSerial2", 0);

                oErro.Acao = "Configuração botões";
                // Missing button flags count as enabled.
                lBlnHabiltaBotaoDeTara = rscmdConfiguracoes.GetBoolean("HabilitaTara", true);
                lBlnHabilitaBotaoDeZero = rscmdConfiguracoes.GetBoolean("HabilitaZero", true);
                lBlnHabilitaBotaoDeFechar = rscmdConfiguracoes.GetBoolean("HabilitaFechar", true);

                oErro.Acao = "Arquivo texto";
                // Text file output is off unless the row turns it on.
                lBlnCriarArquivoTexto = rscmdConfiguracoes.GetBoolean("criar_arquivo_texto", false);
                // 0 writes the file only while it does not exist; any other value rewrites it
                // whenever the weight text changes (see criarArquivoTexto).
                lFormaDeAtualizacao = rscmdConfiguracoes.GetInt("forma_atualizacao", 0);
                // Defaults to peso.txt in the program data folder.
                lStrArquivoTexto = rscmdConfiguracoes.GetString("local_arquivo_texto", LogFullPath);
                // Close runs only when every read succeeded.
                rscmdConfiguracoes.Close();
            }
            catch (Exception Exc)
            {
                oErro.ExibeErro(Exc);
            }
        }

        /// <summary>
        /// Applies the localized labels, tooltips and button images. It runs on every settings
        /// load, and DadosDePesagem later overwrites several of these labels with the scale's own
        /// data.
        /// </summary>
        private void carregaTitulos()
        {
            ToolTip1.SetToolTip(btnTarar, PesoNet.AppStrings.Strings.String108);
            ToolTip1.SetToolTip(btnZerar, PesoNet.AppStrings.Strings.String123);
            ToolTip1.SetToolTip(btnPower, PesoNet.AppStrings.Strings.String51);
            // The version shown is fixed text, not read from the assembly.
            lblVersao.Text = PesoNet.AppStrings.Strings.String121 + ": 1.0.0";
            // The manufacturer text comes from FABRICANTE_WT, and any "|" in String95 becomes a
            // line break.
            lblFabricante.Text = PesoNet.AppStrings.Strings.String45 + ": " + FABRICANTE_WT + "\n\n" + PesoNet.AppStrings.Strings.String95.Replace("|", "\n");
            lblModeloEtiq.Text = PesoNet.AppStrings.Strings.String67 + ": PesoNet";
            lblPortaria.Text = PesoNet.AppStrings.Strings.String90;
            lblClasseEtiq.Text = PesoNet.AppStrings.Strings.String28;
            // The trailing spaces leave room for the image, which the designer aligns to the right
            // of this label.
            lblClasse.Text = PesoNet.AppStrings.Strings.String28 + "         ";
            lblNumeroDeSerieEtiq.Text = PesoNet.AppStrings.Strings.String68 + ":";
            lblAno.Text = PesoNet.AppStrings.Strings.String13 + ":";
            lblMax.Text = PesoNet.AppStrings.Strings.String65 + "=";
            lblMaxEtiq.Text = PesoNet.AppStrings.Strings.String65 + "=";
            lblMin.Text = PesoNet.AppStrings.Strings.String66 + "=";
            lblMinEtiq.Text = PesoNet.AppStrings.Strings.String66 + "=";
            // n is fixed at 10000 here, and DadosDePesagem does not change it.
            lblN.Text = PesoNet.AppStrings.Strings.String155 + "= 10000";
            lblNEtiq.Text = PesoNet.AppStrings.Strings.String155 + "= 10000";
            lblE.Text = PesoNet.AppStrings.Strings.String157 + "=";
            lblEEtiq.Text = PesoNet.AppStrings.Strings.String157 + "=";
            // The leading spaces keep the text clear of the icon, which the designer aligns to the
            // left. On and off labels get the same text because they overlap.
            pctEstavelOn.Text = "       " + PesoNet.AppStrings.Strings.String44;
            pctEstavelOff.Text = "       " + PesoNet.AppStrings.Strings.String44;
            pctZeroOn.Text = "       " + PesoNet.AppStrings.Strings.String125;
            pctZeroOff.Text = "       " + PesoNet.AppStrings.Strings.String125;
            // Trailing spaces, as on lblClasse, leave room for the warning image on the right.
            lblSobreCarga.Text = PesoNet.AppStrings.Strings.String103 + "     ";
            lblSubCarga.Text = PesoNet.AppStrings.Strings.String156 + "     ";
            lblTaraManual.Text = PesoNet.AppStrings.Strings.String107;
            pctBrutoOn.Text = PesoNet.AppStrings.Strings.String18;
            pctBrutoOff.Text = PesoNet.AppStrings.Strings.String18;
            pctLiqOn.Text = PesoNet.AppStrings.Strings.String64;
            pctLiqOff.Text = PesoNet.AppStrings.Strings.String64;
            lblTaraTit.Text = PesoNet.AppStrings.Strings.String105;
            lblUsuRestrito.Text = PesoNet.AppStrings.Strings.String120;
            // Any culture whose two-letter code is "pt" gets the Portuguese images.
            string cur = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
            // Any UI language other than "pt" gets the English button images.
            if (cur == "pt")
            {
                btnTarar.NormalPicture = PesoNet.Properties.Resources.tarar_1_livre_pt;
                btnTarar.OverPicure = PesoNet.Properties.Resources.tarar_2_over_pt;
                btnTarar.DownPicture = PesoNet.Properties.Resources.tarar_3_press_pt;
                btnTarar.DisabledPicture = PesoNet.Properties.Resources.tarar_0_desabilitado_pt;
                btnZerar.NormalPicture = PesoNet.Properties.Resources.zerar_1_livre_pt;
                btnZerar.OverPicure = PesoNet.Properties.Resources.zerar_2_over_pt;
                btnZerar.DownPicture = PesoNet.Properties.Resources.zerar_3_press_pt;
                btnZerar.DisabledPicture = PesoNet.Properties.Resources.zerar_0_desabilitado_pt;
            }
            else
            {
                btnTarar.NormalPicture = PesoNet.Properties.Resources.tarar_1_livre_en;
                btnTarar.OverPicure = PesoNet.Properties.Resources.tarar_2_over_en;
                btnTarar.DownPicture = PesoNet.Properties.Resources.tarar_3_press_en;
                btnTarar.DisabledPicture = PesoNet.Properties.Resources.tarar_0_desabilitado_en;
                btnZerar.NormalPicture = PesoNet.Properties.Resources.zerar_1_livre_en;
                btnZerar.OverPicure = PesoNet.Properties.Resources.zerar_2_over_en;
                btnZerar.DownPicture = PesoNet.Properties.Resources.zerar_3_press_en;
                btnZerar.DisabledPicture = PesoNet.Properties.Resources.zerar_0_desabilitado_en;
            }
        }
		
        /// <summary>
        /// Main display loop, every 200 ms. Most UI writes are guarded by a comparison so controls
        /// are repainted only when the value really changes.
        /// </summary>
        private void tmrMostraPeso_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {



            // Starts at 0 on every tick. It only takes a value from sdgBal.Ponto inside the block
            // below.
            int intPonto = 0;
			
            // Re-entrancy guard. It is set below before the DoEvents call, so a tick delivered
            // while messages are pumped returns here. The early returns above that point leave it
            // false.
            if(isTmrMostraPesoOculpado)
            {
                return;
            }

            // In configuration mode the loop stops its own timer and shows "CONFIG". The key
            // handler restarts the timer after the dialog closes.
            if (lBlnConfig)
            {
                // The loop stops its own timer while the dialog is open, so repaints of "CONFIG"
                // happen once.
                if (tmrMostraPeso.Enabled)
                {
                    tmrMostraPeso.Enabled = false;
                }

                if (lblPeso.Text != "CONFIG")
                {
                    lblPeso.Text = "CONFIG";
                }
                
                if (! string.IsNullOrEmpty(lblSinal.Text))
                {
                    lblSinal.Text = "";
                }
                
                return;
            }

            // While the scale reports a bad weight, transmission stops, the buttons are disabled
            // and tmrMsg starts at 200 ms. tmrMsg_Tick then switches itself to 2000 ms.
            if (!sdgBal.PesoOk)
            {
                // Transmission stops so that no packet goes out while the weight is not valid.
                if (tmrTransmite.Enabled)
                {
                    tmrTransmite.Enabled = false;
                }
                // tmrMsg being off marks the first bad tick, so the buttons are disabled and the
                // blink starts once per episode, not every 200 ms.
                if (!tmrMsg.Enabled)
                {
                    tmrMsg.Interval = 200;
                    tmrMsg.Enabled = true;
                    habilitaBotoes(false);
                }
                return;
            }

            

            // On recovery the blinking message stops and is cleared. The buttons come back further
            // down, through the tare and zero permissions.
            if (sdgBal.Inicializado && tmrMsg.Enabled)
            {
                if(tmrMsg.Enabled)
                {
                    tmrMsg.Enabled = false;
                }
                if (!String.IsNullOrEmpty(lblMsg.Text))
                {
                    lblMsg.Text = "";
                }
                
            }
            isTmrMostraPesoOculpado = true;
            // intPonto is 0 here and tmrMostraPeso_Tick_intPontoOld stays -1, so this block runs
            // on every tick and the mask follows sdgBal each time.
            if (intPonto != tmrMostraPeso_Tick_intPontoOld)
            {
                intPonto = sdgBal.Ponto;
                lStrMasc = sdgBal.Mascara;
                lIntPonto = intPonto;
            }

            // These fields are the snapshot that the socket handler, tmrTransmite, the text file
            // and the print page read, so they all see the values of the same tick.
            lStrStatus = sdgBal.Status;
            // "ST" is the stable status and "OL" is overload/underload. BrLq "GS" means gross and
            // "NT" means net.
            lBlnEstavel = lStrStatus == "ST";

            // The sign is kept apart, because the weight label shows the absolute value.
            lStrBrLq = sdgBal.BrLq;
            lStrSinal = sdgBal.Sinal;
            lDblPeso = sdgBal.Peso;
            lDblTara = sdgBal.Tara;
            lDblBruto = sdgBal.Bruto;
            lBlnInZero = sdgBal.InZero;

            // Overload and underload both arrive as "OL", and the sign tells them apart.
            if (lStrStatus == "OL")
            {
                // The sign tells the two cases apart: "-" shows "------" with the underload label,
                // anything else shows "++++++" with the overload label.
                if (lStrSinal == "-")
                {
                    if (lblPeso.Text != "------")
                    {
                        lblPeso.Text = "------";
                    }

                    if (!lblSubCarga.Visible)
                    {
                        lblSubCarga.Visible = true;
                    }
                    if (lblSobreCarga.Visible)
                    {
                        lblSobreCarga.Visible = false;
                    }
                }
                else
                {
                    if (lblPeso.Text != "++++++")
                    {
                        lblPeso.Text = "++++++";
                    }
                    if (!lblSobreCarga.Visible)
                    {
                        lblSobreCarga.Visible = true;
                    }
                    if (lblSubCarga.Visible)
                    {
                        lblSubCarga.Visible = false;
                    }
                }
                // The sound plays once per overload episode. The flag is cleared as soon as the
                // status leaves "OL".
                if (!tmrMostraPeso_Tick_blnIniciouSobreCarga)
                {
                    // DoEvents lets the new label paint first. The Play call below blocks the UI
                    // thread until the sound ends.
                    System.Windows.Forms.Application.DoEvents();
                    My.Computer.Audio.Play(PesoNet.Properties.Resources.sobrecarga1, AudioPlayMode.WaitToComplete);
                    // The flag stays set while the status remains "OL", so the sound does not
                    // repeat every 200 ms.
                    tmrMostraPeso_Tick_blnIniciouSobreCarga = true;
                }
            }
            else
            {
                if (tmrMostraPeso_Tick_blnIniciouSobreCarga)
                {
                    tmrMostraPeso_Tick_blnIniciouSobreCarga = false;
                }
                
                // The absolute value is shown here; the sign goes to lblSinal separately. The
                // weight is not refreshed while lBlnImprimindo is set.
                if (! lBlnImprimindo && lblPeso.Text != Strings.Format(Math.Abs(lDblPeso), lStrMasc))
                {
                    lblPeso.Text = Strings.Format(Math.Abs(lDblPeso), lStrMasc);
                }
                // Outside "OL" both warning labels are hidden.
                if (lblSobreCarga.Visible)
                {
                    lblSobreCarga.Visible = false;
                }
                if (lblSubCarga.Visible)
                {
                    lblSubCarga.Visible = false;
                }

                // Re-arms automatic printing once gross falls below 20 divisions. With a division
                // of 0.005 kg that means below 0.1 kg.
                if (lDblBruto < (lDblDivisao * 20))
                {
                    lBlnJaImprimiu = false;
                }
            }

            // The tare is formatted with its own sign and the same mask as the weight.
            if (lblTara.Text != Strings.Format(lDblTara, lStrMasc))
            {
                lblTara.Text = Strings.Format(lDblTara, lStrMasc);
            }
            // Each "On" label sits at the same spot as its "Off" label. Only the "On" one changes
            // visibility, so it covers the dimmed look when lit.
            if (pctEstavelOn.Visible != lBlnEstavel)
            {
                pctEstavelOn.Visible = lBlnEstavel;
            }
            if (pctZeroOn.Visible != lBlnInZero)
            {
                pctZeroOn.Visible = lBlnInZero;
            }
            // Net is lit on "NT" and gross on "GS". Any other value leaves both unlit.
            if (pctLiqOn.Visible != (sdgBal.BrLq == "NT"))
            {
                pctLiqOn.Visible = sdgBal.BrLq == "NT";
            }
            if (pctBrutoOn.Visible != (lStrBrLq == "GS"))
            {
                pctBrutoOn.Visible = lStrBrLq == "GS";
            }
            // HOLD is visible while sdgBal reports a frozen weight. Clicking it calls
            // DescongelarPeso.
            if (btnHold.Visible != sdgBal.PesoCongelado)
            {
                btnHold.Visible = sdgBal.PesoCongelado;
            }
            // Only "+" clears the sign. Any other value, including an empty one, shows "-".
            if (lStrSinal == "+")
            {
                if (!string.IsNullOrEmpty(lblSinal.Text))
                {
                    lblSinal.Text = "";
                }
            }
            else
            {
                if (lblSinal.Text != "-")
                {
                    lblSinal.Text = "-";
                }
            }

            // Both permissions are recomputed on every tick. The remote TAR and CDL commands read
            // them too, so they follow the same rules as the buttons.
            lBlnPodeTarar = false;
            lBlnPodeZerar = false;
            // Tare, zero and the text file are handled only on stable readings after the scale is
            // initialized.
            if (lBlnEstavel && sdgBal.Inicializado)
            {
                // The text file is written only from stable readings.
                criarArquivoTexto();
                if (!lBlnImprimindo && !lBlnZerando && !lBlnTarando)
                {
                    // lDblCapacidade is 0 until DadosDePesagem has run, so before that tare is
                    // allowed only when gross is at most 0.
                    if (lDblBruto <= lDblCapacidade)
                    {
                        // Automatic printing needs printing on, no print since the last re-arm,
                        // net above 20 divisions and automatic mode on. With a division of 0.005
                        // kg, net must exceed 0.1 kg.
                        if (lBlnImprime && !lBlnJaImprimiu)
                        {
                            if (lDblPeso > (lDblDivisao * 20) && lBlnImpAuto)
                            {
                                btnImprimir_Click();
                            }
                        }
                        // The Tare setting is checked inside the capacity test, so gross above
                        // capacity blocks tare even when the setting allows it.
                        if (lBlnHabiltaBotaoDeTara)
                        {
                            // Tare is allowed on non-negative gross, or on negative gross when a
                            // tare is already set, so that tare can still be cleared.
                            if (lDblBruto >= 0 || lDblTara != 0)
                            {
                                lBlnPodeTarar = true;
                            }
                        }
                    }
                    if (lBlnHabilitaBotaoDeZero)
                    {
                        // Zero needs no tare and |gross| ≤ 4 % of capacity. With capacity 100 kg
                        // that is within ±4 kg. This check does not depend on the capacity test
                        // above.
                        if (lDblTara == 0 && Math.Abs(lDblBruto) <= lDblCapacidade * 0.04)
                        {
                            lBlnPodeZerar = true;
                        }
                    }
                }
            }
            // The computed permissions are applied only when they differ from the current button
            // state.
            if (btnTarar.Enabled != lBlnPodeTarar)
            {
                btnTarar.Enabled = lBlnPodeTarar;
            }
            if (btnZerar.Enabled != lBlnPodeZerar)
            {
                btnZerar.Enabled = lBlnPodeZerar;
            }

            // Serial output turns the transmit timer back on every tick it is off. An STP command
            // or the end of an MSV count therefore stops serial output for one tick at most.
            if (lBlnTransmiteSerial || lBlnTransmiteSerial2)
            {
                if (!tmrTransmite.Enabled)
                {
                    tmrTransmite.Enabled = true;
                }
            }

            if (lBlnTransmiteTcp)
            {
                if (oWTSocket.Conectado)
                {
                    // TCP format 12 streams only after an MSV/MAV request sets lBlnHabilitaTimer.
                    // Other formats stream whenever a client is connected.
                    if (lIntFormatoTcp != 12 || lBlnHabilitaTimer)
                    {
                        if (!tmrTransmite.Enabled)
                        {
                            tmrTransmite.Enabled = true;
                        }
                        // Cleared once used, so a single MSV or MAV request enables streaming
                        // once.
                        lBlnHabilitaTimer = false;
                    }
                }
                else
                {
                    // Listening restarts about once a second. Ticks × 200 ms must exceed 1000,
                    // which happens on the 6th tick.
                    if (!oWTSocket.IsListening && !oWTSocket.Conectado)
                    {
                        // The counter grows only while the socket neither listens nor is
                        // connected.
                        tmrMostraPeso_Tick_intSckTm = tmrMostraPeso_Tick_intSckTm + 1;
                        if ((tmrMostraPeso_Tick_intSckTm * tmrTransmite.Interval) > 1000)
                        {
                            tmrMostraPeso_Tick_intSckTm = 0;
                            oWTSocket.socketListen(lIntPortaTcp);
                        }
                    }
                }
            }

            // The connect handler only raises a flag; the timeout timer is started here.
            if (lBlnHabilitarTimeOut)
            {
                // The flag turns into an enabled timer here, on the UI thread, one display tick
                // after the connection.
                tmrSocketTimeOut.Enabled = true;
                lBlnHabilitarTimeOut = false;
            }
            // Cleared at the end, so the next tick runs in full.
            isTmrMostraPesoOculpado = false;
        }
		
        private void criarArquivoTexto()
        {
            // Returns at once unless text file output is turned on in the settings.
            if(!lBlnCriarArquivoTexto)
            {
                return;
            }
            // File errors are ignored so that a locked or missing folder never stops the display
            // loop.
            try
            {
                string buffer;
                bool blnAtualizar = false;

                // The mask uses the current culture, so a decimal comma is turned into a dot.
                // Example: 12,345 becomes "12.345,kg".
                buffer = lDblPeso.ToString(lStrMasc).Replace(",", ".");
                // The unit suffix is fixed at ",kg", whatever the scale reports.
                buffer += ",kg";

                // When lFormaDeAtualizacao is not 0, the file is rewritten whenever the text
                // changes; the first reading is always written because the old buffer starts
                // empty. When it is 0, the file is written only if it does not exist.
                if (lFormaDeAtualizacao != 0)
                {
                    if (criarArquivoTexto_bufferOld != buffer)
                    {
                        criarArquivoTexto_bufferOld = buffer;
                        blnAtualizar = true;
                    }
                }
                else if (!System.IO.File.Exists(lStrArquivoTexto))
                {
                    blnAtualizar = true;
                }

                if (blnAtualizar)
                {
                    // The false argument replaces the file's content instead of appending to it,
                    // so the file only ever holds the latest line.
                    Microsoft.VisualBasic.FileIO.FileSystem.WriteAllText(lStrArquivoTexto, buffer, false);
                }
            }
            catch (Exception)
            {
            }
        }
		
        /// <summary>
        /// lBlnTarando keeps both buttons off until tmrTara clears it after 1000 ms.
        /// </summary>
        private void btnTarar_Click()
        {
            // Filled only when the field holds a numeric manual tare.
            double dblTara = 0;
            bool blnTaraManual = false;
            // The flag and the disabled buttons take effect before the beep, so a second click
            // during the sound finds both buttons off.
            lBlnTarando = true;
            btnTarar.Enabled = false;
            btnZerar.Enabled = false;

            // WaitToComplete blocks the UI thread until the beep ends.
            My.Computer.Audio.Play(PesoNet.Properties.Resources.beep, AudioPlayMode.WaitToComplete);
            // Numeric text is a manual tare. double.Parse uses the current culture, so the decimal
            // separator must match it.
            if (Simulate.IsNumeric(txtTara.Text))
            {
                dblTara = double.Parse(txtTara.Text);
                // The scale takes a manual tare in integer counts. Example: 1.25 kg with Ponto 2
                // becomes 125.
                sdgBal.TaraManual(dblTara * Math.Pow(10, sdgBal.Ponto));
                // The field is cleared once its value has gone to the scale.
                txtTara.Text = "";
                blnTaraManual = true;
            }
            else if (string.IsNullOrEmpty(txtTara.Text) && lDblBruto < 0)
            {
                sdgBal.TaraManual(0);
                blnTaraManual = false;
            }
            else if (string.IsNullOrEmpty(txtTara.Text))
            {
                // An empty field with non-negative gross tares the current gross.
                sdgBal.Tarar(0);
                blnTaraManual = false;
            }
            else if (!string.IsNullOrEmpty(txtTara.Text))
            {
                // Any other non-empty text is refused with String106. lBlnTarando is reset, and
                // the display loop turns the buttons back on at its next tick.
                System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String106, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txtTara.Text = "";
                txtTara.Select();
                lBlnTarando = false;
                return;
            }

            // Kept for later use: it selects "TP" or "T" on the printout and goes out as PreTara
            // in every packet.
            lBlnTaraManual = blnTaraManual;
            // tmrTara releases the lock 1000 ms later.
            tmrTara.Enabled = true;
        }

        /// <summary>
        /// Zeroing also drops any manual tare entry. lBlnZerando holds the buttons off until
        /// tmrZero fires after 1000 ms.
        /// </summary>
        private void btnZerar_Click()
        {
            lBlnZerando = true;
            btnZerar.Enabled = false;
            btnTarar.Enabled = false;
            // The beep blocks, as in btnTarar_Click, and zeroing follows once it ends.
            My.Computer.Audio.Play(PesoNet.Properties.Resources.beep, AudioPlayMode.WaitToComplete);
            sdgBal.Zerar();            
            txtTara.Text = "";
            // After zeroing, no manual tare is reported in packets or on the printout.
            lBlnTaraManual = false;
            // tmrZero clears lBlnZerando after 1000 ms.
            tmrZero.Enabled = true;
        }

        private void btnImprimir_Click()
        {
        }
		
        private void tmrMsg_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The first tick switches the timer to 2000 ms. After that the message toggles between
            // sdgBal.CellsError and blank, so it blinks every 2 s.
            if (tmrMsg.Interval != 2000)
            {
                tmrMsg.Interval = 2000;
            }
            if(lblMsg.Text != sdgBal.CellsError)
            {
                lblMsg.Text = sdgBal.CellsError;
            }
            else
            {
                lblMsg.Text = "";
            }
            
            // While the weight is bad, the weight label shows "++++++", written only when it
            // differs.
            if (!sdgBal.PesoOk && lblPeso.Text != "++++++")
            {
                lblPeso.Text = "++++++";
            }
        }
		
        /// <summary>
        /// Sets Tare and Zero to the same state, writing each one only when it changes.
        /// </summary>
        private void habilitaBotoes(bool aBlnHabilitar)
        {
            if (btnTarar.Enabled != aBlnHabilitar)
            {
                btnTarar.Enabled = aBlnHabilitar;
            }
            if (btnZerar.Enabled != aBlnHabilitar)
            {
                btnZerar.Enabled = aBlnHabilitar;
            }
        }

        /// <summary>
        /// Write-only switch set by the owner. Nothing in this form clears lBlnProntoParaIniciar,
        /// so once armed, start-up polling goes on until the hand-over.
        /// </summary>
        public bool prontoParaIniciar
        {
            set
            {
                // The assigned value is ignored; any assignment arms start-up.
                lBlnProntoParaIniciar = true;
            }
        }

        /// <summary>
        /// Polls every 200 ms until the owner sets prontoParaIniciar. Once the scale is
        /// initialized, has its first weight and reports it OK, control passes to tmrMostraPeso.
        /// </summary>
        private void tmrInicializar_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
           
            // Until the owner arms start-up, each 200 ms tick returns at once.
            if (!lBlnProntoParaIniciar)
            {
                return;
            }

            // tmrExibeTela disables itself after one tick and connects only if not already
            // connected, so re-enabling it on every poll is harmless.
            tmrExibeTela.Enabled = true;

            // Refreshes the plate data on every poll while the sealing box reports it was read.
            if (sdgBal.LeuSealingBox)
            {
                // DadosDePesagem also sets lDblCapacidade and lDblDivisao, which the tare, zero
                // and print checks need.
                DadosDePesagem();
            }
            // The non-short-circuit & reads all three properties on every poll. All three must be
            // true for the hand-over.
            if (sdgBal.Inicializado & sdgBal.primeiroPeso & sdgBal.PesoOk)
            {
                // Polling stops and the display loop takes over, so this hand-over happens once.
                tmrInicializar.Enabled = false;
                tmrMostraPeso.Enabled = true;
            }
            // A cell error during start-up starts the blinking message already, before the display
            // loop runs.
            if (sdgBal.CellsError != "" && !tmrMsg.Enabled)
            {
                tmrMsg.Enabled = true;
            }
        }
		
        /// <summary>
        /// Write errors are swallowed. The designer sets WriteTimeout to 1000 ms, so a blocked port
        /// can hold the UI thread for up to a second on each write.
        /// </summary>
        private void EscrevaNaSerial(string aStrDado, SerialPort aSerialPort)
        {
            try
            {
                // The count passed is the string length, which matches the byte array from
                // ByteArray.
                aSerialPort.Write(ByteArray(aStrDado), 0, aStrDado.Length);
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// One byte per char, keeping only the low 8 bits. 'é' (U+00E9) becomes 0xE9, but U+20AC
        /// becomes 0xAC. The length always equals aStrDado.Length, which the Write call relies on.
        /// </summary>
        private byte[] ByteArray(string aStrDado)
        {
            // One byte per char, in the same order.
            byte[] bytResultado = new byte[aStrDado.Length];
            for (int i = 0; i < aStrDado.Length; i++)
            {
                bytResultado[i] = (byte)aStrDado[i];
            }
            return bytResultado;
        }

        private void tmrSocketTimeOut_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The count goes up once per tick. oSocket_DadoRecebido resets it to 0 on any data.
            lIntSocketTimeOut = lIntSocketTimeOut + 1;
            // Closes the client after more than 5000 ms without data. At the 200 ms interval this
            // happens on the 26th tick (26 × 200 = 5200).
            if (lIntSocketTimeOut * tmrSocketTimeOut.Interval > 5000)
            {
                lIntSocketTimeOut = 0;
                // After the client is closed the timer stops itself. The display loop then starts
                // listening again about one second later.
                oWTSocket.Close();
                tmrSocketTimeOut.Enabled = false;
            }
        }

        private void oWtSocket_SocketClosed()
        {
        }

        /// <summary>
        /// Runs when a TCP client connects.
        /// </summary>
        private void oSocket_SocketConectado()
        {
            // Only TCP format 12 arms the idle timeout. The timer itself is started by the next
            // display tick through lBlnHabilitarTimeOut.
            if (lIntFormatoTcp == 12)
            {
                lIntSocketTimeOut = 0;
                lBlnHabilitarTimeOut = true;
            }
        }

        /// <summary>
        /// Parses remote commands that end in ';'. Fields are split at ','. The first three
        /// characters of the received block are cut off as the command name even without a comma,
        /// so "MSV5;" gives "MSV" and "5", and "TAR;" gives "TAR". Later commands in the same block
        /// are split only at ',' and need the form "MSV,5;".
        /// </summary>
        private void oSocket_DadoRecebido()
        {
            // Upper-casing makes commands case-insensitive: "msv;" is handled as "MSV;".
            string strDado = oWTSocket.Dado.ToUpper();
            int i = 0;
            string dadoAtual = "";
            // Slot 0 holds the command name, slots 1 and 2 up to two arguments.
            string[] aStrComando = new string[3];
            int aIntPartes = 0;
            bool valorInvalido = false;
            // Any received data resets the idle counter used by tmrSocketTimeOut_Tick, even data
            // that is ignored below.
            lIntSocketTimeOut = 0;
            // The reply packet is built from the values cached by the last display tick, not from
            // a fresh reading of the scale.
            oFormatoTrans.PesoOk = sdgBal.PesoOk;
            oFormatoTrans.CelOk = sdgBal.CelOk;
            oFormatoTrans.Count = sdgBal.Count;
            oFormatoTrans.CelQtde = sdgBal.CelQtde;
            // Zero, stability, gross and tare flags come from the fields of the last display tick.
            oFormatoTrans.EmZero = lBlnInZero;
            oFormatoTrans.Estavel = Convert.ToBoolean(lStrStatus == "ST");
            oFormatoTrans.SobreCarga = Convert.ToInt32(lStrStatus == "OL");
            oFormatoTrans.Bruto = Convert.ToBoolean(lStrBrLq == "GS");
            oFormatoTrans.PreTara = lBlnTaraManual;
            oFormatoTrans.Ponto = lIntPonto;
            // The division goes out in scale counts from sdgBal, not the kg value in lDblDivisao.
            oFormatoTrans.Divisao = Convert.ToInt32(sdgBal.Divisao);
            oFormatoTrans.PesoLiquido = lDblPeso;
            oFormatoTrans.PesoTara = lDblTara;
            oFormatoTrans.PesoBruto = lDblBruto;
            // Replies use the TCP format, whatever the serial ports use.
            oFormatoTrans.Indicador = (FormatoTransmissao.Indicadores)lIntFormatoTcp;
            // Commands are ignored while a configuration screen is open or no client is connected.
            if (oWTSocket.Conectado && !lBlnConfig)
            {
                // Any exception, including one thrown inside processaComando, ends parsing of the
                // rest of the block. The command being handled gets no reply.
                try
                {
                    for (i = 0; i < strDado.Length; i++)
                    {
                        // Every "?" in the block is skipped. "MSV?;" is parsed as "MSV;" and gets
                        // one packet.
                        if(strDado[i] != '?')
                        {
                            if (strDado[i] == ',')
                            {
                                // In a first command written as "MSV,5;", the name was already cut
                                // at the third character, so this comma stores an empty field 1
                                // and the 5 ends up in field 2.
                                aStrComando[aIntPartes] = dadoAtual;
                                aIntPartes = aIntPartes + 1;
                                // The field index is capped at 2, so any extra comma-separated
                                // fields overwrite the third slot instead of running past the
                                // array.
                                if (aIntPartes > (aStrComando.Length - 1))
                                {
                                    aIntPartes = aStrComando.Length - 1;
                                }
                                dadoAtual = "";
                            }
                            else if (strDado[i] == ';')
                            {
                                // Text still pending at ';' becomes the last field. "TAR;" has
                                // none left, because its name was already taken at the third
                                // character.
                                if ((!string.IsNullOrEmpty(dadoAtual)))
                                {
                                    aStrComando[aIntPartes] = dadoAtual;
                                    aIntPartes = aIntPartes + 1;
                                }
                                if (!valorInvalido)
                                {
                                    // Each ';' runs one command, so a block such as "TAR;MSV,0;"
                                    // handles two commands in order.
                                    processaComando(aStrComando, aIntPartes);
                                }
                                valorInvalido = false;
                                dadoAtual = "";
                                aIntPartes = 0;
                                // Only field 0 is cleared. Fields 1 and 2 may keep text from an
                                // earlier command, but processaComando reads them only when
                                // aIntPartes says they were filled in this command.
                                aStrComando[0] = "";
                            }
                            else
                            {
                                // Characters are added to the field being built until a comma, a
                                // semicolon or the three-character cut.
                                dadoAtual += strDado[i].ToString();
                                // i counts characters of the whole received block, not of the
                                // current command, so this three-character cut happens once per
                                // block.
                                if (i == 2)
                                {
                                    // A block that starts with "S" and two digits is marked
                                    // invalid. At its ';' it is dropped without any reply, not
                                    // even "?".
                                    if (dadoAtual.StartsWith("S") && Simulate.IsNumeric(dadoAtual.Substring(1, 2)))
                                    {
                                        valorInvalido = true;
                                    }
                                    else
                                    {
                                        aStrComando[aIntPartes] = dadoAtual;
                                        aIntPartes = aIntPartes + 1;
                                        dadoAtual = "";
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// aIntPartes counts the filled fields, and field 0 is the command name. Every reply ends
        /// with Environment.NewLine: "0" means accepted and "?" means rejected or unknown.
        /// </summary>
        private void processaComando(string[] aStrComando, int aIntPartes)
        {
            // Matches the command name exactly. An empty name, as in the second ';' of "MSV;;",
            // goes to default and gets "?".
            switch (aStrComando[0])
            {

                case "MSV":
                    // With no argument, one packet is sent at once. With 0, packets stream
                    // continuously. With N > 0, exactly N packets are sent. A negative or
                    // non-numeric argument gets "?".
                    if (aIntPartes > 1)
                    {
                        if (Simulate.IsNumeric(aStrComando[1]))
                        {
                            // The argument is converted again for each comparison. Text that
                            // passes the numeric check but does not fit in an Int32, such as
                            // 99999999999, throws, and the caller's catch drops it without a
                            // reply.
                            if (Convert.ToInt32(aStrComando[1]) < 0)
                            {
                                oWTSocket.Send("?" + System.Environment.NewLine);
                            }
                            else if (Convert.ToInt32(aStrComando[1]) == 0)
                            {
                                // lBlnHabilitaTimer is consumed on the next display tick, which
                                // enables tmrTransmite. This matters for TCP format 12, which
                                // otherwise never streams.
                                lBlnHabilitaTimer = true;
                            }
                            else if (Convert.ToInt32(aStrComando[1]) > 0)
                            {
                                // tmrTransmite_Tick counts this down once per TCP packet. "MSV3;"
                                // gives three packets about 200 ms apart.
                                lBlnLimitarTransmissoes = true;
                                lIntNumTransmissoes = Convert.ToInt32(aStrComando[1]);
                                lBlnHabilitaTimer = true;
                            }
                        }
                        else
                        {
                            oWTSocket.Send("?" + System.Environment.NewLine);
                        }
                    }
                    else
                    {
                        // With no argument the reply is one packet in the TCP format set in
                        // oSocket_DadoRecebido.
                        oWTSocket.Send(oFormatoTrans.pacote());
                    }
                    break;
                // MAV follows the same argument rules as MSV, but its single reply uses the
                // formatoWT27Mav layout.
                case "MAV":
                    if (aIntPartes > 1)
                    {
                        if (Simulate.IsNumeric(aStrComando[1]))
                        {
                            if (Convert.ToInt32(aStrComando[1]) < 0)
                            {
                                oWTSocket.Send("?" + System.Environment.NewLine);
                            }
                            else if (Convert.ToInt32(aStrComando[1]) == 0)
                            {
                                lBlnHabilitaTimer = true;
                            }
                            else if (Convert.ToInt32(aStrComando[1]) > 0)
                            {
                                lBlnLimitarTransmissoes = true;
                                lIntNumTransmissoes = Convert.ToInt32(aStrComando[1]);
                                lBlnHabilitaTimer = true;
                            }
                        }
                        else
                        {
                            oWTSocket.Send("?" + System.Environment.NewLine);
                        }
                    }
                    else
                    {
                        // Same snapshot as MSV, but laid out by formatoWT27Mav.
                        oWTSocket.Send(oFormatoTrans.formatoWT27Mav());
                    }
                    break;
                case "CDL":
                    // lBlnPodeZerar comes from the last display tick, so the stability, no-tare
                    // and 4 % rules of the button apply here too. Unlike the button, there is no
                    // beep and no lBlnZerando lockout.
                    if (lBlnPodeZerar)
                    {
                        // "0" is sent right after the zero request is passed to sdgBal. It
                        // confirms that the request was allowed, not the scale's result.
                        sdgBal.Zerar();
                        oWTSocket.Send("0" + System.Environment.NewLine);
                    }
                    else
                    {
                        oWTSocket.Send("?" + System.Environment.NewLine);
                    }
                    break;
                case "TAR":
                    // Same rules as the Tare button's automatic tare of the current gross, with no
                    // beep and no lBlnTarando lockout.
                    if (lBlnPodeTarar)
                    {
                        // Tarar(0) is the same call the Tare button makes for an empty field with
                        // non-negative gross.
                        sdgBal.Tarar(0);
                        oWTSocket.Send("0" + System.Environment.NewLine);
                    }
                    else
                    {
                        oWTSocket.Send("?" + System.Environment.NewLine);
                    }
                    break;
                case "STP":
                    // STP sends no reply.
                    tmrTransmite.Enabled = false;
                    break;
                // TAV is recognized but always rejected.
                case "TAV":
                    oWTSocket.Send("?" + System.Environment.NewLine);
                    break;
                default:
                    oWTSocket.Send("?" + System.Environment.NewLine);
                    break;
            }
        }

        /// <summary>
        /// Sends one packet per active channel. All channels share a single FormatoTransmissao.
        /// </summary>
        private void tmrTransmite_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Busy flag: a tick that arrives while a send is still in progress returns at once.
            if (isTmrTransmiteOculpado)
            {
                return;
            }
            // No packet goes out before the scale is initialized.
            if (!sdgBal.Inicializado)
            {
                return;
            }
            // With every channel off the tick does nothing, though the timer keeps running.
            if (!lBlnTransmiteSerial && !lBlnTransmiteSerial2 && !lBlnTransmiteTcp)
            {
                return;
            }
            // Set after the early returns, so they never leave it set.
            isTmrTransmiteOculpado = true;

            // Refreshes the shared formatter from the cached display fields plus a few live sdgBal
            // values, the same set that oSocket_DadoRecebido fills.
            oFormatoTrans.CelQtde = sdgBal.CelQtde;
            oFormatoTrans.PesoOk = sdgBal.PesoOk;
            oFormatoTrans.CelOk = sdgBal.CelOk;
            oFormatoTrans.Count = sdgBal.Count;
            oFormatoTrans.EmZero = lBlnInZero;
            oFormatoTrans.Estavel = Convert.ToBoolean(lStrStatus == "ST");
            oFormatoTrans.SobreCarga = Convert.ToInt32(lStrStatus == "OL");
            oFormatoTrans.Bruto = Convert.ToBoolean(lStrBrLq == "GS");
            oFormatoTrans.PreTara = lBlnTaraManual;
            oFormatoTrans.Ponto = lIntPonto;
            oFormatoTrans.Divisao = Convert.ToInt32(sdgBal.Divisao);
            oFormatoTrans.PesoLiquido = lDblPeso;
            oFormatoTrans.PesoTara = lDblTara;
            oFormatoTrans.PesoBruto = lDblBruto;

            if (lBlnTransmiteTcp)
            {
                // Indicador must be set right before each pacote() call. If a call moved ahead of
                // its assignment, that channel would get the previous channel's format.
                oFormatoTrans.Indicador = (FormatoTransmissao.Indicadores)lIntFormatoTcp;
                if (oWTSocket.Conectado)
                {
                    // A TCP packet goes out only while a client is connected. When no client is
                    // connected, no packet goes out and the MSV count is not touched.
                    oWTSocket.Send(oFormatoTrans.pacote());
                    // Only TCP sends count toward the MSV/MAV limit. The serial ports are not
                    // limited.
                    if (lBlnLimitarTransmissoes)
                    {
                        lIntNumTransmissoes = lIntNumTransmissoes - 1;
                        if (lIntNumTransmissoes <= 0)
                        {
                            // This also stops serial output for now. The display loop turns the
                            // timer back on at its next tick when serial output or a TCP format
                            // other than 12 is active. So the count ends streaming only for format
                            // 12 without serial output.
                            tmrTransmite.Enabled = false;
                            lBlnLimitarTransmissoes = false;
                        }
                    }
                }
            }
            // Serial output does not depend on the TCP connection or on the MSV count.
            if (lBlnTransmiteSerial)
            {
                oFormatoTrans.Indicador = (FormatoTransmissao.Indicadores)lIntFormatoSerial;
                if (cmmTransmitter.IsOpen)
                {
                    try
                    {
                        // EscrevaNaSerial already catches write errors. This outer catch covers
                        // exceptions thrown while pacote builds the text.
                        EscrevaNaSerial(oFormatoTrans.pacote(), cmmTransmitter);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            if (lBlnTransmiteSerial2)
            {
                oFormatoTrans.Indicador = (FormatoTransmissao.Indicadores)lIntFormatoSerial2;
                if (cmmTransmitter2.IsOpen)
                {
                    try
                    {
                        EscrevaNaSerial(oFormatoTrans.pacote(), cmmTransmitter2);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            
            // Released once every channel has been served.
            isTmrTransmiteOculpado = false;
        }

        /// <summary>
        /// One blink per enable: the first tick blanks the weight, the second stops the timer and
        /// resets the flag. The display loop writes the weight again on its next tick, because the
        /// blank text differs from the formatted value.
        /// </summary>
        private void tmrPisca_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (! tmrPisca_Tick_blnPiscou)
            {
                lblPeso.Text = "";
                tmrPisca_Tick_blnPiscou = true;
            }
            else
            {
                tmrPisca.Enabled = false;
                tmrPisca_Tick_blnPiscou = false;
            }
        }
		
        public void DadosDePesagem()
        {
            // Capacity and division arrive in counts. Example: capacity 10000 with Ponto 2 becomes
            // 100 kg, and division 5 becomes 0.05 kg. The tare and zero limits in the display loop
            // depend on these values.
            lDblCapacidade = sdgBal.Capacidade * Math.Pow(10, -sdgBal.Ponto);
            lDblDivisao = sdgBal.Divisao * Math.Pow(10, -sdgBal.Ponto);

            // The serial number, model, year, limits and e come from sdgBal and replace the
            // placeholders set by carregaTitulos.
            lblNumeroDeSerieEtiq.Text = PesoNet.AppStrings.Strings.String68 + ": " + sdgBal.NumeroDeSerie;
            // When authorized data is present, the manufacturer label shows that data and its
            // brand first, with the fixed manufacturer text below.
            if (sdgBal.DadosAutorizada != "")
            {
                lblFabricante.Text = sdgBal.DadosAutorizada  + System.Environment.NewLine + "Marca: " + sdgBal.MarcaAutorizada + "\n\n" + PesoNet.AppStrings.Strings.String45 + ": " + FABRICANTE_WT;
            }
            lblPortaria.Text = PesoNet.AppStrings.Strings.String90 + ": " + sdgBal.Portaria;
            lblModeloEtiq.Text = PesoNet.AppStrings.Strings.String67 + ": " + sdgBal.Modelo;
            lblAno.Text = PesoNet.AppStrings.Strings.String13 + @": " + sdgBal.Ano;
            lblMax.Text = PesoNet.AppStrings.Strings.String65 + "= " + sdgBal.Max;
            lblMaxEtiq.Text = PesoNet.AppStrings.Strings.String65 + "= " + sdgBal.Max;
            lblMin.Text = PesoNet.AppStrings.Strings.String66 + "= " + sdgBal.Min;
            lblMinEtiq.Text = PesoNet.AppStrings.Strings.String66 + "= " + sdgBal.Min;
            // e is shown as sdgBal reports it, with no conversion through Ponto.
            lblE.Text = PesoNet.AppStrings.Strings.String157 + "= " + sdgBal.e;
            lblEEtiq.Text = PesoNet.AppStrings.Strings.String157 + "= " + sdgBal.e;
        }
		
        private void frmPesoNet_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            // Typed-key buffer: it is cleared when it reaches three entries, so typing B, A, L in
            // sequence gives "BAL". A key with a modifier adds its full KeyData name and breaks
            // the sequence.
            if (frmPesoNet_KeyDown_strCombinacao.Length >= 3)
            {
                frmPesoNet_KeyDown_strCombinacao = "";
            }

            // KeyData is appended by its enum name, so B adds "B", the digit 1 adds "D1" and
            // Shift+B adds "B, Shift". KeyPreview is on, so keys typed into txtTara count too.
            frmPesoNet_KeyDown_strCombinacao += eventArgs.KeyData;

            // Ctrl+Alt+B, or B, A, L typed in a row, opens the scale's own configuration through
            // sdgBal.Configurar.
            if ((eventArgs.Alt && eventArgs.Control && eventArgs.KeyCode == System.Windows.Forms.Keys.B) || frmPesoNet_KeyDown_strCombinacao == "BAL")
            {
                // lBlnConfig makes the display loop stop itself during the modal configuration.
                // The timer is restarted here afterwards.
                lBlnConfig = true;
                // The scale dialog gets this form's icon.
                sdgBal.PesonetIcon = Icon;
                sdgBal.Configurar();
                txtTara.Text = "";
                tmrMostraPeso.Enabled = true;
                lBlnConfig = false;
                // Capacity and division may have changed in the dialog, so the plate data and the
                // derived limits are read again.
                DadosDePesagem();
                // The background is checked again, since the configuration may have replaced the
                // custom image file.
                VerificaImagem();
                eventArgs.Handled = true;
            }

            else if ((eventArgs.Alt && eventArgs.Control && eventArgs.KeyCode == System.Windows.Forms.Keys.C) || frmPesoNet_KeyDown_strCombinacao == "CON")
            {
                try
                {
                    lBlnConfig = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // The dialog gets the code, name, owner, current settings file and the scale
                    // control, plus the database connection below.
                    oFrmConfiguracao = new frmConfiguracao(lStrCodigo, lStrNome, lOfrIndicadores, lStrArquivoUser, sdgBal);
                    oFrmConfiguracao.Icon = Icon;
                    oFrmConfiguracao.DataConnection = cnnSettings;
                    oFrmConfiguracao.ShowDialog();
                    // If the form was disposed while the dialog was open, it returns at once,
                    // leaving the cursor and lBlnConfig as they were.
                    if (IsDisposed)
                    {
                        return;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    txtTara.Text = "";
                    // Reloads settings, which reopens the serial ports and may restart the TCP
                    // listener.
                    carregaConfiguracoes();
                    tmrMostraPeso.Enabled = true;
                    lBlnConfig = false;
                    DadosDePesagem();
                    eventArgs.Handled = true;
                }
                catch (Exception Exc)
                {
                    // On any error the cursor, the configuration flag and the display timer are
                    // restored before the message, so the display does not stay on "CONFIG".
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    lBlnConfig = false;
                    tmrMostraPeso.Enabled = true;
                    System.Windows.Forms.MessageBox.Show(Exc.Message, Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK);
                }
            }

            // Version screen: Ctrl+Alt+V, then Ctrl+Shift+E, then Ctrl+Alt+R. Ctrl+Alt+V restarts
            // the sequence at any point.
            if (eventArgs.Alt && eventArgs.Control && eventArgs.KeyCode == System.Windows.Forms.Keys.V)
            {
                frmPesoNet_KeyDown_intLevel = 1;
                eventArgs.Handled = true;
            }

            if (eventArgs.Shift && eventArgs.Control && eventArgs.KeyCode == System.Windows.Forms.Keys.E && frmPesoNet_KeyDown_intLevel == 1)
            {
                frmPesoNet_KeyDown_intLevel = frmPesoNet_KeyDown_intLevel + 1;
                eventArgs.Handled = true;
            }

            if (eventArgs.Alt && eventArgs.Control && eventArgs.KeyCode == System.Windows.Forms.Keys.R && frmPesoNet_KeyDown_intLevel == 2)
            {
                frmPesoNet_KeyDown_intLevel = frmPesoNet_KeyDown_intLevel + 1;
                eventArgs.Handled = true;
                // Reached only at level 2. The level is then 3, and only a new Ctrl+Alt+V starts
                // the sequence again.
                oFrmVersao = new frmVersao();
                oFrmVersao.Icon = Icon;
                oFrmVersao.ShowDialog();
                // Any text typed into the tare field during the key sequences is dropped.
                txtTara.Text = "";                
            }

            // Ctrl+M brings the form back through Mostrar.
            if ((eventArgs.KeyCode == System.Windows.Forms.Keys.M) && eventArgs.Control)
            {
                Mostrar();
            }
        }
		
        private void txtTara_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            // Before the scale is initialized, any key clears the field and beeps.
            if (!sdgBal.Inicializado)
            {
                txtTara.Text = "";
                SystemSounds.Beep.Play();
                return;
            }

            // Enter validates the entry and then tares. When the Tare button is disabled by
            // setting, Enter only clears the field.
            if (eventArgs.KeyChar == '\r')
            {
                if (lBlnHabiltaBotaoDeTara)
                {
                    // The entry is checked and rounded first. A refused entry shows its message
                    // and skips taring.
                    if (trataTxtTaraLeave())
                    {
                        btnTarar_Click();
                    }
                }
                else
                {
                    txtTara.Text = "";
                }
                // Marks Enter handled so the text box does not process it as well.
                eventArgs.Handled = true;
            }
            else
            {
                // Keys rejected by TeclaNumerica beep.
                if (!(oWtDigitar.TeclaNumerica(eventArgs, true, txtTara)))
                {
                    SystemSounds.Beep.Play();
                }
            }
        }
		
        /// <summary>
        /// Runs the same check when focus leaves the field and ignores its result. Invalid or
        /// out-of-range text is cleared.
        /// </summary>
        private void txtTara_Leave(System.Object eventSender, System.EventArgs eventArgs)
        {
            trataTxtTaraLeave();
        }
		
        /// <summary>
        /// Accepts a number from 0 to capacity. Valid input is passed through fncRoundFx with the
        /// division and reformatted with the mask. Returns true only when the field now holds a
        /// usable tare.
        /// </summary>
        private bool trataTxtTaraLeave()
        {
            double dblTara = 0;
            // Division and capacity are worked out in kg from the scale's counts. Division 5 with
            // Ponto 2 gives 0.05 kg.
            double dblDivisao = sdgBal.Divisao * Math.Pow(10, -sdgBal.Ponto);
            double dblMaxPesagem = sdgBal.Capacidade * Math.Pow(10, -sdgBal.Ponto);
			
            if (!Simulate.IsNumeric(txtTara.Text))
            {
                if (!string.IsNullOrEmpty(txtTara.Text))
                {
                    txtTara.Text = "";
                }
                return false;
            }
            dblTara = double.Parse(txtTara.Text);
            // Above capacity, String72 is shown and the field is cleared. With capacity 100 kg, an
            // entry of 100.01 is refused.
            if (dblTara > dblMaxPesagem)
            {
                System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String72, Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txtTara.Text = "";
                txtTara.Select();
                return false;
            }
            if (dblTara < 0)
            {
                System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String73, Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                txtTara.Select();
                txtTara.Text = "";
                return false;
            }
            // The rounded value is formatted with the display mask, so the field shows the tare as
            // the scale would.
            txtTara.Text = Convert.ToString(sdgBal.fncRoundFx(dblTara, dblDivisao).ToString(lStrMasc));
            return true;
        }

        private void OPrintDocument_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
			// f0 is for the header. The value lines use the monospace f1, so padded numbers line
			// up.
			System.Drawing.Font f0 = new System.Drawing.Font("verdana", 14, System.Drawing.FontStyle.Bold);
            System.Drawing.Font f1 = new System.Drawing.Font("lucida console", 12, System.Drawing.FontStyle.Bold);
            System.Drawing.Font f2 = new System.Drawing.Font("lucida console", 12, System.Drawing.FontStyle.Bold);
            string buffer = null;
			
			try
			{
				// Printing is refused unless the reading is stable and the weight still matches
				// the snapshot taken for printing.
				if (!lBlnEstavel)
				{
					System.Windows.Forms.MessageBox.Show("Erro:\nO peso está instável. A impressão será cancelada.", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}
				
				if (lDblPeso != lDblPesoP)
				{
					System.Windows.Forms.MessageBox.Show("Erro:\nO peso foi alterado após o inicio da impressão. A impressão será cancelada.", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return;
				}
				
				// A fixed header line is drawn first, at (340, 50).
				buffer = "Dranedex";
				
				e.Graphics.DrawString(buffer, f0, System.Drawing.Brushes.Black, 340f, 50f, new System.Drawing.StringFormat());
				
				// The printout uses the snapshot fields and lStrMascP, not the live values, so all
				// lines belong to the same reading.
				buffer = Strings.Format(lDblBrutoP, lStrMascP);
				// PadLeft(7) right-aligns the value in the monospace font: "12.50" becomes "
				// 12.50 kg".
				buffer = buffer.PadLeft(7) + " kg";
				buffer = "B   : " + buffer;
				
				// The value lines are 20 units apart, from y = 120 (gross) to y = 200 (time).
				e.Graphics.DrawString(buffer, f1, System.Drawing.Brushes.Black, 320f, 120f, new System.Drawing.StringFormat());
				
                buffer = Strings.Format(lDblTaraP, lStrMascP);
				buffer = buffer.PadLeft(7) + " kg";
				
                // "TP" marks a manual (preset) tare and "T" a tare taken from the scale.
                if (lBlnTaraManual)
				{
					buffer = "TP  : " + buffer;
				}
				else
				{
					buffer = "T   : " + buffer;
				}
				
				e.Graphics.DrawString(buffer, f1, System.Drawing.Brushes.Black, 320f, 140f, new System.Drawing.StringFormat());
				
				buffer = Strings.Format(lDblPesoP, lStrMascP);
				buffer = buffer.PadLeft(7) + " kg";
				buffer = "L   : " + buffer;
				
				e.Graphics.DrawString(buffer, f1, System.Drawing.Brushes.Black, 320f, 160f, new System.Drawing.StringFormat());
				
				// Date and time are taken when the page is drawn.
				buffer = "Data:   " + DateTime.Now.ToString("dd/MM/yy");
				
				e.Graphics.DrawString(buffer, f1, System.Drawing.Brushes.Black, 320f, 180f, new System.Drawing.StringFormat());
				
				buffer = "Hora:   " + DateTime.Now.ToString("HH:mm:ss");
				
				e.Graphics.DrawString(buffer, f1, System.Drawing.Brushes.Black, 320f, 200f, new System.Drawing.StringFormat());
				
			}
			catch (Exception Exc)
			{
				// Any drawing error is shown, and the page ends without the remaining lines.
				System.Windows.Forms.MessageBox.Show("Erro de impressão:" + System.Environment.NewLine + Exc.Message);
			}
        }

        /// <summary>
        /// One-shot: plays the overload sound in the background and stops itself, so it fires once
        /// per enable.
        /// </summary>
        private void tmrSobreCarga_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            My.Computer.Audio.Play(PesoNet.Properties.Resources.sobrecarga1, AudioPlayMode.Background);
            tmrSobreCarga.Enabled = false;
        }

        /// <summary>
        /// Releases the zero lock 1000 ms after btnZerar_Click. The display loop can then enable
        /// the buttons again.
        /// </summary>
        private void tmrZero_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            tmrZero.Enabled = false;
            lBlnZerando = false;
        }

        /// <summary>
        /// Releases the tare lock. Until then the display loop keeps both buttons off.
        /// </summary>
        private void tmrTara_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            tmrTara.Enabled = false;
            lBlnTarando = false;
        }

        /// <summary>
        /// Clears lBlnImprimindo, which lets the display loop update the weight label and compute
        /// the tare and zero permissions again.
        /// </summary>
        private void tmrImprime_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            tmrImprime.Enabled = false;
            lBlnImprimindo = false;
        }

        /// <summary>
        /// One-shot, 20 ms after start-up polling begins. It sets the communication parameters
        /// before connecting.
        /// </summary>
        private void tmrExibeTela_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            tmrExibeTela.Enabled = false;
            // The communication parameters are set on every run, before any connection attempt.
            sdgBal.Codigo = 1;
            sdgBal.CommMode = 3;
            
            // Connects only when not already connected, so repeated enables from tmrInicializar do
            // not open a second connection.
            if(!sdgBal.isConectado())
            {
                sdgBal.conectar();
            }
        }

        private void frmPesoNet_Resize(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Mostrar clears lBlnPodeEvento so that restoring the window does not run the
            // minimize-to-tray path again.
            if(!lBlnPodeEvento)
            {
                return;
            }

            // Each resize first checks the screen size and records the position.
            verificaTela();
            // Minimizing hides the form and its taskbar button; it comes back through the tray
            // menu or Ctrl+M.
            if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                ocultar();
            }
        }

        /// <summary>
        /// Hides the form and its taskbar button. The tray icon stays as the way back.
        /// </summary>
        private void ocultar()
        {
            this.Visible = false;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// lBlnPodeEvento is off while the window is shown and restored, so the Resize events these
        /// steps raise run neither verificaTela nor ocultar.
        /// </summary>
        public void Mostrar()
        {
            lBlnPodeEvento = false;
            ShowInTaskbar = true;
            this.Visible = true;
            WindowState = System.Windows.Forms.FormWindowState.Normal;
            lBlnPodeEvento = true;
        }

        private void verificaTela()
        {
            // Flag set before the message box, so Resize and LocationChanged raised during it do
            // not show a second one.
            if (verificaTela_blnJaVaiFechar)
            {
                return;
            }

            // Ignored until the first Activated event, so moves and resizes during construction
            // and Load are skipped.
            if (!lBlnJaInicio)
            {
                return;
            }
            // A working area smaller than 800 × 460 ends the whole process with exit code 1,
            // without going through the normal close path.
            if (System.Windows.Forms.Screen.GetWorkingArea(this).Height < lIntHeight || System.Windows.Forms.Screen.GetWorkingArea(this).Width < lIntWidth)
            {
                verificaTela_blnJaVaiFechar = true;
                tmrMostraPeso.Enabled = false;
                lblPeso.Text = "";
                System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String14, Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Environment.Exit(1);
            }
            // Remembers the last position that was not minimized, for TopSalvo and LeftSalvo.
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                // Top and Left are recorded on every move or resize after the first activation, as
                // long as the window is not minimized.
                lIntTopSalvo = Top;
                lIntLeftSalvo = Left;
            }
        }
        
        /// <summary>
        /// Last non-minimized top recorded by verificaTela. It stays 0 until the first Activated
        /// event and the first move or resize after it.
        /// </summary>
        public int TopSalvo
        {
            get
            {
                return lIntTopSalvo;
            }
        }

        /// <summary>
        /// Last non-minimized left, recorded together with TopSalvo.
        /// </summary>
        public int LeftSalvo
        {
            get
            {
                return lIntLeftSalvo;
            }
        }

        /// <summary>
        /// Moving the window runs the same screen check and position recording as resizing.
        /// </summary>
        private void frmPesoNet_LocationChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            verificaTela();
        }

        /// <summary>
        /// The tray Fechar item asks with String110, and confirmarEncerramento then asks again with
        /// String138 added. Both answers must be Yes.
        /// </summary>
        private void FecharToolStripMenuItem_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String110, Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                confirmarEncerramento();
            }
        }
        private void frmPesoNet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user (title bar, Alt+F4) only minimizes, which then hides to the
            // tray. Other close reasons are let through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                // Minimizing raises Resize, which hides the form to the tray through ocultar.
                WindowState = System.Windows.Forms.FormWindowState.Minimized;            
            }
        }

        /// <summary>
        /// Only sets WindowState. Unlike Mostrar, it leaves Visible and ShowInTaskbar as they are.
        /// </summary>
        private void MostrarToolStripMenuItem_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            WindowState = System.Windows.Forms.FormWindowState.Normal;
        }
		
        /// <summary>
        /// The power button goes straight to the single confirmation, with no first question.
        /// </summary>
        private void btnPower_Click()
        {
            confirmarEncerramento();
        }
		
        /// <summary>
        /// One Yes/No question. Yes hands shutdown to the owner through fechar, and No leaves
        /// everything running.
        /// </summary>
        private void confirmarEncerramento()
        {
            if (System.Windows.Forms.MessageBox.Show(PesoNet.AppStrings.Strings.String110 + "\n(" + PesoNet.AppStrings.Strings.String138 + ")", Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                fechar();
            }
        }
        private void fechar()
        {
            // Shutdown is owned by frmIndicadores, which ends every scale.
            lOfrIndicadores.Finalizar();
        }

        public void encerrar()
        {
            // Display output stops before the scale saves its tare/zero memory and shuts down.
            oNotifyIcon.Visible = false;
            tmrMostraPeso.Enabled = false;
            lblPeso.Text = "";
            sdgBal.salvaForcaMemoriaDeTaraZero(false);
            sdgBal.finalizaDisplay();
            sdgBal.encerrar();
        }

        /// <summary>
        /// Releases a frozen weight. The button is visible only while sdgBal reports one.
        /// </summary>
        private void btnHold_Click(object sender, EventArgs e)
        {
            sdgBal.DescongelarPeso();            
        }

        private void sdgBal_FalhaAoValidarDados(bool lendoBackup)
        {
        }

        /// <summary>
        /// Forwards the end of the sealing box reading to whoever listens, tagged with this form's
        /// index.
        /// </summary>
        private void sdgBal_LeituraDaSealingBoxFinalizada()
        {
            if (TerminouDeLerASealingBox != null)
            {
                TerminouDeLerASealingBox(lIntIndex);
            }
        }

        private void sdgBal_TesteDaSealingBoxRealizado(string aStrTestMessage)
        {
            // After the test the program must close so the test jumpers can be removed.
            System.Windows.Forms.MessageBox.Show(aStrTestMessage + "\nO programa será fechado para que os jumpers de teste sejam desfeitos e a Sealing Box possa ser colocada em estado de operação normal", PesoNet.My.MyApplication.Application.Info.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            fechar();
        }

        /// <summary>
        /// Read straight from sdgBal, so it is empty or stale until the scale has reported its
        /// data.
        /// </summary>
        public string NumeroDeSerie
        {
            get
            {
                return sdgBal.NumeroDeSerie;
            }
        }

        /// <summary>
        /// Set by the owner. It is the value sent with TerminouDeLerASealingBox.
        /// </summary>
        public int index
        {
            get
            {
                return lIntIndex;
            }
            set
            {
                lIntIndex = value;
            }
        }

        /// <summary>
        /// Passes the event type and the screenshot file straight to sdgBal.
        /// </summary>
        public void registraCalibracao(DigitalScaleNet.clsDigitalScale.TipoEvento aTipoEvento, string aStrArquivoPrintScreen)
        {
            sdgBal.registraCalibracao(aTipoEvento, aStrArquivoPrintScreen);
        }

        private void SubscribeToEvents()
        {
            // Each extra subscription would run every socket handler once more and duplicate every
            // reply.
            if (EventsSubscribed)
            {
                return;
            }
            EventsSubscribed = true;
            // Each handler is added once, because EventsSubscribed was set just before.
            oWTSocket.SocketClosed += oWtSocket_SocketClosed;
            oWTSocket.SocketConectado += oSocket_SocketConectado;
            oWTSocket.DadoRecebido += oSocket_DadoRecebido;
        }
        #endregion

        #region Campos
        /// <summary>
        /// Shown in lblFabricante by carregaTitulos and by DadosDePesagem. The "\n" splits it into
        /// two lines.
        /// </summary>
        private const string FABRICANTE_WT = "Cyberia Comércio, Importação e Exportação de Equipamentos de pesagem Ltda.\nCNPJ 00.000.000/0000-00";
        /// <summary>
        /// Minimum working-area size checked by verificaTela.
        /// </summary>
        private const int lIntHeight = 460;
        /// <summary>
        /// Width limit, paired with lIntHeight, checked against the screen's working area.
        /// </summary>
        private const int lIntWidth = 800;

        /// <summary>
        /// Backing field for the index property.
        /// </summary>
        private int lIntIndex;
        /// <summary>
        /// Set by the connect handler and consumed by the next display tick, which starts
        /// tmrSocketTimeOut.
        /// </summary>
        private bool lBlnHabilitarTimeOut;
        /// <summary>
        /// Idle ticks since the last received data, compared with 5000 ms in tmrSocketTimeOut_Tick.
        /// </summary>
        private int lIntSocketTimeOut;
        /// <summary>
        /// Tare and zero permissions worked out on each display tick. The buttons and the TAR and
        /// CDL commands both read them.
        /// </summary>
        private bool lBlnPodeTarar;
        private bool lBlnPodeZerar;
        /// <summary>
        /// Set by MSV or MAV and cleared by the display loop once it has enabled tmrTransmite.
        /// </summary>
        private bool lBlnHabilitaTimer;
        /// <summary>
        /// MSV or MAV with N above 0 sets the limit and the count. tmrTransmite_Tick counts down
        /// per TCP packet and clears the limit at 0.
        /// </summary>
        private bool lBlnLimitarTransmissoes;
        private int lIntNumTransmissoes;
        /// <summary>
        /// True while a configuration dialog is open. The display loop shows "CONFIG" and remote
        /// commands are ignored.
        /// </summary>
        private bool lBlnConfig;
        /// <summary>
        /// Set on the first Activated event. verificaTela does nothing before that.
        /// </summary>
        private bool lBlnJaInicio;
        private frmConfiguracao oFrmConfiguracao;
        private frmVersao oFrmVersao;
        /// <summary>
        /// Backing field for prontoParaIniciar.
        /// </summary>
        private bool lBlnProntoParaIniciar;
        /// <summary>
        /// Tare and zero locks: each is set by its button handler and cleared by its one-shot 1000
        /// ms timer.
        /// </summary>
        private bool lBlnTarando;
        private bool lBlnZerando;
        /// <summary>
        /// While set, the weight label is not refreshed and tare and zero stay off.
        /// </summary>
        private bool lBlnImprimindo;
        private bool lBlnImpAuto;
        /// <summary>
        /// True after a manual tare entry, false after taring the scale or zeroing.
        /// </summary>
        private bool lBlnTaraManual;
        /// <summary>
        /// Transmit settings filled by lerDadosDeConfigurcao or ImportarDadosAntigos. Baud fields
        /// hold the real rate, and data and stop bits hold the decoded values.
        /// </summary>
        private bool lBlnTransmiteTcp;
        private int lIntPortaTcp;
        private string lStrIpRemoto;
        private int lIntFormatoTcp;
        private bool lBlnTransmiteSerial;
        private int lIntPortaCom;
        private int lIntBaudRate;
        private int lIntParidade;
        private int lIntDataBits;
        private int lIntStopBits;
        private int lIntFormatoSerial;
        private bool lBlnTransmiteSerial2;
        private int lIntPortaCom2;
        private int lIntBaudRate2;
        private int lIntParidade2;
        private int lIntDataBits2;
        private int lIntStopBits2;
        private int lIntFormatoSerial2;
        private int lIntPortaComImp;
        private int lIntBaudRateImp;
        private int lIntParidadeImp;
        private int lIntDataBitsImp;
        private int lIntStopBitsImp;
        private int lIntCopias;
        private int lIntImpressora;
        private bool lBlnImprime;
        private bool lBlnWindows;
        private bool lBlnDireto;
        /// <summary>
        /// Display mask copied from sdgBal on each display tick and used for the weight, the tare,
        /// the tare entry and the text file.
        /// </summary>
        private string lStrMasc;
        private string lStrDado;
        /// <summary>
        /// Snapshot fields written by each display tick and read by the socket and transmit
        /// handlers, the text file, the tare checks and printing.
        /// </summary>
        private string lStrStatus;
        private bool lBlnEstavel;
        private string lStrBrLq;
        private string lStrSinal;
        private double lDblPeso;
        private int lIntPonto;
        private double lDblTara;
        private double lDblBruto;
        /// <summary>
        /// Capacity and division in kg, set by DadosDePesagem from the scale's counts. They stay 0
        /// until it runs.
        /// </summary>
        private double lDblCapacidade;
        private double lDblDivisao;
        private bool lBlnInZero;
        private bool lBlnFrontal;
        private bool lBlnEtiqueta;
        /// <summary>
        /// Weights and mask that the print page draws. The page is refused when lDblPesoP no longer
        /// equals the live weight.
        /// </summary>
        private double lDblPesoP;
        private double lDblTaraP;
        private double lDblBrutoP;
        private string lStrMascP;
        /// <summary>
        /// Formatter shared by the TCP replies and all transmit channels. It is rebuilt on each
        /// settings load.
        /// </summary>
        private FormatoTransmissao oFormatoTrans;
        /// <summary>
        /// Button settings from the database. Tare and Zero limit the permissions, and Fechar
        /// enables the power button.
        /// </summary>
        private bool lBlnHabiltaBotaoDeTara;
        private bool lBlnHabilitaBotaoDeZero;
        private bool lBlnHabilitaBotaoDeFechar;
        /// <summary>
        /// The owning window. It provides sdgBal.indicadores, goes to the settings dialog and runs
        /// shutdown through Finalizar.
        /// </summary>
        private frmIndicadores lOfrIndicadores;
        private int lIntLeft;
        private int lIntTop;
        /// <summary>
        /// Last position recorded by verificaTela, exposed as TopSalvo and LeftSalvo.
        /// </summary>
        private int lIntTopSalvo;
        private int lIntLeftSalvo;
        /// <summary>
        /// Path of the current "a" settings file, set on each settings load.
        /// </summary>
        private string lStrArquivoUser;
        /// <summary>
        /// Configuracoes DAO, rebuilt each time lerDadosDeConfigurcao runs.
        /// </summary>
        private ConfiguracoesDao rscmdConfiguracoes;
        private IDbConnection cnnSettings;
        /// <summary>
        /// Program data folder for this product, ending in a backslash.
        /// </summary>
        private string strProgramData;
        /// <summary>
        /// Text file output settings read from the database: on or off, update mode and path.
        /// </summary>
        private bool lBlnCriarArquivoTexto;
        private int lFormaDeAtualizacao;
        private string lStrArquivoTexto;
        #endregion

        #region Outros 
        /// <summary>
        /// Starts true, so automatic printing waits until gross first falls below 20 divisions.
        /// </summary>
        bool lBlnJaImprimiu = true;
        /// <summary>
        /// Created when the form is constructed, so the constructors can attach its events before
        /// InitializeComponent's controls are used.
        /// </summary>
        private WTSocket oWTSocket = new WTSocket();
        /// <summary>
        /// Key filter that txtTara_KeyPress uses to accept or refuse keys in the tare field.
        /// </summary>
        private DigitalScaleNet.WTDigitar oWtDigitar = new DigitalScaleNet.WTDigitar();
        /// <summary>
        /// Defaults used by the parameterless constructor.
        /// </summary>
        private string lStrCodigo = "1";
        private string lStrNome = "Bal1";
        /// <summary>
        /// Cleared by Mostrar so that its own window changes skip the Resize logic.
        /// </summary>
        private bool lBlnPodeEvento = true;

        //Variáveis static
        int frmPesoNet_KeyDown_intLevel = 0;
        /// <summary>
        /// Set once the too-small-screen message has started, so it is shown once.
        /// </summary>
        bool verificaTela_blnJaVaiFechar = false;
        bool tmrMostraPeso_Tick_blnIniciouSobreCarga = false;
        /// <summary>
        /// Compared with the per-tick intPonto in the display loop.
        /// </summary>
        int tmrMostraPeso_Tick_intPontoOld = -1;
        bool tmrPisca_Tick_blnPiscou = false;
        /// <summary>
        /// Last text written to the text file. It starts empty, so the first reading differs.
        /// </summary>
        string criarArquivoTexto_bufferOld = "";

        //Variáveis disputadas
        bool carregaConfiguracoes_blnStart = false;
        int carregaConfiguracoes_intPortaTcpOld = 0;
        bool lerDadosDeConfigurcao_blnStart = false;
        int tmrMostraPeso_Tick_intSckTm = 0;
        string frmPesoNet_KeyDown_strCombinacao = "";
        bool EventsSubscribed = false;
        bool isTmrMostraPesoOculpado = false;
        bool isTmrTransmiteOculpado = false;
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main display loop, 200 ms. Enabled by tmrInicializar and by the key handler after
        /// configuration.
        /// </summary>
        internal System.Windows.Forms.Timer tmrMostraPeso;
        /// <summary>
        /// Start-up poller, 200 ms. Enabled on Load and disabled when tmrMostraPeso takes over.
        /// </summary>
        internal System.Windows.Forms.Timer tmrInicializar;
        /// <summary>
        /// Blinks the cell error message. It starts at 200 ms and switches itself to 2000 ms.
        /// </summary>
        internal System.Windows.Forms.Timer tmrMsg;
        /// <summary>
        /// Sends packets to the active channels every 200 ms, driven on and off by the display loop
        /// and by the commands.
        /// </summary>
        internal System.Windows.Forms.Timer tmrTransmite;
        internal System.Windows.Forms.Timer tmrTcp;
        internal System.Windows.Forms.Timer tmrPisca;
        internal System.Drawing.Printing.PrintDocument OPrintDocument;
        internal System.Windows.Forms.Timer tmrSobreCarga;
        internal System.Windows.Forms.Timer tmrZero;
        internal System.Windows.Forms.Timer tmrTara;
        internal System.Windows.Forms.Timer tmrImprime;
        internal System.Windows.Forms.Timer tmrExibeTela;
        /// <summary>
        /// First output port. The designer sets only the timeouts; carregaConfiguracoes sets the
        /// rest from the settings.
        /// </summary>
        internal System.IO.Ports.SerialPort cmmTransmitter;
        internal System.IO.Ports.SerialPort cmmTransmitter2;
        internal System.Windows.Forms.ContextMenuStrip oContextMenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem FecharToolStripMenuItem;
        /// <summary>
        /// Tray icon whose menu offers Mostrar and Fechar while the form is hidden.
        /// </summary>
        internal System.Windows.Forms.NotifyIcon oNotifyIcon;
        internal System.Windows.Forms.ToolStripMenuItem MostrarToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem FecharToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem FecharToolStripMenuItem2;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.PictureBox pctClasseEtiq;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label lblTaraManual;
        /// <summary>
        /// Stability indicator, overlapping pctEstavelOff at the same position.
        /// </summary>
        internal System.Windows.Forms.Label pctEstavelOn;
        internal System.Windows.Forms.TextBox txtMsg;
        internal System.Windows.Forms.Label lblFabricante;
        internal System.Windows.Forms.Label lblUsuRestrito;
        internal System.Windows.Forms.Label lblClasse;
        internal System.Windows.Forms.Label pctBrutoOn;
        internal System.Windows.Forms.Label pctBrutoOff;
        internal System.Windows.Forms.Label lblPortaria;
        internal System.Windows.Forms.Label lblSubCarga;
        internal System.Windows.Forms.Label lblSobreCarga;
        internal System.Windows.Forms.Label pctLiqOn;
        internal System.Windows.Forms.Label lblAno;
        internal System.Windows.Forms.Label pctZeroOn;
        internal System.Windows.Forms.Label pctEstavelOff;
        internal System.Windows.Forms.Label lblVersao;
        internal System.Windows.Forms.Label lblNumeroDeSerieEtiq;
        internal System.Windows.Forms.Label lblModeloEtiq;
        internal System.Windows.Forms.Label lblMaxEtiq;
        internal System.Windows.Forms.Label lblMinEtiq;
        internal System.Windows.Forms.Label lblEEtiq;
        internal System.Windows.Forms.Label lblNEtiq;
        /// <summary>
        /// Large sign digit left of the weight, "-" or blank.
        /// </summary>
        internal System.Windows.Forms.Label lblSinal;
        internal WTButtonNet.WTButtonNet btnPower;
        internal System.Windows.Forms.Label lblMsg;
        /// <summary>
        /// Hidden scale control. It holds the connection, weight, status and plate data, and the
        /// form only reads its properties and calls its methods.
        /// </summary>
        internal DigitalScaleNet.DigitalScaleNet sdgBal;
        /// <summary>
        /// Manual tare entry. Enter validates it and tares, and leaving the field validates it.
        /// </summary>
        internal System.Windows.Forms.TextBox txtTara;
        internal System.Windows.Forms.Label lblMin;
        internal System.Windows.Forms.Label lblN;
        internal System.Windows.Forms.Label lblE;
        internal System.Windows.Forms.Label lblMax;
        internal System.Windows.Forms.Label lblTaraTit;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label lblTara;
        internal System.Windows.Forms.Label lblKg;
        /// <summary>
        /// Main weight display. It shows the absolute weight, "CONFIG", "++++++", "------" or
        /// blank.
        /// </summary>
        internal System.Windows.Forms.Label lblPeso;
        internal WTButtonNet.WTButtonNet btnTarar;
        internal System.Windows.Forms.Label pctZeroOff;
        internal System.Windows.Forms.Label pctLiqOff;
        internal WTButtonNet.WTButtonNet btnZerar;
        internal System.Windows.Forms.Label lblClasseEtiq;
        internal System.Windows.Forms.Timer tmrSocketTimeOut;
        /// <summary>
        /// HOLD button, hidden until sdgBal reports a frozen weight.
        /// </summary>
        internal System.Windows.Forms.Button btnHold;

        /// <summary>
        /// Disposing the container releases every component created with it: the timers, both
        /// serial ports, the tray icon, the tooltip and the context menu. The base class then
        /// disposes the controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only on an explicit Dispose. A finalizer call leaves the managed components to
                // their own finalizers.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // In finally, so the base dispose runs even if a component throws while being
                // disposed.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout. The display, start-up, message, transmit, timeout and overload timers
        /// get 200 ms, the tare, zero and print locks 1000 ms, and the one-shot connect 20 ms. Both
        /// ports get a 20 ms read and a 1000 ms write timeout. KeyPreview is on, so the form sees
        /// keys typed in the tare field. sdgBal is hidden, and no timer is enabled here. Every
        /// event handler is attached at the end, after the layout is resumed.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesoNet));
            this.tmrMostraPeso = new System.Windows.Forms.Timer(this.components);
            this.tmrInicializar = new System.Windows.Forms.Timer(this.components);
            this.tmrMsg = new System.Windows.Forms.Timer(this.components);
            this.tmrTransmite = new System.Windows.Forms.Timer(this.components);
            this.tmrTcp = new System.Windows.Forms.Timer(this.components);
            this.tmrPisca = new System.Windows.Forms.Timer(this.components);
            this.OPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.tmrSobreCarga = new System.Windows.Forms.Timer(this.components);
            this.tmrZero = new System.Windows.Forms.Timer(this.components);
            this.tmrTara = new System.Windows.Forms.Timer(this.components);
            this.tmrImprime = new System.Windows.Forms.Timer(this.components);
            this.tmrExibeTela = new System.Windows.Forms.Timer(this.components);
            this.cmmTransmitter = new System.IO.Ports.SerialPort(this.components);
            this.cmmTransmitter2 = new System.IO.Ports.SerialPort(this.components);
            this.oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MostrarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FecharToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.FecharToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FecharToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPower = new WTButtonNet.WTButtonNet();
            this.tmrSocketTimeOut = new System.Windows.Forms.Timer(this.components);
            this.Panel1 = new System.Windows.Forms.Panel();
            this.btnHold = new System.Windows.Forms.Button();
            this.pctClasseEtiq = new System.Windows.Forms.PictureBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.lblTaraManual = new System.Windows.Forms.Label();
            this.pctEstavelOn = new System.Windows.Forms.Label();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.lblFabricante = new System.Windows.Forms.Label();
            this.lblUsuRestrito = new System.Windows.Forms.Label();
            this.lblClasse = new System.Windows.Forms.Label();
            this.pctBrutoOn = new System.Windows.Forms.Label();
            this.pctBrutoOff = new System.Windows.Forms.Label();
            this.lblPortaria = new System.Windows.Forms.Label();
            this.lblSubCarga = new System.Windows.Forms.Label();
            this.lblSobreCarga = new System.Windows.Forms.Label();
            this.pctLiqOn = new System.Windows.Forms.Label();
            this.lblAno = new System.Windows.Forms.Label();
            this.pctZeroOn = new System.Windows.Forms.Label();
            this.pctEstavelOff = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.lblNumeroDeSerieEtiq = new System.Windows.Forms.Label();
            this.lblModeloEtiq = new System.Windows.Forms.Label();
            this.lblMaxEtiq = new System.Windows.Forms.Label();
            this.lblMinEtiq = new System.Windows.Forms.Label();
            this.lblEEtiq = new System.Windows.Forms.Label();
            this.lblNEtiq = new System.Windows.Forms.Label();
            this.lblSinal = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.txtTara = new System.Windows.Forms.TextBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblN = new System.Windows.Forms.Label();
            this.lblE = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblTaraTit = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lblTara = new System.Windows.Forms.Label();
            this.lblKg = new System.Windows.Forms.Label();
            this.lblPeso = new System.Windows.Forms.Label();
            this.btnTarar = new WTButtonNet.WTButtonNet();
            this.pctZeroOff = new System.Windows.Forms.Label();
            this.pctLiqOff = new System.Windows.Forms.Label();
            this.btnZerar = new WTButtonNet.WTButtonNet();
            this.lblClasseEtiq = new System.Windows.Forms.Label();
            this.sdgBal = new DigitalScaleNet.DigitalScaleNet();
            this.oContextMenuStrip.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClasseEtiq)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrMostraPeso
            // 
            this.tmrMostraPeso.Interval = 200;
            // 
            // tmrInicializar
            // 
            this.tmrInicializar.Interval = 200;
            // 
            // tmrMsg
            // 
            this.tmrMsg.Interval = 200;
            // 
            // tmrTransmite
            // 
            this.tmrTransmite.Interval = 200;
            // 
            // OPrintDocument
            // 
            this.OPrintDocument.DocumentName = "PesoNet Tiquete";
            // 
            // tmrSobreCarga
            // 
            this.tmrSobreCarga.Interval = 200;
            // 
            // tmrZero
            // 
            this.tmrZero.Interval = 1000;
            // 
            // tmrTara
            // 
            this.tmrTara.Interval = 1000;
            // 
            // tmrImprime
            // 
            this.tmrImprime.Interval = 1000;
            // 
            // tmrExibeTela
            // 
            this.tmrExibeTela.Interval = 20;
            // 
            // cmmTransmitter
            // 
            this.cmmTransmitter.ReadTimeout = 20;
            this.cmmTransmitter.WriteTimeout = 1000;
            // 
            // cmmTransmitter2
            // 
            this.cmmTransmitter2.ReadTimeout = 20;
            this.cmmTransmitter2.WriteTimeout = 1000;
            // 
            // oContextMenuStrip
            // 
            this.oContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MostrarToolStripMenuItem,
            this.ToolStripSeparator1,
            this.FecharToolStripMenuItem});
            this.oContextMenuStrip.Name = "oContextMenuStrip";
            this.oContextMenuStrip.Size = new System.Drawing.Size(116, 54);
            // 
            // MostrarToolStripMenuItem
            // 
            this.MostrarToolStripMenuItem.Name = "MostrarToolStripMenuItem";
            this.MostrarToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.MostrarToolStripMenuItem.Text = "Mostrar";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(112, 6);
            // 
            // FecharToolStripMenuItem
            // 
            this.FecharToolStripMenuItem.Name = "FecharToolStripMenuItem";
            this.FecharToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.FecharToolStripMenuItem.Text = "Fechar";
            // 
            // oNotifyIcon
            // 
            this.oNotifyIcon.ContextMenuStrip = this.oContextMenuStrip;
            this.oNotifyIcon.Text = "NotifyIcon1";
            // 
            // FecharToolStripMenuItem1
            // 
            this.FecharToolStripMenuItem1.BackColor = System.Drawing.Color.Transparent;
            this.FecharToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FecharToolStripMenuItem2});
            this.FecharToolStripMenuItem1.Name = "FecharToolStripMenuItem1";
            this.FecharToolStripMenuItem1.Size = new System.Drawing.Size(25, 20);
            this.FecharToolStripMenuItem1.Text = "..";
            // 
            // FecharToolStripMenuItem2
            // 
            this.FecharToolStripMenuItem2.Name = "FecharToolStripMenuItem2";
            this.FecharToolStripMenuItem2.Size = new System.Drawing.Size(109, 22);
            this.FecharToolStripMenuItem2.Text = "Fechar";
            // 
            // ToolTip1
            // 
            this.ToolTip1.ShowAlways = true;
            // 
            // btnPower
            // 
            this.btnPower.BackColor = System.Drawing.Color.Transparent;
            this.btnPower.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPower.BackgroundImage")));
            this.btnPower.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPower.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnPower.DisabledPicture")));
            this.btnPower.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnPower.DownPicture")));
            this.btnPower.Location = new System.Drawing.Point(721, 279);
            this.btnPower.Name = "btnPower";
            this.btnPower.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnPower.NormalPicture")));
            this.btnPower.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnPower.OverPicure")));
            this.btnPower.Size = new System.Drawing.Size(105, 71);
            this.btnPower.TabIndex = 108;
            this.ToolTip1.SetToolTip(this.btnPower, "Fechar");
            // 
            // tmrSocketTimeOut
            // 
            this.tmrSocketTimeOut.Interval = 200;
            // 
            // Panel1
            // 
            this.Panel1.BackgroundImage = PesoNet.Properties.Resources.layout_pesonet_cyberia;
            this.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.btnHold);
            this.Panel1.Controls.Add(this.pctClasseEtiq);
            this.Panel1.Controls.Add(this.Label15);
            this.Panel1.Controls.Add(this.lblTaraManual);
            this.Panel1.Controls.Add(this.pctEstavelOn);
            this.Panel1.Controls.Add(this.txtMsg);
            this.Panel1.Controls.Add(this.lblFabricante);
            this.Panel1.Controls.Add(this.lblUsuRestrito);
            this.Panel1.Controls.Add(this.lblClasse);
            this.Panel1.Controls.Add(this.pctBrutoOn);
            this.Panel1.Controls.Add(this.pctBrutoOff);
            this.Panel1.Controls.Add(this.lblPortaria);
            this.Panel1.Controls.Add(this.lblSubCarga);
            this.Panel1.Controls.Add(this.lblSobreCarga);
            this.Panel1.Controls.Add(this.pctLiqOn);
            this.Panel1.Controls.Add(this.lblAno);
            this.Panel1.Controls.Add(this.pctZeroOn);
            this.Panel1.Controls.Add(this.pctEstavelOff);
            this.Panel1.Controls.Add(this.lblVersao);
            this.Panel1.Controls.Add(this.lblNumeroDeSerieEtiq);
            this.Panel1.Controls.Add(this.lblModeloEtiq);
            this.Panel1.Controls.Add(this.lblMaxEtiq);
            this.Panel1.Controls.Add(this.lblMinEtiq);
            this.Panel1.Controls.Add(this.lblEEtiq);
            this.Panel1.Controls.Add(this.lblNEtiq);
            this.Panel1.Controls.Add(this.lblSinal);
            this.Panel1.Controls.Add(this.btnPower);
            this.Panel1.Controls.Add(this.lblMsg);
            this.Panel1.Controls.Add(this.sdgBal);
            this.Panel1.Controls.Add(this.txtTara);
            this.Panel1.Controls.Add(this.lblMin);
            this.Panel1.Controls.Add(this.lblN);
            this.Panel1.Controls.Add(this.lblE);
            this.Panel1.Controls.Add(this.lblMax);
            this.Panel1.Controls.Add(this.lblTaraTit);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.lblTara);
            this.Panel1.Controls.Add(this.lblKg);
            this.Panel1.Controls.Add(this.lblPeso);
            this.Panel1.Controls.Add(this.btnTarar);
            this.Panel1.Controls.Add(this.pctZeroOff);
            this.Panel1.Controls.Add(this.pctLiqOff);
            this.Panel1.Controls.Add(this.btnZerar);
            this.Panel1.Controls.Add(this.lblClasseEtiq);
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Margin = new System.Windows.Forms.Padding(0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(857, 434);
            this.Panel1.TabIndex = 1;
            // 
            // btnHold
            // 
            this.btnHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHold.Location = new System.Drawing.Point(539, 25);
            this.btnHold.Name = "btnHold";
            this.btnHold.Size = new System.Drawing.Size(69, 22);
            this.btnHold.TabIndex = 140;
            this.btnHold.Text = "HOLD";
            this.btnHold.UseVisualStyleBackColor = true;
            this.btnHold.Visible = false;
            // 
            // pctClasseEtiq
            // 
            this.pctClasseEtiq.BackColor = System.Drawing.Color.Transparent;
            this.pctClasseEtiq.Image = ((System.Drawing.Image)(resources.GetObject("pctClasseEtiq.Image")));
            this.pctClasseEtiq.Location = new System.Drawing.Point(152, 344);
            this.pctClasseEtiq.Name = "pctClasseEtiq";
            this.pctClasseEtiq.Size = new System.Drawing.Size(25, 18);
            this.pctClasseEtiq.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pctClasseEtiq.TabIndex = 132;
            this.pctClasseEtiq.TabStop = false;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.BackColor = System.Drawing.Color.Transparent;
            this.Label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = System.Drawing.Color.White;
            this.Label15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label15.Location = new System.Drawing.Point(430, 313);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(22, 14);
            this.Label15.TabIndex = 137;
            this.Label15.Text = "kg";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTaraManual
            // 
            this.lblTaraManual.AutoSize = true;
            this.lblTaraManual.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraManual.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaraManual.ForeColor = System.Drawing.Color.White;
            this.lblTaraManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTaraManual.Location = new System.Drawing.Point(311, 290);
            this.lblTaraManual.Name = "lblTaraManual";
            this.lblTaraManual.Size = new System.Drawing.Size(83, 14);
            this.lblTaraManual.TabIndex = 136;
            this.lblTaraManual.Text = "Tara Manual";
            this.lblTaraManual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctEstavelOn
            // 
            this.pctEstavelOn.BackColor = System.Drawing.Color.Transparent;
            this.pctEstavelOn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctEstavelOn.ForeColor = System.Drawing.Color.White;
            this.pctEstavelOn.Image = ((System.Drawing.Image)(resources.GetObject("pctEstavelOn.Image")));
            this.pctEstavelOn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctEstavelOn.Location = new System.Drawing.Point(282, 25);
            this.pctEstavelOn.Name = "pctEstavelOn";
            this.pctEstavelOn.Size = new System.Drawing.Size(118, 20);
            this.pctEstavelOn.TabIndex = 119;
            this.pctEstavelOn.Text = "      Stable";
            this.pctEstavelOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctEstavelOn.Visible = false;
            // 
            // txtMsg
            // 
            this.txtMsg.Location = new System.Drawing.Point(9, 381);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.Size = new System.Drawing.Size(221, 38);
            this.txtMsg.TabIndex = 109;
            this.txtMsg.Visible = false;
            // 
            // lblFabricante
            // 
            this.lblFabricante.BackColor = System.Drawing.Color.Transparent;
            this.lblFabricante.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblFabricante.ForeColor = System.Drawing.Color.Black;
            this.lblFabricante.Location = new System.Drawing.Point(36, 104);
            this.lblFabricante.Name = "lblFabricante";
            this.lblFabricante.Size = new System.Drawing.Size(232, 142);
            this.lblFabricante.TabIndex = 134;
            this.lblFabricante.Text = resources.GetString("lblFabricante.Text");
            this.lblFabricante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsuRestrito
            // 
            this.lblUsuRestrito.AutoSize = true;
            this.lblUsuRestrito.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuRestrito.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuRestrito.ForeColor = System.Drawing.Color.FromArgb(30, 30, 60);
            this.lblUsuRestrito.Location = new System.Drawing.Point(287, 222);
            this.lblUsuRestrito.Name = "lblUsuRestrito";
            this.lblUsuRestrito.Size = new System.Drawing.Size(214, 13);
            this.lblUsuRestrito.TabIndex = 131;
            this.lblUsuRestrito.Text = "Uso interditado para venda direta ao público";
            this.lblUsuRestrito.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblClasse
            // 
            this.lblClasse.BackColor = System.Drawing.Color.Transparent;
            this.lblClasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClasse.ForeColor = System.Drawing.Color.White;
            this.lblClasse.Image = ((System.Drawing.Image)(resources.GetObject("lblClasse.Image")));
            this.lblClasse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblClasse.Location = new System.Drawing.Point(733, 240);
            this.lblClasse.Name = "lblClasse";
            this.lblClasse.Size = new System.Drawing.Size(93, 17);
            this.lblClasse.TabIndex = 130;
            this.lblClasse.Text = "Classe         ";
            this.lblClasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pctBrutoOn
            // 
            this.pctBrutoOn.AutoSize = true;
            this.pctBrutoOn.BackColor = System.Drawing.Color.Transparent;
            this.pctBrutoOn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctBrutoOn.ForeColor = System.Drawing.Color.Black;
            this.pctBrutoOn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctBrutoOn.Location = new System.Drawing.Point(303, 66);
            this.pctBrutoOn.Name = "pctBrutoOn";
            this.pctBrutoOn.Size = new System.Drawing.Size(41, 14);
            this.pctBrutoOn.TabIndex = 128;
            this.pctBrutoOn.Text = "Bruto";
            this.pctBrutoOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctBrutoOn.Visible = false;
            // 
            // pctBrutoOff
            // 
            this.pctBrutoOff.AutoSize = true;
            this.pctBrutoOff.BackColor = System.Drawing.Color.Transparent;
            this.pctBrutoOff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctBrutoOff.ForeColor = System.Drawing.Color.FromArgb(88, 134, 85);
            this.pctBrutoOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctBrutoOff.Location = new System.Drawing.Point(303, 66);
            this.pctBrutoOff.Name = "pctBrutoOff";
            this.pctBrutoOff.Size = new System.Drawing.Size(41, 14);
            this.pctBrutoOff.TabIndex = 127;
            this.pctBrutoOff.Text = "Bruto";
            this.pctBrutoOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPortaria
            // 
            this.lblPortaria.AutoSize = true;
            this.lblPortaria.BackColor = System.Drawing.Color.Transparent;
            this.lblPortaria.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortaria.ForeColor = System.Drawing.Color.Black;
            this.lblPortaria.Location = new System.Drawing.Point(37, 290);
            this.lblPortaria.Name = "lblPortaria";
            this.lblPortaria.Size = new System.Drawing.Size(193, 12);
            this.lblPortaria.TabIndex = 118;
            this.lblPortaria.Text = "Portaria Inmetro/Dimel Nº 408/2009";
            this.lblPortaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubCarga
            // 
            this.lblSubCarga.BackColor = System.Drawing.Color.Transparent;
            this.lblSubCarga.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCarga.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblSubCarga.Image = ((System.Drawing.Image)(resources.GetObject("lblSubCarga.Image")));
            this.lblSubCarga.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubCarga.Location = new System.Drawing.Point(635, 25);
            this.lblSubCarga.Name = "lblSubCarga";
            this.lblSubCarga.Size = new System.Drawing.Size(192, 20);
            this.lblSubCarga.TabIndex = 124;
            this.lblSubCarga.Text = "Subcarga     ";
            this.lblSubCarga.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubCarga.Visible = false;
            // 
            // lblSobreCarga
            // 
            this.lblSobreCarga.BackColor = System.Drawing.Color.Transparent;
            this.lblSobreCarga.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSobreCarga.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblSobreCarga.Image = ((System.Drawing.Image)(resources.GetObject("lblSobreCarga.Image")));
            this.lblSobreCarga.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSobreCarga.Location = new System.Drawing.Point(632, 24);
            this.lblSobreCarga.Name = "lblSobreCarga";
            this.lblSobreCarga.Size = new System.Drawing.Size(193, 20);
            this.lblSobreCarga.TabIndex = 123;
            this.lblSobreCarga.Text = "Sobrecarga     ";
            this.lblSobreCarga.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSobreCarga.Visible = false;
            // 
            // pctLiqOn
            // 
            this.pctLiqOn.AutoSize = true;
            this.pctLiqOn.BackColor = System.Drawing.Color.Transparent;
            this.pctLiqOn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctLiqOn.ForeColor = System.Drawing.Color.Black;
            this.pctLiqOn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctLiqOn.Location = new System.Drawing.Point(420, 66);
            this.pctLiqOn.Name = "pctLiqOn";
            this.pctLiqOn.Size = new System.Drawing.Size(52, 14);
            this.pctLiqOn.TabIndex = 125;
            this.pctLiqOn.Text = "Líquido";
            this.pctLiqOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctLiqOn.Visible = false;
            // 
            // lblAno
            // 
            this.lblAno.AutoSize = true;
            this.lblAno.BackColor = System.Drawing.Color.Transparent;
            this.lblAno.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAno.ForeColor = System.Drawing.Color.Black;
            this.lblAno.Location = new System.Drawing.Point(37, 277);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(130, 12);
            this.lblAno.TabIndex = 117;
            this.lblAno.Text = "Ano de fabricação: 2011";
            this.lblAno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctZeroOn
            // 
            this.pctZeroOn.BackColor = System.Drawing.Color.Transparent;
            this.pctZeroOn.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctZeroOn.ForeColor = System.Drawing.Color.White;
            this.pctZeroOn.Image = ((System.Drawing.Image)(resources.GetObject("pctZeroOn.Image")));
            this.pctZeroOn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctZeroOn.Location = new System.Drawing.Point(398, 25);
            this.pctZeroOn.Name = "pctZeroOn";
            this.pctZeroOn.Size = new System.Drawing.Size(135, 20);
            this.pctZeroOn.TabIndex = 122;
            this.pctZeroOn.Text = "      Zero";
            this.pctZeroOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctZeroOn.Visible = false;
            // 
            // pctEstavelOff
            // 
            this.pctEstavelOff.BackColor = System.Drawing.Color.Transparent;
            this.pctEstavelOff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctEstavelOff.ForeColor = System.Drawing.Color.White;
            this.pctEstavelOff.Image = ((System.Drawing.Image)(resources.GetObject("pctEstavelOff.Image")));
            this.pctEstavelOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctEstavelOff.Location = new System.Drawing.Point(282, 25);
            this.pctEstavelOff.Name = "pctEstavelOff";
            this.pctEstavelOff.Size = new System.Drawing.Size(119, 20);
            this.pctEstavelOff.TabIndex = 120;
            this.pctEstavelOff.Text = "      Stable";
            this.pctEstavelOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersao
            // 
            this.lblVersao.AutoSize = true;
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersao.Location = new System.Drawing.Point(190, 88);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(61, 12);
            this.lblVersao.TabIndex = 115;
            this.lblVersao.Text = "Versão: 1.0.0";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNumeroDeSerieEtiq
            // 
            this.lblNumeroDeSerieEtiq.AutoSize = true;
            this.lblNumeroDeSerieEtiq.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroDeSerieEtiq.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroDeSerieEtiq.ForeColor = System.Drawing.Color.Black;
            this.lblNumeroDeSerieEtiq.Location = new System.Drawing.Point(37, 264);
            this.lblNumeroDeSerieEtiq.Name = "lblNumeroDeSerieEtiq";
            this.lblNumeroDeSerieEtiq.Size = new System.Drawing.Size(96, 12);
            this.lblNumeroDeSerieEtiq.TabIndex = 116;
            this.lblNumeroDeSerieEtiq.Text = "Nº Série: 123456";
            this.lblNumeroDeSerieEtiq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModeloEtiq
            // 
            this.lblModeloEtiq.AutoSize = true;
            this.lblModeloEtiq.BackColor = System.Drawing.Color.Transparent;
            this.lblModeloEtiq.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModeloEtiq.ForeColor = System.Drawing.Color.Black;
            this.lblModeloEtiq.Location = new System.Drawing.Point(37, 250);
            this.lblModeloEtiq.Name = "lblModeloEtiq";
            this.lblModeloEtiq.Size = new System.Drawing.Size(109, 12);
            this.lblModeloEtiq.TabIndex = 114;
            this.lblModeloEtiq.Text = "Modelo: BPR-10000";
            this.lblModeloEtiq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaxEtiq
            // 
            this.lblMaxEtiq.AutoSize = true;
            this.lblMaxEtiq.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxEtiq.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblMaxEtiq.ForeColor = System.Drawing.Color.Black;
            this.lblMaxEtiq.Location = new System.Drawing.Point(37, 313);
            this.lblMaxEtiq.Name = "lblMaxEtiq";
            this.lblMaxEtiq.Size = new System.Drawing.Size(70, 12);
            this.lblMaxEtiq.TabIndex = 113;
            this.lblMaxEtiq.Text = "Max= ------";
            this.lblMaxEtiq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMinEtiq
            // 
            this.lblMinEtiq.AutoSize = true;
            this.lblMinEtiq.BackColor = System.Drawing.Color.Transparent;
            this.lblMinEtiq.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblMinEtiq.ForeColor = System.Drawing.Color.Black;
            this.lblMinEtiq.Location = new System.Drawing.Point(37, 326);
            this.lblMinEtiq.Name = "lblMinEtiq";
            this.lblMinEtiq.Size = new System.Drawing.Size(66, 12);
            this.lblMinEtiq.TabIndex = 112;
            this.lblMinEtiq.Text = "Min= ------";
            this.lblMinEtiq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEEtiq
            // 
            this.lblEEtiq.AutoSize = true;
            this.lblEEtiq.BackColor = System.Drawing.Color.Transparent;
            this.lblEEtiq.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblEEtiq.ForeColor = System.Drawing.Color.Black;
            this.lblEEtiq.Location = new System.Drawing.Point(195, 313);
            this.lblEEtiq.Name = "lblEEtiq";
            this.lblEEtiq.Size = new System.Drawing.Size(54, 12);
            this.lblEEtiq.TabIndex = 111;
            this.lblEEtiq.Text = "e= ------";
            this.lblEEtiq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNEtiq
            // 
            this.lblNEtiq.AutoSize = true;
            this.lblNEtiq.BackColor = System.Drawing.Color.Transparent;
            this.lblNEtiq.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblNEtiq.ForeColor = System.Drawing.Color.Black;
            this.lblNEtiq.Location = new System.Drawing.Point(195, 326);
            this.lblNEtiq.Name = "lblNEtiq";
            this.lblNEtiq.Size = new System.Drawing.Size(59, 12);
            this.lblNEtiq.TabIndex = 110;
            this.lblNEtiq.Text = "n= 10000";
            this.lblNEtiq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSinal
            // 
            this.lblSinal.BackColor = System.Drawing.Color.Transparent;
            this.lblSinal.Font = new System.Drawing.Font("Digital Readout Thick", 70F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSinal.Location = new System.Drawing.Point(300, 113);
            this.lblSinal.Name = "lblSinal";
            this.lblSinal.Size = new System.Drawing.Size(109, 89);
            this.lblSinal.TabIndex = 97;
            this.lblSinal.Text = "-";
            this.lblSinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblMsg.Location = new System.Drawing.Point(297, 201);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(48, 16);
            this.lblMsg.TabIndex = 106;
            this.lblMsg.Text = "lblMsg";
            // 
            // txtTara
            // 
            this.txtTara.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTara.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtTara.Location = new System.Drawing.Point(316, 310);
            this.txtTara.Name = "txtTara";
            this.txtTara.Size = new System.Drawing.Size(108, 19);
            this.txtTara.TabIndex = 105;
            this.txtTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.BackColor = System.Drawing.Color.Transparent;
            this.lblMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin.ForeColor = System.Drawing.Color.White;
            this.lblMin.Location = new System.Drawing.Point(409, 242);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(51, 13);
            this.lblMin.TabIndex = 104;
            this.lblMin.Text = "Min= ------";
            this.lblMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblN
            // 
            this.lblN.AutoSize = true;
            this.lblN.BackColor = System.Drawing.Color.Transparent;
            this.lblN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblN.ForeColor = System.Drawing.Color.White;
            this.lblN.Location = new System.Drawing.Point(545, 242);
            this.lblN.Name = "lblN";
            this.lblN.Size = new System.Drawing.Size(52, 13);
            this.lblN.TabIndex = 103;
            this.lblN.Text = "n= 10000";
            this.lblN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblE
            // 
            this.lblE.AutoSize = true;
            this.lblE.BackColor = System.Drawing.Color.Transparent;
            this.lblE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE.ForeColor = System.Drawing.Color.White;
            this.lblE.Location = new System.Drawing.Point(644, 242);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(40, 13);
            this.lblE.TabIndex = 102;
            this.lblE.Text = "e= ------";
            this.lblE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.BackColor = System.Drawing.Color.Transparent;
            this.lblMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.ForeColor = System.Drawing.Color.White;
            this.lblMax.Location = new System.Drawing.Point(287, 242);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(54, 13);
            this.lblMax.TabIndex = 101;
            this.lblMax.Text = "Max= ------";
            this.lblMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTaraTit
            // 
            this.lblTaraTit.AutoSize = true;
            this.lblTaraTit.BackColor = System.Drawing.Color.Transparent;
            this.lblTaraTit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaraTit.Location = new System.Drawing.Point(631, 66);
            this.lblTaraTit.Name = "lblTaraTit";
            this.lblTaraTit.Size = new System.Drawing.Size(53, 19);
            this.lblTaraTit.TabIndex = 100;
            this.lblTaraTit.Text = "Tara:";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.Label3.Location = new System.Drawing.Point(776, 66);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(30, 23);
            this.Label3.TabIndex = 99;
            this.Label3.Text = "kg";
            // 
            // lblTara
            // 
            this.lblTara.BackColor = System.Drawing.Color.Transparent;
            this.lblTara.Font = new System.Drawing.Font("Digital Readout Thick", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTara.Location = new System.Drawing.Point(665, 57);
            this.lblTara.Name = "lblTara";
            this.lblTara.Size = new System.Drawing.Size(107, 37);
            this.lblTara.TabIndex = 98;
            this.lblTara.Text = "------";
            this.lblTara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKg
            // 
            this.lblKg.AutoSize = true;
            this.lblKg.BackColor = System.Drawing.Color.Transparent;
            this.lblKg.Font = new System.Drawing.Font("Tahoma", 30F);
            this.lblKg.Location = new System.Drawing.Point(765, 154);
            this.lblKg.Name = "lblKg";
            this.lblKg.Size = new System.Drawing.Size(62, 48);
            this.lblKg.TabIndex = 96;
            this.lblKg.Text = "kg";
            // 
            // lblPeso
            // 
            this.lblPeso.BackColor = System.Drawing.Color.Transparent;
            this.lblPeso.Font = new System.Drawing.Font("Digital Readout Thick", 70F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeso.Location = new System.Drawing.Point(398, 114);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(318, 89);
            this.lblPeso.TabIndex = 95;
            this.lblPeso.Text = "888888";
            this.lblPeso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnTarar
            // 
            this.btnTarar.BackColor = System.Drawing.Color.Transparent;
            this.btnTarar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTarar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnTarar.DisabledPicture")));
            this.btnTarar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnTarar.DownPicture")));
            this.btnTarar.Location = new System.Drawing.Point(483, 279);
            this.btnTarar.Name = "btnTarar";
            this.btnTarar.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnTarar.NormalPicture")));
            this.btnTarar.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnTarar.OverPicure")));
            this.btnTarar.Size = new System.Drawing.Size(107, 67);
            this.btnTarar.TabIndex = 94;
            // 
            // pctZeroOff
            // 
            this.pctZeroOff.BackColor = System.Drawing.Color.Transparent;
            this.pctZeroOff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctZeroOff.ForeColor = System.Drawing.Color.White;
            this.pctZeroOff.Image = ((System.Drawing.Image)(resources.GetObject("pctZeroOff.Image")));
            this.pctZeroOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctZeroOff.Location = new System.Drawing.Point(398, 25);
            this.pctZeroOff.Name = "pctZeroOff";
            this.pctZeroOff.Size = new System.Drawing.Size(135, 20);
            this.pctZeroOff.TabIndex = 121;
            this.pctZeroOff.Text = "      Zero";
            this.pctZeroOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctLiqOff
            // 
            this.pctLiqOff.AutoSize = true;
            this.pctLiqOff.BackColor = System.Drawing.Color.Transparent;
            this.pctLiqOff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pctLiqOff.ForeColor = System.Drawing.Color.FromArgb(88, 134, 85);
            this.pctLiqOff.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pctLiqOff.Location = new System.Drawing.Point(420, 66);
            this.pctLiqOff.Name = "pctLiqOff";
            this.pctLiqOff.Size = new System.Drawing.Size(52, 14);
            this.pctLiqOff.TabIndex = 126;
            this.pctLiqOff.Text = "Líquido";
            this.pctLiqOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnZerar
            // 
            this.btnZerar.BackColor = System.Drawing.Color.Transparent;
            this.btnZerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnZerar.DisabledPicture = ((System.Drawing.Image)(resources.GetObject("btnZerar.DisabledPicture")));
            this.btnZerar.DownPicture = ((System.Drawing.Image)(resources.GetObject("btnZerar.DownPicture")));
            this.btnZerar.Location = new System.Drawing.Point(612, 278);
            this.btnZerar.Name = "btnZerar";
            this.btnZerar.NormalPicture = ((System.Drawing.Image)(resources.GetObject("btnZerar.NormalPicture")));
            this.btnZerar.OverPicure = ((System.Drawing.Image)(resources.GetObject("btnZerar.OverPicure")));
            this.btnZerar.Size = new System.Drawing.Size(107, 67);
            this.btnZerar.TabIndex = 93;
            // 
            // lblClasseEtiq
            // 
            this.lblClasseEtiq.AutoSize = true;
            this.lblClasseEtiq.BackColor = System.Drawing.Color.Transparent;
            this.lblClasseEtiq.Font = new System.Drawing.Font("Verdana", 7F);
            this.lblClasseEtiq.ForeColor = System.Drawing.Color.Black;
            this.lblClasseEtiq.Location = new System.Drawing.Point(107, 346);
            this.lblClasseEtiq.Name = "lblClasseEtiq";
            this.lblClasseEtiq.Size = new System.Drawing.Size(42, 12);
            this.lblClasseEtiq.TabIndex = 133;
            this.lblClasseEtiq.Text = "Classe";
            this.lblClasseEtiq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sdgBal
            // 
            this.sdgBal.arcbA = null;
            this.sdgBal.arcbB = null;
            this.sdgBal.arcbC = null;
            this.sdgBal.arcbD = null;
            this.sdgBal.BackColor = System.Drawing.Color.Transparent;
            this.sdgBal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sdgBal.BackgroundImage")));
            this.sdgBal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sdgBal.CodBal = null;
            this.sdgBal.Codigo = 0;
            this.sdgBal.CommMode = 3;
            this.sdgBal.DataConnection = null;
            this.sdgBal.DebugMensagem = "";
            this.sdgBal.Idioma = null;
            this.sdgBal.indicadores = null;
            this.sdgBal.indicadorIndex = 0;
            this.sdgBal.Location = new System.Drawing.Point(300, 389);
            this.sdgBal.Name = "sdgBal";
            this.sdgBal.NomeBal = null;
            this.sdgBal.PastaProgramData = null;
            this.sdgBal.PesonetIcon = null;
            this.sdgBal.Size = new System.Drawing.Size(36, 30);
            this.sdgBal.TabIndex = 107;
            this.sdgBal.Titulo = null;
            this.sdgBal.Visible = false;
            // 
            // frmPesoNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(856, 432);
            this.Controls.Add(this.Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(798, 458);
            this.Name = "frmPesoNet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PesoNet";
            this.oContextMenuStrip.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctClasseEtiq)).EndInit();
            this.ResumeLayout(false);

            this.Activated += new System.EventHandler(this.frmPesoNet_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPesoNet_FormClosed);
            this.Load += new System.EventHandler(this.frmPesoNet_Load);
            this.tmrMostraPeso.Tick += new System.EventHandler(this.tmrMostraPeso_Tick);
            this.btnTarar.Click += new WTButtonNet.WTButtonNet.ClickEventHandler(this.btnTarar_Click);
            this.btnZerar.Click += new WTButtonNet.WTButtonNet.ClickEventHandler(this.btnZerar_Click);
            this.tmrMsg.Tick += new System.EventHandler(this.tmrMsg_Tick);
            this.tmrInicializar.Tick += new System.EventHandler(this.tmrInicializar_Tick);
            this.tmrSocketTimeOut.Tick += new System.EventHandler(this.tmrSocketTimeOut_Tick);
            this.tmrTransmite.Tick += new System.EventHandler(this.tmrTransmite_Tick);
            this.tmrPisca.Tick += new System.EventHandler(this.tmrPisca_Tick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPesoNet_KeyDown);
            this.txtTara.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTara_KeyPress);
            this.txtTara.Leave += new System.EventHandler(this.txtTara_Leave);
            this.OPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OPrintDocument_PrintPage);
            this.tmrSobreCarga.Tick += new System.EventHandler(this.tmrSobreCarga_Tick);
            this.tmrZero.Tick += new System.EventHandler(this.tmrZero_Tick);
            this.tmrTara.Tick += new System.EventHandler(this.tmrTara_Tick);
            this.tmrImprime.Tick += new System.EventHandler(this.tmrImprime_Tick);
            this.tmrExibeTela.Tick += new System.EventHandler(this.tmrExibeTela_Tick);
            this.Resize += new System.EventHandler(this.frmPesoNet_Resize);
            this.LocationChanged += new System.EventHandler(this.frmPesoNet_LocationChanged);
            this.FecharToolStripMenuItem.Click += new System.EventHandler(this.FecharToolStripMenuItem_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPesoNet_FormClosing);
            this.MostrarToolStripMenuItem.Click += new System.EventHandler(this.MostrarToolStripMenuItem_Click);
            this.btnPower.Click += new WTButtonNet.WTButtonNet.ClickEventHandler(this.btnPower_Click);
            this.btnHold.Click += new System.EventHandler(this.btnHold_Click);
            this.sdgBal.FalhaAoValidarDados += new DigitalScaleNet.DigitalScaleNet.FalhaAoValidarDadosEventHandler(this.sdgBal_FalhaAoValidarDados);
            this.sdgBal.LeituraDaSealingBoxFinalizada += new DigitalScaleNet.DigitalScaleNet.LeituraDaSealingBoxFinalizadaEventHandler(this.sdgBal_LeituraDaSealingBoxFinalizada);
            this.sdgBal.TesteDaSealingBoxRealizado += new DigitalScaleNet.DigitalScaleNet.TesteDaSealingBoxRealizadoEventHandler(this.sdgBal_TesteDaSealingBoxRealizado);
        }
        #endregion
    }
}
