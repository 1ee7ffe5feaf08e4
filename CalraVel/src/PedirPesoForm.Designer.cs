using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CalraVel;

namespace CalraVel
{
    [DesignerGenerated()]
    internal partial class PedirPesoForm : System.Windows.Forms.Form
    {

        // O formulário substitui Dispose para limpar a lista de componentes.
        [DebuggerNonUserCode()]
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

        // Exigido pelo Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.Timer tmrPeso;
        public System.Windows.Forms.TextBox txtPesoManual;
        public System.Windows.Forms.Button btnCancela;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Label lblPesoManualUnidade;
        private System.Windows.Forms.GroupBox lblMsg;

        // NOTA: o procedimento a seguir é exigido pelo Windows Form Designer
        // Pode ser modificado usando o Windows Form Designer.  
        // Não o modifique usando o editor de códigos.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PedirPesoForm));
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            txtPesoManual = new System.Windows.Forms.TextBox();
            btnCancela = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            lblPesoManualUnidade = new System.Windows.Forms.Label();
            tmrPeso = new System.Windows.Forms.Timer(components);
            lblMsg = new System.Windows.Forms.GroupBox();
            lblMsg.SuspendLayout();
            SuspendLayout();
            // 
            // txtPesoManual
            // 
            txtPesoManual.AcceptsReturn = true;
            txtPesoManual.BackColor = System.Drawing.SystemColors.Window;
            txtPesoManual.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtPesoManual.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(txtPesoManual, "txtPesoManual");
            txtPesoManual.Name = "txtPesoManual";
            txtPesoManual.TextChanged += new System.EventHandler(txtPesoManual_TextChanged);
            txtPesoManual.Enter += new System.EventHandler(txtPesoManual_Enter);
            txtPesoManual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPesoManual_KeyPress);
            txtPesoManual.Leave += new System.EventHandler(txtPesoManual_Leave);
            // 
            // btnCancela
            // 
            btnCancela.BackColor = System.Drawing.SystemColors.Control;
            btnCancela.Cursor = System.Windows.Forms.Cursors.Default;
            btnCancela.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancela.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnCancela, "btnCancela");
            btnCancela.Name = "btnCancela";
            btnCancela.UseVisualStyleBackColor = false;
            btnCancela.Click += new System.EventHandler(btnCancela_Click);
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.SystemColors.Control;
            btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(btnOk, "btnOk");
            btnOk.Name = "btnOk";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // lblPesoManualUnidade
            // 
            resources.ApplyResources(lblPesoManualUnidade, "lblPesoManualUnidade");
            lblPesoManualUnidade.BackColor = System.Drawing.SystemColors.Control;
            lblPesoManualUnidade.Cursor = System.Windows.Forms.Cursors.Default;
            lblPesoManualUnidade.ForeColor = System.Drawing.SystemColors.ControlText;
            lblPesoManualUnidade.Name = "lblPesoManualUnidade";
            // 
            // tmrPeso
            // 
            tmrPeso.Enabled = true;
            tmrPeso.Interval = 200;
            // 
            // lblMsg
            // 
            lblMsg.Controls.Add(txtPesoManual);
            lblMsg.Controls.Add(lblPesoManualUnidade);
            resources.ApplyResources(lblMsg, "lblMsg");
            lblMsg.Name = "lblMsg";
            lblMsg.TabStop = false;
            // 
            // PedirPesoForm
            // 
            AcceptButton = btnOk;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            CancelButton = btnCancela;
            Controls.Add(lblMsg);
            Controls.Add(btnCancela);
            Controls.Add(btnOk);
            Cursor = System.Windows.Forms.Cursors.Default;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PedirPesoForm";
            Activated += new System.EventHandler(frmPesoManual_Activated);
            Load += new System.EventHandler(frmPesoManual_Load);
            lblMsg.ResumeLayout(false);
            lblMsg.PerformLayout();
            ResumeLayout(false);
        }
    }
}
