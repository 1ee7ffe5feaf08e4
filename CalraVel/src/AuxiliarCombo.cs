using clsBanco;
using System;

using VB = Microsoft.VisualBasic; // Conversion
using System.Windows.Forms; // Keys

namespace CalraVel
{
    /// <summary>
    /// Drives a type-to-search combo box: a search fills it only after typing pauses, and a picked
    /// item copies its code into txtCodigo and raises DadosDoCodigo.
    /// </summary>
    class AuxiliarCombo
    {
        // define quanto tempo (milisegundos) de intervalo tem entre uma digitação e outra para que possa carregar a lista de wfssitens_cobranca de acordo com o que foi digitado.
        const int DIGITACAO_COMBO_TIMEOUT = 1000;

        #region Variáveis

        private clsBanco.clsBanco lBanco;
        private string lStrCampoNome;
        // guarda a referencia do timer tratamento a digitação para preencher as lista de wfssitens_cobranca.
        private System.Windows.Forms.Timer tmrPreencheCombo = new System.Windows.Forms.Timer();
        private bool lBlnSetas = false;
        private bool lBlnSelectionChange = false;
        private bool isCancelarPreencheCombo = false;
        private System.Windows.Forms.Form form;
        private AuxiliarEvento auxiliarEvento;
        private System.Windows.Forms.ComboBox combo;
        private System.Windows.Forms.TextBox txtCodigo;
        #endregion

        #region Eventos

        public delegate void DadosDoCodigoEventHandler(string codigo);
        public event DadosDoCodigoEventHandler DadosDoCodigo;
        #endregion

        #region Propriedades de Leitura/Escrita

        public string CampoNome
        {
            set
            {
                lStrCampoNome = value;
            }
            get
            {
                return lStrCampoNome;
            }
        }

        #endregion

        #region Construtor Destruidor


		/// <summary>
		/// auxiliarEvento is shared by the handlers as a re-entry guard. Its PodeEvento starts
		/// false unless the caller sets it, and every guarded handler returns early while it is
		/// false.
		/// </summary>
		public AuxiliarCombo(clsBanco.clsBanco aBanco,
			System.Windows.Forms.Form  form, 
			System.Windows.Forms.ComboBox combo, 
			System.Windows.Forms.TextBox txtCodigo, 
			AuxiliarEvento auxiliarEvento)
            
        {
            tmrPreencheCombo.Interval = 200;
            tmrPreencheCombo.Tick += new System.EventHandler(tmrPreencheCombo_Tick);
            this.lBanco = aBanco;
            this.form = form;
            this.auxiliarEvento = auxiliarEvento;
            this.combo = combo;
            this.txtCodigo = txtCodigo;

            combo.DropDown += new System.EventHandler(Combo_DropDown);
            combo.SelectedIndexChanged += new System.EventHandler(Combo_SelectedIndexChanged);
            combo.SelectionChangeCommitted += new System.EventHandler(Combo_SelectionChangeCommitted);
            combo.TextChanged += new System.EventHandler(Combo_TextChanged);
            combo.KeyDown += new KeyEventHandler(Combo_KeyDown);
            combo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Combo_KeyPress);
            // Leaving the combo runs the same handler as leaving the code box.
            combo.Leave += new System.EventHandler(txtCodigo_Leave);
            this.txtCodigo.Leave += new System.EventHandler(txtCodigo_Leave);
            this.txtCodigo.KeyPress += new KeyPressEventHandler(txtCodigo_KeyPress);
			
		
        }

        #endregion

        #region Propriedades

        public clsBanco.clsBanco banco
        {
            set
            {
                lBanco = value;
            }
            get
            {
                return lBanco;
            }
        }

        public int tempoDigitando { get; internal set; }
        public bool IsTeclaPressionada { get; internal set; }

        #endregion

        #region Eventos

