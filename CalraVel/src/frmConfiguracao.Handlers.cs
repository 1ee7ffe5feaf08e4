using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalraVel.Modelo;
using CalraVel.Tela.Configuracao;

namespace CalraVel
{
	/// <summary>
	/// Form events and the handlers the designer wires: load (lists, sub-dialog, then Campos),
	/// save (optional fields + database row + INI file), defaults, back, and the buttons that open
	/// the sub-dialogs or keep related boxes in step.
	/// </summary>
	internal partial class frmConfiguracao
	{
		// Stored "Language" codes, in the order of cmbIdioma's items.
		private static readonly string[] idiomas = { "pt", "en", "es" };
		// Formats of the remote display, in the order FrmPrincipal reads FormatoDisplay (0 to 3).
		private static readonly string[] protocolosDisplay = { "Display gigante", "WT21", "W12", "W12 com sinais manuais" };
		// Load opened the Configuracao table (the main window had closed it).
		private bool lBlnAbriuConfiguracao;

		private void frmConfiguracao_Load(object eventSender, EventArgs eventArgs)
		{
			var cls = new clsExibeErro();
			try
			{
				cls.Acao = "Preparando as listas da configuração";
				this.Cursor = Cursors.WaitCursor;
				IniciouAgora = true;
				modDeclara.PosicaoDaTela(this, false);

				portas = new string[32];
				for (int i = 0; i < portas.Length; i++)
					portas[i] = (i + 1).ToString();
				baudRates = new[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
				cmbPorta1.Items.AddRange(portas);
				cmbPorta2.Items.AddRange(portas);
				cmbBaudRate1.Items.AddRange(baudRates);
				cmbBaudRate2.Items.AddRange(baudRates);

				string[] balancas = { Strings.Balanca + " 1", Strings.Balanca + " 2" };
				cmbDisplayBal1.Items.AddRange(balancas);
				cmbDisplayBal2.Items.AddRange(balancas);
				cmbUnidadeVolume.Items.AddRange(new object[] { "L", "m³", "dam³" });
				cmbIdioma.Items.AddRange(new object[] { "Português", "English", "Español" });

				// Indicator formats: the stored Indicador1/2 value is the Brivalio model code.
				listaFormatoDeTransmissao = new ListaOrganizadorDeIndices();
				foreach (Brivalio.WTRw.Indicador indicador in Enum.GetValues(typeof(Brivalio.WTRw.Indicador)))
					listaFormatoDeTransmissao.Add(new OrganizadorDeIndices(indicador.ToString(), (int)indicador, ""));
				btnIndicador[0] = btnIndicador1;
				btnIndicador[1] = btnIndicador2;

				for (int i = 0; i < 2; i++)
				{
					displayRemoto[i] = new DadosComunicacao(portas, baudRates, protocolosDisplay);
					scanner[i] = new DadosComunicacao(portas, baudRates, new string[0]);
				}

				oFrmConfigPesagens = new frmConfigPesagens(Campos);
				oFrmConfigPesagens.cmbBaudRate1.Items.AddRange(baudRates);
				// Sub-weighing types: the stored TipoSubPesagem value is the enum code.
				listaTipoDePesagem = new ListaOrganizadorDeIndices();
				foreach (modDeclara.TipoSubPesagem tipo in Enum.GetValues(typeof(modDeclara.TipoSubPesagem)))
					listaTipoDePesagem.Add(new OrganizadorDeIndices(tipo.ToString(), (int)tipo, ""));
				oFrmConfigPesagens.cmbTipoSubPesagem.Items.AddRange(listaTipoDePesagem.ToArray());

				cls.Acao = "Lendo a configuração";
				// Once the main window has loaded the settings it closes their table: it is opened again
				// on this station's row, and closed when the screen closes.
				if (mdlDados.rscmdConfiguracao.State == clsBanco.clsBanco.adStateEnum.adStateClosed)
				{
					lBlnAbriuConfiguracao = true;
					mdlDados.rscmdConfiguracao.Open("SELECT * FROM Configuracao ORDER BY identificacao");
					mdlDados.rscmdConfiguracao.Find("identificacao", modDeclara.pStrIdentificacao);
					if (mdlDados.rscmdConfiguracao.EOF && mdlDados.rscmdConfiguracao.RecordCount > 0)
						mdlDados.rscmdConfiguracao.MoveFirst();
				}
				// A database without configuration (its first start) gets its first row here; Salvar stores it.
				if (mdlDados.rscmdConfiguracao.RecordCount <= 0)
				{
					mdlDados.rscmdConfiguracao.AddNew();
					mdlDados.rscmdConfiguracao.SetString("identificacao", modDeclara.pStrIdentificacao);
				}
				Campos();
				int idioma = Array.IndexOf(idiomas, modDeclara.oClsIni.GetString("Config", "Language", "pt"));
				cmbIdioma.SelectedIndex = idioma < 0 ? 0 : idioma;
				AtualizarOpcoes();
			}
			catch (Exception ex)
			{
				cls.ExibeErro(ex);
			}
			finally
			{
				IniciouAgora = false;
				this.Cursor = Cursors.Default;
			}
		}

		private void frmConfiguracao_FormClosed(object eventSender, FormClosedEventArgs eventArgs)
		{
			modDeclara.SalvarPosicaoDaTela(this, false);
			tmrEmailEvento.Enabled = false;
			oFrmConfigPesagens?.Dispose();
			oFrmConfigOp.Dispose();
			if (lBlnAbriuConfiguracao && mdlDados.rscmdConfiguracao.State != clsBanco.clsBanco.adStateEnum.adStateClosed)
				mdlDados.rscmdConfiguracao.Close();
		}

		private void btnSalvar_Click()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Optional fields go into the Configuracao row first: SalvarNoBanco stores the
				// whole row with one Update.
				SalvaCamposOpcionais();
				SalvarNoBanco();
				SalvarNoArquivoIni();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			Close();
		}

