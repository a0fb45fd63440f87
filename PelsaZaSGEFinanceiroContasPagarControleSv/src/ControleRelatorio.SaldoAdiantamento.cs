/*
 * Builds an advance-balance report as a DataSet with two tables: one holds a row per advance
 * (credits) and the other a row per debit drawn against an advance. RalatorioSaldoAdiantamento
 * walks each matching advance document and runs per-document queries, keeping the balance in a
 * local variable as it adds rows. RelatorioSaldoAdiantamentoOtimizado runs three aliased set
 * queries instead: advance payments, bank documents linked as returns, and payments settled with
 * an advance. It folds their values into a Hashtable of balances keyed by advance id, and only
 * then copies the loaded rows into the tables. That path depends on its order: balances are
 * complete before any row is populated, and credit rows exist before RemoverAdiantamentoSemDebito
 * prunes them.
 */
namespace PelsaZa.SGE.Financeiro.ContasPagar.ControleSv
{
    using System;
    using System.Collections;
    using System.Data;
    using Brabevex.Server;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;
    using Brabevex.Server.Persistence.Sql;
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Entidade;
    using PelsaZa.OfficeManager.Entidade;

    public partial class ControleRelatorio : BrabevexControlSv
    {
        /// <summary>
        /// Returns credit and debit tables for advance documents of the chosen creditor, creditor
        /// category and document type, in the companies chosen by the consolidation, whose
        /// commitments have payments in the payment window. A zero id skips that filter, and
        /// DateTime.MinValue skips an optional date bound. Each advance balance starts at its
        /// ValorDocumento and drops by linked bank documents and by payments made with the advance
        /// dated up to dataFinalPagamento.
        /// </summary>
        public DataSet RalatorioSaldoAdiantamento(int credor, int categoriaCredor, int tipoDocumento, DateTime dataInicialPagamento, DateTime dataFinalPagamento, DateTime dataInicialDebito, DateTime dataFinalDebito, string consolidacao, bool soAdiantamentosDebitosPeriodo, bool soAdiantamentosComSaldo)
        {
            DataSet dsAdDebito = new DataSet();
            DataTable tdCreditos = DefinirEsquemaCreditosSaldoAdiantamento();
            DataTable tdDebitos = DefinirEsquemaDebitosSaldoAdiantamento();
            CategoriasCredores objCategoriasCredores = new CategoriasCredores(this.brabevexPb);
            Credores objCredores = new Credores(this.brabevexPb);
            Compromissos objCompromisso = new Compromissos(this.brabevexPb);
            Compromissos objCompromissoAdiantamento = new Compromissos(this.brabevexPb);
            Pagamentos objPagamentos = new Pagamentos(this.brabevexPb);
            Pagamentos objPagamentosAdiantamento = new Pagamentos(this.brabevexPb);
            Documentos objAdiantamentos = new Documentos(this.brabevexPb);
            ControleEmpresa objControleEmpresa = new ControleEmpresa(this.brabevexPb);
            // The consolidation string becomes a company collection, which the inner join below
            // uses to keep only documents whose FiltroEmpresa matches an Empresa Codigo.
            Empresas empresas = objControleEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
            objAdiantamentos.BrabevexFilterBy(0, "", 0, Documento.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, empresas, Empresa.Codigo_Name);

            TiposDocumentos objTipoDocumentoAdiantamento = new TiposDocumentos(this.brabevexPb);
            objTipoDocumentoAdiantamento.FilterByAdiantamentoTipoDocumento(true);

            if (credor > 0)
                objCredores.FilterByAutoId(credor);
            if (categoriaCredor > 0)
                objCategoriasCredores.FilterByAutoId(categoriaCredor);

            // The creditor collection is joined to the category collection whether or not a
            // category id was given, so the category narrows creditors only through this link.
            objCredores.FilterByCategoriaCredor(objCategoriasCredores);

            if (tipoDocumento > 0)
                objTipoDocumentoAdiantamento.FilterByAutoId(tipoDocumento);

            // The upper payment date is applied with no MinValue check, unlike the other date
            // bounds.
            objPagamentos.FilterByData("<=", dataFinalPagamento);

            if (!dataInicialPagamento.Equals(DateTime.MinValue))
                objPagamentos.FilterByData(">=", dataInicialPagamento);

            // These two bounds go on a separate collection that is used only for the debit rows
            // added after the main loop; they do not change any balance.
            if (!dataInicialDebito.Equals(DateTime.MinValue))
                objPagamentosAdiantamento.FilterByData(">=", dataInicialDebito);

            if (!dataFinalDebito.Equals(DateTime.MinValue))
                objPagamentosAdiantamento.FilterByData("<=", dataFinalDebito);

            // Inner join: only commitments with at least one payment in the payment window are
            // kept, and through the document join below, only documents that have such
            // commitments.
            objCompromisso.BrabevexFilterBy(0, "", 0, Compromisso.AutoId_Name, "=",
                                         BRABEVEX_JOIN_TYPE.INNER_JOIN, objPagamentos,
                                         Pagamento.CompromissoPagamento_Name);

            objAdiantamentos.FilterByTipoDocDocumento(objTipoDocumentoAdiantamento);
            objAdiantamentos.FilterByCredorDocumento(objCredores);
            objAdiantamentos.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=",
                                           BRABEVEX_JOIN_TYPE.INNER_JOIN, objCompromisso,
                                           Compromisso.DocumentoCompromisso_Name);

