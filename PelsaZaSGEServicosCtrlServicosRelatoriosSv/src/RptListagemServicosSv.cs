/*
 * Builds the standard services listing. Process reads the screen's filter fields, converts them to
 * integers, optional amounts and flags, and passes them to Listar. Listar adds one filter to a
 * ServicosPadronizados set for each field that was filled and loads the set. It then copies each
 * service into a flat "Result" table and copies those rows again in sort order. Empty fields add
 * no filter, so a blank screen lists every service.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.ControleSv;

namespace PelsaZa.SGE.Servicos.CtrlServicos.RelatoriosSv
{
	/// <summary>
	/// Server side of the standard services listing (RptListagemServicos): the services whose description holds the text,
	/// of the unit, of the group and the groups below it (or of the current company's groups of interest), with their
	/// values with and without contract within the ranges typed; ordered by code, or by service classification then code
	/// when the report breaks by classification. Table "Result".
	/// </summary>
	public class RptListagemServicosSv : BrabevexControlSv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptListagemServicos.rpt";

		public RptListagemServicosSv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Listar(Convert.ToString(pars["Descricao"]), Inteiro(pars["Unidade"]), Inteiro(pars["GruposServicos"]),
				Valor(pars["ValorMinimoComContrato"]), Valor(pars["ValorMaximoComContrato"]), Valor(pars["ValorMinimoSemContrato"]),
				Valor(pars["ValorMaximoSemContrato"]), Marcado(pars["ServicosInteressantes"]), Marcado(pars["QuebraREINF"]));
		}

		public DataSet Listar(string descricao, int idUnidade, int idGrupo, decimal? minimoComContrato, decimal? maximoComContrato,
			decimal? minimoSemContrato, decimal? maximoSemContrato, bool apenasInteresse, bool quebraClassificacao)
		{
			ServicosPadronizados servicos = new ServicosPadronizados(brabevexPb);
			// The text is wrapped in % on both sides so that it can appear anywhere in the
			// description.
			if (!string.IsNullOrEmpty(descricao))
				servicos.FilterByDescricao("%" + descricao + "%");
			if (idUnidade > 0)
				servicos.FilterByUnidade(idUnidade);
			// A chosen group wins: the groups of interest are used only when no group was picked.
			// Either way, the services are limited to the resulting set of groups.
			if (idGrupo > 0 || apenasInteresse)
			{
				GruposServicos grupos = new GruposServicos(brabevexPb);
				if (idGrupo > 0)
				{
					GrupoServicos raiz = new GrupoServicos(brabevexPb);
					raiz.Load(idGrupo);
					grupos.FilterByEstrutura(0, "", 1, "=", raiz.Estrutura, 0);
					// This condition is joined with OR, so it widens the set instead of narrowing
					// it. For a root structure such as "2.1", the set takes "2.1" itself and also
					// the pattern "2.1.%".
					grupos.FilterByEstrutura(0, "OR", 0, "=", raiz.Estrutura + ".%", 1);
				}
				else
					new ControleGrupoServico(brabevexPb).ObterGruposInteressantes(grupos);
				servicos.FilterByGruposServicos(grupos);
			}
			// Each bound is applied on its own, so a minimum with no maximum leaves the range
			// open. An amount of 0 is a real bound, unlike 0 in the integer fields.
			if (minimoComContrato.HasValue)
				servicos.FilterByValorContrato(">=", minimoComContrato.Value);
			if (maximoComContrato.HasValue)
				servicos.FilterByValorContrato("<=", maximoComContrato.Value);
			if (minimoSemContrato.HasValue)
				servicos.FilterByValorSemContrato(">=", minimoSemContrato.Value);
			if (maximoSemContrato.HasValue)
				servicos.FilterByValorSemContrato("<=", maximoSemContrato.Value);
			servicos.LoadSet();

			DataTable resultado = new DataTable("Result");
			foreach (string coluna in new string[] { "Classificacao", "Codigo", "Descricao", "Unidade", "Grupo" })
				resultado.Columns.Add(coluna, typeof(string));
			resultado.Columns.Add("ValorContrato", typeof(decimal));
			resultado.Columns.Add("ValorSemContrato", typeof(decimal));
			foreach (ServicoPadronizado servico in servicos)
			{
				ClassificacaoServico classificacao = servico.ClassificacaoServico;
				Unidade unidade = servico.Unidade;
				GrupoServicos grupo = servico.GruposServicos;
				// A missing classification, unit or group becomes "" rather than null. The
				// classification reads as its structure and description joined by a space, and is
				// trimmed when either part is empty.
				resultado.Rows.Add(classificacao == null ? "" : (classificacao.Estrutura + " " + classificacao.Descricao).Trim(),
					servico.Codigo, servico.Descricao, unidade == null ? "" : unidade.Codigo, grupo == null ? "" : grupo.Descricao,
					servico.ValorContrato, servico.ValorSemContrato);
			}
			DataTable ordenado = resultado.Clone();
			// A DataView orders only the view, so its rows are imported into an empty clone to
			// give the returned table that order. Codigo is a string column, so codes sort as text
			// and "10" comes before "9".
			foreach (DataRowView linha in new DataView(resultado, "", quebraClassificacao ? "Classificacao, Codigo" : "Codigo", DataViewRowState.CurrentRows))
				ordenado.ImportRow(linha.Row);
			if (!quebraClassificacao)
				ordenado.Columns.Remove("Classificacao");
			DataSet retorno = new DataSet();
			retorno.Tables.Add(ordenado);
			return retorno;
		}

		private static int Inteiro(object valor)
		{
			int numero;
			// Null or anything that is not an integer gives 0, which Listar reads as no unit or
			// group filter.
			return int.TryParse(Convert.ToString(valor, CultureInfo.InvariantCulture), out numero) ? numero : 0;
		}

		/// <summary>The typed amount, null when the field was left empty.</summary>
		private static decimal? Valor(object valor)
		{
			if (valor == null || valor == DBNull.Value || Convert.ToString(valor).Trim() == "")
				return null;
			// Strings are parsed with the invariant culture, so "1,234.50" gives 1234.50 and a
			// malformed string throws. Other types go through Convert.ToDecimal.
			return valor is string ? decimal.Parse((string)valor, NumberStyles.Number, CultureInfo.InvariantCulture) : Convert.ToDecimal(valor);
		}

		private static bool Marcado(object valor)
		{
			bool marcado;
			// Only text that bool.TryParse reads as true counts, so "True" is checked while "1" or
			// null is not.
			return valor != null && bool.TryParse(Convert.ToString(valor), out marcado) && marcado;
		}
	}
}
