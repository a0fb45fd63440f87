/*
 * Drives a screen that changes the receivables plan of a sales proposal. The user picks a
 * proposal, checks which of its renegotiable groups to change, picks a new model, and reviews a
 * server-side simulation before processing. Each change to the proposal, the check boxes, the
 * model or the date calls named server operations. These take a parameter set and return XML,
 * which becomes DataTables shown in four ListViews. The simulated plan fills an editable parameter
 * grid whose series values must add up to the updated balance, and Recalcular and Processar both
 * enforce that. Processing puts the checked group ids in the session under KEY only around
 * Execute.
 */
using System.Collections;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Brabevex;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Event;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira {
	/// <summary>
	/// Inherits the framework action form and implements IFrmBrabevexAction. The interface members
	/// near the end of the class are explicit implementations that only forward to the base class,
	/// so callers through the interface see the base form's controls and state.
	/// </summary>
	public class ActMudancaPlanoCarteira : FrmBrabevexAction, IFrmBrabevexAction {
		/// <summary>
		/// Session key under which the selected group ids are stored during processing. It is
		/// written and removed only around Execute.
		/// </summary>
		private const string KEY = "ActMudancaPlanoCarteira.GruposRenegociaveis";

		# region Construtor, atributos e Dispose()

		///<summary>
		///Construtor do Form. Instancia o form e os seus componentes. Alem disso executa os
		/// métodos privados ConfigureComponent e Skinning.
		///</summary>
		public ActMudancaPlanoCarteira(BrabevexThreadContext thread) : base(thread) {
			// The action component must exist before ConfigureComponentHandler, because every
			// component there takes it as its Container.
			componBrabevexFrm = new BrabevexActionForm(this.Thread);
			// InitializeComponent reads this.Thread.Presentation.ImageList for the lookup buttons
			// and the two action links, so it depends on the thread already handed to the base
			// constructor above.
			this.InitializeComponent();
			// The form size comes from the presentation settings, not from the designer layout.
			this.Size = new Size(thread.Presentation.FormWidth, thread.Presentation.FormHeight);
			thread.Presentation.SetSkin(this);
			// Called after InitializeComponent, because it links components to labels, text boxes
			// and buttons created there.
			this.ConfigureComponentHandler();
		}

		///<summary>
		///Finaliza os recursos usados no form.
		///</summary>
		public override void Dispose() {
			// The null check makes a second Dispose harmless, since the field is cleared after the
			// first.
			if (componBrabevexFrm != null) {
				componBrabevexFrm.Dispose();
				componBrabevexFrm = null;
			}
			// After the action component is released, this goes to the Dispose(bool) override
			// further down, which disposes the designer container and then the base form.
			Dispose(true);
		}

		#endregion

		#region Metodos propriedades

		///<summary>
		///Tem o formCompon tipado.
		///</summary>
		public BrabevexActionForm FormCompon {
			// Returns the action component created in the constructor. After Dispose it returns
			// null, because the field is cleared there.
			get { return componBrabevexFrm; }
		}

		///<summary>
		///Retorna a thread atual devidamente tipada.
		///</summary>
		public new BrabevexThreadContext Thread {
			// The as cast yields null instead of throwing when the base thread is of another type,
			// so callers through this property would then get a null reference.
			get { return base.Thread as BrabevexThreadContext; }
		}
		
		///<summary> 
		///manager resource object for satellite assemblies.
		///</summary>
		public ResourceManager Resources {
			// Returns the manager built for this type in the field initializer at the end of the
			// class.
			get { return resources; }
		}

		#endregion

		#region Carga inicial e refresh
		
		///<summary>
		///Parametros de preparação para execução do form.
		///</summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo) {
			// The framework component receives the activation info, the hosting container and any
			// info returned by a child form before the form's own grids are set up.
			componBrabevexFrm.Prepare(activationInfo, container, returnedInfo);
			// Columns are built after the framework prepare, so the ListViews start from Clear()
			// with only the columns defined below.
			this.PrepararGrids();
			// ItemChecked and the "check all" box are wired here and not in the designer code, so
			// they are attached once per preparation, after the grids have their columns.
			this.HabilitarEventoCheckedGruposRenegociaveis();
			// Subscribed here rather than in InitializeComponent, so toggling the box has no
			// effect on the group rows until the form has been prepared.
			this.cpoMarcarTodos.CheckedChanged += new EventHandler(this.cpoMarcarTodos_CheckedChanged);
		}
		
		///<summary>
		///Inicialização dos objetos depois da chamada a Prepare.
		///</summary>
		public virtual void RefreshObjects() {
			// Only delegates to the framework. The form's own ListViews are reloaded by the
			// Atualizar methods, not by this call.
			componBrabevexFrm.RefreshObjects();
		}

		#endregion

		#region Eventos componentes

		#region BrabevexIndirect

		#region PropostaRenegociada

		/// <summary>
		/// Focus handling belongs to the framework component, which receives this method as its
		/// GotFocusHandler in ConfigureComponentHandler.
		/// </summary>
		public void cpoPropostaRenegociada_GotFocus(object sender, EventArgs e) {
			componPropostaRenegociada.GotFocus(sender, e);
		}

		/// <summary>
		/// Validates the typed proposal through its component and, when the value changed, rebuilds
		/// everything that depends on the proposal.
		/// </summary>
		public void cpoPropostaRenegociada_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			Thread.Exception.Clear();
			try {
				try {
					// Any exception from Validate is first turned into input error 1 carrying the
					// typed text, so the user sees what was rejected rather than the raw exception
					// message.
					componPropostaRenegociada.Validate(cpoPropostaRenegociada.Text);
				} catch {
					// Raises the input error with the typed text before rethrowing, so the outer
					// catch sees a non-zero number and keeps this message.
					Thread.Exception.Raise("OfficeManager", 1, cpoPropostaRenegociada.Text);
					throw;
				}
				// ValueChanged keeps the server calls from repeating when the user only tabs
				// through the field without altering the proposal.
				if (componPropostaRenegociada.ValueChanged) {
					// A new proposal reloads its groups. This cascades to the current installments
					// and a fresh simulation without custom values.
					AtualizarGruposRenegociaveis();
				}
			} catch (Exception ex) {
				// Cleared so the error is shown even if an earlier error on this thread was
				// already shown.
				Thread.Exception.WasShowed = false;
				// The generic error is raised only when nothing more specific was raised.
				// Thread.Exception.Clear() at the start makes zero mean "no earlier error".
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				// The invalid value is cleared, and Cancel keeps focus in the field so the user
				// must fix it.
				Utilidades.LimparComponente(componPropostaRenegociada);
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Has no body. The button is handed to the component as its SearchControl, together with a
		/// SearchProvider, in ConfigureComponentHandler.
		/// </summary>
		public void btnPropostaRenegociada_Click(object sender, System.EventArgs e) {
		}
	
		#endregion
	
		#region Modelo

		/// <summary>
		/// Forwards focus to the model component, wired as its GotFocusHandler.
		/// </summary>
		public void cpoModelo_GotFocus(object sender, EventArgs e) {
			componModelo.GotFocus(sender, e);
		}

		/// <summary>
		/// Same error handling as the proposal field, but a changed model reruns only the
		/// simulation. The group list and current installments stay as they are.
		/// </summary>
		public void cpoModelo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			Thread.Exception.Clear();
			try {
				try {
					// A failed model lookup raises input error 1 with the typed text, then the
					// outer catch shows it and clears the field.
					componModelo.Validate(cpoModelo.Text);
				} catch {
					Thread.Exception.Raise("OfficeManager", 1, cpoModelo.Text);
					throw;
				}
				if (componModelo.ValueChanged) {
					// A new model invalidates the current plan, so it is simulated again, keeping
					// the user's edited series values.
					AtualizarSimulacao(true);
				}
			} catch (Exception ex) {
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componModelo);
				e.Cancel = true;
			}
		}
		
		/// <summary>
		/// Has no body. The button is the model component's SearchControl, configured with its own
		/// SearchProvider.
		/// </summary>
		public void btnModelo_Click(object sender, System.EventArgs e) {
		}
	
		#endregion
	
		#region DataReferencia

		/// <summary>
		/// Supplies the default value through the component's DValueHandler. It returns object
		/// because the framework handler type works with untyped values.
		/// </summary>
		private object cpoDataReferencia_GetDValue() {
			// Default for the reference date is today's date. The field is disabled, so this is
			// the date normally used.
			object valor = DateTime.Today;
			return valor;
		}

		/// <summary>
		/// Forwards focus to the date component, wired as its GotFocusHandler.
		/// </summary>
		public void cpoDataReferencia_GotFocus(object sender, EventArgs e) {
			componDataReferencia.GotFocus(sender, e);
		}

		/// <summary>
		/// Same pattern as the proposal and model fields. A changed reference date reruns the
		/// simulation, and an invalid date is cleared with focus kept in the field.
		/// </summary>
		public void cpoDataReferencia_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			Thread.Exception.Clear();
			try {
				try {
					componDataReferencia.Validate(cpoDataReferencia.Text);
				} catch {
					Thread.Exception.Raise("OfficeManager", 1, cpoDataReferencia.Text);
					throw;
				}
				if (componDataReferencia.ValueChanged) {
					// A new reference date changes the updated values, so the simulation is rerun
					// with the edited series values.
					AtualizarSimulacao(true);        
				}
			} catch (Exception ex) {
				Thread.Exception.WasShowed = false;
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(componDataReferencia);
				e.Cancel = true;
			}
		}
		
		#endregion

		#region SaldoDevedorAtualizado

		/// <summary>
		/// Forwards focus to the balance component, although the component is disabled.
		/// </summary>
		public void cpoSaldoDevedorAtualizado_GotFocus(object sender, EventArgs e) {
			componSaldoDevedorAtualizado.GotFocus(sender, e);
		}

		/// <summary>
		/// Unlike the editable fields, a failure here raises no message, clears nothing and
		/// triggers no reload. It only cancels, which keeps focus on the field.
		/// </summary>
		public void cpoSaldoDevedorAtualizado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSaldoDevedorAtualizado.Validate(cpoSaldoDevedorAtualizado.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion

		#region TotalParametrizado

		/// <summary>
		/// Forwards focus to the total component, which is disabled like the balance.
		/// </summary>
		public void cpoTotalParametrizado_GotFocus(object sender, EventArgs e) {
			componTotalParametrizado.GotFocus(sender, e);
		}

		/// <summary>
		/// Same silent cancel as the balance field. The value here is written by
		/// TotalizarParametrizacao, not typed by the user.
		/// </summary>
		public void cpoTotalParametrizado_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTotalParametrizado.Validate(cpoTotalParametrizado.Text);
			} catch {
				e.Cancel = true;
			}
		}

		#endregion
	
		#endregion
	
		#region BrabevexLinks
	
		/// <summary>
		/// Has no body. The link is given to the framework as ClearControl in
		/// ConfigureComponentHandler.
		/// </summary>
		public void btnBrabevexClearCtrls_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
		}
	
		public void btnBrabevexHelp_Click(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Closes in three framework steps. ClosePre works out the dialog result and whether
		/// closing may go on, Close acts on both, and ClosePos completes the sequence.
		/// </summary>
		public void btnBrabevexClose_Click(object sender, System.EventArgs e) {
			DialogResult dlgResult;
			bool canProceed;
			
			try {
				// The two out values from ClosePre are passed unchanged to Close, so the decision
				// made in the first step governs the second.
				componBrabevexFrm.ClosePre(out dlgResult, out canProceed);
				componBrabevexFrm.Close(dlgResult, canProceed);
				componBrabevexFrm.ClosePos();
			} catch (Exception ex) {
				// The thread error is not cleared first here, so an error already raised by one of
				// the close steps keeps its own number and message instead of the generic one.
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Processar. Validates, publishes the checked groups in the session, runs the framework
		/// Execute, shows its result and clears the form when processing could proceed.
		/// </summary>
		public void btnBrabevexFinish_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			DataSet dataRM = null;
			// The result is always shown as a result set. The constant keeps the branch below as
			// written.
			const bool SHOW_AS_RESULTSET = true;
			
			try {
				try {
					// ExecutePre runs before the form's own checks. If either it or
					// CrivoParametros throws, Execute is never reached and the outer catch reports
					// the error.
					componBrabevexFrm.ExecutePre();
					// Validation runs before the groups are placed in the session. A failed check
					// throws into the catch below, and the finally still removes the key.
					this.CrivoParametros();
					// The selected group ids go into the session under KEY before Execute, so the
					// server-side operation can read which groups to renegotiate. They are removed
					// in the finally block below.
					this.IncluirGruposRenegociaveisNaThread();
					
					bool fromCancel; 
					bool canProceed;
					// Execute fills fromCancel, canProceed and the result DataSet. dataRM is
					// declared outside both try blocks so the finally block can still reach and
					// dispose it.
					this.componBrabevexFrm.Execute(out fromCancel, out canProceed, out dataRM);
					if (SHOW_AS_RESULTSET) {
						componBrabevexFrm.ShowExecutionResult(fromCancel, canProceed, dataRM);
					}
					// ExecutePos runs whether or not processing could proceed. Only the clearing
					// below depends on canProceed.
					componBrabevexFrm.ExecutePos(); 
					// The form is cleared only when processing could proceed, so after a refusal
					// the user keeps the entered plan and can correct it.
					if (canProceed)  {
						// Calls the framework's clear handler directly, with null sender and
						// arguments, to empty the form's components after a successful run.
						componBrabevexFrm.ClearComponsHandler(null, null);
					}
				} catch (Exception ex) {
					// A non-zero number here usually comes from CrivoGrupoSelecionado or
					// CrivoTotalParametrizadoTemQueSerSaldoDevedor, which raise their own message
					// before throwing, so that message is the one shown.
					if (Thread.Exception.Number == 0)  {
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
					}
					Thread.Presentation.ShowException();
				}
			} finally {
				// The result set belongs to this handler and is disposed here even when showing
				// the result throws.
				if (dataRM != null) {
					dataRM.Dispose();
					dataRM = null;
				}
				// Runs whether Execute succeeded, failed or threw, so a stale group list never
				// stays in the shared session for a later run.
				this.RemoverGruposRenegociaveisDaThread();
			}
		}

		#endregion

		#region DataGrid
		
		/// <summary>
		/// Rows are loaded by the Exibir methods straight into the ListView, not by this grid fill.
		/// </summary>
		public void dgGruposRenegociaveis_Fill(bool refreshing, ref bool hasModifiedRows) {
		}

		/// <summary>
		/// Framework column mount for the groups grid in its Pre, main and Pos steps. Errors are
		/// shown to the user and not rethrown.
		/// </summary>
		public void dgGruposRenegociaveis_MountColumns(ref bool hasAppCols) {
			try {
				componDgGruposRenegociaveis.MountColumnsPre(); 
				componDgGruposRenegociaveis.MountColumns(ref hasAppCols);
				componDgGruposRenegociaveis.MountColumnsPos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)  {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Builds one ListView item for a data row through the framework grid. On error it shows
		/// the message and returns null, so the caller gets no item for that row.
		/// </summary>
		public ListViewItem dgGruposRenegociaveis_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			ListViewItem item = null;
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable rowState;
	
				// MountRowPre reports the row's event type and state and may set modified. Both
				// outputs are passed straight into MountRow.
				componDgGruposRenegociaveis.MountRowPre(objRow, out eventType, out rowState, ref modified);
				item = componDgGruposRenegociaveis.MountRow(objRow, eventType, rowState, rowIndex);
				componDgGruposRenegociaveis.MountRowPos(item);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}

		/// <summary>
		/// Of the four grids, only this fill handler does real work. Its objects are held by the
		/// framework grid, and TotalizarParametrizacao and ObterParametrizacaoModelo both read
		/// them.
		/// </summary>
		public void dgParametrizacao_Fill(bool refreshing, ref bool hasModifiedRows) {
			try {
				Color lastRowColor;
				componDgParametrizacao.FillPre(refreshing, out lastRowColor);
				// The refreshing flag and the colour from FillPre pass through unchanged, and
				// hasModifiedRows is handed back to the caller by reference.
				componDgParametrizacao.Fill(refreshing, lastRowColor, ref hasModifiedRows);
				componDgParametrizacao.FillPos(refreshing);
				// Each fill of the parameter grid, including after edits and undo, recomputes the
				// total shown next to the balance.
				this.TotalizarParametrizacao();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Column mount for the parameter grid. Its columns are the framework column components
		/// created in ConfigureComponentHandler, not columns added to the ListView by hand.
		/// </summary>
		public void dgParametrizacao_MountColumns(ref bool hasAppCols) {
			try {
				componDgParametrizacao.MountColumnsPre(); 
				componDgParametrizacao.MountColumns(ref hasAppCols);
				componDgParametrizacao.MountColumnsPos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)  {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Row mount for the parameter grid. It returns null after an error, as the other MountRow
		/// handlers do.
		/// </summary>
		public ListViewItem dgParametrizacao_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			ListViewItem item = null;
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable rowState;
	
				componDgParametrizacao.MountRowPre(objRow, out eventType, out rowState, ref modified);
				item = componDgParametrizacao.MountRow(objRow, eventType, rowState, rowIndex);
				componDgParametrizacao.MountRowPos(item);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}
	
		#region Expand events

		public void dgParametrizacao_Expand_Click(object sender, EventArgs e) {
			// Expanding opens a parameter form, which can take time, so the wait cursor shows and
			// is restored in finally.
			Cursor.Current = Cursors.WaitCursor;
			try {
				// The expand form opened here comes from the ExpandProvider set on this grid.
				// ExibirPlano uses the same form to create the series objects.
				componDgParametrizacao.ExpandObjectPre();
				componDgParametrizacao.ExpandObject();
				componDgParametrizacao.ExpandObjectPos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			} finally {
				Cursor.Current = Cursors.Default;
			}
		}
	
		#endregion
	
		#region Undo events

		/// <summary>
		/// Runs the framework undo on the parameter grid. The value returned by UndoObjectEvent
		/// identifies the undone event and is handed to UndoObjectEventPos.
		/// </summary>
		public void dgParametrizacao_Undo_Click(object sender, EventArgs e) {
			try {
				componDgParametrizacao.UndoObjectEventPre();
				int eventUndone = componDgParametrizacao.UndoObjectEvent();
				componDgParametrizacao.UndoObjectEventPos(eventUndone);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
	
		#endregion
	
		/// <summary>
		/// Has no body. The simulation ListView is loaded directly by ExibirSimulacao.
		/// </summary>
		public void dgSimulacao_Fill(bool refreshing, ref bool hasModifiedRows) {
		}

		/// <summary>
		/// Column mount for the simulation grid, with the same report-and-continue error handling
		/// as the other grids.
		/// </summary>
		public void dgSimulacao_MountColumns(ref bool hasAppCols) {
			try {
				componDgSimulacao.MountColumnsPre(); 
				componDgSimulacao.MountColumns(ref hasAppCols);
				componDgSimulacao.MountColumnsPos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)  {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Row mount for the simulation grid. A failure yields a null item after the message is
		/// shown.
		/// </summary>
		public ListViewItem dgSimulacao_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			ListViewItem item = null;
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable rowState;
	
				componDgSimulacao.MountRowPre(objRow, out eventType, out rowState, ref modified);
				item = componDgSimulacao.MountRow(objRow, eventType, rowState, rowIndex);
				componDgSimulacao.MountRowPos(item);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}
	
		/// <summary>
		/// Has no body. The current-situation ListView is loaded directly by
		/// ExibirSituacaoAtualParcelas.
		/// </summary>
		public void dgSituacaoAtual_Fill(bool refreshing, ref bool hasModifiedRows) {
		}

		/// <summary>
		/// Column mount for the current-situation grid.
		/// </summary>
		public void dgSituacaoAtual_MountColumns(ref bool hasAppCols) {
			try {
				componDgSituacaoAtual.MountColumnsPre(); 
				componDgSituacaoAtual.MountColumns(ref hasAppCols);
				componDgSituacaoAtual.MountColumnsPos();
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0)  {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}
	
		/// <summary>
		/// Row mount for the current-situation grid, following the same three framework steps as
		/// the other grids.
		/// </summary>
		public ListViewItem dgSituacaoAtual_MountRow(DataRow objRow, int rowIndex, ref bool modified) {
			ListViewItem item = null;
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				BrabevexHashTable rowState;
	
				componDgSituacaoAtual.MountRowPre(objRow, out eventType, out rowState, ref modified);
				item = componDgSituacaoAtual.MountRow(objRow, eventType, rowState, rowIndex);
				componDgSituacaoAtual.MountRowPos(item);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
			return item;
		}
	
		#endregion
	
		#region Buttons
		
		/// <summary>
		/// Recalcular. Reruns the simulation with the values now in the parameter grid, but only
		/// after the same checks Processar applies.
		/// </summary>
		public void btnRecalcular_Click(object sender, System.EventArgs e) {
			// Cleared first so that a non-zero Number after a failure means one of the checks
			// raised its own message, which is then shown instead of the generic error.
			Thread.Exception.Clear();
			try {
				// Recalcular also requires a selected group and a total equal to the balance, so
				// it refuses to run while they differ.
				this.CrivoParametros();
				// The recalculation keeps the user's edited series values.
				this.AtualizarSimulacao(true);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				// Set after any raise, so the error is shown even when it was shown before.
				Thread.Exception.WasShowed = false;
				Thread.Presentation.ShowException();
			}
		}

		#endregion

		#region BrabevexObject

		/// <summary>
		/// Framework object fill for the whole form, wired as the action component's FillHandler.
		/// </summary>
		public void brabevexObject_Fill(bool refreshing) {
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				}
				Thread.Presentation.ShowException();
			}
		}

		#endregion
	
		#endregion
	
		#region Métodos privados

		/// <summary>
		/// Wraps one server operation: the parameters go in a parameter set, and the single
		/// returned value comes back as XML text. An empty string means nothing was found.
		/// </summary>
		private string ObterInfoProposta(int idProposta) {
			BrabevexHashTable parametros = new BrabevexHashTable(1);
			// The key is the parameter name sent to the server operation, so it must match what
			// that operation reads.
			parametros["idProposta"] = idProposta;

			DataSet dataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);

			// ProcessOperation runs the named operation with the parameter set and returns its
			// output DataSet. GetReturnedValue pulls the single returned value out of it.
			DataSet saidaOperacao = componBrabevexFrm.ProcessOperation("ObterInfoProposta3341", dataSetParametros);
			// Convert.ToString turns a null returned value into an empty string, which the callers
			// treat as no data rather than as an error.
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(saidaOperacao));

			// The hash table and parameter set are disposed after the reply is read. The reply
			// DataSet is not touched here.
			parametros.Dispose();
			parametros = null;
			dataSetParametros.Dispose();
			dataSetParametros = null;
			return retorno;
		}

        /// <summary>
        /// Same call shape as ObterInfoProposta, with the group ids in their string form as the
        /// only parameter.
        /// </summary>
        private string ObterSituacaoAtual(string idGrupos)
        {
            BrabevexHashTable parametros = new BrabevexHashTable(1);
            // The ids travel as one string, the ToString form of the hash table built by
            // IdentificarGruposSelecionados.
            parametros["idGrupos"] = idGrupos;

            DataSet dataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);

            // A separate operation name from the proposal query and the simulation, with the same
            // reply handling.
            DataSet saidaOperacao = componBrabevexFrm.ProcessOperation("ObterSituacaoAtual3343", dataSetParametros);
            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(saidaOperacao));

            parametros.Dispose();
            parametros = null;
            dataSetParametros.Dispose();
            dataSetParametros = null;
            return retorno;
	    }

		/// <summary>
		/// Sends the groups, date, model and serialized parameter set. The reply XML is expected to
		/// hold the tables "Grupos" and "Parcelas".
		/// </summary>
		private string Simular(string idGruposRenegociaveis, DateTime dataReferencia, int idModelo, string parametrizacaoModelo) {
			// Four entries: the serialized parametrization, the group ids string, the reference
			// date and the model id.
			BrabevexHashTable parametros = new BrabevexHashTable(4);
			parametros["parametrizacaoModelo"] = parametrizacaoModelo;
			parametros["idGruposRenegociaveis"] = idGruposRenegociaveis;
			parametros["dataReferencia"] = dataReferencia;
			parametros["idModelo"] = idModelo;

			DataSet dataSetParametros = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametros);

			// The reply is read the same way as in the other two server calls. An empty string
			// makes the caller skip parsing.
			DataSet saidaOperacao = componBrabevexFrm.ProcessOperation("Simular3342", dataSetParametros);
			string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(saidaOperacao));

			parametros.Dispose();
			parametros = null;
			dataSetParametros.Dispose();
			dataSetParametros = null;
			return retorno;
		}

		/// <summary>
		/// Rebuilds the columns of three of the four ListViews. The parameter grid gets its columns
		/// from the framework column components instead.
		/// </summary>
		private void PrepararGrids() {
			this.PrepararGridGruposRenegociaveis();
			this.PrepararGridSituacaoAtualParcelas();
			this.PrepararGridSimulacao();
		}

		private void PrepararGridGruposRenegociaveis() {
			// explicito:
			this.dgGruposRenegociaveis.Clear();

			// Width 20 with an empty header holds the check box. Formatter indexes in
			// ExibirGruposRenegociaveis count this column as 0.
			this.dgGruposRenegociaveis.Columns.Add(String.Empty, 20);
			// Nine columns in all. The values for each row are filled in that column order from
			// the table's rows when ExibirGruposRenegociaveis loads them.
			this.dgGruposRenegociaveis.Columns.Add("Sequencial", 100, HorizontalAlignment.Right);
			this.dgGruposRenegociaveis.Columns.Add("Descrição", 120);
			this.dgGruposRenegociaveis.Columns.Add("Tipo", 120);
			this.dgGruposRenegociaveis.Columns.Add("Valor Principal", 100, HorizontalAlignment.Right);
			this.dgGruposRenegociaveis.Columns.Add("Qtd. Parc.", 100, HorizontalAlignment.Right);
			this.dgGruposRenegociaveis.Columns.Add("Valor Parcelas", 100, HorizontalAlignment.Right);
			this.dgGruposRenegociaveis.Columns.Add("Proposta", 80, HorizontalAlignment.Right);
			this.dgGruposRenegociaveis.Columns.Add("Contrato", 80, HorizontalAlignment.Right);

			// Check boxes drive the group selection read by IdentificarGruposSelecionados.
			this.dgGruposRenegociaveis.CheckBoxes = true;
		}

		private void PrepararGridSituacaoAtualParcelas() {
			// explicito:
			this.dgSituacaoAtual.Clear();

			// Seven columns. CheckBoxes stays off here, because selection only happens in the
			// groups grid.
			this.dgSituacaoAtual.Columns.Add(String.Empty, 20);
			this.dgSituacaoAtual.Columns.Add("Grupo de Recebimento", 150, HorizontalAlignment.Left);
			this.dgSituacaoAtual.Columns.Add("Número", 80, HorizontalAlignment.Right);
			this.dgSituacaoAtual.Columns.Add("Data", 100, HorizontalAlignment.Left);
			this.dgSituacaoAtual.Columns.Add("Situação", 100, HorizontalAlignment.Left);
			this.dgSituacaoAtual.Columns.Add("Valor Principal", 100, HorizontalAlignment.Right);
			this.dgSituacaoAtual.Columns.Add("Valor Atualizado", 100, HorizontalAlignment.Right);
		}

		private void PrepararGridSimulacao() {
			// explicito:
			this.dgSimulacao.Clear();

			// Twelve columns, six of them with zero width. The formatter indexes in
			// ExibirSimulacao count across all twelve.
			this.dgSimulacao.Columns.Add(String.Empty, 20);
			this.dgSimulacao.Columns.Add("Grupo de Recebimento", 150, HorizontalAlignment.Left);
			this.dgSimulacao.Columns.Add("Número", 40, HorizontalAlignment.Right);
			this.dgSimulacao.Columns.Add("Data", 100, HorizontalAlignment.Left);
			this.dgSimulacao.Columns.Add("Valor Principal", 100, HorizontalAlignment.Right);
			// Width 0 keeps these columns in the list for formatting but not visible.
			this.dgSimulacao.Columns.Add("Juros", 000, HorizontalAlignment.Right);
			this.dgSimulacao.Columns.Add("Correção", 000, HorizontalAlignment.Right);
			this.dgSimulacao.Columns.Add("Juros Atraso MP", 000, HorizontalAlignment.Right);
			this.dgSimulacao.Columns.Add("Multa Atraso MP", 000, HorizontalAlignment.Right);
			this.dgSimulacao.Columns.Add("Juros MP", 000, HorizontalAlignment.Right);
			this.dgSimulacao.Columns.Add("Correção MP", 000, HorizontalAlignment.Right);
			this.dgSimulacao.Columns.Add("Valor Atualizado", 100, HorizontalAlignment.Right);
		}

		/// <summary>
		/// Runs when the proposal changes. Groups come first, then the current installments and the
		/// simulation, because both later steps read the check state of the group list just loaded.
		/// </summary>
		private void AtualizarGruposRenegociaveis() {
			// A null table (no proposal id or no data returned) still clears the list and
			// cascades.
			DataTable tab = this.ObterInfoProposta();
			// A null table leaves the groups list empty, so the two following steps find no
			// checked group.
			this.ExibirGruposRenegociaveis(tab);
			// The current installments are reloaded for whatever groups are checked in the newly
			// loaded list.
			this.AtualizarSituacaoAtualParcelas();
			// Passes false, so the series values sent are 0.00 and the server works them out for
			// the new groups.
			this.AtualizarSimulacao(false);
		}
		
		/// <summary>
		/// Returns the first table of the proposal reply, or null when there is no proposal id or
		/// the reply is empty.
		/// </summary>
		private DataTable ObterInfoProposta() {
			DataTable tab = null;

			// Ids of zero or less skip the server call, and the method returns null.
			int idProposta = Utilidades.ObterValorCampoInteiro(componPropostaRenegociada);
			// The proposal id is read as an integer from the lookup component.
			if (idProposta > 0) {
				string retorno = this.ObterInfoProposta(idProposta);
				// An empty reply is treated as "no groups", not as an error.
				if (!String.IsNullOrEmpty(retorno)) {
					// XMLParaDataSet parses the server's XML reply into a DataSet.
					DataSet ds = UtilidadesGn.XMLParaDataSet(retorno);
					// Only the first table of the reply is used.
					tab = ds.Tables[0];
				}
			}
			return tab;
		}

		/// <summary>
		/// Wired to ItemChecked by HabilitarEventoCheckedGruposRenegociaveis, and also called
		/// directly with null arguments by the check-all handler.
		/// </summary>
		private void dgGruposRenegociaveis_ItemChecked(object sender, ItemCheckedEventArgs e){
			// Cleared so the number check below reflects only errors raised during this refresh.
			this.Thread.Exception.Clear();
			try {
				// A change in the group selection refreshes the current installments and
				// re-simulates without custom values, since the old series no longer match the
				// groups.
				this.AtualizarSituacaoAtualParcelas();
				this.AtualizarSimulacao(false);
			} catch (Exception ex) {
				if (Thread.Exception.Number == 0) {
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				}
				Thread.Exception.WasShowed = false;
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>
		/// Reads the checked groups, queries the server and redraws the current-situation grid. A
		/// null table only clears that grid.
		/// </summary>
		private void AtualizarSituacaoAtualParcelas() {
			DataTable tab = this.ObterSituacaoAtual();
			this.ExibirSituacaoAtualParcelas(tab);
		}

		/// <summary>
		/// Returns the first table of the reply for the checked groups, or null when nothing is
		/// checked or the reply is empty.
		/// </summary>
		private DataTable ObterSituacaoAtual() {
			DataTable tab = null;

            BrabevexHashTable grupos = this.IdentificarGruposSelecionados();

			// With no checked group, the server is not queried, and the current-situation grid is
			// emptied.
			if (grupos.Count > 0) {
				// The same string form of the id table is used here and in the simulation request.
				string retorno = ObterSituacaoAtual(grupos.ToString());
				if (!String.IsNullOrEmpty(retorno)) {
					DataSet ds = UtilidadesGn.XMLParaDataSet(retorno);
					tab = ds.Tables[0];
				}
			}
			return tab;
		}

		/// <summary>
		/// Builds a new id table on each call, so callers always see the check state at that moment
		/// and not a cached selection.
		/// </summary>
		private BrabevexHashTable IdentificarGruposSelecionados() {
            BrabevexHashTable grupos = new BrabevexHashTable();
			DataRow row;
			// CheckedItems holds only the rows whose box is ticked, in the ListView's own item
			// order.
			foreach (ListViewItem item in this.dgGruposRenegociaveis.CheckedItems) {
				// Every checked item's Tag must hold its source DataRow, and the row must have an
				// IdGrupo column, or this cast throws.
				row = (DataRow)item.Tag;
                // The id is added once per checked item. Ids repeat only if the source rows repeat
                // them.
                grupos.Add(UtilidadesGn.LerInt(row, "IdGrupo"));
			}
            return grupos;
		}

		/// <summary>
		/// Builds a one-table DataSet with one row per parameter-grid object. Column names are
		/// taken from the grid column components, so the server reads them by those names. If the
		/// grid is empty, the table has columns but no rows.
		/// </summary>
		private DataSet ObterParametrizacaoModelo(bool considerarValoresCustomizados) {
			// The column types fix what the server receives: an int group, two dates, an Int32
			// installment count and a decimal series value.
			DataTable tab = new DataTable();
			tab.Columns.Add(componDgParametrizacaoGrupoPadrao.Name, typeof(int));
			tab.Columns.Add(componDgParametrizacaoDataInicioReajuste.Name, typeof(DateTime));
			tab.Columns.Add(componDgParametrizacaoDataPrimeiroVencimento.Name, typeof(DateTime));
			tab.Columns.Add(componDgParametrizacaoQuantidadeParcelas.Name, typeof(Int32));
			tab.Columns.Add(componDgParametrizacaoValorAtualizadoSerie.Name, typeof(decimal));

			// One output row per object held by the framework grid, in the order the foreach
			// visits them.
			foreach (BrabevexDataObject tdo in this.componDgParametrizacao.Objects) {
				// With considerarValoresCustomizados false, every series goes out with a value of
				// 0.00, so the simulation works out the values itself. With true, the values the
				// user edited in the grid are sent. Changes to the proposal or group selection
				// pass false; changes to the model, the date and Recalcular pass true.
				object valor = (considerarValoresCustomizados ? this.componDgParametrizacao.GetColumnValue(componDgParametrizacaoValorAtualizadoSerie.Name, tdo) : (object)0.00m);
				// Rows.Add takes values in column order, so these five arguments must stay in the
				// order the columns were added above.
				tab.Rows.Add(
					this.componDgParametrizacao.GetColumnValue(componDgParametrizacaoGrupoPadrao.Name, tdo),
					this.componDgParametrizacao.GetColumnValue(componDgParametrizacaoDataInicioReajuste.Name, tdo),
					this.componDgParametrizacao.GetColumnValue(componDgParametrizacaoDataPrimeiroVencimento.Name, tdo),
					this.componDgParametrizacao.GetColumnValue(componDgParametrizacaoQuantidadeParcelas.Name, tdo),
					valor);
			}

			// The table is wrapped in a DataSet because DataSetParaXML serializes a whole DataSet.
			DataSet ds = new DataSet();
			ds.Tables.Add(tab);

			return ds;
		}

		/// <summary>
		/// Empties the parameter grid through the shared utility. ExibirPlano calls the same
		/// utility directly.
		/// </summary>
		private void LimparParametrizacao() {
			Utilidades.LimparGrid(this.componDgParametrizacao);
		}

		private void cpoMarcarTodos_CheckedChanged(object sender, EventArgs e){
			// The ItemChecked handler is detached while every item is toggled. Otherwise each item
			// change would rerun the situation query and the simulation once per row.
			this.DesabilitarEventoCheckedGruposRenegociaveis();
			try {
				// Iterates all Items, not CheckedItems, so marking and unmarking both reach every
				// row.
				foreach (ListViewItem item in this.dgGruposRenegociaveis.Items) {
					item.Checked = cpoMarcarTodos.Checked;
				}
				// A single refresh after all items are toggled. Passing null sender and args is
				// acceptable because the handler reads neither.
				this.dgGruposRenegociaveis_ItemChecked(null, null);
			} finally {
				// Reattached in finally, so an exception while toggling cannot leave the list
				// without its refresh handler.
				this.HabilitarEventoCheckedGruposRenegociaveis();
			}
		}

		/// <summary>
		/// -= with a new delegate removes the earlier subscription, since delegates of the same
		/// target and method compare equal.
		/// </summary>
		private void DesabilitarEventoCheckedGruposRenegociaveis() {
			this.dgGruposRenegociaveis.ItemChecked -= new ItemCheckedEventHandler(this.dgGruposRenegociaveis_ItemChecked);
		}

		/// <summary>
		/// += adds one more subscription on each call, so every call must be paired with the
		/// removal above. Otherwise the refresh would run more than once per check.
		/// </summary>
		private void HabilitarEventoCheckedGruposRenegociaveis() {
			this.dgGruposRenegociaveis.ItemChecked += new ItemCheckedEventHandler(this.dgGruposRenegociaveis_ItemChecked);
		}

		/// <summary>
		/// Runs one simulation and redraws the parameter grid, the simulation grid, the balance and
		/// the total from its result.
		/// </summary>
		private void AtualizarSimulacao(bool considerarValoresCustomizados) {
			// With a null DataSet, both tables stay null. Each display method then only clears its
			// grid, and the balance becomes zero.
			DataSet ds = this.Simular(considerarValoresCustomizados);

			DataTable tabGrupos = null;
			DataTable tabParcelas = null;
			if (ds != null) {
				// The DataTableCollection indexer returns null for a missing name, so a reply
				// without either table only clears the part that table would fill.
				tabGrupos = ds.Tables["Grupos"];
				tabParcelas = ds.Tables["Parcelas"];
			}

			// Order matters: the plan is loaded into the parameter grid first, the balance is
			// taken from the same Grupos table, and the total is recomputed last from the grid
			// just refilled.
			this.ExibirPlano(tabGrupos);
			this.ExibirSimulacao(tabParcelas);
			this.ExibirSaldoDevedorAtualizado(tabGrupos);
			this.TotalizarParametrizacao();
		}

		/// <summary>
		/// Collects groups, date, model and the grid's parametrization, and calls the server only
		/// when those inputs are complete.
		/// </summary>
		private DataSet Simular(bool considerarValoresCustomizados) {
			DataSet ds = null;

            BrabevexHashTable grupos = IdentificarGruposSelecionados();
			// The date is read from the date component, whose default is today.
			DateTime dataReferencia = Utilidades.ObterValorCampoData(componDataReferencia);
			int idModelo = Utilidades.ObterValorCampoInteiro(componModelo);
			// The parametrization is read from the grid here, before AtualizarSimulacao clears the
			// grid in ExibirPlano, so user edits still reach the server when the flag is true.
			DataSet parametrizacao = ObterParametrizacaoModelo(considerarValoresCustomizados);
            string parametrizacaoSerializada = parametrizacao == null ? null : UtilidadesGn.DataSetParaXML(parametrizacao);

			// A simulation is requested only with at least one checked group, a reference date
			// later than DateTime.MinValue and a model id above zero. Otherwise null is returned,
			// and the caller then empties the plan, the simulation and sets the balance to zero.
			bool podeSimular = (grupos.Count > 0 && dataReferencia > DateTime.MinValue && idModelo > 0);
			if (podeSimular) {
                // The checked group ids travel as the string form of the hash table. The same form
                // is used for the current-situation query.
                string retorno = Simular(grupos.ToString(), dataReferencia, idModelo, parametrizacaoSerializada);
				if (!String.IsNullOrEmpty(retorno)) {
					// A non-empty reply is parsed into the DataSet whose Grupos and Parcelas
					// tables the caller reads.
					ds = UtilidadesGn.XMLParaDataSet(retorno);
				}
			}
			return ds;
		}

		/// <summary>
		/// Replaces the groups list with the rows of the proposal table, or just empties it when
		/// the table is null.
		/// </summary>
		private void ExibirGruposRenegociaveis(DataTable tab){
			ListView listView = this.dgGruposRenegociaveis;

			// Items.Clear keeps the columns built by PrepararGridGruposRenegociaveis and removes
			// only the rows.
			listView.Items.Clear();

			if (tab != null){
				// The handler takes the ListView and the table's rows. The formatters are
				// registered before AssociarDados is called.
				ManipuladorListView manipulador = new ManipuladorListView(listView, tab.Rows);
				// Indexes 4 and 6 are "Valor Principal" and "Valor Parcelas". Reordering the
				// columns above requires changing these.
				manipulador.RegistrarFormatadorMoeda(4);
				manipulador.RegistrarFormatadorMoeda(6);
				manipulador.AssociarDados();
				// Called after AssociarDados, once the rows are in the list.
				manipulador.AlternarCorLinhas();

				// After a proposal loads, the groups tab is brought forward so the user can pick
				// groups.
				this.cpoTabs.SelectedTab = this.cpoTabGruposRenegociaveis;
			}
		}

		/// <summary>
		/// Replaces the current-situation rows with the reply's first table, or only clears them on
		/// null.
		/// </summary>
		private void ExibirSituacaoAtualParcelas(DataTable tab) {
			ListView listView = this.dgSituacaoAtual;

			listView.Items.Clear();

			if (tab != null) {
				// Same handler as the groups list, with a date formatter and two money formatters
				// registered before the rows are bound.
				ManipuladorListView manipulador = new ManipuladorListView(listView, tab.Rows);
				// Index 3 is "Data" and 5 and 6 are the principal and updated values, counting the
				// empty first column as 0.
				manipulador.RegistrarFormatadorData(3);
				manipulador.RegistrarFormatadorMoeda(5);
				manipulador.RegistrarFormatadorMoeda(6);
				manipulador.AssociarDados();
				manipulador.AlternarCorLinhas();
			}
		}

		/// <summary>
		/// Replaces the simulated installment rows with the Parcelas table, or clears them on null.
		/// </summary>
		private void ExibirSimulacao(DataTable tab){
			ListView listView = this.dgSimulacao;

			listView.Items.Clear();

			if (tab != null){
				// The formatter indexes rely on the twelve-column layout from
				// PrepararGridSimulacao.
				ManipuladorListView manipulador = new ManipuladorListView(listView, tab.Rows);
				// Index 3 is "Data" and 4 to 11 are every money column, including the zero-width
				// ones.
				manipulador.RegistrarFormatadorData(3);
				manipulador.RegistrarFormatadorMoeda(4);
				manipulador.RegistrarFormatadorMoeda(5);
				manipulador.RegistrarFormatadorMoeda(6);
				manipulador.RegistrarFormatadorMoeda(7);
				manipulador.RegistrarFormatadorMoeda(8);
				manipulador.RegistrarFormatadorMoeda(9);
				manipulador.RegistrarFormatadorMoeda(10);
				manipulador.RegistrarFormatadorMoeda(11);
				manipulador.AssociarDados();
				manipulador.AlternarCorLinhas();
			}
		}

		
		private void ExibirPlano(DataTable tabPlano) {
			// The grid is cleared first, so a failed or empty simulation never leaves rows from an
			// earlier plan behind.
			Utilidades.LimparGrid(this.componDgParametrizacao);

			if (tabPlano != null) {
				// Rows are added through the grid's expand parameter form: for each plan row, a
				// new object is opened and its fields are filled from the row.
				BrabevexParameterForm frm = this.componDgParametrizacao.GetExpandParameterForm().FormCompon;
				foreach (DataRow row in tabPlano.Rows) {
					// One new object per row of the Grupos table, so the grid holds one series per
					// group returned by the simulation.
					frm.NewHandler(null, null);
					Utilidades.PreencherCamposFormulario(frm, row, false, false, true);
				}
				// The parameter form is closed once, after all rows are added, and the grid is
				// then refilled with hasModifiedRows true, so the new objects appear. The fill
				// handler also recomputes the total.
				frm.CloseHandler(null, null);
				bool hasModifiedRows = true;
				componDgParametrizacao.FillHandler(false, ref hasModifiedRows);
			}
		}

		/// <summary>
		/// Sums the series values of the simulation's Grupos table into the balance field.
		/// </summary>
		private void ExibirSaldoDevedorAtualizado(DataTable tabGrupos) {
			decimal saldoDevedorAtualizado = 0;
			if (tabGrupos != null) {
				foreach (DataRow row in tabGrupos.Rows) {
					// The Grupos table from the simulation must carry a column with the same name
					// as the grid's ValorAtualizadoSerie column.
					saldoDevedorAtualizado += UtilidadesGn.LerDecimal(row, componDgParametrizacaoValorAtualizadoSerie.Name);
				}
			}
			
			// The balance is the sum of ValorAtualizadoSerie over the Grupos rows, rounded with
			// decimal.Round, which rounds halves to even. Example: 1200.505 + 300.10 = 1500.605,
			// shown as 1500.60. With no table, the field shows 0.
			this.componSaldoDevedorAtualizado.Validate(decimal.Round(saldoDevedorAtualizado, 2));
		}

		/// <summary>
		/// Reads the ValorAtualizadoSerie column from every parameter-grid object as typed values
		/// and writes their rounded sum to the total field.
		/// </summary>
		private void TotalizarParametrizacao() {
			ArrayList valoresParametrizados = Utilidades.ObterDadosGrid(componDgParametrizacao, componDgParametrizacaoValorAtualizadoSerie.Name, EDITABLE_COMPON_VALUE_TYPE.TypedProvider);
			decimal totalParametrizado = 0;
			// Every value returned for the column must unbox as decimal; a row the grid is undoing
			// (the form clears itself after Concluir) has none and counts 0.
			foreach (object valor in valoresParametrizados) {
				// For example, values 1000.00, null and 500.60 add up to 1500.60. The null row
				// counts as zero.
				totalParametrizado += valor == null ? 0m : (decimal)valor;
			}

			// Rounded the same way as the balance, so the equality check compares like with like.
			this.componTotalParametrizado.Validate(decimal.Round(totalParametrizado, 2));
		}

		/// <summary>
		/// Checks in order: a checked group first, then the totals. The first failure throws, so
		/// the second check is skipped.
		/// </summary>
		private void CrivoParametros() {
			// The checked-group check reads the ListView's CheckedItems directly, not the session
			// or the grids.
			this.CrivoGrupoSelecionado();
			this.CrivoTotalParametrizadoTemQueSerSaldoDevedor();
		}

		private void CrivoGrupoSelecionado() {
			// Processing needs at least one checked group. The error goes through the thread
			// exception with number 2 and is rethrown so callers stop.
			if (this.dgGruposRenegociaveis.CheckedItems.Count == 0) {
				// Number 2 under OfficeManager, unlike the input error 1 raised by the field
				// handlers and by the total check.
				this.Thread.Exception.Raise("OfficeManager", 2, "Selecione pelo menos um grupo de recebimentos para ser renegociado.");
				// The thrown message repeats the raised description. The callers then find a
				// non-zero Number and show that raised error rather than the generic one.
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		/// <summary>
		/// Precondition for processing and for recalculation: the sum of the per-series updated
		/// values must match the outstanding balance.
		/// </summary>
		private void CrivoTotalParametrizadoTemQueSerSaldoDevedor() {
			// The total is recomputed here, not read from the field as it stands, so the check
			// uses whatever values are in the parameter grid right now, including edits made since
			// the last simulation.
			this.TotalizarParametrizacao();

			// Reads back the values just written through Validate, by ExibirSaldoDevedorAtualizado
			// for the balance and by TotalizarParametrizacao for the total.
			decimal saldoDevedorAtualizado = Utilidades.ObterValorCampoDecimal(componSaldoDevedorAtualizado);
			decimal totalParametrizado = Utilidades.ObterValorCampoDecimal(componTotalParametrizado);
			// The adjusted plan is only accepted when its total equals the updated outstanding
			// balance exactly. Both fields were rounded to two places when they were set, so a
			// difference of one cent (for example 1500.60 against 1500.61) still blocks
			// processing.
			if (saldoDevedorAtualizado != totalParametrizado) {
				// The message holds a blank line, then each field's label with its value in
				// currency format, so the user sees both figures side by side.
				this.Thread.Exception.Raise("OfficeManager", 1, "O total parametrizado não está coerente com o saldo devedor atualizado. Verifique a parametrização." + String.Format("{0}{0}{1}: {2:C}{0}{3}: {4:C}", Environment.NewLine, componSaldoDevedorAtualizado.LabelControl.Text, saldoDevedorAtualizado, componTotalParametrizado.LabelControl.Text, totalParametrizado));
				// The exception carries the full description already raised. Callers see a
				// non-zero exception number and so do not replace it with the generic error.
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		/// <summary>
		/// Serializes the current group selection and stores it in the session's CustomValue table.
		/// The cast requires CustomValue to be a Hashtable.
		/// </summary>
		private void IncluirGruposRenegociaveisNaThread() {
			BrabevexHashTable grupos = this.IdentificarGruposSelecionados();
			((Hashtable)this.Thread.Session.CustomValue)[KEY] = UtilidadesGn.Serializar(grupos);
		}

		/// <summary>
		/// Safe to run after any outcome of Execute. A Hashtable ignores removal of a missing key,
		/// and the check keeps that case explicit.
		/// </summary>
		private void RemoverGruposRenegociaveisDaThread() {
			if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey(KEY)) {
				((Hashtable)this.Thread.Session.CustomValue).Remove(KEY);
			}
		}

		#endregion
		#region componDgGruposRenegociaveis

		/// <summary>
		/// Framework wrapper for the groups ListView. Its fill does nothing, because rows come from
		/// ExibirGruposRenegociaveis.
		/// </summary>
		private BrabevexGrid componDgGruposRenegociaveis;

		#endregion
		#region componDgParametrizacao

		/// <summary>
		/// Framework wrapper for the parameter ListView. It holds the series objects the user edits
		/// and the code totals.
		/// </summary>
		private BrabevexGrid componDgParametrizacao;

		/// <summary>
		/// Hidden key column of the parameter grid, not required.
		/// </summary>
		private BrabevexNumColumn componDgParametrizacaoBrabevexPKey;
		/// <summary>
		/// Series group column. Its Name is the first column of the table sent to the simulation.
		/// </summary>
		private BrabevexUserObjectColumn componDgParametrizacaoGrupoPadrao;
		/// <summary>
		/// The summed column. Its Name is used both as the column sent to the server and as the
		/// column read back from the Grupos table.
		/// </summary>
		private BrabevexNumColumn componDgParametrizacaoValorAtualizadoSerie;
		private BrabevexNumColumn componDgParametrizacaoValorPrincipalSerie;
		/// <summary>
		/// Installment count per series, editable and sent to the simulation.
		/// </summary>
		private BrabevexNumColumn componDgParametrizacaoQuantidadeParcelas;
		/// <summary>
		/// First due date per series, editable and sent to the simulation.
		/// </summary>
		private BrabevexDateColumn componDgParametrizacaoDataPrimeiroVencimento;
		/// <summary>
		/// Adjustment start date per series, editable and sent to the simulation.
		/// </summary>
		private BrabevexDateColumn componDgParametrizacaoDataInicioReajuste;
		/// <summary>
		/// Shown in the grid but not sent by ObterParametrizacaoModelo.
		/// </summary>
		private BrabevexNumColumn componDgParametrizacaoValorAtualizadoParcelas;
		private BrabevexNumColumn componDgParametrizacaoValorPrincipalParcelas;

		#endregion
		#region componDgSimulacao

		private BrabevexGrid componDgSimulacao;

		#endregion
		#region componDgSituacaoAtual

		private BrabevexGrid componDgSituacaoAtual;

		#endregion
		#region componPropostaRenegociada

		/// <summary>
		/// Lookup component for the proposal. Its integer value drives ObterInfoProposta.
		/// </summary>
		private BrabevexUserObject componPropostaRenegociada;

		#endregion
		#region componDataReferencia

		/// <summary>
		/// Date component for the reference date. It is disabled and defaults to today.
		/// </summary>
		private BrabevexDate componDataReferencia;

		#endregion
		#region componModelo

		/// <summary>
		/// Lookup component for the new model. Its integer value must be above zero before any
		/// simulation is requested.
		/// </summary>
		private BrabevexUserObject componModelo;

		#endregion
		#region componSaldoDevedorAtualizado

		/// <summary>
		/// Disabled field holding the rounded balance from the last simulation.
		/// </summary>
		private BrabevexNum componSaldoDevedorAtualizado;

		#endregion
		#region componTotalParametrizado

		/// <summary>
		/// Disabled field holding the rounded sum of the parameter grid's series values.
		/// </summary>
		private BrabevexNum componTotalParametrizado;

		#endregion
		#region componBrabevexPKey

		/// <summary>
		/// Hidden key component of the form, not required.
		/// </summary>
		private BrabevexNum componBrabevexPKey;

		#endregion
		#region componBrabevexFrm

		/// <summary>
		/// Designer container released by the Dispose(bool) override.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created first in the constructor, because every header component and grid names it as
		/// Container.
		/// </summary>
		private BrabevexActionForm componBrabevexFrm;

		/// <summary>
		/// Disposes designer-created components, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// disposing is true when called from the public Dispose. components is created at the
			// start of InitializeComponent.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every framework component and binds it to its label, control, handlers and
		/// providers. All components are created before any is configured, because the parameter
		/// columns name componDgParametrizacao as their Container before that grid is set up.
		/// </summary>
		private void ConfigureComponentHandler() {
			this.componBrabevexPKey = new BrabevexNum();
			this.componPropostaRenegociada = new BrabevexUserObject();
			this.componDataReferencia = new BrabevexDate();
			this.componModelo = new BrabevexUserObject();
			this.componDgGruposRenegociaveis = new BrabevexGrid();
			this.componDgSituacaoAtual = new BrabevexGrid();
			this.componSaldoDevedorAtualizado = new BrabevexNum();
			this.componTotalParametrizado = new BrabevexNum();
			this.componDgParametrizacaoBrabevexPKey = new BrabevexNumColumn();
			this.componDgParametrizacaoGrupoPadrao = new BrabevexUserObjectColumn();
			this.componDgParametrizacaoValorAtualizadoSerie = new BrabevexNumColumn();
			this.componDgParametrizacaoValorPrincipalSerie = new BrabevexNumColumn();
			this.componDgParametrizacaoQuantidadeParcelas = new BrabevexNumColumn();
			this.componDgParametrizacaoDataPrimeiroVencimento = new BrabevexDateColumn();
			this.componDgParametrizacaoDataInicioReajuste = new BrabevexDateColumn();
			this.componDgParametrizacaoValorAtualizadoParcelas = new BrabevexNumColumn();
			this.componDgParametrizacaoValorPrincipalParcelas = new BrabevexNumColumn();
			this.componDgParametrizacao = new BrabevexGrid();
			this.componDgSimulacao = new BrabevexGrid();

			// 
			// componBrabevexPKey
			// 
			this.componBrabevexPKey.Name = "BrabevexPKey";
			this.componBrabevexPKey.SourceName = "BrabevexPKey";
			// Header components and grids take the action component as Container. The parameter
			// columns below take the parameter grid instead.
			this.componBrabevexPKey.Container = componBrabevexFrm;
			this.componBrabevexPKey.Required = false;
			this.componBrabevexPKey.Visible = false;

			// 
			// componPropostaRenegociada
			// 
			this.componPropostaRenegociada.Name = "PropostaRenegociada";
			this.componPropostaRenegociada.SourceName = "PropostaRenegociada";
			this.componPropostaRenegociada.Container = componBrabevexFrm;
			this.componPropostaRenegociada.LabelControl = this.lblPropostaRenegociada;
			this.componPropostaRenegociada.EKControl = this.cpoPropostaRenegociada;
			// Validation and focus go through this form's handlers, which in turn call back into
			// the component.
			this.componPropostaRenegociada.ValidatingHandler = new CancelEventHandler(this.cpoPropostaRenegociada_Validating);
			this.componPropostaRenegociada.GotFocusHandler = new EventHandler(this.cpoPropostaRenegociada_GotFocus);
			this.componPropostaRenegociada.SearchControl = this.btnPropostaRenegociada;
			this.componPropostaRenegociada.PFControl = this.lblPropostaRenegociadaPF;
			// Required on the proposal, the date and the model; the balance and total components
			// are not required.
			this.componPropostaRenegociada.Required = true;
			this.componPropostaRenegociada.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componPropostaRenegociada.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,9", "");
			// ServerProvider names the entity against which the proposal value is resolved.
			this.componPropostaRenegociada.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
			// The search form that the lookup button opens for choosing a proposal.
			this.componPropostaRenegociada.SearchProvider = new BrabevexProviderInfo("", "FrmPropostaVendaUnidade", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelPropostaVendaUnidade", "", "frm:4429", "Proposta");

			// 
			// componDataReferencia
			// 
			this.componDataReferencia.Name = "DataReferencia";
			this.componDataReferencia.SourceName = "DataReferencia";
			this.componDataReferencia.Container = componBrabevexFrm;
			this.componDataReferencia.LabelControl = this.lblDataReferencia;
			this.componDataReferencia.EKControl = this.cpoDataReferencia;
			this.componDataReferencia.ValidatingHandler = new CancelEventHandler(this.cpoDataReferencia_Validating);
			this.componDataReferencia.GotFocusHandler = new EventHandler(this.cpoDataReferencia_GotFocus);
			this.componDataReferencia.Required = true;
			// The reference date is not user-editable. It keeps the default from
			// cpoDataReferencia_GetDValue.
			this.componDataReferencia.Enabled = false;
			// The default comes from cpoDataReferencia_GetDValue, which returns today's date.
			this.componDataReferencia.DValueHandler = new BrabevexEditableComponent.GetDValueHandler(this.cpoDataReferencia_GetDValue);
			this.componDataReferencia.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// 
			// componModelo
			// 
			this.componModelo.Name = "Modelo";
			this.componModelo.SourceName = "Modelo";
			this.componModelo.Container = componBrabevexFrm;
			this.componModelo.LabelControl = this.lblModelo;
			this.componModelo.EKControl = this.cpoModelo;
			this.componModelo.ValidatingHandler = new CancelEventHandler(this.cpoModelo_Validating);
			this.componModelo.GotFocusHandler = new EventHandler(this.cpoModelo_GotFocus);
			this.componModelo.SearchControl = this.btnModelo;
			this.componModelo.PFControl = this.lblModeloPF;
			// The model is required. A model id of zero or less blocks the simulation in Simular.
			this.componModelo.Required = true;
			this.componModelo.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componModelo.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
			this.componModelo.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "ModeloRecebimento", "", "");
			// The search form that the model lookup button opens.
			this.componModelo.SearchProvider = new BrabevexProviderInfo("", "FrmModeloRecebimento", "PelsaZa.SGE.CarteiraClientes.Fronteira", "SelModeloRecebimento", "", "frm:4401", "Novo Modelo de Recebimento");

			// 
			// componDgGruposRenegociaveis
			// 
			this.componDgGruposRenegociaveis.Name = "GruposRenegociaveis";
			this.componDgGruposRenegociaveis.ObjectName = "GruposRenegociaveis";
			this.componDgGruposRenegociaveis.Container = componBrabevexFrm;
			this.componDgGruposRenegociaveis.LabelControl = this.lblGruposRenegociaveis;
			this.componDgGruposRenegociaveis.GridControl = this.dgGruposRenegociaveis;
			// External grids are filled by this form's own code rather than loaded by the
			// framework.
			this.componDgGruposRenegociaveis.GridType = BrabevexGrid.GRID_TYPE.External;
			// New rows and expansion are switched off, so the list shows only what
			// ExibirGruposRenegociaveis loads.
			this.componDgGruposRenegociaveis.DisableNew = true;
			this.componDgGruposRenegociaveis.DisableExpand = true;
			// Sorting is switched off only on this grid.
			this.componDgGruposRenegociaveis.DisableSort = true;
			this.componDgGruposRenegociaveis.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgGruposRenegociaveis_MountColumns);
			this.componDgGruposRenegociaveis.FillHandler = new BrabevexGridFillHandler(this.dgGruposRenegociaveis_Fill);
			this.componDgGruposRenegociaveis.MountRowHandler = new BrabevexGridMountRowHandler(this.dgGruposRenegociaveis_MountRow);

			// 
			// componDgSituacaoAtual
			// 
			this.componDgSituacaoAtual.Name = "SituacaoAtual";
			this.componDgSituacaoAtual.ObjectName = "SituacaoAtual";
			this.componDgSituacaoAtual.Container = componBrabevexFrm;
			this.componDgSituacaoAtual.LabelControl = this.lblSituacaoAtual;
			this.componDgSituacaoAtual.GridControl = this.dgSituacaoAtual;
			// Filled by the form's own code, like the groups grid.
			this.componDgSituacaoAtual.GridType = BrabevexGrid.GRID_TYPE.External;
			this.componDgSituacaoAtual.DisableNew = true;
			this.componDgSituacaoAtual.DisableExpand = true;
			this.componDgSituacaoAtual.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgSituacaoAtual_MountColumns);
			this.componDgSituacaoAtual.FillHandler = new BrabevexGridFillHandler(this.dgSituacaoAtual_Fill);
			this.componDgSituacaoAtual.MountRowHandler = new BrabevexGridMountRowHandler(this.dgSituacaoAtual_MountRow);

			// 
			// btnRecalcular
			// 
			this.btnRecalcular.Click += new EventHandler(this.btnRecalcular_Click);

			// 
			// componSaldoDevedorAtualizado
			// 
			this.componSaldoDevedorAtualizado.Name = "SaldoDevedorAtualizado";
			this.componSaldoDevedorAtualizado.SourceName = "SaldoDevedorAtualizado";
			this.componSaldoDevedorAtualizado.Container = componBrabevexFrm;
			this.componSaldoDevedorAtualizado.LabelControl = this.lblSaldoDevedorAtualizado;
			this.componSaldoDevedorAtualizado.EKControl = this.cpoSaldoDevedorAtualizado;
			this.componSaldoDevedorAtualizado.ValidatingHandler = new CancelEventHandler(this.cpoSaldoDevedorAtualizado_Validating);
			this.componSaldoDevedorAtualizado.GotFocusHandler = new EventHandler(this.cpoSaldoDevedorAtualizado_GotFocus);
			this.componSaldoDevedorAtualizado.Required = false;
			// Disabled, so the balance can only be set by ExibirSaldoDevedorAtualizado.
			this.componSaldoDevedorAtualizado.Enabled = false;
			this.componSaldoDevedorAtualizado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// 
			// componTotalParametrizado
			// 
			this.componTotalParametrizado.Name = "TotalParametrizado";
			this.componTotalParametrizado.SourceName = "TotalParametrizado";
			this.componTotalParametrizado.Container = componBrabevexFrm;
			this.componTotalParametrizado.LabelControl = this.lblTotalParametrizado;
			this.componTotalParametrizado.EKControl = this.cpoTotalParametrizado;
			this.componTotalParametrizado.ValidatingHandler = new CancelEventHandler(this.cpoTotalParametrizado_Validating);
			this.componTotalParametrizado.GotFocusHandler = new EventHandler(this.cpoTotalParametrizado_GotFocus);
			this.componTotalParametrizado.Required = false;
			// Disabled, so the total can only be set by TotalizarParametrizacao.
			this.componTotalParametrizado.Enabled = false;
			this.componTotalParametrizado.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// 
			// componDgParametrizacaoBrabevexPKey
			// 
			this.componDgParametrizacaoBrabevexPKey.Name = "BrabevexPKey";
			this.componDgParametrizacaoBrabevexPKey.SourceName = "BrabevexPKey";
			// Parameter columns take the grid as Container, so they become that grid's columns.
			this.componDgParametrizacaoBrabevexPKey.Container = componDgParametrizacao;
			this.componDgParametrizacaoBrabevexPKey.Label = "BrabevexPKey";
			this.componDgParametrizacaoBrabevexPKey.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			this.componDgParametrizacaoBrabevexPKey.DataLength = 9;
			this.componDgParametrizacaoBrabevexPKey.PfLength = 0;
			this.componDgParametrizacaoBrabevexPKey.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			this.componDgParametrizacaoBrabevexPKey.Required = false;
			this.componDgParametrizacaoBrabevexPKey.Visible = false;

			// 
			// componDgParametrizacaoGrupoPadrao
			// 
			this.componDgParametrizacaoGrupoPadrao.Name = "GrupoPadrao";
			this.componDgParametrizacaoGrupoPadrao.SourceName = "GrupoPadrao";
			this.componDgParametrizacaoGrupoPadrao.Container = componDgParametrizacao;
			this.componDgParametrizacaoGrupoPadrao.Label = "Novo Grupo de Recebimento";
			this.componDgParametrizacaoGrupoPadrao.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			this.componDgParametrizacaoGrupoPadrao.DataLength = 9;
			this.componDgParametrizacaoGrupoPadrao.PfLength = 25;
			this.componDgParametrizacaoGrupoPadrao.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			this.componDgParametrizacaoGrupoPadrao.Required = true;
			// The group of each series comes from the simulation and cannot be changed. Only the
			// non-disabled columns (updated value, installment count and dates) are editable.
			this.componDgParametrizacaoGrupoPadrao.Enabled = false;
			this.componDgParametrizacaoGrupoPadrao.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexWord", "v,10", "");
			this.componDgParametrizacaoGrupoPadrao.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "V,8", "");
			this.componDgParametrizacaoGrupoPadrao.ClientProviders[2] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,3", "");
			this.componDgParametrizacaoGrupoPadrao.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "GrupoRecebimentoPadrao", "", "");

			// 
			// componDgParametrizacaoValorAtualizadoSerie
			// 
			this.componDgParametrizacaoValorAtualizadoSerie.Name = "ValorAtualizadoSerie";
			this.componDgParametrizacaoValorAtualizadoSerie.SourceName = "ValorAtualizadoSerie";
			this.componDgParametrizacaoValorAtualizadoSerie.Container = componDgParametrizacao;
			this.componDgParametrizacaoValorAtualizadoSerie.Label = "Valor Atualizado";
			this.componDgParametrizacaoValorAtualizadoSerie.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgParametrizacaoValorAtualizadoSerie.DataLength = 12;
			this.componDgParametrizacaoValorAtualizadoSerie.PfLength = 16;
			this.componDgParametrizacaoValorAtualizadoSerie.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			// This is the column whose sum must equal the outstanding balance before processing.
			this.componDgParametrizacaoValorAtualizadoSerie.Required = true;
			this.componDgParametrizacaoValorAtualizadoSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// 
			// componDgParametrizacaoValorPrincipalSerie
			// 
			this.componDgParametrizacaoValorPrincipalSerie.Name = "ValorPrincipalSerie";
			this.componDgParametrizacaoValorPrincipalSerie.SourceName = "ValorPrincipalSerie";
			this.componDgParametrizacaoValorPrincipalSerie.Container = componDgParametrizacao;
			this.componDgParametrizacaoValorPrincipalSerie.Label = "Valor Principal";
			this.componDgParametrizacaoValorPrincipalSerie.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgParametrizacaoValorPrincipalSerie.DataLength = 12;
			this.componDgParametrizacaoValorPrincipalSerie.PfLength = 15;
			this.componDgParametrizacaoValorPrincipalSerie.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			this.componDgParametrizacaoValorPrincipalSerie.Required = true;
			// The series principal is shown but cannot be edited.
			this.componDgParametrizacaoValorPrincipalSerie.Enabled = false;
			this.componDgParametrizacaoValorPrincipalSerie.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// 
			// componDgParametrizacaoQuantidadeParcelas
			// 
			this.componDgParametrizacaoQuantidadeParcelas.Name = "QuantidadeParcelas";
			this.componDgParametrizacaoQuantidadeParcelas.SourceName = "QuantidadeParcelas";
			this.componDgParametrizacaoQuantidadeParcelas.Container = componDgParametrizacao;
			this.componDgParametrizacaoQuantidadeParcelas.Label = "Quantidade de Parcelas";
			this.componDgParametrizacaoQuantidadeParcelas.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgParametrizacaoQuantidadeParcelas.DataLength = 4;
			this.componDgParametrizacaoQuantidadeParcelas.PfLength = 22;
			this.componDgParametrizacaoQuantidadeParcelas.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			// The installment count is required and editable.
			this.componDgParametrizacaoQuantidadeParcelas.Required = true;
			this.componDgParametrizacaoQuantidadeParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,4", "");

			// 
			// componDgParametrizacaoDataPrimeiroVencimento
			// 
			this.componDgParametrizacaoDataPrimeiroVencimento.Name = "DataPrimeiroVencimento";
			this.componDgParametrizacaoDataPrimeiroVencimento.SourceName = "DataPrimeiroVencimento";
			this.componDgParametrizacaoDataPrimeiroVencimento.Container = componDgParametrizacao;
			this.componDgParametrizacaoDataPrimeiroVencimento.Label = "Data de Primeiro Vencimento";
			this.componDgParametrizacaoDataPrimeiroVencimento.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			this.componDgParametrizacaoDataPrimeiroVencimento.DataLength = 10;
			this.componDgParametrizacaoDataPrimeiroVencimento.PfLength = 27;
			this.componDgParametrizacaoDataPrimeiroVencimento.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			// The first due date is required and editable.
			this.componDgParametrizacaoDataPrimeiroVencimento.Required = true;
			this.componDgParametrizacaoDataPrimeiroVencimento.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// 
			// componDgParametrizacaoDataInicioReajuste
			// 
			this.componDgParametrizacaoDataInicioReajuste.Name = "DataInicioReajuste";
			this.componDgParametrizacaoDataInicioReajuste.SourceName = "DataInicioReajuste";
			this.componDgParametrizacaoDataInicioReajuste.Container = componDgParametrizacao;
			this.componDgParametrizacaoDataInicioReajuste.Label = "Data de Início de Reajuste";
			this.componDgParametrizacaoDataInicioReajuste.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Left;
			this.componDgParametrizacaoDataInicioReajuste.DataLength = 10;
			this.componDgParametrizacaoDataInicioReajuste.PfLength = 26;
			this.componDgParametrizacaoDataInicioReajuste.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			// The adjustment start date is required and editable.
			this.componDgParametrizacaoDataInicioReajuste.Required = true;
			this.componDgParametrizacaoDataInicioReajuste.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexDate", "", "");

			// 
			// componDgParametrizacaoValorAtualizadoParcelas
			// 
			this.componDgParametrizacaoValorAtualizadoParcelas.Name = "ValorAtualizadoParcelas";
			this.componDgParametrizacaoValorAtualizadoParcelas.SourceName = "ValorAtualizadoParcelas";
			this.componDgParametrizacaoValorAtualizadoParcelas.Container = componDgParametrizacao;
			this.componDgParametrizacaoValorAtualizadoParcelas.Label = "Valor Atualizado das Parcelas";
			this.componDgParametrizacaoValorAtualizadoParcelas.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgParametrizacaoValorAtualizadoParcelas.DataLength = 12;
			this.componDgParametrizacaoValorAtualizadoParcelas.PfLength = 29;
			this.componDgParametrizacaoValorAtualizadoParcelas.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			this.componDgParametrizacaoValorAtualizadoParcelas.Required = true;
			// The derived installment totals are read-only, like the principal columns.
			this.componDgParametrizacaoValorAtualizadoParcelas.Enabled = false;
			this.componDgParametrizacaoValorAtualizadoParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// 
			// componDgParametrizacaoValorPrincipalParcelas
			// 
			this.componDgParametrizacaoValorPrincipalParcelas.Name = "ValorPrincipalParcelas";
			this.componDgParametrizacaoValorPrincipalParcelas.SourceName = "ValorPrincipalParcelas";
			this.componDgParametrizacaoValorPrincipalParcelas.Container = componDgParametrizacao;
			this.componDgParametrizacaoValorPrincipalParcelas.Label = "Valor Principal das Parcelas";
			this.componDgParametrizacaoValorPrincipalParcelas.DataAlign = BrabevexEditableComponent.DATA_ALIGN.Right;
			this.componDgParametrizacaoValorPrincipalParcelas.DataLength = 12;
			this.componDgParametrizacaoValorPrincipalParcelas.PfLength = 28;
			this.componDgParametrizacaoValorPrincipalParcelas.PfType = (int)BrabevexColumn.PF_TYPE.Normal;
			this.componDgParametrizacaoValorPrincipalParcelas.Required = true;
			// The principal of the installments is read-only as well.
			this.componDgParametrizacaoValorPrincipalParcelas.Enabled = false;
			this.componDgParametrizacaoValorPrincipalParcelas.ClientProviders[0] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");

			// 
			// componDgParametrizacao
			// 
			this.componDgParametrizacao.Name = "Parametrizacao";
			this.componDgParametrizacao.ObjectName = "Parametrizacao";
			this.componDgParametrizacao.Container = componBrabevexFrm;
			this.componDgParametrizacao.LabelControl = this.lblParametrizacao;
			this.componDgParametrizacao.GridControl = this.dgParametrizacao;
			// External, like the other grids, so the framework does not load it itself.
			this.componDgParametrizacao.GridType = BrabevexGrid.GRID_TYPE.External;
			// This expand form is also used by ExibirPlano to add one object per simulated series.
			this.componDgParametrizacao.ExpandProvider = new BrabevexProviderInfo("", "ParParametrizacaoMudancaPlano", "PelsaZa.SGE.CarteiraClientes.Fronteira", "ParParametrizacaoMudancaPlano", "", "frm:5473", "Parametrização");
			// Users cannot add series. ExibirPlano still creates objects through the expand form's
			// NewHandler.
			this.componDgParametrizacao.DisableNew = true;
			// Expand and undo are wired only on this grid, the only one the user edits.
			this.componDgParametrizacao.ExpandHandler = new EventHandler(this.dgParametrizacao_Expand_Click);
			this.componDgParametrizacao.UndoHandler = new EventHandler(this.dgParametrizacao_Undo_Click);
			this.componDgParametrizacao.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgParametrizacao_MountColumns);
			this.componDgParametrizacao.FillHandler = new BrabevexGridFillHandler(this.dgParametrizacao_Fill);
			this.componDgParametrizacao.MountRowHandler = new BrabevexGridMountRowHandler(this.dgParametrizacao_MountRow);

			// 
			// componDgSimulacao
			// 
			this.componDgSimulacao.Name = "Simulacao";
			this.componDgSimulacao.ObjectName = "Simulacao";
			this.componDgSimulacao.Container = componBrabevexFrm;
			this.componDgSimulacao.LabelControl = this.lblSimulacao;
			this.componDgSimulacao.GridControl = this.dgSimulacao;
			this.componDgSimulacao.GridType = BrabevexGrid.GRID_TYPE.External;
			this.componDgSimulacao.DisableNew = true;
			this.componDgSimulacao.DisableExpand = true;
			this.componDgSimulacao.MountColumnsHandler = new BrabevexGridMountColumnsHandler(this.dgSimulacao_MountColumns);
			this.componDgSimulacao.FillHandler = new BrabevexGridFillHandler(this.dgSimulacao_Fill);
			this.componDgSimulacao.MountRowHandler = new BrabevexGridMountRowHandler(this.dgSimulacao_MountRow);

			//
			//componBrabevexFrm
			//
			componBrabevexFrm.Form = this;
			componBrabevexFrm.ClearControl = this.btnBrabevexClearCtrls;
			// The Processar link is the framework's finish control. Its click reaches
			// btnBrabevexFinish_LinkClicked through FinishHandler below.
			componBrabevexFrm.FinishControl = this.btnBrabevexFinish;
			componBrabevexFrm.SchType = 1;
			// Passes the form identifier, the FORM_VERSION field and this type's full name to the
			// framework.
			componBrabevexFrm.SetComplInfo("5359", FORM_VERSION, "BrabevexObject", "PelsaZa.SGE.CarteiraClientes.Fronteira.ActMudancaPlanoCarteira", false);
			// The tab control joins the framework's focus chain after the header fields.
			componBrabevexFrm.WithNextList.Add(cpoTabs);
			// The whole-form fill, close and finish events are routed to this form's handlers.
			componBrabevexFrm.FillHandler = new BrabevexFillHandler(this.brabevexObject_Fill);
			componBrabevexFrm.CloseHandler = new EventHandler(this.btnBrabevexClose_Click);
			componBrabevexFrm.FinishHandler = new LinkLabelLinkClickedEventHandler(this.btnBrabevexFinish_LinkClicked);
		}

		#endregion
		#region IFrmBrabevexAction
		/// <summary>
		/// Each IFrmBrabevex member forwards to the matching base member, with setters where the
		/// base has them.
		/// </summary>
		string IFrmBrabevex.BrabevexFormName {
			get { return base.BrabevexFormName; }
		}
		
		System.Windows.Forms.Label IFrmBrabevex.BrabevexFormLabelCtrl {
			get { return base.BrabevexFormLabelCtrl; }
		}
		
		System.Windows.Forms.Panel IFrmBrabevex.BrabevexActionsCtrl {
			get { return base.BrabevexActionsCtrl; }
		}
		
		System.Windows.Forms.Label IFrmBrabevex.BrabevexDescLineCtrl {
			get { return base.BrabevexDescLineCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevex.BrabevexStateCtrl {
			get { return base.BrabevexStateCtrl; }
		}
		
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexAcceptCtrl {
			get { return base.BrabevexAcceptCtrl; }
			set { base.BrabevexAcceptCtrl = value; }
		}
		
		System.Windows.Forms.IButtonControl IFrmBrabevex.BrabevexCancelCtrl {
			get { return base.BrabevexCancelCtrl; }
			set { base.BrabevexCancelCtrl = value; }
		}
		#endregion
		#region IFrmBrabevexNet
		/// <summary>
		/// The IFrmBrabevexNet members forward to the base form's methods and properties.
		/// </summary>
		void IFrmBrabevexNet.Hide() {
			base.Hide();
		}
		
		void IFrmBrabevexNet.Show() {
			base.Show();
		}
		
		/// <summary>
		/// Returns the result of the base ShowDialog unchanged.
		/// </summary>
		DialogResult IFrmBrabevexNet.ShowDialog() {
			return base.ShowDialog();
		}
		
		void IFrmBrabevexNet.Close() {
			base.Close();
		}
		
		void IFrmBrabevexNet.SuspendLayout() {
			base.SuspendLayout();
		}
		
		void IFrmBrabevexNet.ResumeLayout(bool performLayout) {
			base.ResumeLayout(performLayout);
		}
		
		System.Windows.Forms.FormStartPosition IFrmBrabevexNet.StartPosition {
			get { return base.StartPosition; }
			set { base.StartPosition = value; }
		}
		
		FormBorderStyle IFrmBrabevexNet.FormBorderStyle {
			get { return base.FormBorderStyle; }
			set { base.FormBorderStyle = value; }
		}
		
		System.Drawing.Point IFrmBrabevexNet.Location {
			get { return base.Location; }
			set { base.Location = value; }
		}
		
		System.Windows.Forms.Form IFrmBrabevexNet.MdiParent {
			get { return base.MdiParent; }
			set { base.MdiParent = value; }
		}
		
		System.Windows.Forms.DialogResult IFrmBrabevexNet.DialogResult {
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools1Ctrl {
			get { return base.BrabevexTools1Ctrl; }
		}
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools2Ctrl {
			get { return base.BrabevexTools2Ctrl; }
		}
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexTools3Ctrl {
			get { return base.BrabevexTools3Ctrl; }
		}
		
		System.Windows.Forms.Panel IFrmBrabevexNet.BrabevexFooterCtrl {
			get { return base.BrabevexFooterCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexCloseCtrl {
			get { return base.BrabevexCloseCtrl; }
		}
		
		System.Windows.Forms.Button IFrmBrabevexNet.BrabevexHelpCtrl {
			get { return base.BrabevexHelpCtrl; }
		}
		
		System.Windows.Forms.ToolTip IFrmBrabevexNet.BrabevexTipCtrl {
			get { return base.BrabevexTipCtrl; }
		}
		
		System.Windows.Forms.Label IFrmBrabevexNet.BrabevexFooterMsgCtrl {
			get { return base.BrabevexFooterMsgCtrl; }
		}
		
		System.Windows.Forms.PictureBox IFrmBrabevexNet.BrabevexFooterSignCtrl {
			get { return base.BrabevexFooterSignCtrl; }
		}
		
		System.Windows.Forms.Control.ControlCollection IFrmBrabevexNet.FormControls {
			get { return base.FormControls; }
		}
		
		/// <summary>
		/// Size set through the interface reaches the same base property the constructor sets from
		/// the presentation settings.
		/// </summary>
		System.Drawing.Size IFrmBrabevexNet.Size {
			get { return base.Size; }
			set { base.Size = value; }
		}
		#endregion
		#region InitializeComponent
		/// <summary>
		/// Builds the WinForms controls and sets their layout, fonts and colours. It nests them as
		/// four tab pages in cpoTabs, and cpoTabs with the header fields in the root panel. The two
		/// action links sit directly on the form.
		/// </summary>
		private void InitializeComponent() {
			new System.Resources.ResourceManager(typeof(PelsaZa.SGE.CarteiraClientes.Fronteira.ActMudancaPlanoCarteira));

			this.components = new System.ComponentModel.Container();
			this.cpoBrabevexRoot = new System.Windows.Forms.Panel();
			this.lblPropostaRenegociada = new System.Windows.Forms.Label();
			this.cpoPropostaRenegociada = new System.Windows.Forms.TextBox();
			this.btnPropostaRenegociada = new System.Windows.Forms.Button();
			this.lblPropostaRenegociadaPF = new System.Windows.Forms.Label();
			this.lblDataReferencia = new System.Windows.Forms.Label();
			this.cpoDataReferencia = new System.Windows.Forms.TextBox();
			this.lblModelo = new System.Windows.Forms.Label();
			this.cpoModelo = new System.Windows.Forms.TextBox();
			this.btnModelo = new System.Windows.Forms.Button();
			this.lblModeloPF = new System.Windows.Forms.Label();
			this.cpoTabs = new System.Windows.Forms.TabControl();
			this.cpoTabGruposRenegociaveis = new System.Windows.Forms.TabPage();
			this.lblGruposRenegociaveis = new System.Windows.Forms.LinkLabel();
			this.dgGruposRenegociaveis = new System.Windows.Forms.ListView();
			this.cpoMarcarTodos = new System.Windows.Forms.CheckBox();
			this.cpoTabSituacaoAtual = new System.Windows.Forms.TabPage();
			this.lblSituacaoAtual = new System.Windows.Forms.LinkLabel();
			this.dgSituacaoAtual = new System.Windows.Forms.ListView();
			this.cpoTabParametrizacao = new System.Windows.Forms.TabPage();
			this.btnRecalcular = new System.Windows.Forms.Button();
			this.lblSaldoDevedorAtualizado = new System.Windows.Forms.Label();
			this.cpoSaldoDevedorAtualizado = new System.Windows.Forms.TextBox();
			this.lblTotalParametrizado = new System.Windows.Forms.Label();
			this.cpoTotalParametrizado = new System.Windows.Forms.TextBox();
			this.lblParametrizacao = new System.Windows.Forms.LinkLabel();
			this.dgParametrizacao = new System.Windows.Forms.ListView();
			this.cpoTabSimulacao = new System.Windows.Forms.TabPage();
			this.lblSimulacao = new System.Windows.Forms.LinkLabel();
			this.dgSimulacao = new System.Windows.Forms.ListView();
			this.btnBrabevexClearCtrls = new System.Windows.Forms.LinkLabel();
			this.btnBrabevexFinish = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();

			// 
			// cpoBrabevexRoot
			// 
			this.cpoBrabevexRoot.Name = "cpoBrabevexRoot";
			this.cpoBrabevexRoot.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoBrabevexRoot.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoBrabevexRoot.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoBrabevexRoot.Location = new System.Drawing.Point(10, 126);
			this.cpoBrabevexRoot.Size = new System.Drawing.Size(793, 497);
			this.cpoBrabevexRoot.TabIndex = 1;
			this.cpoBrabevexRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cpoBrabevexRoot.TabStop = false;

			// 
			// lblPropostaRenegociada
			// 
			this.lblPropostaRenegociada.Name = "lblPropostaRenegociada";
			this.lblPropostaRenegociada.Text = "Proposta";
			this.lblPropostaRenegociada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblPropostaRenegociada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPropostaRenegociada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblPropostaRenegociada.Location = new System.Drawing.Point(10, 10);
			this.lblPropostaRenegociada.Size = new System.Drawing.Size(167, 17);
			this.lblPropostaRenegociada.TabIndex = 2;
			this.lblPropostaRenegociada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPropostaRenegociada.TabStop = false;

			// 
			// cpoPropostaRenegociada
			// 
			this.cpoPropostaRenegociada.Name = "cpoPropostaRenegociada";
			this.cpoPropostaRenegociada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoPropostaRenegociada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoPropostaRenegociada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoPropostaRenegociada.Location = new System.Drawing.Point(184, 10);
			this.cpoPropostaRenegociada.Size = new System.Drawing.Size(151, 21);
			this.cpoPropostaRenegociada.TabIndex = 3;
			this.cpoPropostaRenegociada.MaxLength = 20;
			this.cpoPropostaRenegociada.Multiline = false;
			this.cpoPropostaRenegociada.WordWrap = false;
			this.cpoPropostaRenegociada.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoPropostaRenegociada, "Proposta");
			this.cpoPropostaRenegociada.TabStop = true;

			// 
			// btnPropostaRenegociada
			// 
			this.btnPropostaRenegociada.Name = "btnPropostaRenegociada";
			this.btnPropostaRenegociada.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.btnPropostaRenegociada.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPropostaRenegociada.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnPropostaRenegociada.Location = new System.Drawing.Point(335, 10);
			this.btnPropostaRenegociada.Size = new System.Drawing.Size(21, 21);
			this.btnPropostaRenegociada.TabIndex = 4;
			this.btnPropostaRenegociada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPropostaRenegociada.ImageList = this.Thread.Presentation.ImageList;
			this.btnPropostaRenegociada.ImageIndex = 12;
			this.btnPropostaRenegociada.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnPropostaRenegociada.BackColor = System.Drawing.Color.Transparent;
			this.btnPropostaRenegociada.TabStop = false;
			this.btnPropostaRenegociada.Tag = "PropostaRenegociada";

			// 
			// lblPropostaRenegociadaPF
			// 
			this.lblPropostaRenegociadaPF.Name = "lblPropostaRenegociadaPF";
			this.lblPropostaRenegociadaPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblPropostaRenegociadaPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblPropostaRenegociadaPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblPropostaRenegociadaPF.Location = new System.Drawing.Point(356, 10);
			this.lblPropostaRenegociadaPF.Size = new System.Drawing.Size(220, 21);
			this.lblPropostaRenegociadaPF.TabIndex = 5;
			this.lblPropostaRenegociadaPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPropostaRenegociadaPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPropostaRenegociadaPF.TabStop = false;

			// 
			// lblDataReferencia
			// 
			this.lblDataReferencia.Name = "lblDataReferencia";
			this.lblDataReferencia.Text = "Data de Referência";
			this.lblDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblDataReferencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblDataReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblDataReferencia.Location = new System.Drawing.Point(10, 36);
			this.lblDataReferencia.Size = new System.Drawing.Size(167, 17);
			this.lblDataReferencia.TabIndex = 6;
			this.lblDataReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDataReferencia.TabStop = false;

			// 
			// cpoDataReferencia
			// 
			this.cpoDataReferencia.Name = "cpoDataReferencia";
			this.cpoDataReferencia.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoDataReferencia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoDataReferencia.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoDataReferencia.Location = new System.Drawing.Point(184, 36);
			this.cpoDataReferencia.Size = new System.Drawing.Size(110, 21);
			this.cpoDataReferencia.TabIndex = 7;
			this.cpoDataReferencia.MaxLength = 10;
			this.cpoDataReferencia.Multiline = false;
			this.cpoDataReferencia.WordWrap = false;
			this.cpoDataReferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoDataReferencia, "Data de Referência");
			this.cpoDataReferencia.TabStop = true;

			// 
			// lblModelo
			// 
			this.lblModelo.Name = "lblModelo";
			this.lblModelo.Text = "Novo Modelo de Recebimento";
			this.lblModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblModelo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblModelo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.lblModelo.Location = new System.Drawing.Point(10, 62);
			this.lblModelo.Size = new System.Drawing.Size(167, 17);
			this.lblModelo.TabIndex = 8;
			this.lblModelo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModelo.TabStop = false;

			// 
			// cpoModelo
			// 
			this.cpoModelo.Name = "cpoModelo";
			this.cpoModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoModelo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoModelo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoModelo.Location = new System.Drawing.Point(184, 62);
			this.cpoModelo.Size = new System.Drawing.Size(144, 21);
			this.cpoModelo.TabIndex = 9;
			this.cpoModelo.MaxLength = 19;
			this.cpoModelo.Multiline = false;
			this.cpoModelo.WordWrap = false;
			this.cpoModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.brabevexTip.SetToolTip(this.cpoModelo, "Novo Modelo de Recebimento");
			this.cpoModelo.TabStop = true;

			// 
			// btnModelo
			// 
			this.btnModelo.Name = "btnModelo";
			this.btnModelo.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.btnModelo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnModelo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnModelo.Location = new System.Drawing.Point(328, 62);
			this.btnModelo.Size = new System.Drawing.Size(21, 21);
			this.btnModelo.TabIndex = 10;
			this.btnModelo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnModelo.ImageList = this.Thread.Presentation.ImageList;
			this.btnModelo.ImageIndex = 12;
			this.btnModelo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnModelo.BackColor = System.Drawing.Color.Transparent;
			this.btnModelo.TabStop = false;
			this.btnModelo.Tag = "Modelo";

			// 
			// lblModeloPF
			// 
			this.lblModeloPF.Name = "lblModeloPF";
			this.lblModeloPF.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblModeloPF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblModeloPF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.lblModeloPF.Location = new System.Drawing.Point(349, 62);
			this.lblModeloPF.Size = new System.Drawing.Size(434, 21);
			this.lblModeloPF.TabIndex = 11;
			this.lblModeloPF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModeloPF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblModeloPF.TabStop = false;

			// 
			// cpoTabs
			// 
			this.cpoTabs.Name = "cpoTabs";
			this.cpoTabs.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabs.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTabs.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.cpoTabs.Location = new System.Drawing.Point(10, 88);
			this.cpoTabs.Size = new System.Drawing.Size(773, 389);
			this.cpoTabs.TabIndex = 12;
			this.cpoTabs.SelectedIndex = 0;
			this.cpoTabs.TabStop = true;
			

			// 
			// cpoTabGruposRenegociaveis
			// 
			this.cpoTabGruposRenegociaveis.Name = "cpoTabGruposRenegociaveis";
			this.cpoTabGruposRenegociaveis.Text = "Grupos Renegociáveis";
			this.cpoTabGruposRenegociaveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabGruposRenegociaveis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoTabGruposRenegociaveis.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabGruposRenegociaveis.Location = new System.Drawing.Point(0, 0) ;
			this.cpoTabGruposRenegociaveis.Size = new System.Drawing.Size(765, 360);
			this.cpoTabGruposRenegociaveis.TabIndex = 13;
			this.cpoTabGruposRenegociaveis.TabStop = true;
			this.cpoTabGruposRenegociaveis.Tag = "";

			// 
			// lblGruposRenegociaveis
			// 
			this.lblGruposRenegociaveis.Name = "lblGruposRenegociaveis";
			this.lblGruposRenegociaveis.Text = "Grupos Renegociáveis";
			this.lblGruposRenegociaveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblGruposRenegociaveis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblGruposRenegociaveis.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblGruposRenegociaveis.Location = new System.Drawing.Point(10, 10);
			this.lblGruposRenegociaveis.Size = new System.Drawing.Size(151, 17);
			this.lblGruposRenegociaveis.TabIndex = 14;
			this.lblGruposRenegociaveis.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblGruposRenegociaveis.UseMnemonic = true;
			this.lblGruposRenegociaveis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGruposRenegociaveis.TabStop = true;

			// 
			// dgGruposRenegociaveis
			// 
			this.dgGruposRenegociaveis.Name = "dgGruposRenegociaveis";
			this.dgGruposRenegociaveis.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.dgGruposRenegociaveis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgGruposRenegociaveis.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgGruposRenegociaveis.Location = new System.Drawing.Point(10, 27);
			this.dgGruposRenegociaveis.Size = new System.Drawing.Size(745, 228);
			this.dgGruposRenegociaveis.TabIndex = 15;
			this.dgGruposRenegociaveis.TabStop = false;
			
			// 
			// cpoMarcarTodos
			// 
			this.cpoMarcarTodos.Name = "cpoMarcarTodos";
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.cpoMarcarTodos.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoMarcarTodos.Text = "Marcar Todos";
			this.cpoMarcarTodos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoMarcarTodos.Location = new System.Drawing.Point(10, 265);
			this.cpoMarcarTodos.Size = new System.Drawing.Size(116, 21);
			this.cpoMarcarTodos.TabIndex = 16;
			this.cpoMarcarTodos.Checked = false;
			this.cpoMarcarTodos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cpoMarcarTodos.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cpoMarcarTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.brabevexTip.SetToolTip(this.cpoMarcarTodos, "Marcar Todos");
			this.cpoMarcarTodos.TabStop = true;

			this.cpoTabGruposRenegociaveis.Controls.AddRange(new System.Windows.Forms.Control[]{ 
				this.lblGruposRenegociaveis, 
				this.dgGruposRenegociaveis, 
				this.cpoMarcarTodos 
			});

			// 
			// cpoTabSituacaoAtual
			// 
			this.cpoTabSituacaoAtual.Name = "cpoTabSituacaoAtual";
			this.cpoTabSituacaoAtual.Text = "Situação Atual";
			this.cpoTabSituacaoAtual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabSituacaoAtual.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoTabSituacaoAtual.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabSituacaoAtual.Location = new System.Drawing.Point(0, 0) ;
			this.cpoTabSituacaoAtual.Size = new System.Drawing.Size(765, 360);
			this.cpoTabSituacaoAtual.TabIndex = 17;
			this.cpoTabSituacaoAtual.TabStop = true;
			this.cpoTabSituacaoAtual.Tag = "";

			// 
			// lblSituacaoAtual
			// 
			this.lblSituacaoAtual.Name = "lblSituacaoAtual";
			this.lblSituacaoAtual.Text = "Situação Atual";
			this.lblSituacaoAtual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblSituacaoAtual.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSituacaoAtual.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSituacaoAtual.Location = new System.Drawing.Point(10, 10);
			this.lblSituacaoAtual.Size = new System.Drawing.Size(110, 17);
			this.lblSituacaoAtual.TabIndex = 18;
			this.lblSituacaoAtual.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblSituacaoAtual.UseMnemonic = true;
			this.lblSituacaoAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSituacaoAtual.TabStop = true;

			// 
			// dgSituacaoAtual
			// 
			this.dgSituacaoAtual.Name = "dgSituacaoAtual";
			this.dgSituacaoAtual.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.dgSituacaoAtual.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgSituacaoAtual.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgSituacaoAtual.Location = new System.Drawing.Point(10, 27);
			this.dgSituacaoAtual.Size = new System.Drawing.Size(745, 323);
			this.dgSituacaoAtual.TabIndex = 19;
			this.dgSituacaoAtual.TabStop = false;

			this.cpoTabSituacaoAtual.Controls.AddRange(new System.Windows.Forms.Control[]{ 
				this.lblSituacaoAtual, 
				this.dgSituacaoAtual 
			});

			// 
			// cpoTabParametrizacao
			// 
			this.cpoTabParametrizacao.Name = "cpoTabParametrizacao";
			this.cpoTabParametrizacao.Text = "Parametrização de Novo Modelo de Recebimento";
			this.cpoTabParametrizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabParametrizacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoTabParametrizacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabParametrizacao.Location = new System.Drawing.Point(0, 0) ;
			this.cpoTabParametrizacao.Size = new System.Drawing.Size(765, 360);
			this.cpoTabParametrizacao.TabIndex = 20;
			this.cpoTabParametrizacao.TabStop = true;
			this.cpoTabParametrizacao.Tag = "";

			// 
			// btnRecalcular
			// 
			this.btnRecalcular.Name = "btnRecalcular";
			this.btnRecalcular.Text = "Recalcular";
			this.btnRecalcular.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.btnRecalcular.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnRecalcular.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btnRecalcular.Location = new System.Drawing.Point(10, 10);
			this.btnRecalcular.Size = new System.Drawing.Size(76, 30);
			this.btnRecalcular.TabIndex = 21;
			this.btnRecalcular.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.brabevexTip.SetToolTip(this.btnRecalcular, "Recalcular");
			this.btnRecalcular.TabStop = true;

			// 
			// lblSaldoDevedorAtualizado
			// 
			this.lblSaldoDevedorAtualizado.Name = "lblSaldoDevedorAtualizado";
			this.lblSaldoDevedorAtualizado.Text = "Saldo Devedor Atualizado";
			this.lblSaldoDevedorAtualizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblSaldoDevedorAtualizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSaldoDevedorAtualizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSaldoDevedorAtualizado.Location = new System.Drawing.Point(93, 10);
			this.lblSaldoDevedorAtualizado.Size = new System.Drawing.Size(150, 17);
			this.lblSaldoDevedorAtualizado.TabIndex = 22;
			this.lblSaldoDevedorAtualizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSaldoDevedorAtualizado.TabStop = false;

			// 
			// cpoSaldoDevedorAtualizado
			// 
			this.cpoSaldoDevedorAtualizado.Name = "cpoSaldoDevedorAtualizado";
			this.cpoSaldoDevedorAtualizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoSaldoDevedorAtualizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoSaldoDevedorAtualizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoSaldoDevedorAtualizado.Location = new System.Drawing.Point(250, 10);
			this.cpoSaldoDevedorAtualizado.Size = new System.Drawing.Size(103, 21);
			this.cpoSaldoDevedorAtualizado.TabIndex = 23;
			this.cpoSaldoDevedorAtualizado.MaxLength = 13;
			this.cpoSaldoDevedorAtualizado.Multiline = false;
			this.cpoSaldoDevedorAtualizado.WordWrap = false;
			this.cpoSaldoDevedorAtualizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoSaldoDevedorAtualizado, "Saldo Devedor Atualizado");
			this.cpoSaldoDevedorAtualizado.TabStop = true;

			// 
			// lblTotalParametrizado
			// 
			this.lblTotalParametrizado.Name = "lblTotalParametrizado";
			this.lblTotalParametrizado.Text = "Total Parametrizado";
			this.lblTotalParametrizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblTotalParametrizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblTotalParametrizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblTotalParametrizado.Location = new System.Drawing.Point(360, 10);
			this.lblTotalParametrizado.Size = new System.Drawing.Size(120, 17);
			this.lblTotalParametrizado.TabIndex = 24;
			this.lblTotalParametrizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTotalParametrizado.TabStop = false;

			// 
			// cpoTotalParametrizado
			// 
			this.cpoTotalParametrizado.Name = "cpoTotalParametrizado";
			this.cpoTotalParametrizado.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTotalParametrizado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cpoTotalParametrizado.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cpoTotalParametrizado.Location = new System.Drawing.Point(487, 10);
			this.cpoTotalParametrizado.Size = new System.Drawing.Size(103, 21);
			this.cpoTotalParametrizado.TabIndex = 25;
			this.cpoTotalParametrizado.MaxLength = 13;
			this.cpoTotalParametrizado.Multiline = false;
			this.cpoTotalParametrizado.WordWrap = false;
			this.cpoTotalParametrizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.brabevexTip.SetToolTip(this.cpoTotalParametrizado, "Total Parametrizado");
			this.cpoTotalParametrizado.TabStop = true;

			// 
			// lblParametrizacao
			// 
			this.lblParametrizacao.Name = "lblParametrizacao";
			this.lblParametrizacao.Text = "Parametrização";
			this.lblParametrizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblParametrizacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblParametrizacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblParametrizacao.Location = new System.Drawing.Point(10, 36);
			this.lblParametrizacao.Size = new System.Drawing.Size(110, 17);
			this.lblParametrizacao.TabIndex = 26;
			this.lblParametrizacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblParametrizacao.UseMnemonic = true;
			this.lblParametrizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblParametrizacao.TabStop = true;

			// 
			// dgParametrizacao
			// 
			this.dgParametrizacao.Name = "dgParametrizacao";
			this.dgParametrizacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.dgParametrizacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgParametrizacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgParametrizacao.Location = new System.Drawing.Point(10, 53);
			this.dgParametrizacao.Size = new System.Drawing.Size(745, 297);
			this.dgParametrizacao.TabIndex = 27;
			this.dgParametrizacao.TabStop = false;
			
			this.cpoTabParametrizacao.Controls.AddRange(new System.Windows.Forms.Control[]{ 
				this.btnRecalcular, 
				this.lblSaldoDevedorAtualizado, 
				this.cpoSaldoDevedorAtualizado, 
				this.lblTotalParametrizado, 
				this.cpoTotalParametrizado, 
				this.lblParametrizacao, 
				this.dgParametrizacao 
			});

			// 
			// cpoTabSimulacao
			// 
			this.cpoTabSimulacao.Name = "cpoTabSimulacao";
			this.cpoTabSimulacao.Text = "Simulação";
			this.cpoTabSimulacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.cpoTabSimulacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.cpoTabSimulacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.cpoTabSimulacao.Location = new System.Drawing.Point(0, 0) ;
			this.cpoTabSimulacao.Size = new System.Drawing.Size(765, 360);
			this.cpoTabSimulacao.TabIndex = 36;
			this.cpoTabSimulacao.TabStop = true;
			this.cpoTabSimulacao.Tag = "";

			// 
			// lblSimulacao
			// 
			this.lblSimulacao.Name = "lblSimulacao";
			this.lblSimulacao.Text = "Simulação";
			this.lblSimulacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.lblSimulacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.lblSimulacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(70)), ((System.Byte)(130)), ((System.Byte)(180)));
			this.lblSimulacao.Location = new System.Drawing.Point(10, 10);
			this.lblSimulacao.Size = new System.Drawing.Size(76, 17);
			this.lblSimulacao.TabIndex = 37;
			this.lblSimulacao.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.lblSimulacao.UseMnemonic = true;
			this.lblSimulacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSimulacao.TabStop = true;

			// 
			// dgSimulacao
			// 
			this.dgSimulacao.Name = "dgSimulacao";
			this.dgSimulacao.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.dgSimulacao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(245)), ((System.Byte)(245)), ((System.Byte)(245)));
			this.dgSimulacao.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
			this.dgSimulacao.Location = new System.Drawing.Point(10, 27);
			this.dgSimulacao.Size = new System.Drawing.Size(745, 323);
			this.dgSimulacao.TabIndex = 38;
			this.dgSimulacao.TabStop = false;

			this.cpoTabSimulacao.Controls.AddRange(new System.Windows.Forms.Control[]{ 
				this.lblSimulacao, 
				this.dgSimulacao 
			});

			this.cpoTabs.Controls.AddRange(new System.Windows.Forms.Control[]{ 
				this.cpoTabGruposRenegociaveis, 
				this.cpoTabSituacaoAtual, 
				this.cpoTabParametrizacao, 
				this.cpoTabSimulacao 
			});
			
			this.cpoBrabevexRoot.Controls.AddRange(new System.Windows.Forms.Control[]{ 
				this.lblPropostaRenegociada, 
				this.cpoPropostaRenegociada, 
				this.btnPropostaRenegociada, 
				this.lblPropostaRenegociadaPF, 
				this.lblDataReferencia, 
				this.cpoDataReferencia, 
				this.lblModelo, 
				this.cpoModelo, 
				this.btnModelo, 
				this.lblModeloPF, 
				this.cpoTabs 
			});

			// 
			// btnBrabevexClearCtrls
			// 
			this.btnBrabevexClearCtrls.Name = "btnBrabevexClearCtrls";
			this.btnBrabevexClearCtrls.Text = " &Limpar";
			this.btnBrabevexClearCtrls.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.btnBrabevexClearCtrls.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexClearCtrls.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexClearCtrls.Location = new System.Drawing.Point(608, 628);
			this.btnBrabevexClearCtrls.Size = new System.Drawing.Size(76, 30);
			this.btnBrabevexClearCtrls.TabIndex = 39;
			this.btnBrabevexClearCtrls.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexClearCtrls.UseMnemonic = true;
			this.btnBrabevexClearCtrls.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexClearCtrls.ImageIndex = 6;
			this.btnBrabevexClearCtrls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexClearCtrls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexClearCtrls.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexClearCtrls, "Limpa as restrições informadas");
			this.btnBrabevexClearCtrls.TabStop = false;

			// 
			// btnBrabevexFinish
			// 
			this.btnBrabevexFinish.Name = "btnBrabevexFinish";
			this.btnBrabevexFinish.Text = "Processar";
			this.btnBrabevexFinish.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((Byte)(0)));
			this.btnBrabevexFinish.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.btnBrabevexFinish.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(65)), ((System.Byte)(105)), ((System.Byte)(225)));
			this.btnBrabevexFinish.Location = new System.Drawing.Point(712, 628);
			this.btnBrabevexFinish.Size = new System.Drawing.Size(83, 30);
			this.btnBrabevexFinish.TabIndex = 40;
			this.btnBrabevexFinish.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.btnBrabevexFinish.UseMnemonic = true;
			this.btnBrabevexFinish.ImageList = this.Thread.Presentation.ImageList;
			this.btnBrabevexFinish.ImageIndex = 6;
			this.btnBrabevexFinish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrabevexFinish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrabevexFinish.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.brabevexTip.SetToolTip(this.btnBrabevexFinish, "Disparar o processamento");
			this.btnBrabevexFinish.TabStop = true;

			// Formulário
			this.Controls.AddRange(new System.Windows.Forms.Control[]{ 
				this.cpoBrabevexRoot, 
				this.btnBrabevexClearCtrls, 
				this.btnBrabevexFinish 
			});
			this.Name = "ActMudancaPlanoCarteira";
			this.Text = "Mudança de Plano";
			this.lblBrabevexFormLabel.Text = "Mudança de Plano";
			this.brabevexTip.SetToolTip(this, "Permite renegociar um grupo de recebimento de uma proposta de venda.");
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
		}
		#endregion

		#region Controles

		/// <summary>
		/// Root panel holding the header fields and the tab control.
		/// </summary>
		private System.Windows.Forms.Panel cpoBrabevexRoot;
		private System.Windows.Forms.Label lblPropostaRenegociada;
		/// <summary>
		/// Text box behind componPropostaRenegociada.
		/// </summary>
		private System.Windows.Forms.TextBox cpoPropostaRenegociada;
		private System.Windows.Forms.Button btnPropostaRenegociada;
		private System.Windows.Forms.Label lblPropostaRenegociadaPF;
		private System.Windows.Forms.Label lblDataReferencia;
		/// <summary>
		/// Text box behind the disabled date component.
		/// </summary>
		private System.Windows.Forms.TextBox cpoDataReferencia;
		private System.Windows.Forms.Label lblModelo;
		/// <summary>
		/// Text box behind componModelo.
		/// </summary>
		private System.Windows.Forms.TextBox cpoModelo;
		private System.Windows.Forms.Button btnModelo;
		private System.Windows.Forms.Label lblModeloPF;
		/// <summary>
		/// Tab control that ExibirGruposRenegociaveis switches to the groups tab.
		/// </summary>
		private System.Windows.Forms.TabControl cpoTabs;
		private System.Windows.Forms.TabPage cpoTabGruposRenegociaveis;
		private System.Windows.Forms.LinkLabel lblGruposRenegociaveis;
		/// <summary>
		/// ListView with check boxes whose CheckedItems define the group selection.
		/// </summary>
		private System.Windows.Forms.ListView dgGruposRenegociaveis;
		/// <summary>
		/// Check box that marks or unmarks every group at once.
		/// </summary>
		private System.Windows.Forms.CheckBox cpoMarcarTodos;
		private System.Windows.Forms.TabPage cpoTabSituacaoAtual;
		private System.Windows.Forms.LinkLabel lblSituacaoAtual;
		/// <summary>
		/// ListView of the current installments of the checked groups.
		/// </summary>
		private System.Windows.Forms.ListView dgSituacaoAtual;
		private System.Windows.Forms.TabPage cpoTabParametrizacao;
		/// <summary>
		/// Button that runs btnRecalcular_Click, wired in ConfigureComponentHandler.
		/// </summary>
		private System.Windows.Forms.Button btnRecalcular;
		private System.Windows.Forms.Label lblSaldoDevedorAtualizado;
		private System.Windows.Forms.TextBox cpoSaldoDevedorAtualizado;
		private System.Windows.Forms.Label lblTotalParametrizado;
		private System.Windows.Forms.TextBox cpoTotalParametrizado;
		private System.Windows.Forms.LinkLabel lblParametrizacao;
		/// <summary>
		/// ListView behind componDgParametrizacao.
		/// </summary>
		private System.Windows.Forms.ListView dgParametrizacao;
		private System.Windows.Forms.TabPage cpoTabSimulacao;
		private System.Windows.Forms.LinkLabel lblSimulacao;
		/// <summary>
		/// ListView of the simulated installments.
		/// </summary>
		private System.Windows.Forms.ListView dgSimulacao;




		/// <summary>
		/// Limpar link, given to the framework as ClearControl.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexClearCtrls;
		/// <summary>
		/// Processar link, given to the framework as FinishControl.
		/// </summary>
		private System.Windows.Forms.LinkLabel btnBrabevexFinish;


		#endregion

		#region Variaveis

		//client
		private string FORM_VERSION = "5b2ecc85-2687-46dc-8d8d-80676f89ac10";
		/// <summary>
		/// Read through the Resources property.
		/// </summary>
		private ResourceManager resources = new ResourceManager(typeof(ActMudancaPlanoCarteira));

		#endregion
	}
}
