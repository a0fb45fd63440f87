/*
 * Handles the events of the account and cash search form whose controls and Brabevex components
 * are wired up in ConfigureComponentHandler. Each input field forwards its Validating and GotFocus
 * events to its matching component. The grid callbacks for fill, columns, rows, new, edit, delete,
 * expand and select hand their work to the grid component, and closing and form fill go to the
 * form component, mostly as a Pre, main and Pos sequence of calls. Except for the field
 * validators, every handler that does work catches any exception, records it on the thread and
 * shows it through the presentation layer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Collections;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Security;
using Brabevex.Event;

using PelsaZa.SGE.Fronteira;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Enumeracoes;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>
	/// Summary description for SelContaCaixa.
	/// </summary>

	public partial class SelContaCaixa : FrmBrabevexSearch, IFrmBrabevexSearch
	{		
		/// <summary>
		/// Runs the three close phases in order: ClosePre works out the dialog result and whether
		/// the owner form must refresh, and Close then uses both values before ClosePos runs.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try
			{
				//Fecha o formulario
				DialogResult DlgResultFrm;
				bool        isRefreshOwnerFrm;				
				componBrabevexFrm.ClosePre(out DlgResultFrm, out isRefreshOwnerFrm);
				componBrabevexFrm.Close(DlgResultFrm, isRefreshOwnerFrm);
				componBrabevexFrm.ClosePos();
			}
			catch (Exception fault) 
			{
        // A generic unexpected error is raised only when Number is still zero, so an error already
        // recorded by a Brabevex call keeps its own code and message; the pending exception is
        // shown in either case.
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
		}
		
		public void btnEmpresaContaCaixa_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Any exception from Validate sets e.Cancel, which in Windows Forms keeps focus in the
		/// field until the value passes; the exception is swallowed here, so this handler itself
		/// shows no message.
		/// </summary>
		public void cpoEmpresaContaCaixa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				componEmpresaContaCaixa.Validate(cpoEmpresaContaCaixa.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoEmpresaContaCaixa_GotFocus(object sender, EventArgs e)
		{
			componEmpresaContaCaixa.GotFocus(sender, e);
		}
		
		/// <summary>
		/// Supplies the company field's default value from the session's "EmpresaCorrente" custom
		/// value; because the designer part disables this field, the user cannot type over the
		/// default.
		/// </summary>
		private object cpoEmpresaContaCaixa_GetDValue()
		{
			
      return ((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue["EmpresaCorrente"];

		}

		public void btnTipoCT_Click(object sender, EventArgs e)
		{
			
		}
		
		public void cpoTipoCT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				componTipoCT.Validate(cpoTipoCT.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoCT_GotFocus(object sender, EventArgs e)
		{
			componTipoCT.GotFocus(sender, e);
		}
		
		public void btnBrabevexClearCtrls_Click(object sender, EventArgs e)
		{
			
		}
		
		public void btnBrabevexRecover_Click(object sender, EventArgs e)
		{
			
		}
		
		public void btnBrabevexHelp_Click(object sender, EventArgs e)
		{
			
		}
		
		public void cpoCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				componCodigo.Validate(cpoCodigo.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoCodigo_GotFocus(object sender, EventArgs e)
		{
			componCodigo.GotFocus(sender, e);
		}
		
		public void cpoTipo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				componTipo.Validate(cpoTipo.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoTipo_GotFocus(object sender, EventArgs e)
		{
			componTipo.GotFocus(sender, e);
		}
		
		public void cpoDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				componDescricao.Validate(cpoDescricao.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoDescricao_GotFocus(object sender, EventArgs e)
		{
			componDescricao.GotFocus(sender, e);
		}
		
		public void btnAgenciaConta_Click(object sender, EventArgs e)
		{
			
		}
		
		public void cpoAgenciaConta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				componAgenciaConta.Validate(cpoAgenciaConta.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoAgenciaConta_GotFocus(object sender, EventArgs e)
		{
			componAgenciaConta.GotFocus(sender, e);
		}
		
		public void cpoNumero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				componNumero.Validate(cpoNumero.Text);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}
		
		public void cpoDesativada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			try 
			{
				// Unlike the text fields, the checkbox passes its Checked boolean to Validate
				// rather than its text.
				componDesativada.Validate(cpoDesativada.Checked);
			}
			catch 
			{
				e.Cancel = true;
			}
		}

		public void cpoDesativada_GotFocus(object sender, EventArgs e)
		{
			componDesativada.GotFocus(sender, e);
		}
		
		/// <summary>
		/// The colour that FillPre returns through evenBack is passed into Fill; hasModifiedRows is
		/// passed by reference so that Fill can report back through the caller's variable.
		/// </summary>
		public void dgBrabevexObjs_Fill(Boolean refreshing, ref Boolean hasModifiedRows)
		{
			try 
			{
				Color evenBack;
        componDgBrabevexObjs.FillPre(refreshing, out evenBack);
        componDgBrabevexObjs.Fill(refreshing, evenBack, ref hasModifiedRows);
        componDgBrabevexObjs.FillPos(refreshing);
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
		}
		
		/// <summary>
		/// hasAppCols is passed by reference so that MountColumns can set the caller's flag.
		/// </summary>
		public void dgBrabevexObjs_MountColumns(ref Boolean hasAppCols)
		{
			try {
        componDgBrabevexObjs.MountColumnsPre();
        componDgBrabevexObjs.MountColumns(ref hasAppCols);
        componDgBrabevexObjs.MountColumnsPos();
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
		}
		
		/// <summary>
		/// Returns null whenever any step throws, because newItem starts as null and the catch
		/// block never assigns it; the event type and custom value that MountRowPre produces are
		/// the inputs to MountRow.
		/// </summary>
		public ListViewItem dgBrabevexObjs_MountRow(DataRow objRow, Int32 rowIndex, ref Boolean modified)
		{
			ListViewItem newItem;
			TELOSOBJECT_EVENT_TYPE eventType;
			BrabevexHashTable customValue;

			newItem = null;
			
			try 
			{
				
				componDgBrabevexObjs.MountRowPre(objRow, out eventType, out customValue, ref modified);
				
				newItem = componDgBrabevexObjs.MountRow(objRow, eventType, customValue, rowIndex);

				componDgBrabevexObjs.MountRowPos(newItem);
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
			
			return newItem;
		}
		
		public void dgBrabevexObjs_New_Click(object sender, EventArgs e)
		{
			try 
			{
				//Cria novo objeto
				componDgBrabevexObjs.CreateNewObjectPre();
				// When the form was activated with ExpandOnDoubleClick, the grid returns a
				// NEW_OBJECT_TO_BE_RETURNED result to the caller instead of creating the object in
				// place.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.NEW_OBJECT_TO_BE_RETURNED);
        else componDgBrabevexObjs.CreateNewObject();
				componDgBrabevexObjs.CreateNewObjectPos();
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
		}
		
		public void dgBrabevexObjs_Edit_Click(object sender, EventArgs e)
		{
			try 
			{
				//Alterar objeto selecionado
				componDgBrabevexObjs.EditObjectPre();
				// Same branch as in the new handler: with ExpandOnDoubleClick set, the grid
				// returns an EDIT_OBJECT_TO_BE_RETURNED result instead of editing here.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) componDgBrabevexObjs.ReturnResult(TELOSOBJECT_EVENT_TYPE.EDIT_OBJECT_TO_BE_RETURNED);
        else componDgBrabevexObjs.EditObject();
				componDgBrabevexObjs.EditObjectPos();
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
		}
		
		public void dgBrabevexObjs_Delete_Click(object sender, EventArgs e)
		{
			try 
			{
				//Exclui objeto selecionado
				componDgBrabevexObjs.DeleteObjectPre();
				// The number of lines that DeleteObject reports is passed on to DeleteObjectPos.
				Int32 numLines = componDgBrabevexObjs.DeleteObject();
				componDgBrabevexObjs.DeleteObjectPos(numLines);
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 		
		}
		
		public void dgBrabevexObjs_Expand_Click(object sender, EventArgs e)
		{
			// The wait cursor is set before the try block, and the finally block restores the
			// default cursor even when expanding throws; the expand target and its AutoId "="
			// filter are configured in ConfigureComponentHandler.
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				//Formulario-objeto é expandido
				componDgBrabevexObjs.ExpandObjectPre();
				// With ExpandOnDoubleClick set, the selected row is returned to the caller instead
				// of being opened.
				if (componBrabevexFrm.ActivationInfo.ExpandOnDoubleClick) componDgBrabevexObjs.ReturnResult();
        else componDgBrabevexObjs.ExpandObject();
				componDgBrabevexObjs.ExpandObjectPos();
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			} 
			
		}
		
		/// <summary>
		/// Select always returns the chosen row through ReturnResult, with no ExpandOnDoubleClick
		/// check and no Pre or Pos steps.
		/// </summary>
		public void dgBrabevexObjs_Select_Click(object sender, EventArgs e)
		{
			try 
			{
				//Objeto selecionado segue o fluxo de retorno
				componDgBrabevexObjs.ReturnResult();
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
		}
		
		/// <summary>
		/// Registered in ConfigureComponentHandler as the form component's FillHandler; it
		/// refreshes the form's own components in three phases, and the refreshing flag is passed
		/// unchanged to each phase.
		/// </summary>
		public void brabevexObject_Fill(Boolean refreshing)
		{
			try 
			{
				//Atualiza os componentes do formulario
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			}
			catch (Exception fault) 
			{
        if (Thread.Exception.Number == 0) Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, fault.Message, fault);
        Thread.Presentation.ShowException();
			} 
		}

	}
}