            // Runs the composed query, so every filter above must be set before this call.
            objAdiantamentos.LoadSet();

            if (objAdiantamentos.HasObjects)
            {
                foreach (Documento objDoc in objAdiantamentos)
                {
                    // Every commitment of the document is loaded here, not only the ones matched
                    // by the payment window.
                    Compromissos compromissos = new Compromissos(this.brabevexPb);
                    compromissos.FilterByDocumentoCompromisso(objDoc);
                    compromissos.LoadSet();
                    decimal saldoAdiantamento = 0;

                    DocumentoBancos objDocBancos = new DocumentoBancos(this.brabevexPb);
                    CompromissosDocumentoBancos objCompDocBancos = new CompromissosDocumentoBancos(this.brabevexPb);
                    Pagamentos pagamento = new Pagamentos(this.brabevexPb);
                    Pagamentos objPagto = new Pagamentos(this.brabevexPb);

                    // Payments that used any of this document's commitments as their advance; no
                    // date filter is set on this collection yet.
                    objPagto.FilterByCompromissoAdiantamento(compromissos);
                    objPagto.LoadSet();

                    // With soAdiantamentosDebitosPeriodo set, an advance with no such payment is
                    // skipped entirely and produces neither a credit row nor loop debit rows.
                    if ((soAdiantamentosDebitosPeriodo && objPagto.HasObjects) || !soAdiantamentosDebitosPeriodo)
                    {
                        objDoc.Load();
                        // Starting point of the balance; for example, a value of 1000, one bank
                        // document of 200 and payments of 300 leave 500.
                        saldoAdiantamento = objDoc.ValorDocumento;

                        foreach (Compromisso objCompAd in compromissos)
                        {
                            // Bank documents linked to this commitment as an advance.
                            objCompDocBancos.FilterByCompromissoAdiantamento(objCompAd);
                            objCompDocBancos.LoadSet();
                            if (objCompDocBancos.HasObjects)
                            {
                                foreach (CompromissoDocumentoBancos objCompDoc in objCompDocBancos)
                                {
                                    objDocBancos.AutoId = objCompDoc.Documento.AutoId;
                                    objDocBancos.Load();

                                    // Only bank documents dated up to dataFinalPagamento reduce
                                    // the balance, but the lines below add a debit row for every
                                    // one of them regardless of date.
                                    if (objDocBancos.Data <= dataFinalPagamento)
                                    {
                                        saldoAdiantamento -= objDocBancos.Valor;

                                    }

                                    DataRow drDebitos = tdDebitos.NewRow();
                                    drDebitos["DebAdAutoId"] = objCompDoc.CompromissoAdiantamento.DocumentoCompromisso.AutoId;
                                    drDebitos["DebData"] = objDocBancos.Data.ToShortDateString();
                                    drDebitos["DebValor"] = objDocBancos.Valor;
                                    drDebitos["DebTipo"] = objDocBancos.Tipo.Codigo;
                                    drDebitos["DebNumero"] = objDocBancos.Numero;
                                    // Bank-document debit rows carry a fixed installment of 1 and
                                    // an empty creditor, and DebAutoid is not set for them.
                                    drDebitos["DebParcela"] = 1;
                                    drDebitos["DebCredor"] = string.Empty;

                                    string numeroConta = string.Empty;


                                    // The cash-account column holds the reduced code of the ledger
                                    // account behind the cash account, and stays empty when either
                                    // link is null.
                                    if ((objDocBancos.ContaCaixaDocumento != null) && (objDocBancos.ContaCaixaDocumento.ContaContabil != null))
                                    {
                                        int lCodigoReduzido = objDocBancos.ContaCaixaDocumento.ContaContabil.CodigoReduzido;
                                        numeroConta = lCodigoReduzido.ToString();

                                    }

                                    drDebitos["DebContaCaixa"] = numeroConta;
                                    tdDebitos.Rows.Add(drDebitos);
                                }
                            }
                            // The payment collection is narrowed to this commitment and to dates
                            // up to dataFinalPagamento, then reloaded; each payment found is
                            // subtracted from the balance.
                            objPagto.FilterByData("<=", dataFinalPagamento);
                            objPagto.FilterByCompromissoAdiantamento(objCompAd);
                            objPagto.LoadSet();
                            if (objPagto.HasObjects)
                            {
                                foreach (Pagamento objPagt in objPagto)
                                {
                                    saldoAdiantamento -= objPagt.ValorAPagar;
                                }
                            }
                        }

                        // A credit row is added when the balance is positive or when
                        // soAdiantamentosComSaldo is off.
                        if ((soAdiantamentosComSaldo && (saldoAdiantamento > 0)) || !soAdiantamentosComSaldo)
                        {

                            DataRow drCreditos = tdCreditos.NewRow();
                            // The situation is "PD" for a positive balance and "PG" for a zero or
                            // negative one.
                            drCreditos["AdSituacao"] = (saldoAdiantamento > 0) ? "PD" : "PG";
                            drCreditos["AdSaldo"] = saldoAdiantamento;
                            drCreditos["AdAutoId"] = objDoc.AutoId;
                            drCreditos["AdCredor"] = objDoc.CredorDocumento.PessoaCredor.Nome;
                            drCreditos["AdTipo"] = objDoc.TipoDocDocumento.Codigo;
                            drCreditos["AdNumero"] = objDoc.NumeroDocumento;
                            drCreditos["Adempresa"] = objDoc.FiltroEmpresa;
                            drCreditos["AdData"] = objDoc.DataEmissao.ToShortDateString();
                            drCreditos["AdValor"] = objDoc.ValorDocumento;
                            tdCreditos.Rows.Add(drCreditos);
                        }
                    }
                }
            }
            // Debit rows from payments made with advances cover all documents matched by the main
            // query, limited only by the debit window set earlier; the per-document checks in the
            // loop do not apply to them.
            objCompromissoAdiantamento.FilterByDocumentoCompromisso(objAdiantamentos);
            objPagamentosAdiantamento.FilterByCompromissoAdiantamento(objCompromissoAdiantamento);
            objPagamentosAdiantamento.LoadSet();

