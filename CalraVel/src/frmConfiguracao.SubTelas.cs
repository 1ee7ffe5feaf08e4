/*
 * Handles the configuration screen's secondary buttons and its reset and load of optional fields.
 * Email and ticket buttons each open one fixed text file through modDeclara, and other buttons
 * open sub-forms with modDeclara.MostraTela, owned by this form. CamposDefault puts factory values
 * into this form, its imp2 panel and the shared oFrmConfigPesagens form, while
 * CarregaCamposOpcionais loads the stored optional fields instead. Both replace oCamposOpcionais
 * and oTabHelper, so whichever runs last decides what dgrdCamposOpcionais shows.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


using Component = System.ComponentModel.Component;
using CalraVel.Tela.Configuracao;
using System.Collections.Generic;
using static CalraVel.mdlConstantes;

namespace CalraVel
{
	partial class frmConfiguracao
		: System.Windows.Forms.Form
	{

		/// <summary>
		/// The path is built by plain concatenation with no separator added, so PastaEmail must
		/// already end in one.
		/// </summary>
		private void btmEresiduo_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirPrograma(modDeclara.PastaEmail + "EmailResiduo.txt");
		}
		/// <summary>
		/// Each ticket button maps to a single file name; AbrirTiquete works out where that file
		/// lives.
		/// </summary>
		private void btnTiqueteEntrada_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirTiquete("TiqueteE.txt");
		}
		private void btnTiquetePre_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirTiquete("TiqueteP.txt");
		}
		private void btnTiqueUnica_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirTiquete("TiqueteR.txt");
		}
		private void btnTiqueResiduo_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirTiquete("TiqueteResiduo.txt");
		}
		private void btnTiqueteSaida_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirTiquete("TiqueteS.txt");
		}
		/// <summary>
		/// Logs the entry and exit actions of archiving under OperacaoInterna.ArquivaPesagens with
		/// 0 as the last argument, showing the wait cursor while they are written.
		/// </summary>
		private void btnArquivo_Click()
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			modDeclara.pblRegistraAcao(Strings.EntrouEmArquivamento, (int)mdlConstantes.OperacaoInterna.ArquivaPesagens, 0);
			modDeclara.pblRegistraAcao(Strings.SaiuDeArquivamento, (int)mdlConstantes.OperacaoInterna.ArquivaPesagens, 0);
			this.Cursor = System.Windows.Forms.Cursors.Default;
		} 
		private void btnAutomacao_Click(object eventSender, System.EventArgs eventArgs)
		{
			var oFrm = new frmAutomacao();
			modDeclara.MostraTela(oFrm, this);
		}
		private void btnCamera_Click(object eventSender, System.EventArgs eventArgs)
		{
			var oFrm = new frmConfigCameras();
			modDeclara.MostraTela(oFrm, this);
		}
		private void btnConfigEstoque_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.MostraTela(new frmConfigEstoque(), this);
		}
		private void btnConfigFatoresDePerda_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.MostraTela(new frmConfigFatorDePerda(), this);
		}
		/// <summary>
		/// Opens the oFrmConfigPesagens instance held in a field rather than a new form, so values
		/// set on it, including those CamposDefault writes, stay in place between openings.
		/// </summary>
		private void btnConfigPesagem_Click(object eventSender, System.EventArgs eventArgs)
		{
			var oFrm = this;
			modDeclara.MostraTela(oFrmConfigPesagens, oFrm);
		}
		private void btnEe_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirPrograma(modDeclara.PastaEmail + "EmailE.txt");
		}
		private void btnEp_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirPrograma(modDeclara.PastaEmail + "EmailP.txt");
		}
		private void btnEs_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirPrograma(modDeclara.PastaEmail + "EmailS.txt");
		}
		private void btnEu_Click(object eventSender, System.EventArgs eventArgs)
		{
			modDeclara.AbrirPrograma(modDeclara.PastaEmail + "EmailR.txt");
		}
		private void btnExportacao_Click()
		{
		}





		/// <summary>
		/// Builds the optional-field list from ListaDeCamposOpcionais.Lista rather than
		/// CarregarDados, so the grid shows default fields, not stored ones. Then it resets the
		/// controls to factory values. Nothing is written to storage here; the values only sit in
		/// the controls.
		/// </summary>
		private void CamposDefault()
		{

			this.oCamposOpcionais = new ListaDeCamposOpcionais(mdlDados.rscmdConfiguracao);
			List<CampoOpcional> colCampos = this.oCamposOpcionais.Lista();
		
			this.oTabHelper = new ConfigTabHelper(this.dgrdCamposOpcionais, colCampos);
            oFrmConfigPesagens.chkAcumulacao.Checked = false;
            oFrmConfigPesagens.chkPesagemTresEtapas.Checked = false;
            oFrmConfigPesagens.ConferenciaTolKg = 100;
            oFrmConfigPesagens.EstimativaTol = 5;
            oFrmConfigPesagens.chkPermiteTolConf.Checked = false;
            oFrmConfigPesagens.chkPermiteAutConf.Checked = false;
            oFrmConfigPesagens.chkRetornoZeroE.Checked = false;
            oFrmConfigPesagens.chkRetornoZeroS.Checked = false;
            this.chkObrigaEntrada.Checked = false;
            this.chkObrigaSaida.Checked = true;
            this.chkPlacaLivre.Checked = false;
            this.chkSoLetrasNumeros.Checked = true;
            // Forced on and disabled, so after a reset the user can't clear it.
            this.chkSoLetrasNumeros.Enabled = false;

            this.imp2.cmbTipoDeAcesso.SelectedIndex = 0;
			this.imp2.txtCopias.Text = "1";
			this.imp2.txtSaltarLinhas.Text = "66";
			this.imp2.txtPortaComImp.Text = "3";
			this.imp2.cmbTipoDeAcesso.SelectedIndex = 0;
			this.imp2.txtCopias.Text = "1";
			this.imp2.txtSaltarLinhas.Text = "66";
			this.imp2.txtPortaComImp.Text = "3";

            // PesoMin and the tolerance values go through properties of oFrmConfigPesagens rather
            // than its controls.
            oFrmConfigPesagens.PesoMin = 200;
            oFrmConfigPesagens.chkEstimarSoNaSaida.Checked = true;
            oFrmConfigPesagens.chkPesagemPorConjunto.Checked = false;
            this.chkBalanca.Checked = true;
			this.chkAlteracoes.Checked = true;
			this.chkTransito.Checked = true;
			this.chkBalancaObr.Checked = false;
			this.chkAlteracoesObr.Checked = false;
			this.chkMostraEventos.Checked = false;
			this.chkImpEntrada.Checked = true;
			this.chkImpSaida.Checked = true;
			this.chkImpSimples.Checked = true;
			this.chkImpPre.Checked = true;
			this.chkImpConferencia.Checked = true;
            oFrmConfigPesagens.chkModoDemo.Checked = true;
            oFrmConfigPesagens.chkCapturaPlaca.Checked = true;
            oFrmConfigPesagens.PesoInfTol = 20;
            oFrmConfigPesagens.PesoInfTolKg = 0;
            oFrmConfigPesagens.chkPermiteTolC.Checked = false;
            oFrmConfigPesagens.chkPermiteTolD.Checked = false;
            oFrmConfigPesagens.chkTolGeral.Checked = false;

            var objResourceManager = Strings.ResourceManager;
            

            // Resets every loss factor to hidden and optional. The resource key omits the number
            // for the first entry: index 0 reads "FatorDePerda", index 1 reads "FatorDePerda2",
            // index 2 reads "FatorDePerda3".
            for (int intFatorDePerda = 0; intFatorDePerda < modDeclara.tFatorDePerda.Length; intFatorDePerda++)
            {
                var intIndice = "";
                if (intFatorDePerda > 0)
                    intIndice = (intFatorDePerda + 1).ToString();

                modDeclara.tFatorDePerda[intFatorDePerda].Mostrar = false;
				modDeclara.tFatorDePerda[intFatorDePerda].Obrigatorio = false;
                // ResourceManager.GetString returns null for a missing key, so a gap in the
                // resources leaves that title null.
                modDeclara.tFatorDePerda[intFatorDePerda].Titulo = objResourceManager.GetString(string.Format("FatorDePerda{0}", intIndice));


            }
            oFrmConfigPesagens.txtIdentificacao.Text = Strings.Identificacao;
            oFrmConfigPesagens.chkPesoManual.Checked = false;
            this.txtBal1.Text = "Bal1";
			this.txtBal2.Text = "Bal2";
			this.chkBal2.Checked = false;
			this.chkExibirSomaBalancas.Checked = false;
// The two scale port combos get "1" and "2" as text, not as a selected index.
cmbPorta1.Text = System.Convert.ToString(1);
			cmbPorta2.Text = System.Convert.ToString(2);
			this.chkObrigaEventos.Checked = false;
            oFrmConfigPesagens.chkExibeTaras.Checked = true;
            oFrmConfigPesagens.chkExibeTaraSubPesagem.Checked = false;
            oFrmConfigPesagens.chkExibeTaraPesagemUnica.Checked = true;
            oFrmConfigPesagens.cmbTipoSubPesagem.SelectedIndex = 0;
            this.chkExibeLogin.Checked = true;
            oFrmConfigPesagens.chkPesagemAutomatica.Checked = false;
            oFrmConfigPesagens.chkPesagemDeSaidaImediata.Checked = false;
            this.chkIniciar.Checked = false;
			this.chkNfMultipla.Checked = false;
			this.chkNfSoViaScanner.Checked = false;
            
			this.chkNfSoViaScanner.Checked = false;
			this.tipoTara = 0;
			this.taraPadronizada = 80;
			this.chkIncluirNf.Checked = false;
            oFrmConfigPesagens.chkPermiteAutorizar.Checked = false;
		}

		/// <summary>
		/// Same construction as CamposDefault, but CarregarDados fills the list from
		/// mdlDados.rscmdConfiguracao's stored data, and a new ConfigTabHelper binds that list to
		/// dgrdCamposOpcionais.
		/// </summary>
		private void CarregaCamposOpcionais()
		{
			this.oCamposOpcionais = new ListaDeCamposOpcionais(mdlDados.rscmdConfiguracao);
			List<CampoOpcional> colCampos = this.oCamposOpcionais.CarregarDados();
			this.oTabHelper = new ConfigTabHelper(this.dgrdCamposOpcionais, colCampos);
		}
	}

}
