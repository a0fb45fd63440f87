/*
 * Lists the paid payments of one cash account's bank documents for reversal selection. Process
 * reads ContaCaixa, DataInicial and DataFinal from the filter set and hands them to Listar, which
 * runs one query and returns its rows as table "Pagamentos" in a DataSet named "Resultado".
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>
	/// Server side of ActSelecionarPagamentosEstorno: the paid payments of the account's documents (paid between the dates typed),
	/// not cancelled and not in a reversal of a document that stands. Table "Pagamentos" (AutoId, Data, Documento, Credor, Valor).
	/// </summary>
	public class ActSelecionarPagamentosEstornoSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public ActSelecionarPagamentosEstornoSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			return Listar(ParametroSv.Id(pars["ContaCaixa"]), ParametroSv.Data(pars["DataInicial"]), ParametroSv.Data(pars["DataFinal"]));
		}

		public DataSet Listar(int idConta, DateTime inicio, DateTime fim)
		{
			// A zero or negative account id is reported through ParametroSv.Falhar before any
			// query runs.
			if (idConta <= 0)
				ParametroSv.Falhar(Thread, "Informe a conta/caixa.");
			// A DateTime.MinValue date goes as DBNull, so its null test drops that bound. The end
			// date moves one day ahead with a strict "<", so any time on the final day still
			// matches. Null pago counts as unpaid and null cancelado as not cancelled.
			DataTable pagamentos = brabevexPb.ExecuteQuery("select p.autoid as \"AutoId\", p.data as \"Data\", d.numero as \"Documento\", " +
				"coalesce(pe.nome, '') as \"Credor\", p.valorapagar as \"Valor\" from pagamentos p join documentosbancos d on d.autoid = p.documentobc " +
				"left join compromissos c on c.autoid = p.compromissopagamento left join documentos dc on dc.autoid = c.documentocompromisso " +
				"left join credores cr on cr.autoid = dc.credordocumento left join pessoas pe on pe.autoid = cr.pessoacredor " +
				"where d.contacaixadocumento = @p0 and coalesce(p.pago, false) and not coalesce(p.cancelado, false) and coalesce(d.situacao, '') <> 'C' " +
				"and (@p1::timestamp is null or p.data >= @p1) and (@p2::timestamp is null or p.data < @p2) " +
				"and not exists (select 1 from estornospagamentos e join documentosbancos de on de.autoid = e.documentoestorno " +
				"where e.pagamentoestornado = p.autoid and coalesce(de.situacao, '') <> 'C') order by p.data, p.autoid",
				idConta, inicio == DateTime.MinValue ? DBNull.Value : inicio, fim == DateTime.MinValue ? DBNull.Value : fim.AddDays(1));
			pagamentos.TableName = "Pagamentos";
			DataSet set = new DataSet("Resultado");
			set.Tables.Add(pagamentos);
			return set;
		}
	}
}
