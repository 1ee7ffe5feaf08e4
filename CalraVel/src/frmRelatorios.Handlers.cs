using System;
using System.Globalization;
using System.Windows.Forms;

namespace CalraVel
{
	/// <summary>
	/// Form events and the handlers the designer wires: load (control arrays, lists, captions,
	/// preferences), the filter boxes of each tab, the totals' primary/secondary choice, and the
	/// WHERE builders of the totals (MontaSql2) and events (MontaSql3) reports.
	/// </summary>
	internal partial class frmRelatorios
	{
		private void frmRelatorios_Load(object sender, EventArgs e)
		{
			var cls = new clsExibeErro();
			try
			{
				cls.Acao = "Preparando a tela de relatórios";
				modDeclara.PosicaoDaTela(this, false);
				lBlnEvento = new AuxiliarCombo.AuxiliarEvento();
				txtCodUsuario[0] = _txtCodUsuario_0;
				txtCodUsuario[1] = _txtCodUsuario_1;
				dcmbUsuario[0] = _dcmbUsuario_0;
				dcmbUsuario[1] = _dcmbUsuario_1;
				btnExcluir[0] = _btnExcluir_0;
				btnExcluir[2] = _btnExcluir_2;

				// Captions the user gave the weighing fields.
				lblPlaca.Text = modDeclara.pblNomePlaca;
				lblCarreta.Text = modDeclara.pblNomeCarreta;
				lblNFiscal.Text = modDeclara.pblNomeNFiscal;
				lblObs1.Text = modDeclara.pblNomeObs1;
				lblObs2.Text = modDeclara.pblNomeObs2;
				lblObs3.Text = modDeclara.pblNomeObs3;
				lblTransportadora.Text = optTransportadora1.Text = optTransportadora2.Text = modDeclara.pblNomeTransportadora;
				lblEmpresa.Text = optEmpresa1.Text = optEmpresa2.Text = modDeclara.pblNomeEmpresa;
				lblProduto.Text = optProduto1.Text = optProduto2.Text = modDeclara.pblNomeProduto;
				lblSetor.Text = OptSetor1.Text = OptSetor2.Text = modDeclara.pblNomeSetor;

				cmbTipoRelatorio.Items.AddRange(new object[] { Strings.RelatorioDePesagens, Strings.NotasFiscais, Strings.SubPesagens, "Bobinas", "Bobinas / " + Strings.NotasFiscais, "Bobinas / peças", "Cavalo / carreta", Strings.SubPesagens + " (simples)" });
				// The order is MontaSql's: all, saved, pending, with destination, without, finished, finished without exit.
				cmbTipoDeMovimento.Items.AddRange(new object[] { "Todas", "Salvas (" + Strings.PreCadastro + ")", "Pendentes", "Com destino", "Sem destino", "Finalizadas", "Finalizadas sem saída" });
				cmbTipoDeMovimento.SelectedIndex = 0;
				cmbMes.Items.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames);
				cmbMes.Items.RemoveAt(12);
				cmbJustificativas.Items.AddRange(new object[] { Strings.Evento + " (todos)", Strings.Justificativa, Strings.NaoJustificada });
				cmbJustificativas.SelectedIndex = 0;

				cls.Acao = "Preenchendo as listas";
				PrepararCombo(mdlDados.rscmdTransportadoras, dcmbTransportadora, txtCodTransportadora, "nome", DadosTransportadora);
				PrepararCombo(mdlDados.rscmdEmpresa, dcmbEmpresa, txtCodEmpresa, "nome", DadosEmpresa);
				PrepararCombo(mdlDados.rscmdProdutos, dcmbProduto, txtCodProduto, "descricao", DadosProduto);
				PrepararCombo(mdlDados.rscmdSetores, dcmbSetor, txtCodSetor, "nome", DadosSetor);
				PrepararCombo(mdlDados.rscmdUsuarios, _dcmbUsuario_0, _txtCodUsuario_0, "nome", DadosUsuario);
				mdlDados.rscmdUsuarios.PreencheCombo(_dcmbUsuario_1, "nome");

				cls.Acao = "Lendo as preferências";
				chkTotalEmToneladaT.Checked = modDeclara.oClsIni.GetBoolean("Config", "TotalEmToneladaT", false);
				chkTotalEmToneladaM.Checked = modDeclara.oClsIni.GetBoolean("Config", "TotalEmToneladaM", false);
				chkSubPesagens.Checked = modDeclara.oClsIni.GetBoolean("Config", "SubPesagens", false);
				int tipo = modDeclara.oClsIni.GetInt("Config", "TipoRelatorio", 0);
				cmbTipoRelatorio.SelectedIndex = tipo >= 0 && tipo < cmbTipoRelatorio.Items.Count ? tipo : 0;
				dtpDataI.Value = DateTime.Today;
				dtpDataF.Value = DateTime.Today;
				dtpHoraI.Value = DateTime.Today;
				dtpHoraF.Value = DateTime.Today.AddDays(1).AddSeconds(-1);

				// Totals: by transporter, broken down by product, to start with.
				optTransportadora1.Checked = true;
				optProduto2.Checked = true;
				foreach (RadioButton opt in new[] { _optPesoInfStatus_0, _optPesoInfStatus_5, _optModo_0, optTodosTR, optTodosTRT, optCD, optCargaDescarga, optTodosE })
					opt.Checked = true;
				SSTab1_SelectedIndexChanged(SSTab1, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				cls.ExibeErro(ex);
			}
			lBlnEvento.PodeEvento = true;
			lBlnJaIniciou = true;
		}

