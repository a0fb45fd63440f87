/*
 * Produces the advances-balance report by delegating the data to
 * ControleRelatorio.RelatorioSaldoAdiantamentoOtimizado after checking the dates and the session
 * company. It then trims the result by view and tags the "Creditos" table. It also hosts the Id,
 * Data and Marcado parsers that RptPagamentosCentroResultadoSv uses for its own filter fields, so
 * changing them changes both reports.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Financeiro.ContasPagar.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasPagar.RelatorioSv
{
	/// <summary>
	/// Server side of RptSaldoAdiantamentos: the advances' balances of part 047's ControleRelatorio (tables "Creditos", one row
	/// per advance, and "Debitos", its refunds and settlements). The synthetic view (S) keeps the advances only; table property
	/// "MostrarObservacaoResponsavel" carries the screen's option to the layout.
	/// </summary>
	public class RptSaldoAdiantamentosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptSaldoAdiantamentos.rpt";

		public RptSaldoAdiantamentosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Gerar(Id(pars["Credor"]), Id(pars["CategoriaCredor"]), Id(pars["TipoDocumento"]), Data(pars["DataInicialPagamento"]),
				Data(pars["DataFinallPagamento"]), Data(pars["DataInicialDebito"]), Data(pars["DataFinalDebito"]), Convert.ToString(pars["Consolidacao"]),
				Convert.ToString(pars["Visao"]), Marcado(pars["SoAdiantamentosDebitosPeriodo"]), Marcado(pars["SoAdiantamentosComSaldo"]),
				Marcado(pars["MostrarObservacaoResponsavel"]));
		}

		public DataSet Gerar(int idCredor, int idCategoriaCredor, int idTipoDocumento, DateTime dataInicialPagamento, DateTime dataFinalPagamento,
			DateTime dataInicialDebito, DateTime dataFinalDebito, string consolidacao, string visao, bool soDebitosPeriodo, bool soComSaldo, bool mostrarObservacao)
		{
			// Only the final payment date is required. A blank initial date is DateTime.MinValue,
			// which never exceeds the final date, so the period stays open at the start. The debit
			// dates are checked for order only when the final debit date is given.
			if (dataFinalPagamento == DateTime.MinValue)
				throw new ArgumentException("Informe a data final de pagamento.");
			if (dataInicialPagamento > dataFinalPagamento || (dataFinalDebito > DateTime.MinValue && dataInicialDebito > dataFinalDebito))
				throw new ArgumentException("Data final anterior à data inicial.");
			if (new ControleEmpresa(brabevexPb).EmpresaCorrente == null)
				throw new InvalidOperationException("Nenhuma empresa corrente na sessão.");
			DataSet resultado = new ControleRelatorio(brabevexPb).RelatorioSaldoAdiantamentoOtimizado(idCredor, idCategoriaCredor, idTipoDocumento,
				dataInicialPagamento, dataFinalPagamento, dataInicialDebito, dataFinalDebito, consolidacao.Length == 0 ? "C" : consolidacao, soDebitosPeriodo, soComSaldo);
			if (visao == "S")
				resultado.Tables.Remove("Debitos");
			resultado.Tables["Creditos"].ExtendedProperties["MostrarObservacaoResponsavel"] = mostrarObservacao;
			return resultado;
		}

		/// <summary>
		/// Accepts any value whose text parses as an int. Null, DBNull (empty text), blanks and
		/// non-numbers give 0, which callers treat as "no filter". For example, "15" gives 15 and
		/// "abc" gives 0.
		/// </summary>
		internal static int Id(object valor)
		{
			int id;
			return valor != null && int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}

		/// <summary>
		/// Null, DBNull and empty text give DateTime.MinValue, the "not given" value. Anything else
		/// is converted and its time part dropped, so a non-empty text that is not a date throws
		/// FormatException.
		/// </summary>
		internal static DateTime Data(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}

		/// <summary>
		/// "True" and "false" parse in any letter case. Otherwise only "1" counts as checked, so
		/// null, "", "0" and "S" all give false.
		/// </summary>
		internal static bool Marcado(object valor)
		{
			bool marcado;
			return valor != null && (bool.TryParse(Convert.ToString(valor), out marcado) ? marcado : Convert.ToString(valor) == "1");
		}
	}
}
