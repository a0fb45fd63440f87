/*
 * Connects the grid components componDgSegurosCarga, componDgServicos and componDgVeiculos, and
 * the form component componBrabevexFrm, to the form's handlers, and wraps a set of named server
 * operations. Each grid handler calls its component in a fixed Pre, main, Pos order, so the steps
 * around each main call run in that sequence and any outputs of the Pre step feed the main one.
 * Handler errors are caught and logged on the thread's exception state only when no error number
 * is set yet. The error is then shown and the handler returns normally. The private helpers put
 * their arguments in a BrabevexHashTable, build a parameters DataSet through the data broker, run
 * an operation by name through componBrabevexFrm, and convert the value it returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brabevex.Collections;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.ControleCl;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
	{
		/**
		* Funcionalidade - Grid de Seguros de Carga.
		* MountColumns
		*
		* @param  hasAppCols boolean
		* @return void
		*/
		public void dgSegurosCarga_MountColumns(ref bool hasAppCols)
		{
			// Column setup on componDgSegurosCarga; hasAppCols is passed by reference straight
			// through to the main MountColumns step, so the caller reads back whatever that step
			// leaves in it.
			try
			{
				this.componDgSegurosCarga.MountColumnsPre();

				this.componDgSegurosCarga.MountColumns(ref hasAppCols);

				this.componDgSegurosCarga.MountColumnsPos();
			}
			catch(Exception _Except)
			{
				// Number 0 means no error is recorded on the thread yet, so the caught exception
				// is raised as ErrorCode.Unexpected under the "BrabevexCl" source, carrying its
				// message and the exception itself. If a number is already set, Raise is not
				// called here and the recorded error stays as it was.
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				// The error is shown and then swallowed: control returns normally to the caller,
				// and any steps that finished before the failure are not rolled back here.
				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade - Grid de Seguros de Carga.
		* Fill
		*
		* @param  refreshing bool
		* @param  hasModifiedRows bool
		* @return void
		*/
		public void dgSegurosCarga_Fill(bool refreshing,ref bool hasModifiedRows)
		{
			// FillPre must run first because it produces BackListColor through an out parameter,
			// and the main Fill needs that colour. FillPos then gets the same refreshing flag.
			try
			{
				System.Drawing.Color BackListColor;

				this.componDgSegurosCarga.FillPre(refreshing,out BackListColor);

				// hasModifiedRows is forwarded by reference, so the flag the component's Fill
				// leaves is what the caller of this handler sees.
				this.componDgSegurosCarga.Fill(refreshing,BackListColor,ref hasModifiedRows);

				this.componDgSegurosCarga.FillPos(refreshing);
			}
			catch(Exception _Except)
			{
				// Same error rule as the other handlers: only the first error on the thread is
				// raised, and later ones are shown without replacing it.
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade - Grid de Seguros de Carga.
		* MountRow
		*
		* @param  objRow DataRow
		* @param  rowIndex int
		* @param  modified bool
		* @return ListViewItem
		*/
		public ListViewItem dgSegurosCarga_MountRow(DataRow objRow,int rowIndex,ref bool modified)
		{
			// objItem starts as null, so if MountRowPre or MountRow throws, the method still
			// returns, giving null after the error has been shown.
			ListViewItem objItem = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE BrabevexObjEventType;
			BrabevexHashTable ObjectData;

			try
			{
				// MountRowPre yields the event type and the object data as out parameters and may
				// change modified by reference. Both outputs go into MountRow together with
				// rowIndex.
				this.componDgSegurosCarga.MountRowPre(objRow,out BrabevexObjEventType,out ObjectData,ref modified);

				objItem = this.componDgSegurosCarga.MountRow(objRow,BrabevexObjEventType,ObjectData,rowIndex); 

				// If MountRowPos throws, the item built by MountRow is still returned, because
				// objItem was assigned before this call.
				this.componDgSegurosCarga.MountRowPos(objItem);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}

			// Null here means the failure came before MountRow assigned the item. It can also mean
			// MountRow itself returned null.
			return(objItem);
		}

		/**
		* Funcionalidade [componDgSegurosCarga].
		* Evento CLICK do botão EXCLUIR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgSegurosCarga_Delete_Click(object sender,System.EventArgs e)
		{
			// DeleteObject returns an int code that goes unchanged into DeleteObjectPos, so the
			// after-step can act on the outcome of the delete.
			try
			{
				this.componDgSegurosCarga.DeleteObjectPre();

				int returnCode = this.componDgSegurosCarga.DeleteObject();

				this.componDgSegurosCarga.DeleteObjectPos(returnCode);
			}
			catch(Exception _Except)
			{
				// An error in any of the three delete steps ends up here. Steps that already ran
				// are not undone.
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgSegurosCarga].
		* Evento CLICK do botão EDITAR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgSegurosCarga_Edit_Click(object sender,System.EventArgs e)
		{
			// Edit follows the same Pre, main, Pos order on componDgSegurosCarga. Unlike delete
			// and undo, no return code passes between the steps.
			try
			{
				this.componDgSegurosCarga.EditObjectPre();

				this.componDgSegurosCarga.EditObject();

				this.componDgSegurosCarga.EditObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgSegurosCarga].
		* Evento CLICK do botão EXPANDIR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgSegurosCarga_Expand_Click(object sender,EventArgs e)
		{
			// The wait cursor is set before the try, so the finally block that restores the
			// default cursor covers both the normal path and the caught-error path.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgSegurosCarga.ExpandObjectPre();

				this.componDgSegurosCarga.ExpandObject();

				this.componDgSegurosCarga.ExpandObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// Runs on both paths, after the error has been shown if one occurred, so this
				// handler does not leave the wait cursor behind.
				Cursor.Current = Cursors.Default;
			}
		}

		/**
		* Funcionalidade [componDgSegurosCarga].
		* Evento CLICK do botão NOVO.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgSegurosCarga_New_Click(object sender,EventArgs e)
		{
			// Creating a new entry runs CreateNewObjectPre, CreateNewObject and CreateNewObjectPos
			// in order. An error in any of them stops the remaining steps.
			try
			{
				this.componDgSegurosCarga.CreateNewObjectPre();

				this.componDgSegurosCarga.CreateNewObject();

				this.componDgSegurosCarga.CreateNewObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgSegurosCarga].
		* Evento CLICK do botão DESFAZER.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgSegurosCarga_Undo_Click(object sender,EventArgs e)
		{
			// UndoObjectEvent returns an int code that is passed to UndoObjectEventPos, in the
			// same way delete hands its code on.
			try
			{
				this.componDgSegurosCarga.UndoObjectEventPre();

				int returnCode = this.componDgSegurosCarga.UndoObjectEvent();

				this.componDgSegurosCarga.UndoObjectEventPos(returnCode);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}
		
		/**
		* Funcionalidade - Grid de Serviços (Filhos).
		* Fill
		*
		* @param  refreshing bool
		* @param  hasModifiedRows bool
		* @return void
		*/
		public void dgServicos_Fill(bool refreshing,ref bool hasModifiedRows)
		{
			// Same fill sequence as the other grids, with BackListColor produced by FillPre and
			// consumed by Fill.
			try
			{
				Color BackListColor;

				this.componDgServicos.FillPre(refreshing,out BackListColor);

				this.componDgServicos.Fill(refreshing,BackListColor,ref hasModifiedRows);

				this.componDgServicos.FillPos(refreshing);
				
				// Totals are recalculated only after FillPos finishes. Because the call sits in
				// the same try, a failure in any fill step skips the totals and goes straight to
				// the error handling.
				this.TotalizaGridServicos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}
				
				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade - Grid de Serviços (Filhos).
		* MountColumns
		*
		* @param  hasAppCols boolean
		* @return void
		*/
		public void dgServicos_MountColumns(ref bool hasAppCols)
		{
			// Column setup for componDgServicos in Pre, main, Pos order, with hasAppCols passed
			// through by reference.
			try
			{
				this.componDgServicos.MountColumnsPre();

				this.componDgServicos.MountColumns(ref hasAppCols);

				this.componDgServicos.MountColumnsPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade - Grid de Serviços (Filhos).
		* MountRow
		*
		* @param  objRow DataRow
		* @param  rowIndex int
		* @param  modified bool
		* @return ListViewItem
		*/
		public ListViewItem dgServicos_MountRow(DataRow objRow,int rowIndex,ref bool modified)
		{
			// Starts as null so the method can still return something when an early step fails.
			ListViewItem objItem = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE BrabevexObjEventType;
			BrabevexHashTable ObjectData;

			try
			{
				// As in the other row builders, the out values from MountRowPre are exactly what
				// MountRow gets, together with rowIndex.
				this.componDgServicos.MountRowPre(objRow,out BrabevexObjEventType,out ObjectData,ref modified);

				objItem = this.componDgServicos.MountRow(objRow,BrabevexObjEventType,ObjectData,rowIndex); 

				this.componDgServicos.MountRowPos(objItem);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}

			return(objItem);
		}

		/**
		* Funcionalidade [componDgServicos].
		* Evento CLICK do botão EXCLUIR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgServicos_Delete_Click(object sender,System.EventArgs e)
		{
			// Delete on componDgServicos; the int result of DeleteObject is handed to
			// DeleteObjectPos.
			try
			{
				this.componDgServicos.DeleteObjectPre();

				int returnCode = this.componDgServicos.DeleteObject();

				this.componDgServicos.DeleteObjectPos(returnCode);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgServicos].
		* Evento CLICK do botão EDITAR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgServicos_Edit_Click(object sender,System.EventArgs e)
		{
			// Edit on componDgServicos in the usual three-step order.
			try
			{
				this.componDgServicos.EditObjectPre();

				this.componDgServicos.EditObject();

				this.componDgServicos.EditObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgServicos].
		* Evento CLICK do botão EXPANDIR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgServicos_Expand_Click(object sender,EventArgs e)
		{
			// Wait cursor is shown while the expansion runs and is restored in finally, whatever
			// the outcome.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgServicos.ExpandObjectPre();

				this.componDgServicos.ExpandObject();

				this.componDgServicos.ExpandObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
			finally
			{
				// Reached after success or after the error has been shown.
				Cursor.Current = Cursors.Default;
			}
		}

		/**
		* Funcionalidade [componDgServicos].
		* Evento CLICK do botão DESFAZER.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgServicos_Undo_Click(object sender,EventArgs e)
		{
			// Undo on componDgServicos; the return code flows from the main step into the Pos
			// step.
			try
			{
				this.componDgServicos.UndoObjectEventPre();

				int returnCode = this.componDgServicos.UndoObjectEvent();

				this.componDgServicos.UndoObjectEventPos(returnCode);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade - Grid de Veículos.
		* Fill
		*
		* @param  refreshing bool
		* @param  hasModifiedRows bool
		* @return void
		*/
		public void dgVeiculos_Fill(bool refreshing,ref bool hasModifiedRows)
		{
			// Fill for componDgVeiculos. Unlike the services grid, no totals are recalculated
			// afterwards.
			try
			{
				System.Drawing.Color BackListColor;

				this.componDgVeiculos.FillPre(refreshing,out BackListColor);

				this.componDgVeiculos.Fill(refreshing,BackListColor,ref hasModifiedRows);

				this.componDgVeiculos.FillPos(refreshing);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade - Grid de Veículos.
		* MountColumns
		*
		* @param  hasAppCols boolean
		* @return void
		*/
		public void dgVeiculos_MountColumns(ref bool hasAppCols)
		{
			// Column setup for componDgVeiculos with hasAppCols passed by reference through the
			// main step.
			try
			{
				this.componDgVeiculos.MountColumnsPre();

				this.componDgVeiculos.MountColumns(ref hasAppCols);

				this.componDgVeiculos.MountColumnsPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade - Grid de Veículos.
		* MountRow
		*
		* @param  objRow DataRow
		* @param  rowIndex int
		* @param  modified bool
		* @return ListViewItem
		*/
		public ListViewItem dgVeiculos_MountRow(DataRow objRow,int rowIndex,ref bool modified)
		{
			// Null until MountRow succeeds; it is returned as null if an earlier step throws.
			ListViewItem objItem = null;
			Brabevex.Event.TELOSOBJECT_EVENT_TYPE BrabevexObjEventType;
			BrabevexHashTable ObjectData;

			try
			{
				// The event type and object data come out of MountRowPre and go into MountRow, so
				// the two calls must stay in this order.
				this.componDgVeiculos.MountRowPre(objRow,out BrabevexObjEventType,out ObjectData,ref modified);

				objItem = this.componDgVeiculos.MountRow(objRow,BrabevexObjEventType,ObjectData,rowIndex); 

				this.componDgVeiculos.MountRowPos(objItem);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}

			return(objItem);
		}

		/**
		* Funcionalidade [componDgVeiculos].
		* Evento CLICK do botão EXCLUIR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgVeiculos_Delete_Click(object sender,System.EventArgs e)
		{
			// Delete on componDgVeiculos; DeleteObjectPos receives the code returned by
			// DeleteObject.
			try
			{
				this.componDgVeiculos.DeleteObjectPre();

				int returnCode = this.componDgVeiculos.DeleteObject();

				this.componDgVeiculos.DeleteObjectPos(returnCode);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgVeiculos].
		* Evento CLICK do botão EDITAR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgVeiculos_Edit_Click(object sender,System.EventArgs e)
		{
			// Edit on componDgVeiculos, three steps in the fixed order.
			try
			{
				this.componDgVeiculos.EditObjectPre();

				this.componDgVeiculos.EditObject();

				this.componDgVeiculos.EditObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgVeiculos].
		* Evento CLICK do botão EXPANDIR.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgVeiculos_Expand_Click(object sender,EventArgs e)
		{
			// Set before the try so the finally below always resets it.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this.componDgVeiculos.ExpandObjectPre();

				this.componDgVeiculos.ExpandObject();

				this.componDgVeiculos.ExpandObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/**
		* Funcionalidade [componDgVeiculos].
		* Evento CLICK do botão NOVO.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgVeiculos_New_Click(object sender,EventArgs e)
		{
			// New entry on componDgVeiculos: Pre, create, Pos.
			try
			{
				this.componDgVeiculos.CreateNewObjectPre();

				this.componDgVeiculos.CreateNewObject();

				this.componDgVeiculos.CreateNewObjectPos();
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [componDgVeiculos].
		* Evento CLICK do botão DESFAZER.
		*
		* @param  sender Object
		* @param  e EventArgs
		* @return void
		*/
		public void dgVeiculos_Undo_Click(object sender,EventArgs e)
		{
			// Undo on componDgVeiculos; the int code from UndoObjectEvent is passed to
			// UndoObjectEventPos.
			try
			{
				this.componDgVeiculos.UndoObjectEventPre();

				int returnCode = this.componDgVeiculos.UndoObjectEvent();

				this.componDgVeiculos.UndoObjectEventPos(returnCode);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [brabevexDescLine].
		* Atualiza o label que deve conter valores descritivos para os campos do grupo de campos inicializador
		*
		* @return void
		*/
		public void brabevexDescLine_Refresh()
		{
			// The refresh is just a read through GetDescLine followed by SetDescLine with that
			// same string. Nothing is changed in between.
			try
			{
				string descLine = componBrabevexFrm.GetDescLine();

				componBrabevexFrm.SetDescLine(descLine);
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Funcionalidade [brabevexObject].
		* Atualiza os valores dos campos do objeto Brabevex
		*
		* @param  refreshing bool
		* @return void
		*/
		public void brabevexObject_Fill(bool refreshing)
		{
			// The object's fields are loaded first in Pre, main, Pos order. The steps after them
			// read the form as those fill steps leave it, for example the operation-type field.
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);

				componBrabevexFrm.FillObject(refreshing);

				componBrabevexFrm.FillObjectPos(refreshing);	

                // When ctrlContabil is null, the accounting-tab step is skipped. Otherwise it gets
                // the controller's InterfaceContabilAtiva flag and the result of
                // VerificarSeDocumentoContabiliza for the integer read from
                // componTipoOperacaoNota.
                if (ctrlContabil != null)
                {
                    ctrlContabil.ControlarAbaContabilidade(ctrlContabil.InterfaceContabilAtiva, 
                                                           ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota)));

                }

                // Runs on every fill that gets this far, with no guard, after the accounting-tab
                // step.
                ControlarAbaApuracao();

                // Label totals are updated after the tab control step. A failure in either step
                // skips the rest, including the mode check below.
                AtualizarRotulosTotaisApuracao();

                // ControlarHabilitacaoNotaMae runs only when FormCompon is in neither creation
                // mode nor edit mode. While creating or editing, it is skipped.
                if (!Utilidades.ModoCriacao(FormCompon) && !Utilidades.ModoEdicao(FormCompon))
                {
                    this.ControlarHabilitacaoNotaMae();
                }
			}
			catch(Exception _Except)
			{
				if(this.Thread.Exception.Number == 0)
				{
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,_Except.Message,_Except);
				}

				this.Thread.Presentation.ShowException();
			}
		}

		/**
		* Função invocada ao sair das sub-janelas.
		* 
		* @return void
		*/
		public void brabevexObject_LeaveExpansion()
		{
		}

		/**
		* brabevexObject_UpdateTree
		* 
		* @return void
		*/
		public void brabevexObject_UpdateTree()
		{
		}

        /**
        * Interface - Dataset Input Params 
        */
        private DataSet AnalisarCreditoCliente(int idEmpresa, int idCliente, decimal valorNota, string akCondicaoPagamento)
        {
            // Capacity 4 matches the four entries set below. There is no try block in this helper,
            // so errors from building the set or running the operation go to the caller.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(4);

            brabevexParams["akCondicaoPagamento"] = akCondicaoPagamento;
            brabevexParams["valorNota"] = valorNota;
            brabevexParams["idCliente"] = idCliente;
            brabevexParams["idEmpresa"] = idEmpresa;

            // MountParametersSet turns the table into the DataSet that ProcessOperation takes as
            // input. The same pattern repeats in every helper below.
            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            // Unlike the other helpers, this one returns the raw DataSet without going through
            // GetReturnedValue. The caller receives it and must read its contents and dispose it,
            // since only the table and the parameters set are disposed here.
            DataSet returnedData = componBrabevexFrm.ProcessOperation("AnalisarCreditoCliente684", paramsSet);

            // The table and the parameters set are disposed once the operation has returned, and
            // their references are cleared.
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return returnedData;
        }

        /**
        * Interface - Dataset Input Params 
        */
        private string GerarPreLancamentosApuracao(int idCliente, decimal valorTotalNota, string dadosProdutosServicos)
        {
            // Capacity 3 matches the three entries: the products-and-services data string, the
            // client id and the note total.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(3);

            brabevexParams["dadosProdutosServicos"] = dadosProdutosServicos;
            brabevexParams["idCliente"] = idCliente;
            brabevexParams["valorTotalNota"] = valorTotalNota;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("GerarPreLancamentosApuracao2819", paramsSet);			
            // GetReturnedValue pulls the result value out of the returned DataSet.
            // Convert.ToString turns a null result into an empty string, never null.
            string lancamentos = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return lancamentos;
        }

        /**
        * Interface - Dataset Input Params 
        */
        private string GerarPreLancamentosContabeis(DateTime data, int idCliente, int idTipoOperacao, string dadosImpostosRetidos, string dadosComplementares, string dadosProdutosServicos, decimal valor)
        {
            // Seven entries for seven arguments. The order in which they are added is not the
            // order of the method's parameters, so entries are matched by key, not by position.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(7);

            brabevexParams["data"] = data;
            brabevexParams["dadosComplementares"] = dadosComplementares;
            brabevexParams["dadosImpostosRetidos"] = dadosImpostosRetidos;
            brabevexParams["idCliente"] = idCliente;
            brabevexParams["dadosProdutosServicos"] = dadosProdutosServicos;
            brabevexParams["idTipoOperacao"] = idTipoOperacao;
            brabevexParams["valor"] = valor;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("GerarPreLancamentosContabeis1677", paramsSet);			
            // The result is read as text in the same way as the other string helpers; a null comes
            // back as an empty string.
            string lancamentos = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return lancamentos;
        }

        /**
        * Interface - Boolean Input Params 
        */
        private bool InterfaceApuracaoAtiva()
        {
            // No entries are added, so the operation runs with a parameters set built from an
            // empty table. The capacity of 1 only sizes the table.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("InterfaceApuracaoAtiva916", paramsSet);			
            // Convert.ToBoolean gives false for a null result and throws for a value that cannot
            // be read as a boolean. With no try here, that error reaches the caller.
            bool interfaceApuracaoAtiva = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return interfaceApuracaoAtiva;
        }

        /**
        * Interface - Boolean Input Params 
        */
        private bool InterfaceContasReceberAtiva()
        {
            // Same parameterless pattern as InterfaceApuracaoAtiva; only the operation name
            // differs.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("InterfaceContasReceberAtiva2520", paramsSet);			
            // A null result gives false, the same as an explicit false from the operation.
            bool interfaceContasReceberAtiva = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return interfaceContasReceberAtiva;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterCFOsPossiveisTipoOperacao(int idTipoOperacao)
        {
            // A single entry, idTipoOperacao, is sent; the result is read back as a string.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idTipoOperacao"] = idTipoOperacao;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterCFOsPossiveisTipoOperacao620", paramsSet);			
            string cfosPossiveisTipoOperacao = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return cfosPossiveisTipoOperacao;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterComissoesAgenteComercial(int idAgenteComercial)
        {
            // A single entry, idAgenteComercial, is sent; a null result comes back as an empty
            // string.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idAgenteComercial"] = idAgenteComercial;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterComissoesAgenteComercial621", paramsSet);			
            string percentualComissoes = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return percentualComissoes;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterDadosComerciaisProduto(int codMaterial, string codigoEmpresa)
        {
            // Two entries, an int material code and a string company code, are sent together; the
            // result is read as a string.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(2);

            brabevexParams["codigoEmpresa"] = codigoEmpresa;
            brabevexParams["codMaterial"] = codMaterial;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterDadosComerciaisProduto655", paramsSet);			
            string infoProduto = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return infoProduto;
        }

        /**
        * Interface - Datetime Input Params 
        */
        private DateTime ObterDataBloqueioApuracao()
        {
            // Parameterless call like InterfaceApuracaoAtiva, but the result is converted to a
            // date.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterDataBloqueioApuracao994", paramsSet);			
            // Convert.ToDateTime gives DateTime.MinValue for a null result and throws for a value
            // that is not a date.
            DateTime dataBloqueio = Convert.ToDateTime(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return dataBloqueio;
        }

        /**
        * Interface - Datetime Input Params 
        */
        public DateTime ObterDataLimiteContabilidade()
        {
            // Public, unlike the helpers around it, so callers outside this class can get the
            // date. It follows the same parameterless pattern but runs a different operation.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterDataLimiteContabilidade1244", paramsSet);			
            // Same conversion rule as ObterDataBloqueioApuracao: null becomes DateTime.MinValue.
            DateTime dataBloqueio = Convert.ToDateTime(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return dataBloqueio;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterDescricaoCFOP(int idCFOP)
        {
            // Sends idCFOP alone and returns the result as a string, empty when the result is
            // null.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idCFOP"] = idCFOP;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterDescricaoCFOP2516", paramsSet);			
            string descricao = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return descricao;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterEmbarquesNota(int idNota)
        {
            // Sends idNota alone; the string result is returned as the operation supplies it, with
            // no parsing here.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idNota"] = idNota;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterEmbarquesNota1909", paramsSet);			
            string embarques = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return embarques;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterHashTableTipoOperacao(int idTipoOperacao)
        {
            // Sends idTipoOperacao, the same single parameter as ObterCFOsPossiveisTipoOperacao,
            // but to a different operation.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idTipoOperacao"] = idTipoOperacao;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterHashTableTipoOperacao619", paramsSet);			
            string agenteTipoOperacao = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return agenteTipoOperacao;
        }

        /**
        * Interface - Decimal Input Params 
        */
        private decimal ObterICMSClienteEmpresa(int idCliente)
        {
            // Convert.ToDecimal gives 0 for a null result, so a missing value reads as zero for
            // the caller.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idCliente"] = idCliente;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterICMSClienteEmpresa622", paramsSet);			
            decimal aliquotaICMS = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return aliquotaICMS;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterInformacaoProduto(int idProduto)
        {
            // Sends idProduto alone and returns the result as a string, empty when the result is
            // null.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idProduto"] = idProduto;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterInformacaoProduto2489", paramsSet);			
            string infoProduto = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return infoProduto;
        }

        /**
        * Interface - String Input Params 
        */
        private string ObterInformacoesCliente(int idCliente)
        {
            // Sends idCliente alone. As in every helper here, the table and the parameters set are
            // disposed before the converted value is returned.
            BrabevexHashTable brabevexParams = new BrabevexHashTable(1);

            brabevexParams["idCliente"] = idCliente;

            DataSet paramsSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(brabevexParams);
            
            DataSet returnedData = componBrabevexFrm.ProcessOperation("ObterInformacoesCliente712", paramsSet);			
            string infoCliente = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedData));
            
            brabevexParams.Dispose();
            brabevexParams = null;
            paramsSet.Dispose();
            paramsSet = null;
            return infoCliente;
        }														
    }
}