            if (objPagamentosAdiantamento.HasObjects)
            {

                foreach (Pagamento objPagt in objPagamentosAdiantamento)
                {
                    DataRow drDebitos = tdDebitos.NewRow();

                    drDebitos["DebAdAutoId"] = objPagt.CompromissoAdiantamento.DocumentoCompromisso.AutoId;
                    drDebitos["DebAutoid"] = objPagt.AutoID;
                    drDebitos["DebData"] = objPagt.Data.ToShortDateString();
                    drDebitos["DebValor"] = objPagt.ValorAPagar;
                    // Type, number, installment and creditor come from the document that was paid
                    // with the advance, not from the advance itself.
                    drDebitos["DebTipo"] = objPagt.CompromissoPagamento.DocumentoCompromisso.TipoDocDocumento.Codigo;
                    drDebitos["DebNumero"] = objPagt.CompromissoPagamento.DocumentoCompromisso.NumeroDocumento;

                    drDebitos["DebParcela"] = objPagt.CompromissoPagamento.Parcela;
                    drDebitos["DebCredor"] = objPagt.CompromissoPagamento.DocumentoCompromisso.CredorDocumento.PessoaCredor.Nome;

                    // Reduced ledger code of the payment account, or empty when the payment has
                    // none.
                    drDebitos["DebContaCaixa"] = (objPagt.ContaContabilPagamento != null) ?( objPagt.ContaContabilPagamento.CodigoReduzido).ToString() : "";
                    tdDebitos.Rows.Add(drDebitos);
                }
            }

