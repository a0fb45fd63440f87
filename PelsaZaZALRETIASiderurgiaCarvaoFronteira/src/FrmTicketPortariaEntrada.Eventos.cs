/*
 * Handles the user events of the entry ticket form: toolbar buttons, field focus and validation,
 * the dgCrachas grid, and the default values of several fields. Nearly every handler forwards to a
 * framework component: componBrabevexFrm for the record, one compon field per input field, and
 * componDgCrachas for the grid. Most calls go through the steps Pre, core and Pos in that order,
 * and outputs of a Pre step feed the later steps. Toolbar and grid failures are recorded on
 * Thread.Exception and shown through Thread.Presentation rather than thrown on, while a field
 * validation failure only cancels the Validating event. AtualizarComboSugestaoEnderecoOrigem runs
 * after Prepare, New, Edit and Fill, and three private helpers call named server operations with a
 * single id parameter and return the result as text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// Descrição resumida de FrmTicketPortariaEntrada.
	/// </summary>

	public partial class FrmTicketPortariaEntrada : FrmBrabevexDataEntry
	{
		#region Métodos Públicos
		/// <summary>
		/// Prepares the form component from the activation info, container and returned info first,
		/// then wires and fills the combo through MontarComboSugestaoEnderecoOrigem. The combo step
		/// is placed second so that it runs against a form component that has already been
		/// prepared.
		/// </summary>
		public virtual void Prepare(BrabevexActivationInfo activationInfo, Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo)
		{
			componBrabevexFrm.Prepare(activationInfo,container,returnedInfo);
			MontarComboSugestaoEnderecoOrigem();
		}
 
		/// <summary>
		/// Forwards to the form component and adds no step of its own; unlike brabevexObject_Fill,
		/// it does not refresh the EnderecoOrigem combo.
		/// </summary>
		public virtual void RefreshObjects()
		{
			componBrabevexFrm.RefreshObjects();
		}
		#endregion

		#region Propriedades Públicas
		/// <summary>
		/// Este método é responsável por expor o conteúdo componBrabevexFrm de FrmTicketPortariaEntrada
		/// </summary>
		public BrabevexEntryForm FormCompon
		{
			// Returns the same componBrabevexFrm instance that every handler here drives, so
			// outside callers share its state instead of getting a separate copy.
			get { return componBrabevexFrm; }
		}

		/// <summary>
		/// Este método é responsável por expor o conteúdo do contexto do FrmTicketPortariaEntrada
		/// </summary>
		public new BrabevexThreadContext Thread
		{
			// The as-cast yields null when the base context is not a BrabevexThreadContext. Every
			// catch block below dereferences this property.
			get { return base.Thread as BrabevexThreadContext; }
		}

		/// <summary>
		/// Este método é responsável pelo gerenciamento do arquivo de recursos do FrmTicketPortariaEntrada
		/// </summary>
		public System.Resources.ResourceManager Resources
		{
			get { return resources; }
		}
		#endregion

		#region Métodos menu
		public void btnClasseCarvaoRecebido_Click(object sender, System.EventArgs e)
		{
		}

		public void btnEnderecoOrigem_Click(object sender, System.EventArgs e)
		{
		}

		public void btnFornecedorCarvao_Click(object sender, System.EventArgs e)
		{
		}

		public void btnLoteDestino_Click(object sender, System.EventArgs e)
		{
		}

		public void btnMotoristaVeiculo_Click(object sender, System.EventArgs e)
		{
		}

		public void btnMunicipioDesmate_Click(object sender, System.EventArgs e)
		{
		}

		public void btnPlacaVeiculo_Click(object sender, System.EventArgs e)
		{
		}

		public void btnPorteiroEntrada_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexAdSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Any current object event other than New leads to AdPrepareFiltering; only a
				// record in the New event goes to AdRecoverObjects instead.
				if (componBrabevexFrm.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.New)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			}
			catch(System.Exception exception)
			{
				// Only wrap the error when none is recorded yet. An error the framework already
				// raised keeps its own number and message, and any other exception is recorded
				// under "BrabevexCl" 36 with its message. The error is shown in both cases.
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Windows.Forms.DialogResult dialogResult;
				bool confirmClose;
				// ClosePre decides both the dialog result and whether closing needs confirmation,
				// and Close consumes both values. ClosePos runs only when Close returns without
				// throwing.
				componBrabevexFrm.ClosePre(out dialogResult,out confirmClose);
				componBrabevexFrm.Close(dialogResult,confirmClose);
				componBrabevexFrm.ClosePos();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The three delete steps run strictly in order. If DeleteObjectPre throws, neither
				// the delete nor DeleteObjectPos runs, and the error is shown instead.
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
				// The combo is refreshed only after EditObjectPos has finished, so it reflects the
				// object as it stands after editing. If any edit step throws, the refresh is
				// skipped.
				AtualizarComboSugestaoEnderecoOrigem();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexHelp_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexLast_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
				// As in the edit handler, the combo refresh comes after all three creation steps
				// and is skipped when one of them fails.
				AtualizarComboSugestaoEnderecoOrigem();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexNext_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexPrevious_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				// SaveObjectPre supplies the event type before the server save runs, and the same
				// value is handed to SaveObjectPos. Pos therefore sees the event the object had
				// when saving began, not any state left after the save.
				componBrabevexFrm.SaveObjectPre(out eventType);
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventType);
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Search is a single call with no Pre or Pos step; its errors are reported the
				// same way as the other toolbar buttons.
				componBrabevexFrm.SearchObject();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexState_Click(object sender, System.EventArgs e)
		{
		}

		public void btnBrabevexUndo_Click(object sender, System.EventArgs e)
		{
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE eventType;
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				// UndoObjectEvent takes eventType by ref and may replace it. UndoObjectEventPos
				// receives whatever value it leaves, not necessarily the value that
				// UndoObjectEventPre produced.
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void btnTipoVeiculoPresente_Click(object sender, System.EventArgs e)
		{
		}

		public void btnTransportadorCarvao_Click(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Métodos Campos
		public void cpoCelularMotorista_GotFocus(object sender, System.EventArgs e)
		{
			// Each GotFocus handler passes its raw sender and event args straight to the field's
			// component, with no handling of its own.
			componCelularMotorista.GotFocus(sender,e);
		}

		public void cpoCelularMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Any exception from Validate, whatever its kind, sets Cancel, which in Windows Forms
			// keeps focus in the field. The exception object is dropped here and nothing is shown
			// by this handler.
			try
			{
				componCelularMotorista.Validate(cpoCelularMotorista.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoClasseCarvaoRecebido_GotFocus(object sender, System.EventArgs e)
		{
			componClasseCarvaoRecebido.GotFocus(sender,e);
		}

		public void cpoClasseCarvaoRecebido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componClasseCarvaoRecebido.Validate(cpoClasseCarvaoRecebido.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Default for the entry date is DateTime.Today, today's date with its time part at
		/// midnight, boxed as a DateTime rather than as text.
		/// </summary>
		private object cpoDataEntrada_GetDValue()
		{
			object vlrRetorno;			
			//@BRABEVEX_EDIT_BEGIN

            vlrRetorno = DateTime.Today;
			
			//@BRABEVEX_EDIT_END
 
			return vlrRetorno;
		}

		public void cpoDataEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componDataEntrada.GotFocus(sender,e);
		}

		public void cpoDataEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDataEntrada.Validate(cpoDataEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDDDCelularMotorista_GotFocus(object sender, System.EventArgs e)
		{
			componDDDCelularMotorista.GotFocus(sender,e);
		}

		public void cpoDDDCelularMotorista_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDDDCelularMotorista.Validate(cpoDDDCelularMotorista.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoDistanciaConsumidoraEstimada_GotFocus(object sender, System.EventArgs e)
		{
			componDistanciaConsumidoraEstimada.GotFocus(sender,e);
		}

		public void cpoDistanciaConsumidoraEstimada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componDistanciaConsumidoraEstimada.Validate(cpoDistanciaConsumidoraEstimada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Default company is read from Thread.Session.CustomValue cast to Hashtable under the key
		/// "EmpresaCorrente". The Hashtable cast throws if CustomValue is another type, a missing
		/// key yields null, and a stored value that is not a string makes the string cast throw.
		/// </summary>
		private object cpoEmpresaTicket_GetDValue()
		{
			object vlrRetorno;			
			//@BRABEVEX_EDIT_BEGIN
			vlrRetorno = (string)(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
			
			//@BRABEVEX_EDIT_END
 
			return vlrRetorno;
		}

		public void cpoEnderecoOrigem_GotFocus(object sender, System.EventArgs e)
		{
			componEnderecoOrigem.GotFocus(sender,e);
		}

		public void cpoEnderecoOrigem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componEnderecoOrigem.Validate(cpoEnderecoOrigem.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoFornecedorCarvao_GotFocus(object sender, System.EventArgs e)
		{
			componFornecedorCarvao.GotFocus(sender,e);
		}

		public void cpoFornecedorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validation is delegated to ValidarFornecedor, which receives the event args and so
			// decides on its own whether to cancel.
			ValidarFornecedor(e);
		}

		/// <summary>
		/// Default entry time is the current local time as text in 24-hour form, e.g. "14:05" at
		/// five past two in the afternoon. Unlike the date default, this value is a string.
		/// </summary>
		private object cpoHoraEntrada_GetDValue()
		{
			object vlrRetorno;			
			//@BRABEVEX_EDIT_BEGIN
            vlrRetorno = DateTime.Now.ToString("HH:mm");
			
			//@BRABEVEX_EDIT_END
 
			return vlrRetorno;
		}

		public void cpoHoraEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componHoraEntrada.GotFocus(sender,e);
		}

		public void cpoHoraEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componHoraEntrada.Validate(cpoHoraEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoInscricaoProdutorRural_GotFocus(object sender, System.EventArgs e)
		{
			componInscricaoProdutorRural.GotFocus(sender,e);
		}

		public void cpoInscricaoProdutorRural_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componInscricaoProdutorRural.Validate(cpoInscricaoProdutorRural.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoLoteDestino_GotFocus(object sender, System.EventArgs e)
		{
			componLoteDestino.GotFocus(sender,e);
		}

		public void cpoLoteDestino_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componLoteDestino.Validate(cpoLoteDestino.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMotoristaVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			componMotoristaVeiculo.GotFocus(sender,e);
		}

		public void cpoMotoristaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMotoristaVeiculo.Validate(cpoMotoristaVeiculo.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoMunicipioDesmate_GotFocus(object sender, System.EventArgs e)
		{
			componMunicipioDesmate.GotFocus(sender,e);
		}

		public void cpoMunicipioDesmate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componMunicipioDesmate.Validate(cpoMunicipioDesmate.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNomeFornecedor_GotFocus(object sender, System.EventArgs e)
		{
			componNomeFornecedor.GotFocus(sender,e);
		}

		public void cpoNomeFornecedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componNomeFornecedor.Validate(cpoNomeFornecedor.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, System.EventArgs e)
		{
			componNumero.GotFocus(sender,e);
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

		public void cpoObservacaoPortaria_GotFocus(object sender, System.EventArgs e)
		{
			componObservacaoPortaria.GotFocus(sender,e);
		}

		public void cpoObservacaoPortaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componObservacaoPortaria.Validate(cpoObservacaoPortaria.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoPlacaVeiculo_GotFocus(object sender, System.EventArgs e)
		{
			componPlacaVeiculo.GotFocus(sender,e);
		}

		public void cpoPlacaVeiculo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Validation is delegated to ValidarVeiculo together with the event args, so that
			// method decides whether focus stays in the field.
			ValidarVeiculo(e);
		}

		/// <summary>
		/// Default for PorteiroEntrada is Thread.Session.UserId, the id of the user signed in to
		/// the current session.
		/// </summary>
		private object cpoPorteiroEntrada_GetDValue()
		{
			object vlrRetorno;			
			//@BRABEVEX_EDIT_BEGIN
			vlrRetorno = Thread.Session.UserId;
			
			//@BRABEVEX_EDIT_END
 
			return vlrRetorno;
		}

		public void cpoPorteiroEntrada_GotFocus(object sender, System.EventArgs e)
		{
			componPorteiroEntrada.GotFocus(sender,e);
		}

		public void cpoPorteiroEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componPorteiroEntrada.Validate(cpoPorteiroEntrada.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoProprioTerceiros_GotFocus(object sender, System.EventArgs e)
		{
			componProprioTerceiros.GotFocus(sender,e);
		}

		public void cpoProprioTerceiros_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoRoteiroTransporte_GotFocus(object sender, System.EventArgs e)
		{
			componRoteiroTransporte.GotFocus(sender,e);
		}

		public void cpoRoteiroTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componRoteiroTransporte.Validate(cpoRoteiroTransporte.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Default Situacao is the fixed literal "B" for every record that takes this default.
		/// </summary>
		private object cpoSituacao_GetDValue()
		{
			//@BRABEVEX_EDIT_BEGIN
			return "B";
			
			//@BRABEVEX_EDIT_END
		}

		public void cpoSituacao_GotFocus(object sender, System.EventArgs e)
		{
			componSituacao.GotFocus(sender,e);
		}

		public void cpoSituacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componSituacao.Validate(cpoSituacao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoBrabevexRgDt_GotFocus(object sender, System.EventArgs e)
		{
			componBrabevexRgDt.GotFocus(sender,e);
		}

		public void cpoBrabevexRgDt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componBrabevexRgDt.Validate(cpoBrabevexRgDt.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTipoVeiculoPresente_GotFocus(object sender, System.EventArgs e)
		{
			componTipoVeiculoPresente.GotFocus(sender,e);
		}

		public void cpoTipoVeiculoPresente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTipoVeiculoPresente.Validate(cpoTipoVeiculoPresente.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}

		public void cpoTransportadorCarvao_GotFocus(object sender, System.EventArgs e)
		{
			componTransportadorCarvao.GotFocus(sender,e);
		}

		public void cpoTransportadorCarvao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				componTransportadorCarvao.Validate(cpoTransportadorCarvao.Text);
			}
			catch
			{
				e.Cancel = true;
			}
		}
		#endregion

		#region Métodos Grids
		public void dgCrachas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try
			{
				Color backColor;
				// FillPre yields the background color that Fill then uses. hasModifiedRows is
				// passed by ref so that Fill's result reaches the caller. If a step throws, the
				// flag keeps whatever value it held at that point.
				componDgCrachas.FillPre(refreshing,out backColor);
				componDgCrachas.Fill(refreshing,backColor,ref hasModifiedRows);
				componDgCrachas.FillPos(refreshing);
			}
			catch(System.Exception exception)
			{
				// Grid errors are recorded and shown just like toolbar errors and are not thrown
				// back to the grid that called this handler.
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgCrachas_MountColumns(ref bool hasAppCols)
		{
			try
			{
				componDgCrachas.MountColumnsPre();
				// hasAppCols is passed by ref through MountColumns, so its value after the call is
				// whatever that step set, and it is unchanged if MountColumnsPre throws first.
				componDgCrachas.MountColumns(ref hasAppCols);
				componDgCrachas.MountColumnsPos();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public ListViewItem dgCrachas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// rowRetorno starts as null, so a failure in any of the three steps returns null to
			// the caller once the error has been shown.
			ListViewItem rowRetorno = null;
			try
			{
				Brabevex.Event.TELOSOBJECT_EVENT_TYPE objEvent;
				BrabevexHashTable thColumns;
				// MountRowPre derives the row's object event and its column table and may set
				// modified. Both outputs feed MountRow together with rowIndex, and MountRowPos
				// then receives the item that MountRow built.
				componDgCrachas.MountRowPre(objRow,out objEvent,out thColumns,ref modified);
				rowRetorno = componDgCrachas.MountRow(objRow,objEvent,thColumns,rowIndex);
				componDgCrachas.MountRowPos(rowRetorno);
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
			return rowRetorno;
		}

		public void dgCrachas_Delete_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgCrachas.DeleteObjectPre();
				// DeleteObject returns an index that is passed unchanged to DeleteObjectPos.
				int indexRet = componDgCrachas.DeleteObject();
				componDgCrachas.DeleteObjectPos(indexRet);
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgCrachas_Edit_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgCrachas.EditObjectPre();
				componDgCrachas.EditObject();
				componDgCrachas.EditObjectPos();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgCrachas_Expand_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is set before the try, so the finally block restores the default
			// cursor whether the expansion succeeds or fails.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				componDgCrachas.ExpandObjectPre();
				componDgCrachas.ExpandObject();
				componDgCrachas.ExpandObjectPos();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void dgCrachas_New_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgCrachas.CreateNewObjectPre();
				componDgCrachas.CreateNewObject();
				componDgCrachas.CreateNewObjectPos();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void dgCrachas_Undo_Click(object sender, System.EventArgs e)
		{
			try
			{
				componDgCrachas.UndoObjectEventPre();
				// UndoObjectEvent returns an index that UndoObjectEventPos receives, the same
				// pattern as the grid's delete handler.
				int indexRet = componDgCrachas.UndoObjectEvent();
				componDgCrachas.UndoObjectEventPos(indexRet);
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}
		#endregion

		#region Métodos Locais
		public void brabevexDescLine_Refresh()
		{
			try
			{
				// The text from GetDescLine is handed straight to SetDescLine with no change made
				// here.
				string descLine = componBrabevexFrm.GetDescLine();
				componBrabevexFrm.SetDescLine(descLine);
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_Fill(bool refreshing)
		{
			try
			{
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
				// The combo refresh runs after all three fill steps and is skipped if any of them
				// throws.
				AtualizarComboSugestaoEnderecoOrigem();
			}
			catch(System.Exception exception)
			{
				if(Thread.Exception.Number == 0)
				{
					Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,exception.Message,exception);
				}
				Thread.Presentation.ShowException();
			}
		}

		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}
		#endregion

		/// <summary>
		/// Sends idCredor as the only parameter of the server operation ObterInfoFornecedor2149
		/// through the form component and returns the operation's value converted with
		/// Convert.ToString. The parameter table and parameter set are disposed before the method
		/// returns.
		/// </summary>
		private string ObterInfoFornecedor(int idCredor)
		{
			BrabevexHashTable thParameters = new BrabevexHashTable(1);
			thParameters["idCredor"] = (int)idCredor;
			DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(thParameters);
			// The operation name and the parameter set are the only inputs, and the returned
			// DataSet is read only through GetReturnedValue.
			DataSet dsRet = componBrabevexFrm.ProcessOperation("ObterInfoFornecedor2149",dsParameters);
			string strRetorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsRet));
			thParameters.Dispose();
			thParameters = null;
			dsParameters.Dispose();
			dsParameters = null;
			return strRetorno;
		}

		/// <summary>
		/// Same pattern as ObterInfoFornecedor, but it passes idVeiculo to the operation
		/// ObterInfoVeiculo2148.
		/// </summary>
		private string ObterInfoVeiculo(int idVeiculo)
		{
			BrabevexHashTable thParameters = new BrabevexHashTable(1);
			thParameters["idVeiculo"] = (int)idVeiculo;
			DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(thParameters);
			DataSet dsRet = componBrabevexFrm.ProcessOperation("ObterInfoVeiculo2148",dsParameters);
			string strRetorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsRet));
			thParameters.Dispose();
			thParameters = null;
			dsParameters.Dispose();
			dsParameters = null;
			return strRetorno;
		}

        /// <summary>
        /// Same pattern again, but with idCredor sent to the operation SugerirEnderecoOrigem2301;
        /// the returned value is given back as text.
        /// </summary>
        private string SugerirEnderecoOrigem(int idCredor)
        {
            BrabevexHashTable thParameters = new BrabevexHashTable(1);
            thParameters["idCredor"] = (int)idCredor;
            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(thParameters);
            DataSet dsRet = componBrabevexFrm.ProcessOperation("SugerirEnderecoOrigem2301", dsParameters);
            string strRetorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsRet));
            thParameters.Dispose();
            thParameters = null;
            dsParameters.Dispose();
            dsParameters = null;
            return strRetorno;
        }

        /// <summary>
        /// Subscribes the SelectedIndexChanged handler of cpoInscricoesProdutorRural, then fills
        /// the combo once. Each call adds one more subscription, and within this file Prepare is
        /// its only caller.
        /// </summary>
        private void MontarComboSugestaoEnderecoOrigem()
        {
            cpoInscricoesProdutorRural.SelectedIndexChanged += new System.EventHandler(cpoInscricoesProdutorRural_SelectedIndexChanged);
            AtualizarComboSugestaoEnderecoOrigem();
        }
    }
}
