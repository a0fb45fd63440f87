/*
 * Holds FrmAlteracaoTicket's toolbar handlers, the handlers for its badges grid (componDgCrachas)
 * and a GotFocus and Validating pair for each ticket field. Every toolbar and grid action runs the
 * component's Pre step, main step and Pos step in that order. Any value an earlier step returns,
 * such as an event type, a back color or a delete result, is passed on to the next step. Any
 * exception in these steps goes to Falha, which records it on the thread only when nothing is
 * recorded yet and then shows it. Field handlers forward focus to the field's component and turn a
 * failed validation into a cancelled Validating event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>FrmAlteracaoTicket's handlers that no piece holds: the toolbar, the badges grid and the fields ConfigureComponentHandler names.</summary>
	public partial class FrmAlteracaoTicket
	{
		/// <summary>
		/// Creating, editing and deleting the current ticket each run Pre, main and Pos. An
		/// exception in any step skips the steps after it and is shown by Falha.
		/// </summary>
		public void btnBrabevexNew_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.CreateNewObjectPre();
				componBrabevexFrm.CreateNewObject();
				componBrabevexFrm.CreateNewObjectPos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void btnBrabevexEdit_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.EditObjectPre();
				componBrabevexFrm.EditObject();
				componBrabevexFrm.EditObjectPos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void btnBrabevexDelete_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.DeleteObjectPre();
				componBrabevexFrm.DeleteObject();
				componBrabevexFrm.DeleteObjectPos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		/// <summary>
		/// SaveObjectPre reports an event type that SaveObjectPos receives after the server save,
		/// so the Pos step sees the event type as it was before saving.
		/// </summary>
		public void btnBrabevexSave_Click(object sender, EventArgs e)
		{
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				componBrabevexFrm.SaveObjectPre(out eventType);
				// The save reaches the server between the two steps. If it throws, SaveObjectPos
				// is skipped and Falha shows the error.
				componBrabevexFrm.SaveObjectOnServer();
				componBrabevexFrm.SaveObjectPos(eventType);
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void btnBrabevexUndo_Click(object sender, EventArgs e)
		{
			try {
				TELOSOBJECT_EVENT_TYPE eventType;
				componBrabevexFrm.UndoObjectEventPre(out eventType);
				// The event type is passed by ref, so UndoObjectEvent may change it before
				// UndoObjectEventPos receives it.
				componBrabevexFrm.UndoObjectEvent(ref eventType);
				componBrabevexFrm.UndoObjectEventPos(eventType);
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void btnBrabevexSearch_Click(object sender, EventArgs e)
		{
			try {
				componBrabevexFrm.SearchObject();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void btnBrabevexAdSearch_Click(object sender, EventArgs e)
		{
			try {
				// While a new ticket is being created (event New), the advanced search recovers
				// objects; in any other state it prepares filtering.
				if (componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.New)
					componBrabevexFrm.AdPrepareFiltering();
				else
					componBrabevexFrm.AdRecoverObjects();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void btnBrabevexClose_Click(object sender, EventArgs e)
		{
			try {
				DialogResult dialogResult;
				bool confirmClose;
				// ClosePre gives the dialog result and whether to confirm the close. Close takes
				// both, and ClosePos runs last.
				componBrabevexFrm.ClosePre(out dialogResult, out confirmClose);
				componBrabevexFrm.Close(dialogResult, confirmClose);
				componBrabevexFrm.ClosePos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void brabevexDescLine_Refresh()
		{
			try {
				// Reads the description line from the component and writes it back, so it is
				// rebuilt from the component's current state.
				componBrabevexFrm.SetDescLine(componBrabevexFrm.GetDescLine());
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void brabevexObject_Fill(bool refreshing)
		{
			try {
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void brabevexObject_LeaveExpansion()
		{
		}

		public void brabevexObject_UpdateTree()
		{
		}

		public void dgCrachas_Fill(bool refreshing, ref bool hasModifiedRows)
		{
			try {
				Color backColor;
				// FillPre picks the back color that Fill then paints the grid with.
				// hasModifiedRows passes by ref through Fill, so the caller learns whether any row
				// was modified.
				componDgCrachas.FillPre(refreshing, out backColor);
				componDgCrachas.Fill(refreshing, backColor, ref hasModifiedRows);
				componDgCrachas.FillPos(refreshing);
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void dgCrachas_MountColumns(ref bool hasAppCols)
		{
			try {
				componDgCrachas.MountColumnsPre();
				componDgCrachas.MountColumns(ref hasAppCols);
				componDgCrachas.MountColumnsPos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public ListViewItem dgCrachas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
		{
			// item stays null if any step throws, so after Falha has shown the error the caller
			// gets null for that row.
			ListViewItem item = null;
			try {
				TELOSOBJECT_EVENT_TYPE objEvent;
				BrabevexHashTable columns;
				// MountRowPre yields the row's event type and column values, which MountRow uses
				// to build the list item. modified passes by ref and may change here.
				componDgCrachas.MountRowPre(objRow, out objEvent, out columns, ref modified);
				item = componDgCrachas.MountRow(objRow, objEvent, columns, rowIndex);
				componDgCrachas.MountRowPos(item);
			} catch (Exception exception) {
				Falha(exception);
			}
			return item;
		}
		public void dgCrachas_New_Click(object sender, EventArgs e)
		{
			try {
				componDgCrachas.CreateNewObjectPre();
				componDgCrachas.CreateNewObject();
				componDgCrachas.CreateNewObjectPos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void dgCrachas_Edit_Click(object sender, EventArgs e)
		{
			try {
				componDgCrachas.EditObjectPre();
				componDgCrachas.EditObject();
				componDgCrachas.EditObjectPos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void dgCrachas_Expand_Click(object sender, EventArgs e)
		{
			try {
				componDgCrachas.ExpandObjectPre();
				componDgCrachas.ExpandObject();
				componDgCrachas.ExpandObjectPos();
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void dgCrachas_Delete_Click(object sender, EventArgs e)
		{
			try {
				componDgCrachas.DeleteObjectPre();
				// DeleteObject's result goes straight to DeleteObjectPos, so the Pos step runs
				// only after the delete returns.
				componDgCrachas.DeleteObjectPos(componDgCrachas.DeleteObject());
			} catch (Exception exception) {
				Falha(exception);
			}
		}
		public void dgCrachas_Undo_Click(object sender, EventArgs e)
		{
			try {
				componDgCrachas.UndoObjectEventPre();
				// As with delete, UndoObjectEvent's result goes straight to UndoObjectEventPos.
				componDgCrachas.UndoObjectEventPos(componDgCrachas.UndoObjectEvent());
			} catch (Exception exception) {
				Falha(exception);
			}
		}

		/// <summary>
		/// Each GotFocus handler forwards the event and its sender to the field's component. Each
		/// Validating handler passes the control's text to the component and cancels the event when
		/// Validate throws, which in Windows Forms keeps the focus in the field. Every pair down to
		/// TransportadorCarvao follows this pattern.
		/// </summary>
		public void cpoCelularMotorista_GotFocus(object sender, EventArgs e)
		{
			componCelularMotorista.GotFocus(sender, e);
		}

		public void cpoCelularMotorista_Validating(object sender, CancelEventArgs e)
		{
			try {
				componCelularMotorista.Validate(cpoCelularMotorista.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoClasseCarvaoRecebido_GotFocus(object sender, EventArgs e)
		{
			componClasseCarvaoRecebido.GotFocus(sender, e);
		}

		public void cpoClasseCarvaoRecebido_Validating(object sender, CancelEventArgs e)
		{
			try {
				componClasseCarvaoRecebido.Validate(cpoClasseCarvaoRecebido.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoContrato2_GotFocus(object sender, EventArgs e)
		{
			componContrato2.GotFocus(sender, e);
		}

		public void cpoContrato2_Validating(object sender, CancelEventArgs e)
		{
			try {
				componContrato2.Validate(cpoContrato2.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoContrato_GotFocus(object sender, EventArgs e)
		{
			componContrato.GotFocus(sender, e);
		}

		public void cpoContrato_Validating(object sender, CancelEventArgs e)
		{
			try {
				componContrato.Validate(cpoContrato.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoCotista_GotFocus(object sender, EventArgs e)
		{
			componCotista.GotFocus(sender, e);
		}

		public void cpoCotista_Validating(object sender, CancelEventArgs e)
		{
			try {
				componCotista.Validate(cpoCotista.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDDDCelularMotorista_GotFocus(object sender, EventArgs e)
		{
			componDDDCelularMotorista.GotFocus(sender, e);
		}

		public void cpoDDDCelularMotorista_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDDDCelularMotorista.Validate(cpoDDDCelularMotorista.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The unloading call's date and hour are separate components, and each validates only its
		/// own text.
		/// </summary>
		public void cpoDataChamadaDescarga_GotFocus(object sender, EventArgs e)
		{
			componDataChamadaDescarga.GotFocus(sender, e);
		}

		public void cpoDataChamadaDescarga_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDataChamadaDescarga.Validate(cpoDataChamadaDescarga.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDataEntrada_GotFocus(object sender, EventArgs e)
		{
			componDataEntrada.GotFocus(sender, e);
		}

		public void cpoDataEntrada_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDataEntrada.Validate(cpoDataEntrada.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDataSaidaPortaria_GotFocus(object sender, EventArgs e)
		{
			componDataSaidaPortaria.GotFocus(sender, e);
		}

		public void cpoDataSaidaPortaria_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDataSaidaPortaria.Validate(cpoDataSaidaPortaria.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDataVencimentoAPEF_GotFocus(object sender, EventArgs e)
		{
			componDataVencimentoAPEF.GotFocus(sender, e);
		}

		public void cpoDataVencimentoAPEF_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDataVencimentoAPEF.Validate(cpoDataVencimentoAPEF.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDocumentoOutrosReembolsos_GotFocus(object sender, EventArgs e)
		{
			componDocumentoOutrosReembolsos.GotFocus(sender, e);
		}

		public void cpoDocumentoOutrosReembolsos_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDocumentoOutrosReembolsos.Validate(cpoDocumentoOutrosReembolsos.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoDocumentoReembolsoICMS_GotFocus(object sender, EventArgs e)
		{
			componDocumentoReembolsoICMS.GotFocus(sender, e);
		}

		public void cpoDocumentoReembolsoICMS_Validating(object sender, CancelEventArgs e)
		{
			try {
				componDocumentoReembolsoICMS.Validate(cpoDocumentoReembolsoICMS.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// ControleTicket.SugerirEnderecoOrigem offers the supplier's rural producer registrations
		/// with their origin addresses for this field and the registration field, whatever the
		/// contract is.
		/// </summary>
		public void cpoEnderecoOrigem_GotFocus(object sender, EventArgs e)
		{
			componEnderecoOrigem.GotFocus(sender, e);
		}

		public void cpoEnderecoOrigem_Validating(object sender, CancelEventArgs e)
		{
			try {
				componEnderecoOrigem.Validate(cpoEnderecoOrigem.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoFazendaOrigem_GotFocus(object sender, EventArgs e)
		{
			componFazendaOrigem.GotFocus(sender, e);
		}

		public void cpoFazendaOrigem_Validating(object sender, CancelEventArgs e)
		{
			try {
				componFazendaOrigem.Validate(cpoFazendaOrigem.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// On the server, the supplier's bulletin is refused while the ticket has no supplier and
		/// while its situation is B.
		/// </summary>
		public void cpoFornecedorCarvao_GotFocus(object sender, EventArgs e)
		{
			componFornecedorCarvao.GotFocus(sender, e);
		}

		public void cpoFornecedorCarvao_Validating(object sender, CancelEventArgs e)
		{
			try {
				componFornecedorCarvao.Validate(cpoFornecedorCarvao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoGuia_GotFocus(object sender, EventArgs e)
		{
			componGuia.GotFocus(sender, e);
		}

		public void cpoGuia_Validating(object sender, CancelEventArgs e)
		{
			try {
				componGuia.Validate(cpoGuia.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoHoraChamadaDescarga_GotFocus(object sender, EventArgs e)
		{
			componHoraChamadaDescarga.GotFocus(sender, e);
		}

		public void cpoHoraChamadaDescarga_Validating(object sender, CancelEventArgs e)
		{
			try {
				componHoraChamadaDescarga.Validate(cpoHoraChamadaDescarga.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoHoraEntrada_GotFocus(object sender, EventArgs e)
		{
			componHoraEntrada.GotFocus(sender, e);
		}

		public void cpoHoraEntrada_Validating(object sender, CancelEventArgs e)
		{
			try {
				componHoraEntrada.Validate(cpoHoraEntrada.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoHoraSaidaPortaria_GotFocus(object sender, EventArgs e)
		{
			componHoraSaidaPortaria.GotFocus(sender, e);
		}

		public void cpoHoraSaidaPortaria_Validating(object sender, CancelEventArgs e)
		{
			try {
				componHoraSaidaPortaria.Validate(cpoHoraSaidaPortaria.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoInscricaoProdutorRural_GotFocus(object sender, EventArgs e)
		{
			componInscricaoProdutorRural.GotFocus(sender, e);
		}

		public void cpoInscricaoProdutorRural_Validating(object sender, CancelEventArgs e)
		{
			try {
				componInscricaoProdutorRural.Validate(cpoInscricaoProdutorRural.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoMotoristaVeiculo_GotFocus(object sender, EventArgs e)
		{
			componMotoristaVeiculo.GotFocus(sender, e);
		}

		public void cpoMotoristaVeiculo_Validating(object sender, CancelEventArgs e)
		{
			try {
				componMotoristaVeiculo.Validate(cpoMotoristaVeiculo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoMunicipioDesmate_GotFocus(object sender, EventArgs e)
		{
			componMunicipioDesmate.GotFocus(sender, e);
		}

		public void cpoMunicipioDesmate_Validating(object sender, CancelEventArgs e)
		{
			try {
				componMunicipioDesmate.Validate(cpoMunicipioDesmate.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNFEComplementarAvulsa_GotFocus(object sender, EventArgs e)
		{
			componNFEComplementarAvulsa.GotFocus(sender, e);
		}

		public void cpoNFEComplementarAvulsa_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNFEComplementarAvulsa.Validate(cpoNFEComplementarAvulsa.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// On the server, the price complement invoice is allowed only while this is empty and the
		/// entry invoice has been issued.
		/// </summary>
		public void cpoNFEComplementarPreco_GotFocus(object sender, EventArgs e)
		{
			componNFEComplementarPreco.GotFocus(sender, e);
		}

		public void cpoNFEComplementarPreco_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNFEComplementarPreco.Validate(cpoNFEComplementarPreco.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNFEComplementarVolume_GotFocus(object sender, EventArgs e)
		{
			componNFEComplementarVolume.GotFocus(sender, e);
		}

		public void cpoNFEComplementarVolume_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNFEComplementarVolume.Validate(cpoNFEComplementarVolume.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNFFornecedor_GotFocus(object sender, EventArgs e)
		{
			componNFFornecedor.GotFocus(sender, e);
		}

		public void cpoNFFornecedor_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNFFornecedor.Validate(cpoNFFornecedor.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNFSDevolucaoPreco_GotFocus(object sender, EventArgs e)
		{
			componNFSDevolucaoPreco.GotFocus(sender, e);
		}

		public void cpoNFSDevolucaoPreco_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNFSDevolucaoPreco.Validate(cpoNFSDevolucaoPreco.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNFSDevolucaoVolume_GotFocus(object sender, EventArgs e)
		{
			componNFSDevolucaoVolume.GotFocus(sender, e);
		}

		public void cpoNFSDevolucaoVolume_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNFSDevolucaoVolume.Validate(cpoNFSDevolucaoVolume.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNumeroAPEF_GotFocus(object sender, EventArgs e)
		{
			componNumeroAPEF.GotFocus(sender, e);
		}

		public void cpoNumeroAPEF_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNumeroAPEF.Validate(cpoNumeroAPEF.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNumero_GotFocus(object sender, EventArgs e)
		{
			componNumero.GotFocus(sender, e);
		}

		public void cpoNumero_Validating(object sender, CancelEventArgs e)
		{
			try {
				componNumero.Validate(cpoNumero.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoObservacaoPortaria_GotFocus(object sender, EventArgs e)
		{
			componObservacaoPortaria.GotFocus(sender, e);
		}

		public void cpoObservacaoPortaria_Validating(object sender, CancelEventArgs e)
		{
			try {
				componObservacaoPortaria.Validate(cpoObservacaoPortaria.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Check box fields pass Checked, a bool, to Validate instead of Text. The same holds for
		/// the four Precisa fields below.
		/// </summary>
		public void cpoPermitirAlteracoesAvancadas_GotFocus(object sender, EventArgs e)
		{
			componPermitirAlteracoesAvancadas.GotFocus(sender, e);
		}

		public void cpoPermitirAlteracoesAvancadas_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPermitirAlteracoesAvancadas.Validate(cpoPermitirAlteracoesAvancadas.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPlacaVeiculo_GotFocus(object sender, EventArgs e)
		{
			componPlacaVeiculo.GotFocus(sender, e);
		}

		public void cpoPlacaVeiculo_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPlacaVeiculo.Validate(cpoPlacaVeiculo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPorteiroEntrada_GotFocus(object sender, EventArgs e)
		{
			componPorteiroEntrada.GotFocus(sender, e);
		}

		public void cpoPorteiroEntrada_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPorteiroEntrada.Validate(cpoPorteiroEntrada.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPorteiroSaida_GotFocus(object sender, EventArgs e)
		{
			componPorteiroSaida.GotFocus(sender, e);
		}

		public void cpoPorteiroSaida_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPorteiroSaida.Validate(cpoPorteiroSaida.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPrecisaNFETerceirosComplPreco_GotFocus(object sender, EventArgs e)
		{
			componPrecisaNFETerceirosComplPreco.GotFocus(sender, e);
		}

		public void cpoPrecisaNFETerceirosComplPreco_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPrecisaNFETerceirosComplPreco.Validate(cpoPrecisaNFETerceirosComplPreco.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPrecisaNFETerceirosComplVolume_GotFocus(object sender, EventArgs e)
		{
			componPrecisaNFETerceirosComplVolume.GotFocus(sender, e);
		}

		public void cpoPrecisaNFETerceirosComplVolume_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPrecisaNFETerceirosComplVolume.Validate(cpoPrecisaNFETerceirosComplVolume.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPrecisaNFSDevolucaoPreco_GotFocus(object sender, EventArgs e)
		{
			componPrecisaNFSDevolucaoPreco.GotFocus(sender, e);
		}

		public void cpoPrecisaNFSDevolucaoPreco_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPrecisaNFSDevolucaoPreco.Validate(cpoPrecisaNFSDevolucaoPreco.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPrecisaNFSDevolucaoVolume_GotFocus(object sender, EventArgs e)
		{
			componPrecisaNFSDevolucaoVolume.GotFocus(sender, e);
		}

		public void cpoPrecisaNFSDevolucaoVolume_Validating(object sender, CancelEventArgs e)
		{
			try {
				componPrecisaNFSDevolucaoVolume.Validate(cpoPrecisaNFSDevolucaoVolume.Checked);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoProcessoDesmate_GotFocus(object sender, EventArgs e)
		{
			componProcessoDesmate.GotFocus(sender, e);
		}

		public void cpoProcessoDesmate_Validating(object sender, CancelEventArgs e)
		{
			try {
				componProcessoDesmate.Validate(cpoProcessoDesmate.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoProprioTerceiros_GotFocus(object sender, EventArgs e)
		{
			componProprioTerceiros.GotFocus(sender, e);
		}

		public void cpoProprioTerceiros_Validating(object sender, CancelEventArgs e)
		{
			try {
				componProprioTerceiros.Validate(cpoProprioTerceiros.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoResponsavelChamadoDescarga_GotFocus(object sender, EventArgs e)
		{
			componResponsavelChamadoDescarga.GotFocus(sender, e);
		}

		public void cpoResponsavelChamadoDescarga_Validating(object sender, CancelEventArgs e)
		{
			try {
				componResponsavelChamadoDescarga.Validate(cpoResponsavelChamadoDescarga.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoSegundaGuia_GotFocus(object sender, EventArgs e)
		{
			componSegundaGuia.GotFocus(sender, e);
		}

		public void cpoSegundaGuia_Validating(object sender, CancelEventArgs e)
		{
			try {
				componSegundaGuia.Validate(cpoSegundaGuia.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoSeloIEF_GotFocus(object sender, EventArgs e)
		{
			componSeloIEF.GotFocus(sender, e);
		}

		public void cpoSeloIEF_Validating(object sender, CancelEventArgs e)
		{
			try {
				componSeloIEF.Validate(cpoSeloIEF.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The server checks the situation letter: F lets the entry invoice be issued, Z stops any
		/// edit, and B blocks both bulletins.
		/// </summary>
		public void cpoSituacao_GotFocus(object sender, EventArgs e)
		{
			componSituacao.GotFocus(sender, e);
		}

		public void cpoSituacao_Validating(object sender, CancelEventArgs e)
		{
			try {
				componSituacao.Validate(cpoSituacao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTipoPlantio_GotFocus(object sender, EventArgs e)
		{
			componTipoPlantio.GotFocus(sender, e);
		}

		public void cpoTipoPlantio_Validating(object sender, CancelEventArgs e)
		{
			try {
				componTipoPlantio.Validate(cpoTipoPlantio.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTipoVeiculoPresente_GotFocus(object sender, EventArgs e)
		{
			componTipoVeiculoPresente.GotFocus(sender, e);
		}

		public void cpoTipoVeiculoPresente_Validating(object sender, CancelEventArgs e)
		{
			try {
				componTipoVeiculoPresente.Validate(cpoTipoVeiculoPresente.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// On the server, the carrier's bulletin is refused while the ticket has no carrier and
		/// while its situation is B.
		/// </summary>
		public void cpoTransportadorCarvao_GotFocus(object sender, EventArgs e)
		{
			componTransportadorCarvao.GotFocus(sender, e);
		}

		public void cpoTransportadorCarvao_Validating(object sender, CancelEventArgs e)
		{
			try {
				componTransportadorCarvao.Validate(cpoTransportadorCarvao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Number 0 means no error is recorded on the thread yet. Only then is this exception
		/// raised as Unexpected with its message, so an error raised earlier keeps its own source
		/// and code. Whichever error the thread holds is shown either way.
		/// </summary>
		private void Falha(Exception exception)
		{
			if (Thread.Exception.Number == 0)
				Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, exception.Message, exception);
			Thread.Presentation.ShowException();
		}
	}
}
