/*
 * Lets the user pick where the program keeps its data and saves that choice for later runs. Load
 * reads the stored settings through modDeclara and the INI file, fills all four panels, builds
 * fraBanco and then selects the stored type, which makes cmbBanco_SelectedIndexChanged show the
 * matching panel. OK checks the fields of the chosen type, copies them into modDeclara's static
 * fields, writes the INI keys (most values passed through encriptar) and sets
 * pBlnSetouArmazenamento for the caller to read after the dialog closes. fraBanco must be built
 * before SelectedIndex is set, and the combo item order must match both fraBanco and TiposDeBanco.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CalraVel.My;

namespace CalraVel
{
	/// <summary>
	/// Dialog for choosing the data store. The combo index selects one of four group boxes: 0 is
	/// the Access folder, 1 Oracle, 2 SQL Server and 3 MySQL. OK saves the choice to the INI file
	/// through modDeclara.oClsIni.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	class frmArmazenamento : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			// Disposing is true only for an explicit Dispose call; the container holds ToolTip1,
			// and the child controls are released by base.Dispose.
			if (Disposing)
            {
				if (components != null)
                {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.ComboBox cmbBanco;
		public System.Windows.Forms.Button btnCancela;
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.GroupBox grpOracle;
		public System.Windows.Forms.TextBox txtSenhaOracle;
		public System.Windows.Forms.TextBox txtUsuarioOracle;
		public System.Windows.Forms.TextBox txtServidorOracle;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.GroupBox grpMdb;
		public System.Windows.Forms.CheckBox chkAtualizaBanco;
		public System.Windows.Forms.TextBox txtPath;
		public System.Windows.Forms.Button btnProcurar;
        public System.Windows.Forms.Label lblTitulo;
        public System.Windows.Forms.Label lblInforma;
        public System.Windows.Forms.GroupBox grpSqlServer;
        public System.Windows.Forms.CheckBox chkUsuarioESenha;
        public System.Windows.Forms.TextBox txtNomeBancoSqlServer;
        public System.Windows.Forms.TextBox txtServidorSqlServer;
        public System.Windows.Forms.TextBox txtUsuarioSqlServer;
        public System.Windows.Forms.TextBox txtSenhaSqlServer;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label Label9;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label lblTit;
        internal System.Windows.Forms.Button btnAbrirPasta;
        public System.Windows.Forms.GroupBox grpMySql;
        public System.Windows.Forms.TextBox txtNomeBancoMySql;
        public System.Windows.Forms.TextBox txtServidorMySql;
        public System.Windows.Forms.TextBox txtUsuarioMySql;
        public System.Windows.Forms.TextBox txtSenhaMySql;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label13;
        public System.Windows.Forms.Label Label14;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmArmazenamento));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtServidorOracle = new System.Windows.Forms.TextBox();
            this.txtNomeBancoSqlServer = new System.Windows.Forms.TextBox();
            this.txtServidorSqlServer = new System.Windows.Forms.TextBox();
            this.txtNomeBancoMySql = new System.Windows.Forms.TextBox();
            this.txtServidorMySql = new System.Windows.Forms.TextBox();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.btnCancela = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpOracle = new System.Windows.Forms.GroupBox();
            this.txtSenhaOracle = new System.Windows.Forms.TextBox();
            this.txtUsuarioOracle = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.grpSqlServer = new System.Windows.Forms.GroupBox();
            this.chkUsuarioESenha = new System.Windows.Forms.CheckBox();
            this.txtUsuarioSqlServer = new System.Windows.Forms.TextBox();
            this.txtSenhaSqlServer = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.grpMdb = new System.Windows.Forms.GroupBox();
            this.btnAbrirPasta = new System.Windows.Forms.Button();
            this.chkAtualizaBanco = new System.Windows.Forms.CheckBox();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnProcurar = new System.Windows.Forms.Button();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lblInforma = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.lblTit = new System.Windows.Forms.Label();
            this.grpMySql = new System.Windows.Forms.GroupBox();
            this.txtUsuarioMySql = new System.Windows.Forms.TextBox();
            this.txtSenhaMySql = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.grpOracle.SuspendLayout();
            this.grpSqlServer.SuspendLayout();
            this.grpMdb.SuspendLayout();
            this.grpMySql.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtServidorOracle
            // 
            this.txtServidorOracle.AcceptsReturn = true;
            this.txtServidorOracle.BackColor = System.Drawing.SystemColors.Window;
            this.txtServidorOracle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtServidorOracle.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtServidorOracle, "txtServidorOracle");
            this.txtServidorOracle.Name = "txtServidorOracle";
            this.ToolTip1.SetToolTip(this.txtServidorOracle, resources.GetString("txtServidorOracle.ToolTip"));
            // 
            // txtNomeBancoSqlServer
            // 
            this.txtNomeBancoSqlServer.AcceptsReturn = true;
            this.txtNomeBancoSqlServer.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeBancoSqlServer.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeBancoSqlServer.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtNomeBancoSqlServer, "txtNomeBancoSqlServer");
            this.txtNomeBancoSqlServer.Name = "txtNomeBancoSqlServer";
            this.ToolTip1.SetToolTip(this.txtNomeBancoSqlServer, resources.GetString("txtNomeBancoSqlServer.ToolTip"));
            // 
            // txtServidorSqlServer
            // 
            this.txtServidorSqlServer.AcceptsReturn = true;
            this.txtServidorSqlServer.BackColor = System.Drawing.SystemColors.Window;
            this.txtServidorSqlServer.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtServidorSqlServer.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtServidorSqlServer, "txtServidorSqlServer");
            this.txtServidorSqlServer.Name = "txtServidorSqlServer";
            this.ToolTip1.SetToolTip(this.txtServidorSqlServer, resources.GetString("txtServidorSqlServer.ToolTip"));
            // 
            // txtNomeBancoMySql
            // 
            this.txtNomeBancoMySql.AcceptsReturn = true;
            this.txtNomeBancoMySql.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeBancoMySql.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeBancoMySql.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtNomeBancoMySql, "txtNomeBancoMySql");
            this.txtNomeBancoMySql.Name = "txtNomeBancoMySql";
            this.ToolTip1.SetToolTip(this.txtNomeBancoMySql, resources.GetString("txtNomeBancoMySql.ToolTip"));
            // 
            // txtServidorMySql
            // 
            this.txtServidorMySql.AcceptsReturn = true;
            this.txtServidorMySql.BackColor = System.Drawing.SystemColors.Window;
            this.txtServidorMySql.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtServidorMySql.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtServidorMySql, "txtServidorMySql");
            this.txtServidorMySql.Name = "txtServidorMySql";
            this.ToolTip1.SetToolTip(this.txtServidorMySql, resources.GetString("txtServidorMySql.ToolTip"));
            // 
            // cmbBanco
            // 
            this.cmbBanco.BackColor = System.Drawing.SystemColors.Window;
            this.cmbBanco.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBanco.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.cmbBanco, "cmbBanco");
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.SelectedIndexChanged += new System.EventHandler(this.cmbBanco_SelectedIndexChanged);
            // 
            // btnCancela
            // 
            this.btnCancela.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancela.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancela.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnCancela, "btnCancela");
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.UseVisualStyleBackColor = false;
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grpOracle
            // 
            this.grpOracle.BackColor = System.Drawing.SystemColors.Control;
            this.grpOracle.Controls.Add(this.txtSenhaOracle);
            this.grpOracle.Controls.Add(this.txtUsuarioOracle);
            this.grpOracle.Controls.Add(this.txtServidorOracle);
            this.grpOracle.Controls.Add(this.Label3);
            this.grpOracle.Controls.Add(this.Label2);
            this.grpOracle.Controls.Add(this.Label1);
            this.grpOracle.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpOracle, "grpOracle");
            this.grpOracle.Name = "grpOracle";
            this.grpOracle.TabStop = false;
            // 
            // txtSenhaOracle
            // 
            this.txtSenhaOracle.AcceptsReturn = true;
            this.txtSenhaOracle.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenhaOracle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSenhaOracle.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtSenhaOracle, "txtSenhaOracle");
            this.txtSenhaOracle.Name = "txtSenhaOracle";
            // 
            // txtUsuarioOracle
            // 
            this.txtUsuarioOracle.AcceptsReturn = true;
            this.txtUsuarioOracle.BackColor = System.Drawing.SystemColors.Window;
            this.txtUsuarioOracle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUsuarioOracle.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtUsuarioOracle, "txtUsuarioOracle");
            this.txtUsuarioOracle.Name = "txtUsuarioOracle";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // grpSqlServer
            // 
            this.grpSqlServer.BackColor = System.Drawing.SystemColors.Control;
            this.grpSqlServer.Controls.Add(this.chkUsuarioESenha);
            this.grpSqlServer.Controls.Add(this.txtNomeBancoSqlServer);
            this.grpSqlServer.Controls.Add(this.txtServidorSqlServer);
            this.grpSqlServer.Controls.Add(this.txtUsuarioSqlServer);
            this.grpSqlServer.Controls.Add(this.txtSenhaSqlServer);
            this.grpSqlServer.Controls.Add(this.Label10);
            this.grpSqlServer.Controls.Add(this.Label9);
            this.grpSqlServer.Controls.Add(this.Label8);
            this.grpSqlServer.Controls.Add(this.Label7);
            this.grpSqlServer.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpSqlServer, "grpSqlServer");
            this.grpSqlServer.Name = "grpSqlServer";
            this.grpSqlServer.TabStop = false;
            // 
            // chkUsuarioESenha
            // 
            this.chkUsuarioESenha.BackColor = System.Drawing.SystemColors.Control;
            this.chkUsuarioESenha.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkUsuarioESenha.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkUsuarioESenha, "chkUsuarioESenha");
            this.chkUsuarioESenha.Name = "chkUsuarioESenha";
            this.chkUsuarioESenha.UseVisualStyleBackColor = false;
            // 
            // txtUsuarioSqlServer
            // 
            this.txtUsuarioSqlServer.AcceptsReturn = true;
            this.txtUsuarioSqlServer.BackColor = System.Drawing.SystemColors.Window;
            this.txtUsuarioSqlServer.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUsuarioSqlServer.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtUsuarioSqlServer, "txtUsuarioSqlServer");
            this.txtUsuarioSqlServer.Name = "txtUsuarioSqlServer";
            // 
            // txtSenhaSqlServer
            // 
            this.txtSenhaSqlServer.AcceptsReturn = true;
            this.txtSenhaSqlServer.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenhaSqlServer.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSenhaSqlServer.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtSenhaSqlServer, "txtSenhaSqlServer");
            this.txtSenhaSqlServer.Name = "txtSenhaSqlServer";
            // 
            // Label10
            // 
            this.Label10.BackColor = System.Drawing.SystemColors.Control;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            // 
            // Label9
            // 
            this.Label9.BackColor = System.Drawing.SystemColors.Control;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.SystemColors.Control;
            this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // Label7
            // 
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // grpMdb
            // 
            this.grpMdb.BackColor = System.Drawing.SystemColors.Control;
            this.grpMdb.Controls.Add(this.btnAbrirPasta);
            this.grpMdb.Controls.Add(this.chkAtualizaBanco);
            this.grpMdb.Controls.Add(this.txtPath);
            this.grpMdb.Controls.Add(this.btnProcurar);
            this.grpMdb.Controls.Add(this.lblTitulo);
            this.grpMdb.Controls.Add(this.lblInforma);
            this.grpMdb.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpMdb, "grpMdb");
            this.grpMdb.Name = "grpMdb";
            this.grpMdb.TabStop = false;
            // 
            // btnAbrirPasta
            // 
            resources.ApplyResources(this.btnAbrirPasta, "btnAbrirPasta");
            this.btnAbrirPasta.Name = "btnAbrirPasta";
            this.btnAbrirPasta.UseVisualStyleBackColor = true;
            this.btnAbrirPasta.Click += new System.EventHandler(this.btnAbrirPasta_Click);
            // 
            // chkAtualizaBanco
            // 
            this.chkAtualizaBanco.BackColor = System.Drawing.SystemColors.Control;
            this.chkAtualizaBanco.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkAtualizaBanco.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.chkAtualizaBanco, "chkAtualizaBanco");
            this.chkAtualizaBanco.Name = "chkAtualizaBanco";
            this.chkAtualizaBanco.UseVisualStyleBackColor = false;
            // 
            // txtPath
            // 
            this.txtPath.AcceptsReturn = true;
            this.txtPath.BackColor = System.Drawing.SystemColors.Window;
            this.txtPath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPath.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.Name = "txtPath";
            // 
            // btnProcurar
            // 
            this.btnProcurar.BackColor = System.Drawing.SystemColors.Control;
            this.btnProcurar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnProcurar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.btnProcurar, "btnProcurar");
            this.btnProcurar.Name = "btnProcurar";
            this.btnProcurar.UseVisualStyleBackColor = false;
            this.btnProcurar.Click += new System.EventHandler(this.btnProcurar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.SystemColors.Control;
            this.lblTitulo.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTitulo, "lblTitulo");
            this.lblTitulo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitulo.Name = "lblTitulo";
            // 
            // lblInforma
            // 
            this.lblInforma.BackColor = System.Drawing.SystemColors.Control;
            this.lblInforma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInforma.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblInforma.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.lblInforma, "lblInforma");
            this.lblInforma.Name = "lblInforma";
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // lblTit
            // 
            this.lblTit.BackColor = System.Drawing.SystemColors.Control;
            this.lblTit.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTit, "lblTit");
            this.lblTit.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblTit.Name = "lblTit";
            // 
            // grpMySql
            // 
            this.grpMySql.BackColor = System.Drawing.SystemColors.Control;
            this.grpMySql.Controls.Add(this.txtNomeBancoMySql);
            this.grpMySql.Controls.Add(this.txtServidorMySql);
            this.grpMySql.Controls.Add(this.txtUsuarioMySql);
            this.grpMySql.Controls.Add(this.txtSenhaMySql);
            this.grpMySql.Controls.Add(this.Label11);
            this.grpMySql.Controls.Add(this.Label12);
            this.grpMySql.Controls.Add(this.Label13);
            this.grpMySql.Controls.Add(this.Label14);
            this.grpMySql.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.grpMySql, "grpMySql");
            this.grpMySql.Name = "grpMySql";
            this.grpMySql.TabStop = false;
            // 
            // txtUsuarioMySql
            // 
            this.txtUsuarioMySql.AcceptsReturn = true;
            this.txtUsuarioMySql.BackColor = System.Drawing.SystemColors.Window;
            this.txtUsuarioMySql.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtUsuarioMySql.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtUsuarioMySql, "txtUsuarioMySql");
            this.txtUsuarioMySql.Name = "txtUsuarioMySql";
            // 
            // txtSenhaMySql
            // 
            this.txtSenhaMySql.AcceptsReturn = true;
            this.txtSenhaMySql.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenhaMySql.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSenhaMySql.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.txtSenhaMySql, "txtSenhaMySql");
            this.txtSenhaMySql.Name = "txtSenhaMySql";
            // 
            // Label11
            // 
            this.Label11.BackColor = System.Drawing.SystemColors.Control;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.SystemColors.Control;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            // 
            // Label13
            // 
            this.Label13.BackColor = System.Drawing.SystemColors.Control;
            this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            // 
            // Label14
            // 
            this.Label14.BackColor = System.Drawing.SystemColors.Control;
            this.Label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label14.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.Label14, "Label14");
            this.Label14.Name = "Label14";
            // 
            // frmArmazenamento
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancela;
            this.Controls.Add(this.grpMySql);
            this.Controls.Add(this.cmbBanco);
            this.Controls.Add(this.btnCancela);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpMdb);
            this.Controls.Add(this.grpSqlServer);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.lblTit);
            this.Controls.Add(this.grpOracle);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArmazenamento";
            this.Activated += new System.EventHandler(this.frmArmazenamento_Activated);
            this.Load += new System.EventHandler(this.frmArmazenamento_Load);
            this.grpOracle.ResumeLayout(false);
            this.grpOracle.PerformLayout();
            this.grpSqlServer.ResumeLayout(false);
            this.grpSqlServer.PerformLayout();
            this.grpMdb.ResumeLayout(false);
            this.grpMdb.PerformLayout();
            this.grpMySql.ResumeLayout(false);
            this.grpMySql.PerformLayout();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// Set in Load to the folder PastaDb held when the form opened; no other shown code reads
        /// it.
        /// </summary>
        private string Path;
        /// <summary>
        /// Snapshot of PastaDb taken in Load before the INI value replaces it; btnOk_Click compares
        /// txtPath against it to decide whether the Access folder changed.
        /// </summary>
        private string PathOld;
        /// <summary>
        /// Cleared at the start of the Access case in btnOk_Click; the warning box is shown only
        /// when it is non-empty.
        /// </summary>
        private string ErroCopia;
        /// <summary>
        /// Maps combo position to group box (0 grpMdb, 1 grpOracle, 2 grpSqlServer, 3 grpMySql);
        /// null until Load runs.
        /// </summary>
        private GroupBox[] fraBanco;
        [DebuggerNonUserCode()]
        public frmArmazenamento(System.Drawing.Icon icon)
        {

            InitializeComponent();
            // Set after InitializeComponent, so the caller's icon replaces any icon applied from
            // the resources.
            Icon = icon;
        }

        /// <summary>
        /// The form's CancelButton is this button, so pressing Escape also runs this handler.
        /// </summary>
        private void btnCancela_Click(object eventSender, System.EventArgs eventArgs)
        {
            // Cancel records that no storage was set before closing.
            modDeclara.pBlnSetouArmazenamento = false;
            Close();
        }
  
        /// <summary>
        /// Runs the checks and INI writes for the selected type, then closes the dialog unless a
        /// required field was empty.
        /// </summary>
        private void btnOk_Click(object eventSender, System.EventArgs eventArgs)
        {
            // Each step sets ObjErro.Acao before its INI writes, so ExibeErro can report which
            // action failed.
            CalraVel.clsExibeErro ObjErro = new clsExibeErro();
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            bool blnCampoVazio = false;
            // The combo index is cast straight to TiposDeBanco, so the item order added in Load
            // must match the enum values. With no selection the index is -1.
            CalraVel.modDeclara.pIntTipoBanco = ((clsBanco.ConnectionManager.TiposDeBanco)cmbBanco.SelectedIndex);
            // Written to section "Config" before the switch, so the checkbox state is saved
            // whatever database type is chosen.
            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Config", "AtualizaBanco", ((int)chkAtualizaBanco.CheckState).ToString());

            // With SelectedIndex at -1 no case matches: only Tipo in memory and AtualizaBanco have
            // been saved, and the form closes.
            switch (cmbBanco.SelectedIndex)
            {
                case 0:

                    // Nothing in this handler sets ErroCopia after this, so the warning below
                    // appears only if other code fills it during these calls.
                    ErroCopia = "";
                    // PastaDb here is the folder read from the INI in Load. If the path text
                    // changed, the block below rewrites this key with the new folder.
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "BancoPath", modDeclara.PastaDb);
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Tipo", Convert.ToString(((int)modDeclara.pIntTipoBanco)));
                    
                    // PathOld is captured in Load before PastaDb is overwritten from the INI, so
                    // this compares against the value PastaDb had when the form opened.
                    if (txtPath.Text != PathOld)
                    {
                        // Set before the try, so even if the INI writes fail the final assignment
                        // after this block still marks storage as set.
                        modDeclara.pblAlterouPath = true;
                        if (!string.IsNullOrEmpty(txtPath.Text))
                        {
                            // Strips one trailing backslash so that exactly one is appended below.
                            // "C:\Dados\" and "C:\Dados" both become "C:\Dados\". An empty box
                            // gives "\".
                            if (txtPath.Text.Substring(txtPath.Text.Length - 1, 1) == @"\")
                            {
                                txtPath.Text = txtPath.Text.Substring(0, txtPath.Text.Length - 1);
                            }
                        }
                        modDeclara.PastaDb = txtPath.Text + @"\";

                        try
                        {
                            ObjErro.Acao = "Verificando se a pasta já existe";

                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "BancoPath", modDeclara.PastaDb);
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Tipo", Convert.ToString(((int)modDeclara.pIntTipoBanco)));
                            // This true is recomputed after the if block; on this path
                            // pblAlterouPath is already true, so it stays true.
                            modDeclara.pBlnSetouArmazenamento = true;
                            if (!string.IsNullOrEmpty(ErroCopia))
                            {
                                MessageBox.Show(ErroCopia, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch (Exception ex)
                        {
                            // After the error is shown, execution falls through to the final
                            // assignment, and the form still closes because blnCampoVazio is
                            // false.
                            ObjErro.ExibeErro(ex);
                        }
                    }

                    // Se usuário clicou em Atualiza Banco e Alterou o caminho ou Atualiza Banco então seta o banco
                    modDeclara.pBlnSetouArmazenamento = ((modDeclara.pblAlterouPath) || (chkAtualizaBanco.CheckState > 0)) ? true : false;
                    break;
                // The Oracle case requires server, user and password, checked in that order. Focus
                // goes to the first empty field and nothing is saved.
                case 1:
                    if (string.IsNullOrEmpty(txtServidorOracle.Text))
                    {
                        MessageBox.Show(Strings.PreenchaCampoServidor);
                        txtServidorOracle.Focus();
                        blnCampoVazio = true;
                    }
                    else if (string.IsNullOrEmpty(txtUsuarioOracle.Text))
                    {
                        MessageBox.Show(Strings.PreenchaCampoUsuario);
                        txtUsuarioOracle.Focus();
                        blnCampoVazio = true;
                    }
                    else if (string.IsNullOrEmpty(txtSenhaOracle.Text))
                    {
                        MessageBox.Show(Strings.PreenchaCampoSenha);
                        txtSenhaOracle.Focus();
                        blnCampoVazio = true;
                    }
                    else
                    {
                        modDeclara.pStrServidorOracle = txtServidorOracle.Text;
                        modDeclara.pStrUsuarioBancoOracle = txtUsuarioOracle.Text;
                        modDeclara.pStrSenhaOracle = txtSenhaOracle.Text;

                        try
                        {
                            // Server, user and password are stored through encriptar. Tipo is
                            // written last, after those writes.
                            ObjErro.Acao = "Salvando configuração no arquivo ini";
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "ServidorOracle", modDeclara.encriptar(modDeclara.pStrServidorOracle));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "UsuarioOracle", modDeclara.encriptar(modDeclara.pStrUsuarioBancoOracle));
                            // The key is spelled "Senhaoracle", and whatever reads it must use the
                            // same key.
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Senhaoracle", modDeclara.encriptar(modDeclara.pStrSenhaOracle));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Tipo", Convert.ToString(((int)modDeclara.pIntTipoBanco)));
                            modDeclara.pBlnSetouArmazenamento = true;
                        }
                        catch (Exception ex)
                        {
                            // On failure pBlnSetouArmazenamento keeps its earlier value, yet the
                            // form still closes since no field was flagged empty.
                            ObjErro.ExibeErro(ex);
                        }
                    }
                    break;
                case 2:
                    // Server is always required, but user and password only when chkUsuarioESenha
                    // has CheckState above 0, so Indeterminate counts as checked. Example: box
                    // unchecked with both fields empty passes and saves empty Usuario and Senha
                    // values.
                    if (string.IsNullOrEmpty(txtServidorSqlServer.Text))
                    {
                        MessageBox.Show(Strings.PreenchaCampoServidor);
                        txtServidorSqlServer.Focus();
                        blnCampoVazio = true;
                    }
                    else if (string.IsNullOrEmpty(txtUsuarioSqlServer.Text) && (chkUsuarioESenha.CheckState > 0))
                    {
                        MessageBox.Show(Strings.PreenchaCampoUsuario);
                        txtUsuarioSqlServer.Focus();
                        blnCampoVazio = true;
                    }
                    else if (string.IsNullOrEmpty(txtSenhaSqlServer.Text) && (chkUsuarioESenha.CheckState > 0))
                    {
                        MessageBox.Show(Strings.PreenchaCampoSenha);
                        txtSenhaSqlServer.Focus();
                        blnCampoVazio = true;
                    }
                    else
                    {
                        modDeclara.pStrServidorSqlServer = txtServidorSqlServer.Text;
                        modDeclara.pStrUsuarioBancoSqlServer = txtUsuarioSqlServer.Text;
                        modDeclara.pStrSenhaSqlServer = txtSenhaSqlServer.Text;
                        // The database name is not validated and may be saved empty.
                        modDeclara.pStrNomeBancoSqlserver = txtNomeBancoSqlServer.Text;
                        // Convert.ToBoolean on the CheckState gives false for Unchecked (0) and
                        // true for Checked (1) and Indeterminate (2).
                        modDeclara.pBlnUsuarioESenha = Convert.ToBoolean(chkUsuarioESenha.CheckState);

                        try
                        {
                            ObjErro.Acao = "Salvando configuração no arquivo ini";
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Servidor", modDeclara.encriptar(modDeclara.pStrServidorSqlServer));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "NomeBanco", modDeclara.encriptar(modDeclara.pStrNomeBancoSqlserver));
                            // The boolean is stored as "0" or "1".
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "UsuarioESenha", Convert.ToString(Convert.ToInt16(modDeclara.pBlnUsuarioESenha)));                            
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Usuario", modDeclara.encriptar(modDeclara.pStrUsuarioBancoSqlServer));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Senha", modDeclara.encriptar(modDeclara.pStrSenhaSqlServer));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Tipo", Convert.ToString(((int)modDeclara.pIntTipoBanco)));
                            modDeclara.pBlnSetouArmazenamento = true;
                        }
                        catch (Exception ex)
                        {
                            // A failed write leaves the earlier keys already written, so the INI
                            // may hold a mix of old and new values; the form still closes.
                            ObjErro.ExibeErro(ex);
                        }
                    }
                    break;
                case 3:
                    // Unlike SQL Server, user and password are required here whatever
                    // chkUsuarioESenha shows; the database name is never checked.
                    if (string.IsNullOrEmpty(txtServidorMySql.Text))
                    {
                        MessageBox.Show(Strings.PreenchaCampoServidor);
                        txtServidorMySql.Focus();
                        blnCampoVazio = true;
                    }
                    else if (string.IsNullOrEmpty(txtUsuarioMySql.Text))
                    {
                        MessageBox.Show(Strings.PreenchaCampoUsuario);
                        txtUsuarioMySql.Focus();
                        blnCampoVazio = true;
                    }
                    else if (string.IsNullOrEmpty(txtSenhaMySql.Text))
                    {
                        MessageBox.Show(Strings.PreenchaCampoSenha);
                        txtSenhaMySql.Focus();
                        blnCampoVazio = true;
                    }
                    else
                    {
                        modDeclara.pStrServidorMySql = txtServidorMySql.Text;
                        modDeclara.pStrUsuarioBancoMySql = txtUsuarioMySql.Text;
                        modDeclara.pStrSenhaMySql = txtSenhaMySql.Text;
                        modDeclara.pStrNomeBancoMySql = txtNomeBancoMySql.Text;
                        // This value comes from chkUsuarioESenha, the checkbox placed in the SQL
                        // Server group.
                        modDeclara.pBlnUsuarioESenha = Convert.ToBoolean(chkUsuarioESenha.CheckState);

                        try
                        {
                            ObjErro.Acao = "Salvando configuração no arquivo ini";
                            // MySQL uses the same keys as SQL Server: Servidor, NomeBanco, Usuario
                            // and Senha. Saving one type replaces the stored values of the other.
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Servidor", modDeclara.encriptar(modDeclara.pStrServidorMySql));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "NomeBanco", modDeclara.encriptar(modDeclara.pStrNomeBancoMySql));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "UsuarioESenha", Convert.ToString(Convert.ToInt16(modDeclara.pBlnUsuarioESenha)));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Usuario", modDeclara.encriptar(modDeclara.pStrUsuarioBancoMySql));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Senha", modDeclara.encriptar(modDeclara.pStrSenhaMySql));
                            modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Banco", "Tipo", Convert.ToString(((int)modDeclara.pIntTipoBanco)));
                            modDeclara.pBlnSetouArmazenamento = true;
                        }
                        catch (Exception ex)
                        {
                            ObjErro.ExibeErro(ex);
                        }
                    }
                    break;
            }

            // After a validation message the dialog stays open so the field can be filled in.
            // pBlnSetouArmazenamento keeps whatever value it had before the click.
            Cursor = System.Windows.Forms.Cursors.Default;
            // Each case sets blnCampoVazio only on a validation failure, so failed INI writes and
            // an unmatched index still close the dialog.
            if (!blnCampoVazio)
            {
                this.Close();
            }
        }

        private void btnProcurar_Click(object eventSender, System.EventArgs eventArgs)
        {

            // An empty result puts back PastaDb. Otherwise a backslash is appended, and
            // btnOk_Click trims it back to one.
            txtPath.Text = modDeclara.BrowseForFolder(txtPath.Text, "&" + Strings.SelecioneUmaPasta);

            if (!string.IsNullOrEmpty(txtPath.Text))
            {
                txtPath.Text = txtPath.Text + @"\";
            }
            else
            {
                txtPath.Text = modDeclara.PastaDb;
            }
        }

        /// <summary>
        /// Shows only the group at the selected index. fraBanco must be filled before SelectedIndex
        /// is set, and it must hold one entry per combo item.
        /// </summary>
        private void cmbBanco_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
        {
            // When SelectedIndex is -1, no index matches and every group is hidden.
            short intIndex = 0;

            // The loop bound is Items.Count, not fraBanco.Length, so an extra combo item without a
            // fraBanco entry would throw IndexOutOfRangeException.
            for (intIndex = 0; intIndex < cmbBanco.Items.Count; intIndex++)
            {
                if (intIndex == cmbBanco.SelectedIndex)
                {
                    fraBanco[intIndex].Visible = true;
                }
                else
                {
                    fraBanco[intIndex].Visible = false;
                }
            }
        }

        private void frmArmazenamento_Activated(object eventSender, System.EventArgs eventArgs)
        {
            // Reset on every activation, so btnOk_Click only sees a path change made since the
            // form last became active.
            modDeclara.pblAlterouPath = false;
             // The next line restores the default cursor at once, so activation ends with the
             // normal cursor.
             Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void frmArmazenamento_Load(object eventSender, System.EventArgs eventArgs)
        {
            // Both values are taken before line 799 reloads PastaDb from the INI.
            Path = modDeclara.PastaDb;
            PathOld = modDeclara.PastaDb;

            // setando os Items do combo
                cmbBanco.Items.Clear();
                // This order fixes the meaning of each index: btnOk_Click and the Tipo read below
                // both cast between combo index and TiposDeBanco.
                cmbBanco.Items.Add(Strings.Access);
                cmbBanco.Items.Add(Strings.Oracle);
                cmbBanco.Items.Add(Strings.SqlServer);
                cmbBanco.Items.Add(Strings.MySql);

            // fraBanco is indexed by combo position. These four assignments must follow the same
            // order as the Items.Add calls above.
            fraBanco = new GroupBox[cmbBanco.Items.Count];

            fraBanco[0] = grpMdb;
            fraBanco[1] = grpOracle;
            fraBanco[2] = grpSqlServer;
            fraBanco[3] = grpMySql;

            // When the key is missing, the default of 0 selects Access, the first combo item.
            modDeclara.pIntTipoBanco = ((clsBanco.ConnectionManager.TiposDeBanco)Convert.ToInt16(modDeclara.oClsIni.ReadINI("Banco", "Tipo", Convert.ToString(0))));
            
            // Tipo has just been read: a non-numeric value makes Convert.ToInt16 throw, and a
            // number outside 0 to 3 makes the later SelectedIndex assignment throw, since the
            // combo holds four items.
            modDeclara.leDadosOracle();
            
            // The three leDados calls run before the text boxes are filled, because those boxes
            // copy the pStr fields these calls leave in modDeclara.
            modDeclara.leDadosSqlServer();

            modDeclara.leDadosMySql();

            // The same key is read again further down. chkUsuarioESenha.Checked is set from this
            // value.
            modDeclara.pBlnUsuarioESenha = modDeclara.oClsIni.GetBoolean("Banco", "UsuarioESenha", false);

            // Every panel is filled, not only the selected one, so switching the combo shows
            // stored values for each type.
            txtServidorOracle.Text = modDeclara.pStrServidorOracle;
            txtUsuarioOracle.Text = modDeclara.pStrUsuarioBancoOracle;
            txtSenhaOracle.Text = modDeclara.pStrSenhaOracle;
            
            modDeclara.pBlnUsuarioESenha = modDeclara.oClsIni.GetBoolean("Banco", "UsuarioESenha", false);

            txtServidorSqlServer.Text = modDeclara.pStrServidorSqlServer;
            txtUsuarioSqlServer.Text = modDeclara.pStrUsuarioBancoSqlServer;
            txtSenhaSqlServer.Text = modDeclara.pStrSenhaSqlServer;
            txtNomeBancoSqlServer.Text = modDeclara.pStrNomeBancoSqlserver;
            // The MySQL group has no checkbox of its own; btnOk_Click reads this same box when
            // saving MySQL.
            chkUsuarioESenha.Checked = modDeclara.pBlnUsuarioESenha;

            txtServidorMySql.Text = modDeclara.pStrServidorMySql;
            txtUsuarioMySql.Text = modDeclara.pStrUsuarioBancoMySql;
            txtSenhaMySql.Text = modDeclara.pStrSenhaMySql;
            txtNomeBancoMySql.Text = modDeclara.pStrNomeBancoMySql;
      
            // The current PastaDb is the default, so a missing BancoPath key keeps it. PathOld
            // still holds the old value: if PastaDb was "C:\A\" on opening and the INI says
            // "C:\B\", txtPath shows "C:\B\" and OK counts the path as changed even with no edit.
            modDeclara.PastaDb = modDeclara.oClsIni.ReadINI("Banco", "BancoPath", modDeclara.PastaDb);

            // Setting SelectedIndex raises cmbBanco_SelectedIndexChanged, which needs fraBanco
            // already populated.
            cmbBanco.SelectedIndex = ((int)modDeclara.pIntTipoBanco);
            // Filled after SelectedIndex, so the panel shown first already has the folder text
            // once the form appears.
            txtPath.Text = modDeclara.PastaDb;
            // These defaults are set each time the form loads; the block below may replace both.
            lblInforma.Text = Strings.SelecionePastaOndeSeraArmazenado + " 'CalraVel.mdb' " + Strings.ParaLocalEspecificado;
            lblTitulo.Text = Strings.IndiqueNovaLocalizacaoDosArquivos + " 'CalraVel.mdb' ";

            // A non-empty pblPathMsg replaces the titles with a message naming the file that was
            // not found.
            if (!string.IsNullOrEmpty(modDeclara.pblPathMsg))
            {
                // lblTit keeps its resource text unless pblPathMsg is set.
                lblTit.Text = Strings.NaoFoiEncontradoArquivo + " " + modDeclara.pblPathMsg;
                lblTitulo.Text = "Indique onde está localizado o arquivo " + modDeclara.pblPathMsg;
            }

            // All four groups share one position and overlap. Only Visible decides which one is
            // shown.
            grpMdb.Location = new System.Drawing.Point(8, 104);
            grpOracle.Location = new System.Drawing.Point(8, 104);
            grpSqlServer.Location = new System.Drawing.Point(8, 104);
            grpMySql.Location = new System.Drawing.Point(8, 104);

            // Set in code after the designer layout, so this size wins over the one from the
            // resources.
            Size = new System.Drawing.Size(557, 426);
        }

        /// <summary>
        /// Opens the folder held in PastaDb, not the text in txtPath, so a folder typed or browsed
        /// but not yet saved with OK is not the one opened.
        /// </summary>
        private void btnAbrirPasta_Click(object sender, EventArgs e)
        {
            // The folder is wrapped in quotes so a path containing spaces reaches explorer.exe as
            // a single argument.
            Process.Start("explorer.exe", "\"" + modDeclara.PastaDb + "\"");
        }
    }
}
