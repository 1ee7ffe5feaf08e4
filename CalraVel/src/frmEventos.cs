/*
 * Lists the pending events (NumJustificativa = 2) of the current user code, newest CHAVE first,
 * and lets the user either type a justification or mark the current event as unjustified. Both
 * paths store the reason in Motivo and call GravaJustificativa. GravaJustificativa writes the
 * reason into the shared mdlDados.rscmdEventos recordset, then refilters that recordset and
 * refreshes the counter. When no pending events remain it sets AcabouEventos, and the
 * always-running 200 ms timer then closes the form. Load must format the grid columns before
 * inicializar opens the query and binds it.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	class frmEventos : System.Windows.Forms.Form
	{

    //O formulário substitui o Dispose para limpar a lista de componentes.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool Disposing)
    {
      // Managed components are released only when called through Dispose(), not from the finalizer
      // path.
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
    public System.Windows.Forms.Timer tmrFim;
    public System.Windows.Forms.Button btnSair;
    public System.Windows.Forms.Button btnCancelar;
    public System.Windows.Forms.Button btnJustificar;
    public System.Windows.Forms.TextBox txtJustificativa;
    public System.Windows.Forms.Label lblNumEventos;
    public System.Windows.Forms.Label Label1;
    public System.Windows.Forms.Label lblJustificar;
    public System.Windows.Forms.DataGridView grdEventos;
    //OBS: o procedimento a seguir é exigido pelo Windows Form Designer
    //Tem que ser modificado pelo Windows Form Designer.
    //Pode modificado utilizando o Windows Form Designer.
    //Não tente modificar no editor de código.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventos));
      this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.btnSair = new System.Windows.Forms.Button();
      this.btnCancelar = new System.Windows.Forms.Button();
      this.btnJustificar = new System.Windows.Forms.Button();
      this.txtJustificativa = new System.Windows.Forms.TextBox();
      this.lblNumEventos = new System.Windows.Forms.Label();
      this.Label1 = new System.Windows.Forms.Label();
      this.lblJustificar = new System.Windows.Forms.Label();
      this.grdEventos = new System.Windows.Forms.DataGridView();
      this.tmrFim = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)this.grdEventos).BeginInit();
      this.SuspendLayout();
      this.btnSair.BackColor = System.Drawing.SystemColors.Control;
      this.btnSair.Cursor = System.Windows.Forms.Cursors.Default;
      this.btnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnSair.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this.btnSair, "btnSair");
      this.btnSair.Name = "btnSair";
      this.btnSair.UseVisualStyleBackColor = false;
      this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
      this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
      this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
      this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this.btnCancelar, "btnCancelar");
      this.btnCancelar.Name = "btnCancelar";
      this.btnCancelar.UseVisualStyleBackColor = false;
      this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
      this.btnJustificar.BackColor = System.Drawing.SystemColors.Control;
      this.btnJustificar.Cursor = System.Windows.Forms.Cursors.Default;
      this.btnJustificar.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this.btnJustificar, "btnJustificar");
      this.btnJustificar.Name = "btnJustificar";
      this.btnJustificar.UseVisualStyleBackColor = false;
      this.btnJustificar.Click += new System.EventHandler(this.btnJustificar_Click);
      this.txtJustificativa.AcceptsReturn = true;
      this.txtJustificativa.BackColor = System.Drawing.SystemColors.Window;
      this.txtJustificativa.Cursor = System.Windows.Forms.Cursors.IBeam;
      this.txtJustificativa.ForeColor = System.Drawing.SystemColors.WindowText;
      resources.ApplyResources(this.txtJustificativa, "txtJustificativa");
      this.txtJustificativa.Name = "txtJustificativa";
      this.txtJustificativa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtJustificativa_KeyPress);
      this.lblNumEventos.BackColor = System.Drawing.SystemColors.Control;
      this.lblNumEventos.Cursor = System.Windows.Forms.Cursors.Default;
      this.lblNumEventos.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this.lblNumEventos, "lblNumEventos");
      this.lblNumEventos.Name = "lblNumEventos";
      this.Label1.BackColor = System.Drawing.SystemColors.Control;
      this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
      this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this.Label1, "Label1");
      this.Label1.Name = "Label1";
      this.lblJustificar.BackColor = System.Drawing.SystemColors.Control;
      this.lblJustificar.Cursor = System.Windows.Forms.Cursors.Default;
      this.lblJustificar.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this.lblJustificar, "lblJustificar");
      this.lblJustificar.Name = "lblJustificar";
      this.grdEventos.AllowUserToAddRows = false;
      this.grdEventos.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.grdEventos, "grdEventos");
      this.grdEventos.Name = "grdEventos";
      this.tmrFim.Enabled = true;
      this.tmrFim.Interval = 200;
      this.tmrFim.Tick += new System.EventHandler(this.tmrFim_Tick);
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.btnSair;
      this.Controls.Add(this.grdEventos);
      this.Controls.Add(this.btnSair);
      this.Controls.Add(this.btnCancelar);
      this.Controls.Add(this.btnJustificar);
      this.Controls.Add(this.txtJustificativa);
      this.Controls.Add(this.lblNumEventos);
      this.Controls.Add(this.Label1);
      this.Controls.Add(this.lblJustificar);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmEventos";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEventos_FormClosed);
      this.Load += new System.EventHandler(this.frmEventos_Load);
      ((System.ComponentModel.ISupportInitialize)this.grdEventos).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    const string L_MODULO = "frmEventos";
		/// <summary>
		/// Set to true by GravaJustificativa when the filtered count reaches zero, reset in Load,
		/// and polled by tmrFim_Tick.
		/// </summary>
		bool AcabouEventos;
		/// <summary>
		/// Written by both buttons just before GravaJustificativa, which copies it into the
		/// Justificativa field.
		/// </summary>
		string Motivo;

		[System.Diagnostics.DebuggerNonUserCode()]
		public frmEventos(System.Drawing.Icon icon)
		{
			InitializeComponent();
			this.Icon = icon;
		}

		private void btnCancelar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			string Resposta = null;

			this.Cursor = Cursors.WaitCursor;

			// Both the dialog result and DialogResult.Yes are turned into their enum names, so the
			// string comparison below matches only when the user answers Yes.
			Resposta = System.Convert.ToString(MessageBox.Show(Strings.RegistrareventoComoNaoJustificado + "\n" + Strings.TemCertezaQueDesejaContinuar, this.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
			if (Resposta == System.Convert.ToString(DialogResult.Yes))
			{
				Motivo = Strings.NaoJustificada;
				GravaJustificativa();
			}
			this.Cursor = Cursors.Default;
		}

		private void btnJustificar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.Cursor = Cursors.WaitCursor;
			// The button stays disabled for the whole save and is re-enabled after either branch.
			btnJustificar.Enabled = false;

			// An empty box saves nothing; text made only of spaces is not empty and is saved as
			// the reason.
			if (string.IsNullOrEmpty(txtJustificativa.Text))
			{
				MessageBox.Show(Strings.DescrevevaMotivoParaEvento, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				Motivo = txtJustificativa.Text;
				GravaJustificativa();
				txtJustificativa.Text = "";
			}
			btnJustificar.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Because AutoGenerateColumns is false, only these three columns appear once inicializar
		/// binds the grid. Each DataPropertyName must match a field the query returns: "usuario" is
		/// the alias of u.nome, while "data" and "acao" come from ev.*.
		/// </summary>
		private void FormataTabelaEventos()
		{
			clsExibeErro err = new clsExibeErro(L_MODULO, "FormatarTabelas");
			DataGridViewColumn coluna = null;
			string campo = null;

			try
			{
				err.Acao = "Formatando tabela de notas fiscais";

				grdEventos.AutoGenerateColumns = false;

				grdEventos.DefaultCellStyle.NullValue = "";
				grdEventos.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdEventos.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				grdEventos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				grdEventos.AllowUserToAddRows = false;
				grdEventos.AllowUserToDeleteRows = false;
				grdEventos.EditMode = DataGridViewEditMode.EditProgrammatically;


				campo = "data";
				grdEventos.Columns.Add(campo, Strings.Data);
				coluna = grdEventos.Columns[campo];
				coluna.DataPropertyName = campo;
				coluna.Width = 130;

				campo = "usuario";
				grdEventos.Columns.Add(campo, Strings.Usuario);
				coluna = grdEventos.Columns[campo];
				coluna.DataPropertyName = campo;
				coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				coluna.Width = 100;

				campo = "acao";
				grdEventos.Columns.Add(campo, Strings.Evento);
				coluna = grdEventos.Columns[campo];
				coluna.DataPropertyName = campo;
				// With AllCellsExceptHeader the width follows the cell contents, so the Width of
				// 300 set below does not hold.
				coluna.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
				coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				coluna.Width = 300;


				return;
			}
			catch (Exception ex)
			{
				err.ExibeErro(ex);
			}
		}

		private void GravaJustificativa()
		{
			clsExibeErro err = new clsExibeErro();

			err.Acao = "Salvando jsutificativa";
			try
			{
				mdlDados.rscmdEventos.SetFields("Justificativa", Motivo);
				// Setting 3 takes the row out of the pending set, which is filtered on
				// NumJustificativa = 2. For example, 3 pending rows become 2 after this Update.
				mdlDados.rscmdEventos.SetFields("NumJustificativa", 3);

				mdlDados.rscmdEventos.Update();
			}
			catch (Exception ex)
			{
				err.ExibeErro(ex);

				// Discards the field changes left after a failed Update; an error here is ignored
				// because the first one was already shown.
				try
				{
					mdlDados.rscmdEventos.CancelUpdate();
				}
				catch (Exception)
				{
				}
			}

			// Runs even when the save failed, so the counter always shows the recordset's current
			// state.
			try
			{
				// Single quotes are doubled, so O'Brien becomes 'O''Brien', and a null user code
				// becomes an empty string.
				mdlDados.rscmdEventos.Filter = "NumJustificativa = 2 AND codusuario = '" + (modDeclara.pStrCodUsuario ?? "").Replace("'", "''") + "'";
				lblNumEventos.Text = System.Convert.ToString(mdlDados.rscmdEventos.RecordCount);

				if (mdlDados.rscmdEventos.RecordCount > 0)
				{
					// Positions on the last remaining row, which is the record the next
					// justification will be written to.
					mdlDados.rscmdEventos.MoveLast();
				}
				else
				{
					AcabouEventos = true;
				}
			}
			catch (Exception ex)
			{
				err.ExibeErro(ex);
			}

			// Returns focus to the grid after the buttons and text box were used.
			this.grdEventos.Focus();
		}

		private void btnSair_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.Close();
		}

		private void inicializar()
		{
			string sql = null;
			clsExibeErro err = new clsExibeErro();


			sql = @"SELECT ";
      sql += " ev.*, u.nome as usuario ";
      sql += " FROM EVENTOS ev ";
      sql += " LEFT OUTER JOIN Usuarios u on (u.codigo = ev.codusuario) ";
      sql += " WHERE NumJustificativa = 2 AND codusuario = '" + (modDeclara.pStrCodUsuario ?? "").Replace("'", "''") + "'";
      sql += " ORDER BY CHAVE DESC ";

			try
			{
				err.Acao = "Abrindo tabela de eventos";
				// The recordset is shared through mdlDados, so any earlier open state is closed
				// before the new query runs.
				if (mdlDados.rscmdEventos.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
				{
					mdlDados.rscmdEventos.Close();
				}

				mdlDados.rscmdEventos.Open(sql);

				if (mdlDados.rscmdEventos.RecordCount > 0)
				{
					mdlDados.rscmdEventos.MoveFirst();
				}
				else
				{
					// With nothing pending the form closes, and the return skips the counter
					// update and grid binding.
					MessageBox.Show(Strings.NaoHaEventosParaJustificar, this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
          this.Close();
          return;
				}
				lblNumEventos.Text = System.Convert.ToString(mdlDados.rscmdEventos.RecordCount);

				grdEventos.DataSource = mdlDados.rscmdEventos.DataSource();
				grdEventos.Focus();

				if (AcabouEventos)
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				err.ExibeErro(ex);
			}

		}

		private void frmEventos_Load(System.Object eventSender, System.EventArgs eventArgs)
		{

			AcabouEventos = false;
			// Exit is allowed unless events are mandatory, and users with configuration permission
			// may always exit.
			btnSair.Enabled = !modDeclara.pBlnObrigaEvento || Convert.ToBoolean(modDeclara.pblPermConfiguracao);

			FormataTabelaEventos();

			inicializar();

		}

		/// <summary>
		/// Replaces the pending-events filter left on the shared recordset by GravaJustificativa.
		/// </summary>
		private void frmEventos_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{

			mdlDados.rscmdEventos.Filter = "0";

		}


		/// <summary>
		/// Closing happens here rather than inside the button handlers: the handlers only set the
		/// flag, and this tick acts on it within about 200 ms.
		/// </summary>
		private void tmrFim_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (AcabouEventos)
			{
				this.Close();
			}
		}


		/// <summary>
		/// Enter (13) is turned into '\0' and marked handled, so it never reaches the box despite
		/// AcceptsReturn; every other key passes unchanged.
		/// </summary>
		private void txtJustificativa_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
		{
			int KeyAscii = Microsoft.VisualBasic.Strings.Asc(eventArgs.KeyChar);

			if (KeyAscii == 13)
			{
				KeyAscii = System.Convert.ToInt16('\0');
			}

			eventArgs.KeyChar = Convert.ToChar(KeyAscii);
			if (KeyAscii == 0)
			{
				eventArgs.Handled = true;
			}
		}
	}
}