		private void btnVoltar_Click()
		{
			Close();
		}

		private void btnVoltar2_Click(object eventSender, EventArgs eventArgs)
		{
			Close();
		}

		private void btnPadrao_Click()
		{
			if (MessageBox.Show(Strings.TemCertezaQueDesejaContinuar, My.MyApplication.Application.Info.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			CamposDefault();
			AtualizarOpcoes();
		}

		private void SSTab1_SelectionChangeCommitted(object eventSender, EventArgs eventArgs)
		{
			// Leaving the optional-fields tab commits the cell being edited, so saving sees it.
			if (SSTab1_SelectionChangeCommitted_PreviousTab >= 0 && SSTab1_SelectionChangeCommitted_PreviousTab < SSTab1.TabCount
				&& SSTab1.TabPages[SSTab1_SelectionChangeCommitted_PreviousTab].Contains(dgrdCamposOpcionais))
			{
				dgrdCamposOpcionais.EndEdit();
			}
			SSTab1_SelectionChangeCommitted_PreviousTab = (short)SSTab1.SelectedIndex;
		}

		private void btnArmazenamento_Click()
		{
			modDeclara.MostraTela(new frmArmazenamento(this.Icon), this);
		}

		private void btnBkp_Click()
		{
			// The backup made here takes the files of the program's own backup that exist (with MySQL there is no .mdb).
			clsBkp objBKP = new clsBkp();
			foreach (string lStrArquivo in FrmPrincipal.ArquivosDoBackup())
				if (File.Exists(lStrArquivo)) objBKP.AdicionarArquivo(lStrArquivo);
			objBKP.Configurar(My.MyApplication.Application.Info.Title);
		}

		private void btnExpAuto_Click()
		{
			modDeclara.MostraTela(new frmExpAuto(), this);
		}

		/// <summary>Serial/TCP settings of remote display 1 or 2 (the button's Tag holds them).</summary>
		private void btnConfigDisplay_Click(object eventSender, EventArgs eventArgs)
		{
			EditarComunicacao((Button)eventSender, false);
		}

		private void btnConfigScanner_Click(object eventSender, EventArgs eventArgs)
		{
			EditarComunicacao((Button)eventSender, true);
		}

		private void EditarComunicacao(Button botao, bool isScanner)
		{
			var dados = (DadosComunicacao)botao.Tag;
			using (var frm = new DadosComunicacaoForm(this.Icon, dados, isScanner))
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
					botao.Text = dados.ToString();
			}
		}

		private void btnConfigurarTara_Click(object eventSender, EventArgs eventArgs)
		{
			using (var frm = new ConfigTaraForm(tipoTara, taraPadronizada))
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					tipoTara = frm.Tipo;
					taraPadronizada = frm.Tara;
				}
			}
		}

