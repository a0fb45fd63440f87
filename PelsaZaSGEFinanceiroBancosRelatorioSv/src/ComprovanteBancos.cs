/*
 * Builds the two-table data set for the receipt layouts from one bank document. Gerar refuses a
 * missing id, then follows account, agency and bank, where a null at any step gives empty text. It
 * fills a single header row and then one row per payment that is not cancelled. When the caller
 * requires payments, an empty list is refused through ParametroSv.Falhar, which throws.
 */
using System;
using System.Data;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.Bancos.FronteiraSv;

namespace PelsaZa.SGE.Financeiro.Bancos.RelatorioSv
{
	/// <summary>
	/// The bank document of the receipts of FrmDocumentoBancos' actions (RptComprovanteOperacao, RptEmissaoBordero): table "Documento"
	/// (company, account with bank and agency, type, number, dates, value, history) and "Pagamentos", its payments not cancelled with
	/// their payee and, for a bordereau, the payee's bank account (a proof of payment refuses a document with none).
	/// </summary>
	public static class ComprovanteBancos
	{
		public static DataSet Gerar(BrabevexPersistenceBroker pb, int idDocumento, string nome, bool exigirPagamentos)
		{
			// Falhar throws, so an id of 0 never reaches Load. That is what ParametroSv.Id returns
			// for an empty field.
			if (idDocumento <= 0)
				ParametroSv.Falhar(pb.Thread, "Informe o documento.");
			DocumentoBancos documento = new DocumentoBancos(pb);
			documento.Load(idDocumento);
			ContaCaixa conta = documento.ContaCaixaDocumento;
			Agencia agencia = conta == null ? null : conta.AgenciaConta;
			Banco banco = agencia == null ? null : agencia.BancoAgencia;
			// The company shown is the current one, not the company that owns the document's
			// account.
			Empresa empresa = new ControleEmpresa(pb).EmpresaCorrente;
			DataTable cabecalho = new DataTable("Documento");
			foreach (string coluna in new string[] { "Empresa", "ContaCaixa", "Banco", "Agencia", "Conta", "Tipo", "Numero", "Historico" })
				cabecalho.Columns.Add(coluna, typeof(string));
			cabecalho.Columns.Add("Data", typeof(DateTime));
			cabecalho.Columns.Add("DataLancamento", typeof(DateTime));
			cabecalho.Columns.Add("Valor", typeof(decimal));
			// Each code/description pair is joined with " - ", so an account with code "01" and
			// description "Caixa" shows as "01 - Caixa".
			cabecalho.Rows.Add(empresa == null || empresa.Pessoa == null ? "" : empresa.Pessoa.Nome, conta == null ? "" : conta.Codigo + " - " + conta.Descricao,
				banco == null ? "" : banco.Numero + " - " + banco.Descricao, agencia == null ? "" : agencia.Numero, conta == null ? "" : conta.Numero,
				documento.Tipo == null ? "" : documento.Tipo.Codigo + " - " + documento.Tipo.Descricao, documento.Numero, documento.Historico,
				documento.Data, documento.DataLancamento, documento.Valor);
			DataTable pagamentos = new DataTable("Pagamentos");
			foreach (string coluna in new string[] { "Documento", "Parcela", "Credor", "CNP", "Banco", "Agencia", "Conta" })
				pagamentos.Columns.Add(coluna, typeof(string));
			pagamentos.Columns.Add("Data", typeof(DateTime));
			pagamentos.Columns.Add("Valor", typeof(decimal));
			foreach (Pagamento pagamento in documento.ListaPagamentos)
			{
				if (pagamento.Cancelado)
					continue;
				Compromisso compromisso = pagamento.CompromissoPagamento;
				Documento titulo = compromisso == null ? null : compromisso.DocumentoCompromisso;
				Credor credor = titulo == null ? null : titulo.CredorDocumento;
				Pessoa pessoa = credor == null ? null : credor.PessoaCredor;
				// Without a commitment title, the payment's own document number is used.
				pagamentos.Rows.Add(titulo == null ? pagamento.NumeroDocumentoPagamento : titulo.NumeroDocumento, compromisso == null ? "" : compromisso.Parcela.ToString(),
					pessoa == null ? "" : pessoa.Nome, pessoa == null ? "" : pessoa.CNP, credor == null || credor.Banco == null ? "" : credor.Banco.Numero,
					credor == null ? "" : credor.Agencia, credor == null ? "" : credor.Conta, pagamento.Data, pagamento.ValorAPagar);
			}
			// Only payments that are not cancelled count, so a document whose payments are all
			// cancelled is refused too. RptComprovanteOperacaoSv passes true here;
			// RptEmissaoBorderoSv passes false.
			if (exigirPagamentos && pagamentos.Rows.Count == 0)
				ParametroSv.Falhar(pb.Thread, "O documento " + documento.Numero + " não tem pagamentos.");
			// The caller names the set, for example "RptComprovanteOperacao".
			DataSet set = new DataSet(nome);
			set.Tables.Add(cabecalho);
			set.Tables.Add(pagamentos);
			return set;
		}
	}
}
