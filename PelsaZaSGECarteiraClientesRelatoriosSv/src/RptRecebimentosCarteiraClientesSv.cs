/*
 * Produces the receipts report for the company's contract instalments, either as detail rows or as
 * totals per cash account. Process reads the filter's single fields and its repeated rows, gathers
 * bank document types and cash accounts into lists, and passes everything to Gerar. Gerar
 * validates the period and builds one SQL statement, where each optional condition appends a
 * positional parameter, then runs it. For the summary view, PorContaCaixa folds the rows. Id and
 * Data turn empty or unreadable filter values into 0 or DateTime.MinValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptRecebimentosCarteiraClientes: the receipts of the instalments of the current company's sale contracts, by
	/// receipt date (DATA_RECEBIMENTO), conciliation date (DATA_CONCILIACAO) or the later of contract and conciliation dates
	/// (DATA_CONTRATO_CONCILIACAO); of a client, only conciliated ones, of the bank document types listed, of the cash accounts listed
	/// (I include / E exclude). View DR: one row per receipt; CC: totals per cash account. Table "Result".
	/// </summary>
	public class RptRecebimentosCarteiraClientesSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptRecebimentosCarteiraClientes.rpt";

		public RptRecebimentosCarteiraClientesSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			List<int> tipos = new List<int>(), contas = new List<int>();
			// Each repeated filter row belongs to a named group. Only rows of the two groups shown
			// add an id, and a row whose id is missing, non-numeric or not positive is skipped.
			foreach (DataRow row in filterSet.Tables["BrabevexRow"].Rows)
			{
				string grupo = BrabevexFilter.GetRowGroupName(filterSet, row);
				Hashtable linha = BrabevexFilter.GetFieldsValues(filterSet, row);
				if (grupo == "TiposDocumentosBancarios" && Id(linha["TipoDocumento"]) > 0)
					tipos.Add(Id(linha["TipoDocumento"]));
				else if (grupo == "ContasCaixas" && Id(linha["ContaCaixa"]) > 0)
					contas.Add(Id(linha["ContaCaixa"]));
			}
			// An empty or DBNull value counts as false. Testing the length first keeps
			// Convert.ToBoolean from being given an empty string.
			object conciliados = pars["SomenteConciliados"];
			return Gerar(Convert.ToString(pars["Visao"]), Convert.ToString(pars["DataBase"]), Data(pars["DataInicial"]), Data(pars["DataFinal"]),
				Id(pars["Cliente"]), conciliados != null && conciliados != DBNull.Value && Convert.ToString(conciliados).Length > 0 && Convert.ToBoolean(conciliados),
				tipos, Convert.ToString(pars["InclusaoExclusaoContasCaixas"]), contas);
		}

		public DataSet Gerar(string visao, string dataBase, DateTime dataInicial, DateTime dataFinal, int idCliente, bool somenteConciliados,
			List<int> tipos, string inclusaoExclusaoContas, List<int> contas)
		{
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// The chosen expression is used in both bounds of the period test. Any dataBase other
			// than the two named values filters by conciliation date.
			string data = dataBase == "DATA_RECEBIMENTO" ? "b.datarecebimento"
				: dataBase == "DATA_CONTRATO_CONCILIACAO" ? "greatest(p.contratodata, db.dataconciliacao)" : "db.dataconciliacao";
			string sql = "select coalesce(cc.codigo, '') as contacaixa, coalesce(cc.descricao, '') as descricaocontacaixa, p.contratonumero as contrato,"
				+ " coalesce(pe.nome, '') as cliente, d.numerodocumento as documento, b.datarecebimento, db.dataconciliacao, p.contratodata,"
				+ " coalesce(r.valorrecebidorecebimento, 0) as valorrecebido"
				+ " from recebimentos r join documentosreceber d on d.autoid = r.documentoreceberrecebimento"
				+ " join parcelasgruposrecebimentos pg on pg.documentorecebercorrespondente = d.autoid"
				+ " join gruposrecebimentos g on g.autoid = pg.gruporecebimentoorigem join propostasvendasunidades p on p.autoid = g.proposta"
				+ " left join clientes c on c.autoid = p.clienteproposta left join pessoas pe on pe.autoid = c.pessoacliente"
				+ " join documentosbaixas b on b.autoid = r.documentobaixarecebimento"
				+ " left join documentosbancos db on db.docbaixa = b.autoid left join contascaixas cc on cc.autoid = db.contacaixadocumento"
				+ " where p.empresaproponente = @p0 and " + data + " >= @p1 and " + data + " < @p2";
			// Parameter @pN is the N-th entry of this list, so every optional condition adds its
			// value before naming its index. The upper bound is exclusive and one day past the
			// final date, so a period from the 1st to the 31st includes the whole of the 31st.
			List<object> valores = new List<object> { empresa.AutoId, dataInicial.Date, dataFinal.Date.AddDays(1) };
			if (idCliente > 0)
			{
				valores.Add(idCliente);
				// With a client, its value sits at index 3 and becomes @p3, so a types list added
				// after it would then be @p4.
				sql += " and p.clienteproposta = @p" + (valores.Count - 1);
			}
			// documentosbancos is left-joined, so receipts without a bank document are otherwise
			// kept. This condition drops them along with the ones not yet conciliated.
			if (somenteConciliados)
				sql += " and db.dataconciliacao is not null";
			if (tipos.Count > 0)
			{
				valores.Add(tipos.ToArray());
				// The whole list goes in as one array parameter, compared with = any(...).
				sql += " and db.tipo = any(@p" + (valores.Count - 1) + ")";
			}
			if (contas.Count > 0)
			{
				valores.Add(contas.ToArray());
				// With "E", the listed accounts are excluded and receipts with no cash account are
				// kept. Any other value keeps only the listed accounts. The flag has no effect
				// when the list is empty.
				sql += inclusaoExclusaoContas == "E" ? " and (db.contacaixadocumento is null or not db.contacaixadocumento = any(@p" + (valores.Count - 1) + "))"
					: " and db.contacaixadocumento = any(@p" + (valores.Count - 1) + ")";
			}
			// The columns are referenced by position: cash account code, contract number, receipt
			// date.
			sql += " order by 1, 3, 6";
			DataTable resultado = brabevexPb.ExecuteQuery(sql, valores.ToArray());
			// Any view other than "DR", an empty one included, returns the per-account totals.
			if (visao != "DR")
				resultado = PorContaCaixa(resultado);
			resultado.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		/// <summary>
		/// Groups rows by cash account code, counting the receipts and summing their values. The
		/// description comes from the first row of each code. Because the query sorts by code
		/// first, the totals come out in code order, and receipts without an account share the
		/// empty code.
		/// </summary>
		private static DataTable PorContaCaixa(DataTable analitico)
		{
			DataTable sintetico = new DataTable();
			sintetico.Columns.Add("contacaixa", typeof(string));
			sintetico.Columns.Add("descricaocontacaixa", typeof(string));
			sintetico.Columns.Add("recebimentos", typeof(int));
			sintetico.Columns.Add("valorrecebido", typeof(decimal));
			Dictionary<string, DataRow> contas = new Dictionary<string, DataRow>();
			foreach (DataRow linha in analitico.Rows)
			{
				string chave = Convert.ToString(linha["contacaixa"]);
				DataRow total;
				if (!contas.TryGetValue(chave, out total))
				{
					total = sintetico.Rows.Add(chave, linha["descricaocontacaixa"], 0, 0m);
					contas.Add(chave, total);
				}
				total["recebimentos"] = (int)total["recebimentos"] + 1;
				total["valorrecebido"] = (decimal)total["valorrecebido"] + Convert.ToDecimal(linha["valorrecebido"]);
			}
			return sintetico;
		}

		private static int Id(object valor)
		{
			int id;
			// Null, DBNull (whose string is empty) and non-numeric text all give 0, which callers
			// treat as not informed.
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		private static DateTime Data(object valor)
		{
			// The time of day is dropped, so the period compares whole days.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
