/*
 * Lets the user build a list of invoice notes (number, gross and net weight, order, CNPJ) that is
 * kept in two places at once: the shared modDeclara.NFs collection, which supplies the weight
 * totals, and a DataTable shown in grdNf through a BindingSource. On load, the table is created,
 * the notes already in NFs are copied into it, and a serial port is opened if the INI file asks
 * for one. Inserting validates the fields and adds the note to both stores, while deleting removes
 * the selected grid row and rebuilds NFs from the table. A 44-character barcode typed into
 * txtScanner fills the note number and CNPJ and locks both fields until LimpaCampos resets them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VBS = Microsoft.VisualBasic.Strings;
using VBC = Microsoft.VisualBasic.CompilerServices;
using VBI = Microsoft.VisualBasic.Interaction;
using VBF = Microsoft.VisualBasic.FileSystem;

namespace CalraVel
{
    internal partial class frmNf
	{
		/// <summary>
		/// Sits between oDataTable and grdNf; its current position is the row btnExcluir removes,
		/// and its Find is the duplicate check on insert.
		/// </summary>
		private BindingSource oBindingSource = new BindingSource();

		private DataTable oDataTable;
		/// <summary>
		/// Stays null unless the INI key AtivarScanner reads as 1 when the form loads.
		/// </summary>
		private SerialPort cmmScanner;
        /// <summary>
        /// When true, txtNFiscal is kept disabled after load and after each clear, so a note number
        /// can only arrive from a barcode read.
        /// </summary>
        private bool nfSoViaScanner;

	public frmNf(Icon icon, bool nfSoViaScanner)
	{
		InitializeComponent();
            this.nfSoViaScanner = nfSoViaScanner;
			this.SubscribeToEvents();
            Icon = icon;
    }
    /// <summary>
    /// Removes the current grid row, then empties NFs and re-adds every remaining table row so the
    /// shared collection and its totals match the grid again.
    /// </summary>
    private void btnExcluir_Click(object sender, EventArgs eventArgs)
    {
        int I = 0;
        // Acao is updated before each step so a reported error names the step that was running.
        clsExibeErro oErro = new clsExibeErro(L_MODULO, "btnExcluir_Click");
        DataRow oRow = null;
        try
        {
                oErro.Acao = "Removendo linha";
                oBindingSource.RemoveCurrent();

                modDeclara.NFs.Clear();

                oErro.Acao = "Iniciando atualização NFs";
                for (I = 0; I < oDataTable.Rows.Count; I++)
                {
                    oRow = oDataTable.Rows[I];
                    // Cells are strings, so both weights are parsed back to double here.
                    modDeclara.NFs.Add(oRow["NumeroNf"].ToString(), Convert.ToDouble(oRow["PesoInformado"]), Convert.ToDouble(oRow["LiquidoInformado"]), oRow["Pedido"].ToString(), oRow["Cnpj"].ToString());
                }
                lblPesoTotal.Text = Strings.PesoBrutoTotalInformado + " " + modDeclara.NFs.PesoInformadoTotal +
                                    " " + modDeclara.pStrUnidadePeso + "\n" +
                                    Strings.PesoLiquidoTotalInformado + " " +
                                    modDeclara.NFs.LiqInformadoTotal + " " + modDeclara.pStrUnidadePeso;
        }
        catch(Exception E)
        {
            // After a failure the shared collection is emptied rather than left partly rebuilt.
            oErro.ExibeErro(E);
            modDeclara.NFs.Clear();
        }
    }
    /// <summary>
    /// Checks run in order: numeric note number, numeric gross weight, net weight numeric if given,
    /// then an optional CNPJ that must be numeric and pass FU_ValidaCGC; the first failure shows a
    /// message, focuses that field and adds nothing.
    /// </summary>
    private void btnInserir_Click(object sender, EventArgs eventArgs)
    {
        string sNewPedido = "";
        if (!Simulate.IsNumeric(this.txtNFiscal.Text))
        {
            MessageBox.Show(Strings.PreencherCampoNotaFiscalComValorNumerico, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtNFiscal.Focus();
            return;
        }
        else if (!Simulate.IsNumeric(this.txtPesoInf.Text))
        {
            MessageBox.Show(Strings.PreencherCampoPesoBrutoInformadoComValorNumerico, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtPesoInf.Focus();
            return;
        }
        else if (!string.IsNullOrEmpty(this.txtLiqInf.Text) && !Simulate.IsNumeric(this.txtLiqInf.Text))
        {
            MessageBox.Show(Strings.PreencherCampoPesoLiquidoComValorNumerico, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.txtLiqInf.Focus();
            return;
        }
        // Because TextMaskFormat excludes prompt and literals, a fully typed CNPJ yields just its
        // 14 digits, without dots, slash or dash.
        if (!string.IsNullOrEmpty(this.txtCnpj.Text))
        {
                sNewPedido = this.txtCnpj.Text;
                if (!Simulate.IsNumeric(sNewPedido))
                {
                    MessageBox.Show(Strings.CNPJInvalido, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                        
                    this.txtCnpj.Text = this.txtCnpj.Text;
                    this.txtCnpj.Focus();
                    return;
                }
                if (!modDeclara.FU_ValidaCGC(sNewPedido))
                {
                    MessageBox.Show(Strings.CNPJInvalido, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.txtCnpj.Text = this.txtCnpj.Text;
                    this.txtCnpj.Focus();
                    return;
                }
        }

        // The note number must be unique in the grid; a repeated number is refused before anything
        // is added.
        if (oBindingSource.Find("NumeroNf", this.txtNFiscal.Text) >= 0)
        {
            MessageBox.Show(Strings.EssaNotaFiscalJaFoiAdicionada, "CalraVel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return;
        }

        // The note goes into NFs first and into the grid second, and LimpaCampos then redraws the
        // totals from NFs.
        Modelo.NotaFiscal nf = new Modelo.NotaFiscal();
        nf.NumeroNf = this.txtNFiscal.Text;
        nf.PesoInformado = Convert.ToDouble(txtPesoInf.Text);
        // A blank net weight is stored as 0.
        nf.LiquidoInformado = string.IsNullOrEmpty(this.txtLiqInf.Text) ? 0 : Convert.ToDouble(this.txtLiqInf.Text);
        nf.Pedido = txtPedido.Text;
        nf.Cnpj = sNewPedido;
        modDeclara.NFs.Add(nf);
        adicionarNotaNoGrid(nf);
        LimpaCampos();
    }

    /// <summary>
    /// Copies one note into a new table row without touching NFs, which lets frmNf_Load use it for
    /// notes that NFs already holds; MoveLast selects the new row.
    /// </summary>
    private void adicionarNotaNoGrid(Modelo.NotaFiscal notaFiscal)
    {
            DataRow oRow = null;
            oRow = oDataTable.NewRow();
            oRow["NumeroNf"] = notaFiscal.NumeroNf;
            oRow["PesoInformado"] = notaFiscal.PesoInformado;
            oRow["LiquidoInformado"] = notaFiscal.LiquidoInformado;
            oRow["Pedido"] = notaFiscal.Pedido;
            oRow["Cnpj"] = notaFiscal.Cnpj;

            oDataTable.Rows.Add(oRow);

            oBindingSource.MoveLast();
    }

    /// <summary>
    /// Redraws the totals from NFs, resets the inputs (weights to "0"), restores the scanner prompt
    /// in black, unlocks the fields a scan locked and returns focus to the scanner box for the next
    /// read.
    /// </summary>
    private void LimpaCampos()
    {
        this.lblPesoTotal.Text = Strings.PesoBrutoTotalInformado + " " + modDeclara.NFs.PesoInformadoTotal + " " +
                                 modDeclara.pStrUnidadePeso + "\n" + Strings.PesoLiquidoTotalInformado + " " +
                                 modDeclara.NFs.LiqInformadoTotal + " " + modDeclara.pStrUnidadePeso;

        this.txtNFiscal.Text = "";
        this.txtPesoInf.Text = "0";
        this.txtLiqInf.Text = "0";
        this.txtPedido.Text = "";
        txtCnpj.Text = "";
        lblMsgScanner.Text = "(" + Strings.ParaLeituraDoScannerSelecioneEssaCaixa + ")";
        // Clearing this box raises TextChanged, which reaches TrataBarCode with an empty string
        // and returns at once.
        txtScanner.Text = "";
        lblMsgScanner.ForeColor = Color.Black;

        this.txtNFiscal.Enabled = !this.nfSoViaScanner;
        this.txtCnpj.Enabled = true;
        this.txtScanner.Focus();
    }

    /// <summary>
    /// Runs on a click and also on Escape, since this button is the form's CancelButton; setting OK
    /// here replaces the button's Cancel result, so the caller gets OK.
    /// </summary>
    private void btnVoltar_Click(object sender, EventArgs eventArgs)
    {
        DialogResult = DialogResult.OK;
        Close();
    }    

    private void Command1_Click(object sender, EventArgs eventArgs)
    {
        this.LimpaCampos();
    }

    /// <summary>
    /// Each time the form becomes active, the cursor goes to the scanner box so a read is captured.
    /// </summary>
    private void frmNf_Activated(object sender, EventArgs eventArgs)
    {
        txtScanner.Focus();
    }
		
    /// <summary>
    /// AutoGenerateColumns is off, so only these five columns show; each DataPropertyName must
    /// match a column name created in frmNf_Load or that column stays empty.
    /// </summary>
    private void FormataTabela()
    {
        clsExibeErro oErro = new clsExibeErro(L_MODULO, "FormataTabelas");
        DataGridViewColumn oDGVCol;
        string FieldName = null;

        try
        {
            oErro.Acao = "Formatando tabela de notas fiscais";

            /*Dados Tabela atribuídos*/
            grdNf.AutoGenerateColumns = false;
            grdNf.DefaultCellStyle.NullValue = "";

            grdNf.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdNf.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdNf.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            grdNf.AllowUserToAddRows = false;
            grdNf.AllowUserToDeleteRows = false;

            // Cells cannot be edited and rows cannot be added or deleted in the grid itself, so
            // every change goes through btnInserir and btnExcluir.
            grdNf.EditMode = DataGridViewEditMode.EditProgrammatically;

            FieldName = "NumeroNf";
            grdNf.Columns.Add(FieldName, Strings.NF);
            oDGVCol = grdNf.Columns[FieldName];
            oDGVCol.DataPropertyName = FieldName;
            oDGVCol.Width = 100;

            FieldName = "PesoInformado";
            grdNf.Columns.Add(FieldName, "Peso bruto informado");
            oDGVCol = grdNf.Columns[FieldName];
            oDGVCol.DataPropertyName = FieldName;
            oDGVCol.Width = 130;

            FieldName = "LiquidoInformado";
            grdNf.Columns.Add(FieldName, Strings.PesoLiquidoInformado);
            oDGVCol = grdNf.Columns[FieldName];
            oDGVCol.DataPropertyName = FieldName;
            oDGVCol.Width = 130;

            FieldName = "Pedido";
            grdNf.Columns.Add(FieldName, Strings.Pedido);
            oDGVCol = grdNf.Columns[FieldName];
            oDGVCol.DataPropertyName = FieldName;
            oDGVCol.Width = 100;

            FieldName = "Cnpj";
            grdNf.Columns.Add(FieldName, Strings.CNPJ);
            oDGVCol = grdNf.Columns[FieldName];
            oDGVCol.DataPropertyName = FieldName;
            oDGVCol.Width = 100;
        }
        catch (Exception E)
        {
            oErro.ExibeErro(E);
        }
    }

    /// <summary>
    /// Shows the weight unit from modDeclara beside the weight fields.
    /// </summary>
    private void carregaTitulos()
    {
        lblKgPesoInf.Text = modDeclara.pStrUnidadePeso;
        lblKgLiqInf.Text = modDeclara.pStrUnidadePeso;
        lblKgPesoInf.Text = modDeclara.pStrUnidadePeso;
    }
    /// <summary>
    /// The columns are defined before the grid is bound, and the existing notes are loaded before
    /// the totals label is drawn, so reopening the form shows the earlier entries and their sums.
    /// </summary>
    private void frmNf_Load(object sender, EventArgs eventArgs)
    {
        clsExibeErro oErro = new clsExibeErro();

        this.FormataTabela();

        oDataTable = new DataTable("notasfiscais");
        oDataTable.Columns.Add("NumeroNf");
        oDataTable.Columns.Add("PesoInformado");
        oDataTable.Columns.Add("LiquidoInformado");
        oDataTable.Columns.Add("Pedido");
        oDataTable.Columns.Add("Cnpj");

        oBindingSource.DataSource = oDataTable;
        grdNf.DataSource = oBindingSource;

        // These notes are already in NFs, so only grid rows are added here.
        foreach(Modelo.NotaFiscal notaFiscal in modDeclara.NFs)
        {
            this.adicionarNotaNoGrid(notaFiscal);
        }

        oBindingSource.MoveLast();
            
        this.lblPesoTotal.Text = Strings.PesoBrutoTotalInformado + " " + modDeclara.NFs.PesoInformadoTotal + " " + modDeclara.pStrUnidadePeso + "\n" +
                Strings.PesoLiquidoTotalInformado + " " + modDeclara.NFs.LiqInformadoTotal + " " + modDeclara.pStrUnidadePeso;        

        // The setting is read as text with a default of "0" and compared as a number, so only a
        // value equal to 1 enables the port.
        if(Convert.ToDouble(modDeclara.oClsIni.ReadINI("Config", "AtivarScanner", Convert.ToString(0))) == 1)
        {
            oErro.Acao = Strings.ErroAbrindoPortaCom + (cmmScanner != null ? cmmScanner.PortName : "") + " " + Strings.ParaScanner;

            try
            {
                cmmScanner = new SerialPort();

                // INI defaults: 9600 baud, 8 data bits and port number 4 (giving "COM4"); stop
                // bits are fixed at one.
                cmmScanner.BaudRate = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "BaudRateScanner", Convert.ToString(9600)));
                // Only the first letter is used: "none" gives "n", and "e" or "o" pick even or
                // odd; the match is case-sensitive, and any other letter leaves the port's default
                // parity.
                string parity = modDeclara.oClsIni.ReadINI("Config", "ParityScanner", "none").Substring(0, 1);

                switch(parity.Substring(0, 1))
                {
                    case "n":
                    cmmScanner.Parity = Parity.None;
                    break;
                    case "e":
                    cmmScanner.Parity = Parity.Even;
                    break;
                    case "o":
                    cmmScanner.Parity = Parity.Odd;
                    break;
                }

                cmmScanner.DataBits = Convert.ToInt32(modDeclara.oClsIni.ReadINI("Config", "DataBitsScanner", Convert.ToString(8)));
                cmmScanner.StopBits = StopBits.One;
                cmmScanner.PortName = "COM" + modDeclara.oClsIni.ReadINI("Config", "PortaSerialScanner", Convert.ToString(4));

                if(cmmScanner.IsOpen)
                    cmmScanner.Close();
                cmmScanner.Open();
            }
            catch(Exception E)
            {
                // An error opening the port is shown, but loading continues, so the form still
                // works with manual entry.
                oErro.ExibeErro(E);
            }
        }

        // Fourteen required digits shown as a formatted CNPJ; MaskCompleted becomes true only when
        // all fourteen are filled.
        txtCnpj.Mask = "00\\.000\\.000\\/0000-00";
            txtCnpj.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
        

        this.btnInserir.Enabled = true;
        this.btnExcluir.Enabled = true;
        this.txtNFiscal.Enabled = !this.nfSoViaScanner;
    }

    private void txtNFiscal_Enter(object sender, EventArgs eventArgs)
    {
        mdlDigitar.SelecText(ActiveControl);
    }

    /// <summary>
    /// Enter (13) is swallowed and moves focus to the next control in tab order; any other key is
    /// passed to Fu_TeclaNumerica.
    /// </summary>
    private void txtNFiscal_KeyPress(Object sender, KeyPressEventArgs eventArgs)
    {
        int KeyAscii = VBS.Asc(eventArgs.KeyChar);
        if(KeyAscii == 13)
        {
            eventArgs.Handled = true;
            SelectNextControl(ActiveControl, true, true, true, true);
        }
        else
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
        }
    }

    private void txtPesoInf_Enter(object sender, EventArgs eventArgs)
    {
        mdlDigitar.SelecText(ActiveControl);
    }

    private void txtLiqInf_Enter(object sender, EventArgs eventArgs)
    {
        mdlDigitar.SelecText(ActiveControl);
    }

    private void txtPedido_Enter(object sender, EventArgs eventArgs)
    {
        mdlDigitar.SelecText(ActiveControl);
    }

    /// <summary>
    /// Selects the whole masked value so typing replaces the previous CNPJ.
    /// </summary>
    private void txtCnpj_Enter(object sender, EventArgs eventArgs)
    {
        MaskedTextBox Campo = (MaskedTextBox)sender;
            Campo.Focus();
            Campo.SelectAll();       
    }

    private void txtPesoInf_KeyPress(Object sender, KeyPressEventArgs eventArgs)
    {
        int KeyAscii = VBS.Asc(eventArgs.KeyChar);
        if(KeyAscii == 13)
        {
            eventArgs.Handled = true;
            SelectNextControl(ActiveControl, true, true, true, true);
        }
        else
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
        }
    }

    private void txtLiqInf_KeyPress(Object sender, KeyPressEventArgs eventArgs)
    {

        int KeyAscii = VBS.Asc(eventArgs.KeyChar);
        if(KeyAscii == 13)
        {
            eventArgs.Handled = true;
            SelectNextControl(ActiveControl, true, true, true, true);
        }
        else
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
        }
    }
    private void txtPedido_KeyPress(Object sender, KeyPressEventArgs eventArgs)
    {
        int KeyAscii = VBS.Asc(eventArgs.KeyChar);
        if(KeyAscii == 13)
        {
            eventArgs.Handled = true;
            SelectNextControl(ActiveControl, true, true, true, true);
        }
        else
        {
            // Unlike the other numeric fields, this call passes false as the second argument.
            mdlDigitar.Fu_TeclaNumerica(eventArgs, false, sender);
        }
    }

    private void txtCnpj_KeyPress(object sender, KeyPressEventArgs e)
    {
        modDeclara.NextControl(this, e);        
    }

    private void cmmScanner_OnComm(object sender, EventArgs eventArgs)
    {
    }

    /// <summary>
    /// A blank read is ignored silently; otherwise the code must be exactly 44 characters, the CNPJ
    /// is taken from indices 6–19 and the note number from indices 25–33, and both must be numeric
    /// or the label turns red.
    /// </summary>
    private void TrataBarCode(string aStrBarcode)
    {
        string strCNPJ = null;
        string strNF = null;

        if(string.IsNullOrEmpty(aStrBarcode.Trim(' ')))
        {
            return;
        }

        if(aStrBarcode.Length != 44)
        {
            lblMsgScanner.Text = Strings.CodigoDeBarrasInvalido;
            lblMsgScanner.ForeColor = Color.Red;
            return;
        }

        strCNPJ = aStrBarcode.Substring(6, 14);
        strNF = aStrBarcode.Substring(25, 9);

        // The non-short-circuit | evaluates both checks; either one failing rejects the read.
        if(!Simulate.IsNumeric(strCNPJ) | !Simulate.IsNumeric(strNF))
        {
            lblMsgScanner.Text = Strings.CodigoDeBarrasInvalido;
            lblMsgScanner.ForeColor = Color.Red;
            return;
        }

        lblMsgScanner.Text = Strings.CodigoDeBarrasOk;
        lblMsgScanner.ForeColor = Color.Blue;
        // Fields filled from a good read are locked so the scanned values cannot be edited;
        // LimpaCampos unlocks them again, except the note number in scanner-only mode.
        txtNFiscal.Text = strNF;
        // Fourteen digits complete the mask, so txtCnpj_TextChanged fires and moves focus, and the
        // next line then puts focus on the gross weight.
        txtCnpj.Text = strCNPJ;
        this.txtNFiscal.Enabled = false;
        this.txtCnpj.Enabled = false;        
        txtPesoInf.Focus();
    }

    /// <summary>
    /// Fires on every character, so a partial read shows the invalid message until all 44
    /// characters are in; the text is not cleared after a good read.
    /// </summary>
    private void txtScanner_TextChanged(Object sender, EventArgs eventArgs)
    {
        string strLidoScan = txtScanner.Text.Trim(' ');
        TrataBarCode(strLidoScan);
    }

        /// <summary>
        /// Moves to the next control once the mask is complete, whether the digits were typed or
        /// set by a barcode read.
        /// </summary>
        private void txtCnpj_TextChanged(object sender, EventArgs e)
        {  
            MaskedTextBox campo = (MaskedTextBox)sender;
             if (campo.MaskCompleted)
             {
                 this.SelectNextControl(this.ActiveControl, true, true, true, true);           
             }
        }
    }
}
