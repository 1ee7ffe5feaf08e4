/*
 * Shows the serial, TCP or USB connection settings held in a DadosComunicacao and copies the
 * edited values back into it. Load fills the combos from the object's lists and current values,
 * then shows the panel for the stored type; a user pick in the type combo redraws the panels
 * through the same ExibirTipoComunicacao call. btnOk_Click validates only the fields of the chosen
 * type, writes them with the type and protocol indexes, and closes with OK. The isScanner flag,
 * fixed at construction, hides the protocol selector and adds Usb as a third type.
 */
#nullable disable
using System;
using System.Drawing;
using System.Windows.Forms;
using CalraVel.Modelo;

namespace CalraVel.Tela.Configuracao;

/// <summary>
/// Dialog that edits the DadosComunicacao it is given in place. It writes to that object only when
/// OK passes validation, so Cancel leaves it untouched.
/// </summary>
public class DadosComunicacaoForm : Form
{
    #region Variáveis globais

    /// <summary>
    /// The caller's object, held by reference: Load reads from it and btnOk_Click assigns its
    /// properties, so it must be non-null before the form is shown.
    /// </summary>
    private DadosComunicacao dadosComunicacao;

    /// <summary>
    /// Indica se os dados de comunicação são de um scanner
    /// </summary>
    private bool isScanner;

    public GroupBox fraTcp;
    public TextBox txtIp;
    public TextBox txtPortaTcp;
    public Label Label26;
    public Label Label23;
    public GroupBox fraSerial;
    public ComboBox cmbPorta;
    public ComboBox cmbStopBits;
    public ComboBox cmbDataBits;
    public ComboBox cmbBaudRate;
    public ComboBox cmbParity;
    public Label Label3;
    public Label Label8;
    public Label Label11;
    public Label Label12;
    public Label Label13;
    public ComboBox cmbProtocolo;
    public Label lblProtocolo;
    public ComboBox cmbTipoComunicacao;
    public Label lblTipoComunicacao;
    public Button btnOk;
    public Button btnCancelar;

    /// <summary>
    /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #endregion

    #region Construtor da classe

    /// <summary>
    /// Construtor da classe
    /// </summary>
    public DadosComunicacaoForm(Icon icon, DadosComunicacao dadosComunicacao, bool isScanner = false)
    {
        // InitializeComponent must run first so the controls exist; the fields set below are read
        // only later, when Load fires on showing the form.
        InitializeComponent();
        this.dadosComunicacao = dadosComunicacao;
        Icon = icon;
        this.isScanner = isScanner;
    }

    #endregion

    #region Métodos

    private void DadosComunicacaoForm_Load(object sender, EventArgs e)
    {
        // The port and baud lists come from the edited object, while the parity, data-bit and
        // stop-bit items are fixed in InitializeComponent.
        this.cmbPorta.Items.AddRange(this.dadosComunicacao.Portas);
        this.cmbBaudRate.Items.AddRange(this.dadosComunicacao.BaudRates);

        if (!this.isScanner)
        {
            this.cmbProtocolo.Items.AddRange(this.dadosComunicacao.Protocolos);
            // Protocolo must be an index into Protocolos, or -1 for no selection.
            this.cmbProtocolo.SelectedIndex = this.dadosComunicacao.Protocolo;
        }
        else
        {
            this.lblProtocolo.Visible = false;
            this.cmbProtocolo.Visible = false;
            // Moves the type selector to the left edge freed by the hidden protocol combo.
            this.lblTipoComunicacao.Left = this.fraSerial.Left;
            this.cmbTipoComunicacao.Left = this.fraSerial.Left;
        }

        // The item order fixes the stored TipoComunicacao values (0 Serial, 1 TCP, 2 Usb), and
        // both switches depend on it.
        this.cmbTipoComunicacao.Items.AddRange(new[] { "Serial", "TCP Client" });
        if (this.isScanner)
            this.cmbTipoComunicacao.Items.Add("Usb");

        // Numeric settings are handed to SetarCombo as text, for example a BaudRate of 9600 as
        // "9600"; Parity is already a string.
        modDeclara.SetarCombo(this.cmbPorta, this.dadosComunicacao.PortaCom.ToString());
        modDeclara.SetarCombo(this.cmbBaudRate, this.dadosComunicacao.BaudRate.ToString());
        modDeclara.SetarCombo(this.cmbParity, this.dadosComunicacao.Parity);
        modDeclara.SetarCombo(this.cmbDataBits, this.dadosComunicacao.DataBits.ToString());
        modDeclara.SetarCombo(this.cmbStopBits, this.dadosComunicacao.StopBits.ToString());
        // Index 2 (Usb) exists only for a scanner, and an out-of-range value throws here. Setting
        // SelectedIndex from code does not raise SelectionChangeCommitted, so
        // ExibirTipoComunicacao is called explicitly below.
        this.cmbTipoComunicacao.SelectedIndex = this.dadosComunicacao.TipoComunicacao;
        // The TCP fields are filled even when the stored type is Serial, so switching the type in
        // the dialog shows the saved values.
        this.txtIp.Text = this.dadosComunicacao.Ip;
        this.txtPortaTcp.Text = this.dadosComunicacao.PortaTcp.ToString();

        ExibirTipoComunicacao();
    }