		/// <summary>Code box + name list kept in step by AuxiliarCombo; the Dados* method fills both from a code.</summary>
		private void PrepararCombo(clsBanco.clsBanco rs, ComboBox combo, TextBox codigo, string campoNome, AuxiliarCombo.DadosDoCodigoEventHandler dados)
		{
			var auxiliar = new AuxiliarCombo(rs, this, combo, codigo, lBlnEvento);
			auxiliar.DadosDoCodigo += dados;
			auxiliar.CampoNome = campoNome;
			combo.Tag = auxiliar;
			rs.PreencheCombo(combo, campoNome);
		}

		private void frmRelatorios_FormClosed(object sender, FormClosedEventArgs e)
		{
			modDeclara.SalvarPosicaoDaTela(this, false);
			if (!lBlnJaIniciou)
				return;
			SalvarPreferencias();
			rsGrupo?.Close();
		}

		private void btnVoltar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>Prints the ticket of the weighing whose number is typed in txtTiquete again.</summary>
		private void btnTiquete_Click(object sender, EventArgs e)
		{
			int tiquete;
			if (!int.TryParse(txtTiquete.Text, out tiquete))
			{
				MessageBox.Show(Strings.DigiteCodigo, My.MyApplication.Application.Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtTiquete.Focus();
				return;
			}
			Cursor = Cursors.WaitCursor;
			mdlImpressao.PrepararTiquete(tiquete, null, false, false, false);
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Deletes what the current filters select: the weighings (shown first, then confirmed, in
		/// exibe2) or the events of tab 2.
		/// </summary>
		private void btnExcluir_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (SSTab1.SelectedIndex == 2)
				Eventos(true);
			else
				Movimento(true);
			Cursor = Cursors.Default;
		}

		/// <summary>Clears the filters of the current tab and puts its options back on "all".</summary>
		private void btnLimpaCampos_Click(object sender, EventArgs e)
		{
			bool podeEvento = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			LimparFiltros(SSTab1.SelectedTab);
			foreach (RadioButton opt in new[] { _optPesoInfStatus_0, _optPesoInfStatus_5, _optModo_0, optTodosTR, optTodosTRT, optCD, optCargaDescarga, optTodosE })
				if (SSTab1.SelectedTab.Contains(opt))
					opt.Checked = true;
			lBlnEvento.PodeEvento = podeEvento;
		}

		private static void LimparFiltros(Control pai)
		{
			foreach (Control c in pai.Controls)
			{
				if (c is TextBox)
					c.Text = "";
				else if (c is ComboBox combo && combo.DropDownStyle != ComboBoxStyle.DropDownList)
					combo.Text = "";
				else if (c.HasChildren)
					LimparFiltros(c);
			}
		}

		private void btnLimpaEmpresa_Click(object sender, EventArgs e) { Limpar(txtCodEmpresa, dcmbEmpresa); }

		private void btnLimpaProduto_Click(object sender, EventArgs e) { Limpar(txtCodProduto, dcmbProduto); }

		private void btnLimpaTransportadora_Click(object sender, EventArgs e) { Limpar(txtCodTransportadora, dcmbTransportadora); }

		private void btnLimpaNome1_Click(object sender, EventArgs e) { Limpar(txtCod1, dcmbNome1); }

		private void btnLimpaNome2_Click(object sender, EventArgs e)
		{
			Limpar(txtCod2, dcmbNome2);
			cmbGrupo2.Text = "";
		}

		private static void Limpar(TextBox codigo, ComboBox nome)
		{
			codigo.Text = "";
			nome.Text = "";
		}

		/// <summary>Enter runs the report of the tab shown; Esc goes back.</summary>
		private void SSTab1_SelectedIndexChanged(object sender, EventArgs e)
		{
			Button[] relatorio = { _btnRelatorio_0, _btnRelatorio_1, _btnRelatorio_2 };
			Button[] voltar = { _btnVoltar_0, _btnVoltar_1, _btnVoltar_2 };
			int aba = SSTab1.SelectedIndex;
			if (aba < 0 || aba > 2)
				return;
			AcceptButton = relatorio[aba];
			CancelButton = voltar[aba];
		}

		/// <summary>A click on the empty page puts the cursor on its first filter.</summary>
		private void _SSTab1_TabPage0_Click(object sender, EventArgs e)
		{
			_SSTab1_TabPage0.SelectNextControl(null, true, true, true, true);
		}

		private void TxtPlaca_KeyPress(object sender, KeyPressEventArgs e)
		{
			TeclaMaiuscula(e);
		}

		private void txtCarreta_KeyPress(object sender, KeyPressEventArgs e)
		{
			TeclaMaiuscula(e);
		}

		/// <summary>Plates are kept in capitals; Enter moves to the next field.</summary>
		private void TeclaMaiuscula(KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				e.Handled = true;
				SelectNextControl(ActiveControl, true, true, true, true);
				return;
			}
			e.KeyChar = char.ToUpper(e.KeyChar);
		}

		private void cmbGrupo2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				e.Handled = true;
				SelectNextControl(ActiveControl, true, true, true, true);
				return;
			}
			modDeclara.ShowDropDown(cmbGrupo2);
		}

