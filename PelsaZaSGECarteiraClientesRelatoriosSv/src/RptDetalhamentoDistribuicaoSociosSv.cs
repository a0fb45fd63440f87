/*
 * Lists partner-distribution details with one SQL query. Process scales the typed percentage from
 * a fraction to 0–100 and reads the show-all flag. The query's first CTE totals each proposal's
 * principal received through the final date. The second turns that total into each active
 * contract's received percentage, and the final select lists only the receipts inside the period.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.RelatoriosSv
{
	/// <summary>
	/// Server side of RptDetalhamentoDistribuicaoSocios: the receipts of the period of the current company's sale contracts (not
	/// cancelled), each with its contract's received share of the sale value up to the final date; a contract whose share reaches
	/// PercentualDistribuicao is distributable (Atingiu), the others are listed only when ExibirContratosNaoAtingiram. Table "Result".
	/// </summary>
	public class RptDetalhamentoDistribuicaoSociosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptDetalhamentoDistribuicaoSocios.rpt";

		public RptDetalhamentoDistribuicaoSociosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			object exibir = pars["ExibirContratosNaoAtingiram"];
			object percentual = pars["PercentualDistribuicao"];
			// An empty percentage becomes -1 so that Gerar rejects it; a typed 0.3 becomes 30, the
			// scale of percentualrecebido.
			return Gerar(Data(pars["DataInicial"]), Data(pars["DataFinal"]),
				percentual == null || Convert.ToString(percentual).Length == 0 ? -1m : 100m * Convert.ToDecimal(percentual, CultureInfo.CurrentCulture),
				exibir != null && exibir != DBNull.Value && Convert.ToString(exibir).Length > 0 && Convert.ToBoolean(exibir));
		}

		public DataSet Gerar(DateTime dataInicial, DateTime dataFinal, decimal percentualDistribuicao, bool exibirNaoAtingiram)
		{
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue)
				throw new ArgumentException("Informe o período.");
			if (dataFinal < dataInicial)
				throw new ArgumentException("Data final anterior à data inicial.");
			if (percentualDistribuicao < 0 || percentualDistribuicao > 100)
				throw new ArgumentException("Informe um percentual de distribuição entre 0 e 100.");
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			// The receipt date falls back to the write-off document's date when the receipt has
			// none.
			const string DATA = "coalesce(r.datarecebimento, b.datarecebimento)";
			const string ORIGEM = " from recebimentos r join parcelasgruposrecebimentos pg on pg.documentorecebercorrespondente = r.documentoreceberrecebimento"
				+ " join gruposrecebimentos g on g.autoid = pg.gruporecebimentoorigem left join documentosbaixas b on b.autoid = r.documentobaixarecebimento";
			// Example: a sale of 200000 with 64000 principal received gives 32.00, which reaches a
			// threshold of 30, so atingiu is true; a zero or null sale value gives 0. Contracts
			// count when signed and not cancelled before the day after the final date. Rows sort
			// distributable contracts first, then by contract, receipt date and document.
			string sql = "with recebido as (select g.proposta, sum(coalesce(r.valorprincrecebidorecebimento, r.valorrecebidorecebimento, 0)) as valor"
				+ ORIGEM + " where " + DATA + " < @p2 group by g.proposta),"
				+ " contratos as (select p.autoid, p.contratonumero, p.valorvenda, coalesce(pe.nome, '') as cliente,"
				+ " case when coalesce(p.valorvenda, 0) > 0 then round(100 * coalesce(rc.valor, 0) / p.valorvenda, 2) else 0 end as percentualrecebido"
				+ " from propostasvendasunidades p left join recebido rc on rc.proposta = p.autoid left join clientes c on c.autoid = p.clienteproposta"
				+ " left join pessoas pe on pe.autoid = c.pessoacliente where p.empresaproponente = @p0 and p.contratodata is not null"
				+ " and (p.contratodatadistrato is null or p.contratodatadistrato >= @p2))"
				+ " select k.contratonumero as contrato, k.cliente, k.valorvenda, k.percentualrecebido, k.percentualrecebido >= @p3 as atingiu,"
				+ " pg.numeroparcelagrupo as parcela, d.numerodocumento as documento, " + DATA + " as datarecebimento,"
				+ " coalesce(r.valorrecebidorecebimento, 0) as valorrecebido, coalesce(r.valorprincrecebidorecebimento, r.valorrecebidorecebimento, 0) as valorprincipal"
				+ ORIGEM + " join contratos k on k.autoid = g.proposta join documentosreceber d on d.autoid = r.documentoreceberrecebimento"
				+ " where " + DATA + " >= @p1 and " + DATA + " < @p2" + (exibirNaoAtingiram ? "" : " and k.percentualrecebido >= @p3")
				+ " order by 5 desc, 1, 8, 7";
			// The arguments fill @p0 to @p3 in order. @p2 is the day after the final date, so
			// every "< @p2" test includes the whole final day.
			DataTable resultado = brabevexPb.ExecuteQuery(sql, empresa.AutoId, dataInicial.Date, dataFinal.Date.AddDays(1), percentualDistribuicao);
			resultado.TableName = "Result";
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		private static DateTime Data(object valor)
		{
			// Empty input gives MinValue, so Gerar reports the missing period; any time part is
			// dropped.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}
	}
}
