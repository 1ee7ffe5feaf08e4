/*
 * Shows a notice message in a small fixed-size window that sizes itself around the text and closes
 * by button, by timer, or when shared flags in modDeclara call for it. Callers configure the
 * shared DefaultInstance through write-only properties before showing it. Load disables the main
 * window and raises modDeclara.pBlnTelaPesagemRealizada. Every close passes through FormClosing,
 * and FormClosed then calls Encerrar to undo both and stop the timer. Once a second, the tick
 * reads the shared weight, minimum weight, demand mode and cancel flags.
 */
namespace CalraVel
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;

	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	internal class frmPesagemRealizada : Form
	{
		private IContainer components;
		public ToolTip ToolTip1;
		public Timer tmrFecha;
		public Button btnFechar;
		public Label lblMsg;
		/// <summary>
		/// Settings such as FechaEmVazio and Duracao stay on this instance between showings until
		/// they are set again or the form is disposed.
		/// </summary>
		private static CalraVel.frmPesagemRealizada _DefaultInstance;
		/// <summary>
		/// Counts timer ticks, but only while Duracao is positive.
		/// </summary>
		private int lIntTm;
		private bool lBlnFechaEmVazio;
		private string lStrFrmMsg;
		private int lIntDuracao;
        private const int FORM_HEIGH = 1590;
        private bool lBlnOkButton;
        [DebuggerNonUserCode]
		public frmPesagemRealizada()
		{
            InitializeComponent();
		}
        [DebuggerNonUserCode]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesagemRealizada));
            this.ToolTip1 = new ToolTip(this.components);
            this.btnFechar = new Button();
            this.lblMsg = new Label();
            this.tmrFecha = new Timer(this.components);
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            resources.ApplyResources(this.btnFechar, "btnFechar");
            this.btnFechar.BackColor = System.Drawing.SystemColors.Control;
            this.btnFechar.Cursor = Cursors.Default;
            this.btnFechar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFechar.Name = "btnFechar";
            this.ToolTip1.SetToolTip(this.btnFechar, resources.GetString("btnFechar.ToolTip"));
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // lblMsg
            // 
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.BackColor = System.Drawing.SystemColors.Control;
            this.lblMsg.Cursor = Cursors.Default;
            this.lblMsg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMsg.Name = "lblMsg";
            this.ToolTip1.SetToolTip(this.lblMsg, resources.GetString("lblMsg.ToolTip"));
            // 
            // tmrFecha
            // 
            this.tmrFecha.Enabled = true;
            this.tmrFecha.Interval = 1000;
            this.tmrFecha.Tick += new EventHandler(this.tmrFecha_Tick);
            // 
            // frmPesagemRealizada
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblMsg);
            this.Cursor = Cursors.Default;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesagemRealizada";
            this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new FormClosingEventHandler(this.frmPesagemRealizada_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmPesagemRealizada_FormClosed);
            this.Load += new EventHandler(this.frmPesagemRealizada_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		public static frmPesagemRealizada DefaultInstance
		{
			[DebuggerNonUserCode]
			get
			{
				// A disposed form cannot be shown again, so a fresh one replaces it.
				if (CalraVel.frmPesagemRealizada._DefaultInstance == null || CalraVel.frmPesagemRealizada._DefaultInstance.IsDisposed)
				{
					CalraVel.frmPesagemRealizada._DefaultInstance = new CalraVel.frmPesagemRealizada();
				}
				return CalraVel.frmPesagemRealizada._DefaultInstance;
			}
		}

        public bool FechaEmVazio
		{
			set
			{
				this.lBlnFechaEmVazio = value;
			}
		}

        public string Mensagem
		{
			set
			{
				this.lStrFrmMsg = value;
				this.AlteraMensagem();
			}
		}
        public bool OkButton
        {
            set
            {
                lBlnOkButton = value;
                // This only toggles the button's visibility; the height is recalculated when
                // Mensagem is set.
                DefineOkButton();
            }
        }

        public short Duracao
		{
			set
			{
				this.lIntDuracao = value;
			}
		}

        private void DefineOkButton()
        {
            if (lBlnOkButton)
            {
                btnFechar.Visible = true;
            }
            else
            {
                btnFechar.Visible = false;
            }
        }
        private void btnFechar_Click(object sender, EventArgs eventArgs)
		{
			this.Fecha();
		}

		private void frmPesagemRealizada_Load(object sender, EventArgs eventArgs)
		{
			base.Icon = mdlPrincipal.pFrmPrincipal.Icon;
			this.Text = CalraVel.My.MyApplication.Application.Info.Title;
			// The main window stays disabled until Encerrar runs after the close.
			mdlPrincipal.pFrmPrincipal.Enabled = false;
			modDeclara.pBlnTelaPesagemRealizada = true;
			// Encerrar disables the timer after each showing, so it is turned back on here for the
			// next one.
			this.tmrFecha.Enabled = true;
		}

		private void AlteraMensagem()
		{
			this.lblMsg.Text = this.lStrFrmMsg;
			this.redimensionar();
		}

		private void redimensionar()
		{
			// Example: a label width of 300 gives a form width of 320, and a 100-wide button gets
			// Left = 320/2 - 50 = 110.
			this.Width = (int)Math.Round(unchecked((double)this.lblMsg.Width + 20.0));
			this.btnFechar.Left = (int)(this.Width / 2 - this.btnFechar.Width / 2d);
			this.lblMsg.Left = (int)(this.Width / 2 - this.lblMsg.Width / 2d);
			this.btnFechar.Top = this.lblMsg.Top + this.lblMsg.Height + 20;
            // The height reflects lBlnOkButton as it was when Mensagem was set, so set OkButton
            // before Mensagem.
            if (lBlnOkButton)
            {
                // Example: with the label's Top at 10 and Height at 40, the button's Top is 70, so
                // a 30-high button gives a form height of 150.
                this.Height = (int)Math.Round((decimal)this.btnFechar.Top + this.btnFechar.Height + 50);
            }
            else
            {
                // This uses only the label's height plus 50 and ignores the label's Top offset.
                this.Height = (int)Math.Round((decimal)this.lblMsg.Height + 50);
            }
		}

		private void frmPesagemRealizada_FormClosing(object sender, FormClosingEventArgs eventArgs)
		{
			bool Cancel = eventArgs.Cancel;
			CloseReason closeReason = eventArgs.CloseReason;
			// A close with reason None is refused.
			if (Operators.ConditionalCompareObjectEqual(closeReason, CloseReason.None, false))
			{
				Cancel = true;
			}
			// Copying Cancel back keeps the incoming value for every other close reason.
			eventArgs.Cancel = Cancel;
		}

		private void frmPesagemRealizada_FormClosed(object sender, FormClosedEventArgs eventArgs)
		{
			this.Encerrar();
		}

		private void tmrFecha_Tick(object sender, EventArgs eventArgs)
		{
            // An empty scale wins over the other rules. Closing on empty is skipped in demand mode
            // or while the weight is above the minimum.
            if (lBlnFechaEmVazio && !modDeclara.pBlnModoDemanda && modDeclara.pDblPeso <= modDeclara.pblPesoMinimo)
            {
				// Close raises FormClosing and then FormClosed, which runs Encerrar.
				this.Close();
			}
			else if (this.lIntDuracao > 0)
			{
				// Duracao is in milliseconds, because the Interval is 1000. lIntTm counts ticks
				// from 0, so Duracao 5000 closes on the seventh tick, about 7 seconds after
				// opening.
				if (this.lIntTm * unchecked(this.tmrFecha.Interval) > this.lIntDuracao)
				{
					this.Close();
				}
				else
				{
					checked
					{
						this.lIntTm++;
					}
				}
			}
			else if (modDeclara.pBlnCancelaMensagem)
			{
				this.Close();
			}
		}

		private void Fecha()
		{
			this.Close();
		}

		private void Encerrar()
		{
			// Reset so the shared DefaultInstance counts again from zero next time.
			this.lIntTm = 0;
			// This stops the timer so a closed instance no longer polls the shared flags.
			this.tmrFecha.Enabled = false;
			modDeclara.pBlnTelaPesagemRealizada = false;
			mdlPrincipal.pFrmPrincipal.Enabled = true;
			// Clear the cancel request so it does not close the next notice.
			modDeclara.pBlnCancelaMensagem = false;
		}
    }
}
