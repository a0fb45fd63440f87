/*
 * Adds behaviour to the outgoing-invoice data-entry form for choosing the customer, maintaining
 * the product and service item grids, and feeding the accounting interface. Choosing a customer
 * stores the customer key in the thread's CustomValue and loads payment and tax data. It fills a
 * default CFOP, runs a credit check and may regenerate accounting pre-entries. Pre-entry
 * generation reads header totals, retained taxes and item rows, passes them as strings and XML to
 * a GerarPreLancamentosContabeis overload, and loads the returned XML into the pre-entry grid. It
 * then copies the returned accounts back onto the items. ctrlContabil must be built by
 * ConstruirControleContabil before ValidarCliente or TratarInterfaceContabil run, since both use
 * it without a null check.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira {
	using Brabevex.Client.Component;
	using Brabevex.Client.Component.Atomics;
	using Brabevex.Client.Component.Compounds;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Presentation.Forms;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using Brabevex.Collections;
	using Brabevex.Client.Context;
	using Brabevex.Event;
	using Brabevex;

	using PelsaZa.OfficeManager.ControleCl;
	using PelsaZa.OfficeManager.ControleGn;
	using PelsaZa.SGE.ControleCl;

	public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry {

		/// <summary>
		/// Runs the customer-dependent setup when the customer field has text, or clears the
		/// customer state when it is empty; in both cases the accounting controller is then told
		/// the change affects accounting.
		/// </summary>
		private void ValidarCliente() {
			if (!this.cpoClienteNota.Text.Equals("")) {
				// The entry is removed first so that the Add below never meets an existing key on
				// repeated validations.
				if(this.Thread.CustomValue.ContainsKey("FrmNFSPedido*Cliente")) {
					this.Thread.CustomValue.Remove("FrmNFSPedido*Cliente");
				}
				this.Thread.CustomValue.Add("FrmNFSPedido*Cliente", ((BrabevexEditableComponent)componClienteNota).EKValue);
				ObterMeioPagamentoCliente();
				ObterAliquotaCliente();
				if (this.Suframa && TipoOperacaoDestacaICMS()) {
					// A customer flagged Suframa cannot be combined with an operation type that
					// passes TipoOperacaoDestacaICMS, so an exception is raised and shown.
					this.Thread.Exception.Raise("OfficeManager", 6, "O cliente possui código SUFRAMA, portanto o tipo de operação não pode destacar ICMS. Selecione um tipo de operação apropriado ou verifique se o cliente informado é o correto. O tipo de operação será removido agora.");
					this.Thread.Presentation.ShowException();
					// Validating with an empty string clears the operation type, as the message
					// tells the user.
					this.componTipoOperacaoNota.Validate(string.Empty);
				}
				if (componEmpresaNota.PKValue != null) {
					// The returned code picks the default CFOP column: 1 uses
					// CFOPPadraoDentroEstado, 2 CFOPPadraoForaEstado, 3 CFOPPadraoExterior; any
					// other value leaves the CFOP text unchanged.
					short destacarICMS = ObterTipoOperacaoDentroForaEstado(Convert.ToInt32(componClienteNota.PKValue), ((BrabevexEditableComponent)componEmpresaNota).EKValue);
					// A CFOP already present is never overwritten; only an empty field receives
					// the default.
					if (this.cpoCfopNota.Text.Length == 0) {
						// ValidarTipoOperacao is expected to load infTipoOperacao; if it stays
						// null, no default is applied and the CFOP validation is skipped.
						if (this.infTipoOperacao == null) {
							ValidarTipoOperacao();
						}
						if (this.infTipoOperacao != null) {
							if (destacarICMS == 1) {
								this.cpoCfopNota.Text = this.infTipoOperacao["CFOPPadraoDentroEstado"].ToString();
							}
							if (destacarICMS == 2) {
								this.cpoCfopNota.Text = this.infTipoOperacao["CFOPPadraoForaEstado"].ToString();
							}
							if (destacarICMS == 3) {
								this.cpoCfopNota.Text = this.infTipoOperacao["CFOPPadraoExterior"].ToString();
							}
							// The CFOP validation handler is run directly with null arguments so
							// the fields derived from the new CFOP are refreshed.
							cpoCfopNota_Validating(null, null);
						}
					}
				}
				// Only the result "NaoTemConfiguracaoVendas" aborts validation, with that text as
				// the exception message; any other result, approved or not, lets validation go on.
				string situacaoCreditoCliente = FazAnaliseCreditoCliente();
				if(situacaoCreditoCliente != "Aprovado" && situacaoCreditoCliente == "NaoTemConfiguracaoVendas")
					throw new System.Exception(situacaoCreditoCliente);
				// Pre-entries are regenerated on customer change only when the real-time flag is
				// on.
				if(ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
					TratarInterfaceContabil();
				ValidarCOFINS_PIS_DESCONTO();
			}
			else {
				// With no customer, the ICMS rate entry is reset to 0 rather than removed.
				if(this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaICMS")) {
					this.Thread.CustomValue.Remove("FrmNFS*AliquotaICMS");
				}
				this.Thread.CustomValue.Add("FrmNFS*AliquotaICMS", 0);
				if(this.Thread.CustomValue.ContainsKey("FrmNFSPedido*Cliente")) {
					this.Thread.CustomValue.Remove("FrmNFSPedido*Cliente");
				}
			}
			ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
		}

		/// <summary>
		/// Deletes every product and service row whose PedidoOrigem equals idPedido by stepping the
		/// expanded entry forms from the first row, then refills both grids.
		/// </summary>
		private void ApagarItensPedidoNotaFiscal(int idPedido) {
			if (dgProdutos.Items.Count > 0) {
				BrabevexEntryForm EFItens = componDgProdutos.GetExpandEntryForm().FormCompon;
				EFItens.MoveFirst_Click(null, null);
				for (int i = 0; i < dgProdutos.Items.Count; i++) {
					int id = Convert.ToInt32(EFItens.GetFieldValue("PedidoOrigem"));
					// Items.Count is read again on each pass, so the loop bound follows any change
					// the delete makes to the grid.
					if (idPedido == id)
						EFItens.DeleteHandler(null, null);

					EFItens.MoveNext_Click(null, null);
				}
			}

			if (dgServicos.Items.Count > 0) {
				BrabevexEntryForm EFServicos = componDgServicos.GetExpandEntryForm().FormCompon;
				EFServicos.MoveFirst_Click(null, null);
				for (int i = 0; i < dgServicos.Items.Count; i++) {
					int id = Convert.ToInt32(EFServicos.GetFieldValue("PedidoOrigem"));
					if (idPedido == id) {
						EFServicos.DeleteHandler(null, null);
					}
					EFServicos.MoveNext_Click(null, null);
				}
			}
			// bPossuiChildren is only needed as the ref argument of FillHandler; its resulting
			// value is not used here.
			bool bPossuiChildren = false;
			this.componDgProdutos.FillHandler(true, ref bPossuiChildren);
			this.componDgServicos.FillHandler(true, ref bPossuiChildren);
		}

		/// <summary>
		/// Steps through every product and service row and switches rows whose current event is NEW
		/// into edit mode, then refills both grids.
		/// </summary>
		private void EditarItens() {
			if (dgProdutos.Items.Count > 0) {
				BrabevexEntryForm EFItens = componDgProdutos.GetExpandEntryForm().FormCompon;
				EFItens.MoveFirst_Click(null, null);
				for (int i = 0; i < dgProdutos.Items.Count; i++) {
					if (EFItens.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NEW) {
						EFItens.EditHandler(null, null);
					}
					EFItens.MoveNext_Click(null, null);
				}
			}

			if (dgServicos.Items.Count > 0) {
				BrabevexEntryForm EFServicos = componDgServicos.GetExpandEntryForm().FormCompon;
				EFServicos.MoveFirst_Click(null, null);
				for (int i = 0; i < dgServicos.Items.Count; i++) {
					if (EFServicos.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.NEW) {
						EFServicos.EditHandler(null, null);
					}
					EFServicos.MoveNext_Click(null, null);
				}
			}
			bool bPossuiChildren = false;
			this.componDgProdutos.FillHandler(true, ref bPossuiChildren);
			this.componDgServicos.FillHandler(true, ref bPossuiChildren);
		}

		/// <summary>
		/// Records each order id from the order grid's PedidoFaturado column as a key in
		/// pedidosImportados with a null value; ids of zero or less are skipped and ids already
		/// present are left alone.
		/// </summary>
		private void AdicionarPedidosHashTable() {
			if (dgPedidosNota.Items.Count > 0) {
				BrabevexEntryForm EFPedidos = componDgPedidosNota.GetExpandEntryForm().FormCompon;
				EFPedidos.MoveFirst_Click(null, null);
				for (int i = 0; i < dgPedidosNota.Items.Count; i++) {
					int id = Convert.ToInt32(EFPedidos.GetFieldValue("PedidoFaturado"));
					if (id > 0 && !pedidosImportados.ContainsKey(id)) {
						pedidosImportados.Add(id, null);
					}
					EFPedidos.MoveNext_Click(null, null);
				}
			}
		}

		/// <summary>
		/// Builds the accounting controller once, from the interface configuration and the
		/// pre-entry grid and tab, and publishes it in ActivationInfo.CustomValue under
		/// "CtrlContabil"; the null guard keeps that Add from running twice.
		/// </summary>
		private void ConstruirControleContabil() {
			if (ctrlContabil == null) {
				bool ativa = false;
				bool primeiraFormula = false;
				bool ipiReduzReceita = false;
				VerificarInterfaceContabil(out ativa, out primeiraFormula, out ipiReduzReceita);
				// TipoOperacaoContabilizavel is handed over as a delegate so the controller can
				// ask this form whether an operation type is accounted for.
				ctrlContabil = new ControleContabilNFS(this.FormCompon, this.componDgPreLancamentosContabeis, this.cpoTabs, this.cpoTabLancamentosContabeis,
					ativa, primeiraFormula, ipiReduzReceita, new ControleContabilNFS.dlgVerificadorTipoOperacao(this.TipoOperacaoContabilizavel));
				this.FormCompon.ActivationInfo.CustomValue.Add("CtrlContabil", ctrlContabil);
			}
		}

		/// <summary>
		/// Builds a key/value table of header totals: the six tax totals always; with soImpostos
		/// false it also adds discount, ICMS relief and, unless freight is on the recipient,
		/// freight.
		/// </summary>
		private BrabevexHashTable ObterDadosComplementares(bool soImpostos) {
			BrabevexHashTable tabComplementares = new BrabevexHashTable();
			tabComplementares.Add("CICM", Utilidades.ObterValorCampoDecimal(componValorTotalICMS));
			tabComplementares.Add("CIST", Utilidades.ObterValorCampoDecimal(componValorICMSSubstituicao));
			tabComplementares.Add("CIPI", Utilidades.ObterValorCampoDecimal(componValorTotalIPI));
			tabComplementares.Add("CISS", Utilidades.ObterValorCampoDecimal(componValorTotalISS));
			tabComplementares.Add("CPIS", Utilidades.ObterValorCampoDecimal(componValorTotalPIS));
			tabComplementares.Add("CCOF", Utilidades.ObterValorCampoDecimal(componValorTotalCOFINS));
			if (!soImpostos) {
				if (!FretePorContaDestinatario())
					tabComplementares.Add("CFRE", Utilidades.ObterValorCampoDecimal(componValorFrete));
				tabComplementares.Add("DDES", Utilidades.ObterValorCampoDecimal(componValorTotalDescontoComercial));
				tabComplementares.Add("DDEZ", Utilidades.ObterValorCampoDecimal(componValorTotalICMSDesoneracao));
			}
			return tabComplementares;
		}

		/// <summary>
		/// Maps each retained-tax id in the tax grid to its value, skipping rows marked for
		/// deletion; a repeated id throws InvalidOperationException instead of summing.
		/// </summary>
		private BrabevexHashTable ObterDadosImpostosRetidos() {
			BrabevexHashTable tabImpostosRetidos = new BrabevexHashTable();
			// The row count is captured once before walking the rows with the expanded entry form.
			int totalItens = this.dgImpostos.Items.Count;
			if (totalItens > 0) {
				BrabevexEntryForm EFItens = this.componDgImpostos.GetExpandEntryForm().FormCompon;
				EFItens.MoveFirstHandler(null, null);
				for (int i = 0; i < totalItens; i++) {
					if (!Utilidades.ModoDelecao(EFItens)) {
						int idImposto = Utilidades.ObterValorCampoInteiro(EFItens, "ImpostoNota");
						decimal valorRetido = Utilidades.ObterValorCampoDecimal(EFItens, "Valor");
						if (tabImpostosRetidos.ContainsKey(idImposto))
							throw new InvalidOperationException("Foi encontrado um imposto retido repetido.");
						tabImpostosRetidos.Add(idImposto, valorRetido);
					}
					EFItens.MoveNextHandler(null, null);
				}
			}
			return tabImpostosRetidos;
		}

		/// <summary>
		/// Collects product rows into the first table and service rows into the second, skipping
		/// rows marked for deletion; the value order in each Rows.Add must match the column order
		/// declared above it.
		/// </summary>
		private DataSet ObterDadosProdutosServicos() {
			#region Materiais
			DataTable tabMateriais = new DataTable(); 
			tabMateriais.Columns.Add("IdMaterial", typeof(int));
			tabMateriais.Columns.Add("Valor", typeof(decimal));
			tabMateriais.Columns.Add("ValorICMS", typeof(decimal));
			tabMateriais.Columns.Add("ValorICMSSubstituicao", typeof(decimal));
			tabMateriais.Columns.Add("ValorIPI", typeof(decimal));
			tabMateriais.Columns.Add("ValorPIS", typeof(decimal));
			tabMateriais.Columns.Add("ValorCofins", typeof(decimal));
			tabMateriais.Columns.Add("IdAlmoxarifado", typeof(int));

			BrabevexEntryForm EFItens = this.componDgProdutos.GetExpandEntryForm().FormCompon;
			// The move to the first row is only made when the form holds rows; with none, the loop
			// body never runs and the table stays empty.
			if (EFItens.Objects.Count > 0) {
				EFItens.MoveFirstHandler(null, null);
			}
			for (int i = 0; i < EFItens.Objects.Count; i++) {
				if (!Utilidades.ModoDelecao(EFItens)) {
					// When the item's SituacaoTributariaItemB key is "60", its substitution value
					// is recorded as 0.00 instead of the field value.
					tabMateriais.Rows.Add(new object[] {
						Utilidades.ObterValorCampoInteiro(EFItens, "MaterialItem"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorTotal"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorICMS"),
						(Utilidades.ObterChaveAcessoCampoFormulario(EFItens, "SituacaoTributariaItemB").ToString() != "60") ? Utilidades.ObterValorCampoDecimal(EFItens, "ValorSubstituicaoTributaria") : 0.00M, 
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorIPI"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorPIS"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorCOFINS"),
						Utilidades.ObterValorCampoInteiro(EFItens, "AlmoxarifadoMovimentacao")});
				}
				EFItens.MoveNextHandler(null, null);
			}
			#endregion Materiais

			#region Serviços
			DataTable tabServicos = new DataTable(); 
			tabServicos.Columns.Add("IdServico", typeof(int));
			tabServicos.Columns.Add("Valor", typeof(decimal));
			tabServicos.Columns.Add("ValorICMS", typeof(decimal));
			tabServicos.Columns.Add("ValorISS", typeof(decimal));
			tabServicos.Columns.Add("ValorPIS", typeof(decimal));
			tabServicos.Columns.Add("ValorCofins", typeof(decimal));
			tabServicos.Columns.Add("IdAlmoxarifado", typeof(int));

			EFItens = this.componDgServicos.GetExpandEntryForm().FormCompon;
			if (EFItens.Objects.Count > 0) {
				EFItens.MoveFirstHandler(null, null);
			}
			for (int i = 0; i < EFItens.Objects.Count; i++) {
				if (!Utilidades.ModoDelecao(EFItens)) {
					tabServicos.Rows.Add(new object[] {
						Utilidades.ObterValorCampoInteiro(EFItens, "ServicoItem"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorTotal"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorICMS"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorISS"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorPIS"),
						Utilidades.ObterValorCampoDecimal(EFItens, "ValorCOFINS"),
					    Utilidades.ObterValorCampoInteiro(EFItens, "AlmoxarifadoMovimentacao")});
				}
				EFItens.MoveNextHandler(null, null);
			}
			#endregion Serviços

			DataSet dsProdutosServicos = new DataSet();
			dsProdutosServicos.Tables.Add(tabMateriais);
			dsProdutosServicos.Tables.Add(tabServicos);
			return dsProdutosServicos;
		}



		/// <summary>
		/// Routes the ContasProdutos table to the product grid and ContasServicos to the service
		/// grid; a missing table is passed as null and skipped by the overload.
		/// </summary>
		private void PreencherContasContabeisItensNota(DataSet dsPreLancamentos) {
			PreencherContasContabeisItensNota(dsPreLancamentos.Tables["ContasProdutos"], componDgProdutos);
			PreencherContasContabeisItensNota(dsPreLancamentos.Tables["ContasServicos"], componDgServicos);
		}

		/// <summary>
		/// Only acts while the form is creating or editing, and only for grids that have rows.
		/// </summary>
		private void PreencherContasContabeisItensNota(DataTable tabContas, BrabevexGrid gridItens) {
			if (Utilidades.ModoCriacao(this.FormCompon) || Utilidades.ModoEdicao(this.FormCompon)) {
				if (tabContas != null) {
					if (gridItens.Objects.Count > 0) {
						BrabevexEntryForm EFItens = gridItens.GetExpandEntryForm().FormCompon;

						// Required-field flags are lifted while rows are edited and restored in
						// the finally block, even if an exception occurs.
						Hashtable htbFormulario = Utilidades.RemoverObrigatoriedadeCampos(EFItens);
						try {
							for (int i = 0; i < gridItens.Objects.Count; i++) {
								if (!Utilidades.ModoDelecao(EFItens)) {
									// Produtos ou serviços precisam ser contabilizados
									int idMatServ = gridItens == componDgProdutos ? Utilidades.ObterValorCampoInteiro(EFItens, "MaterialItem") : Utilidades.ObterValorCampoInteiro(EFItens, "ServicoItem");
									// Localiza as contas do produto
									DataRow rowConta = tabContas.Rows.Find(new object[] { idMatServ, 0 });
									if (rowConta != null) {
										string contaContabilAntiga = (string)rowConta["EkContaContabil"];
										string contaContabilNova = (string) Utilidades.ObterChaveAcessoCampoFormulario(EFItens, "ContaContabil");
										// The item account is replaced only when the returned
										// account is non-empty and differs ignoring case, e.g.
										// "1.1.01" against "1.1.02"; a row still in expansion mode
										// is put into edit first.
										if (!string.IsNullOrEmpty(contaContabilAntiga) && string.Compare(contaContabilAntiga, contaContabilNova, true) != 0) {
											if (Utilidades.ModoExpansao(EFItens))
												EFItens.EditHandler(null, null);
											Utilidades.PreencherCampoFormulario(EFItens, "ContaContabil", rowConta["EkContaContabil"]);
										}
									}
								}
								EFItens.MoveNextHandler(null, null);
							}
						}
						finally {
							// Não chamar ItemChangedItensHandler do dgGrid que vai ter os dados atualizados
							bool bPossuiChildren = true;
							// Closing the entry form before refilling the grid lets the grid show
							// the changed accounts.
							EFItens.CloseHandler(null, null);
							gridItens.FillHandler(true, ref bPossuiChildren);
							Utilidades.RedefinirObrigatoriedadeCampos(EFItens, htbFormulario);
						}
					}
				}
			}
		}

		/// <summary>
		/// Parses the configuration XML into a hashtable; each flag whose key is missing defaults
		/// to false.
		/// </summary>
		private void VerificarInterfaceContabil(out bool ativa, out bool primeiraFormula, out bool ipiReduzReceita) {
			string xmlConfiguracoes = VerificarInterfaceContabil();
			BrabevexHashTable config = new BrabevexHashTable();
			config.LoadString(xmlConfiguracoes);
			ativa = config.ContainsKey("interfaceAtiva") ? Convert.ToBoolean(config["interfaceAtiva"]) : false;
			primeiraFormula = config.ContainsKey("primeiraFormula") ? Convert.ToBoolean(config["primeiraFormula"]) : false;
			ipiReduzReceita = config.Contains("ipiReduzReceita") ? Convert.ToBoolean(config["ipiReduzReceita"]) : false;
		}

		/// <summary>
		/// Sums the six tax totals from ObterDadosComplementares(true); for example ICMS 10.00 plus
		/// IPI 5.00 with the rest 0 gives 15.00.
		/// </summary>
		private decimal TotalizarOutrosImpostos() {
			decimal total = 0.0M;
			BrabevexHashTable tabImpostos = ObterDadosComplementares(true);
			System.Collections.IDictionaryEnumerator iEnumerator = tabImpostos.GetEnumerator();
			while (iEnumerator.MoveNext()) {
				total += Convert.ToDecimal(iEnumerator.Value);
			}
			return total;
		}

		/// <summary>
		/// Return notes never get automatic pre-entries; the user is told and nothing is generated.
		/// </summary>
		private void GerarPreLancamentosContabeis(bool forcarRecalculoPisCofinsFinais) {
			if (EhDevolucao()) {
				MessageBox.Show(this, "Para nota de devolução, os pré-lançamentos contábeis devem ser feitos manualmente.",
					this.Name, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (Utilidades.ModoCriacao(this.FormCompon) || Utilidades.ModoEdicao(this.FormCompon)) {
				// PIS and COFINS are recalculated before generation only when the caller forces
				// it.
				if (forcarRecalculoPisCofinsFinais)
					CalcularPisCofinsFinais();
				TratarInterfaceContabil();
			}
		}

		/// <summary>
		/// Generates pre-entries only when the note total is above zero, an emission date is set
		/// and the controller accepts the operation type.
		/// </summary>
		private void TratarInterfaceContabil() {
			try {
				int tipoOperacao = Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota);
				int idCliente = Utilidades.ObterValorCampoInteiro(componClienteNota);
				decimal valorTotal = Utilidades.ObterValorCampoDecimal(componValorTotalNota);
				DateTime dataEmissao = Utilidades.ObterValorCampoData(componDataEmissao);

				if (valorTotal > 0.0M && dataEmissao > DateTime.MinValue && ctrlContabil.VerificarSeDocumentoContabiliza(tipoOperacao)) {
					DataSet dsProdutosServicos = ObterDadosProdutosServicos();
					// Retained taxes and complementary data travel as hashtable strings and the
					// items as XML; the returned XML is turned into a DataSet that fills the
					// pre-entry grid and then the item accounts.
					string xmlPreLancamentos = GerarPreLancamentosContabeis(dataEmissao, idCliente, tipoOperacao, ObterDadosImpostosRetidos().ToString(),
						ObterDadosComplementares(false).ToString(), UtilidadesGn.DataSetParaXML(dsProdutosServicos), valorTotal);
					DataSet dsPreLancamentos = UtilidadesGn.XMLParaDataSet(xmlPreLancamentos);
					ctrlContabil.PopularGridLancamentosContabeis(dsPreLancamentos);
					PreencherContasContabeisItensNota(dsPreLancamentos);
				}
			}
			catch (System.Exception ex) {
				// A new error is raised only when no exception is pending, or the pending one was
				// already shown or has no description, so an unshown error from deeper calls keeps
				// its details.
				if (this.Thread.Exception.Number == 0 || this.Thread.Exception.WasShowed || this.Thread.Exception.Description == string.Empty) {
					this.Thread.Exception.Raise("InterfaceSGE", 1, "Erro no tratamento da interface contábil.", ex.Message, ex.ToString());
				}
				// The bare throw rethrows the original exception with its stack trace.
				throw;
			}
		}

		/// <summary>
		/// Lists a line for every product whose CFOP key differs from the note's CFOP, reading
		/// three grid columns that are matched by index.
		/// </summary>
		private ArrayList VerificarCFOpItens() {
			ArrayList inconsistencias = new ArrayList();
			String CFOpNota = componCfopNota.EKValue;
			ArrayList valoresCFOpItem = Utilidades.ObterDadosGrid(componDgProdutos, componDgProdutosCFOPItem.Name, EDITABLE_COMPON_VALUE_TYPE.CHAVE_ACESSO);
			ArrayList valoresCFOpItemText = Utilidades.ObterDadosGrid(componDgProdutos, componDgProdutosCFOPItem.Name, EDITABLE_COMPON_VALUE_TYPE.TEXT);
			ArrayList valoresDescricao = Utilidades.ObterDadosGrid(componDgProdutos, componDgProdutosDescricaoMaterial.Name, EDITABLE_COMPON_VALUE_TYPE.CHAVE_ACESSO);
			for (int i = 0; i < valoresCFOpItem.Count; i++) {
				String CFOpNotaItem = (String)valoresCFOpItem[i];
				if (!CFOpNota.Equals(CFOpNotaItem)) {
					String material = (String) valoresDescricao[i];
					String CFOP = (String)valoresCFOpItemText[i];
					// Environment.NewLine fills index 0, which the format does not use, so each
					// entry reads "Material: name - CFOp: code".
					String txtIncon = String.Format("Material: {1} - CFOp: {2}", Environment.NewLine,
						material, CFOP);
					inconsistencias.Add(txtIncon);
				}
			}
			return inconsistencias;
		}

		/// <summary>
		/// True only when the loaded operation type's Devolucao field is "S"; infTipoOperacao must
		/// already be loaded.
		/// </summary>
		private bool EhDevolucao() {
			return (string)this.infTipoOperacao["Devolucao"] == "S";
		}
	}
}
