/*
 * Moves the settings of the configuration form back and forth between its controls (including the
 * pesagens sub-form oFrmConfigPesagens) and the configuration record mdlDados.rscmdConfiguracao.
 * Campos fills the form, and SalvarNoBanco writes the values back and commits them. LerDoBanco
 * reads in separate try blocks, so a failure in one group still lets the later groups load. Every
 * block reports through one clsExibeErro whose Acao names the current group. Some settings are
 * packed into one integer, with each checkbox taking a bit, and the read and write code must use
 * the same encoding.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using ClsIni;

using ControleDeDosagem;



namespace CalraVel
{
internal partial class frmConfiguracao : Form {


	private void LerDoBanco()
	{
		clsExibeErro cls = new clsExibeErro();
		try {
			cls.Acao = "Lendo configuração de pesagem";
			oFrmConfigPesagens.chkPesagemSimples.Checked = mdlDados.rscmdConfiguracao.GetBoolean("PesagemSimples", true);
			oFrmConfigPesagens.chkPesagemQuatroEtapas.Checked = mdlDados.rscmdConfiguracao.GetBoolean("PesagemQuatroEtapas", false);
			oFrmConfigPesagens.chkPesarPeloCadastro.Checked = mdlDados.rscmdConfiguracao.GetBoolean("PesarPeloCadastro", false);
			// retornoZero packs two flags: value 2 is the E box and value 1 is the S box. For
			// example, 3 checks both boxes, 2 checks only E, and the default 0 leaves both
			// unchecked.
			oFrmConfigPesagens.chkRetornoZeroE.Checked = (mdlDados.rscmdConfiguracao.GetInt("retornoZero", 0) & 2) == 2;
			oFrmConfigPesagens.chkRetornoZeroS.Checked = (mdlDados.rscmdConfiguracao.GetInt("retornoZero", 0) & 1) == 1;
			oFrmConfigPesagens.PesoMin = mdlDados.rscmdConfiguracao.GetDouble("PesoMinimo", 200);
			oFrmConfigPesagens.PesoInfTol = mdlDados.rscmdConfiguracao.GetDouble("PesoinfTol", 0);
			oFrmConfigPesagens.PesoInfTolKg = mdlDados.rscmdConfiguracao.GetDouble("PesoinfTolkg", 0);
			// PermiteTol of 1 or 3 checks C, and 2 or 3 checks D on the next line. Any other
			// value, such as 0 or 4, leaves both unchecked. This decodes the value written as D×2
			// + C in SalvarNoBanco.
			oFrmConfigPesagens.chkPermiteTolC.Checked = (mdlDados.rscmdConfiguracao.GetInt("PermiteTol", 0) == 1 ? 1 : (mdlDados.rscmdConfiguracao.GetInt("PermiteTol", 0) == 3 ? 1 : 0)) != 0;
			oFrmConfigPesagens.chkPermiteTolD.Checked = (mdlDados.rscmdConfiguracao.GetInt("PermiteTol", 0) == 2 ? 1 : (mdlDados.rscmdConfiguracao.GetInt("PermiteTol", 0) == 3 ? 1 : 0)) != 0;
			oFrmConfigPesagens.chkTolGeral.Checked = mdlDados.rscmdConfiguracao.GetBoolean("tolgeral", true);
			oFrmConfigPesagens.txtIdentificacao.Text = mdlDados.rscmdConfiguracao.GetString("Identificacao", "Sistema1");
		} catch (Exception ex) {
			cls.ExibeErro(ex);
		}

		try {
			cls.Acao = "Lendo configurações de evento";
			this.chkBalanca.Checked = mdlDados.rscmdConfiguracao.GetBoolean("EvBalanca", true);
			this.chkAlteracoes.Checked = mdlDados.rscmdConfiguracao.GetBoolean("EvAlteracoes", true);
			this.chkTransito.Checked = mdlDados.rscmdConfiguracao.GetBoolean("EvTransito", true);
			this.chkBalancaObr.Checked = mdlDados.rscmdConfiguracao.GetBoolean("EvBalancaObr", false);
			this.chkAlteracoesObr.Checked = mdlDados.rscmdConfiguracao.GetBoolean("EvAlteracoesObr", false);
			this.chkMostraEventos.Checked = mdlDados.rscmdConfiguracao.GetBoolean("mostraEventos", false);
		} catch (Exception ex) {
			cls.ExibeErro(ex);
		}

		try {
			cls.Acao = "Lenddo configurações 1";
			this.chkObrigaEntrada.Checked = mdlDados.rscmdConfiguracao.GetBoolean("obrigaEntrada", true);
			this.chkObrigaSaida.Checked = mdlDados.rscmdConfiguracao.GetBoolean("obrigaSaida", true);
		} catch (Exception ex) {
			cls.ExibeErro(ex);
		}

		try {
			
			cls.Acao = "Lendo configurações de fator de perda";
			var rc = global::CalraVel.Strings.ResourceManager;
			string s;
			// Fator de perda, todas as configurações são da forma <nome><numero que indica o tipo> exceto a primeira onde não exitir o número.
			// Ex.: mostrafatordeperda,mostrafatordeperda2

			int i = 0;
			// Index 0 uses no key suffix, and each later index i uses i+1. So index 1 reads
			// "mostrafatordeperda2", index 2 reads "...3", and suffix "1" is never used. The title
			// falls back to the resource string with the same suffix.
			for (; i < modDeclara.tFatorDePerda.Length; i++) {
				s =(i > 0) ? (i + 1).ToString() : "";
				modDeclara.tFatorDePerda[i].Mostrar = mdlDados.rscmdConfiguracao.GetBoolean("mostrafatordeperda" + s, false);
				modDeclara.tFatorDePerda[i].Obrigatorio = mdlDados.rscmdConfiguracao.GetBoolean("obrigafatordeperda" + s, false);
				modDeclara.tFatorDePerda[i].Titulo = mdlDados.rscmdConfiguracao.GetString("nomefatordeperda" + s, rc.GetString("FatorDePerda" + s));
			}
		} catch (Exception ex) {
			cls.ExibeErro(ex);
		}

		try {
			cls.Acao = "Lenddo configurações 3";
			this.txtUnidadePeso.Text = mdlDados.rscmdConfiguracao.GetString("unidadePeso", modDeclara.pStrUnidadePesoPadrao);
			this.txtUnidadeVolDensidade.Text = mdlDados.rscmdConfiguracao.GetString("unidadeVolDensidade", modDeclara.pStrUnidadeVolDensidadePadrao);
			this.txtUnidadeCompMetragem.Text = mdlDados.rscmdConfiguracao.GetString("unidadeCompMetragem", modDeclara.pStrUnidadeCompMetragemPadrao);
			this.txtUnidadeEspessuraLargura.Text = mdlDados.rscmdConfiguracao.GetString("unidadeEspessuraLargura", modDeclara.pStrUnidadeEspessuraLarguraPadrao);
			// Both weight boxes copy the main weight unit, so the composite labels are always
			// built from it. For example, units "kg" and "m" give the label "kg/m".
			this.txtUnidadePesoDensidade.Text = this.txtUnidadePeso.Text;
			this.txtUnidadePesoMetragem.Text = this.txtUnidadePeso.Text;
			this.lblDensidade.Text = this.txtUnidadePesoDensidade.Text + "/" + this.txtUnidadeVolDensidade.Text;
			this.lblMetragem.Text = this.txtUnidadePesoMetragem.Text + "/" + this.txtUnidadeCompMetragem.Text;
		} catch (Exception ex) {
			cls.ExibeErro(ex);
		}

	}
	/// <summary>
	/// The order is fixed: optional fields load first, then the database record, then the ini file.
	/// </summary>
	private void Campos()
	{
		this.CarregaCamposOpcionais();
		this.LerDoBanco();
		this.LerDoArquivoIni();
	}

	private void SalvaCamposOpcionais()
	{
		// UpDate is called on the helper before PegaLista, so the list passed to SalvarDados is
		// the one produced after that call.
		oTabHelper.UpDate();
		List<CampoOpcional> lista = oTabHelper.PegaLista();
		oCamposOpcionais.SalvarDados(lista);
	}

	private void SalvarNoBanco()
	{

		// Every write stage shares one try block. A failure at any stage skips the remaining
		// stages and the Update commit, and Acao tells which stage was running.
		clsExibeErro cls = new clsExibeErro();
		try {
			cls.Acao = "SalvarNoBanco Etapa 1";
			mdlDados.rscmdConfiguracao.SetBoolean("PesagemSimples", oFrmConfigPesagens.chkPesagemSimples.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("PesagemQuatroEtapas", oFrmConfigPesagens.chkPesagemQuatroEtapas.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("PesarPeloCadastro", oFrmConfigPesagens.chkPesarPeloCadastro.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("EvBalanca", this.chkBalanca.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("EvAlteracoes", this.chkAlteracoes.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("EvTransito", this.chkTransito.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("EvBalancaObr", this.chkBalancaObr.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("EvAlteracoesObr", this.chkAlteracoesObr.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("MostraEventos", this.chkMostraEventos.Checked);

			cls.Acao = "SalvarNoBanco Etapa 2";
			mdlDados.rscmdConfiguracao.SetBoolean("ObrigaEntrada", this.chkObrigaEntrada.Checked);
			mdlDados.rscmdConfiguracao.SetBoolean("ObrigaSaida", this.chkObrigaSaida.Checked);
			mdlDados.rscmdConfiguracao.SetDouble("PesoMinimo", oFrmConfigPesagens.PesoMin);
			// With a checked state counted as 1 and an unchecked state as 0, D checked alone gives
			// 2, C alone gives 1, and both give 3. This matches the decoding in LerDoBanco.
			mdlDados.rscmdConfiguracao.SetInt("permitetol", Convert.ToInt32((int)oFrmConfigPesagens.chkPermiteTolD.CheckState * 2 + (int)oFrmConfigPesagens.chkPermiteTolC.CheckState));
			mdlDados.rscmdConfiguracao.SetBoolean("tolgeral", oFrmConfigPesagens.chkTolGeral.Checked);
			mdlDados.rscmdConfiguracao.SetDouble("pesoinftol", oFrmConfigPesagens.PesoInfTol);
			mdlDados.rscmdConfiguracao.SetDouble("pesoinftolkg", oFrmConfigPesagens.PesoInfTolKg);

			cls.Acao = "SalvarNoBanco Etapa 3";
			// Same packing as permitetol: E counts 2 and S counts 1, so E alone is 2 and S alone
			// is 1.
			mdlDados.rscmdConfiguracao.SetInt("retornoZero", Convert.ToInt32((int)oFrmConfigPesagens.chkRetornoZeroE.CheckState * 2 + (int)oFrmConfigPesagens.chkRetornoZeroS.CheckState));

			string s = "";
			int i = 0;
			// Uses the same key suffix scheme as the reading loop, where the first entry has no
			// number and later ones use index+1. This lets saved values load back into the same
			// slots.
			for (; i < modDeclara.tFatorDePerda.Length; i++) {
				s = (i > 0) ? (i + 1).ToString() : "";
				mdlDados.rscmdConfiguracao.SetBoolean("mostrafatordeperda" + s, modDeclara.tFatorDePerda[i].Mostrar);
				mdlDados.rscmdConfiguracao.SetBoolean("obrigafatordeperda" + s, modDeclara.tFatorDePerda[i].Obrigatorio);
				mdlDados.rscmdConfiguracao.SetString("nomefatordeperda" + s, modDeclara.tFatorDePerda[i].Titulo);
			}

			cls.Acao = "SalvarNoBanco Etapa 4";
			// Stock settings come from modDeclara.pEstoque, not from controls on this form.
			mdlDados.rscmdConfiguracao.SetBoolean("MostraEstoque", modDeclara.pEstoque.ControlarEstoque);
			mdlDados.rscmdConfiguracao.SetBoolean("ObrigaEstoque", modDeclara.pEstoque.Obrigatorio);
			mdlDados.rscmdConfiguracao.SetString("NomeEstoqueE", modDeclara.pEstoque.NomeEntrada);
			mdlDados.rscmdConfiguracao.SetString("NomeEstoqueS", modDeclara.pEstoque.NomeSaida);
			mdlDados.rscmdConfiguracao.SetString("NomeEstoqueN", modDeclara.pEstoque.NomeNeutro);

			cls.Acao = "SalvarNoBanco Etapa 5";
			mdlDados.rscmdConfiguracao.SetString("unidadePeso", this.txtUnidadePeso.Text);
			mdlDados.rscmdConfiguracao.SetString("unidadeVolDensidade", this.txtUnidadeVolDensidade.Text);
			mdlDados.rscmdConfiguracao.SetString("unidadeCompMetragem", this.txtUnidadeCompMetragem.Text);
			mdlDados.rscmdConfiguracao.SetString("unidadeEspessuraLargura", this.txtUnidadeEspessuraLargura.Text);

			cls.Acao = "SalvarNoBanco Etapa 6";
			// Update commits the pending values. The action is logged and AlterouConfiguracao is
			// set to true only after Update returns without an exception.
			mdlDados.rscmdConfiguracao.Update();
			modDeclara.pblRegistraAcao(CalraVel.Strings.SalvouAlteracaoNaConfiguracaoDoSistema, 1, modDeclara.pblJustificaAlt);
			modDeclara.AlterouConfiguracao = true;
		} catch (Exception ex) {
			cls.ExibeErro(ex);
			try {
				// CancelUpdate discards the pending changes after a failure. Any exception it
				// throws is swallowed, so the only error shown is the one already displayed.
				mdlDados.rscmdConfiguracao.CancelUpdate();
			} catch (Exception) {
			}
		}
	}
}
}
