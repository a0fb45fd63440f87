/*
 * Builds the financial-movement report for the current company, and keeps per-user saved filters
 * for it. Process maps the filter fields into a ParametrizacaoRelatorioMovimentoFinanceiro,
 * loading the bank document types and the natures by id. Gerar checks that a period and both types
 * are present, picks the synthetic or the analytic builder and builds with the repository. A
 * report exception is raised on the thread and rethrown as ArgumentException. The saved-filter
 * operations read and write one row of filtrosrelatorios per user and report name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Tipos;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.RelatorioSv
{
	/// <summary>
	/// Server side of RptMovimentoFinanceiro: the period's financial movement of the current company built by part 055
	/// (BuilderRelatorioMovimentoFinanceiro, or the analytic builder for Visao "AN") over RepositorioMovimentoFinanceiro.
	/// Operations: the user's saved filters (CarregarFiltros3391 / SalvarFiltros3390) and the nature structure's level count
	/// (RecuperarNivelEstruturaNatureza2476).
	/// </summary>
	public class RptMovimentoFinanceiroSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptMovimentoFinanceiro.rpt";
		/// <summary>
		/// Together with the user id, this keys the saved filters in filtrosrelatorios.
		/// </summary>
		private const string RELATORIO = "RptMovimentoFinanceiro";

		public RptMovimentoFinanceiroSv(BrabevexPersistenceBroker pb) : base(pb) { }

		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			ParametrizacaoRelatorioMovimentoFinanceiro parametros = new ParametrizacaoRelatorioMovimentoFinanceiro();
			// An empty date becomes DateTime.MinValue, which Gerar treats as missing.
			parametros.FiltroDataInicial = Data(pars["DataReferencia"]);
			parametros.FiltroDataFinal = Data(pars["DataFim"]);
			parametros.FiltroDataReferenciaMesAnterior = Data(pars["DataMesAnterior"]);
			// Null or DBNull counts as unchecked.
			parametros.FiltroDesprezarContrapartidasBancarias = pars["Contrapartida"] != null && pars["Contrapartida"] != DBNull.Value && Convert.ToBoolean(pars["Contrapartida"]);
			parametros.NivelTotalizacaoNatureza = Id(pars["Nivel"]);
			// Id 0 gives a null type, which Gerar refuses.
			parametros.TipoBancarioRendimento = Tipo(Id(pars["DocumentoRAF"]));
			parametros.TipoBancarioImpostoRenda = Tipo(Id(pars["DocumentoIR"]));
			// Natures are left null for id 0 and are not checked here.
			parametros.NaturezaEntradaPorTransferencia = Natureza(Id(pars["NaturezaEntradaTransf"]));
			parametros.NaturezaSaidaPorTransferencia = Natureza(Id(pars["NaturezaSaidaTransf"]));
			// Anything but "E", a missing value included, means include.
			parametros.FiltroIncluirExcluirNaturezas = Convert.ToString(pars["IN_Naturezas"]) == "E" ? OpcoesInclusaoExclusao.EXCLUIR : OpcoesInclusaoExclusao.INCLUIR;
			parametros.FiltroIncluirExcluirContasCaixas = Convert.ToString(pars["In_ContaCaixa"]) == "E" ? OpcoesInclusaoExclusao.EXCLUIR : OpcoesInclusaoExclusao.INCLUIR;
			// These are the fields' keys (PK) from the grid rows, not the main row.
			parametros.FiltroIdNaturezas = IdsDaGrade(filterSet, "Natureza");
			parametros.FiltroIdContasCaixas = IdsDaGrade(filterSet, "ContaCaixa");
			// The company list stays empty when there is no current company.
			parametros.FiltroCodigosEmpresas = new List<string>();
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa != null)
				parametros.FiltroCodigosEmpresas.Add(empresa.Codigo);
			// The layout is set before building, so it is set even when the build throws.
			layoutName = LAYOUT;
			try
			{
				return Gerar(parametros, Convert.ToString(pars["Visao"]) == "AN");
			}
			catch (ExcecaoRelatorioMovimentoFinanceiro e)
			{
				// the report's own refusals (period, types, a nature without an ancestor at the level asked) reach the screen as its message
				brabevexThread.Exception.Raise("c-FluxoCaixaSv", 1, e.Message);
				// The report exception is kept as the inner exception.
				throw new ArgumentException(brabevexThread.Exception.FullDescription, e);
			}
		}

		/// <summary>Builds the report; a missing period, reversed dates or a previous-month date not before the period are refused.</summary>
		public DataSet Gerar(ParametrizacaoRelatorioMovimentoFinanceiro parametros, bool analitico)
		{
			if (parametros.FiltroDataInicial == DateTime.MinValue || parametros.FiltroDataFinal == DateTime.MinValue
				|| parametros.TipoBancarioRendimento == null || parametros.TipoBancarioImpostoRenda == null)
				throw new ExcecaoRelatorioMovimentoFinanceiro("Informe o período e os tipos de documento de rendimento e de imposto de renda.");
			// Only Visao "AN" picks the analytic builder; any other view, empty included, gets the
			// synthetic one.
			BuilderRelatorioMovimentoFinanceiro builder = analitico ? new BuilderRelatorioAnaliticoNaturezasMovimentoFinanceiro() : new BuilderRelatorioMovimentoFinanceiro();
			builder.Parametros = parametros;
			builder.Repositorio = new RepositorioMovimentoFinanceiro(brabevexPb);
			// Both the parameters and the repository are set before Build.
			return builder.Build();
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			switch (methodName)
			{
				case "CarregarFiltros3391":
					return BrabevexRemoteMethod.MountReturnedSet(CarregarFiltros(), brabevexThread);
				case "SalvarFiltros3390":
					// The filters text is stored as received, and an empty string is returned.
					SalvarFiltros(Convert.ToString(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["filtros"]));
					return BrabevexRemoteMethod.MountReturnedSet("", brabevexThread);
				case "RecuperarNivelEstruturaNatureza2476":
					return BrabevexRemoteMethod.MountReturnedSet(
						BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(new ControleConfiguracaoSGE(brabevexPb).ObterPadraoEstruturasNaturezas()), brabevexThread);
				default:
					return base.ProcessOperation(methodName, parameters);
			}
		}

		/// <summary>The filters the user saved last for this report ("" when none).</summary>
		public string CarregarFiltros()
		{
			DataTable t = brabevexPb.ExecuteQuery("select filtros from filtrosrelatorios where usuario = @p0 and relatorio = @p1", Usuario, RELATORIO);
			// Only the first matching row is read.
			return t.Rows.Count == 0 ? "" : Convert.ToString(t.Rows[0]["filtros"]);
		}

		public void SalvarFiltros(string filtros)
		{
			// An update that touches no row means nothing was saved yet, so the row is inserted.
			if (brabevexPb.ExecuteNonQuery("update filtrosrelatorios set filtros = @p2 where usuario = @p0 and relatorio = @p1", Usuario, RELATORIO, filtros) == 0)
				brabevexPb.ExecuteNonQuery("insert into filtrosrelatorios (usuario, relatorio, filtros) values (@p0, @p1, @p2)", Usuario, RELATORIO, filtros);
		}

		/// <summary>
		/// A null user id becomes "", so the queries always get a user value.
		/// </summary>
		private string Usuario { get { return brabevexThread.Session.UserId ?? ""; } }

		private static DateTime Data(object v)
		{
			return v == null || v == DBNull.Value || Convert.ToString(v) == "" ? DateTime.MinValue : Convert.ToDateTime(v);
		}

		private static int Id(object v)
		{
			return v == null || v == DBNull.Value || Convert.ToString(v) == "" ? 0 : Convert.ToInt32(v);
		}

		private TipoDocumentoBancario Tipo(int id)
		{
			if (id == 0)
				return null;
			TipoDocumentoBancario tipo = new TipoDocumentoBancario(brabevexPb);
			tipo.Load(id);
			return tipo;
		}

		private PelsaZa.SGE.Entidade.Natureza Natureza(int id)
		{
			if (id == 0)
				return null;
			PelsaZa.SGE.Entidade.Natureza natureza = new PelsaZa.SGE.Entidade.Natureza(brabevexPb);
			natureza.Load(id);
			return natureza;
		}

		/// <summary>Keys of the field typed in the rows of the screen's grids (rows outside the main filter row).</summary>
		private static List<int> IdsDaGrade(DataSet filterSet, string campo)
		{
			List<int> ids = new List<int>();
			// Without a field table there are no keys.
			DataTable campos = filterSet.Tables["BrabevexField"];
			if (campos == null)
				return ids;
			foreach (DataRow f in campos.Rows)
				if (Convert.ToString(f["Field"]) == campo && f.Table.Columns.Contains("PK") && Id(f["PK"]) > 0 && !ids.Contains(Id(f["PK"]))
					&& !EhLinhaPrincipal(filterSet, f))
					ids.Add(Id(f["PK"]));
			return ids;
		}

		private static bool EhLinhaPrincipal(DataSet filterSet, DataRow campo)
		{
			// Finds the field's row by its AutoId and checks whether that row is in the
			// "BrabevexMain" group.
			foreach (DataRow linha in filterSet.Tables["BrabevexRow"].Select("AutoId = " + Convert.ToInt32(campo["Row"])))
				if (BrabevexFilter.GetRowGroupName(filterSet, linha) == "BrabevexMain")
					return true;
			return false;
		}
	}
}
