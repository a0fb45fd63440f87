/*
 * Turns a charcoal ticket into payable documents inside one transaction. Process reads the
 * screen's filter values and passes them to Gerar. Gerar validates them, refuses a ticket already
 * billed, loads the ticket, document type and condition, then calls Ordem once per creditor that
 * is owed something. Ordem saves the document, has the financial code derive its instalments and
 * account entry, and appends a summary row. Falhar both raises the framework error and throws, so
 * any failure inside the transaction reaches the catch and is rolled back.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
	/// <summary>
	/// Server side of ActGerarOrdensPagamentoCarvao (FrmAlteracaoTicket's "Gerar Ordens de Pagamento"): the payables of a charcoal
	/// ticket, one document to its supplier (the supplier's total, else the invoice value) and one to its carrier (the carrier's
	/// total), of the document type and payment condition typed, issued on the day typed: instalments from the condition
	/// (FrmDocumentoSv.GerarCompromissos) and the creditor's account entry (ControleContaCorrenteCredor). Numbered "TK&lt;ticket&gt;";
	/// refuses a ticket whose orders exist or that owes nothing. Returns table "Ordens" (Credor, Documento, Valor, Parcelas).
	/// </summary>
	public class ActGerarOrdensPagamentoCarvaoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public ActGerarOrdensPagamentoCarvaoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			object data = pars["DataEmissao"];
			// Id turns an empty or missing value into 0, which Gerar then rejects; an empty issue
			// date falls back to today.
			return Gerar(Id(pars["TicketPagamento"]), Id(pars["TipoDocumento"]), Id(pars["CondicaoPagamento"]),
				Convert.ToString(data).Length == 0 ? DateTime.Today : Convert.ToDateTime(data));
		}

		public DataSet Gerar(int idTicket, int idTipoDocumento, int idCondicao, DateTime emissao)
		{
			if (idTicket <= 0 || idTipoDocumento <= 0 || idCondicao <= 0)
				Falhar("Informe o ticket, o tipo de documento e a condição de pagamento.");
			Ticket ticket = new Ticket(brabevexPb);
			ticket.Load(idTicket);
			string numero = "TK" + ticket.Numero;
			// Only uncancelled documents count. The company filter is built exactly as Ordem sets
			// FiltroEmpresa, so a ticket with no company is matched against an empty filter. Both
			// documents share this number, so one check covers the supplier and the carrier.
			if (brabevexPb.ExecuteQuery("select 1 from documentos where numerodocumento = @p0 and filtroempresa = @p1 and not coalesce(cancelado, false) limit 1",
				numero, ticket.EmpresaTicket == null ? "" : ticket.EmpresaTicket.Codigo).Rows.Count > 0)
				Falhar("As ordens de pagamento do ticket " + ticket.Numero + " já foram geradas.");
			TipoDocumento tipo = new TipoDocumento(brabevexPb);
			tipo.Load(idTipoDocumento);
			CondicaoPagamento condicao = new CondicaoPagamento(brabevexPb);
			condicao.Load(idCondicao);

			DataTable ordens = new DataTable("Ordens");
			ordens.Columns.Add("Credor", typeof(string));
			ordens.Columns.Add("Documento", typeof(string));
			ordens.Columns.Add("Valor", typeof(decimal));
			ordens.Columns.Add("Parcelas", typeof(int));
			// Example: a TotalFornecedor of 0 and a ValorTotalNota of 1500 give 1500; any positive
			// TotalFornecedor is used as is.
			decimal fornecedor = ticket.TotalFornecedor > 0 ? ticket.TotalFornecedor : ticket.ValorTotalNota;
			brabevexPb.BeginTransaction();
			try
			{
				if (ticket.FornecedorCarvao != null && fornecedor > 0)
					Ordem(ordens, ticket, ticket.FornecedorCarvao, numero, fornecedor, tipo, condicao, emissao);
				if (ticket.TransportadorCarvao != null && ticket.TotalTransportador > 0)
					Ordem(ordens, ticket, ticket.TransportadorCarvao, numero, ticket.TotalTransportador, tipo, condicao, emissao);
				// There are no rows only when neither creditor was owed anything, so nothing has
				// been written yet.
				if (ordens.Rows.Count == 0)
					Falhar("O ticket " + ticket.Numero + " não tem valor a pagar ao fornecedor nem ao transportador.");
				brabevexPb.Transaction.Commit();
			}
			catch
			{
				// Falhar throws, so the failures above also land here, and every document already
				// written is undone before the error propagates.
				brabevexPb.Transaction.RollBack();
				throw;
			}
			finally
			{
				brabevexPb.CloseTransaction();
			}
			DataSet resultado = new DataSet("Resultado");
			resultado.Tables.Add(ordens);
			return resultado;
		}

		private void Ordem(DataTable ordens, Ticket ticket, Credor credor, string numero, decimal valor, TipoDocumento tipo, CondicaoPagamento condicao, DateTime emissao)
		{
			Documento documento = new Documento(brabevexPb);
			documento.CreateNew();
			documento.NumeroDocumento = numero;
			documento.DataEmissao = emissao;
			documento.DataRecebimentoDocto = emissao;
			documento.CredorDocumento = credor;
			documento.TipoDocDocumento = tipo;
			documento.FiltroEmpresa = ticket.EmpresaTicket == null ? "" : ticket.EmpresaTicket.Codigo;
			documento.ValorDocumento = valor;
			documento.Total = valor;
			documento.CondicaoPgtoDocumento = condicao;
			documento.ObsComplementar = "Ordem de pagamento do ticket de carvão " + ticket.Numero;
			documento.Update(true);
			// Instalments are generated from the saved document's AutoId, so Update must run
			// first; the account entry then uses the same document.
			new FrmDocumentoSv(brabevexPb).GerarCompromissos(documento.AutoId);
			new ControleContaCorrenteCredor(brabevexPb, credor).GerarMovimentoDocumentoPagar(documento);
			Compromissos parcelas = new Compromissos(brabevexPb);
			parcelas.FilterByDocumentoCompromisso(documento.AutoId);
			parcelas.LoadSet();
			// The instalments are reread from the database to report how many the condition
			// produced; a creditor without a person gets an empty name after the code.
			ordens.Rows.Add(credor.Codigo + " - " + (credor.PessoaCredor == null ? "" : credor.PessoaCredor.Nome), numero, valor, parcelas.ObjectsCount);
		}

		private static int Id(object valor)
		{
			return Convert.ToString(valor).Length == 0 ? 0 : Convert.ToInt32(valor);
		}

		private void Falhar(string detalhe)
		{
			// Raises the framework error with the message, then throws so that the caller stops at
			// once instead of continuing.
			brabevexPb.Thread.Exception.Raise("BrabevexSv", 60, detalhe);
			throw new InvalidOperationException(detalhe);
		}
	}
}
