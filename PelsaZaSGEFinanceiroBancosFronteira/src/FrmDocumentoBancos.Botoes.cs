/*
 * Handles the button clicks and startup wiring of a bank document data-entry form. Prepare passes
 * the activation to componBrabevexFrm (the same object FormCompon returns). It then caches the two
 * interface flags, subscribes event handlers and fills default values that later handlers rely on.
 * Several handlers pass data to called action forms through keys in the session or thread
 * CustomValue tables, then remove those keys so they do not affect later calls. Errors go through
 * Thread.Exception: a handler raises a numbered error and calls ShowException, and catch blocks
 * wrap a plain .NET exception only when Number is still 0.
 */
using System;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Presentation;
using Brabevex.Reflection;
using Brabevex.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.DefinicoesGn;
using Brabevex.Client.Context;
using Brabevex.Client;
using BrabevexThreadContext = Brabevex.Client.Context.BrabevexThreadContext;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {
	/// <summary>
	/// FrmDocumentoBancos. Brabevex AD.NET Form generated in 14/02/2007 15:34:26.
	/// </summary>
	public partial class FrmDocumentoBancos : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry {
		
		/// <summary>
		/// Prepares the wrapped entry component first, then builds the form's state on top of it,
		/// so it has to run before any click handler.
		/// </summary>
		public virtual void Prepare( BrabevexActivationInfo activationInfo, IBrabevexFormComponent container, BrabevexReturnedInfo returnedInfo ) {
			
			this.componBrabevexFrm.Prepare( activationInfo, container, returnedInfo);

			this.AjustarDicaConciliacao();
			
			// The ContainsKey guard keeps a second Prepare on the same activation from adding the
			// "FrmDocumentoBancos" key twice.
			if(!((BrabevexHashTable)this.FormCompon.ActivationInfo.CustomValue).ContainsKey("FrmDocumentoBancos")) {
				((BrabevexHashTable)this.FormCompon.ActivationInfo.CustomValue).Add("FrmDocumentoBancos",true);
			}
			
			// Delete is disabled for an existing record (event neither INSERT nor UNDEFINED) when
			// VerificaContraPartida reports true for its AutoId; the short-circuit means no lookup
			// runs while inserting.
			if(((this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.INSERT) &&  this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.UNDEFINED) && this.VerificaContraPartida( Convert.ToInt32(this.componAutoId.PKValue) )){
				this.btnBrabevexDelete.Enabled = false;
			}
			
			this.cpoOperacao.SelectedIndexChanged+=new EventHandler(cpoOperacao_SelectedIndexChanged);
			
			// Both flags are cached in fields because later handlers read them;
			// btnBrabevexEdit_Click checks interfaceContabilAtiva before it compares against the
			// accounting block date.
			this.interfaceApuracaoAtiva = InterfaceApuracaoAtiva();
			this.interfaceContabilAtiva = VerificarInterfaceContabilAtiva();

			// With the accounting interface active, AtivarContaContabil is called with false, a
			// blank item is added to cpoListaContas so no account needs to be chosen, and its
			// Validating handler is hooked.
			if (this.interfaceContabilAtiva) {
				this.AtivarContaContabil(false);
				this.cpoListaContas.Items.Add("");
				this.cpoListaContas.Validating += new CancelEventHandler(this.cpoListaContas_Validating);
			}
			
			this.RemoverObrigatoriedadesOperacoes();
			
			//Inibir problema com o uso do método BloquearControles do Brabevex.Client.
			this.btnTotalAdianatamentoCredor.AutoSize = true;
			this.btnTotalAdianatamentoCliente.AutoSize = true;
			this.btnTotalPagamentos.AutoSize = true;
			
			// An empty Valor is set to 0.00 so that the three total buttons below never show
			// PREFIXO_TOTAL with nothing after it.
			if(this.cpoValor.Text.Equals("")) {
				this.PreencherValor(0.00M);
			}
			
			this.SugerirDatas();
			
			// All three total buttons show the same text, built from PREFIXO_TOTAL plus whatever
			// cpoValor holds after the default above.
			this.btnTotalAdianatamentoCredor.Text = (PREFIXO_TOTAL + this.cpoValor.Text);
			this.btnTotalAdianatamentoCliente.Text = (PREFIXO_TOTAL + this.cpoValor.Text);
			this.btnTotalPagamentos.Text = (PREFIXO_TOTAL + this.cpoValor.Text);
			
			//inicilaizar o evento de impressão do Documento
			this._documento.PrintPage += new PrintPageEventHandler(this._documento_PrintPage);

			this.DefinirExibicaoApuracao();
			
			this.MontarBotaoListagemProcuracoes();
			
			//Ajusta a gestão das abas da PRE_CARTEIRA e SINAL milésimo
			this.GerenciarAbasCarteiraSinal();
			
			// This handler is subscribed after GerenciarAbasCarteiraSinal, so tab changes made
			// during the earlier Prepare steps do not reach cpoTabsDocumento_SelectedIndexChanged.
			this.cpoTabsDocumento.SelectedIndexChanged +=new EventHandler(cpoTabsDocumento_SelectedIndexChanged);
		}
		
		public virtual void RefreshObjects() {
			this.componBrabevexFrm.RefreshObjects();
		}

		/// <summary>
		/// Returns componBrabevexFrm typed as BrabevexEntryForm; calls through FormCompon and
		/// through the field reach the same component.
		/// </summary>
		public BrabevexEntryForm FormCompon {
			get {
				return this.componBrabevexFrm;
			}
		}
		
		/// <summary>
		/// Hides the base Thread with an 'as' cast, which yields null for any other context type;
		/// the handlers dereference it without a null check.
		/// </summary>
		new public BrabevexThreadContext Thread {
			get {
				return base.Thread as BrabevexThreadContext;
			}
		}
		
		public System.Resources.ResourceManager Resources {
			get {
				return this.resources;
			}
		}

		//.........................interface BrabevexForm ..............................
		
		public void btnAdiantamentoReapresentado_Click(object sender, EventArgs e) {
			//Filtra apenas documentos de Adiantamento Devolvidos / Retornados
			if(((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsKey("SomenteAdiantamentosDevolvidos")) {
				((BrabevexHashTable)this.Thread.Session.CustomValue).Remove("SomenteAdiantamentosDevolvidos");
			}
			
			((BrabevexHashTable)this.Thread.Session.CustomValue).Add("SomenteAdiantamentosDevolvidos",true);
			
			// The flag is removed before it is added above, so Add never meets a key left over
			// from an earlier call; the called form's returnedInfo is not read, and the selection
			// comes back through the thread's CustomValue instead.
			BrabevexProviderInfo brabevexProviderInfo = new BrabevexProviderInfo("ActDocumentosdeAdiantamento","PelsaZa.SGE.Financeiro.ContasReceber.Fronteira","ActDocumentosdeAdiantamento","1");
			BrabevexReturnedInfo returnedInfo;
			BrabevexActivationInfo activationInfo = new BrabevexActivationInfo(0,1);
			BrabevexActionForm.CallActionForm(brabevexProviderInfo,null,this.componBrabevexFrm,activationInfo,out returnedInfo,this.Thread);
			
			//limpa o objeto ressucitado do HashTable de execução, para evitar problemas com outras chamadas.
			if(((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsKey("SomenteAdiantamentosDevolvidos")) {
				((BrabevexHashTable)this.Thread.Session.CustomValue).Remove("SomenteAdiantamentosDevolvidos");
			}
		
			// The chosen advance document arrives under "DocumentosAdiantamento" in the thread
			// table, not the session table; its integer key is turned into display text by
			// RecuperarAkDocumentoReceber, and the key is removed so a later cancelled search
			// cannot reuse it.
			if(((BrabevexHashTable)this.Thread.CustomValue).ContainsKey("DocumentosAdiantamento")) {
				this.cpoAdiantamentoReapresentado.Text = this.RecuperarAkDocumentoReceber(Convert.ToInt32(((BrabevexHashTable)this.Thread.CustomValue)["DocumentosAdiantamento"]));
				
				// Validate followed by ValidatingHandler (with a null sender and a fresh
				// CancelEventArgs) runs the same checks as a user leaving the field after typing
				// the value.
				this.componAdiantamentoReapresentado.Validate(this.cpoAdiantamentoReapresentado.Text);
				this.componAdiantamentoReapresentado.ValidatingHandler(null, new CancelEventArgs());
				
				((BrabevexHashTable)this.Thread.CustomValue).Remove("DocumentosAdiantamento");
			}
		}

		/// <summary>
		/// This and the other handlers with empty bodies do nothing when clicked.
		/// </summary>
		public void btnBancoCliente_Click(object sender, EventArgs e) {}

		public void btnBandeira_Click(object sender, EventArgs e) {}

		public void btnComprovanteOperacao_Click(object sender, EventArgs e) {
			try {
				// The receipt opens only when VerificarTodosCompromissosPagos returns true for the
				// record's AutoId; otherwise a message box explains that the document is unpaid.
				bool verificaOperacao = VerificarTodosCompromissosPagos(Utilidades.ObterValorCampoInteiro(this.componAutoId));
				
				if(verificaOperacao) {
					BrabevexProviderInfo brabevexProviderInfo = new BrabevexProviderInfo("RptComprovanteOperacao","PelsaZa.SGE.Financeiro.Bancos.Relatorio","RptComprovanteOperacao","1");
					BrabevexReturnedInfo returnedInfo;
					BrabevexActivationInfo activationInfo = new BrabevexActivationInfo(0,1);
					DataSet parametrosDefault = new DataSet();
					DataTable tabelaParametros = new DataTable();
					tabelaParametros.Columns.Add("Documento",System.Type.GetType("System.String"));
					DataRow linhaParametros = tabelaParametros.NewRow();
					// The document key joins three parts with dots: cash account, type and number;
					// for example "001", "CH" and "123" give "001.CH.123".
					linhaParametros["Documento"] = this.componContaCaixaDocumento.EKPFValue + "." + this.componTipo.EKValue.ToString() + "." + this.componNumero.EKValue;
					tabelaParametros.Rows.Add(linhaParametros);
					parametrosDefault.Tables.Add(tabelaParametros);
					// The parameter table is turned into XML and stored under the automatic
					// pre-fill key, which is how the report receives the document it should show.
					activationInfo.CustomValue.Add("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico",UtilidadesGn.DataSetParaXML(parametrosDefault));
					BrabevexActionForm.CallActionForm(brabevexProviderInfo,null,this.componBrabevexFrm,activationInfo,out returnedInfo,this.Thread);
				} else {
					MessageBox.Show("Não é possível imprimir o comprovante, pois, o documento não está pago.");
				}
			} catch {
				// Any failure in the try, including one thrown by the report call itself, is
				// replaced by this f-Bancos 4 message, and the original exception is discarded.
				this.Thread.Exception.Raise("f-Bancos",4,"A operação foi cancelada. Por favor repita o processo apenas para operações de pagamento.");
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnComprovanteSangria_Click(object sender, EventArgs e) {}

		public void btnConciliar_Click(object sender, EventArgs e) {
			// Clearing first makes the Number == 0 test in the catch depend only on errors raised
			// during this click.
			Thread.Exception.Clear();
			try{
				// CrivoConciliacao runs before the generic action, so an exception it throws stops
				// the reconciliation before it starts.
				this.CrivoConciliacao();

				this.componBrabevexFrm.GenericAction_Click(sender,e);
			} catch (System.Exception ex) {
				// Resetting WasShowed lets ShowException display an error that was already shown
				// once; a Brabevex number set by CrivoConciliacao is kept, and only a plain .NET
				// exception is wrapped as BrabevexCl 36.
				this.Thread.Exception.WasShowed = false;
				
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnContaCaixa2_Click(object sender, EventArgs e) {}

		public void btnContaCaixaDocumento_Click(object sender, EventArgs e) {}

		public void btnContaCaixaLancar_Click(object sender, EventArgs e) {}

		public void btnConvenio_Click(object sender, EventArgs e) {}

		/// <summary>
		/// Only a Yes answer proceeds; ValidarDesconciliacao must not throw before Desconciliar
		/// undoes the reconciliation, and RefreshObject reloads the record to show the result.
		/// </summary>
		public void btnDesfazerConciliacao_Click(object sender, EventArgs e) {
			if(DialogResult.Yes == MessageBox.Show(this,"Tem certeza que deseja desfazer a conciliação deste documento?",
				"Desfazer Conciliação",MessageBoxButtons.YesNo)) {

				try {			
					this.ValidarDesconciliacao();
					this.Desconciliar(Utilidades.ObterValorCampoInteiro(this.componAutoId));
					this.componBrabevexFrm.RefreshObject();
				} catch {
					this.Thread.Presentation.ShowException();
				}
			}
		}

		public void btnDocBaixaRecebimento_Click(object sender, EventArgs e) {}

		public void btnDocRecebimento_Click(object sender, EventArgs e) {}

		public void btnDocumentoOrigem_Click(object sender, EventArgs e) {}

		/// <summary>
		/// Issuing follows a fixed order of checks: a cancelled document fails, a cheque tab
		/// prints, a bordereau tab runs the generic action with a profile key, operations 2, 3, 4
		/// and 5 run the generic action, and any other operation fails.
		/// </summary>
		public void btnEmitir_Click(object sender, EventArgs e) {
			this.Thread.Exception.Clear();
			
			try {
				// Stale "DadosPerfis" and "ContaContabilLanc" keys are removed up front so that
				// only values added by this click reach the generic action.
				if (((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsKey("PelsaZa.SGE.Fronteira.DadosPerfis")) {
					((BrabevexHashTable)this.Thread.Session.CustomValue).Remove("PelsaZa.SGE.Fronteira.DadosPerfis");
				}
				if(((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsKey("ContaContabilLanc")) {
					((BrabevexHashTable)this.Thread.Session.CustomValue).Remove("ContaContabilLanc");
				}

				// A cancelled document (situação "C") cannot be issued; raising first and then
				// throwing lets the catch below show this specific error instead of the generic
				// BrabevexCl 26, since Exception.Number is already non-zero.
				if (this.componSituacao.PKValue.Equals("C")) {
					this.Thread.Exception.Raise(PACOTE_ERRO,9);

					throw new System.Exception(this.Thread.Exception.FullDescription);
				}
				//----- Controle para não emitir cheques sem informar o Crivo Financeiro -----
				else if (this.cpoTabsTipoDocumento.TabPages.Count > 0 && this.cpoTabsTipoDocumento.TabPages[0] == this.cpoTabCheque) {
					// Cheques are printed locally by Imprimir; the return skips RefreshObject, but
					// the finally cleanup still runs.
					this.Imprimir();
					return;
				}
				//----- Tratamento para proceder emissão de Boderô -----
				else if (this.cpoTabsTipoDocumento.TabPages.Count > 0 && this.cpoTabsTipoDocumento.TabPages[0] == this.cpoTabBordero) {
					// The "DocTipoBordero" profile value is placed in the session just before
					// GenericAction_Click, so the action runs with the bordereau profile.
					if (!((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsKey("PelsaZa.SGE.Fronteira.DadosPerfis")) {
						((BrabevexHashTable)this.Thread.Session.CustomValue).Add("PelsaZa.SGE.Fronteira.DadosPerfis","DocTipoBordero");
					}
					this.componBrabevexFrm.GenericAction_Click(sender,e);
					return;
				} 
				else if ((short)this.componOperacao.PKValue == 3 ||
				         (short)this.componOperacao.PKValue == 4 ||
				         (short)this.componOperacao.PKValue == 5 ||
				         (short)this.componOperacao.PKValue == 2) {
					
					//VALIDAR SE A CONTA SAIU AUTOMATICAMENTE
					if (((short)this.componOperacao.PKValue == 4) && (!((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsValue("ContaContabilLanc"))) {
						 ((BrabevexHashTable)this.Thread.Session.CustomValue).Add("ContaContabilLanc", cpoListaContas.Text);
					}
			
					// For operation 4 the session also carries the account text chosen in
					// cpoListaContas under "ContaContabilLanc"; the (short) unboxing throws if
					// PKValue holds any other type, such as DBNull, and the catch then reports
					// BrabevexCl 26.
					this.componBrabevexFrm.GenericAction_Click(sender,e);
				} else {
					// Any operation other than 2, 3, 4 or 5 raises f-Bancos 4 naming the
					// operation's PFValue, then throws so the catch shows it.
					this.Thread.Exception.Raise("f-Bancos",4,"Esta operação não é válida para documentos com a operação " + this.componOperacao.PFValue + ". Verifique na aba Operação, deste documento, a informação Tipo Operação.");
					
					throw new System.Exception(this.Thread.Exception.FullDescription);
				}
				
				// Only the operation branch reaches this refresh; the cheque and bordereau
				// branches return before it.
				this.componBrabevexFrm.RefreshObject();
			} catch (System.Exception ex) {
				// WasShowed is reset so that ShowException displays the error even if it was shown
				// once before; an error raised earlier in the try keeps its number, and only an
				// unraised exception becomes BrabevexCl 26.
				this.Thread.Exception.WasShowed = false;
				
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl",26,ex.Message);
				}
				this.Thread.Presentation.ShowException();
			} finally {
				// Cleanup runs in the finally, after the catch, so the session keys "DadosPerfis" and
				// "ContaContabilLanc" are removed on success, on error and on the early returns alike,
				// and cannot leak into a later call.
				if(((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsKey("PelsaZa.SGE.Fronteira.DadosPerfis")) {
					((BrabevexHashTable)this.Thread.Session.CustomValue).Remove("PelsaZa.SGE.Fronteira.DadosPerfis");
				}
				//Remoção dos dados da sessão.
				if(((BrabevexHashTable)this.Thread.Session.CustomValue).ContainsKey("ContaContabilLanc")) {
					((BrabevexHashTable)this.Thread.Session.CustomValue).Remove("ContaContabilLanc");
				}
			}

		}

		public void btnGerarArquivoRemessa_Click(object sender, EventArgs e) {
			// The remittance file is generated only when RecuperarDocumento returns "BD" for the
			// type key; the (int) unboxing throws outside the try if PKValue is not a boxed int.
			string docBordero = this.RecuperarDocumento((int)this.componTipo.PKValue);
			if (docBordero.Equals("BD")) {
				this.FormCompon.GenericAction_Click(sender,e);
			} else {
				this.Thread.Exception.Raise("f-Bancos",4,"Documento deve ser do tipo Borderô.");
				this.Thread.Presentation.ShowException();
			}
		}
		
		public void btnImprimirRecibo_Click(object sender, EventArgs e) {
			try {
				BrabevexProviderInfo brabevexProviderInfo = new BrabevexProviderInfo("RptEmissaoRecibo","PelsaZa.SGE.Financeiro.Bancos.Relatorio","RptEmissaoRecibo","1");
				BrabevexReturnedInfo returnedInfo;
				BrabevexActivationInfo activationInfo = new BrabevexActivationInfo(0,1);
				DataSet parametrosDefault = new DataSet();
				DataTable tabelaParametros = new DataTable();
				tabelaParametros.Columns.Add("Documento",System.Type.GetType("System.String"));
				tabelaParametros.Columns.Add("Pessoa",System.Type.GetType("System.Int32"));
				tabelaParametros.Columns.Add("DataRecibo",System.Type.GetType("System.DateTime"));
				tabelaParametros.Columns.Add("Valor",System.Type.GetType("System.String"));
				DataRow linhaParametros = tabelaParametros.NewRow();
				linhaParametros["Documento"] = this.componContaCaixaDocumento.EKPFValue + "." + this.componTipo.EKValue.ToString() + "." + this.componNumero.EKValue;
				// The person is the creditor of the CompromissoPagamento in the payment grid's
				// current row, so the receipt follows whichever payment is selected.
				linhaParametros["Pessoa"] = RecuperarPessoaCredor((int)this.componDgPagamentos.GetColumnValue("CompromissoPagamento"));
				// The date is passed as a short date string into a DateTime column, so the DataRow
				// has to convert it back to a date.
				linhaParametros["DataRecibo"] = System.DateTime.Now.ToShortDateString();
				linhaParametros["Valor"] = this.componValor.EKValue.ToString();
				tabelaParametros.Rows.Add(linhaParametros);
				parametrosDefault.Tables.Add(tabelaParametros);
				activationInfo.CustomValue.Add("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico",UtilidadesGn.DataSetParaXML(parametrosDefault));
				// As with the operation receipt, any exception here is replaced by the f-Bancos 4
				// message.
				BrabevexActionForm.CallActionForm(brabevexProviderInfo,null,this.componBrabevexFrm,activationInfo,out returnedInfo,this.Thread);
			} catch {
				this.Thread.Exception.Raise("f-Bancos",4,"A operação foi cancelada. Por favor repita o processo apenas para operações de pagamento.");
				this.Thread.Presentation.ShowException();
			}
		}
		public void btnListagemProcuracoes_Click(object sender, EventArgs e) {
			BrabevexHashTable chavesCompromisso = new BrabevexHashTable();
			
			// Every row of the payment grid adds its commitment code to the key table; with no
			// rows, an empty table is still sent to the lookup.
			if(this.dgPagamentos.Items.Count > 0) {
				int codigoCompromisso;
				
				foreach(BrabevexDataObject dataObject in this.componDgPagamentos.Objects) {
					codigoCompromisso = Convert.ToInt32(this.componDgPagamentos.GetColumnValue(this.componDgPagamentosCompromissoPagamento.Name,dataObject));
					
					chavesCompromisso.Add(codigoCompromisso);
				}
			}
			
			// The codes travel to RecuperarPessoasCompromissos as the table's string form; the
			// reply is loaded into a table and stored under "PessoasCompromissos" through the
			// indexer, which replaces any earlier value.
			string pessoasCompromissos = this.RecuperarPessoasCompromissos(chavesCompromisso.ToString());
			BrabevexHashTable pessoasCompromissosHashTable = new BrabevexHashTable();
			
			pessoasCompromissosHashTable.LoadString(pessoasCompromissos);
			
			((BrabevexHashTable)this.FormCompon.ActivationInfo.CustomValue)["PessoasCompromissos"] = pessoasCompromissosHashTable.ToString();
			
			BrabevexProviderInfo brabevexProviderInfo = new BrabevexProviderInfo("RptListagemProcuracoes","PelsaZa.SGE.Financeiro.ContasPagar.Relatorio","RptListagemProcuracoes","3");
			// This call gets no activation info of its own; the report reaches the people list
			// through FormCompon's activation table filled above.
			BrabevexActionForm.CallActionForm(brabevexProviderInfo,null,this.componBrabevexFrm,this.Thread);
		}

		public void btnMoedaAplicacao_Click(object sender, EventArgs e) {}

		public void btnNatureza_Click(object sender, EventArgs e) {}

		public void btnNaturezaContrapartida_Click(object sender, EventArgs e) {}

		public void btnOrdemPagamento_Click(object sender, EventArgs e) {}

		public void btnPreLancamentosContabeis_Click(object sender, EventArgs e) {
			// Pre-postings are allowed only when both receipt document fields are empty; a
			// document that came from receivables gets PACOTE_ERRO 14 instead.
			if(this.cpoDocBaixaRecebimento.Text.Equals("") && this.cpoDocRecebimento.Text.Equals("")) {
				this.FormCompon.GenericAction_Click(sender,e);
			} else {
				this.Thread.Exception.Raise(PACOTE_ERRO,14);

				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexAdSearch_Click(object sender, EventArgs e) {
			try {
				// The button works as a toggle: the first click puts the form into FILTER mode,
				// and a click while already filtering calls AdRecoverObjects to run the filter.
				if(this.componBrabevexFrm.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.FILTER) {
					this.componBrabevexFrm.AdPrepareFiltering();
				} else {
					this.componBrabevexFrm.AdRecoverObjects();
				}
			} catch (System.Exception ex) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexClose_Click(object sender, EventArgs e) {
			try {
				DialogResult dialogResult;
				bool cancel;
				
				// Closing takes three steps in order: ClosePre works out dialogResult and cancel,
				// Close receives them, and ClosePos finishes.
				this.componBrabevexFrm.ClosePre(out dialogResult,out cancel);
				this.componBrabevexFrm.Close(dialogResult,cancel);
				this.componBrabevexFrm.ClosePos();

				BrabevexHashTable sessionCustomValue = this.Thread.Session.CustomValue;

				// The calculation keys and HistoricoPadronizado are removed after ClosePos
				// whatever cancel returned, unless one of the close steps throws first.
				if(sessionCustomValue.Contains("ApuracaoResultados.ValorDocumento")) {
					sessionCustomValue.Remove("ApuracaoResultados.ValorDocumento");
				}
				if(sessionCustomValue.Contains("ApuracaoResultados.ValorPendente")) {
					sessionCustomValue.Remove("ApuracaoResultados.ValorPendente");
				}
				if(sessionCustomValue.Contains("ApuracaoResultados.ValorLancado")) {
					sessionCustomValue.Remove("ApuracaoResultados.ValorLancado");
				}

				// Limpa o campo Historico Padronizado ao fechar o formulário
				if(sessionCustomValue.Contains("HistoricoPadronizado")) {
					sessionCustomValue.Remove("HistoricoPadronizado");
				}
			} catch (System.Exception ex) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexDelete_Click(object sender, EventArgs e) {
			try {
        // A filled bank number marks the document as reconciled, and that blocks deletion with
        // f-Bancos 27 before any date checks run.
        if (!this.cpoNumeroBanco.Text.Equals(String.Empty)) {
          this.Thread.Exception.Raise("f-Bancos", 27, "Não é possivel cancelar o documento", "Para cancelar o documento a conciliação deve ser desfeita.");

          throw new System.Exception(this.Thread.Exception.FullDescription);
        }

        // The accounting and calculation date limits are checked next, then ValidarExclusao; any
        // one of them throwing stops TratarExclusao from running.
        CrivoDataLimiteContabilidade();
        CrivoDataLimiteApuracao();

				ValidarExclusao(Convert.ToInt32(this.componAutoId.PKValue));

        TratarExclusao(sender, e);

			} catch (System.Exception ex) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexEdit_Click(object sender, EventArgs e) {
			try {
				Utilidades.BloquearComponentes(this.cpoDadosBasicos.Controls,true);
				
				DefinirExibicaoApuracao();
				
				if (this.interfaceContabilAtiva) {
					DateTime dataLimiteContabilidade = ObterDataLimiteContabilidade();
					// An empty date becomes DateTime.MaxValue so that the comparison below fails;
					// a date of 10/01 with a block date of 31/01 gives 10/01 <= 31/01, which locks
					// the tabs.
					DateTime dataDocumento = cpoData.Text.Trim() != "" ? Convert.ToDateTime(componData.PKValue) : DateTime.MaxValue;

					if (this.mudancaInterfereContabilidade && dataDocumento <= dataLimiteContabilidade) {
						Utilidades.BloquearComponentes(this.cpoTabsDocumento.Controls,true);

						this.Thread.Exception.Raise("f-Bancos",2,"A data deste documento(" + dataDocumento + ") é menor que a data de bloqueio da Contabilidade (" + dataLimiteContabilidade + "). " +
						                            "Verifique com a Contabilidade um possível desbloqueio para que este documento possa ser excluído.");

						// The error is shown without throwing, so editing still goes ahead with
						// the document tabs locked.
						this.Thread.Presentation.ShowException();
					}
				}
				
				this.componBrabevexFrm.EditObjectPre();
				this.componBrabevexFrm.EditObject();
				this.componBrabevexFrm.EditObjectPos();
				
				// The cash account is locked for every edit, not only those started from the edit
				// button.
				Utilidades.HabilitarComponente(this.componContaCaixaDocumento,false);
				
				// The operation-specific rules apply only when the edit button itself raised the
				// event; other senders skip straight to the total recalculation.
				if(sender == this.btnBrabevexEdit) {
					this.TratarHabilitacaoOperacao();
					
					if(this.ValidarEdicao()) {
						if(this.componOperacao.PKValue != System.DBNull.Value) {
							switch(Convert.ToInt32(this.componOperacao.PKValue)) {
								case ESTORNO_RECEBIMENTO: {
									this.bloquearCamposEdicao();
									this.cpoNumero.Enabled = false;
									this.componNumero.Enabled = false;
									System.Windows.Forms.MessageBox.Show("É possível editar somente a conciliação. \nQualquer edição em um documento de operação \"Recebimento ou Estorno\"deve ser feito \natravés do Contas a Receber.");
									break;
								}

								case (int)OperationType.Recebimento: {
									System.Windows.Forms.MessageBox.Show("É possível editar somente a conciliação. \nQualquer edição em um documento de operação \"Recebimento ou Estorno\"deve ser feito \natravés do Contas a Receber.");
									this.cpoNumero.Enabled = false;
									this.componNumero.Enabled = false;
									this.componOperacao.Enabled = false;
									break;
								}
								default: {
									// For other operations the number can be typed only when
									// VerificaNumeracaoAutomatica is false for the document type.
									this.cpoNumero.Enabled = !(this.VerificaNumeracaoAutomatica(this.componTipo.PKValue));
									break;
								}
							}
						}

						if(!this.cpoTipoDocumentoContrapartida.Text.Equals("")) {
							this.cpoNumeroDocumentoContrapartida.Enabled = !(this.VerificaNumeracaoAutomatica(this.componTipoDocumentoContrapartida.PKValue));
						}
						
						this.cpoDocumentoOrigem.Enabled = false;
						this.btnDocumentoOrigem.Enabled = false;
						
						if(!cpoOperacao.Text.Equals("")) {
							// Operations 0, 1, 3 and 8 keep Valor locked during editing.
							if((short)this.componOperacao.PKValue == 0 || (short)this.componOperacao.PKValue == 1 || (short)this.componOperacao.PKValue == 3 || (short)this.componOperacao.PKValue == 8) {
								this.componValor.Enabled = false;
							}
						}

						this.componDgApuracaoContraPartidaAutoId.Enabled = true;

						// Definições de habilitação dos componentes
						
						this.cpoPnlDadosBasicos.Enabled = this.cpoDocumentoOrigem.Text.Equals("");
						this.cpoPnlOperacao.Enabled = this.cpoDocumentoOrigem.Text.Equals("");
						
						// Re-running both Validating handlers applies their type- and
						// operation-dependent enabling on top of the settings above.
						this.cpoTipo_Validating(sender,new CancelEventArgs());
						this.cpoOperacao_Validating(sender,new CancelEventArgs());

						// Fim das definições de habilitação dos componentes
					}
				}
				
				// The flag is reset after every edit attempt, so the accounting block check
				// applies to at most one edit.
				this.mudancaInterfereContabilidade = false;
				
				if (EPagamento()) {
					// For payments, Valor is recalculated from the payment lines before the total
					// button text is rebuilt from it.
					PreencherValor(this.CalcularValorTotalPagamento());
				}
				
				this.btnTotalPagamentos.Text = (PREFIXO_TOTAL + this.cpoValor.Text);
				this.componDgPagamentos.Enable(TELOSOBJECT_EVENT_TYPE.UPDATE);
			
			} catch (System.Exception ex) {
				if(this.Thread.Exception.Number == 0) {
					this.Thread.Exception.Raise("BrabevexCl",ErrorCode.Unexpected,ex.Message,ex);
				}
				this.Thread.Presentation.ShowException();
			}
		}

		public void btnBrabevexFirst_Click(object sender, EventArgs e) {
			((BrabevexDataForm)this.componBrabevexFrm).MoveFirst_Click(sender,e);
			// After moving to the first record, the type validation is re-run so the layout
			// matches the type of the new record.
			this.cpoTipo_Validating(sender,new CancelEventArgs());
		}

		public void btnBrabevexHelp_Click(object sender, EventArgs e) {}

		public void btnBrabevexLast_Click(object sender, EventArgs e) {
			((BrabevexDataForm)this.componBrabevexFrm).MoveLast_Click(sender,e);
			// Does the same for the last record, re-running the type validation after the move.
			this.cpoTipo_Validating(sender,new CancelEventArgs());
		}
	}
}
