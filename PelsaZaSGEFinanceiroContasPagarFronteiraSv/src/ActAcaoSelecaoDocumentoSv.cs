/*
 * Lists the current company's payment commitments whose documents are not cancelled, filtered by
 * creditor, document type, number, forecast-date range and an optional open balance. Both entry
 * points build a filter hash table and call the same query method. The remote operation reads a
 * serialized filter from the call parameters and returns the result as XML. Process copies the
 * filter screen's field values and returns the DataSet directly. The query computes the amount
 * paid and the balance of each commitment in SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.ContasPagar.FronteiraSv
{
	/// <summary>
	/// Server side of ActAcaoSelecaoDocumento: op PesquisarCompromissos lists the current company's commitments of documents not
	/// cancelled that match the filters (BrabevexHashTable text: Credor, TipoDocumento ids; NumeroDocumento; DataInicial/DataFinal of
	/// the forecast date; SomentePendentes = with a balance to pay) as XML of table "Compromissos": AutoId, Credor, Documento, Parcela,
	/// Vencimento, Valor, Situacao (the grid's columns), then ValorPago, Saldo, IdCredor, CodigoCredor, RazaoSocial, IdDocumento,
	/// Natureza, Autorizante, BancoCredor (what the payables reports read).
	/// </summary>
	public class ActAcaoSelecaoDocumentoSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public ActAcaoSelecaoDocumentoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(Compromisso).FullName) { }

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Any other operation name is passed to the base data-entry handling unchanged.
			if (methodName != "PesquisarCompromissos")
				return base.ProcessOperation(methodName, parameters);
			BrabevexHashTable filtros = UtilidadesGn.Desserializar(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["filtros"]));
			DataSet ds = new DataSet("Compromissos");
			// Passing null ids means no restriction by commitment id.
			ds.Tables.Add(PesquisarCompromissos(filtros, null));
			return BrabevexRemoteMethod.MountReturnedSet(UtilidadesGn.DataSetParaXML(ds), brabevexThread);
		}

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			// Copies the screen fields into a BrabevexHashTable so the same readers used by the
			// remote operation apply.
			BrabevexHashTable filtros = new BrabevexHashTable();
			foreach (System.Collections.DictionaryEntry campo in BrabevexFilter.GetFieldsValues(filterSet))
				filtros[campo.Key] = campo.Value;
			DataSet ds = new DataSet("Compromissos");
			ds.Tables.Add(PesquisarCompromissos(filtros, null));
			return ds;
		}

		/// <summary>The commitments of the filters (see the class) or, when ids is not empty, those commitments only (filters still apply).</summary>
		public DataTable PesquisarCompromissos(BrabevexHashTable filtros, ICollection<int> ids)
		{
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// A null filter table is replaced by an empty one, leaving only the company and
			// not-cancelled conditions.
			filtros = filtros ?? new BrabevexHashTable();
			int credor = UtilidadesGn.LerInt(filtros, "Credor"), tipo = UtilidadesGn.LerInt(filtros, "TipoDocumento");
			string numero = UtilidadesGn.LerString(filtros, "NumeroDocumento").Trim();
			DateTime inicio = UtilidadesGn.LerDateTime(filtros, "DataInicial"), fim = UtilidadesGn.LerDateTime(filtros, "DataFinal");
			// Sums the payments that are not cancelled, or zero when there are none, so a
			// commitment with no payments gets ValorPago 0 and Saldo equal to its full value.
			string pago = "(select coalesce(sum(p.valororiginal), 0) from pagamentos p where p.compromissopagamento = c.autoid and coalesce(p.cancelado, false) = false)";
			// Forecast date, falling back to the due date; it is both shown as Vencimento and used
			// by the date filters.
			string data = "coalesce(c.dataprevisao, c.datavencimento)";
			StringBuilder sql = new StringBuilder("select c.autoid as \"AutoId\", coalesce(pe.nome, '') as \"Credor\", trim(coalesce(td.codigo, '') || ' ' || coalesce(d.numerodocumento, '')) as \"Documento\",")
				.Append(" c.parcela as \"Parcela\", ").Append(data).Append(" as \"Vencimento\", coalesce(c.totalpagar, c.valor, 0) as \"Valor\",")
				.Append(" case coalesce(c.situacaocompromissocompromisso, 'PD') when 'PP' then 'Pago Parcialmente' when 'PG' then 'Pago' when 'CS' then 'Em Aprovação' else 'Pendente' end as \"Situacao\",")
				.Append(" ").Append(pago).Append(" as \"ValorPago\", coalesce(c.totalpagar, c.valor, 0) - ").Append(pago).Append(" as \"Saldo\",")
				.Append(" cd.autoid as \"IdCredor\", coalesce(cd.codigo::text, '') as \"CodigoCredor\", coalesce(nullif(pe.razaosocial, ''), pe.nome, '') as \"RazaoSocial\",")
				.Append(" d.autoid as \"IdDocumento\", coalesce(n.descricao, '') as \"Natureza\", coalesce(r.nome, '') as \"Autorizante\", coalesce(c.bancocredor, '') as \"BancoCredor\"")
				.Append(" from compromissos c join documentos d on d.autoid = c.documentocompromisso join credores cd on cd.autoid = d.credordocumento")
				.Append(" left join pessoas pe on pe.autoid = cd.pessoacredor left join tiposdocumentos td on td.autoid = d.tipodocdocumento")
				.Append(" left join naturezas n on n.autoid = d.naturezadocumento left join responsaveis r on r.autoid = d.autorizantecompromisso")
				.Append(" where coalesce(d.cancelado, false) = false and d.filtroempresa = @p0");
			// A creditor or type of zero or less adds no condition.
			if (credor > 0) sql.Append(" and cd.autoid = @p1");
			if (tipo > 0) sql.Append(" and td.autoid = @p2");
			if (numero.Length > 0) sql.Append(" and d.numerodocumento = @p3");
			if (inicio != DateTime.MinValue) sql.Append(" and ").Append(data).Append(" >= @p4");
			// The end bound is exclusive at the next day, so a DataFinal of the 10th becomes
			// "before the 11th" and includes the whole 10th.
			if (fim != DateTime.MinValue) sql.Append(" and ").Append(data).Append(" < @p5");
			// Only commitments with a positive remaining balance (value less non-cancelled
			// payments).
			if (UtilidadesGn.LerBoolean(filtros, "SomentePendentes")) sql.Append(" and coalesce(c.totalpagar, c.valor, 0) - ").Append(pago).Append(" > 0");
			List<int> lista = new List<int>(ids ?? new int[0]);
			// Restricts to the given ids only when at least one was passed.
			if (lista.Count > 0) sql.Append(" and c.autoid = any(@p6)");
			// Orders by column position: Vencimento, then Credor, Documento and Parcela.
			sql.Append(" order by 5, 2, 3, 4");
			// All seven values are always passed in the same order, even when their clause was not
			// appended, so each placeholder keeps its fixed number.
			DataTable tabela = brabevexPb.ExecuteQuery(sql.ToString(), empresa.Codigo, credor, tipo, numero, inicio.Date, fim.Date.AddDays(1), lista.ToArray());
			// Renames the result so the DataSet's XML carries table "Compromissos".
			tabela.TableName = "Compromissos";
			return tabela;
		}
	}
}
