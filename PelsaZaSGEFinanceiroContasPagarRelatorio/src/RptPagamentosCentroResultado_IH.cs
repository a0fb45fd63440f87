/*
 * Event handlers for the report form's fields, grid and close action. Each GotFocus passes through
 * to its field object. Each Validating handler hands the control's Text, or Checked for check
 * boxes, to that object's Validate and sets e.Cancel if it throws, which keeps focus on the
 * control. The document-type box also adds a changed, non-empty code through
 * AdicionarTipoDocumento and clears itself. The grid, fill and close handlers run the framework's
 * Pre, main and Pos steps in order and turn any exception into a framework error that is shown
 * rather than rethrown.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;


using Brabevex.Event;
using Brabevex.Collections;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Relatorio
{
	public partial class RptPagamentosCentroResultado : FrmBrabevexReport
	{
		#region Handlers
		#region cpoAdcionarTipoDocumento
		#region Events

			public	void	cpoAdcionarTipoDocumento_GotFocus(object sender , EventArgs e)
			{
				componAdcionarTipoDocumento.GotFocus(sender , e);
			}

			public	void	cpoAdcionarTipoDocumento_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componAdcionarTipoDocumento.Validate(cpoAdcionarTipoDocumento.Text);
					// A code is added only when Validate reports a change and the box is not
					// empty, so leaving an empty box adds nothing.
					if (componAdcionarTipoDocumento.ValueChanged && !cpoAdcionarTipoDocumento.Text.Equals(""))
					{
						this.AdicionarTipoDocumento(componAdcionarTipoDocumento.EKValue );
						// Empties the field once the code is added, and Focus returns the cursor
						// to the box so several types can be entered in a row.
						componAdcionarTipoDocumento.Validate("");
						cpoAdcionarTipoDocumento.Focus();
					}
				}
				catch
				{
					// A failure in Validate or in AdicionarTipoDocumento cancels validation, so
					// focus stays in the box with its text.
					e.Cancel = true;
				}
			}

		#endregion

		#region Actions
		
		public void btnAdcionarTipoDocumento_Click(object sender, EventArgs e)
		{
			
		}

		#endregion
		#endregion

		#region cpoCentroResultado
		#region Events

			public	void	cpoCentroResultado_GotFocus(object sender , EventArgs e)
			{
				componCentroResultado.GotFocus(sender , e);
			}

			public	void	cpoCentroResultado_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componCentroResultado.Validate(cpoCentroResultado.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion

		#region Actions
		
		public void btnCentroResultado_Click(object sender, EventArgs e)
		{
			
		}

		#endregion
		#endregion

		#region cpoCompromissos
		#region Events

			public	void	cpoCompromissos_GotFocus(object sender , EventArgs e)
			{
				componCompromissos.GotFocus(sender , e);
			}

			public	void	cpoCompromissos_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componCompromissos.Validate(cpoCompromissos.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoConsolidacao
		#region Events

			public	void	cpoConsolidacao_GotFocus(object sender , EventArgs e)
			{
				componConsolidacao.GotFocus(sender , e);
			}

			public	void	cpoConsolidacao_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componConsolidacao.Validate(cpoConsolidacao.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoCredor
		#region Events

			public	void	cpoCredor_GotFocus(object sender , EventArgs e)
			{
				componCredor.GotFocus(sender , e);
			}

			public	void	cpoCredor_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componCredor.Validate(cpoCredor.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion

		#region Actions
		
		public void btnCredor_Click(object sender, EventArgs e)
		{
			
		}

		#endregion
		#endregion

		#region cpoDataBase
		#region Events

			public	void	cpoDataBase_GotFocus(object sender , EventArgs e)
			{
				componDataBase.GotFocus(sender , e);
			}

			public	void	cpoDataBase_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componDataBase.Validate(cpoDataBase.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoDataFinal
		#region Events

			public	void	cpoDataFinal_GotFocus(object sender , EventArgs e)
			{
				componDataFinal.GotFocus(sender , e);
			}

			public	void	cpoDataFinal_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componDataFinal.Validate(cpoDataFinal.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoDataInicial
		#region Events

			public	void	cpoDataInicial_GotFocus(object sender , EventArgs e)
			{
				componDataInicial.GotFocus(sender , e);
			}

			public	void	cpoDataInicial_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componDataInicial.Validate(cpoDataInicial.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoDocumentosEgresso
		#region Events

			public	void	cpoDocumentosEgresso_GotFocus(object sender , EventArgs e)
			{
				componDocumentosEgresso.GotFocus(sender , e);
			}

			public	void	cpoDocumentosEgresso_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					// Check boxes pass the bool Checked state to Validate, not Text.
					componDocumentosEgresso.Validate(cpoDocumentosEgresso.Checked);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoInclusaoExclusaoTiposDocumentos
		#region Events

			public	void	cpoInclusaoExclusaoTiposDocumentos_GotFocus(object sender , EventArgs e)
			{
				componInclusaoExclusaoTiposDocumentos.GotFocus(sender , e);
			}

			public	void	cpoInclusaoExclusaoTiposDocumentos_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componInclusaoExclusaoTiposDocumentos.Validate(cpoInclusaoExclusaoTiposDocumentos.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoMostrarObs
		#region Events

			public	void	cpoMostrarObs_GotFocus(object sender , EventArgs e)
			{
				componMostrarObs.GotFocus(sender , e);
			}

			public	void	cpoMostrarObs_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componMostrarObs.Validate(cpoMostrarObs.Checked);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoQuebraCentroResultadoCredor
		#region Events

			public	void	cpoQuebraCentroResultadoCredor_GotFocus(object sender , EventArgs e)
			{
				componQuebraCentroResultadoCredor.GotFocus(sender , e);
			}

			public	void	cpoQuebraCentroResultadoCredor_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componQuebraCentroResultadoCredor.Validate(cpoQuebraCentroResultadoCredor.Checked);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region cpoVisao
		#region Events

			public	void	cpoVisao_GotFocus(object sender , EventArgs e)
			{
				componVisao.GotFocus(sender , e);
			}

			public	void	cpoVisao_Validating(object sender , CancelEventArgs e)
			{
				try 
				{
					componVisao.Validate(cpoVisao.Text);
				}
				catch
				{
					e.Cancel = true;
				}
			}

		#endregion
		#endregion

		#region dgTipoDocumento
		#region Events

			public	void	dgTipoDocumento_Fill(bool refreshing , ref bool hasModifiedRows)
			{
				System.Drawing.Color	oldBackColor; 
				try
				{
					// FillPre hands back the grid's current back colour, which Fill receives.
					// hasModifiedRows is passed by ref straight through to Fill.
					componDgTipoDocumento.FillPre(refreshing, out oldBackColor);
					componDgTipoDocumento.Fill(refreshing , oldBackColor , ref hasModifiedRows);
					componDgTipoDocumento.FillPos(refreshing);
				}
				catch (Exception ex) 
				{
					// An error already recorded on the thread is kept; only when none is pending
					// (Number 0) is this one raised as BrabevexCl 36. In both cases it is then shown,
					// so the handler never rethrows.
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

					Thread.Presentation.ShowException();
				}
			}

			public	void	dgTipoDocumento_MountColumns(ref bool hasAppCols)
			{
				try
				{
					componDgTipoDocumento.MountColumnsPre();
					componDgTipoDocumento.MountColumns(ref hasAppCols);
					componDgTipoDocumento.MountColumnsPos();
				}
				catch (Exception ex) 
				{
					// Same error handling as dgTipoDocumento_Fill.
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

					Thread.Presentation.ShowException();
				}
			}

			/// <summary>
			/// Returns null if any step throws, because rowListViewItem starts as null and only
			/// MountRow sets it.
			/// </summary>
			public	ListViewItem	dgTipoDocumento_MountRow(DataRow objRow, int rowIndex, ref bool modified)
			{
				ListViewItem rowListViewItem = null;
				TELOSOBJECT_EVENT_TYPE	eventType;
				BrabevexHashTable			actionsBag;
				
				try
				{
					// MountRowPre yields the event type and actions bag that MountRow needs, and
					// may update modified, which the caller sees through the ref.
					componDgTipoDocumento.MountRowPre(objRow, out eventType, out actionsBag, ref modified);
					rowListViewItem = componDgTipoDocumento.MountRow(objRow, eventType, actionsBag, rowIndex);
					componDgTipoDocumento.MountRowPos(rowListViewItem);
				}
				catch (Exception ex) 
				{
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

					Thread.Presentation.ShowException();
				}
				return rowListViewItem;
			}

		#endregion
		#endregion

		#region brabevexObject
		#region Events

			public	void	brabevexObject_Fill(bool refreshing)
			{
				try
				{
					// Pre, main and Pos fill steps of the report object, in this order. The first
					// to throw skips the rest.
					componBrabevexFrm.FillObjectPre(refreshing);
					componBrabevexFrm.FillObject(refreshing);
					componBrabevexFrm.FillObjectPos(refreshing);
				}
				catch (Exception ex) 
				{
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

					Thread.Presentation.ShowException();
				}
			}

		#endregion
		#endregion

		#region Forms
		#region Actions

			public void btnBrabevexClearCtrls_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
			{
			}

			public	void	btnBrabevexClose_Click(object sender, EventArgs e)
			{
				DialogResult	diagResult;
				bool			hasModifiedData;
				
				try
				{
					// ClosePre yields the dialog result and whether data was modified. Close acts
					// on both, and ClosePos runs afterwards.
					this.componBrabevexFrm.ClosePre(out diagResult, out hasModifiedData);
					this.componBrabevexFrm.Close(diagResult, hasModifiedData);
					this.componBrabevexFrm.ClosePos();
				}
				catch (Exception ex) 
				{
					if (Thread.Exception.Number == 0)
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

					Thread.Presentation.ShowException();
				}
			}

			public	void	btnBrabevexHelp_Click(object sender, EventArgs e)
			{
				
			}

			public void btnBrabevexPrint_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
			{
				
			}

			public void btnBrabevexRptSave_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
			{
				
			}

			public void btnBrabevexVisualize_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
			{
				
			}
		
		#endregion
		#endregion
		#endregion
	}
}
