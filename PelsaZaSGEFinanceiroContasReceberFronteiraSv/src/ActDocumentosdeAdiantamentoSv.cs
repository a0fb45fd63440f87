/*
 * Serves two remote operations for a screen of advance documents: listing documents whose type is
 * flagged as advance, and telling whether a given document type is such a type. ProcessOperation
 * reads the call's parameter row once and dispatches on the operation name, falling back to the
 * base class for any other name. The listing filters through the persistence collections rather
 * than SQL and loads the matching DocumentosReceber objects. It then drops rows in code by balance
 * and status and formats each value as text: dates as dd/MM/yyyy, amounts with two decimals in
 * pt-BR format.
 */
using System;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasReceber.FronteiraSv
{
	/// <summary>
	/// Server side of ActDocumentosdeAdiantamento: the advance documents (document type marked as advance) of the company,
	/// client, number, series, type and issue period typed that still have a balance (value less the amount already debited),
	/// one row per document in the columns of the screen's list; and whether a document type is an advance type.
	/// </summary>
	public class ActDocumentosdeAdiantamentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// Sets the column order of the returned table; the Rows.Add call below supplies values by
		/// position, so this array and that call must change together.
		/// </summary>
		private static readonly string[] COLUNAS = { "AutoId", "Empresa", "NumeroDocumento", "Serie", "TipoDocumento", "Cliente", "AgenteRecebedor",
			"TipoOperacao", "Renegociacao", "DataEmissao", "DataVencimento", "ValorDocumento", "Desconto", "ValorReceber", "ValorRenegociado",
			"TotalRecebido", "TotalPrincipalRecebido", "ValorDebitadoAdiantamento", "Observacao", "Status", "SaldoAdiantamento" };

		public ActDocumentosdeAdiantamentoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(DocumentosReceber).FullName) { }

		/// <summary>The screen's objects are the parameters typed on it (boundary's parameter tree); its job runs in the operations below.</summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			// Returns an empty DataSet named Resultado; the work happens only in ProcessOperation.
			return new DataSet("Resultado");
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = BrabevexRemoteMethod.GetParameters(parameters, brabevexThread);
			switch (methodName)
			{
				// Each parameter is converted without a null check, so the caller must send all
				// seven. The listing's DataSet is returned as is, while the boolean answer below
				// is wrapped by MountReturnedSet.
				case "RecuperarDocumentosAdiantamento243":
					return RecuperarDocumentosAdiantamento(Convert.ToString(pars["pEmpresa"]), Convert.ToInt32(pars["pCliente"]), Convert.ToString(pars["pNumDoc"]),
						Convert.ToInt32(pars["pTipoDoc"]), Convert.ToDateTime(pars["pDataInicial"]), Convert.ToDateTime(pars["pDataFim"]), Convert.ToString(pars["Serie"]));
				case "VerificaAdiantamentoTipoDocumento242":
					return BrabevexRemoteMethod.MountReturnedSet(VerificarAdiantamentoTipoDocumento(Convert.ToInt32(pars["pTipodocumento"])), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>
		/// Returns true only when a TipoDocumento with that AutoId exists and its advance flag is
		/// set; because of the short-circuit, an unknown id gives false without reading the flag.
		/// </summary>
		public bool VerificarAdiantamentoTipoDocumento(int idTipoDocumento)
		{
			TipoDocumento tipo = new TipoDocumento(brabevexPb);
			tipo.AutoId = idTipoDocumento;
			return tipo.Exists() && tipo.AdiantamentoTipoDocumento;
		}

		public DataSet RecuperarDocumentosAdiantamento(string empresa, int idCliente, string numero, int idTipo, DateTime dataInicial, DateTime dataFinal, string serie)
		{
			// First the advance document types are filtered, then documents are limited to those
			// whose type id is in that set; each optional filter below is joined with and.
			TiposDocumentos tipos = new TiposDocumentos(brabevexPb);
			tipos.BrabevexFilterBy(0, "", 0, TipoDocumento.AdiantamentoTipoDocumento_Name, "=", true, 0);
			DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
			documentos.BrabevexFilterBy(DocumentosReceber.TipoDocumentoDocumento_Name, tipos, TipoDocumento.AutoId_Name);
			if (!string.IsNullOrEmpty(empresa))
				documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.EmpresaDocumento_Name, "=", empresa, 0);
			if (idCliente > 0)
				documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.ClienteDocumento_Name, "=", idCliente, 0);
			if (!string.IsNullOrEmpty(numero))
				documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.NumeroDocumento_Name, "=", numero, 0);
			if (!string.IsNullOrEmpty(serie))
				documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.Serie_Name, "=", serie, 0);
			if (idTipo > 0)
				documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.TipoDocumentoDocumento_Name, "=", idTipo, 0);
			// The issue-date range starts inclusive at midnight of dataInicial and ends exclusive
			// at midnight of the day after dataFinal, so the last day counts in full; MinValue
			// turns a bound off.
			if (dataInicial != DateTime.MinValue)
				documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.DataEmissao_Name, ">=", dataInicial.Date, 0);
			if (dataFinal != DateTime.MinValue)
				documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.DataEmissao_Name, "<", dataFinal.Date.AddDays(1), 0);
			documentos.BrabevexSortBy(DocumentosReceber.NumeroDocumento_Name);
			// The filters and sort above must be in place before LoadSet fills the collection
			// iterated below.
			documentos.LoadSet();

			DataTable tabela = new DataTable("TabelaRetorno");
			foreach (string coluna in COLUNAS)
				tabela.Columns.Add(coluna, typeof(string));
			foreach (DocumentosReceber d in documentos)
			{
				// The balance is the document value less what was already debited as advance: 500
				// with 200 debited gives 300 and the row is listed, while 500 with 500 gives 0 and
				// it is skipped. Documents with status code C are skipped whatever their balance.
				decimal saldo = d.ValorDocumentoReceber - d.ValorDebitadoAdiantamento;
				if (saldo <= 0 || (d.StatusDocumento != null && d.StatusDocumento.Codigo == "C"))
					continue;
				// Null references become empty text instead of throwing. TipoOperacao and
				// Renegociacao are always sent empty.
				tabela.Rows.Add(d.AutoId.ToString(), d.EmpresaDocumento, d.NumeroDocumento, d.Serie, d.TipoDocumentoDocumento == null ? "" : d.TipoDocumentoDocumento.Codigo,
					d.ClienteDocumento == null || d.ClienteDocumento.PessoaCliente == null ? "" : d.ClienteDocumento.PessoaCliente.Nome,
					d.FiltroAgenteRecebedor == null ? "" : d.FiltroAgenteRecebedor.Codigo, "", "", Data(d.DataEmissao), Data(d.DataVencimentoDocumento),
					Valor(d.ValorDocumentoReceber), Valor(d.Desconto), Valor(d.TotalaReceber), Valor(d.TotalaReceberRenegociado), Valor(d.TotalRecebido),
					Valor(d.TotalPrincipalRecebido), Valor(d.ValorDebitadoAdiantamento), d.ObsComplementar, d.StatusDocumento == null ? "" : d.StatusDocumento.Descricao, Valor(saldo));
			}
			// Unlike Process, this DataSet has no name.
			DataSet retorno = new DataSet();
			retorno.Tables.Add(tabela);
			return retorno;
		}

		private static string Data(DateTime data)
		{
			// MinValue, used as the empty date, prints as an empty string.
			return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy");
		}

		private static string Valor(decimal valor)
		{
			// A new pt-BR culture is created on each call; 1234.5 becomes 1.234,50.
			return valor.ToString("N2", new System.Globalization.CultureInfo("pt-BR"));
		}
	}
}