    /// <summary>
    /// Chamado quando selecionado algo no cmbTipoComunicacao
    /// </summary>
    private void cmbTipoComunicacao_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // Only a user choice raises this event, so this handler and Load are the two places the
        // panels are redrawn.
        ExibirTipoComunicacao();
    }

    /// <summary>
    /// Exibe o tipo de comunicação
    /// </summary>
    private void ExibirTipoComunicacao()
    {
        // With no selection (-1) the panels stay as the designer left them: Serial shown, TCP
        // hidden.
        switch (this.cmbTipoComunicacao.SelectedIndex)
        {
            case 0: // Serial
                this.fraSerial.Visible = true;
                this.fraTcp.Visible = false;
                break;
            case 1: // Ethernet
                this.fraSerial.Visible = false;
                this.fraTcp.Visible = true;
                break;
            case 2: // Usb
                this.fraSerial.Visible = false;
                this.fraTcp.Visible = false;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Esc also reaches this handler, because btnCancelar is the form's CancelButton.
    /// </summary>
    private void btnCancelar_Click(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// btnOk has DialogResult None, so an early return keeps the dialog open.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        switch (this.cmbTipoComunicacao.SelectedIndex)
        {
            case 0: // Serial
                // cmbPorta is editable, unlike the other serial combos. Its text must be a plain
                // number such as "3". All serial values are checked before any is written.
                int portaCom;
                try
                {
                    // Trim lets " 3 " parse as 3, while "COM3" or an empty box throws and is
                    // reported below.
                    portaCom = Convert.ToInt32(this.cmbPorta.Text.Trim());
                }
                catch (Exception)
                {
                    MessageBox.Show("Por favor preencha o campo 'Porta Com' com um valor numérico");
                    this.cmbPorta.Focus();
                    return;
                }

                int baudRate, dataBits, stopBits;
                try
                {
                    // These combos are DropDownList, so Text is either an item or empty when
                    // nothing is selected, and an empty value throws here.
                    baudRate = Convert.ToInt32(this.cmbBaudRate.Text);
                    dataBits = Convert.ToInt32(this.cmbDataBits.Text);
                    stopBits = Convert.ToInt32(this.cmbStopBits.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Por favor selecione os campos 'BaudRate', 'DataBits' e 'Stopbits'");
                    return;
                }

                this.dadosComunicacao.PortaCom = portaCom;
                this.dadosComunicacao.BaudRate = baudRate;
                // Parity is stored as the item text ("none", "even" or "odd"), or as an empty
                // string when nothing is selected.
                this.dadosComunicacao.Parity = this.cmbParity.Text;
                this.dadosComunicacao.DataBits = dataBits;
                this.dadosComunicacao.StopBits = stopBits;
                break;
            case 1: // Ethernet
                string txtIp = this.txtIp.Text.Trim();

                // A box holding only spaces trims to "" and is rejected here.
                if (txtIp == "")
                {
                    MessageBox.Show("Por favor preencha o campo 'IP'");
                    this.txtIp.Focus();
                    return;
                }

                // IP and port are both checked before either is written, so a bad port leaves the
                // settings unchanged.
                int txtPortaTcp;
                try
                {
                    // For example "502" parses to 502, while "" or "abc" throws and the dialog
                    // stays open with the settings unchanged.
                    txtPortaTcp = Convert.ToInt32(this.txtPortaTcp.Text.Trim());
                }
                catch (Exception)
                {
                    MessageBox.Show("Por favor preencha o campo 'Porta TCP' com um valor numérico");
                    return;
                }

                this.dadosComunicacao.Ip = txtIp;
                this.dadosComunicacao.PortaTcp = txtPortaTcp;
                break;
            // Usb has no fields of its own, so only the type and protocol indexes below are
            // written.
            case 2: // Usb
                break;
            default:
                break;
        }

        // Values of the types not chosen are kept as they were.
        this.dadosComunicacao.TipoComunicacao = this.cmbTipoComunicacao.SelectedIndex;
        // For a scanner the protocol list stays empty, so this stores -1.
        this.dadosComunicacao.Protocolo = this.cmbProtocolo.SelectedIndex;

        // The result is set here because btnOk's own DialogResult is None; Close then ends the
        // modal loop with OK.
        this.DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Releases the designer container when there is one, then lets Form dispose its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #region Layout

    /// <summary>
    /// fraSerial and fraTcp share the location (20, 87) and overlap, so ExibirTipoComunicacao
    /// toggles them as a pair; fraTcp starts hidden, and btnOk is the AcceptButton, so accepting
    /// the form always goes through its validation.
    /// </summary>
    private void InitializeComponent()
    {
        this.fraTcp = new GroupBox();
        this.txtIp = new TextBox();
        this.txtPortaTcp = new TextBox();
        this.Label26 = new Label();
        this.Label23 = new Label();
        this.fraSerial = new GroupBox();
        this.cmbPorta = new ComboBox();
        this.cmbStopBits = new ComboBox();
        this.cmbDataBits = new ComboBox();
        this.cmbBaudRate = new ComboBox();
        this.cmbParity = new ComboBox();
        this.Label3 = new Label();
        this.Label8 = new Label();
        this.Label11 = new Label();
        this.Label12 = new Label();
        this.Label13 = new Label();
        this.cmbProtocolo = new ComboBox();
        this.lblProtocolo = new Label();
        this.cmbTipoComunicacao = new ComboBox();
        this.lblTipoComunicacao = new Label();
        this.btnOk = new Button();
        this.btnCancelar = new Button();
        this.fraTcp.SuspendLayout();
        this.fraSerial.SuspendLayout();
        this.SuspendLayout();
        //
        // fraTcp
        //
        this.fraTcp.BackColor = SystemColors.Control;
        this.fraTcp.Controls.Add(this.txtIp);
        this.fraTcp.Controls.Add(this.txtPortaTcp);
        this.fraTcp.Controls.Add(this.Label26);
        this.fraTcp.Controls.Add(this.Label23);
        this.fraTcp.ForeColor = SystemColors.ControlText;
        this.fraTcp.Location = new Point(20, 87);
        this.fraTcp.Name = "fraTcp";
        this.fraTcp.Padding = new Padding(0);
        this.fraTcp.RightToLeft = RightToLeft.No;
        this.fraTcp.Size = new Size(329, 57);
        this.fraTcp.TabIndex = 139;
        this.fraTcp.TabStop = false;
        this.fraTcp.Text = "Ethernet";
        this.fraTcp.Visible = false;
        //
        // txtIp
        //
        this.txtIp.AcceptsReturn = true;
        this.txtIp.BackColor = SystemColors.Window;
        this.txtIp.Cursor = Cursors.IBeam;
        this.txtIp.ForeColor = SystemColors.WindowText;
        this.txtIp.Location = new Point(144, 24);
        this.txtIp.MaxLength = 0;
        this.txtIp.Name = "txtIp";
        this.txtIp.RightToLeft = RightToLeft.No;
        this.txtIp.Size = new Size(169, 20);
        this.txtIp.TabIndex = 140;
        //
        // txtPortaTcp
        //
        this.txtPortaTcp.AcceptsReturn = true;
        this.txtPortaTcp.BackColor = SystemColors.Window;
        this.txtPortaTcp.Cursor = Cursors.IBeam;
        this.txtPortaTcp.ForeColor = SystemColors.WindowText;
        this.txtPortaTcp.Location = new Point(64, 24);
        this.txtPortaTcp.MaxLength = 0;
        this.txtPortaTcp.Name = "txtPortaTcp";
        this.txtPortaTcp.RightToLeft = RightToLeft.No;
        this.txtPortaTcp.Size = new Size(57, 20);
        this.txtPortaTcp.TabIndex = 139;
        //
        // Label26
        //
        this.Label26.AutoSize = true;
        this.Label26.BackColor = SystemColors.Control;
        this.Label26.Cursor = Cursors.Default;
        this.Label26.ForeColor = SystemColors.ControlText;
        this.Label26.ImeMode = ImeMode.NoControl;
        this.Label26.Location = new Point(128, 27);
        this.Label26.Name = "Label26";
        this.Label26.RightToLeft = RightToLeft.No;
        this.Label26.Size = new Size(17, 13);
        this.Label26.TabIndex = 142;
        this.Label26.Text = "IP";
        this.Label26.TextAlign = ContentAlignment.TopRight;
        //
        // Label23
        //
        this.Label23.AutoSize = true;
        this.Label23.BackColor = SystemColors.Control;
        this.Label23.Cursor = Cursors.Default;
        this.Label23.ForeColor = SystemColors.ControlText;
        this.Label23.ImeMode = ImeMode.NoControl;
        this.Label23.Location = new Point(8, 24);
        this.Label23.Name = "Label23";
        this.Label23.RightToLeft = RightToLeft.No;
        this.Label23.Size = new Size(56, 13);
        this.Label23.TabIndex = 141;
        this.Label23.Text = "Porta TCP";
        //
        // fraSerial
        //
        this.fraSerial.BackColor = SystemColors.Control;
        this.fraSerial.Controls.Add(this.cmbPorta);
        this.fraSerial.Controls.Add(this.cmbStopBits);
        this.fraSerial.Controls.Add(this.cmbDataBits);
        this.fraSerial.Controls.Add(this.cmbBaudRate);
        this.fraSerial.Controls.Add(this.cmbParity);
        this.fraSerial.Controls.Add(this.Label3);
        this.fraSerial.Controls.Add(this.Label8);
        this.fraSerial.Controls.Add(this.Label11);
        this.fraSerial.Controls.Add(this.Label12);
        this.fraSerial.Controls.Add(this.Label13);
        this.fraSerial.ForeColor = SystemColors.ControlText;
        this.fraSerial.Location = new Point(20, 87);
        this.fraSerial.Name = "fraSerial";
        this.fraSerial.Padding = new Padding(0);
        this.fraSerial.RightToLeft = RightToLeft.No;
        this.fraSerial.Size = new Size(369, 81);
        this.fraSerial.TabIndex = 147;
        this.fraSerial.TabStop = false;
        this.fraSerial.Text = "Serial";
        //
        // cmbPorta
        //
        this.cmbPorta.BackColor = SystemColors.Window;
        this.cmbPorta.Cursor = Cursors.Default;
        this.cmbPorta.Font = new Font("Verdana", 8.25f);
        this.cmbPorta.ForeColor = SystemColors.WindowText;
        this.cmbPorta.Location = new Point(11, 36);
        this.cmbPorta.Name = "cmbPorta";
        this.cmbPorta.RightToLeft = RightToLeft.No;
        this.cmbPorta.Size = new Size(49, 21);
        this.cmbPorta.TabIndex = 148;
        //
        // cmbStopBits
        //
        this.cmbStopBits.BackColor = SystemColors.Window;
        this.cmbStopBits.Cursor = Cursors.Default;
        this.cmbStopBits.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbStopBits.ForeColor = SystemColors.WindowText;
        this.cmbStopBits.Items.AddRange(new object[] { "1", "2" });
        this.cmbStopBits.Location = new Point(307, 36);
        this.cmbStopBits.Name = "cmbStopBits";
        this.cmbStopBits.RightToLeft = RightToLeft.No;
        this.cmbStopBits.Size = new Size(46, 21);
        this.cmbStopBits.TabIndex = 155;
        //
        // cmbDataBits
        //
        this.cmbDataBits.BackColor = SystemColors.Window;
        this.cmbDataBits.Cursor = Cursors.Default;
        this.cmbDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbDataBits.ForeColor = SystemColors.WindowText;
        this.cmbDataBits.Items.AddRange(new object[] { "7", "8" });
        this.cmbDataBits.Location = new Point(241, 36);
        this.cmbDataBits.Name = "cmbDataBits";
        this.cmbDataBits.RightToLeft = RightToLeft.No;
        this.cmbDataBits.Size = new Size(49, 21);
        this.cmbDataBits.TabIndex = 154;
        //
        // cmbBaudRate
        //
        this.cmbBaudRate.BackColor = SystemColors.Window;
        this.cmbBaudRate.Cursor = Cursors.Default;
        this.cmbBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbBaudRate.ForeColor = SystemColors.WindowText;
        this.cmbBaudRate.Location = new Point(77, 35);
        this.cmbBaudRate.Name = "cmbBaudRate";
        this.cmbBaudRate.RightToLeft = RightToLeft.No;
        this.cmbBaudRate.Size = new Size(65, 21);
        this.cmbBaudRate.TabIndex = 150;
        //
        // cmbParity
        //
        this.cmbParity.BackColor = SystemColors.Window;
        this.cmbParity.Cursor = Cursors.Default;
        this.cmbParity.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbParity.ForeColor = SystemColors.WindowText;
        this.cmbParity.Items.AddRange(new object[] { "none", "even", "odd" });
        this.cmbParity.Location = new Point(159, 36);
        this.cmbParity.Name = "cmbParity";
        this.cmbParity.RightToLeft = RightToLeft.No;
        this.cmbParity.Size = new Size(65, 21);
        this.cmbParity.TabIndex = 152;
        //
        // Label3
        //
        this.Label3.BackColor = SystemColors.Control;
        this.Label3.Cursor = Cursors.Default;
        this.Label3.ForeColor = SystemColors.ControlText;
        this.Label3.ImeMode = ImeMode.NoControl;
        this.Label3.Location = new Point(304, 20);
        this.Label3.Name = "Label3";
        this.Label3.RightToLeft = RightToLeft.No;
        this.Label3.Size = new Size(49, 17);
        this.Label3.TabIndex = 183;
        this.Label3.Text = "Stopbits";
        //
        // Label8
        //
        this.Label8.BackColor = SystemColors.Control;
        this.Label8.Cursor = Cursors.Default;
        this.Label8.ForeColor = SystemColors.ControlText;
        this.Label8.ImeMode = ImeMode.NoControl;
        this.Label8.Location = new Point(8, 20);
        this.Label8.Name = "Label8";
        this.Label8.RightToLeft = RightToLeft.No;
        this.Label8.Size = new Size(57, 17);
        this.Label8.TabIndex = 166;
        this.Label8.Text = "Porta Com";
        //
        // Label11
        //
        this.Label11.BackColor = SystemColors.Control;
        this.Label11.Cursor = Cursors.Default;
        this.Label11.ForeColor = SystemColors.ControlText;
        this.Label11.ImeMode = ImeMode.NoControl;
        this.Label11.Location = new Point(156, 20);
        this.Label11.Name = "Label11";
        this.Label11.RightToLeft = RightToLeft.No;
        this.Label11.Size = new Size(33, 17);
        this.Label11.TabIndex = 153;
        this.Label11.Text = "Parity";
        //
        // Label12
        //
        this.Label12.BackColor = SystemColors.Control;
        this.Label12.Cursor = Cursors.Default;
        this.Label12.ForeColor = SystemColors.ControlText;
        this.Label12.ImeMode = ImeMode.NoControl;
        this.Label12.Location = new Point(238, 20);
        this.Label12.Name = "Label12";
        this.Label12.RightToLeft = RightToLeft.No;
        this.Label12.Size = new Size(49, 17);
        this.Label12.TabIndex = 151;
        this.Label12.Text = "DataBits";
        //
        // Label13
        //
        this.Label13.BackColor = SystemColors.Control;
        this.Label13.Cursor = Cursors.Default;
        this.Label13.ForeColor = SystemColors.ControlText;
        this.Label13.ImeMode = ImeMode.NoControl;
        this.Label13.Location = new Point(74, 20);
        this.Label13.Name = "Label13";
        this.Label13.RightToLeft = RightToLeft.No;
        this.Label13.Size = new Size(57, 17);
        this.Label13.TabIndex = 149;
        this.Label13.Text = "BaudRate";
        this.Label13.TextAlign = ContentAlignment.TopRight;
        //
        // cmbProtocolo
        //
        this.cmbProtocolo.BackColor = SystemColors.Window;
        this.cmbProtocolo.Cursor = Cursors.Default;
        this.cmbProtocolo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbProtocolo.ForeColor = SystemColors.WindowText;
        this.cmbProtocolo.Location = new Point(20, 42);
        this.cmbProtocolo.Name = "cmbProtocolo";
        this.cmbProtocolo.RightToLeft = RightToLeft.No;
        this.cmbProtocolo.Size = new Size(189, 21);
        this.cmbProtocolo.TabIndex = 204;
        //
        // lblProtocolo
        //
        this.lblProtocolo.BackColor = SystemColors.Control;
        this.lblProtocolo.Cursor = Cursors.Default;
        this.lblProtocolo.ForeColor = SystemColors.ControlText;
        this.lblProtocolo.ImeMode = ImeMode.NoControl;
        this.lblProtocolo.Location = new Point(17, 26);
        this.lblProtocolo.Name = "lblProtocolo";
        this.lblProtocolo.RightToLeft = RightToLeft.No;
        this.lblProtocolo.Size = new Size(89, 17);
        this.lblProtocolo.TabIndex = 205;
        this.lblProtocolo.Text = "Protocolo";
        //
        // cmbTipoComunicacao
        //
        this.cmbTipoComunicacao.BackColor = SystemColors.Window;
        this.cmbTipoComunicacao.Cursor = Cursors.Default;
        this.cmbTipoComunicacao.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbTipoComunicacao.ForeColor = SystemColors.WindowText;
        this.cmbTipoComunicacao.Location = new Point(268, 42);
        this.cmbTipoComunicacao.Name = "cmbTipoComunicacao";
        this.cmbTipoComunicacao.RightToLeft = RightToLeft.No;
        this.cmbTipoComunicacao.Size = new Size(121, 21);
        this.cmbTipoComunicacao.TabIndex = 206;
        this.cmbTipoComunicacao.SelectionChangeCommitted += new EventHandler(this.cmbTipoComunicacao_SelectionChangeCommitted);
        //
        // lblTipoComunicacao
        //
        this.lblTipoComunicacao.AutoSize = true;
        this.lblTipoComunicacao.BackColor = SystemColors.Control;
        this.lblTipoComunicacao.Cursor = Cursors.Default;
        this.lblTipoComunicacao.ForeColor = SystemColors.ControlText;
        this.lblTipoComunicacao.ImeMode = ImeMode.NoControl;
        this.lblTipoComunicacao.Location = new Point(265, 26);
        this.lblTipoComunicacao.Name = "lblTipoComunicacao";
        this.lblTipoComunicacao.RightToLeft = RightToLeft.No;
        this.lblTipoComunicacao.Size = new Size(110, 13);
        this.lblTipoComunicacao.TabIndex = 207;
        this.lblTipoComunicacao.Text = "Tipo de comunicação";
        //
        // btnOk
        //
        this.btnOk.BackColor = SystemColors.Control;
        this.btnOk.Cursor = Cursors.Default;
        this.btnOk.DialogResult = DialogResult.None;
        this.btnOk.ForeColor = SystemColors.ControlText;
        this.btnOk.ImeMode = ImeMode.NoControl;
        this.btnOk.Location = new Point(221, 193);
        this.btnOk.Name = "btnOk";
        this.btnOk.RightToLeft = RightToLeft.No;
        this.btnOk.Size = new Size(81, 25);
        this.btnOk.TabIndex = 208;
        this.btnOk.Text = "OK";
        this.btnOk.UseVisualStyleBackColor = false;
        this.btnOk.Click += new EventHandler(this.btnOk_Click);
        //
        // btnCancelar
        //
        this.btnCancelar.BackColor = SystemColors.Control;
        this.btnCancelar.Cursor = Cursors.Default;
        this.btnCancelar.DialogResult = DialogResult.Cancel;
        this.btnCancelar.ForeColor = SystemColors.ControlText;
        this.btnCancelar.ImeMode = ImeMode.NoControl;
        this.btnCancelar.Location = new Point(308, 193);
        this.btnCancelar.Name = "btnCancelar";
        this.btnCancelar.RightToLeft = RightToLeft.No;
        this.btnCancelar.Size = new Size(81, 25);
        this.btnCancelar.TabIndex = 209;
        this.btnCancelar.Text = "Cancelar";
        this.btnCancelar.UseVisualStyleBackColor = false;
        this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
        //
        // DadosComunicacaoForm
        //
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancelar;
        this.ClientSize = new Size(407, 230);
        this.Controls.Add(this.btnCancelar);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.cmbTipoComunicacao);
        this.Controls.Add(this.lblTipoComunicacao);
        this.Controls.Add(this.cmbProtocolo);
        this.Controls.Add(this.lblProtocolo);
        this.Controls.Add(this.fraSerial);
        this.Controls.Add(this.fraTcp);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DadosComunicacaoForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Dados de comunicação";
        this.Load += new EventHandler(this.DadosComunicacaoForm_Load);
        this.fraTcp.ResumeLayout(false);
        this.fraTcp.PerformLayout();
        this.fraSerial.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
