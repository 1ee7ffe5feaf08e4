/*
 * Runs a modal dialog where the user picks one of three tare types and, for the count type only,
 * types a standard weight. The constructor builds the controls, stores the starting weight and
 * then sets Tipo, which fills the combo and shows or hides the weight box. On load the stored
 * weight is written into the box. OK parses that box only when type 1 is selected, so a caller
 * reads Tipo and Tara after the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace CalraVel.Tela.Configuracao
{
    public partial class ConfigTaraForm : Form
    {
        /// <summary>
        /// Backing value for Tara; typing in txtTara does not change it until OK parses the box
        /// with type 1 selected.
        /// </summary>
        private double tara;

		/// <summary>
		/// InitializeComponent must run before Tipo is set, because the Tipo setter fills and
		/// selects cmbTipoTara.
		/// </summary>
		public ConfigTaraForm(int tipo, double tara) 
		{
			InitializeComponent();
            this.tara = tara;
            Tipo = tipo;
		}

        /// <summary>
        /// Index into the three options: 0 plain weight, 1 count of tares with standard weight, 2
        /// registered tares.
        /// </summary>
        public int Tipo
        {
            get
            {
                return cmbTipoTara.SelectedIndex;
            }

            set
            {
                // Options are added on every set and must exist before the index is set; the value
                // must be -1 to 2.
                cmbTipoTara.Items.AddRange(new object[] { "Normal (peso)", "Quantidade de taras com peso padronizado", "Taras cadastradas"});
                cmbTipoTara.SelectedIndex = value;
                // SelectionChangeCommitted fires only for user changes, so a programmatic index
                // change must update the group's visibility here directly.
                MostrarTipo();
            }
        }

        private void MostrarTipo()
        {
            // Only the count type uses the standard weight box.
            if (cmbTipoTara.SelectedIndex == 1)
            {
                grpTara.Visible = true;
            }
            else
            {
                grpTara.Visible = false; 
            }
        }

        public double Tara
        {
            // Holds the constructor or last set value unless OK parsed the box with type 1.
            get
            {
                return tara;
            }

            set
            {
                tara = value;
                // Formats with the current culture, which is the same culture OK parses with, so
                // the text round-trips; with a comma decimal separator, 2.5 shows as "2,5".
                txtTara.Text = value.ToString();
            }
        }

        private void ConfigTaraForm_Load(System.Object sender, System.EventArgs e)
        {
            // Owner must be set, as by ShowDialog(owner), or this throws.
            Icon = Owner.Icon;

            // Replaces the designer's "0,00" with the stored value, so a tara of 0 shows as "0".
            txtTara.Text = tara.ToString();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Types 0 and 2 skip parsing and keep tara as it was, even if the box was edited.
            if (cmbTipoTara.SelectedIndex == 1)
            {
                try
                {
                    // Parses with the current culture; empty or non-numeric text throws.
                    tara = Convert.ToDouble(txtTara.Text);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this, "Por favor preencha o campo 'Peso padronizado' com um valor numérico");

                    txtTara.Focus();

                    // The button's own result is Cancel; None keeps the dialog open for
                    // correction.
                    DialogResult = DialogResult.None;

                    return;
                }
            }
            
            // Replaces the Cancel result set by the button.
            DialogResult = DialogResult.OK;

            // With the result now OK, closing makes ShowDialog return OK to the caller.
            Close();
        }

        private void cmbTipoTara_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {
            // The event fires only for user selections, so the box appears or hides as soon as the
            // user picks a type.
            MostrarTipo();
        }

        private void btnCancelar_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        private void txtTara_KeyPress(System.Object sender, KeyPressEventArgs e)
		{
            mdlDigitar.Fu_TeclaNumerica(e, true, sender);
		}

		// Descartar substituições de formulário para limpar a lista de componentes.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Exigido pelo Windows Form Designer
		private IContainer components = null;
	    // OBSERVAÇÃO: o procedimento a seguir é requerido pelo Windows Form Designer
	    // Pode ser modificado usando o Windows Form Designer.  
	    // Não o modifique usando o editor de código.
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpTara = new System.Windows.Forms.GroupBox();
            this.cmbTipoTara = new System.Windows.Forms.ComboBox();
            this.lblProtocolo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTara = new System.Windows.Forms.TextBox();
            this.lblPesoInfTolKgUnit = new System.Windows.Forms.Label();
            this.grpTara.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancelar
            //
            this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancelar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancelar.Location = new System.Drawing.Point(337, 228);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancelar.Size = new System.Drawing.Size(108, 31);
            this.btnCancelar.TabIndex = 211;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += this.btnCancelar_Click;
            // 
            // btnOk
            //
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOk.Location = new System.Drawing.Point(221, 228);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnOk.Size = new System.Drawing.Size(108, 31);
            this.btnOk.TabIndex = 210;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += this.btnOk_Click;
            // 
            // grpTara
            // 
            this.grpTara.Controls.Add(this.txtTara);
            this.grpTara.Controls.Add(this.lblPesoInfTolKgUnit);
            this.grpTara.Location = new System.Drawing.Point(17, 76);
            this.grpTara.Name = "grpTara";
            this.grpTara.Size = new System.Drawing.Size(428, 68);
            this.grpTara.TabIndex = 212;
            this.grpTara.TabStop = false;
            this.grpTara.Text = "Peso padronizado";
            // 
            // cmbTipoTara
            //
            this.cmbTipoTara.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTipoTara.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbTipoTara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoTara.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTipoTara.Location = new System.Drawing.Point(17, 45);
            this.cmbTipoTara.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoTara.Name = "cmbTipoTara";
            this.cmbTipoTara.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbTipoTara.Size = new System.Drawing.Size(428, 24);
            this.cmbTipoTara.TabIndex = 213;
            this.cmbTipoTara.SelectionChangeCommitted += this.cmbTipoTara_SelectionChangeCommitted;
            // 
            // lblProtocolo
            //
            this.lblProtocolo.BackColor = System.Drawing.SystemColors.Control;
            this.lblProtocolo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProtocolo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProtocolo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProtocolo.Location = new System.Drawing.Point(14, 20);
            this.lblProtocolo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProtocolo.Name = "lblProtocolo";
            this.lblProtocolo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProtocolo.Size = new System.Drawing.Size(119, 21);
            this.lblProtocolo.TabIndex = 214;
            this.lblProtocolo.Text = "Tipo";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(431, 44);
            this.label1.TabIndex = 215;
            this.label1.Text = "Obs: tara é um valor de peso a ser descontado da pesagem  como  caixas, paletes, caçamabas, etc.";
            // 
            // txtTara
            //
            this.txtTara.AcceptsReturn = true;
            this.txtTara.BackColor = System.Drawing.SystemColors.Window;
            this.txtTara.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTara.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTara.Location = new System.Drawing.Point(30, 31);
            this.txtTara.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTara.MaxLength = 0;
            this.txtTara.Name = "txtTara";
            this.txtTara.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTara.Size = new System.Drawing.Size(70, 20);
            this.txtTara.TabIndex = 7;
            this.txtTara.Text = "0,00";
            this.txtTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTara.KeyPress += this.txtTara_KeyPress;
            // 
            // lblPesoInfTolKgUnit
            //
            this.lblPesoInfTolKgUnit.AutoSize = true;
            this.lblPesoInfTolKgUnit.BackColor = System.Drawing.SystemColors.Control;
            this.lblPesoInfTolKgUnit.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPesoInfTolKgUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPesoInfTolKgUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPesoInfTolKgUnit.Location = new System.Drawing.Point(103, 35);
            this.lblPesoInfTolKgUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPesoInfTolKgUnit.Name = "lblPesoInfTolKgUnit";
            this.lblPesoInfTolKgUnit.Size = new System.Drawing.Size(22, 16);
            this.lblPesoInfTolKgUnit.TabIndex = 8;
            this.lblPesoInfTolKgUnit.Text = "kg";
            // 
            // ConfigTaraForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(466, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbTipoTara);
            this.Controls.Add(this.lblProtocolo);
            this.Controls.Add(this.grpTara);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ConfigTaraForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurar Tara";
            this.Load += this.ConfigTaraForm_Load;
            this.grpTara.ResumeLayout(false);
            this.grpTara.PerformLayout();
            this.ResumeLayout(false);

		}
        public System.Windows.Forms.Button btnCancelar;
        public System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox grpTara;
        public System.Windows.Forms.ComboBox cmbTipoTara;
        public System.Windows.Forms.Label lblProtocolo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTara;
        public System.Windows.Forms.Label lblPesoInfTolKgUnit;
    }
}
