/*
 * Builds the listing of occurrences and complaints recorded on the sale proposals of the session's
 * current company. Process turns the filter DataSet into typed arguments through the Vazio,
 * Marcado and Data helpers, names the report layout and calls Listar. Listar checks the choices,
 * builds one SQL statement from one or both source tables, runs it with four positional parameters
 * and returns the rows as the only table of a new DataSet.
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

namespace PelsaZa.ZALRETIA.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptListagemOcorrenciasReclamacoes: the occurrences and/or complaints recorded on the current company's sale
	/// proposals (one proposal, or all), in the period when given. Table "Result": tipo, proposta, contrato, cliente, data, descricao.
	/// </summary>
	public class RptListagemOcorrenciasReclamacoesSv : BrabevexControlSv, IBrabevexProcessSv
	{
		/// <summary>
		/// Layout file name that Process returns through its ref parameter.
		/// </summary>
		public const string LAYOUT = "RptListagemOcorrenciasReclamacoes.rpt";

		public RptListagemOcorrenciasReclamacoesSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			object proposta = pars["Proposta"];
			// An empty Proposta becomes 0, which the query treats as all proposals. Empty dates
			// become DateTime.MinValue, meaning no bound, and an empty check box counts as
			// unchecked.
			return Listar(Vazio(proposta) ? 0 : Convert.ToInt32(proposta), Data(pars["DataInicial"]), Data(pars["DataFinal"]),
				Marcado(pars["Ocorrencias"]), Marcado(pars["Reclamacoes"]));
		}

		public DataSet Listar(int proposta, DateTime dataInicial, DateTime dataFinal, bool ocorrencias, bool reclamacoes)
		{
			// Message 1 means neither kind was chosen. Message 2 means both dates are set and the
			// end is before the start. A missing date skips the second check.
			if (!ocorrencias && !reclamacoes)
				Recusar(1);
			if (dataInicial != DateTime.MinValue && dataFinal != DateTime.MinValue && dataFinal < dataInicial)
				Recusar(2);
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// With one box checked, registros is a single select. With both checked, the two
			// selects are joined by union all, so each table's rows are kept in full.
			string registros = (ocorrencias ? "select 'Ocorrência' as tipo, proposta, data, descricao from ocorrenciaspropostasvenda" : "")
				+ (ocorrencias && reclamacoes ? " union all " : "")
				+ (reclamacoes ? "select 'Reclamação' as tipo, proposta, data, descricao from reclamacoespropostasvenda" : "");
			// @p1 = 0 turns the proposal filter off. The date range is half-open, with the start
			// included and the end excluded. The left joins keep proposals that have no client,
			// with cliente as an empty string. Rows are sorted by proposal number, then date, then
			// type.
			string sql = "select o.tipo, p.numero as proposta, p.contratonumero as contrato, coalesce(pe.nome, '') as cliente, o.data, o.descricao"
				+ " from (" + registros + ") o join propostasvendasunidades p on p.autoid = o.proposta left join clientes c on c.autoid = p.clienteproposta"
				+ " left join pessoas pe on pe.autoid = c.pessoacliente where p.empresaproponente = @p0 and (@p1 = 0 or p.autoid = @p1)"
				+ " and (@p2::timestamp is null or o.data >= @p2) and (@p3::timestamp is null or o.data < @p3) order by 2, 5, 1";
			// The end date is moved one day forward so the whole last day is included: a DataFinal
			// of 10 March becomes an exclusive bound of 11 March 00:00. Missing dates are sent as
			// DBNull, so the "is null" side of each condition matches.
			DataTable resultado = brabevexPb.ExecuteQuery(sql, empresa.AutoId, proposta,
				dataInicial == DateTime.MinValue ? DBNull.Value : dataInicial.Date,
				dataFinal == DateTime.MinValue ? DBNull.Value : dataFinal.Date.AddDays(1));
			resultado.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		/// <summary>Refuses the request with the portfolio's message (c-CarteiraClientesSv) of that number.</summary>
		private void Recusar(int numero)
		{
			// The portfolio message is loaded into the thread's exception holder before the throw,
			// so the exception carries its full description. This method never returns normally.
			Thread.Exception.Raise("c-CarteiraClientesSv", numero);
			throw new InvalidOperationException(Thread.Exception.FullDescription);
		}

		private static bool Vazio(object valor)
		{
			// Null, DBNull and any value whose string form is empty all count as empty.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0;
		}

		private static bool Marcado(object valor)
		{
			// An empty value is treated as false before it ever reaches Convert.ToBoolean.
			return !Vazio(valor) && Convert.ToBoolean(valor);
		}

		private static DateTime Data(object valor)
		{
			// The time of day is dropped. An empty value gives DateTime.MinValue, which Listar
			// treats as no bound.
			return Vazio(valor) ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
