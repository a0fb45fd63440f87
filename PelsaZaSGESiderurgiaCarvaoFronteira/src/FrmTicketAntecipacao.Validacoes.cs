/*
 * Event handlers and helpers for a ticket data-entry form. Most input fields pair a GotFocus
 * handler that forwards to a matching compon component with a Validating handler that passes the
 * typed text to that component's Validate. A few fields instead run ctrlTicket validators, and on
 * failure they show the error and restore the previous value. Server operations are called by name
 * through ProcessOperation, with parameter DataSets built by RMDataBroker. The origin-address
 * suggestion combo is rebuilt from XML on every object fill, and its selection writes five related
 * fields.
 */
namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Data;
	using System.Threading;
	using Brabevex.Client;
	using Brabevex.Client.Component;
	using Brabevex.Client.Context;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using Brabevex.Exceptions;
	using Brabevex.Collections;
	using PelsaZa.SGE.Siderurgia.Carvao;
	using PelsaZa.SGE.Siderurgia.Carvao.ControleCl;
	using PelsaZa.OfficeManager.ControleCl;
	using PelsaZa.OfficeManager.ControleGn;
	using PelsaZa.SGE.Siderurgia.DefinicoesGn;

	public partial class FrmTicketAntecipacao : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
		#region Validacoes

		/// <summary>
		/// Focus is forwarded to the field's component; every cpoX_GotFocus below follows this same
		/// one-line pattern.
		/// </summary>
		public void cpoNumero_GotFocus( object sender, System.EventArgs e) {
			componNumero.GotFocus( sender, e);
		}

		public void cpoNumero_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			// The raw control text goes to the component, which decides whether it is acceptable;
			// the same try/catch shape repeats for the plain text fields below.
			try {
				componNumero.Validate( cpoNumero.Text);
			} catch {
				// Any exception is swallowed here, and setting Cancel keeps focus on the control
				// under WinForms Validating rules, so the user cannot leave the field with a
				// rejected value.
				e.Cancel = true;
			}
		}

		public void cpoSituacao_GotFocus( object sender, System.EventArgs e) {
			componSituacao.GotFocus( sender, e);
		}

		public void cpoSituacao_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSituacao.Validate( cpoSituacao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoPlacaVeiculo_GotFocus( object sender, System.EventArgs e) {
			componPlacaVeiculo.GotFocus( sender, e);
		}

		public void cpoPlacaVeiculo_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componPlacaVeiculo.Validate( cpoPlacaVeiculo.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoTransportadorCarvao_GotFocus( object sender, System.EventArgs e) {
			componTransportadorCarvao.GotFocus( sender, e);
		}

		public void cpoTransportadorCarvao_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componTransportadorCarvao.Validate( cpoTransportadorCarvao.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoProprioTerceiros_GotFocus( object sender, System.EventArgs e) {
			componProprioTerceiros.GotFocus( sender, e);
		}

		public void cpoProprioTerceiros_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componProprioTerceiros.Validate( cpoProprioTerceiros.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoSeloIEF_GotFocus( object sender, System.EventArgs e) {
			componSeloIEF.GotFocus( sender, e);
		}

		public void cpoSeloIEF_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componSeloIEF.Validate( cpoSeloIEF.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoProcessoDesmate_GotFocus( object sender, System.EventArgs e) {
			componProcessoDesmate.GotFocus( sender, e);
		}

		public void cpoProcessoDesmate_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componProcessoDesmate.Validate( cpoProcessoDesmate.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoNFFVolume_GotFocus( object sender, System.EventArgs e) {
			componNFFVolume.GotFocus( sender, e);
		}

		public void cpoNFFVolume_Validating( object sender, System.ComponentModel.CancelEventArgs e) {

			// Validando NFFVolume
			object valorAntigo = componNFFVolume.EKValue;
			// The component value is captured before validation so the catch block can put it back
			// if the controller rejects the change.
			try {
				ctrlTicket.ValidarNFFVolume(false);	
			} catch (Exception excep){
				// A Number of 0 means no error is registered yet on the thread's exception holder.
				// In that case the raw exception is wrapped as Unexpected so ShowException has
				// something to display. If the controller already raised a specific error, that
				// error is kept as is.
				if (Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				}
				Thread.Presentation.ShowException();
				// The old value is restored before cancelling, so the field does not keep a value
				// the controller refused.
				componNFFVolume.Validate(valorAntigo);
				e.Cancel = true;
			}

		}

		public void cpoNFFValorTotal_Validating( object sender, System.ComponentModel.CancelEventArgs e) {

			// Validando NFFValorTotal
			object valorAntigo = componNFFValorTotal.EKValue;
			try {
				// Same capture, validate, restore and cancel sequence as NFFVolume, using the
				// total-value validator.
				ctrlTicket.ValidarNFFValorTotal(false);	
			} catch (Exception excep){
				if (Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				}
				Thread.Presentation.ShowException();
				componNFFValorTotal.Validate(valorAntigo);
				e.Cancel = true;
			}

		}

		public void cpoObservacaoFaturamento_GotFocus( object sender, System.EventArgs e) {
			componObservacaoFaturamento.GotFocus( sender, e);
		}

		public void cpoObservacaoFaturamento_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacaoFaturamento.Validate( cpoObservacaoFaturamento.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoRoteiroTransporte_GotFocus( object sender, System.EventArgs e) {
			componRoteiroTransporte.GotFocus( sender, e);
		}

		public void cpoRoteiroTransporte_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componRoteiroTransporte.Validate( cpoRoteiroTransporte.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoObservacaoRota_GotFocus( object sender, System.EventArgs e) {
			componObservacaoRota.GotFocus( sender, e);
		}

		public void cpoObservacaoRota_Validating( object sender, System.ComponentModel.CancelEventArgs e) {
			try {
				componObservacaoRota.Validate( cpoObservacaoRota.Text);
			} catch {
				e.Cancel = true;
			}
		}

		public void cpoSegundaGuia_GotFocus( object sender, System.EventArgs e) {
			componSegundaGuia.GotFocus( sender, e);
		}

		public void cpoSegundaGuia_Validating( object sender, System.ComponentModel.CancelEventArgs e) {

			// Validando SegundaGuia
			object valorAntigo = componSegundaGuia.EKValue;
			try {
				// The second-guide validator is called with no arguments; failures are handled
				// exactly like the NFF validators.
				ctrlTicket.ValidarGuiaSegunda();	
			} catch (Exception excep){
				if (Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				}
				Thread.Presentation.ShowException();
				componSegundaGuia.Validate(valorAntigo);
				e.Cancel = true;
			}

		}

		public void cpoNumeroAPEF_GotFocus( object sender, System.EventArgs e) {
			componNumeroAPEF.GotFocus( sender, e);
		}

		public void cpoNumeroAPEF_Validating( object sender, System.ComponentModel.CancelEventArgs e) {

			// Validando NumeroAPEF
			object valorAntigo = componNumeroAPEF.EKValue;
			try {
				// APEF number validation follows the same capture-and-restore pattern.
				ctrlTicket.ValidarNumeroAPEF();	
			} catch (Exception excep){
				if (Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				}
				Thread.Presentation.ShowException();
				componNumeroAPEF.Validate(valorAntigo);
				e.Cancel = true;
			}

		}

		#endregion

		#region Expressões

			public void brabevexDescLine_Refresh() {           
				// The description line is computed by GetDescLine and written back through
				// SetDescLine. Errors are shown to the user and not rethrown.
				try{
					string vDescLine = componBrabevexFrm.GetDescLine();
					componBrabevexFrm.SetDescLine(vDescLine);
				}
				catch(Exception excep){
					if (Thread.Exception.Number == 0){
						Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
					}
					Thread.Presentation.ShowException();
				}
			}

		#endregion

		#region Eventos

		public void brabevexObject_Fill(bool refreshing) {
			try{
				// Filling runs in the fixed order Pre, main, Pos. The combo refresh comes last so
				// its suggestions use the supplier and contract values that were just loaded.
				componBrabevexFrm.FillObjectPre(refreshing);
				componBrabevexFrm.FillObject(refreshing);
				componBrabevexFrm.FillObjectPos(refreshing);
					AtualizarComboSugestaoEnderecoOrigem();
			}
			catch(Exception excep){
				if (Thread.Exception.Number == 0){
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, excep.Message, excep);
				}
				Thread.Presentation.ShowException();
			}
		}
		
		/// <summary>
		/// Empty hook; leaving an expansion does nothing on this form.
		/// </summary>
		public void brabevexObject_LeaveExpansion() 
			{ 
			} 
		
		/// <summary>
		/// Empty hook; no tree refresh is done here.
		/// </summary>
		public void brabevexObject_UpdateTree() 
			{ 
			} 


		#endregion

		#region Operation Methods

		private string ObterInfoContrato(int idContratoCarvao) {
			// Every operation method below uses one pattern: a hashtable keyed by parameter name,
			// converted to a DataSet, sent by operation name, with the scalar result read back.
			// The parameter table and the request DataSet are disposed afterwards.
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			parameters["idContratoCarvao"]=idContratoCarvao;		
			DataSet dataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet returnDataSet = componBrabevexFrm.ProcessOperation("ObterInfoContrato884",dataSet);
			// Convert.ToString yields an empty string when the returned value is null.
			string operationReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnDataSet));
			parameters.Dispose(); parameters = null; dataSet.Dispose(); dataSet = null;
			return operationReturn;
		}

		private string ObterInfoFornecedor(int idFornecedor) {
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			parameters["idFornecedor"]=idFornecedor;		
			DataSet dataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet returnDataSet = componBrabevexFrm.ProcessOperation("ObterInfoFornecedor966",dataSet);
			string operationReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnDataSet));
			parameters.Dispose(); parameters = null; dataSet.Dispose(); dataSet = null;
			return operationReturn;
		}

		private string ObterInfoGuia(int idGuia) {
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			parameters["idGuia"]=idGuia;		
			DataSet dataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet returnDataSet = componBrabevexFrm.ProcessOperation("ObterInfoGuia972",dataSet);
			string operationReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnDataSet));
			parameters.Dispose(); parameters = null; dataSet.Dispose(); dataSet = null;
			return operationReturn;
		}

		private string SugerirEnderecoOrigem(int idCredor, int idContrato) {
			// Two parameters are sent. The returned string is the XML that
			// AtualizarComboSugestaoEnderecoOrigem parses into InscricaoProdutorRuralDataSet.
			BrabevexHashTable parameters = new BrabevexHashTable(2);
			parameters["idCredor"]=idCredor;		
			parameters["idContrato"]=idContrato;		
			DataSet dataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet returnDataSet = componBrabevexFrm.ProcessOperation("SugerirEnderecoOrigem1713",dataSet);
			string operationReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnDataSet));
			parameters.Dispose(); parameters = null; dataSet.Dispose(); dataSet = null;
			return operationReturn;
		}		

		private string TentarAdivinharGuia(string numeroGuia) {
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			// Unlike the other operations, this one takes a string parameter.
			parameters["numeroGuia"]=numeroGuia;		
			DataSet dataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet returnDataSet = componBrabevexFrm.ProcessOperation("TentarAdivinharGuia1715",dataSet);
			string operationReturn = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnDataSet));
			parameters.Dispose(); parameters = null; dataSet.Dispose(); dataSet = null;
			return operationReturn;
		}

		private bool VerificarPodeEditarTicket(int idTicket) {
			BrabevexHashTable parameters = new BrabevexHashTable(1);
			parameters["idTicket"]=idTicket;		
			DataSet dataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
			DataSet returnDataSet = componBrabevexFrm.ProcessOperation("VerificarPodeEditarTicket864",dataSet);
			// Convert.ToBoolean returns false for a null return value, so a missing result reads
			// as not editable.
			bool operationReturn = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnDataSet));
			parameters.Dispose(); parameters = null; dataSet.Dispose(); dataSet = null;
			return operationReturn;
		}		

		#endregion

		#region Metodos
		
		private void MontarComboSugestaoEnderecoOrigem() {			
			// The handler is attached before the first fill, so the auto-selection in
			// AtualizarComboSugestaoEnderecoOrigem already pushes values into the fields.
			cpoInscricoesProdutorRural.SelectedIndexChanged += new EventHandler(cpoInscricoesProdutorRural_SelectedIndexChanged);
			AtualizarComboSugestaoEnderecoOrigem();
		}

		private void AtualizarComboSugestaoEnderecoOrigem() {			
						
			// The combo is cleared and disabled outside edit mode. In that case it stays empty,
			// because the rebuild below runs only in edit mode.
			cpoInscricoesProdutorRural.Items.Clear();
			cpoInscricoesProdutorRural.Enabled = Utilidades.ModoEdicao(this.FormCompon);
			if (Utilidades.ModoEdicao(this.FormCompon)) {
				int idFornecedor = Utilidades.ObterValorCampoInteiro(componFornecedorCarvao);
				int idContrato = Utilidades.ObterValorCampoInteiro(componContrato);
				// Suggestions are fetched only when a supplier id is positive. The contract id is
				// passed whatever its value.
				if (idFornecedor > 0 ) {
					string xmlInscricoes = SugerirEnderecoOrigem(idFornecedor, idContrato);
					InscricaoProdutorRuralDataSet dsLista = (InscricaoProdutorRuralDataSet) UtilidadesGn.XMLParaDataSet( typeof( InscricaoProdutorRuralDataSet ), xmlInscricoes, true );				
					foreach (InscricaoProdutorRuralDataSet.InscricaoProdutorRuralRow rowPR in dsLista.InscricaoProdutorRural)
						cpoInscricoesProdutorRural.Items.Add(new ItemInscricaoPR(rowPR));

					// When an origin address is already set, an item is built from the current
					// field values. If it does not match any suggestion, only the inscription and
					// address are cleared. The match uses ItemInscricaoPR's equality, while
					// municipality, route and distance are left untouched.
					if (componEnderecoOrigem.EKValue != String.Empty) {
						ItemInscricaoPR InscPR = new ItemInscricaoPR(componInscricaoProdutorRural.EKValue, componEnderecoOrigem.EKValue, componEnderecoOrigem.PFValue, Utilidades.ObterValorCampoInteiro(componDistanciaConsumidoraEstimada),  componRoteiroTransporte.EKValue, componMunicipioDesmate.EKValue);
						if (!cpoInscricoesProdutorRural.Items.Contains(InscPR)) {
							componInscricaoProdutorRural.Validate(string.Empty);
							componEnderecoOrigem.Validate(string.Empty);
						}
					}

					// With exactly one suggestion it is auto-selected. Because the list was just
					// cleared, the index changes from -1 to 0, which raises SelectedIndexChanged
					// and fills the five fields.
					if (cpoInscricoesProdutorRural.Items.Count == 1)
			    		cpoInscricoesProdutorRural.SelectedIndex = 0;

				}
			}
			
		}

		private void AtualizarFornecedorNFF(string ekCredor) {
			// The NFF supplier is replaced only when one is already set (id greater than 0). An
			// empty NFF supplier stays empty.
			if (Utilidades.ObterValorCampoInteiro(componNFFFornecedor) > 0) 
				componNFFFornecedor.Validate(ekCredor);
		}

		private void cpoInscricoesProdutorRural_SelectedIndexChanged(object sender, EventArgs e) {
			if (Utilidades.ModoEdicao(this.FormCompon)) {
				// A real selection copies inscription, address, municipality, route and distance
				// from the item. An index of -1 clears all five; both cases apply only in edit
				// mode.
				if (cpoInscricoesProdutorRural.SelectedIndex >= 0) {
					ItemInscricaoPR item = (ItemInscricaoPR)cpoInscricoesProdutorRural.SelectedItem;
					componInscricaoProdutorRural.Validate(item.inscricao);
					componEnderecoOrigem.Validate(item.ekEndereco);
					componMunicipioDesmate.Validate(item.ekMunicipio);
					componRoteiroTransporte.Validate(item.roteiro);
					componDistanciaConsumidoraEstimada.Validate(item.distancia);
				}
				else {
					componInscricaoProdutorRural.Validate(string.Empty);
					componEnderecoOrigem.Validate(string.Empty);
					componMunicipioDesmate.Validate(string.Empty);
					componRoteiroTransporte.Validate(string.Empty);
					componDistanciaConsumidoraEstimada.Validate(string.Empty);
				}
			}
		} 

		private void ValidarClasseCarvao(System.ComponentModel.CancelEventArgs e) {
			// Unlike the other handlers, a failure here raises a specific f-Carvao error whose
			// message includes the typed text. The previous value is then restored and the focus
			// change is cancelled.
			object valorAntigo = componClasseCarvaoRecebido.EKValue;
			try {
				componClasseCarvaoRecebido.Validate(cpoClasseCarvaoRecebido.Text);
			}
			catch {
				Thread.Exception.Raise("f-Carvao", 59, "Valor inválido: "+cpoClasseCarvaoRecebido.Text);
				Thread.Presentation.ShowException();
				componClasseCarvaoRecebido.Validate(valorAntigo);
				e.Cancel = true;
			}
		}
		
		private void ImportarNFeFornecedor(bool segunda) {
			// The dialog is disposed by the using block. Only a single XML file is allowed.
			using (OpenFileDialog dlgArquivo = new OpenFileDialog()) {
			dlgArquivo.Filter = "XML|*.xml";
			dlgArquivo.Multiselect = false;
			DialogResult result = dlgArquivo.ShowDialog(this);
			if (result == DialogResult.OK) {
				// The segunda flag is passed straight to the controller. A cancelled dialog
				// imports nothing.
				ctrlTicket.ImportarNFeFornecedor(dlgArquivo.FileName, segunda);
			}
			}

		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not from a finalizer
			// path. The base form is disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