        private void txtCodigo_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            // Enter moves focus to the next control instead of being typed.
            if ((eventArgs.KeyChar == Convert.ToChar(Keys.Return)))
            {
                eventArgs.Handled = true;
                form.SelectNextControl((Control)sender, true, true, true, true);
            }
            else
            {
                // transforma o caractere para maiusculo
                eventArgs.KeyChar = char.ToUpper(eventArgs.KeyChar);
            }
        }

        private void txtCodigo_Leave(object sender, EventArgs eventArgs)
        {
            // Clearing the flag stops the focus change below from re-entering this or other
            // guarded handlers.
            if (!auxiliarEvento.PodeEvento) return;
            auxiliarEvento.PodeEvento = false;
            
            // recupera os dados se o código ainda não foi retornada a fila de eventos
            if (DadosDoCodigo != null) DadosDoCodigo(txtCodigo.Text.Trim());

            if (!string.IsNullOrEmpty(combo.Text))
            {
                form.SelectNextControl((Control)combo, true, true, true, true);
            }              
            
            auxiliarEvento.PodeEvento = true;
        }

		private void Combo_DropDown(object sender, EventArgs e)
		{
            
            ComboBox combo = (ComboBox)sender;
            // Loads the full list only once, when it is still empty.
            if (combo.Items.Count == 0)
            {
                banco.PreencheCombo(combo, CampoNome, false);
            }
		}

		private void Combo_KeyDown(object sender, KeyEventArgs e)
		{
		    ComboBox combo = (System.Windows.Forms.ComboBox)sender;
		    if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
		    {
		        // Marks the next text change as arrow navigation, so it updates only the code and
		        // starts no search.
		        lBlnSetas = true;
                if (combo.Items.Count == 0)
                {
                    banco.PreencheCombo(combo, CampoNome, false);
                }
		    } else if (e.KeyCode == Keys.Delete)
            {
                // Delete raises no KeyPress, so the flag must be set here for deletion to trigger
                // a search.
                IsTeclaPressionada = true;
            }

		}

        /// <summary>
        /// Ocorre com essa rotina:
        /// 1. Escolhe item do combo ou seleciona (setas para cima e para baixo)
        /// 2. Ativa o timer para preencher combobox;
        /// 3. De acordo com o tempo escolhido, atribui os novos autocomplete ao objeto texto; 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void Combo_TextChanged(object sender, EventArgs eventArgs)
        {
            ComboBox combo = (System.Windows.Forms.ComboBox)sender;

            // 05/07/2019 uma alteração no Extrato Nao_Identifidcado que faz com que dispare esse evento changed quando se seleciona um item da lista, (e não poderia ser diferente já que este mexe no text, por isso vamos implementar a condição abaixo para previnir que quando seleciona não for executado nenhum preencheCombo com pesquisa.
            if (lBlnSelectionChange && !string.IsNullOrEmpty(combo.Text))
            {
                // somente preencherá o combo se o usuário mudar o texto
                lBlnSelectionChange = false;
                return;
            }
            

            if (!auxiliarEvento.PodeEvento) return;
            auxiliarEvento.PodeEvento = false;

            try
            {

                // verifica se o usuário usou as setas e descarta essa digitação
                if (lBlnSetas)
                {
                    lBlnSetas = false;
                    atualizarCampos(combo, true);

                    auxiliarEvento.PodeEvento = true;
                    return;
                }


                // verifica se já não está processando algum outro tempo
                if (!tmrPreencheCombo.Enabled && IsTeclaPressionada)
                {
                    IsTeclaPressionada = false;
                    tmrPreencheCombo.Tag = combo;

                    // libera e ativa o processo do timer
                    isCancelarPreencheCombo = false;
                    tmrPreencheCombo.Start();

                }

                // Each keystroke resets the count, so the search waits for a pause in typing.
                tempoDigitando = 0;

            }
            catch (Exception)
            {
            }

            auxiliarEvento.PodeEvento = true;
        }

        private void atualizarCampos(ComboBox combo, bool isSoCodigo)
        {
            if (combo.SelectedIndex >= 0)
            {
                // The code is taken from the bound column at the same index as the selected item.
                this.txtCodigo.Text = (string)banco.CampoVinculado("codigo", combo.SelectedIndex, "");
                // dispara eventp - recupera os dados se o código ainda não foi retornada a fila de eventos
                if (!isSoCodigo) {
                    if (DadosDoCodigo != null) DadosDoCodigo(txtCodigo.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Faz o tratamento para limpar o combo e preencher com novos dados caso passe o tempo especificado em DIGITACAO_COMBO_TIMEOUT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrPreencheCombo_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)timer.Tag;

            // verifica se o focus foi alterado e cancela o tratamento do timer
            if (!combo.ContainsFocus || isCancelarPreencheCombo)
            {
                timer.Stop();
            }
            else if ((timer.Interval * tempoDigitando++) > DIGITACAO_COMBO_TIMEOUT)
            {
                IsTeclaPressionada = false;
                timer.Stop();
                banco.PreencheCombo(combo, CampoNome, true);
            }
        }

        private void Combo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any index change cancels a pending search so it does not overwrite the chosen item.
            isCancelarPreencheCombo = true;
        }

        private void Combo_SelectionChangeCommitted(object sender, EventArgs eventArgs)
        {
            ComboBox combo = (System.Windows.Forms.ComboBox)sender;

            // cancela o tratamento de timer de preenchimento do combo
            if (tmrPreencheCombo.Enabled)
            {
                tmrPreencheCombo.Stop();
                IsTeclaPressionada = false;
            }

            if (!auxiliarEvento.PodeEvento) return;
            auxiliarEvento.PodeEvento = false;

            atualizarCampos(combo, false);
            // Set after the update so the TextChanged caused by this selection is skipped.
            lBlnSelectionChange = true;

            auxiliarEvento.PodeEvento = true;
        }

        private void Combo_KeyPress(object sender, KeyPressEventArgs eventArgs)
        {
            ComboBox combo = (System.Windows.Forms.ComboBox)sender;
            int KeyAscii = VB.Strings.Asc(eventArgs.KeyChar);

            if (!auxiliarEvento.PodeEvento)
                return; // retorna se a fila de formProd foi desativada
            
            if ((KeyAscii == 13))
            {
                auxiliarEvento.PodeEvento = false;

                atualizarCampos(combo, false);

                auxiliarEvento.PodeEvento = true;

                // tab
                if (!string.IsNullOrEmpty(combo.Text))
                {
                    form.SelectNextControl((Control)combo, true, true, true, true);
                }
            } else {
                // Any other key counts as typing and opens the list to show the results.
                IsTeclaPressionada = true;
                modDeclara.ShowDropDown((ComboBox)sender);
            }

            eventArgs.KeyChar = Convert.ToChar(KeyAscii);
            // A key code of 0 is swallowed instead of being passed to the combo.
            if (KeyAscii == 0)
            {
                eventArgs.Handled = true;
            }
        }


        #endregion

        public class AuxiliarEvento
        {
            public bool PodeEvento { get; set; }


        }
    }
}
