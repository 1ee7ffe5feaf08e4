using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WTButtonNet;

namespace CalraVel
{
	[DesignerGenerated]
	internal class frmEscolheCaminhao : Form
	{
		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.ToolTip ToolTip1;

		public WTButtonNet.WTButtonNet _btnCaminhao_0;

		public WTButtonNet.WTButtonNet _btnCaminhao_1;

		public WTButtonNet.WTButtonNet _btnCaminhao_2;

		public WTButtonNet.WTButtonNet _btnCaminhao_3;

		public WTButtonNet.WTButtonNet _btnCaminhao_4;

		public WTButtonNet.WTButtonNet _btnCaminhao_5;

		public WTButtonNet.WTButtonNet _btnCaminhao_6;

		public WTButtonNet.WTButtonNet _btnCaminhao_7;

		public System.Windows.Forms.ImageList imgListOver;

		public System.Windows.Forms.ImageList imgListNormal;

		public System.Windows.Forms.ComboBox cmbEixos;

		public System.Windows.Forms.GroupBox Frame1;

		private clsListaDeCaminhoes lClsListaDeCaminhoes;

		private WTButtonNet.WTButtonNet[] btnCaminhao = new WTButtonNet.WTButtonNet[8];

		[DebuggerNonUserCode]
		public frmEscolheCaminhao()
			: base()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(Disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEscolheCaminhao));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this._btnCaminhao_0 = new WTButtonNet.WTButtonNet();
			this._btnCaminhao_1 = new WTButtonNet.WTButtonNet();
			this._btnCaminhao_2 = new WTButtonNet.WTButtonNet();
			this._btnCaminhao_3 = new WTButtonNet.WTButtonNet();
			this._btnCaminhao_4 = new WTButtonNet.WTButtonNet();
			this._btnCaminhao_5 = new WTButtonNet.WTButtonNet();
			this._btnCaminhao_6 = new WTButtonNet.WTButtonNet();
			this._btnCaminhao_7 = new WTButtonNet.WTButtonNet();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.cmbEixos = new System.Windows.Forms.ComboBox();
			this.imgListOver = new System.Windows.Forms.ImageList(this.components);
			this.imgListNormal = new System.Windows.Forms.ImageList(this.components);
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this._btnCaminhao_0, "_btnCaminhao_0");
			this._btnCaminhao_0.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_0.DisabledPicture = global::CalraVel.Properties.Resources.caminhao_disable;
			this._btnCaminhao_0.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_0.DownPicture");
			this._btnCaminhao_0.Name = "_btnCaminhao_0";
			this._btnCaminhao_0.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_0.NormalPicture");
			this._btnCaminhao_0.OverPicure = global::CalraVel.Properties.Resources.caminhao_disable;
			this.ToolTip1.SetToolTip(this._btnCaminhao_0, resources.GetString("_btnCaminhao_0.ToolTip"));
			resources.ApplyResources(this._btnCaminhao_1, "_btnCaminhao_1");
			this._btnCaminhao_1.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_1.DisabledPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_1.DisabledPicture");
			this._btnCaminhao_1.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_1.DownPicture");
			this._btnCaminhao_1.Name = "_btnCaminhao_1";
			this._btnCaminhao_1.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_1.NormalPicture");
			this._btnCaminhao_1.OverPicure = (System.Drawing.Image)resources.GetObject("_btnCaminhao_1.OverPicure");
			this.ToolTip1.SetToolTip(this._btnCaminhao_1, resources.GetString("_btnCaminhao_1.ToolTip"));
			resources.ApplyResources(this._btnCaminhao_2, "_btnCaminhao_2");
			this._btnCaminhao_2.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_2.DisabledPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_2.DisabledPicture");
			this._btnCaminhao_2.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_2.DownPicture");
			this._btnCaminhao_2.Name = "_btnCaminhao_2";
			this._btnCaminhao_2.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_2.NormalPicture");
			this._btnCaminhao_2.OverPicure = (System.Drawing.Image)resources.GetObject("_btnCaminhao_2.OverPicure");
			this.ToolTip1.SetToolTip(this._btnCaminhao_2, resources.GetString("_btnCaminhao_2.ToolTip"));
			resources.ApplyResources(this._btnCaminhao_3, "_btnCaminhao_3");
			this._btnCaminhao_3.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_3.DisabledPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_3.DisabledPicture");
			this._btnCaminhao_3.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_3.DownPicture");
			this._btnCaminhao_3.Name = "_btnCaminhao_3";
			this._btnCaminhao_3.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_3.NormalPicture");
			this._btnCaminhao_3.OverPicure = (System.Drawing.Image)resources.GetObject("_btnCaminhao_3.OverPicure");
			this.ToolTip1.SetToolTip(this._btnCaminhao_3, resources.GetString("_btnCaminhao_3.ToolTip"));
			resources.ApplyResources(this._btnCaminhao_4, "_btnCaminhao_4");
			this._btnCaminhao_4.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_4.DisabledPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_4.DisabledPicture");
			this._btnCaminhao_4.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_4.DownPicture");
			this._btnCaminhao_4.Name = "_btnCaminhao_4";
			this._btnCaminhao_4.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_4.NormalPicture");
			this._btnCaminhao_4.OverPicure = (System.Drawing.Image)resources.GetObject("_btnCaminhao_4.OverPicure");
			this.ToolTip1.SetToolTip(this._btnCaminhao_4, resources.GetString("_btnCaminhao_4.ToolTip"));
			resources.ApplyResources(this._btnCaminhao_5, "_btnCaminhao_5");
			this._btnCaminhao_5.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_5.DisabledPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_5.DisabledPicture");
			this._btnCaminhao_5.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_5.DownPicture");
			this._btnCaminhao_5.Name = "_btnCaminhao_5";
			this._btnCaminhao_5.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_5.NormalPicture");
			this._btnCaminhao_5.OverPicure = (System.Drawing.Image)resources.GetObject("_btnCaminhao_5.OverPicure");
			this.ToolTip1.SetToolTip(this._btnCaminhao_5, resources.GetString("_btnCaminhao_5.ToolTip"));
			resources.ApplyResources(this._btnCaminhao_6, "_btnCaminhao_6");
			this._btnCaminhao_6.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_6.DisabledPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_6.DisabledPicture");
			this._btnCaminhao_6.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_6.DownPicture");
			this._btnCaminhao_6.Name = "_btnCaminhao_6";
			this._btnCaminhao_6.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_6.NormalPicture");
			this._btnCaminhao_6.OverPicure = (System.Drawing.Image)resources.GetObject("_btnCaminhao_6.OverPicure");
			this.ToolTip1.SetToolTip(this._btnCaminhao_6, resources.GetString("_btnCaminhao_6.ToolTip"));
			resources.ApplyResources(this._btnCaminhao_7, "_btnCaminhao_7");
			this._btnCaminhao_7.BackColor = System.Drawing.Color.Transparent;
			this._btnCaminhao_7.DisabledPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_7.DisabledPicture");
			this._btnCaminhao_7.DownPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_7.DownPicture");
			this._btnCaminhao_7.Name = "_btnCaminhao_7";
			this._btnCaminhao_7.NormalPicture = (System.Drawing.Image)resources.GetObject("_btnCaminhao_7.NormalPicture");
			this._btnCaminhao_7.OverPicure = (System.Drawing.Image)resources.GetObject("_btnCaminhao_7.OverPicure");
			this.ToolTip1.SetToolTip(this._btnCaminhao_7, resources.GetString("_btnCaminhao_7.ToolTip"));
			resources.ApplyResources(this.Frame1, "Frame1");
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.cmbEixos);
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Name = "Frame1";
			this.Frame1.TabStop = false;
			this.ToolTip1.SetToolTip(this.Frame1, resources.GetString("Frame1.ToolTip"));
			resources.ApplyResources(this.cmbEixos, "cmbEixos");
			this.cmbEixos.BackColor = System.Drawing.SystemColors.Window;
			this.cmbEixos.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbEixos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEixos.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbEixos.Name = "cmbEixos";
			this.ToolTip1.SetToolTip(this.cmbEixos, resources.GetString("cmbEixos.ToolTip"));
			this.cmbEixos.SelectionChangeCommitted += new System.EventHandler(cmbEixos_SelectionChangeCommitted);
			this.imgListOver.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgListOver.ImageStream");
			this.imgListOver.TransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
			this.imgListOver.Images.SetKeyName(0, "01o.gif");
			this.imgListOver.Images.SetKeyName(1, "02o.gif");
			this.imgListOver.Images.SetKeyName(2, "03o.gif");
			this.imgListOver.Images.SetKeyName(3, "04o.gif");
			this.imgListOver.Images.SetKeyName(4, "05o.gif");
			this.imgListOver.Images.SetKeyName(5, "06o.gif");
			this.imgListOver.Images.SetKeyName(6, "07o.gif");
			this.imgListOver.Images.SetKeyName(7, "08o.gif");
			this.imgListOver.Images.SetKeyName(8, "09o.gif");
			this.imgListOver.Images.SetKeyName(9, "10o.gif");
			this.imgListOver.Images.SetKeyName(10, "11o.gif");
			this.imgListOver.Images.SetKeyName(11, "12o.gif");
			this.imgListOver.Images.SetKeyName(12, "13o.gif");
			this.imgListOver.Images.SetKeyName(13, "14o.gif");
			this.imgListOver.Images.SetKeyName(14, "15o.gif");
			this.imgListOver.Images.SetKeyName(15, "16o.gif");
			this.imgListOver.Images.SetKeyName(16, "17o.gif");
			this.imgListOver.Images.SetKeyName(17, "18o.gif");
			this.imgListOver.Images.SetKeyName(18, "19o.gif");
			this.imgListOver.Images.SetKeyName(19, "20o.gif");
			this.imgListOver.Images.SetKeyName(20, "21o.gif");
			this.imgListOver.Images.SetKeyName(21, "22o.gif");
			this.imgListOver.Images.SetKeyName(22, "23o.gif");
			this.imgListOver.Images.SetKeyName(23, "24o.gif");
			this.imgListOver.Images.SetKeyName(24, "25o.gif");
			this.imgListOver.Images.SetKeyName(25, "26o.gif");
			this.imgListOver.Images.SetKeyName(26, "27o.gif");
			this.imgListOver.Images.SetKeyName(27, "28o.gif");
			this.imgListOver.Images.SetKeyName(28, "28oo.gif");
			this.imgListOver.Images.SetKeyName(29, "29o.gif");
			this.imgListOver.Images.SetKeyName(30, "30o.gif");
			this.imgListOver.Images.SetKeyName(31, "31o.gif");
			this.imgListOver.Images.SetKeyName(32, "32o.gif");
			this.imgListOver.Images.SetKeyName(33, "33o.gif");
			this.imgListNormal.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imgListNormal, "imgListNormal");
			this.imgListNormal.TransparentColor = System.Drawing.Color.FromArgb(192, 192, 192);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ControlBox = false;
			this.Controls.Add(this._btnCaminhao_0);
			this.Controls.Add(this._btnCaminhao_1);
			this.Controls.Add(this._btnCaminhao_2);
			this.Controls.Add(this._btnCaminhao_3);
			this.Controls.Add(this._btnCaminhao_4);
			this.Controls.Add(this._btnCaminhao_5);
			this.Controls.Add(this._btnCaminhao_6);
			this.Controls.Add(this._btnCaminhao_7);
			this.Controls.Add(this.Frame1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEscolheCaminhao";
			this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEscolheCaminhao_FormClosed);
			this.Load += new System.EventHandler(frmEscolheCaminhao_Load);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void cmbEixos_SelectionChangeCommitted(object sender, EventArgs eventArgs)
		{
			short i = 0;
			clsListaDeCaminhoes lClsListaDeCaminhoes = new clsListaDeCaminhoes();
			short intEixosSelecionado = 0;
			intEixosSelecionado = Conversions.ToShort(this.cmbEixos.Text);
			short _i = 0;
			for (i = _i; i < modDeclara.pClsListaDeCaminhoes.Count; i = (short)(i + 1))
			{
				if (modDeclara.pClsListaDeCaminhoes.Caminhao(i).NumEixos != intEixosSelecionado)
				{
					continue;
				}
				lClsListaDeCaminhoes.AddCaminhao(modDeclara.pClsListaDeCaminhoes.Caminhao(i));
				this.btnCaminhao[lClsListaDeCaminhoes.Count - 1].Enabled = true;
				this.btnCaminhao[lClsListaDeCaminhoes.Count - 1].NormalPicture = modDeclara.pClsListaDeCaminhoes.Caminhao(i).NormalPicture;
				this.btnCaminhao[lClsListaDeCaminhoes.Count - 1].OverPicure = modDeclara.pClsListaDeCaminhoes.Caminhao(i).OverPicture;
				this.btnCaminhao[lClsListaDeCaminhoes.Count - 1].DownPicture = modDeclara.pClsListaDeCaminhoes.Caminhao(i).OverPicture;
			}
			i = Conversions.ToShort(lClsListaDeCaminhoes.Count);
			short num = (short)(checked((short)btnCaminhao.Length) - 1);
			for (_i = i; _i <= num; _i = (short)(_i + 1))
			{
				btnCaminhao[_i].Enabled = false;
			}
			this.lClsListaDeCaminhoes = lClsListaDeCaminhoes;
		}

		private void IniciaEscolheCaminhao()
		{
			short i = 0;
			i = 2;
			do
			{
				cmbEixos.Items.Add(i.ToString());
				i = (short)(checked(i + 1));
			}
			while (i <= 9);
			i = 0;
			short _i = 0;
			checked
			{
				for (i = _i; i < btnCaminhao.Length; i = (short)checked(i + 1))
				{
				    btnCaminhao[i] = (WTButtonNet.WTButtonNet)Controls["_btnCaminhao_" + i.ToString()];
					btnCaminhao[i].ButtonClick += _btnCaminhao_0_ButtonClick;
				}
			}
		}

		private void frmEscolheCaminhao_FormClosed(object sender, FormClosedEventArgs eventArgs)
		{
		}

		private void frmEscolheCaminhao_Load(object sender, EventArgs e)
		{
			IniciaEscolheCaminhao();
		}

		private void _btnCaminhao_0_ButtonClick(object Sender, EventArgs e)
		{
			WTButtonNet.WTButtonNet btnSender = (WTButtonNet.WTButtonNet)Sender;
			checked
			{
				int index = Conversions.ToInteger(btnSender.Name.Substring(btnSender.Name.Length - 1, 1));
				modDeclara.pIntCodTipoCaminhao = this.lClsListaDeCaminhoes.Caminhao(index).Codigo;
			}
			Close();
		}
	}
}
