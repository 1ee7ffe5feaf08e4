/*
 * Defines a dialog whose layout is built entirely in the designer method. An outer group box holds
 * a second group box with six labels and six text boxes, and OK and Cancel buttons sit on the form
 * itself. Text, positions and sizes come from the form's resource file through ApplyResources.
 * Clicking Cancel closes a modally shown dialog through its DialogResult.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVel
{
	public class frmConfigOp : System.Windows.Forms.Form
	{

#region  Windows Form Designer generated code 

    /// <summary>
    /// Only code in the same assembly can create the form, and all controls exist once the
    /// constructor returns.
    /// </summary>
    internal frmConfigOp() : base()
	{
		//This call is required by the Windows Form Designer.
		InitializeComponent();
	}

	/// <summary>
	/// The controls are internal fields, so other classes in the assembly can read the text boxes
	/// directly.
	/// </summary>
	internal System.Windows.Forms.GroupBox Frame1;
	internal System.Windows.Forms.TextBox txtDadosAdicionais6;
	internal System.Windows.Forms.TextBox txtDadosAdicionais5;
	internal System.Windows.Forms.TextBox txtDadosAdicionais4;
	internal System.Windows.Forms.TextBox txtDadosAdicionais3;
	internal System.Windows.Forms.TextBox txtDadosAdicionais2;
	internal System.Windows.Forms.TextBox txtDadosAdicionais1;
	internal System.Windows.Forms.Button btnCancelar;
	internal System.Windows.Forms.Button btnOk;
	internal System.Windows.Forms.GroupBox GroupBox2;
	internal System.Windows.Forms.Label Label7;
	internal System.Windows.Forms.Label Label8;
	internal System.Windows.Forms.Label Label9;
	internal System.Windows.Forms.Label Label10;
	internal System.Windows.Forms.Label Label11;
	internal System.Windows.Forms.Label Label12;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigOp));
            Frame1 = new System.Windows.Forms.GroupBox();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            Label7 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Label9 = new System.Windows.Forms.Label();
            Label10 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            Label12 = new System.Windows.Forms.Label();
            txtDadosAdicionais6 = new System.Windows.Forms.TextBox();
            txtDadosAdicionais5 = new System.Windows.Forms.TextBox();
            txtDadosAdicionais4 = new System.Windows.Forms.TextBox();
            txtDadosAdicionais3 = new System.Windows.Forms.TextBox();
            txtDadosAdicionais2 = new System.Windows.Forms.TextBox();
            txtDadosAdicionais1 = new System.Windows.Forms.TextBox();
            btnCancelar = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            Frame1.SuspendLayout();
            GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Frame1
            // 
            Frame1.BackColor = System.Drawing.SystemColors.Control;
            Frame1.Controls.Add(GroupBox2);
            resources.ApplyResources(Frame1, "Frame1");
            Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            Frame1.Name = "Frame1";
            Frame1.TabStop = false;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Label7);
            GroupBox2.Controls.Add(Label8);
            GroupBox2.Controls.Add(Label9);
            GroupBox2.Controls.Add(Label10);
            GroupBox2.Controls.Add(Label11);
            GroupBox2.Controls.Add(Label12);
            GroupBox2.Controls.Add(txtDadosAdicionais6);
            GroupBox2.Controls.Add(txtDadosAdicionais5);
            GroupBox2.Controls.Add(txtDadosAdicionais4);
            GroupBox2.Controls.Add(txtDadosAdicionais3);
            GroupBox2.Controls.Add(txtDadosAdicionais2);
            GroupBox2.Controls.Add(txtDadosAdicionais1);
            resources.ApplyResources(GroupBox2, "GroupBox2");
            GroupBox2.Name = "GroupBox2";
            GroupBox2.TabStop = false;
            // 
            // Label7
            // 
            resources.ApplyResources(Label7, "Label7");
            Label7.Name = "Label7";
            // 
            // Label8
            // 
            resources.ApplyResources(Label8, "Label8");
            Label8.Name = "Label8";
            // 
            // Label9
            // 
            resources.ApplyResources(Label9, "Label9");
            Label9.Name = "Label9";
            // 
            // Label10
            // 
            resources.ApplyResources(Label10, "Label10");
            Label10.Name = "Label10";
            // 
            // Label11
            // 
            resources.ApplyResources(Label11, "Label11");
            Label11.Name = "Label11";
            // 
            // Label12
            // 
            resources.ApplyResources(Label12, "Label12");
            Label12.Name = "Label12";
            // 
            // txtDadosAdicionais6
            // 
            txtDadosAdicionais6.AcceptsReturn = true;
            txtDadosAdicionais6.BackColor = System.Drawing.SystemColors.Window;
            txtDadosAdicionais6.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtDadosAdicionais6, "txtDadosAdicionais6");
            txtDadosAdicionais6.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDadosAdicionais6.Name = "txtDadosAdicionais6";
            // 
            // txtDadosAdicionais5
            // 
            txtDadosAdicionais5.AcceptsReturn = true;
            txtDadosAdicionais5.BackColor = System.Drawing.SystemColors.Window;
            txtDadosAdicionais5.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtDadosAdicionais5, "txtDadosAdicionais5");
            txtDadosAdicionais5.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDadosAdicionais5.Name = "txtDadosAdicionais5";
            // 
            // txtDadosAdicionais4
            // 
            txtDadosAdicionais4.AcceptsReturn = true;
            txtDadosAdicionais4.BackColor = System.Drawing.SystemColors.Window;
            txtDadosAdicionais4.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtDadosAdicionais4, "txtDadosAdicionais4");
            txtDadosAdicionais4.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDadosAdicionais4.Name = "txtDadosAdicionais4";
            // 
            // txtDadosAdicionais3
            // 
            txtDadosAdicionais3.AcceptsReturn = true;
            txtDadosAdicionais3.BackColor = System.Drawing.SystemColors.Window;
            txtDadosAdicionais3.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtDadosAdicionais3, "txtDadosAdicionais3");
            txtDadosAdicionais3.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDadosAdicionais3.Name = "txtDadosAdicionais3";
            // 
            // txtDadosAdicionais2
            // 
            txtDadosAdicionais2.AcceptsReturn = true;
            txtDadosAdicionais2.BackColor = System.Drawing.SystemColors.Window;
            txtDadosAdicionais2.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtDadosAdicionais2, "txtDadosAdicionais2");
            txtDadosAdicionais2.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDadosAdicionais2.Name = "txtDadosAdicionais2";
            // 
            // txtDadosAdicionais1
            // 
            txtDadosAdicionais1.AcceptsReturn = true;
            txtDadosAdicionais1.BackColor = System.Drawing.SystemColors.Window;
            txtDadosAdicionais1.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(txtDadosAdicionais1, "txtDadosAdicionais1");
            txtDadosAdicionais1.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDadosAdicionais1.Name = "txtDadosAdicionais1";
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
            // frmConfigOp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(Frame1);
            this.Controls.Add(btnCancelar);
            this.Controls.Add(btnOk);
            this.Name = "frmConfigOp";
            Frame1.ResumeLayout(false);
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
#endregion 
	}
	
}
