/*
 * Handles the registration form's grid, combo, text-box and button events. Almost every handler
 * first checks the shared lBlnEvento.PodeEvento flag and returns while it is false. Handlers that
 * change controls turn the flag off first, so the changes they cause do not fire other handlers.
 * Selecting a grid row copies that record into the edit fields. Key handlers filter input and move
 * focus, and the tare buttons hand off to the ProcurarTara, AlterarTara and ExcluirTara routines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace CalraVel
{
	internal partial class frmCadastro : System.Windows.Forms.Form
	{
		private void dgrdTabelaEmpresa_CurrentCellChanged(object sender, EventArgs e)
		{
			//ref source https: //stackoverflow.com/a/18701338
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			// Events stay off while the current record is copied into the edit fields, so those
			// fields' own change handlers do not react to the fill. They are turned back on
			// afterwards.
			lBlnEvento.PodeEvento = false;
			AtualizaCamposEmpresa();
			lBlnEvento.PodeEvento = true;
		}
		
		private void dgrdTabelaProduto_CurrentCellChanged(object sender, EventArgs e)
		{
			//ref source https: //stackoverflow.com/a/18701338
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			AtualizaCamposProduto();
			lBlnEvento.PodeEvento = true;
		}
		
		private void dgrdTabelaSetor_CurrentCellChanged(object sender, EventArgs e)
		{
			//ref source https: //stackoverflow.com/a/18701338
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			AtualizaCamposSetor();
			lBlnEvento.PodeEvento = true;
		}
		
		private void dgrdTabelaTara_CurrentCellChanged(object sender, EventArgs e)
		{
			//ref source https: //stackoverflow.com/a/18701338
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			AtualizaCamposTara();
			lBlnEvento.PodeEvento = true;
		}
		
		private void dgrdTabelaUsuario_CurrentCellChanged(object sender, EventArgs e)
		{
			//ref source https: //stackoverflow.com/a/18701338
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			AtualizaCamposUsuario();
			lBlnEvento.PodeEvento = true;
		}
		
		private void dgrdTabelaVeiculo_CurrentCellChanged(object sender, EventArgs e)
		{
			//ref source https: //stackoverflow.com/a/18701338
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			AtualizaCamposVeiculo();
			lBlnEvento.PodeEvento = true;
		}
		
		private void cmbGrupoTransportadora_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			// The list is refilled from the carriers' group recordset. Events are off so that the
			// refill's own text change does not run this handler again.
			mdlDados.rscmdGrupoTransportadoras.PreencheCombo((ComboBox) cmbGrupoTransportadora, "Grupo", false);
			lBlnEvento.PodeEvento = true;
		}
		
		private void cmbGrupoEmpresa_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			mdlDados.rscmdGrupoEmpresa.PreencheCombo((ComboBox) cmbGrupoEmpresa, "Grupo", false);
			lBlnEvento.PodeEvento = true;
		}
		
		private void cmbGrupoProduto_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			mdlDados.rscmdGrupoProdutos.PreencheCombo((ComboBox) cmbGrupoProduto, "Grupo", false);
			lBlnEvento.PodeEvento = true;
		}
		
		private void cmbGrupoSetor_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			lBlnEvento.PodeEvento = false;
			mdlDados.rscmdGrupoSetores.PreencheCombo((ComboBox) cmbGrupoSetor, "Grupo", false);
			lBlnEvento.PodeEvento = true;
		}
		
		private void CampoNumerico_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			// Without the Brazilian masks, only digits and Backspace are accepted. With masks,
			// every key reaches the MaskedTextBox, which enforces its own format.
			if (!isFormatarCnpjCpf)
			{
				if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
				{
					e.Handled = true;
				}
			}
			// This is called for every key that passes the guard, whether or not the key was
			// rejected above.
			modDeclara.NextControl(this, e);
		}
		
		private void EditTextBox_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			// Focus moves on automatically once a CNPJ/CPF, IE or CEP mask is completely filled.
			// Without masks, nothing happens here.
			if (isFormatarCnpjCpf)
			{
				//Controle específico para OEMs que permitem somente CPFs
				if (((MaskedTextBox) sender).MaskCompleted == true)
				{
					modDeclara.NextControl(this);
				}
			}
		}
		
		private void txtIe_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			modDeclara.NextControl(this, e);
		}
		
		private void txtIeEmpresa_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			// A complete state registration moves focus to the next field without the user
			// pressing Enter.
			if (((MaskedTextBox) sender).MaskCompleted == true)
			{
				modDeclara.NextControl(this);
			}
		}
		private void txtCepEmpresa_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			if (((MaskedTextBox) sender).MaskCompleted == true)
			{
				modDeclara.NextControl(this);
			}
		}
		
		private void dgrdTabelaTara_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			//A tabela é Apenas do Usuário e dá erro na hora de
			// comparar os campos Nulos Nessa procedure
		}
		
		private void dgrdTabelaSetor_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			
		}
		
		private void txtCodTransportadora_TextChanged(object sender, EventArgs e)
		{

		}
		
		private void dgrdTabelaProduto_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			
		}
		
		private void dgrdTabelaVeiculo_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{

		}

		private void dgrdTabelaTransportadora_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{

		}
		
		private void dgrdTabelaEmpresa_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			
		}
		
		private void dgrdTabelaUsuario_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			
		}
		
		private void txtPesoUnitario_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
		}
		
		private void txtTaraProduto_KeyPress(object sender, KeyPressEventArgs eventArgs)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			mdlDigitar.Fu_TeclaNumerica(eventArgs, true, sender);
		}

		private void txtCodAcesso_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!lBlnEvento.PodeEvento)
			{
				return;
			}
			
			// Enter (13) is consumed and moves focus forward. Any other key is turned to uppercase
			// before the box receives it.
			if (e.KeyChar == (char) 13)
			{
				e.Handled = true;
				SelectNextControl(ActiveControl, true, true, true, true);
			}
			else
			{
				e.KeyChar = char.ToUpper(e.KeyChar);
			}
		}
		
		private void btnProcurarTara_Click(object sender, EventArgs e)
		{
			ProcurarTara();
		}
		
		private void btnInserirTara_Click(object sender, EventArgs e)
		{
			// true inserts a new tare, while the Alterar button passes false to change the
			// selected one.
			AlterarTara(true);
		}
		
		private void btnAlterarTara_Click(object sender, EventArgs e)
		{
			AlterarTara(false);
		}
		
		private void btnExcluirTara_Click(object sender, EventArgs e)
		{
			ExcluirTara();
		}
		
		private void txtPesoTara_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Unlike the other key handlers, this one has no PodeEvento check, so it filters keys
			// even while events are off.
			mdlDigitar.Fu_TeclaNumerica(e, true, sender);
		}
		
		private void cmbUnidadeVolume_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// The selected volume unit picks the density unit shown in the caption. For
				// example, index 1 (cubic metres) reads unidadeDensidade[1]. If the lookup throws,
				// the empty catch leaves the label as it was.
				lblDensidade.Text = Strings.Densidade + " " + unidadeDensidade[cmbUnidadeVolume.SelectedIndex];
			}
			catch (Exception)
			{
			}
		}
		
		private void btnPbtcCmt_Click(System.Object sender, EventArgs e)
		{
			// The dialog starts with the current pbtDenit and pbtInformado values. Only OK copies
			// the new value back and refreshes the button. Cancel leaves pbtInformado unchanged.
			Tela.PbtcCmtForm frmPBTC = new Tela.PbtcCmtForm(Icon, pbtDenit, pbtInformado);
			if ((frmPBTC.ShowDialog(this) == System.Windows.Forms.DialogResult.OK))
			{
				pbtInformado = frmPBTC.PbtInformado;
				MostrarBotaoPbt();
			}
		}
	}
}