		/// <summary>The groups of the secondary register, filtered by what is typed.</summary>
		private void cmbGrupo2_TextChanged(object sender, EventArgs e)
		{
			if (!lBlnEvento.PodeEvento || rsGrupo == null)
				return;
			lBlnEvento.PodeEvento = false;
			rsGrupo.PreencheCombo(cmbGrupo2, "grupo", true);
			lBlnEvento.PodeEvento = true;
		}

		/// <summary>The whole month chosen: of this year, or of last year for a month still to come.</summary>
		private void cmbMes_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int mes = cmbMes.SelectedIndex + 1;
			int ano = mes > DateTime.Today.Month ? DateTime.Today.Year - 1 : DateTime.Today.Year;
			dtpDataI.Checked = true;
			dtpDataI.Value = new DateTime(ano, mes, 1);
			dtpDataF.Value = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
		}

		/// <summary>The sub-weighing layouts filter by the product of each sub-weighing.</summary>
		private void cmbTipoRelatorio_SelectionChangeCommitted(object sender, EventArgs e)
		{
			int tipo = cmbTipoRelatorio.SelectedIndex;
			lblProduto.Text = modDeclara.pblNomeProduto + (tipo == 2 || tipo == 7 ? " (" + Strings.SubPesagens + ")" : "");
			// Deleting goes through the weighing list of the plain layout.
			_btnExcluir_0.Enabled = tipo == 0 || tipo == 1;
		}

		// The period boxes go in pairs: ticking or moving one end keeps the other end ticked and
		// not before it.
		private void dtpDataI_ValueChanged(object sender, EventArgs e)
		{
			dtpDataF.Checked = dtpDataI.Checked;
			if (dtpDataF.Value.Date < dtpDataI.Value.Date)
				dtpDataF.Value = dtpDataI.Value;
		}

		private void dtpDataF_ValueChanged(object sender, EventArgs e)
		{
			dtpDataI.Checked = dtpDataF.Checked;
			if (dtpDataF.Value.Date < dtpDataI.Value.Date)
				dtpDataI.Value = dtpDataF.Value;
		}

		private void dtpHoraI_ValueChanged(object sender, EventArgs e)
		{
			dtpHoraF.Checked = dtpHoraI.Checked;
		}

		private void dtpHoraF_ValueChanged(object sender, EventArgs e)
		{
			dtpHoraI.Checked = dtpHoraF.Checked;
		}

		private void dtpDataI_EnabledChanged(object sender, EventArgs e)
		{
			dtpDataF.Enabled = dtpDataI.Enabled;
			dtpHoraI.Enabled = dtpDataI.Enabled;
			dtpHoraF.Enabled = dtpDataI.Enabled;
		}

		private void lblObs1_Click(object sender, EventArgs e)
		{
			txtObs1.Focus();
		}

		/// <summary>The caption is shown bold while the box filters.</summary>
		private void txtObs1_TextChanged(object sender, EventArgs e)
		{
			lblObs1.Font = new System.Drawing.Font(lblObs1.Font, txtObs1.Text == "" ? System.Drawing.FontStyle.Regular : System.Drawing.FontStyle.Bold);
		}

		/// <summary>Weighing mode: all, by the scale, or typed by hand (modoe/modos hold "Manual").</summary>
		private void optModo_CheckedChanged(object sender, EventArgs e)
		{
			if (_optModo_1.Checked)
				lStrModo = "(p.modoe <> 'Manual' AND (p.modos IS NULL OR p.modos <> 'Manual'))";
			else if (_optModo_2.Checked)
				lStrModo = "(p.modoe = 'Manual' OR p.modos = 'Manual')";
			else
				lStrModo = "";
		}

		/// <summary>
		/// Informed-weight status: 0..4 on the weighings tab (PesoInfStatus[0]), 5..9 on the totals
		/// tab (PesoInfStatus[1]); all, Ok, above, below, out of tolerance.
		/// </summary>
		private void optPesoInfStatus_CheckedChanged(object sender, EventArgs e)
		{
			var opt = (RadioButton)sender;
			if (!opt.Checked)
				return;
			int indice = Convert.ToInt32(opt.Name.Substring(opt.Name.LastIndexOf('_') + 1));
			string[] filtros = { "", "p.pesoinfstatus = 'Ok'", "p.pesoinfstatus = 'Acima'", "p.pesoinfstatus = 'Abaixo'", "p.pesoinfstatus IN ('Acima', 'Abaixo')" };
			PesoInfStatus[indice / 5] = filtros[indice % 5];
		}

		private void optTransportadora1_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherPrimario(); }
		private void optEmpresa1_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherPrimario(); }
		private void optProduto1_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherPrimario(); }
		private void optSetor1_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherPrimario(); }
		private void optTransportadora2_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherSecundario(); }
		private void optEmpresa2_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherSecundario(); }
		private void optProduto2_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherSecundario(); }
		private void optSetor2_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherSecundario(); }
		private void optTodosCad_CheckedChanged(object sender, EventArgs e) { if (((RadioButton)sender).Checked) EscolherSecundario(); }

		// Register of each option: table, code column in Pesagens, name column, tag.
		private static string[] Cadastro(RadioButton transportadora, RadioButton empresa, RadioButton produto, RadioButton setor)
		{
			if (transportadora.Checked) return new[] { "Transportadoras", "codtransportadora", "nome", "transportadora" };
			if (empresa.Checked) return new[] { "Empresa", "codempresa", "nome", "empresa" };
			if (produto.Checked) return new[] { "Produtos", "codproduto", "descricao", "produto" };
			if (setor.Checked) return new[] { "Setores", "codsetor", "nome", "setor" };
			return null;
		}

		private static clsBanco.clsBanco AbrirCadastro(string tabela, string campo)
		{
			var rs = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
			rs.Open("SELECT codigo, " + campo + " FROM " + tabela + " ORDER BY " + campo);
			return rs;
		}

		/// <summary>The register the totals are taken by (Frame6).</summary>
		private void EscolherPrimario()
		{
			string[] cad = Cadastro(optTransportadora1, optEmpresa1, optProduto1, OptSetor1);
			if (cad == null)
				return;
			lBlnEvento.PodeEvento = false;
			lblNome1.Tag = cad[3];
			lblNome1.Text = RadioEscolhido(optTransportadora1, optEmpresa1, optProduto1, OptSetor1).Text;
			lRs1?.Close();
			lRs1 = AbrirCadastro(cad[0], cad[2]);
			txtCod1.Text = "";
			dcmbNome1.Text = "";
			lRs1.PreencheCombo(dcmbNome1, cad[2]);
			// The breakdown cannot be by the same register.
			optTransportadora2.Enabled = !optTransportadora1.Checked;
			optEmpresa2.Enabled = !optEmpresa1.Checked;
			optProduto2.Enabled = !optProduto1.Checked;
			OptSetor2.Enabled = !OptSetor1.Checked;
			if (RadioEscolhido(optTransportadora2, optEmpresa2, optProduto2, OptSetor2) is RadioButton sec && !sec.Enabled)
				optTodosCad.Checked = true;
			lBlnEvento.PodeEvento = true;
		}

		/// <summary>The register the totals are broken down by (Frame7), or none (optTodosCad).</summary>
		private void EscolherSecundario()
		{
			string[] cad = Cadastro(optTransportadora2, optEmpresa2, optProduto2, OptSetor2);
			lBlnEvento.PodeEvento = false;
			txtCod2.Text = "";
			dcmbNome2.Text = "";
			cmbGrupo2.Text = "";
			lRs2?.Close();
			rsGrupo?.Close();
			lRs2 = null;
			rsGrupo = null;
			bool porCadastro = cad != null && !optTodosCad.Checked;
			txtCod2.Enabled = dcmbNome2.Enabled = cmbGrupo2.Enabled = btnLimpaNome2.Enabled = porCadastro;
			if (porCadastro)
			{
				lblNome2.Tag = cad[3];
				lblNome2.Text = RadioEscolhido(optTransportadora2, optEmpresa2, optProduto2, OptSetor2).Text;
				lRs2 = AbrirCadastro(cad[0], cad[2]);
				lRs2.PreencheCombo(dcmbNome2, cad[2]);
				rsGrupo = new clsBanco.clsBanco(mdlDados.cnnCalraVel, modDeclara.pIntTipoBanco);
				rsGrupo.Open("SELECT DISTINCT grupo FROM " + cad[0] + " WHERE grupo IS NOT NULL ORDER BY grupo");
				rsGrupo.PreencheCombo(cmbGrupo2, "grupo");
			}
			lBlnEvento.PodeEvento = true;
		}

		private static RadioButton RadioEscolhido(params RadioButton[] opcoes)
		{
			return Array.Find(opcoes, o => o.Checked);
		}

		private void txtCod1_KeyPress(object sender, KeyPressEventArgs e)
		{
			TeclaMaiuscula(e);
		}

		private void txtCod3_KeyPress(object sender, KeyPressEventArgs e)
		{
			TeclaMaiuscula(e);
		}

		private void txtCod1_Leave(object sender, EventArgs e)
		{
			NomeDoCodigo(lRs1, txtCod1, dcmbNome1);
		}

		/// <summary>txtCod2, the code of the secondary register.</summary>
		private void txtCod3_Leave(object sender, EventArgs e)
		{
			NomeDoCodigo(lRs2, txtCod2, dcmbNome2);
		}

		/// <summary>Looks the typed code up in the register of the list and shows its name; an unknown code is cleared.</summary>
		private void NomeDoCodigo(clsBanco.clsBanco rs, TextBox codigo, ComboBox nome)
		{
			if (rs == null || codigo.Text == "")
				return;
			bool podeEvento = lBlnEvento.PodeEvento;
			lBlnEvento.PodeEvento = false;
			rs.Filter = modFuncs.CriterioDados(codigo.Text);
			if (rs.RecordCount == 1)
			{
				nome.Text = rs.GetString(nome == dcmbNome1 && Convert.ToString(lblNome1.Tag) == "produto" || nome == dcmbNome2 && Convert.ToString(lblNome2.Tag) == "produto" ? "descricao" : "nome");
			}
			else
			{
				codigo.Text = "";
				nome.Text = "";
			}
			rs.RemoveFilter();
			lBlnEvento.PodeEvento = podeEvento;
		}

		private void txtCodProduto_Leave(object sender, EventArgs e)
		{
			DadosProduto(txtCodProduto.Text);
		}

		private void txtCodUsuario_KeyPress(object sender, KeyPressEventArgs e)
		{
			TeclaMaiuscula(e);
		}

		private void txtCodUsuario_Leave(object sender, EventArgs e)
		{
			DadosUsuario(_txtCodUsuario_1.Text);
		}

		private static string Juntar(string sql, string condicao)
		{
			if (string.IsNullOrEmpty(condicao))
				return sql;
			return sql == "" ? condicao : sql + " AND " + condicao;
		}

		private static string Texto(string valor) => "'" + valor.Replace("'", "''") + "'";

		/// <summary>
		/// WHERE of the totals tab. querySql gets the bare condition (QueryTotaisPri); pSqlPri the
		/// same with "WHERE" and the primary/secondary filters (QueryTotais, whose group filter is
		/// written on cadsecp.grupo); pblCodPri/CadPri/CampoPri and …Sec name the two registers.
		/// </summary>
		private void MontaSql2(bool isSubPesagem)
		{
			VerificaDataHora();
			string[] pri = Cadastro(optTransportadora1, optEmpresa1, optProduto1, OptSetor1);
			string[] sec = Cadastro(optTransportadora2, optEmpresa2, optProduto2, OptSetor2) ?? pri;
			modDeclara.pblCadPri = pri[0];
			modDeclara.pblCodPri = pri[1];
			modDeclara.pblCampoPri = pri[2];
			modDeclara.pblCadSec = sec[0];
			modDeclara.pblCodSec = sec[1];
			modDeclara.pblCampoSec = sec[2];

			string sql = "(p.ativo = 1 OR p.ativo is null)";
			if (txtNFiscalT.Text != "")
				sql = Juntar(sql, "(" + Texto(txtNFiscalT.Text) + " IN (SELECT n2.nfiscal FROM notasfiscais n2 WHERE n2.tiquete = p.tiquete AND n2.nfiscal IS NOT NULL))");
			if (txtPedidoT.Text != "")
				sql = Juntar(sql, "(" + Texto(txtPedidoT.Text) + " IN (SELECT n2.pedido FROM notasfiscais n2 WHERE n2.tiquete = p.tiquete AND n2.pedido IS NOT NULL))");
			if (txtPlacaT.Text != "")
				sql = Juntar(sql, "p.placa = " + Texto(txtPlacaT.Text));
			if (txtCarretaT.Text != "")
				sql = Juntar(sql, "p.carreta = " + Texto(txtCarretaT.Text));
			if (txtIdentificacaoT.Text != "")
				sql = Juntar(sql, new clsTipoDeMovimento().SqlIdentificacao(5, txtIdentificacaoT.Text));
			if (optClienteT.Checked)
				sql = Juntar(sql, "p.transacao = 1");
			else if (optFornecedorT.Checked)
				sql = Juntar(sql, "p.transacao = 0");
			if (optCarga.Checked)
				sql = Juntar(sql, "p.carga = 'Carga'");
			else if (optDescarga.Checked)
				sql = Juntar(sql, "p.carga = 'Descarga'");
			sql = Juntar(sql, PesoInfStatus[1]);
			if (dtpDataI.Checked || dtpHoraI.Checked)
				sql = Juntar(sql, new clsTipoDeMovimento().SqlData((short)modDeclara.pIntTipoBanco, 5, Convert.ToDateTime(Data1), Convert.ToDateTime(Data2)));
			querySql = sql;

			string alias = isSubPesagem && optProduto1.Checked ? "sp." : "p.";
			if (txtCod1.Text != "")
				sql = Juntar(sql, alias + modDeclara.pblCodPri + " = " + Texto(txtCod1.Text));
			if (!optTodosCad.Checked && txtCod2.Text != "")
				sql = Juntar(sql, (isSubPesagem && optProduto2.Checked ? "sp." : "p.") + modDeclara.pblCodSec + " = " + Texto(txtCod2.Text));
			if (!optTodosCad.Checked && cmbGrupo2.Text != "")
				sql = Juntar(sql, "cadsecp.grupo = " + Texto(cmbGrupo2.Text));
			modDeclara.pSqlPri = " WHERE " + sql + " ";
		}

		/// <summary>WHERE of the events report (tab 2): period, user, event type, justification.</summary>
		private void MontaSql3()
		{
			VerificaDataHora();
			string sql = "";
			if (dtpDataI.Checked || dtpHoraI.Checked)
				sql = Juntar(sql, new clsTipoDeMovimento().SqlData((short)modDeclara.pIntTipoBanco, 0, Convert.ToDateTime(Data1), Convert.ToDateTime(Data2)).Replace("p.data", "ev.data"));
			if (_txtCodUsuario_1.Text != "")
				sql = Juntar(sql, "ev.codusuario = " + Texto(_txtCodUsuario_1.Text));
			else if (_dcmbUsuario_1.Text != "")
				sql = Juntar(sql, "u.nome = " + Texto(_dcmbUsuario_1.Text));
			// numevento: 0 scale, 1 transit, 2 alterations (as FrmPrincipal maps the old texts).
			if (optBalanca.Checked)
				sql = Juntar(sql, "ev.numevento = 0");
			else if (optTransito.Checked)
				sql = Juntar(sql, "ev.numevento = 1");
			else if (optAlteracoes.Checked)
				sql = Juntar(sql, "ev.numevento = 2");
			// numjustificativa: 2 waiting for the user's justification, 3 justified (frmEventos).
			if (cmbJustificativas.SelectedIndex == 1)
				sql = Juntar(sql, "ev.numjustificativa = 3");
			else if (cmbJustificativas.SelectedIndex == 2)
				sql = Juntar(sql, "ev.numjustificativa = 2");
			querySql = sql;
		}

		/// <summary>The tickets the current filters select, for deleting (tipo 1 also by invoice).</summary>
		private string Fu_Tabs_ParaApagar(short aIntTipoRel)
		{
			string sql = "SELECT DISTINCT p.tiquete FROM Pesagens p ";
			if (aIntTipoRel == Constantes.TipoRelatorio.NotasFiscais)
				sql += "LEFT OUTER JOIN notasfiscais nf ON p.tiquete = nf.tiquete ";
			if (!string.IsNullOrEmpty(lStrRestricao))
				sql += "WHERE " + lStrRestricao;
			return sql;
		}
	}
}
