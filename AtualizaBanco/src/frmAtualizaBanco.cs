/*
 * Copies the rows of each user table from an old Jet database into a new one while a small dialog
 * shows progress. clsAtualizaBanco creates the form and calls its ImportaDados, which stores both
 * database paths and shows the form modally. The form's Load event starts a timer, and that
 * timer's first tick does the whole import and then closes the form. Most target tables are
 * emptied and refilled by matching column names; notasfiscais is appended to instead, and pesagens
 * rows that carry an nfiscal value also add a row to notasfiscais.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ADODB;

namespace AtualizaBanco
{
	public class clsAtualizaBanco
	{
		
		/// <summary>
		/// Blocks until the import dialog closes, because the form's ImportaDados calls ShowDialog.
		/// </summary>
		public void ImportaDados(string aStrBancoNovo, string aStrBancoAntigo, string aStrTitulo, Icon aIcon, string aStrPath)
		{
			frmAtualizaBanco obj = new frmAtualizaBanco();
			obj.ImportaDados(aStrBancoNovo, aStrBancoAntigo, aStrTitulo, aIcon, aStrPath);
		}
	}
	
	//******Copiado do Designer****** para evitar os erros nulos de objeto
	internal partial class frmAtualizaBanco
	{
		[DebuggerNonUserCode()]
		public frmAtualizaBanco()
		{
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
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
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		/// <summary>
		/// Its single tick runs the whole import; the 200 ms interval only delays the start until
		/// the dialog is on screen.
		/// </summary>
		public System.Windows.Forms.Timer tmrDesliga;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtualizaBanco));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.lblMsg = new System.Windows.Forms.Label();
			this.tmrDesliga = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//
			//ProgressBar1
			//
			this.ProgressBar1.AccessibleDescription = null;
			this.ProgressBar1.AccessibleName = null;
			resources.ApplyResources(this.ProgressBar1, "ProgressBar1");
			this.ProgressBar1.BackgroundImage = null;
			this.ProgressBar1.Font = null;
			this.ProgressBar1.Maximum = 10;
			this.ProgressBar1.Name = "ProgressBar1";
			this.ToolTip1.SetToolTip(this.ProgressBar1, resources.GetString("ProgressBar1.ToolTip"));
			//
			//lblMsg
			//
			this.lblMsg.AccessibleDescription = null;
			this.lblMsg.AccessibleName = null;
			resources.ApplyResources(this.lblMsg, "lblMsg");
			this.lblMsg.BackColor = System.Drawing.SystemColors.Control;
			this.lblMsg.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMsg.Font = null;
			this.lblMsg.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMsg.Name = "lblMsg";
			this.ToolTip1.SetToolTip(this.lblMsg, resources.GetString("lblMsg.ToolTip"));
			//
			//tmrDesliga
			//
			this.tmrDesliga.Interval = 200;
			//
			//frmAtualizaBanco
			//
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = null;
			this.Controls.Add(this.ProgressBar1);
			this.Controls.Add(this.lblMsg);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAtualizaBanco";
			this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.ResumeLayout(false);
			this.Load += new System.EventHandler(frmAtualizaBanco_Load);
			this.tmrDesliga.Tick += new System.EventHandler(tmrDesliga_Tick);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmAtualizaBanco_FormClosing);
			
		}
		public System.Windows.Forms.ProgressBar ProgressBar1;
		public System.Windows.Forms.Label lblMsg;
	}
	
	internal partial class frmAtualizaBanco : System.Windows.Forms.Form
	{
		
		public string pStrBancoNovo;
		public string pStrBancoAntigo;
		private string lStrPath;
		private string lStrTitulo;
		
		private void frmAtualizaBanco_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Starting the timer here defers the import until the modal loop is running, so the
			// label and progress bar can paint while rows are copied.
			tmrDesliga.Enabled = true;
		}
		
		public void ImportaDados(string aStrBancoNovo, string aStrBancoAntigo, string aStrTitulo, Icon aIcon, string aStrAppPath)
		{
			pStrBancoNovo = aStrBancoNovo;
			pStrBancoAntigo = aStrBancoAntigo;
			this.Icon = aIcon;
			this.Text = aStrTitulo;
			lStrPath = aStrAppPath;
			lStrTitulo = aStrTitulo;
			// Returns only after tmrDesliga_Tick calls Close, either after the last table or when
			// a connection or setup step fails.
			this.ShowDialog();
		}
		
		private void tmrDesliga_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			ADODB.Connection cnnNovo = new ADODB.ConnectionClass();
			ADODB.Connection cnnAntigo = new ADODB.ConnectionClass();
			int indice;
			ADODB.Recordset banco = new ADODB.RecordsetClass();
			ADODB.Recordset rsAntigo = new ADODB.RecordsetClass();
			ADODB.Recordset rsNovo = new ADODB.RecordsetClass();
			ADODB.Recordset rsnotas = new ADODB.RecordsetClass();
			string campo = null;
			bool atualiza = false;
			bool pesa = false;
			
			// Disabled first so that Application.DoEvents inside the copy loop cannot fire another
			// tick and start a second import.
			tmrDesliga.Enabled = false;
			
			try
			{
				
				//Cria conexão com banco novo
				
				if (cnnNovo.State == (int) ADODB.ObjectStateEnum.adStateClosed)
				{
					// The database path is concatenated straight into the connection string as the
					// Data Source.
					cnnNovo.Open("Provider=MSDataShape.1;Persist Security Info=False;Mode=ReadWrite|Share Deny None;Data Source=" + pStrBancoNovo + ";Data Provider=MICROSOFT.JET.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>");
				}
				
				//Cria conexão com banco antigo
				
				if (cnnAntigo.State == (int) ADODB.ObjectStateEnum.adStateClosed)
				{
					cnnAntigo.Open("Provider=MSDataShape.1;Persist Security Info=False;Mode=ReadWrite|Share Deny None;Data Source=" + pStrBancoAntigo + ";Data Provider=MICROSOFT.JET.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>");
				}
				
				//Retorna todos as tabelas do banco Antigo
				
				banco = cnnAntigo.OpenSchema(ADODB.SchemaEnum.adSchemaTables);
				banco.MoveFirst();
				
				rsNovo.ActiveConnection = cnnNovo;
				rsAntigo.ActiveConnection = cnnAntigo;
				rsnotas.ActiveConnection = cnnNovo;
				// Stays open for the whole run because two things write through it: the
				// notasfiscais table copy and the extra inserts made for pesagens rows.
				rsnotas.Open("select * from notasfiscais", Missing.Value, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
				
			}
			catch (Exception ex)
			{
				
				// A failure during setup imports nothing; rsnotas is closed if it had opened, and
				// the form closes.
				try
				{
					rsnotas.Close();
				}
				catch (Exception er)
				{
				}
				Close();
				return;
			}
			do
			{
				try
				{
					// The schema rowset also lists views and system tables; only rows whose type
					// is "TABLE" are copied.
					if (banco.Fields["TABLE_TYPE"].Value.ToString() == "TABLE")
					{
						
						if (string.Compare(banco.Fields["TABLE_NAME"].Value.ToString(), "Eventos", true) != 0 && string.Compare(banco.Fields["TABLE_NAME"].Value.ToString(), "ControleDeVersao", true) != 0)
						{
							lblMsg.Text = "Importando dados da tabela: " + banco.Fields["TABLE_NAME"].Value.ToString();
							rsAntigo.Open("select * from [" + banco.Fields["TABLE_NAME"].Value.ToString() + "]");
							if (string.Compare(banco.Fields["TABLE_NAME"].Value.ToString(), "notasfiscais", true) == 0)
							{
								// notasfiscais is not emptied, so old rows are added after those
								// already in the new table. atualiza records that rsNovo now
								// points at rsnotas.
								rsNovo = rsnotas;
								atualiza = true;
							}
							else
							{
								// The first Open runs a DELETE that empties the target table; the
								// table is then reopened with a keyset cursor so rows can be
								// added.
								rsNovo.Open("delete from [" + banco.Fields["TABLE_NAME"].Value.ToString() + "]");
								rsNovo.Open("select * from [" + banco.Fields["TABLE_NAME"].Value.ToString() + "]", Missing.Value, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
							}
							if (rsAntigo.RecordCount > 0)
							{
								rsAntigo.MoveFirst();
								// Each copied row adds one to the bar, so a table of 250 rows
								// fills it after 250 steps.
								ProgressBar1.Maximum = rsAntigo.RecordCount;
								ProgressBar1.Value = 0;
								
								pesa = string.Compare(banco.Fields["TABLE_NAME"].Value.ToString(), "pesagens", true) == 0;
								
								do
								{
									rsNovo.AddNew();
									// Values are copied by column name, and any column the new
									// table lacks or rejects is skipped. Schema differences
									// between the two files therefore drop single values instead
									// of whole rows.
									for (indice = 0; indice <= rsAntigo.Fields.Count - 1; indice++)
									{
										try
										{
											campo = rsAntigo.Fields[indice].Name;
											rsNovo.Fields[campo].Value = rsAntigo.Fields[campo].Value;
										}
										catch (Exception er)
										{
										}
									}
									
									if (rsnotas.State != (int) ADODB.ObjectStateEnum.adStateClosed)
									{
										if (pesa)
										{
											// ToString on a DBNull value gives an empty string, so
											// a row with a null nfiscal adds no note.
											if ((rsAntigo.Fields["nfiscal"].Value.ToString() ?? "").Length > 0)
											{
												
												try
												{
													rsnotas.AddNew();
													rsnotas.Fields["tiquete"].Value = rsAntigo.Fields["tiquete"].Value;
													rsnotas.Fields["nfiscal"].Value = rsAntigo.Fields["nfiscal"].Value;
													rsnotas.Fields["pesoinf"].Value = rsAntigo.Fields["pesoinf"].Value;
													rsnotas.Update();
												}
												catch (Exception er)
												{
													try
													{
														// Cancels the failed insert so rsnotas does not stay
														// in edit mode, which would disturb its later AddNew
														// calls.
														rsnotas.CancelUpdate();
													}
													catch (Exception err)
													{
													}
												}
											}
										}
									}
									
									ProgressBar1.Value = ProgressBar1.Value + 1;
									Application.DoEvents();
									rsAntigo.MoveNext();
								} while (!(rsAntigo.EOF));
								// Saves the last added row; in ADO, each earlier row was saved
								// when the next AddNew moved off it.
								rsNovo.Update();
							}
							rsAntigo.Close();
							// An aliased rsNovo must not be closed, because that would close
							// rsnotas; a new recordset replaces it instead.
							if (atualiza)
							{
								rsNovo = new ADODB.RecordsetClass();
								rsNovo.ActiveConnection = cnnNovo;
								atualiza = false;
							}
							else
							{
								rsNovo.Close();
							}
						}
					}
				}
				catch (Exception ex)
				{
					// A failure in one table closes the open recordsets, keeping rsnotas open,
					// and moves on to the next table.
					try
					{
						if (atualiza)
						{
							rsNovo = new ADODB.RecordsetClass();
							rsNovo.ActiveConnection = cnnNovo;
							atualiza = false;
						}
						else if (rsNovo.State != (int) ADODB.ObjectStateEnum.adStateClosed)
						{
							rsNovo.Close();
						}
					}
					catch (Exception er)
					{
						// If this cleanup itself fails, the exception leaves the tick handler and
						// the table loop stops.
						throw;
					}
					try
					{
						if (rsAntigo.State != (int) ADODB.ObjectStateEnum.adStateClosed)
						{
							rsAntigo.Close();
						}
					}
					catch (Exception er)
					{
						throw;
					}
				}
				// Moves to the next schema row; the loop runs until the schema rowset reaches EOF.
				banco.MoveNext();
			} while (!(banco.EOF));
			rsnotas.Close();
			
			rsNovo = null;
			rsAntigo = null;
			rsnotas = null;
			cnnNovo = null;
			cnnAntigo = null;
			banco = null;
			// Closing the form ends ShowDialog in ImportaDados.
			Close();
		}
		
		private void frmAtualizaBanco_FormClosing(System.Object eventSender, FormClosingEventArgs eventArgs)
		{
			bool Cancel = eventArgs.Cancel;
			CloseReason UnloadMode = eventArgs.CloseReason;
			// Only a close whose reason is None is cancelled; every other reason keeps the Cancel
			// value it arrived with.
			if (UnloadMode == CloseReason.None)
			{
				//Botao fechar desabilitado
				Cancel = true;
			}
			
			eventArgs.Cancel = Cancel;
		}
	}
}
