/*
 * Edits the automation, antenna, gate and two display-panel settings, and lets the operator test
 * each panel's link before saving. frmAutomacao_Load fills the combos, loads every value from the
 * "Config" INI section through modDeclara.oClsIni, and builds the per-panel control arrays and
 * WTComm objects. The connect, send and status-timer handlers use those arrays. They find their
 * panel through an AutomacaoFormHelper stored in the control's Tag, so Load must run before any of
 * them. btnSalvar_Click writes the same keys back and closes the form. Closing sends an empty
 * message to both panels and drops serial links.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalraVel.My;
using CalraVel.Properties;

namespace CalraVel
{
    internal partial class frmAutomacao : System.Windows.Forms.Form
    {
        private const string L_MODULO = "frmAutomacao";
        /// <summary>
        /// Formats the text sent to the panels; btnEnviar_Click and frmAutomacao_FormClosed both
        /// pass their output to WTComm.EnviaDados.
        /// </summary>
        private clsDisplaySpider oClsPainel = new clsDisplaySpider();
        /// <summary>
        /// One link per panel, indexed 0 and 1 like the control arrays below. Load creates slots 0
        /// and 1 only, so slot 2 stays null.
        /// </summary>
        private Brivalio.WTComm[] lCmmPainel = new Brivalio.WTComm[3];
        /// <summary>
        /// This array and the ones down to txtIp map a panel index to that panel's designer
        /// controls. Load fills them, so the shared handlers can read any panel's settings as
        /// cmbPorta[index] without branching on the panel.
        /// </summary>
        private CheckBox[] chkPainel = new System.Windows.Forms.CheckBox[3];
        private ComboBox[] cmbTipoConexaoPainel = new System.Windows.Forms.ComboBox[3];
        private ComboBox[] cmbPorta = new System.Windows.Forms.ComboBox[3];
        private ComboBox[] cmbBaudRate = new System.Windows.Forms.ComboBox[3];
        private ComboBox[] cmbDataBits = new System.Windows.Forms.ComboBox[3];
        private ComboBox[] cmbStopBits = new System.Windows.Forms.ComboBox[3];
        private ComboBox[] cmbParity = new System.Windows.Forms.ComboBox[3];
        private TextBox[] txtPortaTcp = new System.Windows.Forms.TextBox[3];
        private TextBox[] txtIp = new System.Windows.Forms.TextBox[3];
        /// <summary>
        /// Each key's KeyData name is appended in frmAutomacao_KeyDown. The string is emptied
        /// before the append once it holds three or more characters.
        /// </summary>
        private string combinacao = "";

        [DebuggerNonUserCode()]
        public frmAutomacao()
        {
            InitializeComponent();
        }

        private void btnConectar_Click(object sender, EventArgs eventArgs)
        {
            // Both connect buttons share this handler. The panel is taken from the helper in the
            // button's Tag, which frmAutomacao_Load sets.
            var Btn = (Button)sender;
            var tag = (AutomacaoFormHelper)Btn.Tag;
            short index = Convert.ToInt16(tag.index);
            short recno = 0;
            var lret = new bool[3];
            recno = index;
            // The button toggles. A live link is dropped and the caption goes back to Conectar,
            // while a closed link is opened below.
            if (lCmmPainel[recno].Conectado)
            {
                lCmmPainel[recno].Desconectar();
                Btn.Text = Properties.Resources.Conectar;
            }
            else
            {
                // An unchecked panel makes the click do nothing: no settings are applied and the
                // caption stays the same.
                lret[recno] = chkPainel[recno].Checked;
                if (lret[recno])
                {
                    // The combo's position is cast straight to the connection-type enum, so the
                    // order of the three items must match the enum's values.
                    lCmmPainel[recno].TipoConexao = (Brivalio.WTRw.TipoDeConexao)cmbTipoConexaoPainel[recno].SelectedIndex;
                    // Serial and TCP fields are all applied whatever the chosen type. Empty or
                    // non-numeric text in any numeric field, such as a blank TCP port on a serial
                    // panel, makes Convert throw FormatException before Comunicar runs.
                    lCmmPainel[recno].PortaCom = Convert.ToInt16(cmbPorta[recno].Text);
                    lCmmPainel[recno].BaudRate = Convert.ToInt32(cmbBaudRate[recno].Text);
                    lCmmPainel[recno].Databits = Convert.ToInt16(cmbDataBits[recno].Text);
                    lCmmPainel[recno].StopBits = Convert.ToInt16(cmbStopBits[recno].Text);
                    lCmmPainel[recno].Parity = cmbParity[recno].Text;
                    lCmmPainel[recno].PortaTcp = Convert.ToInt32(txtPortaTcp[recno].Text);
                    lCmmPainel[recno].IP = txtIp[recno].Text;
                    if (!lCmmPainel[recno].Comunicar())
                    {
                        // The panel is shown to the user as recno + 1, so index 0 is reported as
                        // panel 1.
                        MessageBox.Show(Properties.Resources.Erro_ao_iniciar_a_comunicação_ + (recno + 1).ToString() + "\n" + lCmmPainel[recno].UltimoErro, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // The status timer runs only for the two OPC connection types. Other types
                        // connect without the 500 ms socket-state refresh.
                        if (lCmmPainel[recno].TipoConexao == Brivalio.WTRw.TipoDeConexao.wtOpcWebService || lCmmPainel[recno].TipoConexao == Brivalio.WTRw.TipoDeConexao.wtOpcWebSocket)
                            tag.TmrStatus.Enabled = true;
                        Btn.Text = Strings.Desconectar;
                    }


                }

            }
        }

        private void btnInstalarMercuryApi_Click(object sender, EventArgs eventArgs)
        {
            var oExibeErro = new clsExibeErro();

            try
            {
                // Sets the action text on oExibeErro before the launch, so an error reported by
                // ExibeErro relates to this step.
                oExibeErro.Acao = "Iniciando o instalador do MercuryAPi";
                // Starts setup.exe from the TagReader folder under the application directory, with
                // focus. The false argument means the call returns without waiting for the
                // installer to finish.
                Microsoft.VisualBasic.Interaction.Shell(MyApplication.Application.Info.DirectoryPath + "\\TagReader\\setup.exe", Microsoft.VisualBasic.AppWinStyle.NormalFocus, false);
            }
            catch (Exception excep)
            {
                oExibeErro.ExibeErro(excep);
            }


        }

        private void tmrStatus_Tick(object sender, EventArgs eventArgs)
        {
            // Both status timers share this handler. The panel index comes from the helper placed
            // in the timer's Tag during Load.
            var oTimer = (Timer)sender;
            var tag = (AutomacaoFormHelper)oTimer.Tag;
            short index = Convert.ToInt16(tag.index);
            string Caption = null;
            double dblCor = 0;
            string texto = null;
            // Builds the frame caption as 65 spaces followed by the socket's local port and IP.
            Caption = new string(' ', 65) + "Local Port: " + lCmmPainel[index].SocketLocalPort.ToString() + " - Local IP:" + lCmmPainel[index].SocketLocalIP;
            // Finds the panel frame by name: index 0 gives "fraPainel1" and index 1 gives
            // "fraPainel2". Renaming those group boxes breaks this lookup.
            var fraPainel = (GroupBox)fraPaineis.Controls["fraPainel" + (index + 1).ToString()];
            // The caption is only assigned when it differs, so a tick with no change does not
            // reset the text.
            if (fraPainel.Text != Caption)
                fraPainel.Text = Caption;
            // DefineStatus returns the label and fills dblCor, which starts at 0 on each tick.
            texto = DefineStatus(lCmmPainel[index].SocketState, ref dblCor);
            // Text and colour change together, and only when the state text changes.
            if ((tag.FraTeste.Text != texto))
            {
                tag.FraTeste.Text = texto;
                // The colour arrives as a double. It is narrowed through long to int, unchecked,
                // because ColorTranslator.FromOle takes an int.
                tag.FraTeste.ForeColor = ColorTranslator.FromOle(unchecked((int)(long)dblCor));
            }
        }

        /// <summary>
        /// The field keeps its value across clicks and is shared by both send buttons, so the
        /// message alternates between clicks.
        /// </summary>
        string btnEnviar_Click_strMsg;
        private void btnEnviar_Click(object sender, EventArgs eventArgs)
        {
            var tag = (AutomacaoFormHelper)((Button)sender).Tag;
            short index = Convert.ToInt16(tag.index);
            short recno = 0;
            recno++;
            // Clicks alternate. When the field is empty, a timestamped test message is built and
            // sent. When it holds text, it is cleared and an empty string is sent. Example: send
            // on panel 1 (message), send on panel 2 (empty), send on panel 1 again (new message).
            if (string.IsNullOrEmpty(btnEnviar_Click_strMsg))
                btnEnviar_Click_strMsg = Strings.MensagemDeTesteEnviadaEm + " " + DateTime.Now.ToString(modDeclara.FORMATO_DATA) + " as " + DateTime.Now.ToString("HH:mm:ss");
            else
                btnEnviar_Click_strMsg = "";
            // The link is picked by the helper's index. It must already be connected through
            // btnConectar_Click for the data to go out.
            lCmmPainel[index].EnviaDados(oClsPainel.formatoSpider(recno, btnEnviar_Click_strMsg));
        }

        /// <summary>
        /// Maps a socket-state code from 0 to 9 to a label and sets the colour value through
        /// aDblCor. tmrStatus_Tick passes the colour to ColorTranslator.FromOle.
        /// </summary>
        private string DefineStatus(int status, ref double aDblCor)
        {
            switch (status)
            {
                case 0:     // Closed
                    {
                        aDblCor = 2.147483666E+09;

                        return "Closed";

                    }

                case 1:     //OPENED
                    {
                        aDblCor = 2.147483666E+09;

                        return "Opened";

                    }

                case 2:     //    LISTENING
                    {
                        aDblCor = 1.67116800E7;

                        return "Listening";

                    }

                case 3:    //PENDING_CONNECTION
                    {
                        aDblCor = 2.147483666E+09;

                        return "Pending connection";

                    }

                case 4:     //RESOLVING_HOST
                    {
                        aDblCor = 2.147483666E+09;

                        return "Resolving host";

                    }

                case 5:    // HOST_RESOLVED
                    {
                        aDblCor = 2.147483666E+09;

                        return "Host resolved";

                    }

                case 6:     // CONNECTING
                    {
                        aDblCor = 32768.00;

                        return "Connecting";

                    }

                case 7:    // CONNECTED
                    {
                        aDblCor = 1.25829120E7;

                        return "Connected";

                    }

                case 8:     // CLOSING
                    {
                        aDblCor = 192.00;

                        return "Peer is closing the connection";

                    }

                case 9:     // ERROR
                    {
                        aDblCor = 192.00;

                        return "Error";

                    }


                // An unknown code returns "Indefinite" and leaves aDblCor as the caller passed it.
                default:
                    {

                        return "Indefinite";

                    }

            }

        }

        private void btnSalvar_Click(object sender, EventArgs eventArgs)
        {
            // The I/O type is stored as its list position, which frmAutomacao_Load reads back with
            // GetInt and the same default of 0.
            modDeclara.oClsIni.SetInt("Config", "tipo_io", cmbTipoIo.SelectedIndex);

            // Check boxes are stored as the integer of CheckState: 0 when unchecked and 1 when
            // checked. Load reads these keys back with GetBoolean.
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "AtivarAntena", ((int)chkAntena.CheckState).ToString());
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "PortaSerialAntena", cmbPortaAntena.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "LeiturasAntena", cmbLeiturasAntena.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "SomentePrepesagem", ((int)chkSomentePrePesagem.CheckState).ToString());


            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "UsarAutomacao", ((int)chkUsarAutomacao.CheckState).ToString());
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "PortaSerialAutomacao", cmbPortaAutomacao.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "BaudRateAutomacao", cmbBaudRateAutomacao.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "DataBitsAutomacao", cmbDataBitsAutomacao.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "ParityAutomacao", cmbParidadeAutomacao.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "PortaTcpAutomacao", txtPortaTcpAutomacao.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "IpAutomacao", txtIpAutomacao.Text);
            // Combos driven by position save SelectedIndex as text. An empty selection is written
            // as -1.
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "TipoComunicacaoAutomacao", Convert.ToString(cmbTipoConexaoAutomacao.SelectedIndex));
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "UsarSentidoAntena", ((int)chkSentidoAntena.CheckState).ToString());
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "SentidoEntrada", Convert.ToString(cmbSentidoEntrada.SelectedIndex));
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "SentidoSaida", Convert.ToString(cmbSentidoSaida.SelectedIndex));
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "TipoCancela", Convert.ToString(cmbTipoCancela.SelectedIndex));
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "AutorizaForaTol", ((int)chkAutorizaForaTol.CheckState).ToString());
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "AbrirPeloSensor", ((int)chkAbrirPeloSensor.CheckState).ToString());
            // These flags go through SetBoolean and not WriteINI. Load reads them with GetBoolean
            // under the same key names.
            modDeclara.oClsIni.SetBoolean("Config", "FecharAutomaticamente", chkFecharAutomaticamente.Checked);
            modDeclara.oClsIni.SetBoolean("Config", "SensorPosicionamento", chkSensorPosicionamento.Checked);
            modDeclara.oClsIni.SetBoolean("Config", "CancelasRentes", chkCancelasRentes.Checked);

            // Panel 1 and panel 2 settings are saved from their own named controls, not from the
            // per-panel arrays.
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "AtivarBalPainel1", ((int)chkPainel1.CheckState).ToString());
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "PortaSerialPainel1", cmbPorta1.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "BaudRatePainel1", cmbBaudRate1.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "DataBitsPainel1", cmbDataBits1.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "StopBitsPainel1", cmbStopBits1.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "ParityPainel1", cmbParity1.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "ModeloPainel1", Convert.ToString(cmbModeloPainel1.SelectedIndex));
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "PortaTcpPainel1", txtPortaTcp1.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "IPPainel1", txtIp1.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "TipoComunicacaoPainel1", Convert.ToString(cmbTipoConexaoPainel1.SelectedIndex));

            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "AtivarBalPainel2", ((int)chkPainel2.CheckState).ToString());
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "PortaSerialPainel2", cmbPorta2.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "BaudRatePainel2", cmbBaudRate2.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "DataBitsPainel2", cmbDataBits2.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "StopBitsPainel2", cmbStopBits2.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "ParityPainel2", cmbParity2.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "ModeloPainel2", Convert.ToString(cmbModeloPainel2.SelectedIndex));
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "PortaTcpPainel2", txtPortaTcp2.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "IPPainel2", txtIp2.Text);
            modDeclara.oClsIni.WriteINI(MyApplication.Application.Info.Title, "Config", "TipoComunicacaoPainel2", Convert.ToString(cmbTipoConexaoPainel2.SelectedIndex));
            modDeclara.oClsIni.SetBoolean("Config", "TipoIntegracaoDeDados", chkIntegrarDados.Checked);
            modDeclara.oClsIni.SetBoolean("Config", "PesagemUnicaAutomacao", chkPesagemUnica.Checked);
            // Closing here raises frmAutomacao_FormClosed, which messages the panels after the
            // settings are written.
            this.Close();
        }

        private void btnVoltar_Click(object sender, EventArgs eventArgs)
        {
            // btnVoltar is also the form's CancelButton with DialogResult Cancel, so Esc leaves
            // the same way without saving.
            this.Close();
        }

        private void cmbTipoConexaoPainel1_SelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // Index 0 shows the serial fields. Any higher index shows the TCP fields, so both the
            // second and third connection types use IP and port.
            if (cmbTipoConexaoPainel1.SelectedIndex > 0)
            {
                fraSerial1.Visible = false;
                fraTcp1.Visible = true;
            }
            else
            {
                fraSerial1.Visible = true;
                fraTcp1.Visible = false;
            }
        }

        private void cmbTipoConexaoPainel2_SelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            if (cmbTipoConexaoPainel2.SelectedIndex > 0)
            {
                fraSerial2.Visible = false;
                fraTcp2.Visible = true;
            }
            else
            {
                fraSerial2.Visible = true;
                fraTcp2.Visible = false;
            }
        }

        private void frmAutomacao_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Loops over panels 0 and 1 only, the two slots that frmAutomacao_Load creates.
            int recno = 0;
            while (recno <= 1)
            {
                // Connects if needed and sends an empty formatted message to panel recno + 1.
                // Exceptions are swallowed so a failure on panel 1 still lets panel 2 be handled.
                try
                {
                    if (!lCmmPainel[recno].Conectado)
                        lCmmPainel[recno].Comunicar();
                    lCmmPainel[recno].EnviaDados(oClsPainel.formatoSpider(Convert.ToInt16(recno + 1), ""));
                }
                catch (Exception)
                {

                }
                try
                {
                    // A serial port is released once written; a TCP send is still under way, and
                    // closing it now would drop the message.
                    if (lCmmPainel[recno].Conectado && lCmmPainel[recno].TipoConexao == Brivalio.WTRw.TipoDeConexao.wtbalSerial)
                        lCmmPainel[recno].Desconectar();
                }
                catch (Exception)
                {

                }
                recno = recno + 1;

            }

        }


        private void frmAutomacao_Load(object sender, EventArgs eventArgs)
        {
            short i = 0;

            // One helper object links each panel's connect button, send button, test frame, status
            // timer and index. The same instance is placed in all four Tags, so any of those
            // controls' events resolves to the same panel.
            _btnConectar_0.Tag = new AutomacaoFormHelper { BtnConectar = _btnConectar_0, BtnEnviar = _btnEnviar_0, FraTeste = _fraTeste_0, TmrStatus = _tmrStatus_0, index = 0 };
            _btnEnviar_0.Tag = _btnConectar_0.Tag;
            _fraTeste_0.Tag = _btnConectar_0.Tag;
            _tmrStatus_0.Tag = _btnConectar_0.Tag;

            _btnConectar_1.Tag = new AutomacaoFormHelper { BtnConectar = _btnConectar_1, BtnEnviar = _btnEnviar_1, FraTeste = _fraTeste_1, TmrStatus = _tmrStatus_1, index = 1 };
            _btnEnviar_1.Tag = _btnConectar_1.Tag;
            _fraTeste_1.Tag = _btnConectar_1.Tag;
            _tmrStatus_1.Tag = _btnConectar_1.Tag;

            // The I/O type list comes from this two-entry array. The saved tipo_io value is
            // applied to it further down through SetarCombo.
            cmbTipoIo.DataSource = new string[] { "WT-CLP", "EX-5029" };
            i = 1;
            // Antenna reading counts 1 to 30 are offered.
            while (i <= 30)
            {
                cmbLeiturasAntena.Items.Add(Convert.ToString(i));
                i++;
            }

            i = 1;
            while (i <= 15)
            {
                cmbPortaAutomacao.Items.Add(Convert.ToString(i));
                // Ports 1 to 15 are offered, as plain numbers for automation and with a "/com"
                // prefix for the antenna. The antenna default below, "11", has no prefix.
                cmbPortaAntena.Items.Add("/com" + Convert.ToString(i));
                i++;
            }
            i = 0;
            // i from 0 to 6 yields 600·2^i: 600, 1200, 2400, 4800, 9600, 19200 and 38400. Three
            // fixed rates are then appended, for ten entries in all.
            while (i <= 6)
            {
                cmbBaudRateAutomacao.Items.Add(Convert.ToString(600.0 * Math.Pow(2.0, i)));
                i++;
            }
            cmbBaudRateAutomacao.Items.Add(Convert.ToString(56000));
            cmbBaudRateAutomacao.Items.Add(Convert.ToString(57600));
            cmbBaudRateAutomacao.Items.Add(Convert.ToString(115200));

            // Spider is the only model, so a saved ModeloPainel index other than 0 or -1 makes the
            // SelectedIndex assignment below throw.
            cmbModeloPainel1.Items.Add("Spider");
            cmbModeloPainel2.Items.Add("Spider");

            i = 1;
            while (i <= 15)
            {
                cmbPorta1.Items.Add(Convert.ToString(i));
                cmbPorta2.Items.Add(Convert.ToString(i));
                i++;
            }

            i = 0;
            while (i <= 6)
            {
                cmbBaudRate1.Items.Add(Convert.ToString(600.0 * Math.Pow(2.0, i)));
                cmbBaudRate2.Items.Add(Convert.ToString(600.0 * Math.Pow(2.0, i)));
                i++;
            }

            cmbBaudRate1.Items.Add(Convert.ToString(56000));
            cmbBaudRate1.Items.Add(Convert.ToString(57600));
            cmbBaudRate1.Items.Add(Convert.ToString(115200));

            cmbBaudRate2.Items.Add(Convert.ToString(56000));
            cmbBaudRate2.Items.Add(Convert.ToString(57600));
            cmbBaudRate2.Items.Add(Convert.ToString(115200));

            modDeclara.SetarCombo(cmbTipoIo, modDeclara.oClsIni.GetInt("Config", "tipo_io", 0));

            chkAntena.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarAntena", false);
            // Text combos take the saved string as their text. A value not in the list stays as
            // the combo's text, whereas a SelectedIndex outside the item count throws
            // ArgumentOutOfRangeException.
            cmbPortaAntena.Text = modDeclara.oClsIni.ReadINI("Config", "PortaSerialAntena", Convert.ToString(11));
            cmbLeiturasAntena.Text = modDeclara.oClsIni.ReadINI("Config", "LeiturasAntena", Convert.ToString(3));
            chkSomentePrePesagem.Checked = modDeclara.oClsIni.GetBoolean("Config", "SomentePrepesagem", false);

            chkUsarAutomacao.Checked = modDeclara.oClsIni.GetBoolean("Config", "UsarAutomacao", false);
            cmbPortaAutomacao.Text = modDeclara.oClsIni.ReadINI("Config", "PortaSerialAutomacaO", Convert.ToString(7));
            cmbBaudRateAutomacao.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRateAutomacaO", Convert.ToString(9600));
            cmbDataBitsAutomacao.Text = modDeclara.oClsIni.ReadINI("Config", "DataBitsAutomacaO", Convert.ToString(8));
            cmbParidadeAutomacao.Text = modDeclara.oClsIni.ReadINI("Config", "ParityAutomacaO", "none");
            txtPortaTcpAutomacao.Text = modDeclara.oClsIni.ReadINI("Config", "PortaTcpAutomacao", 4001.ToString());
            txtIpAutomacao.Text = modDeclara.oClsIni.ReadINI("Config", "IpAutomacao", "192.168.0.103");
            // Setting the index here raises ComboBox1_SelectedIndexChanged, which shows the serial
            // or Ethernet group to match the loaded type.
            cmbTipoConexaoAutomacao.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "TipoComunicacaoAutomacao", 0.ToString()));
            // If this changes Checked, chkSentidoAntena_CheckedChanged runs and sets whether the
            // manual direction group is enabled.
            chkSentidoAntena.Checked = modDeclara.oClsIni.GetBoolean("Config", "USarSentidoAntena", false);
            cmbSentidoEntrada.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "SentidoEntrada", Convert.ToString(0)));
            cmbSentidoSaida.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "SentidoSaida", Convert.ToString(0)));
            // Gate type defaults to position 1 when the key is missing.
            cmbTipoCancela.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "TipoCancela", Convert.ToString(1)));
            chkAutorizaForaTol.Checked = modDeclara.oClsIni.GetBoolean("Config", "AutorizaForaTol", false);
            chkAbrirPeloSensor.Checked = modDeclara.oClsIni.GetBoolean("Config", "AbrirPeloSensor", false);
            chkFecharAutomaticamente.Checked = modDeclara.oClsIni.GetBoolean("Config", "FecharAutomaticamente", false);
            chkSensorPosicionamento.Checked = modDeclara.oClsIni.GetBoolean("Config", "SensorPosicionamento", true);
            chkCancelasRentes.Checked = modDeclara.oClsIni.GetBoolean("Config", "CancelasRentes", true);

            chkPainel1.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarBalPainel1", false);
            cmbPorta1.Text = modDeclara.oClsIni.ReadINI("Config", "PortaSerialPainel1", Convert.ToString(8));
            cmbBaudRate1.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRatePainel1", Convert.ToString(4800));
            cmbDataBits1.Text = modDeclara.oClsIni.ReadINI("Config", "DataBitsPainel1", Convert.ToString(8));
            cmbStopBits1.Text = modDeclara.oClsIni.ReadINI("Config", "StopBitsPainel1", Convert.ToString(1));
            cmbParity1.Text = modDeclara.oClsIni.ReadINI("Config", "ParityPainel1", "none");
            cmbModeloPainel1.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "ModeloPainel1", Convert.ToString(0)));
            txtPortaTcp1.Text = modDeclara.oClsIni.ReadINI("Config", "PortaTcpPainel1", Convert.ToString(23));
            txtIp1.Text = modDeclara.oClsIni.ReadINI("Config", "IPPainel1", "");
            // Setting the connection type last in each panel block raises its SelectedIndexChanged
            // handler, which makes the visible serial or TCP frame match the loaded value.
            cmbTipoConexaoPainel1.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "TipoComunicacaoPainel1", Convert.ToString(0)));

            chkPainel2.Checked = modDeclara.oClsIni.GetBoolean("Config", "AtivarBalPainel2", false);
            cmbPorta2.Text = modDeclara.oClsIni.ReadINI("Config", "PortaSerialPainel2", Convert.ToString(8));
            cmbBaudRate2.Text = modDeclara.oClsIni.ReadINI("Config", "BaudRatePainel2", Convert.ToString(4800));
            cmbDataBits2.Text = modDeclara.oClsIni.ReadINI("Config", "DataBitsPainel2", Convert.ToString(8));
            cmbStopBits2.Text = modDeclara.oClsIni.ReadINI("Config", "StopBitsPainel2", Convert.ToString(1));
            cmbParity2.Text = modDeclara.oClsIni.ReadINI("Config", "ParityPainel2", "none");
            cmbModeloPainel2.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "ModeloPainel2", Convert.ToString(0)));
            txtPortaTcp2.Text = modDeclara.oClsIni.ReadINI("Config", "PortaTcpPainel2", Convert.ToString(23));
            txtIp2.Text = modDeclara.oClsIni.ReadINI("Config", "IPPainel2", "");
            cmbTipoConexaoPainel2.SelectedIndex = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "TipoComunicacaoPainel2", Convert.ToString(0)));
            chkIntegrarDados.Checked = modDeclara.oClsIni.GetBoolean("Config", "TipoIntegracaoDeDados", false);
            chkPesagemUnica.Checked = modDeclara.oClsIni.GetBoolean("Config", "PesagemUnicaAutomacao", false);


            // The arrays are filled only after the controls hold their loaded values. The connect
            // and send handlers index into them, so they can be used only after Load.
            chkPainel[0] = chkPainel1;
            cmbTipoConexaoPainel[0] = cmbTipoConexaoPainel1;
            cmbPorta[0] = cmbPorta1;
            cmbBaudRate[0] = cmbBaudRate1;
            cmbDataBits[0] = cmbDataBits1;
            cmbStopBits[0] = cmbStopBits1;
            cmbParity[0] = cmbParity1;
            txtPortaTcp[0] = txtPortaTcp1;
            txtIp[0] = txtIp1;

            chkPainel[1] = chkPainel2;
            cmbTipoConexaoPainel[1] = cmbTipoConexaoPainel2;
            cmbPorta[1] = cmbPorta2;
            cmbBaudRate[1] = cmbBaudRate2;
            cmbDataBits[1] = cmbDataBits2;
            cmbStopBits[1] = cmbStopBits2;
            cmbParity[1] = cmbParity2;
            txtPortaTcp[1] = txtPortaTcp2;
            txtIp[1] = txtIp2;


            // Creates the two panel links. frmAutomacao_FormClosed and the test buttons use these
            // objects and expect them to be non-null.
            lCmmPainel[0] = new Brivalio.WTComm();
            lCmmPainel[1] = new Brivalio.WTComm();
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the panel combos: position 0 shows the serial settings and any higher
            // position shows IP and port.
            if (cmbTipoConexaoAutomacao.SelectedIndex > 0)
            {
                grpSerialAutomacao.Visible = false;
                grpEthernetAutomacao.Visible = true;
            }
            else
            {
                grpSerialAutomacao.Visible = true;
                grpEthernetAutomacao.Visible = false;
            }
        }

        private void chkSentidoAntena_CheckedChanged(object sender, EventArgs e)
        {
            // When direction comes from the antenna, the manual entry and exit direction combos
            // are disabled.
            grpSentidoDaPesagem.Enabled = !chkSentidoAntena.Checked;
            return;
        }

        /// <summary>
        /// Tracks progress through the three-chord key sequence: 0 before the first step, then 1, 2
        /// and finally 3 once the simulator opens.
        /// </summary>
        private int levelKeyDown;
        private void frmAutomacao_KeyDown(object sender, KeyEventArgs e)
        {
            // The key sequence works only while data integration is checked. KeyPreview lets the
            // form see keys before the focused control does.
            if (!chkIntegrarDados.Checked)
                return;
            if (combinacao.Length >= 3)
                combinacao = "";

            combinacao += e.KeyData.ToString();
            // Ctrl+Alt+E starts the sequence at any time, even partway through, by setting the
            // level back to 1.
            if (e.Control && e.Alt && e.KeyCode == Keys.E)
            {
                levelKeyDown = 1;
                e.Handled = true;
                return;
            }
            // Ctrl+Shift+R advances only right after the first step. Keys that match no step leave
            // levelKeyDown unchanged, so other keys may come between the steps.
            if (e.Control && e.Shift && e.KeyCode == Keys.R && levelKeyDown == 1)
            {
                levelKeyDown++;
                e.Handled = true;
                return;
            }
            // Ctrl+Alt+P at level 2 completes the sequence and opens the ERP simulator with this
            // form's icon. The level then becomes 3, so opening it again needs Ctrl+Alt+E first.
            if (!(e.Control && e.Alt && e.KeyCode == Keys.P && levelKeyDown == 2))
                return;
            levelKeyDown++;
            e.Handled = true;
            modDeclara.MostrarSimuladorErp(this.Icon);
        }
    }
}
