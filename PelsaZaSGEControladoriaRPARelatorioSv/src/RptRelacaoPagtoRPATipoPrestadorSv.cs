/*
 * Process turns the filter set into typed arguments, picks the A or S layout and calls Gerar.
 * Gerar checks for a current company, loads rows from ControleRelatorioRPA and copies the break
 * key into a Quebra column. It then sorts by Quebra and NumeroRPA and, in synthetic mode, folds
 * the sorted rows through Sintetico.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.RPA.ControleSv;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.RPA.RelatorioSv
{
	/// <summary>
	/// Server side of RptRelacaoPagtoRPATipoPrestador: the paid RPAs of the period (by RPA or payment date) through
	/// ControleRelatorioRPA, ordered by the chosen break (T provider type, P provider, N nature, I IR code). Analytic ("A"):
	/// one row per RPA (the service description only when asked); synthetic ("S"): one row per break with the totals.
	/// </summary>
	public class RptRelacaoPagtoRPATipoPrestadorSv : BrabevexControlSv, IBrabevexProcessSv
	{
		/// <summary>
		/// Value columns summed by Sintetico; each name must exist in the result rows, because
		/// linha[valor] is read for every entry.
		/// </summary>
		private static readonly string[] VALORES = { "ValorBruto", "INSSRetido", "ImpostoRenda", "SestSenat", "ValorISS", "ValorLiquido", "ValorINSS",
			"BaseCalculoINSS", "BaseCalculoIRRF" };

		public RptRelacaoPagtoRPATipoPrestadorSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// Any value other than "S" falls back to analytic, so layoutName always ends in A.rpt
			// or S.rpt.
			string tipo = Convert.ToString(pars["TipoRelatorio"]) == "S" ? "S" : "A";
			layoutName = "RptRelacaoPagtoRPATipoPrestador" + tipo + ".rpt";
			string descricao = Convert.ToString(pars["DescricaoServico"]);
			// Missing ids become 0. Convert.ToString of a missing DescricaoServico gives an empty
			// string, so comDescricao is false; only "1", or "true" in any casing, turns it on.
			return Gerar(Convert.ToDateTime(pars["DataInicio"]), Convert.ToDateTime(pars["DataFinal"]), Convert.ToInt32(pars["PrestadorServico"] ?? 0),
				Convert.ToInt32(pars["TipoPrestador"] ?? 0), Convert.ToInt32(pars["Referencia"] ?? 0), Convert.ToString(pars["DataBasePesquisa"]), tipo,
				Convert.ToString(pars["QuebraRelatorio"]), Convert.ToString(pars["Consolidacao"]), descricao == "1" || descricao.ToLower() == "true");
		}

		public DataSet Gerar(DateTime inicio, DateTime fim, int prestador, int tipoPrestador, int referencia, string dataBase, string tipoRelatorio,
			string quebra, string consolidacao, bool comDescricao)
		{
			// Fails before any query when no current company is set, raising message 3 of the
			// c-ContabilidadeFronteiraSv package with the session's EmpresaCorrente value.
			if (new ControleEmpresa(brabevexPb).EmpresaCorrente == null)
			{
				Thread.Exception.Raise("c-ContabilidadeFronteiraSv", 3, Convert.ToString(((IDictionary)Thread.Session.CustomValue)["EmpresaCorrente"]));
				throw new InvalidOperationException(Thread.Exception.FullDescription);
			}
			DataSet dados = new ControleRelatorioRPA(brabevexPb).RelatorioPagtosRPATipoPrestador(inicio, fim, prestador, tipoPrestador, referencia,
				dataBase ?? "RPA", quebra ?? "T", consolidacao ?? "");
			DataTable rpas = dados.Tables["Result"];
			// Only T, an empty break or a null break groups by provider type; every other break,
			// including N and I, copies the provider column into Quebra.
			string chave = quebra == "T" || String.IsNullOrEmpty(quebra) ? "TipoPrestadorServico" : "PrestadorServico";
			rpas.Columns.Add("Quebra", typeof(string));
			foreach (DataRow linha in rpas.Rows)
			{
				linha["Quebra"] = linha[chave];
				if (!comDescricao)
					linha["DescricaoServico"] = "";
			}
			// Sorting by Quebra and then NumeroRPA places rows of the same break next to each
			// other, which Sintetico relies on.
			DataTable ordenado = new DataView(rpas, "", "Quebra, NumeroRPA", DataViewRowState.CurrentRows).ToTable("Result");
			if (tipoRelatorio == "S")
				ordenado = Sintetico(ordenado);
			DataSet retorno = new DataSet("RelacaoPagtoRPA");
			retorno.Tables.Add(ordenado);
			// Copy is needed because a DataTable can belong to only one DataSet, and this table
			// still belongs to dados.
			retorno.Tables.Add(dados.Tables["Empresa"].Copy());
			return retorno;
		}

		/// <summary>One row per break: the number of RPAs and the sum of each value.</summary>
		private static DataTable Sintetico(DataTable rpas)
		{
			DataTable totais = new DataTable("Result");
			totais.Columns.Add("Quebra", typeof(string));
			totais.Columns.Add("QuantidadeRPAs", typeof(int));
			foreach (string valor in VALORES)
				totais.Columns.Add(valor, typeof(decimal));
			DataRow atual = null;
			foreach (DataRow linha in rpas.Rows)
			{
				// A new total row starts whenever the break changes, so the input must be sorted
				// by Quebra; for example, rows with breaks A, A, B produce two totals.
				if (atual == null || !Equals(atual["Quebra"], linha["Quebra"]))
				{
					atual = totais.NewRow();
					atual["Quebra"] = linha["Quebra"];
					atual["QuantidadeRPAs"] = 0;
					foreach (string valor in VALORES)
						atual[valor] = 0m;
					totais.Rows.Add(atual);
				}
				atual["QuantidadeRPAs"] = (int)atual["QuantidadeRPAs"] + 1;
				foreach (string valor in VALORES)
				{
					decimal parcela;
					// Values are parsed from text using the table's locale. A DBNull cell converts
					// to "" and fails TryParse, so it adds nothing: cells of 10.50, DBNull and
					// 4.50 sum to 15.00.
					if (Decimal.TryParse(Convert.ToString(linha[valor]), NumberStyles.Number, rpas.Locale, out parcela))
						atual[valor] = (decimal)atual[valor] + parcela;
				}
			}
			return totais;
		}
	}
}
