/*
 * Search dialog that filters one of several recordsets chosen by IndiceTab. It matches the field
 * named in cmbCampo against the text in txtDado with a substring LIKE pattern. The caller sets
 * IndiceTab, and also Taras for index 6, before the user clicks Localizar. The chosen recordset is
 * kept in rsComando, so Button1 later clears the filter on that same recordset. When no row
 * matches, the user is told and the filter is removed again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace CalraVel
{



  class frmLocaliza : System.Windows.Forms.Form
  {

    //O formulário substitui o Dispose para limpar a lista de componentes.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool Disposing)
    {
      if (Disposing)
      {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(Disposing);
    }

    //Exigido pelo Windows Form Designer
    private System.ComponentModel.IContainer components;
    public System.Windows.Forms.ToolTip ToolTip1;
    public System.Windows.Forms.Button btnVoltar;
    public System.Windows.Forms.Button btnLocalizar;
    public System.Windows.Forms.GroupBox Frame1;
    public System.Windows.Forms.TextBox txtDado;
    public System.Windows.Forms.ComboBox cmbCampo;
    public System.Windows.Forms.Label lblDado;
    public System.Windows.Forms.Label lblCampo;
    public System.Windows.Forms.Button Button1;
    //OBS: o procedimento a seguir é exigido pelo Windows Form Designer
    //Tem que ser modificado pelo Windows Form Designer.
    //Pode modificado utilizando o Windows Form Designer.
    //Não tente modificar no editor de código.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocaliza));
      this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.btnVoltar = new System.Windows.Forms.Button();
      this.btnLocalizar = new System.Windows.Forms.Button();
      this.Frame1 = new System.Windows.Forms.GroupBox();
      this.txtDado = new System.Windows.Forms.TextBox();
      this.cmbCampo = new System.Windows.Forms.ComboBox();
      this.lblDado = new System.Windows.Forms.Label();
      this.lblCampo = new System.Windows.Forms.Label();
      this.Button1 = new System.Windows.Forms.Button();
      this.Frame1.SuspendLayout();
      this.SuspendLayout();
      resources.ApplyResources(this.btnVoltar, "btnVoltar");
      this.btnVoltar.BackColor = System.Drawing.SystemColors.Control;
      this.btnVoltar.Cursor = System.Windows.Forms.Cursors.Default;
      this.btnVoltar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnVoltar.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btnVoltar.Name = "btnVoltar";
      this.ToolTip1.SetToolTip(this.btnVoltar, resources.GetString("btnVoltar.ToolTip"));
      this.btnVoltar.UseVisualStyleBackColor = false;
      this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
      resources.ApplyResources(this.btnLocalizar, "btnLocalizar");
      this.btnLocalizar.BackColor = System.Drawing.SystemColors.Control;
      this.btnLocalizar.Cursor = System.Windows.Forms.Cursors.Default;
      this.btnLocalizar.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btnLocalizar.Name = "btnLocalizar";
      this.ToolTip1.SetToolTip(this.btnLocalizar, resources.GetString("btnLocalizar.ToolTip"));
      this.btnLocalizar.UseVisualStyleBackColor = false;
      this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
      resources.ApplyResources(this.Frame1, "Frame1");
      this.Frame1.BackColor = System.Drawing.SystemColors.Control;
      this.Frame1.Controls.Add(this.txtDado);
      this.Frame1.Controls.Add(this.cmbCampo);
      this.Frame1.Controls.Add(this.lblDado);
      this.Frame1.Controls.Add(this.lblCampo);
      this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Frame1.Name = "Frame1";
      this.Frame1.TabStop = false;
      this.ToolTip1.SetToolTip(this.Frame1, resources.GetString("Frame1.ToolTip"));
      this.txtDado.AcceptsReturn = true;
      resources.ApplyResources(this.txtDado, "txtDado");
      this.txtDado.BackColor = System.Drawing.SystemColors.Window;
      this.txtDado.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.txtDado.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtDado.Name = "txtDado";
      this.ToolTip1.SetToolTip(this.txtDado, resources.GetString("txtDado.ToolTip"));
      resources.ApplyResources(this.cmbCampo, "cmbCampo");
      this.cmbCampo.BackColor = System.Drawing.SystemColors.Window;
      this.cmbCampo.Cursor = System.Windows.Forms.Cursors.Default;
      this.cmbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCampo.ForeColor = System.Drawing.SystemColors.WindowText;
      this.cmbCampo.Name = "cmbCampo";
      this.ToolTip1.SetToolTip(this.cmbCampo, resources.GetString("cmbCampo.ToolTip"));
      this.cmbCampo.SelectedIndexChanged += new System.EventHandler(this.cmbCampo_SelectedIndexChanged);
      resources.ApplyResources(this.lblDado, "lblDado");
      this.lblDado.BackColor = System.Drawing.SystemColors.Control;
      this.lblDado.Cursor = System.Windows.Forms.Cursors.Default;
      this.lblDado.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblDado.Name = "lblDado";
      this.ToolTip1.SetToolTip(this.lblDado, resources.GetString("lblDado.ToolTip"));
      resources.ApplyResources(this.lblCampo, "lblCampo");
      this.lblCampo.BackColor = System.Drawing.SystemColors.Control;
      this.lblCampo.Cursor = System.Windows.Forms.Cursors.Default;
      this.lblCampo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblCampo.Name = "lblCampo";
      this.ToolTip1.SetToolTip(this.lblCampo, resources.GetString("lblCampo.ToolTip"));
      resources.ApplyResources(this.Button1, "Button1");
      this.Button1.BackColor = System.Drawing.SystemColors.Control;
      this.Button1.Cursor = System.Windows.Forms.Cursors.Default;
      this.Button1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button1.Name = "Button1";
      this.ToolTip1.SetToolTip(this.Button1, resources.GetString("Button1.ToolTip"));
      this.Button1.UseVisualStyleBackColor = false;
      this.Button1.Click += new System.EventHandler(this.Button1_Click);
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.btnVoltar;
      this.Controls.Add(this.Button1);
      this.Controls.Add(this.btnVoltar);
      this.Controls.Add(this.btnLocalizar);
      this.Controls.Add(this.Frame1);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmLocaliza";
      this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLocaliza_FormClosed);
      this.Frame1.ResumeLayout(false);
      this.Frame1.PerformLayout();
      this.ResumeLayout(false);

    }
    /// <summary>
    /// 0 to 5 select carriers, company, products, sectors, users or registered plates in
    /// btnLocalizar_Click; 6 the tares table the caller gives in Taras. Any other value leaves
    /// rsComando as it was.
    /// </summary>
    short lIntIndiceTab = 0;

    /// <summary>
    /// Write-only; the value is read only in btnLocalizar_Click, so it may change between searches.
    /// </summary>
    public short IndiceTab
    {
      set
      {
        lIntIndiceTab = value;
      }
    }
    /// <summary>
    /// Assigned only by btnLocalizar_Click and null before the first search; Button1_Click's empty
    /// catch then absorbs the resulting exception.
    /// </summary>
    clsBanco.clsBanco rsComando;

    /// <summary>The tares table of frmCadastro (it is not one of mdlDados' tables).</summary>
    internal clsBanco.clsBanco Taras { get; set; }


    [System.Diagnostics.DebuggerNonUserCode()]
    public frmLocaliza(System.Drawing.Icon icon)
    {
      InitializeComponent();
      this.Icon = icon;
    }



    private void btnLocalizar_Click(System.Object eventSender, System.EventArgs eventArgs)
    {

      this.Cursor = Cursors.WaitCursor;
      switch (lIntIndiceTab)
      {
        case 0:
          rsComando = mdlDados.rscmdTransportadoras;
          break;
        case 1:
          rsComando = mdlDados.rscmdEmpresa;
          break;
        case 2:
          rsComando = mdlDados.rscmdProdutos;
          break;
        case 3:
          rsComando = mdlDados.rscmdSetores;
          break;
        case 4:
          rsComando = mdlDados.rscmdUsuarios;
          break;
        case 5:
          rsComando = mdlDados.rscmdPlacasRegistradas;
          break;
        case 6:
          rsComando = Taras;
          break;
      }

      // Counted before RemoveFilter, so an empty table is reported without touching the filter.
      if (System.Convert.ToDouble(rsComando.RecordCount) == 0)
      {
        MessageBox.Show(Strings.RegistroNaoLocalizado, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        try
        {
          // Any earlier filter is replaced, not combined with the new one.
          rsComando.RemoveFilter();
          // For field Nome and text D'Ávila this gives Nome LIKE '%D''Ávila%'. An empty text gives
          // '%%', which matches every row. The field name is taken from the combo text unquoted.
          rsComando.Filter = cmbCampo.Text + " LIKE '%" + txtDado.Text.Replace("'", "''") + "%'";
        }
        catch (Exception ex)
        {
          // Shows message, source, failing method and stack trace; the count check below still
          // runs afterwards.
          MessageBox.Show(Strings.ErroAoTentarLocalizarRegistro + "\n" + ex.Message + "\n" + ex.Source + "\n" + ex.TargetSite.Name + "\n" + ex.StackTrace, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        if (System.Convert.ToDouble(rsComando.RecordCount) == 0)
        {
          MessageBox.Show(Strings.RegistroNaoLocalizado, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
          // Removing the filter restores the full set, so the caller is not left with an empty
          // view.
          rsComando.RemoveFilter();
        }

      }
      this.Cursor = Cursors.Default;

    }

    private void btnVoltar_Click(System.Object eventSender, System.EventArgs eventArgs)
    {
      this.Close();
    }




    private void cmbCampo_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
    {
      // The combo's item order must match modDeclara.FormatoCampo, since the selected index
      // indexes that array directly.
      lblDado.Text = modDeclara.FormatoCampo[cmbCampo.SelectedIndex];
    }


    private void frmLocaliza_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs e)
    {
    }

    /// <summary>
    /// Clears the filter from the last search so the recordset shows all its rows again; failures
    /// are ignored.
    /// </summary>
    private void Button1_Click(System.Object eventSender, System.EventArgs eventArgs)
    {
      try
      {
        rsComando.RemoveFilter();
      }
      catch (Exception)
      {
      }
    }
  }
}