            // Credits become table 0 of the result and debits table 1.
            dsAdDebito.Tables.Add(tdCreditos);
            dsAdDebito.Tables.Add(tdDebitos);

            return dsAdDebito;
        }

		/// <summary>
		/// Takes the same inputs and returns the same layout as RalatorioSaldoAdiantamento.
		/// Balances come from the full aliased result sets up to dataFinalPagamentoAdiantamento;
		/// the debit window only decides which debit rows appear, not the balance. A MinValue date
		/// means no bound here, including for the upper payment date.
		/// </summary>
		public DataSet RelatorioSaldoAdiantamentoOtimizado(int idCredor, int idCategoriaCredor, int idTipoDocumento, DateTime dataInicialPagamentoAdiantamento, DateTime dataFinalPagamentoAdiantamento, DateTime dataInicialDebito, DateTime dataFinalDebito, string consolidacao, bool soAdiantamentosDebitosPeriodo, bool soAdiantamentosComSaldo)
		{
			// Maps each advance document id (int) to its running balance (decimal). All three
			// accumulation calls and all three population calls share it.
			Hashtable hashSaldoAdiantamento = new Hashtable();

			Compromissos compromissosAdiantamentos;
			Pagamentos pagamentosAdiantamentos = ObterAdiantamentosParaSaldoAdiantamento(out compromissosAdiantamentos,
																						 idCredor,
																						 idCategoriaCredor,
																						 idTipoDocumento,
																						 consolidacao,
																						 dataInicialPagamentoAdiantamento,
																						 dataFinalPagamentoAdiantamento);
			// Credits must be accumulated before any debit so each key starts from the advance
			// value. Only the first loaded payment row of each advance adds its AdValor to the key.
			AcumularSaldosAdiantamentos(hashSaldoAdiantamento, "AdValor", pagamentosAdiantamentos, true);

			// Returns reduce the balance by DebValor, which holds the link's ValorDevolucao. They
			// are dated up to the final payment date but are not limited by the debit window.
			CompromissosDocumentoBancos compromissosDocumentoBancos = ObterDevolucoesAdiantamentosParaSaldoAdiantamento(compromissosAdiantamentos, dataFinalPagamentoAdiantamento);
			AcumularSaldosAdiantamentos(hashSaldoAdiantamento, "DebValor", compromissosDocumentoBancos, false);

			// Payments settled with an advance reduce its balance by their ValorAPagar.
			Pagamentos pagamentosComAdiantamento = ObterBaixasComAdiantamentosParaRelatorioSaldoAdiantamentoOtimizado(compromissosAdiantamentos, dataFinalPagamentoAdiantamento);
			AcumularSaldosAdiantamentos(hashSaldoAdiantamento, "DebValor", pagamentosComAdiantamento, false);

			DataTable tdCreditos = DefinirEsquemaCreditosSaldoAdiantamento();
			DataTable tdDebitos = DefinirEsquemaDebitosSaldoAdiantamento();

			// Credit rows get no date window because both bounds are MinValue. Several payment
			// rows of one advance collapse to one row inside PopularSaldoAdiantamento.
			PopularSaldoAdiantamento(tdCreditos,
									 pagamentosAdiantamentos,
									 hashSaldoAdiantamento,
									 soAdiantamentosComSaldo,
									 DateTime.MinValue,
									 DateTime.MinValue);

			// Debit rows are filtered by the debit window and, with soAdiantamentosComSaldo, also
			// dropped when their advance's balance is not positive.
			PopularSaldoAdiantamento(tdDebitos,
									 compromissosDocumentoBancos,
									 hashSaldoAdiantamento,
									 soAdiantamentosComSaldo,
									 dataInicialDebito,
									 dataFinalDebito);

			PopularSaldoAdiantamento(tdDebitos,
									 pagamentosComAdiantamento,
									 hashSaldoAdiantamento,
									 soAdiantamentosComSaldo,
									 dataInicialDebito,
									 dataFinalDebito);

			// Runs after both debit populations, so an advance is kept only if at least one of its
			// debit rows survived the window and balance filters.
			if (soAdiantamentosDebitosPeriodo)
			{
				RemoverAdiantamentoSemDebito(tdCreditos, tdDebitos);
			}

			DataSet ds = new DataSet();
			ds.Tables.Add(tdCreditos);
			ds.Tables.Add(tdDebitos);

			return ds;
		}

