/*
 * Code-behind for the weighing configuration dialog. The numeric properties store a value in a
 * backing field and show it in the matching text box. Each text box's Leave handler parses the
 * typed text back into that field, and bad input is ignored, so the field keeps its last good
 * value. The OK button first resolves the typed identification against the configuration
 * recordset: it adds a new record, loads an existing one through the subCampos callback, or
 * restores the current one and stays open. Only after that does it check the minimum weight and
 * close with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CalraVel
{
    partial class frmConfigPesagens : Form
        {

        /// <summary>
        /// Parameterless callback that btnOk_Click invokes when the user chooses to load an already
        /// registered system's settings.
        /// </summary>
        public delegate void camposDelegate();

        /// <summary>
        /// Assigned only by the constructor that takes a camposDelegate.
        /// </summary>
        private camposDelegate subCampos;


        [System.Diagnostics.DebuggerNonUserCode()]
        public frmConfigPesagens() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// These fields hold the last value set through a property or successfully parsed on Leave.
        /// The getters return these fields, not the current text, so unparsed typing is not
        /// reflected.
        /// </summary>
        double pesoMin;
        double pesoInfTol;
        double pesoInfTolKg;
        double conferenciaTolKg;
        double estimativaTol;
        

        public double PesoMin
        {
            get
            { 
                return pesoMin;
            }
            set
            {
                pesoMin = value;
                // Writing the text box here needs the controls to exist, which holds once a
                // constructor has run InitializeComponent.
                txtPesoMinimo.Text = pesoMin.ToString(modDeclara.pStrMasc);
            }
        }

        public double PesoInfTol
        {
            get
            {
                return pesoInfTol;
            }
            set
            {
                pesoInfTol = value;
                txtPesoInfTol.Text = (value).ToString(modDeclara.pStrMasc);
            }
        }

        public double PesoInfTolKg
        {
            get
            {
                return pesoInfTolKg;
            }
            set
            {
                pesoInfTolKg = value;
                txtPesoInfTolKg.Text = (value).ToString(modDeclara.pStrMasc);
            }
        }

        public double ConferenciaTolKg
        {
            get
            {
                return conferenciaTolKg;
            }
            set
            {
                conferenciaTolKg = value;
                txtConferenciaTolKg.Text = (value).ToString(modDeclara.pStrMasc);
            }
        }

        public double EstimativaTol
        {
            get
            {
                return estimativaTol;
            }
            set
            {
                estimativaTol = value;
                // Unlike the other properties, this one always displays two decimals instead of
                // modDeclara.pStrMasc.
                txtEstimativaTol.Text = (value).ToString("0.00");
            }
        }

        public frmConfigPesagens(camposDelegate subCampos)
        {
            InitializeComponent();
            this.subCampos = subCampos;
        }
        
        /// <summary>
        /// The designer wires this one key filter to all five numeric text boxes.
        /// </summary>
        private void txtPesoInfTol_KeyPress(System.Object sender, KeyPressEventArgs eventArgs)
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
        }
        
        private void txtPesoInfTol_Leave(System.Object sender, EventArgs eventArgs)
        {
            TextBox txt = ((TextBox)sender);

            try
            {
                pesoInfTol = Convert.ToDouble(txt.Text);
                // This handler reformats with "0.00", while the PesoInfTol setter uses pStrMasc,
                // so the shown format can change after the user edits the box.
                txt.Text = pesoInfTol.ToString("0.00");
            }
            catch (Exception)
            {
            }
        }

        private void txtEstimativaTol_Leave(Object sender, EventArgs e)
        {
            TextBox txt = ((TextBox)sender);

            try
            {
                estimativaTol = Convert.ToDouble(txt.Text);
                txt.Text = estimativaTol.ToString("0.00");
            }
            catch (Exception)
            {
            }
        }

        private void txtPesoInfTolKg_Leave(System.Object sender, EventArgs eventArgs)
        {
            TextBox txt = ((TextBox)sender);

            try
            {
                // Same parse-and-reformat pattern as above, here using the configured mask.
                pesoInfTolKg= Convert.ToDouble(txt.Text);
                txt.Text = pesoInfTolKg.ToString(modDeclara.pStrMasc);
            }
            catch (Exception)
            {
            }
        }

        private void conferenciaTolKg_Leave(Object sender, EventArgs e)
        {
            TextBox txt = ((TextBox)sender);

            try
            {
                conferenciaTolKg = Convert.ToDouble(txt.Text);
                txt.Text = conferenciaTolKg.ToString(modDeclara.pStrMasc);
            }
            catch (Exception)
            {
            }
        }

        private void txtPesoMinimo_Leave(System.Object sender, EventArgs eventArgs)
        {
            TextBox txt = ((TextBox)sender);

            try
            {
                pesoMin = Convert.ToDouble(txt.Text);
                txt.Text = pesoMin.ToString(modDeclara.pStrMasc);
            }
            catch (Exception)
            {
            }
        }

        private void btnCancelar_Click(System.Object sender, EventArgs eventArgs)
        {
            // The designer also gives this button DialogResult.Cancel, so a modal ShowDialog call
            // returns Cancel.
            this.Visible = false;
        }

        private void cmbTipoSubPesagem_SelectionChangeCommitted(System.Object sender, EventArgs eventArgs)
        {
            // The checkbox is shown only for indices 4, 5 or 7. Index 4 makes the inner
            // conjunction false, so its negation is true and the box shows; index 6 fails both
            // tests and hides it.
            if (!(cmbTipoSubPesagem.SelectedIndex != 4 && cmbTipoSubPesagem.SelectedIndex != 5) || cmbTipoSubPesagem.SelectedIndex == 7)
            {
                chkEstimarSoNaSaida.Visible = true;
            }
            else
            {
                chkEstimarSoNaSaida.Visible = false;
            }
            // Set-based weighing is offered only for sub-weighing types 2 and 3.
            if ((int)cmbTipoSubPesagem.SelectedIndex == 3 || (int)cmbTipoSubPesagem.SelectedIndex == 2)
            {
                chkPesagemPorConjunto.Visible = true;
                
            }
            else
            {
                chkPesagemPorConjunto.Visible = false;
            }

        }

        private void txtPesoMinimo_TextChanged(System.Object sender, EventArgs eventArgs)
        {
            if (string.IsNullOrEmpty(txtPesoMinimo.Text))
            {
                // When the text is emptied, it refills with 200 and selects those three
                // characters, so the next keystroke replaces the default.
                txtPesoMinimo.Text = Convert.ToString(200);
                txtPesoMinimo.SelectionStart = 0;
                txtPesoMinimo.SelectionLength = 3;
            }
        }

        private void txtPesoMinimo_KeyPress(System.Object sender, KeyPressEventArgs eventArgs)
        {
            mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
        }

        private void btnOk_Click(System.Object sender, EventArgs eventArgs)
        {
            //Se o identificador exite na tabela eu busco ele:
            string id = txtIdentificacao.Text;
            // The lookup runs only when the typed identification differs from the recordset's
            // current row.
            if (mdlDados.rscmdConfiguracao.GetString("Identificacao", "") != txtIdentificacao.Text)
            {
                mdlDados.rscmdConfiguracao.MoveFirst();
                // The search starts from the first row; EOF afterwards means no row matched.
                mdlDados.rscmdConfiguracao.Find("identificacao", id);
                if (mdlDados.rscmdConfiguracao.EOF)// Se não existir – adiciona novo
                {
                    // A new row receives only the identification here.
                    mdlDados.rscmdConfiguracao.AddNew();
                    mdlDados.rscmdConfiguracao.SetString("Identificacao", id);
                }
                else
                {
                    // Se existir – msg: “O sistema x já existe, Deseja assumir ele?”
                    // Sim – então busco a configuração em uso e efetivo ela na lista...
                    // Não – volta para tela pedindo o Identificador.

                    //TEXTO: O sistema CalraVel11 já está cadastrado.
                    //       Deseja carregar as configurações desse sistema?

                    string mens = "O sistema " + id + CalraVel.Properties.Resources.já_está_cadastrado + "" + 
                                       "\nDeseja carregar as configurações desse sistema?";
                    DialogResult resp = MessageBox.Show(mens, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resp == DialogResult.Yes)
                    {
                        // After the callback loads the settings, execution falls through to the
                        // minimum-weight check below.
                        subCampos();
                    }
                    else
                    {
                        mdlDados.rscmdConfiguracao.MoveFirst();
                        // Answering No repositions the recordset to the active identification and
                        // restores it in the box. The early return keeps the dialog open without a
                        // result.
                        mdlDados.rscmdConfiguracao.Find("identificacao", modDeclara.pStrIdentificacao);
                        txtIdentificacao.Text = mdlDados.rscmdConfiguracao.GetString("Identificacao", "");
                        txtIdentificacao.Focus();
                        return;
                    }


                }
            }

            //Se o mínimo não for numerico eu dou msg de erro e volto o foco pra ele
            if (!Simulate.IsNumeric(txtPesoMinimo.Text))
            {
                // A non-numeric minimum leaves DialogResult unset, so the dialog stays open with
                // focus on the field.
                MessageBox.Show(Strings.OCampoPesoMinimoDeveSerNumerico, CalraVel.My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPesoMinimo.Focus();
                
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        private void frmConfigPesagens_Activated(System.Object sender, EventArgs eventArgs)
        {
        }

        private void frmConfigPesagens_Load(System.Object sender, EventArgs eventArgs)
        {
            // The dialog reuses the main form's icon.
            Icon = mdlPrincipal.pFrmPrincipal.Icon;
            // The unit label beside the kilogram tolerance shows the configured weight unit.
            lblPesoInfTolKgUnit.Text = modDeclara.pStrUnidadePeso;
        }

        private void chkPesagemPorConjunto_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkPreEntrada_CheckedChanged(object sender, EventArgs e)
        {
            //Se foi desmarcada a pre-entrada, desmarca o editar pre entrada
            chkEditarPreEntrada.Enabled = chkPreEntrada.Checked;
            // Editing a pre-entry is only available while pre-entry is on. Clearing it also
            // unchecks the edit option, so a disabled box never stays checked.
            if (!(chkPreEntrada.Checked))
            {
                chkEditarPreEntrada.Checked = false;
            }
        }

        private void chkEditarPreEntrada_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnTiqueAcumulacao_Click(object sender, EventArgs e)
        {
            // Opens the accumulation ticket template by file name through the shared helper.
            modDeclara.AbrirTiquete("TiqueteAcumulacao.txt");
        }
    }
}