		/// <summary>
		/// Picks the indicator model of scale 1 or 2 from a menu of the formats; the setup text of
		/// the chosen model (ConfigIndicador) is shown as the button's tooltip.
		/// </summary>
		private void btnIndicador_Click(object eventSender, EventArgs eventArgs)
		{
			var botao = (Button)eventSender;
			int bal = botao == btnIndicador2 ? 1 : 0;
			var menu = new ContextMenuStrip();
			for (int i = 0; i < listaFormatoDeTransmissao.Count; i++)
			{
				int posicao = i;
				var item = new ToolStripMenuItem(listaFormatoDeTransmissao[i].Descricao);
				item.Checked = indicadorSelecionado[bal] != null && indicadorSelecionado[bal].Posicao == i;
				item.Click += (s, e) =>
				{
					if (indicadorSelecionado[bal] == null)
						indicadorSelecionado[bal] = new DadosFormato();
					indicadorSelecionado[bal].Posicao = posicao;
					indicadorSelecionado[bal].Tipo = listaFormatoDeTransmissao[posicao].Tipo;
					indicadorSelecionado[bal].Descricao = listaFormatoDeTransmissao[posicao].Descricao;
					btnIndicador[bal].Text = indicadorSelecionado[bal].Descricao;
					ToolTip1.SetToolTip(btnIndicador[bal], ConfiguracaoDoIndicador(indicadorSelecionado[bal].Tipo));
				};
				menu.Items.Add(item);
			}
			menu.Show(botao, new Point(0, botao.Height));
		}

		private static string ConfiguracaoDoIndicador(int tipo)
		{
			switch ((Brivalio.WTRw.Indicador)tipo)
			{
				case Brivalio.WTRw.Indicador.WT21: return Constantes.ConfigIndicador.configWT21;
				case Brivalio.WTRw.Indicador.WT21_MODO_COMANDO: return Constantes.ConfigIndicador.configWT21Comando;
				case Brivalio.WTRw.Indicador.wtbalWT1000: return Constantes.ConfigIndicador.configWT1000;
				case Brivalio.WTRw.Indicador.WT27G: return Constantes.ConfigIndicador.configWT27G;
				case Brivalio.WTRw.Indicador.WT27R: return Constantes.ConfigIndicador.configWT27R;
				case Brivalio.WTRw.Indicador.WT3000ABS: return Constantes.ConfigIndicador.configWT3000ABS;
				case Brivalio.WTRw.Indicador.WT3000I: return Constantes.ConfigIndicador.configWT3000I;
				case Brivalio.WTRw.Indicador.WT3000IR: return Constantes.ConfigIndicador.configWT3000IR;
				case Brivalio.WTRw.Indicador.WT3000I_PRO: return Constantes.ConfigIndicador.configWT3000IPro;
				case Brivalio.WTRw.Indicador.WT3000ProB: return Constantes.ConfigIndicador.configWT3000IPROB;
				case Brivalio.WTRw.Indicador.CONTADORA_520: return Constantes.ConfigIndicador.configContadora520;
				default: return "";
			}
		}

		private void btnOcr_Click(object eventSender, EventArgs eventArgs)
		{
			modDeclara.MostraTela(new frmConfigOcr(this.Icon), this);
		}

		private void btnEscolherLogo_Click(object eventSender, EventArgs eventArgs)
		{
			using (var dlg = new OpenFileDialog())
			{
				dlg.Filter = "Imagens|*.bmp;*.jpg;*.jpeg;*.png;*.gif|*.*|*.*";
				if (File.Exists(imagemRelatorioPath))
					dlg.FileName = imagemRelatorioPath;
				if (dlg.ShowDialog(this) != DialogResult.OK)
					return;
				imagemRelatorioPath = dlg.FileName;
			}
			CarrergarImagemRelatorio();
		}

