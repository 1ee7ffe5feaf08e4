/*
 * Edits the settings of two cameras, numbered 0 and 1, and shows a test window for them. On Load
 * the per-camera controls are gathered into two-entry lists and filled from modDeclara.pTpCam. OK
 * and Testar both go through Salvar, which validates the fields and then writes them to pTpCam and
 * the INI. Testar also replaces any open frmCamera held in modDeclara.pFrmCamera, and FormClosed
 * closes that window. Load must run before Salvar or the combo handler, because the control lists
 * are null until then.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalraVel.My;
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword

namespace CalraVel
{
    [DesignerGenerated()]
    internal partial class frmConfigCameras : System.Windows.Forms.Form
    {
#pragma warning disable 0109 // the new keyword is necessary for redefining static shared readonly fields
        /// <summary>
        /// Shared instance, created on first access and reused on every later access.
        /// </summary>
        public static new frmConfigCameras DefaultInstance
        {
            [DebuggerNonUserCode()]
            get
            {
                if (_DefaultInstance is null)
                    _DefaultInstance = new frmConfigCameras();
                return _DefaultInstance;
            }
        }
        /// <summary>
        /// Nothing in this class clears this field, so once it is set, DefaultInstance keeps
        /// returning the same form object.
        /// </summary>
        private static frmConfigCameras _DefaultInstance;
#pragma warning restore 0109

        [DebuggerNonUserCode()]
        public frmConfigCameras()
        {
            // This builds the controls and wires the Load, FormClosed and button Click handlers;
            // it does not build the index lists that Salvar uses.
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool Disposing)
        {
            // Disposing is true only on an explicit Dispose call; on the finalizer path only the
            // base class cleanup runs.
            if (Disposing)
            {
                // The container owns ToolTip1, so disposing it also releases the tooltip.
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(Disposing);
        }

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        /// <summary>
        /// Controls ending in _1 or 1 belong to the second camera and sit in _Frame1_0; those
        /// ending in _0 or 0 belong to the first camera and sit in frmCamera1.
        /// </summary>
        public System.Windows.Forms.ComboBox _cmbTipo_1;
        public System.Windows.Forms.CheckBox _chkRegistrarImagens_1;
        public System.Windows.Forms.TextBox _txtUrl_1;
        public System.Windows.Forms.TextBox _txtSenha_1;
        public System.Windows.Forms.TextBox _txtUsuario_1;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label _lblUrl_1;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.GroupBox _Frame1_0;
        public System.Windows.Forms.ComboBox _cmbTipo_0;
        public System.Windows.Forms.TextBox _txtUsuario_0;
        public System.Windows.Forms.TextBox _txtSenha_0;
        public System.Windows.Forms.TextBox _txtUrl_0;
        public System.Windows.Forms.CheckBox _chkRegistrarImagens_0;
        public System.Windows.Forms.Label _lblUrl_0;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.GroupBox frmCamera1;
        public System.Windows.Forms.Button btnMostrarFotos;
        public System.Windows.Forms.Button btnTestar;
        public System.Windows.Forms.Button btnCancelar;
        public System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Label2 sits directly on the form rather than in either camera group.
        /// </summary>
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.CheckBox chkPermitirFalha1;
        public System.Windows.Forms.CheckBox chkPermitirFalha0;

        /// <summary>
        /// Text, position and size come from the form's resources through ApplyResources, while
        /// colors and cursors are set in code. Layout is suspended until every control is added.
        /// The Click handlers are attached after layout resumes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigCameras));
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            _Frame1_0 = new System.Windows.Forms.GroupBox();
            chkPermitirFalha1 = new System.Windows.Forms.CheckBox();
            _cmbTipo_1 = new System.Windows.Forms.ComboBox();
            _chkRegistrarImagens_1 = new System.Windows.Forms.CheckBox();
            _txtUrl_1 = new System.Windows.Forms.TextBox();
            _txtSenha_1 = new System.Windows.Forms.TextBox();
            _txtUsuario_1 = new System.Windows.Forms.TextBox();
            Label10 = new System.Windows.Forms.Label();
            _lblUrl_1 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            frmCamera1 = new System.Windows.Forms.GroupBox();
            chkPermitirFalha0 = new System.Windows.Forms.CheckBox();
            _cmbTipo_0 = new System.Windows.Forms.ComboBox();
            _txtUsuario_0 = new System.Windows.Forms.TextBox();
            _txtSenha_0 = new System.Windows.Forms.TextBox();
            _txtUrl_0 = new System.Windows.Forms.TextBox();
            _chkRegistrarImagens_0 = new System.Windows.Forms.CheckBox();
            _lblUrl_0 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            btnMostrarFotos = new System.Windows.Forms.Button();
            btnTestar = new System.Windows.Forms.Button();
            btnCancelar = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            _Frame1_0.SuspendLayout();
            frmCamera1.SuspendLayout();
            SuspendLayout();
            // 
            // _Frame1_0
            // 
            _Frame1_0.BackColor = System.Drawing.SystemColors.Control;
            _Frame1_0.Controls.Add(chkPermitirFalha1);
            _Frame1_0.Controls.Add(_cmbTipo_1);
            _Frame1_0.Controls.Add(_chkRegistrarImagens_1);
            _Frame1_0.Controls.Add(_txtUrl_1);
            _Frame1_0.Controls.Add(_txtSenha_1);
            _Frame1_0.Controls.Add(_txtUsuario_1);
            _Frame1_0.Controls.Add(Label10);
            _Frame1_0.Controls.Add(_lblUrl_1);
            _Frame1_0.Controls.Add(Label6);
            _Frame1_0.Controls.Add(Label5);
            _Frame1_0.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(_Frame1_0, "_Frame1_0");
            _Frame1_0.Name = "_Frame1_0";
            _Frame1_0.TabStop = false;
            // 
            // chkPermitirFalha1
            // 
            chkPermitirFalha1.BackColor = System.Drawing.SystemColors.Control;
            chkPermitirFalha1.Cursor = System.Windows.Forms.Cursors.Default;
            chkPermitirFalha1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(chkPermitirFalha1, "chkPermitirFalha1");
            chkPermitirFalha1.Name = "chkPermitirFalha1";
            chkPermitirFalha1.UseVisualStyleBackColor = false;
            // 
            // _cmbTipo_1
            // 
            _cmbTipo_1.BackColor = System.Drawing.SystemColors.Window;
            _cmbTipo_1.Cursor = System.Windows.Forms.Cursors.Default;
            _cmbTipo_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _cmbTipo_1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_cmbTipo_1, "_cmbTipo_1");
            _cmbTipo_1.Name = "_cmbTipo_1";
            // 
            // _chkRegistrarImagens_1
            // 
            _chkRegistrarImagens_1.BackColor = System.Drawing.SystemColors.Control;
            _chkRegistrarImagens_1.Cursor = System.Windows.Forms.Cursors.Default;
            _chkRegistrarImagens_1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(_chkRegistrarImagens_1, "_chkRegistrarImagens_1");
            _chkRegistrarImagens_1.Name = "_chkRegistrarImagens_1";
            _chkRegistrarImagens_1.UseVisualStyleBackColor = false;
            // 
            // _txtUrl_1
            // 
            _txtUrl_1.AcceptsReturn = true;
            _txtUrl_1.BackColor = System.Drawing.SystemColors.Window;
            _txtUrl_1.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtUrl_1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_txtUrl_1, "_txtUrl_1");
            _txtUrl_1.Name = "_txtUrl_1";
            // 
            // _txtSenha_1
            // 
            _txtSenha_1.AcceptsReturn = true;
            _txtSenha_1.BackColor = System.Drawing.SystemColors.Window;
            _txtSenha_1.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtSenha_1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_txtSenha_1, "_txtSenha_1");
            _txtSenha_1.Name = "_txtSenha_1";
            // 
            // _txtUsuario_1
            // 
            _txtUsuario_1.AcceptsReturn = true;
            _txtUsuario_1.BackColor = System.Drawing.SystemColors.Window;
            _txtUsuario_1.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtUsuario_1.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_txtUsuario_1, "_txtUsuario_1");
            _txtUsuario_1.Name = "_txtUsuario_1";
            // 
            // Label10
            // 
            resources.ApplyResources(Label10, "Label10");
            Label10.BackColor = System.Drawing.SystemColors.Control;
            Label10.Cursor = System.Windows.Forms.Cursors.Default;
            Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            Label10.Name = "Label10";
            // 
            // _lblUrl_1
            // 
            _lblUrl_1.AccessibleRole = System.Windows.Forms.AccessibleRole.HotkeyField;
            resources.ApplyResources(_lblUrl_1, "_lblUrl_1");
            _lblUrl_1.BackColor = System.Drawing.SystemColors.Control;
            _lblUrl_1.Cursor = System.Windows.Forms.Cursors.Default;
            _lblUrl_1.ForeColor = System.Drawing.SystemColors.ControlText;
            _lblUrl_1.Name = "_lblUrl_1";
            // 
            // Label6
            // 
            resources.ApplyResources(Label6, "Label6");
            Label6.BackColor = System.Drawing.SystemColors.Control;
            Label6.Cursor = System.Windows.Forms.Cursors.Default;
            Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            Label6.Name = "Label6";
            // 
            // Label5
            // 
            resources.ApplyResources(Label5, "Label5");
            Label5.BackColor = System.Drawing.SystemColors.Control;
            Label5.Cursor = System.Windows.Forms.Cursors.Default;
            Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            Label5.Name = "Label5";
            // 
            // frmCamera1
            // 
            frmCamera1.BackColor = System.Drawing.SystemColors.Control;
            frmCamera1.Controls.Add(chkPermitirFalha0);
            frmCamera1.Controls.Add(_cmbTipo_0);
            frmCamera1.Controls.Add(_txtUsuario_0);
            frmCamera1.Controls.Add(_txtSenha_0);
            frmCamera1.Controls.Add(_txtUrl_0);
            frmCamera1.Controls.Add(_chkRegistrarImagens_0);
            frmCamera1.Controls.Add(_lblUrl_0);
            frmCamera1.Controls.Add(Label8);
            frmCamera1.Controls.Add(Label1);
            frmCamera1.Controls.Add(Label3);
            frmCamera1.Controls.Add(Label4);
            frmCamera1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(frmCamera1, "frmCamera1");
            frmCamera1.Name = "frmCamera1";
            frmCamera1.TabStop = false;
            // 
            // chkPermitirFalha0
            // 
            chkPermitirFalha0.BackColor = System.Drawing.SystemColors.Control;
            chkPermitirFalha0.Cursor = System.Windows.Forms.Cursors.Default;
            chkPermitirFalha0.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(chkPermitirFalha0, "chkPermitirFalha0");
            chkPermitirFalha0.Name = "chkPermitirFalha0";
            chkPermitirFalha0.UseVisualStyleBackColor = false;
            // 
            // _cmbTipo_0
            // 
            _cmbTipo_0.BackColor = System.Drawing.SystemColors.Window;
            _cmbTipo_0.Cursor = System.Windows.Forms.Cursors.Default;
            _cmbTipo_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _cmbTipo_0.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_cmbTipo_0, "_cmbTipo_0");
            _cmbTipo_0.Name = "_cmbTipo_0";
            // 
            // _txtUsuario_0
            // 
            _txtUsuario_0.AcceptsReturn = true;
            _txtUsuario_0.BackColor = System.Drawing.SystemColors.Window;
            _txtUsuario_0.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtUsuario_0.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_txtUsuario_0, "_txtUsuario_0");
            _txtUsuario_0.Name = "_txtUsuario_0";
            // 
            // _txtSenha_0
            // 
            _txtSenha_0.AcceptsReturn = true;
            _txtSenha_0.BackColor = System.Drawing.SystemColors.Window;
            _txtSenha_0.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtSenha_0.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_txtSenha_0, "_txtSenha_0");
            _txtSenha_0.Name = "_txtSenha_0";
            // 
            // _txtUrl_0
            // 
            _txtUrl_0.AcceptsReturn = true;
            _txtUrl_0.BackColor = System.Drawing.SystemColors.Window;
            _txtUrl_0.Cursor = System.Windows.Forms.Cursors.IBeam;
            _txtUrl_0.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(_txtUrl_0, "_txtUrl_0");
            _txtUrl_0.Name = "_txtUrl_0";
            // 
            // _chkRegistrarImagens_0
            // 
            _chkRegistrarImagens_0.BackColor = System.Drawing.SystemColors.Control;
            _chkRegistrarImagens_0.Cursor = System.Windows.Forms.Cursors.Default;
            _chkRegistrarImagens_0.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(_chkRegistrarImagens_0, "_chkRegistrarImagens_0");
            _chkRegistrarImagens_0.Name = "_chkRegistrarImagens_0";
            _chkRegistrarImagens_0.UseVisualStyleBackColor = false;
            // 
            // _lblUrl_0
            // 
            resources.ApplyResources(_lblUrl_0, "_lblUrl_0");
            _lblUrl_0.BackColor = System.Drawing.SystemColors.Control;
            _lblUrl_0.Cursor = System.Windows.Forms.Cursors.Default;
            _lblUrl_0.ForeColor = System.Drawing.SystemColors.ControlText;
            _lblUrl_0.Name = "_lblUrl_0";
            // 
            // Label8
            // 
            resources.ApplyResources(Label8, "Label8");
            Label8.BackColor = System.Drawing.SystemColors.Control;
            Label8.Cursor = System.Windows.Forms.Cursors.Default;
            Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            Label8.Name = "Label8";
            // 
            // Label1
            // 
            resources.ApplyResources(Label1, "Label1");
            Label1.BackColor = System.Drawing.SystemColors.Control;
            Label1.Cursor = System.Windows.Forms.Cursors.Default;
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            Label1.Name = "Label1";
            // 
            // Label3
            // 
            resources.ApplyResources(Label3, "Label3");
            Label3.BackColor = System.Drawing.SystemColors.Control;
            Label3.Cursor = System.Windows.Forms.Cursors.Default;
            Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            Label3.Name = "Label3";
            // 
            // Label4
            // 
            resources.ApplyResources(Label4, "Label4");
            Label4.BackColor = System.Drawing.SystemColors.Control;
            Label4.Cursor = System.Windows.Forms.Cursors.Default;
            Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            Label4.Name = "Label4";
            // 
            // btnMostrarFotos
            // 
            btnMostrarFotos.BackColor = System.Drawing.SystemColors.Control;
            btnMostrarFotos.Cursor = System.Windows.Forms.Cursors.Default;
            btnMostrarFotos.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnMostrarFotos, "btnMostrarFotos");
            btnMostrarFotos.Name = "btnMostrarFotos";
            btnMostrarFotos.UseVisualStyleBackColor = false;
            // 
            // btnTestar
            // 
            btnTestar.BackColor = System.Drawing.SystemColors.Control;
            btnTestar.Cursor = System.Windows.Forms.Cursors.Default;
            btnTestar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnTestar, "btnTestar");
            btnTestar.Name = "btnTestar";
            btnTestar.UseVisualStyleBackColor = false;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            btnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancelar.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnCancelar, "btnCancelar");
            btnCancelar.Name = "btnCancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.SystemColors.Control;
            btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.Name = "btnOk";
            btnOk.UseVisualStyleBackColor = false;
            // 
            // Label2
            // 
            resources.ApplyResources(Label2, "Label2");
            Label2.BackColor = System.Drawing.SystemColors.Control;
            Label2.Cursor = System.Windows.Forms.Cursors.Default;
            Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            Label2.Name = "Label2";
            // 
            // frmConfigCameras
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            CancelButton = btnCancelar;
            Controls.Add(_Frame1_0);
            Controls.Add(frmCamera1);
            Controls.Add(btnMostrarFotos);
            Controls.Add(btnTestar);
            Controls.Add(btnCancelar);
            Controls.Add(btnOk);
            Controls.Add(Label2);
            Cursor = System.Windows.Forms.Cursors.Default;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfigCameras";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmConfigCameras_FormClosed);
            Load += new System.EventHandler(this.frmConfigCameras_Load);
            _Frame1_0.ResumeLayout(false);
            _Frame1_0.PerformLayout();
            frmCamera1.ResumeLayout(false);
            frmCamera1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
            btnMostrarFotos.Click += new EventHandler(btnMostrarFotos_Click);
            btnTestar.Click += new EventHandler(btnTestar_Click);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            btnOk.Click += new EventHandler(btnOk_Click);
        }

        /// <summary>
        /// Module name passed to clsExibeErro so error reports name this form.
        /// </summary>
        const string L_MODULO = nameof(frmConfigCameras);
        /// <summary>
        /// Unlike the other lists, this one holds a single entry, _Frame1_0.
        /// </summary>
        public List<GroupBox> Frame1;
        public List<CheckBox> chkRegistrarImagens;
        /// <summary>
        /// This list is private, while the other control lists are public; Load fills all of them
        /// in the same 0/1 order.
        /// </summary>
        List<CheckBox> chkPermitirFalha;
        public List<ComboBox> cmbTipo;
        public List<TextBox> txtSenha;
        public List<TextBox> txtUrl;
        public List<Label> lblUrl;
        public List<TextBox> txtUsuario;

        /// <summary>
        /// btnCancelar is also the form's CancelButton, so Esc runs this too; nothing is saved.
        /// </summary>
        void btnCancelar_Click(object eventSender, EventArgs eventArgs)
        {
            this.Close();
        }

        /// <summary>
        /// Starts the Axis installer from a folder under the application directory. Shell returns
        /// without waiting for the installer to finish, and a failure such as a missing file is
        /// reported through clsExibeErro.
        /// </summary>
        void btnInstalar_Click(object eventSender, EventArgs eventArgs)
        {
            {
                // The error object is created before the try so the catch can use it, and Acao is
                // set before the call so the report names this step.
                var oErro = new clsExibeErro();
                try
                {
                    oErro.Acao = "Iniciando o instalador Axis";
                    Interaction.Shell(My.MyApplication.Application.Info.DirectoryPath + @"\Axis AMC\AXISMediaControlSDK_redist.exe", AppWinStyle.NormalFocus);
                }
                catch (Exception ex)
                {
                    oErro.ExibeErro(ex);
                }
            }
        }

        /// <summary>
        /// Works like the Axis handler but starts the VTV installer from its own folder under the
        /// application directory.
        /// </summary>
        void btnInstalarVtv_Click(object eventSender, EventArgs eventArgs)
        {
            {
                var oErro = new clsExibeErro();
                try
                {
                    oErro.Acao = "Iniciando o instalador VTV";
                    Interaction.Shell(My.MyApplication.Application.Info.DirectoryPath + @"\Vtv NetViewX\Installplug.exe", AppWinStyle.NormalFocus);
                }
                catch (Exception ex)
                {
                    oErro.ExibeErro(ex);
                }
            }
        }

        /// <summary>
        /// The quotes keep a folder path with spaces as a single argument to explorer.
        /// </summary>
        void btnMostrarFotos_Click(object eventSender, EventArgs eventArgs)
        {
            Interaction.Shell("explorer \"" + modDeclara.PastaImagens + "\"", AppWinStyle.NormalFocus);
        }

        /// <summary>
        /// btnOk has no DialogResult, so this Close is what ends the dialog, and only after a
        /// successful save. On a validation failure the form stays open.
        /// </summary>
        void btnOk_Click(object eventSender, EventArgs eventArgs)
        {
            if (this.Salvar())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Checks the required fields and, only if all are present, copies both cameras into
        /// modDeclara.pTpCam and writes them to the INI. Returns false without changing anything
        /// when a field is missing.
        /// </summary>
        private bool Salvar()
        {
            // salvar is assigned in both branches below and is the only value returned.
            bool salvar;
            // campos collects the names of the missing fields; if it is still empty after the
            // loop, every required field is present.
            string campos = "";
            short cont = 0;
            // Index 0 and 1 are the two cameras; the lists built in Load must hold exactly two
            // entries each.
            for (cont = 0; cont <= 1; cont++)
            {
                // User, password and URL are required only for a camera that records images; a
                // camera with recording off is saved even with empty fields.
                if (this.chkRegistrarImagens[cont].Checked)
                {
                    // Only an empty string counts as missing, so a field holding just spaces
                    // passes.
                    if (string.IsNullOrEmpty(this.txtUsuario[cont].Text))
                    {
                        // Focus goes only to the first missing field, because campos is still
                        // empty only for that one.
                        if (!string.IsNullOrEmpty(campos))
                        {
                            campos += ", ";
                        }
                        else
                            this.txtUsuario[cont].Focus();
                        // Cameras are shown 1-based: index 0 is reported as camera 1.
                        campos = campos + CalraVel.Strings.UsuarioCamera + (cont + 1).ToString();
                    }

                    if (string.IsNullOrEmpty(this.txtSenha[cont].Text))
                    {
                        if (!string.IsNullOrEmpty(campos))
                        {
                            campos += ", ";
                        }
                        else
                            this.txtSenha[cont].Focus();
                        campos = campos + CalraVel.Strings.SenhaCamera + (cont + 1).ToString();
                    }

                    if (string.IsNullOrEmpty(this.txtUrl[cont].Text))
                    {
                        if (!string.IsNullOrEmpty(campos))
                        {
                            campos += ", ";
                        }
                        else
                            this.txtUrl[cont].Focus();
                        campos = campos + CalraVel.Strings.URLCamera + (cont + 1).ToString();
                    }
                }
            }

            // One message lists every missing field, e.g. the user of camera 1 and the URL of
            // camera 2, joined by ", ".
            if (!string.IsNullOrEmpty(campos))
            {
                // The prompt and the field list are joined with a single space, and the save is
                // abandoned before any value is copied.
                System.Windows.Forms.MessageBox.Show(CalraVel.Strings.PorfavorPreenchaOsCampos + " " + campos);
                salvar = false;
            }
            else
            {
                for (cont = 0; cont <= 1; cont++)
                {
                    // The combo index is stored as the TipoCamera value, so the item order in Load
                    // must match that enum.
                    modDeclara.pTpCam[cont].Tipo = (modDeclara.TipoCamera)this.cmbTipo[cont].SelectedIndex;
                    modDeclara.pTpCam[cont].PermitirFalha = this.chkPermitirFalha[cont].Checked;
                    modDeclara.pTpCam[cont].Usuario = this.txtUsuario[cont].Text;
                    modDeclara.pTpCam[cont].Senha = this.txtSenha[cont].Text;
                    modDeclara.pTpCam[cont].Url = this.txtUrl[cont].Text;
                    modDeclara.pTpCam[cont].RegistrarImagens = this.chkRegistrarImagens[cont].Checked;
                    // Sections are "Camera0" and "Camera1", zero-based, unlike the 1-based numbers
                    // shown to the user.
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Camera" + cont.ToString(), "Tipo", Convert.ToInt32(modDeclara.pTpCam[cont].Tipo).ToString());
                    // Usuario, Senha and URL are written in the form returned by
                    // modDeclara.encriptar, not as typed; pTpCam keeps the typed text.
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Camera" + cont.ToString(), "Usuario", modDeclara.encriptar(modDeclara.pTpCam[cont].Usuario));
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Camera" + cont.ToString(), "Senha", modDeclara.encriptar(modDeclara.pTpCam[cont].Senha));
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Camera" + cont.ToString(), "URL", modDeclara.encriptar(modDeclara.pTpCam[cont].Url));
                    // Negating the converted bool stores true as -1 and false as 0.
                    modDeclara.oClsIni.WriteINI(My.MyApplication.Application.Info.Title, "Camera" + cont.ToString(), "RegistrarImagens", Convert.ToString(-Convert.ToInt16(modDeclara.pTpCam[cont].RegistrarImagens)));
                    // PermitirFalha is written through SetBoolean rather than as the -1/0 text
                    // used for RegistrarImagens, and this call takes no application-title
                    // argument.
                    modDeclara.oClsIni.SetBoolean("Camera" + cont.ToString(), "PermitirFalha", modDeclara.pTpCam[cont].PermitirFalha);
                }

                salvar = true;
            }

            return salvar;
        }

        /// <summary>
        /// Saves first, so the test uses the values on screen; if validation fails nothing is
        /// tested.
        /// </summary>
        void btnTestar_Click(object eventSender, EventArgs eventArgs)
        {
            // The module and method names given here identify this handler in any error report.
            clsExibeErro erro = null;
            erro = new clsExibeErro(L_MODULO, "btnTestar");
            if (!this.Salvar())
            {
                return;
            }

            // Closes any camera window still open so that only one frmCamera exists at a time.
            this.fecharCameras();
            // The new camera window takes this form's icon, and salvandoPeloFrmCam is set before
            // Inicializar runs.
            modDeclara.pFrmCamera = new frmCamera(this.Icon);
            modDeclara.pFrmCamera.salvandoPeloFrmCam = true;
            try
            {
                // Acao is set just before Inicializar so that a failure there is reported with
                // this message.
                erro.Acao = CalraVel.Strings.ErroInicializandoCamerasVerifiqueOsComponetes;
                modDeclara.pFrmCamera.Inicializar();
            }
            catch (Exception ex)
            {
                erro.ExibeErro(ex);
            }

            // Shown even if Inicializar threw; the error has already been displayed by then.
            modDeclara.pFrmCamera.Show();
        }

        /// <summary>
        /// Fechar is called on the stored window, and then the shared reference is cleared.
        /// </summary>
        private void fecharCameras()
        {
            // Clearing the reference afterwards keeps a later call, such as on FormClosed after a
            // test, from calling Fechar again.
            if (modDeclara.pFrmCamera != null)
            {
                modDeclara.pFrmCamera.Fechar();
                modDeclara.pFrmCamera = null;
            }
        }

        /// <summary>
        /// Closing the settings form also closes any test window it opened, whether the form was
        /// closed by OK, Cancel or the window frame.
        /// </summary>
        void frmConfigCameras_FormClosed(object eventSender, FormClosedEventArgs eventArgs)
        {
            this.fecharCameras();
        }

        void frmConfigCameras_Load(object eventSender, EventArgs eventArgs)
        {
            // c is a short, so the value stored in each combo's Tag is a boxed short.
            short c = 0;
            // The icon is copied from the main form, so mdlPrincipal.pFrmPrincipal must be set
            // before this form loads.
            this.Icon = mdlPrincipal.pFrmPrincipal.Icon;
            // The control lists exist only after Load; Salvar and the combo handler depend on
            // them.
            this.Frame1 = new List<GroupBox>() { _Frame1_0 };
            this.chkRegistrarImagens = new List<CheckBox>() { _chkRegistrarImagens_0, _chkRegistrarImagens_1 };
            this.chkPermitirFalha = new List<CheckBox>() { chkPermitirFalha0, chkPermitirFalha1 };
            this.cmbTipo = new List<ComboBox>() { _cmbTipo_0, _cmbTipo_1 };
            this.txtSenha = new List<TextBox>() { _txtSenha_0, _txtSenha_1 };
            this.txtUrl = new List<TextBox>() { _txtUrl_0, _txtUrl_1 };
            this.lblUrl = new List<Label>() { _lblUrl_0, _lblUrl_1 };
            this.txtUsuario = new List<TextBox>() { _txtUsuario_0, _txtUsuario_1 };
            // Order must match TipoCamera; the last item, index 4, is the one detalhesTipoCam
            // treats as a full snapshot URL.
            string[] cameras = new[]{"Axis/Air Live(POE-5010HD)",
    "Greatek SBME33620IX",
    "JFL CHD-2030IP",
    "JFL DHD-3020IP",
    "Url informada" };
            for (c = 0; c <= 1; c++)
            {
                // Items must be added before SelectedIndex is set, or the index is out of range.
                this.cmbTipo[c].Items.AddRange(cameras);
                this.chkRegistrarImagens[c].Checked = modDeclara.pTpCam[c].RegistrarImagens;
                this.chkPermitirFalha[c].Checked = modDeclara.pTpCam[c].PermitirFalha;
                // The stored Tipo must be -1 or 0 through 4; any other value makes this assignment
                // throw ArgumentOutOfRangeException.
                this.cmbTipo[c].SelectedIndex = (int)modDeclara.pTpCam[c].Tipo;
                // The Tag carries the camera index so one shared handler can tell the two combos
                // apart.
                this.cmbTipo[c].Tag = c;
                this.cmbTipo[c].SelectionChangeCommitted += cmbTipoSelectionChangeCommitted;
                // Called directly because SelectionChangeCommitted fires only on a user choice,
                // not when SelectedIndex is set in code.
                detalhesTipoCam(this.cmbTipo[c].SelectedIndex, c);
                this.txtUsuario[c].Text = modDeclara.pTpCam[c].Usuario;
                // Masking with '*' affects only the display; Text still holds the plain password
                // that Salvar reads.
                this.txtSenha[c].PasswordChar = Conversions.ToChar("*");
                this.txtSenha[c].Text = modDeclara.pTpCam[c].Senha;
                this.txtUrl[c].Text = modDeclara.pTpCam[c].Url;
                // These positions and widths override the resource layout for the type combo and
                // the user and password boxes; the URL box keeps its resource layout.
                this.cmbTipo[c].Left = 83;
                this.txtUsuario[c].Left = 83;
                this.txtSenha[c].Left = 83;
                this.txtSenha[c].Left = 83;
                this.cmbTipo[c].Width = 143;
                this.txtUsuario[c].Width = 143;
                this.txtSenha[c].Width = 143;
                this.txtSenha[c].Width = 143;
            }
        }

        /// <summary>
        /// Refreshes the URL label and tooltip for the camera whose type the user just changed.
        /// </summary>
        private void cmbTipoSelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox c = (ComboBox)sender;
            // Convert.ToInt32 reads the boxed short from Tag; a direct (int) cast would fail when
            // unboxing a short.
            int index = Convert.ToInt32(c.Tag);
            detalhesTipoCam(c.SelectedIndex, index);
        }

        private void detalhesTipoCam(int selectedIndex, int index)
        {
            // Index 4 ("Url informada") means the field holds a complete snapshot URL; every other
            // type expects only an IP.
            if (selectedIndex == 4)
            {
                // These label and tooltip texts are literals here, while the rest of the form's
                // text comes from resources or CalraVel.Strings.
                this.lblUrl[index].Text = "Url completa para snapshot";
                ToolTip1.SetToolTip(this.txtUrl[index], "Digite a Url completa para obteção de imagem parada (Snapshot)");
            }
            else
            {
                this.lblUrl[index].Text = "IP";
                ToolTip1.SetToolTip(this.txtUrl[index], "Digite o IP");
            }
        }
    }
}