		/// <summary>
		/// Queries payments whose commitment belongs to a non-cancelled advance-type document,
		/// joined through creditor, category, person and company, and loads them with aliased
		/// columns. The result has one row per payment, so an advance paid in several payments
		/// appears several times with the same AdValor. The commitment filter object is passed back
		/// through the out parameter, so later queries can join to the same set of advance
		/// commitments.
		/// </summary>
		private Pagamentos ObterAdiantamentosParaSaldoAdiantamento(out Compromissos compromissosAdiantamentos,
																   int idCredor,
																   int idCategoriaCredor,
																   int idTipoDocumento,
																   string consolidacao,
																   DateTime dataInicialPagamentoAdiantamento,
																   DateTime dataFinalPagamentoAdiantamento)
		{
			Pagamentos pagamentosAdiantamentos = new Pagamentos(this.brabevexPb);
			compromissosAdiantamentos = new Compromissos(this.brabevexPb);
			// The filter objects are chained first and given their conditions afterwards; nothing
			// is queried until LoadSet at the end.
			pagamentosAdiantamentos.FilterByCompromissoPagamento(compromissosAdiantamentos);

			Documentos documentosAdiantamentos = new Documentos(this.brabevexPb);
			compromissosAdiantamentos.FilterByDocumentoCompromisso(documentosAdiantamentos);
			documentosAdiantamentos.FilterByCancelado(false);

			TiposDocumentos tiposDocumentosAdiantamentos = new TiposDocumentos(this.brabevexPb);
			documentosAdiantamentos.FilterByTipoDocDocumento(tiposDocumentosAdiantamentos);

			Credores credoresAdiantamentos = new Credores(this.brabevexPb);
			documentosAdiantamentos.FilterByCredorDocumento(credoresAdiantamentos);

			CategoriasCredores categoriasCredoresAdiantamentos = new CategoriasCredores(this.brabevexPb);
			credoresAdiantamentos.FilterByCategoriaCredor(categoriasCredoresAdiantamentos);

			PelsaZa.OfficeManager.Entidade.Pessoas pessoa = new PelsaZa.OfficeManager.Entidade.Pessoas(this.brabevexPb);
			credoresAdiantamentos.FilterByPessoaCredor(pessoa);

			ControleEmpresa controleEmpresa = new ControleEmpresa(this.brabevexPb);
			Empresas empresa = controleEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);

			documentosAdiantamentos.BrabevexFilterBy(0, "", 0, Documento.FiltroEmpresa_Name, "=",
												  BRABEVEX_JOIN_TYPE.INNER_JOIN, empresa,Empresa.Codigo_Name);

			// A MinValue date leaves the payment date open at that end.
			if (dataFinalPagamentoAdiantamento > DateTime.MinValue)
			{
				pagamentosAdiantamentos.FilterByData("<=", dataFinalPagamentoAdiantamento);
			}

			tiposDocumentosAdiantamentos.FilterByAdiantamentoTipoDocumento(true);

			if (idCategoriaCredor > 0)
			{
				categoriasCredoresAdiantamentos.FilterByAutoId(idCategoriaCredor);
			}

			if (idCredor > 0)
			{
				credoresAdiantamentos.FilterByAutoId(idCredor);
			}

			if (dataInicialPagamentoAdiantamento > DateTime.MinValue)
			{
				pagamentosAdiantamentos.FilterByData(">=", dataInicialPagamentoAdiantamento);
			}

