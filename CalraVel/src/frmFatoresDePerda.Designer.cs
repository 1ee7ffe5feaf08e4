using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace CalraVel
{
	public partial class frmFatoresDePerda : System.Windows.Forms.Form
	{

    internal System.Windows.Forms.TextBox txtFatorDePerda1;
    internal System.Windows.Forms.Label lblLegFatorDePerda1;
    internal System.Windows.Forms.Label lblfatorDePerda1;
    internal System.Windows.Forms.GroupBox grpFatorDePerda;
    internal System.Windows.Forms.Button btnOk;
    internal System.Windows.Forms.TextBox txtFatorDePerda10;
    internal System.Windows.Forms.TextBox txtFatorDePerda9;
    internal System.Windows.Forms.Label lblfatorDePerda10;
    internal System.Windows.Forms.Label lblLegFatorDePerda10;
    internal System.Windows.Forms.Label lblfatorDePerda9;
    internal System.Windows.Forms.Label lblLegFatorDePerda9;
    internal System.Windows.Forms.Label lblfatorDePerda5;
    internal System.Windows.Forms.Label lblLegFatorDePerda5;
    internal System.Windows.Forms.TextBox txtFatorDePerda8;
    internal System.Windows.Forms.TextBox txtFatorDePerda5;
    internal System.Windows.Forms.TextBox txtFatorDePerda7;
    internal System.Windows.Forms.Label lblfatorDePerda8;
    internal System.Windows.Forms.TextBox txtFatorDePerda6;
    internal System.Windows.Forms.Label lblfatorDePerda6;
    internal System.Windows.Forms.Label lblLegFatorDePerda8;
    internal System.Windows.Forms.Label lblfatorDePerda7;
    internal System.Windows.Forms.Label lblLegFatorDePerda7;
    internal System.Windows.Forms.Label lblLegFatorDePerda6;

    public System.Windows.Forms.Label[] lblfatorDePerda = new System.Windows.Forms.Label[CalraVel.modDeclara.tFatorDePerda.Length];
    public System.Windows.Forms.TextBox[] txtFatorDePerda = new System.Windows.Forms.TextBox[CalraVel.modDeclara.tFatorDePerda.Length];
    public System.Windows.Forms.Label[] lblLegFatorDePerda = new System.Windows.Forms.Label[CalraVel.modDeclara.tFatorDePerda.Length];
    internal System.Windows.Forms.TextBox txtFatorDePerda4;
    internal System.Windows.Forms.TextBox txtFatorDePerda3;
    internal System.Windows.Forms.Label lblfatorDePerda4;
    internal System.Windows.Forms.TextBox txtFatorDePerda2;
    internal System.Windows.Forms.Label lblfatorDePerda2;
    internal System.Windows.Forms.Label lblLegFatorDePerda4;
    internal System.Windows.Forms.Label lblfatorDePerda3;
    internal System.Windows.Forms.Label lblLegFatorDePerda3;
    internal System.Windows.Forms.Label lblLegFatorDePerda2;

    private bool lBlnFatorDePerdaEmQuilos;
		//OBS: O procedimento a seguir é exigido pelo Windows Form Designer
		//Pode ser modificado usando o Windows Form Designer.  
		//Não o modifique usando o editor de códigos.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalraVel.frmFatoresDePerda));
            this.txtFatorDePerda1 = new System.Windows.Forms.TextBox();
            this.lblLegFatorDePerda1 = new System.Windows.Forms.Label();
            this.lblfatorDePerda1 = new System.Windows.Forms.Label();
            this.grpFatorDePerda = new System.Windows.Forms.GroupBox();
            this.txtFatorDePerda10 = new System.Windows.Forms.TextBox();
            this.txtFatorDePerda9 = new System.Windows.Forms.TextBox();
            this.lblfatorDePerda10 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda10 = new System.Windows.Forms.Label();
            this.lblfatorDePerda9 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda9 = new System.Windows.Forms.Label();
            this.lblfatorDePerda5 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda5 = new System.Windows.Forms.Label();
            this.txtFatorDePerda8 = new System.Windows.Forms.TextBox();
            this.txtFatorDePerda5 = new System.Windows.Forms.TextBox();
            this.txtFatorDePerda7 = new System.Windows.Forms.TextBox();
            this.lblfatorDePerda8 = new System.Windows.Forms.Label();
            this.txtFatorDePerda6 = new System.Windows.Forms.TextBox();
            this.lblfatorDePerda6 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda8 = new System.Windows.Forms.Label();
            this.lblfatorDePerda7 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda7 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda6 = new System.Windows.Forms.Label();
            this.txtFatorDePerda4 = new System.Windows.Forms.TextBox();
            this.txtFatorDePerda3 = new System.Windows.Forms.TextBox();
            this.lblfatorDePerda4 = new System.Windows.Forms.Label();
            this.txtFatorDePerda2 = new System.Windows.Forms.TextBox();
            this.lblfatorDePerda2 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda4 = new System.Windows.Forms.Label();
            this.lblfatorDePerda3 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda3 = new System.Windows.Forms.Label();
            this.lblLegFatorDePerda2 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpFatorDePerda.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFatorDePerda1
            // 
            this.txtFatorDePerda1.AcceptsReturn = true;
            this.txtFatorDePerda1.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda1.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda1, "txtFatorDePerda1");
            this.txtFatorDePerda1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda1.Name = "txtFatorDePerda1";
            // 
            // lblLegFatorDePerda1
            // 
            this.lblLegFatorDePerda1.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda1, "lblLegFatorDePerda1");
            this.lblLegFatorDePerda1.Name = "lblLegFatorDePerda1";
            // 
            // lblfatorDePerda1
            // 
            resources.ApplyResources(this.lblfatorDePerda1, "lblfatorDePerda1");
            this.lblfatorDePerda1.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda1.Name = "lblfatorDePerda1";
            // 
            // grpFatorDePerda
            // 
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda10);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda9);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda10);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda10);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda9);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda9);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda5);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda5);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda8);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda5);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda7);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda8);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda6);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda6);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda8);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda7);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda7);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda6);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda1);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda1);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda4);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda1);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda3);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda4);
            this.grpFatorDePerda.Controls.Add(this.txtFatorDePerda2);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda2);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda4);
            this.grpFatorDePerda.Controls.Add(this.lblfatorDePerda3);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda3);
            this.grpFatorDePerda.Controls.Add(this.lblLegFatorDePerda2);
            resources.ApplyResources(this.grpFatorDePerda, "grpFatorDePerda");
            this.grpFatorDePerda.Name = "grpFatorDePerda";
            this.grpFatorDePerda.TabStop = false;
            // 
            // txtFatorDePerda10
            // 
            this.txtFatorDePerda10.AcceptsReturn = true;
            this.txtFatorDePerda10.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda10.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda10, "txtFatorDePerda10");
            this.txtFatorDePerda10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda10.Name = "txtFatorDePerda10";
            // 
            // txtFatorDePerda9
            // 
            this.txtFatorDePerda9.AcceptsReturn = true;
            this.txtFatorDePerda9.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda9.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda9, "txtFatorDePerda9");
            this.txtFatorDePerda9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda9.Name = "txtFatorDePerda9";
            // 
            // lblfatorDePerda10
            // 
            resources.ApplyResources(this.lblfatorDePerda10, "lblfatorDePerda10");
            this.lblfatorDePerda10.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda10.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda10.Name = "lblfatorDePerda10";
            // 
            // lblLegFatorDePerda10
            // 
            this.lblLegFatorDePerda10.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda10.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda10.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda10, "lblLegFatorDePerda10");
            this.lblLegFatorDePerda10.Name = "lblLegFatorDePerda10";
            // 
            // lblfatorDePerda9
            // 
            resources.ApplyResources(this.lblfatorDePerda9, "lblfatorDePerda9");
            this.lblfatorDePerda9.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda9.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda9.Name = "lblfatorDePerda9";
            // 
            // lblLegFatorDePerda9
            // 
            this.lblLegFatorDePerda9.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda9.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda9.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda9, "lblLegFatorDePerda9");
            this.lblLegFatorDePerda9.Name = "lblLegFatorDePerda9";
            // 
            // lblfatorDePerda5
            // 
            resources.ApplyResources(this.lblfatorDePerda5, "lblfatorDePerda5");
            this.lblfatorDePerda5.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda5.Name = "lblfatorDePerda5";
            // 
            // lblLegFatorDePerda5
            // 
            this.lblLegFatorDePerda5.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda5, "lblLegFatorDePerda5");
            this.lblLegFatorDePerda5.Name = "lblLegFatorDePerda5";
            // 
            // txtFatorDePerda8
            // 
            this.txtFatorDePerda8.AcceptsReturn = true;
            this.txtFatorDePerda8.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda8.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda8, "txtFatorDePerda8");
            this.txtFatorDePerda8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda8.Name = "txtFatorDePerda8";
            // 
            // txtFatorDePerda5
            // 
            this.txtFatorDePerda5.AcceptsReturn = true;
            this.txtFatorDePerda5.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda5.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda5, "txtFatorDePerda5");
            this.txtFatorDePerda5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda5.Name = "txtFatorDePerda5";
            // 
            // txtFatorDePerda7
            // 
            this.txtFatorDePerda7.AcceptsReturn = true;
            this.txtFatorDePerda7.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda7.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda7, "txtFatorDePerda7");
            this.txtFatorDePerda7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda7.Name = "txtFatorDePerda7";
            // 
            // lblfatorDePerda8
            // 
            resources.ApplyResources(this.lblfatorDePerda8, "lblfatorDePerda8");
            this.lblfatorDePerda8.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda8.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda8.Name = "lblfatorDePerda8";
            // 
            // txtFatorDePerda6
            // 
            this.txtFatorDePerda6.AcceptsReturn = true;
            this.txtFatorDePerda6.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda6.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda6, "txtFatorDePerda6");
            this.txtFatorDePerda6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda6.Name = "txtFatorDePerda6";
            // 
            // lblfatorDePerda6
            // 
            resources.ApplyResources(this.lblfatorDePerda6, "lblfatorDePerda6");
            this.lblfatorDePerda6.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda6.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda6.Name = "lblfatorDePerda6";
            // 
            // lblLegFatorDePerda8
            // 
            this.lblLegFatorDePerda8.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda8.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda8.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda8, "lblLegFatorDePerda8");
            this.lblLegFatorDePerda8.Name = "lblLegFatorDePerda8";
            // 
            // lblfatorDePerda7
            // 
            resources.ApplyResources(this.lblfatorDePerda7, "lblfatorDePerda7");
            this.lblfatorDePerda7.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda7.Name = "lblfatorDePerda7";
            // 
            // lblLegFatorDePerda7
            // 
            this.lblLegFatorDePerda7.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda7.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda7, "lblLegFatorDePerda7");
            this.lblLegFatorDePerda7.Name = "lblLegFatorDePerda7";
            // 
            // lblLegFatorDePerda6
            // 
            this.lblLegFatorDePerda6.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda6.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda6.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda6, "lblLegFatorDePerda6");
            this.lblLegFatorDePerda6.Name = "lblLegFatorDePerda6";
            // 
            // txtFatorDePerda4
            // 
            this.txtFatorDePerda4.AcceptsReturn = true;
            this.txtFatorDePerda4.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda4.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda4, "txtFatorDePerda4");
            this.txtFatorDePerda4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda4.Name = "txtFatorDePerda4";
            // 
            // txtFatorDePerda3
            // 
            this.txtFatorDePerda3.AcceptsReturn = true;
            this.txtFatorDePerda3.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda3.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda3, "txtFatorDePerda3");
            this.txtFatorDePerda3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda3.Name = "txtFatorDePerda3";
            // 
            // lblfatorDePerda4
            // 
            resources.ApplyResources(this.lblfatorDePerda4, "lblfatorDePerda4");
            this.lblfatorDePerda4.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda4.Name = "lblfatorDePerda4";
            // 
            // txtFatorDePerda2
            // 
            this.txtFatorDePerda2.AcceptsReturn = true;
            this.txtFatorDePerda2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFatorDePerda2.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtFatorDePerda2, "txtFatorDePerda2");
            this.txtFatorDePerda2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFatorDePerda2.Name = "txtFatorDePerda2";
            // 
            // lblfatorDePerda2
            // 
            resources.ApplyResources(this.lblfatorDePerda2, "lblfatorDePerda2");
            this.lblfatorDePerda2.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda2.Name = "lblfatorDePerda2";
            // 
            // lblLegFatorDePerda4
            // 
            this.lblLegFatorDePerda4.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda4, "lblLegFatorDePerda4");
            this.lblLegFatorDePerda4.Name = "lblLegFatorDePerda4";
            // 
            // lblfatorDePerda3
            // 
            resources.ApplyResources(this.lblfatorDePerda3, "lblfatorDePerda3");
            this.lblfatorDePerda3.BackColor = System.Drawing.Color.Transparent;
            this.lblfatorDePerda3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblfatorDePerda3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblfatorDePerda3.Name = "lblfatorDePerda3";
            // 
            // lblLegFatorDePerda3
            // 
            this.lblLegFatorDePerda3.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda3, "lblLegFatorDePerda3");
            this.lblLegFatorDePerda3.Name = "lblLegFatorDePerda3";
            // 
            // lblLegFatorDePerda2
            // 
            this.lblLegFatorDePerda2.BackColor = System.Drawing.Color.Transparent;
            this.lblLegFatorDePerda2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLegFatorDePerda2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblLegFatorDePerda2, "lblLegFatorDePerda2");
            this.lblLegFatorDePerda2.Name = "lblLegFatorDePerda2";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmFatoresDePerda
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpFatorDePerda);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFatoresDePerda";
            this.Load += new System.EventHandler(this.frmFatoresDePerda_Load);
            this.grpFatorDePerda.ResumeLayout(false);
            this.grpFatorDePerda.PerformLayout();
            this.ResumeLayout(false);

		}

		// Função que iniciliza os objetos da tela

    internal frmFatoresDePerda(System.Drawing.Icon icon)
    {
      InitializeComponent();
      // carrega os arrays de campos, labels
      for (int i = 0, loopTo = CalraVel.modDeclara.tFatorDePerda.Length - 1; i <= loopTo; i++)
      {
        lblfatorDePerda[i] = (System.Windows.Forms.Label)grpFatorDePerda.Controls["lblfatorDePerda" + (i + 1)];
        txtFatorDePerda[i] = (System.Windows.Forms.TextBox)grpFatorDePerda.Controls["txtFatorDePerda" + (i + 1)];
        lblLegFatorDePerda[i] = (System.Windows.Forms.Label)grpFatorDePerda.Controls["lblLegFatorDePerda" + (i + 1)];
        txtFatorDePerda[i].KeyPress += txtFatorDePerda_KeyPress;
        txtFatorDePerda[i].Leave += txtFatorDePerda_Leave;
        txtFatorDePerda[i].Enter += txtFatorDePerda_Enter;
      }
      this.Icon = icon;
    }

    // false = % / true = kg
    public bool FatorDePerdaEmQuilos
    {
      get { return lBlnFatorDePerdaEmQuilos; }
      set { lBlnFatorDePerdaEmQuilos = value; }
    }

    //--------------------------------------------------------------------------------------------------------------
		//Declaração do evento de setar informações a tela para posteriormente serem edtidas pelo usuario
		//--------------------------------------------------------------------------------------------------------------

    private void txtFatorDePerda_Enter(object eventSender, EventArgs eventArgs)
    {
      var txt = (System.Windows.Forms.TextBox)eventSender;
      CalraVel.mdlDigitar.SelecText(txt);
    }

    //Permite apenas variáveis numéricas e outros caracteres
    private void txtFatorDePerda_KeyPress(object eventSender, KeyPressEventArgs eventArgs)
    {
      int keyAscii = Strings.Asc(eventArgs.KeyChar);
      if (keyAscii == 13)
      {
        eventArgs.Handled = true;
        SelectNextControl(ActiveControl, true, true, true, true);
        return;
      }
      CalraVel.mdlDigitar.Fu_TeclaNumerica(eventArgs, true, eventSender);
    }

    //Formata o texto digitado para formato numerico resumido
    private void txtFatorDePerda_Leave(object eventSender, EventArgs eventArgs)
    {
      var Txt = (System.Windows.Forms.TextBox)eventSender;

      // se não for número não faz nada
      if (!CalraVel.Simulate.IsNumeric(Txt.Text))
        return;

      // se for percentual
      if (lBlnFatorDePerdaEmQuilos == false)
        Txt.Text = Convert.ToDouble(Txt.Text).ToString("0.00");
      else
        Txt.Text = Convert.ToDouble(Txt.Text).ToString(CalraVel.modDeclara.pStrMasc);
    }

    private void btnOk_Click(object eventSender, EventArgs eventArgs)
    {
      this.Close();
    }

		private void frmFatoresDePerda_Load(object eventSender, EventArgs eventArgs)
		{
		}
	}
}