		/// <summary>btnSemLogotipo: the reports go without a logo.</summary>
		private void button1_Click(object eventSender, EventArgs eventArgs)
		{
			imagemRelatorioPath = "";
			CarrergarImagemRelatorio();
		}

		/// <summary>Shows the report logo chosen (imagemRelatorioPath) in the header preview.</summary>
		private void CarrergarImagemRelatorio()
		{
			pctLogo.Image?.Dispose();
			pctLogo.Image = null;
			if (string.IsNullOrEmpty(imagemRelatorioPath) || !File.Exists(imagemRelatorioPath))
				return;
			// Read through a copy so the file is not kept locked.
			using (var imagem = Image.FromFile(imagemRelatorioPath))
				pctLogo.Image = new Bitmap(imagem);
			pctLogo.SizeMode = PictureBoxSizeMode.Zoom;
		}

		private void btnTiqueConferencia_Click(object eventSender, EventArgs eventArgs)
		{
			modDeclara.AbrirTiquete(mdlImpressao.TiqueteNome.Conferencia);
		}

		private void chkNfMultipla_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			AtualizarOpcoes();
		}

		private void chkPlacaLivre_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			AtualizarOpcoes();
		}

		/// <summary>Boxes that only mean something with another one ticked.</summary>
		private void AtualizarOpcoes()
		{
			// "Only letters and numbers" applies to a free plate; the defaults leave it disabled.
			chkSoLetrasNumeros.Enabled = chkPlacaLivre.Checked;
			// The invoice scanner and editing options are those of the multiple-invoice list.
			chkNfSoViaScanner.Enabled = chkNfMultipla.Checked;
			chkNfPermitirEdicao.Enabled = chkNfMultipla.Checked;
		}

		private void optSerial1_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			MostrarComunicacao(optSerial1, fraSerial1, fraTcp1);
		}

		private void optTcp1_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			MostrarComunicacao(optSerial1, fraSerial1, fraTcp1);
		}

		private void optSerial2_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			MostrarComunicacao(optSerial2, fraSerial2, fraTcp2);
		}

		private void optTcp2_CheckedChanged(object eventSender, EventArgs eventArgs)
		{
			MostrarComunicacao(optSerial2, fraSerial2, fraTcp2);
		}

		private static void MostrarComunicacao(RadioButton optSerial, Control fraSerial, Control fraTcp)
		{
			fraSerial.Enabled = optSerial.Checked;
			fraTcp.Enabled = !optSerial.Checked;
		}

		/// <summary>Header preview of the reports: the four header lines under the logo.</summary>
		private void txtCabecalho1_TextChanged(object eventSender, EventArgs eventArgs)
		{
			txtCabecalho.Text = txtCabecalho1.Text + "\r\n" + txtCabecalho2.Text + "\r\n" + txtCabecalho3.Text + "\r\n" + txtCabecalho4.Text;
		}

		private void txtUnidadePeso_TextChanged(object eventSender, EventArgs eventArgs)
		{
			txtUnidadePesoDensidade.Text = txtUnidadePeso.Text;
			txtUnidadePesoMetragem.Text = txtUnidadePeso.Text;
			MostrarUnidades();
		}

		private void txtDensidadeVolume_TextChanged(object eventSender, EventArgs eventArgs)
		{
			MostrarUnidades();
		}

		private void txtMetragemComprimento_TextChanged(object eventSender, EventArgs eventArgs)
		{
			MostrarUnidades();
		}

		private void MostrarUnidades()
		{
			lblDensidade.Text = txtUnidadePesoDensidade.Text + "/" + txtUnidadeVolDensidade.Text;
			lblMetragem.Text = txtUnidadePesoMetragem.Text + "/" + txtUnidadeCompMetragem.Text;
		}

		private static string IdiomaIndexToString(int index)
		{
			return index >= 0 && index < idiomas.Length ? idiomas[index] : idiomas[0];
		}
	}
}