			// These aliases become the property names read by GetSProperty and matched against
			// DataTable column names in PopularSaldoAdiantamento, so they must equal the
			// credit-table columns.
			documentosAdiantamentos.SelectAutoId("AdAutoId");
			documentosAdiantamentos.SelectDataEmissao("AdData");
			documentosAdiantamentos.SelectNumeroDocumento("AdNumero");
			documentosAdiantamentos.SelectFiltroEmpresa("Adempresa");
			documentosAdiantamentos.SelectValorDocumento("AdValor");
			credoresAdiantamentos.SelectCodigo("AdCredorCodigo");
			pessoa.SelectNome("AdCredor");
			tiposDocumentosAdiantamentos.SelectCodigo("AdTipo");

			pagamentosAdiantamentos.LoadSet(false, -1, false, true);

			return pagamentosAdiantamentos;
		}

		/// <summary>
		/// Loads bank documents linked as returns to the advance commitments, with their type, cash
		/// account and ledger account joined. It keeps those dated up to dataReferencia, or all of
		/// them when it is MinValue. Each row carries DebAdAutoId, so its value can be charged to
		/// its advance.
		/// </summary>
		private CompromissosDocumentoBancos ObterDevolucoesAdiantamentosParaSaldoAdiantamento(Compromissos compromissosAdiantamentos,
																							  DateTime dataReferencia)
		{
			CompromissosDocumentoBancos compromissoDevolucaoBaixa = new CompromissosDocumentoBancos(this.brabevexPb);
			DocumentosBancos documentoBaixa = new DocumentosBancos(this.brabevexPb);
			compromissoDevolucaoBaixa.FilterByDocumento(documentoBaixa);
			TiposDocumentoBancario tipoDocBaixa = new TiposDocumentoBancario(this.brabevexPb);
			documentoBaixa.FilterByTipo(tipoDocBaixa);
			compromissoDevolucaoBaixa.FilterByCompromissoAdiantamento(compromissosAdiantamentos);
			ContasCaixas contaCaixaBaixa = new ContasCaixas(this.brabevexPb);
			documentoBaixa.FilterByContaCaixaDocumento(contaCaixaBaixa);
			Contas contaBaixa = new Contas(this.brabevexPb);
			contaCaixaBaixa.FilterByContaContabil(BRABEVEX_JOIN_TYPE.RIGHT_JOIN, contaBaixa);

			if (dataReferencia > DateTime.MinValue)
			{
				documentoBaixa.FilterByData("<=", dataReferencia);
			}

			// Selected on the shared commitment object, this gives every row the id of its advance
			// document.
			compromissosAdiantamentos.SelectDocumentoCompromisso("DebAdAutoId");
			contaBaixa.SelectCodigoReduzido("DebContaCaixa");
			documentoBaixa.SelectData("DebData");
			documentoBaixa.SelectNumero("DebNumero");
			// DebValor comes from the link's ValorDevolucao.
			compromissoDevolucaoBaixa.SelectValorDevolucao("DebValor");
			tipoDocBaixa.SelectCodigo("DebTipo");

			compromissoDevolucaoBaixa.LoadSet();

			return compromissoDevolucaoBaixa;
		}

		/// <summary>
		/// Loads payments that used one of the advance commitments as their advance, joined to the
		/// commitment and document they settle and to that document's creditor person and type. It
		/// keeps those dated up to dataReferencia, or all of them when it is MinValue. Each row
		/// carries both payment fields and DebAdAutoId.
		/// </summary>
		private Pagamentos ObterBaixasComAdiantamentosParaRelatorioSaldoAdiantamentoOtimizado(Compromissos compromissosAdiantamentos, DateTime dataReferencia)
		{
			Pagamentos pagamentosAdiantamento = new Pagamentos(this.brabevexPb);
			pagamentosAdiantamento.FilterByCompromissoAdiantamento(compromissosAdiantamentos);

			Compromissos compromissosBaixa = new Compromissos(this.brabevexPb);
			pagamentosAdiantamento.FilterByCompromissoPagamento(compromissosBaixa);

			Documentos documentoBaixa = new Documentos(this.brabevexPb);
			compromissosBaixa.FilterByDocumentoCompromisso(documentoBaixa);

			Credores credoresBaixa = new Credores(this.brabevexPb);
			documentoBaixa.FilterByCredorDocumento(credoresBaixa);

			PelsaZa.OfficeManager.Entidade.Pessoas pessoaCredorBaixa = new PelsaZa.OfficeManager.Entidade.Pessoas(this.brabevexPb);
			credoresBaixa.FilterByPessoaCredor(pessoaCredorBaixa);

			TiposDocumentos tipoDocBaixa = new TiposDocumentos(this.brabevexPb);
			documentoBaixa.FilterByTipoDocDocumento(tipoDocBaixa);

			Contas contaBaixa = new Contas(this.brabevexPb);
			pagamentosAdiantamento.FilterByContaContabilPagamento(BRABEVEX_JOIN_TYPE.RIGHT_JOIN, contaBaixa);

			if (dataReferencia > DateTime.MinValue)
			{
				pagamentosAdiantamento.FilterByData("<=", dataReferencia);
			}

			pagamentosAdiantamento.SelectAutoID("DebAutoid");
			pagamentosAdiantamento.SelectData("DebData");
			pagamentosAdiantamento.SelectValorAPagar("DebValor");
			compromissosAdiantamentos.SelectDocumentoCompromisso("DebAdAutoId");
			compromissosBaixa.SelectParcela("DebParcela");
			contaBaixa.SelectCodigoReduzido("DebContaCaixa");
			pessoaCredorBaixa.SelectNome("DebCredor");
			documentoBaixa.SelectNumeroDocumento("DebNumero");
			tipoDocBaixa.SelectCodigo("DebTipo");
			
			pagamentosAdiantamento.LoadSet();

			return pagamentosAdiantamento;
		}

		/// <summary>
		/// Adds valor to the balance of the advance identified in obj when credito is true and the
		/// advance has no balance yet, and subtracts it otherwise. A missing key starts at zero.
		/// </summary>
		private void AcumularSaldoAdiantamento(Hashtable hashSaldosAdiantamentos,
											   decimal valor,
											   BrabevexPersistentObject obj,
											   bool credito)
		{
			decimal saldo = 0;
			// The id is 0 when the object carries no advance id, so all such values pool under key
			// 0.
			int id = IdentificarAdiantamento(obj);

			// This guard lets one advance appear on several payment rows while counting its value
			// once; for example, rows (7, 1000) and (7, 1000) give 1000, not 2000.
			if (credito && hashSaldosAdiantamentos.ContainsKey(id))
			{
				return;
			}

			if (hashSaldosAdiantamentos.ContainsKey(id))
			{
				saldo = (decimal) hashSaldosAdiantamentos[id];
			}

			saldo += credito ? valor : -valor;

			hashSaldosAdiantamentos[id] = saldo;
		}

		/// <summary>
		/// Applies AcumularSaldoAdiantamento to each loaded object, reading the amount from the
		/// aliased property nomeCampoValor cast to decimal. A null or empty collection leaves the
		/// Hashtable unchanged.
		/// </summary>
		private void AcumularSaldosAdiantamentos(Hashtable hashSaldosAdiantamentos,
											     string nomeCampoValor,
											     BrabevexPersistentCollection objs,
											     bool credito)
		{
			if ((objs != null) && (objs.HasObjects))
			{
				// Rewinds the collection's cursor before walking it, since
				// PopularSaldoAdiantamento walks the same collection again.
				objs.MoveFirst();
				foreach (BrabevexPersistentObject obj in objs)
				{
					decimal valor = (decimal)obj.GetSProperty(nomeCampoValor);

					AcumularSaldoAdiantamento(hashSaldosAdiantamentos,
											  valor,
											  obj,
											  credito);
				}
			}
		}

		/// <summary>
		/// Returns the advance document id of a row: AdAutoId for credit-query rows, otherwise
		/// DebAdAutoId for debit rows, or 0 when obj is null or neither value is set.
		/// </summary>
		private int IdentificarAdiantamento(BrabevexPersistentObject obj)
		{
			int identificacao = 0;

			if (obj != null)
			{
				object valorId = obj.GetSProperty("AdAutoId");
				if (valorId == null)
				{
					valorId = obj.GetSProperty("DebAdAutoId");
				}
				if (valorId != null)
					identificacao = (int) valorId;
			}

			return identificacao;
		}

		/// <summary>
		/// Current balance for the row's advance, or 0 when its id was never accumulated.
		/// </summary>
		private decimal ObterSaldoAdiantamento(Hashtable hashSaldosAdiantamentos,
											   BrabevexPersistentObject obj)
		{
			decimal saldo = 0;
			int id = IdentificarAdiantamento(obj);
			if (hashSaldosAdiantamentos.ContainsKey(id))
			{
				saldo = (decimal)hashSaldosAdiantamentos[id];
			}
			return saldo;
		}

		/// <summary>
		/// Copies each loaded object into a new row of tab, filling every column whose name matches
		/// a loaded property with a non-null value. A row is skipped when its DebData lies outside
		/// the window, or when soAdiantamentosComSaldo is set and its advance balance is not
		/// positive. In a table with an AdSaldo column, it is also skipped when a row for the same
		/// AdAutoId already exists.
		/// </summary>
		private void PopularSaldoAdiantamento(DataTable tab,
											  BrabevexPersistentCollection objs,
											  Hashtable saldosAdiantamentos,
											  bool soAdiantamentosComSaldo,
											  DateTime dataInicialDebito,
											  DateTime dataFinalDebito)
		{
			if ((tab != null) && (objs != null) && (objs.HasObjects))
			{
				objs.MoveFirst();
				bool incluir;
				object aux;
				DateTime data;
				DataRow dr;
				foreach (BrabevexPersistentObject obj in objs)
				{
					incluir = true;
					// A MinValue date disables that bound, and an object without DebData, or with
					// a null one, passes the window.
					if ((dataInicialDebito > DateTime.MinValue) || (dataFinalDebito > DateTime.MinValue))
					{
						if (obj.ContainsProperty("DebData"))
						{
							aux = obj.GetSProperty("DebData");
							if (aux != null)
							{
								data = (DateTime) aux;
								if (((dataInicialDebito > DateTime.MinValue) && (data < dataInicialDebito)) ||
									((dataFinalDebito > DateTime.MinValue)  && (data > dataFinalDebito)))
								{
									incluir = false;
								}
							}
						}
					}

					if (incluir)
					{
						dr = tab.NewRow();
						foreach (DataColumn column in tab.Columns)
						{
							if (obj.ContainsProperty(column.ColumnName))
							{
								aux = obj.GetSProperty(column.ColumnName);
								if (aux != null)
								{
									dr[column] = aux;
								}
							}
						}

						// Debit rows look up the balance through DebAdAutoId, so they follow the
						// balance of their advance.
						decimal saldo = ObterSaldoAdiantamento(saldosAdiantamentos, obj);

						if (tab.Columns.Contains("AdSaldo"))
						{
							dr["AdSaldo"] = saldo;
							dr["AdSituacao"] = (saldo > 0) ? "PD" : "PG";
						}

						// The duplicate AdAutoId check runs only for tables with AdSaldo, where it
						// keeps the first payment row of each advance; two rows for advance 7
						// yield one credit row.
						if (((! soAdiantamentosComSaldo) ||
							(soAdiantamentosComSaldo && (saldo > 0))) &&
							!(tab.Columns.Contains("AdSaldo") &&
							  (tab.Select("AdAutoId = " + IdentificarAdiantamento(obj).ToString()).Length > 0)))
						{
							tab.Rows.Add(dr);
						}
					}
				}
			}
		}

		/// <summary>
		/// Removes every advance row whose AdAutoId has no row in tdDebitos with a matching
		/// DebAdAutoId.
		/// </summary>
		private void RemoverAdiantamentoSemDebito(DataTable tdAdiantamentos, DataTable tdDebitos)
		{
			if (tdAdiantamentos != null)
			{
				// Walks backwards so that removing a row does not shift the indexes still to
				// visit.
				for (int i = tdAdiantamentos.Rows.Count-1; i >=0; i--)
				{
					DataRow dr = tdAdiantamentos.Rows[i];
					int identificacaoAdiantamento = (int) dr["AdAutoId"];
					DataRow[] debitosDoAdiantamento = tdDebitos.Select("DebAdAutoId = " + identificacaoAdiantamento.ToString());
					if ((debitosDoAdiantamento == null) || (debitosDoAdiantamento.Length == 0))
					{
						tdAdiantamentos.Rows.Remove(dr);
					}
				}
			}
		}

    }
}
