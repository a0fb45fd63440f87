/*
 * Builds a DAPI declaration for one fiscal period and writes it to disk. GeraDapi loads the period
 * and configuration, queries the ICMS tributação rows of entry and exit invoices, and apportions
 * accounting values across rows. It stops with an error if any row falls in a checked
 * localization/line-type pair, then fills a DataSet of display tables. Along the way it appends
 * fixed-width records to one StringBuilder field per record type. MontarArquivoDAPI wraps those
 * records with a header and a line-count trailer. Subtotals, totals, builders and cached lookups
 * are instance state, so the calls must keep the order GeraDapi uses.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Collections;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// The persistence broker given to the constructor is handed to the base class and reached as
	/// brabevexPb by every query in this class.
	/// </summary>
	public class ControleDAPI : BrabevexControlSv
	{
		#region Campos DAPI

		/// <summary>
		/// Column names and query aliases shared by both sides: the GerarOperacoesPrestacoes
		/// methods alias selected columns with these names, and PreencherDataSet,
		/// RateiarValorContabil, ObterTotalValorContabil and VerificarValoresInconsistentes read
		/// rows back by the same names, so renaming one side alone breaks the Select filters and
		/// row indexing.
		/// </summary>
		private const string DAPI_CAMPO						 = "Campo";
		private const string DAPI_VALOR                      = "Valor";
        private const string DAPI_VALORES_CONTABEIS          = "ValoresContabeis";
		private const string DAPI_BASE_CALCULO               = "BaseCalculo";
		private const string DAPI_IMPOSTO_CREDITADO          = "ImpostoCreditado";
		private const string DAPI_IMPOSTO_SEM_APR_CRED       = "ImpostoSemAprCred";
		private const string DAPI_ISENTAS                    = "Isentas";
		private const string DAPI_NAO_TRIBUTADAS             = "NaoTributadas";
		private const string DAPI_PARCELA_BASE_CALCULO_REDUZIDA = "ParcelaBaseCalculoReduzida";
		private const string DAPI_DIFERIDAS                  = "Diferidas";
		private const string DAPI_SUSPENSAS                  = "Suspensas";
		private const string DAPI_SUBSTITUICAO_TRIBUTARIA    = "SubstituicaoTributaria";
		private const string DAPI_OUTRAS                     = "Outras";
		private const string DAPI_VALOR_IMPOSTO				 = "ValorImposto";
		/// <summary>
		/// Holds the tributação DAPI code of each row, which PreencherDataSet switches on to choose
		/// the column that receives the row's base.
		/// </summary>
		private const string DAPI_TRIBUTACAO_DAPI			 = "TributacaoDAPI";
		private const string DAPI_GRUPO_ENTRADA_SAIDA		 = "GrupoEntradaSaida";
		private const string DAPI_GRUPO_LOCALIZACAO			 = "GrupoLocalizacao";
		private const string DAPI_GRUPO_TIPO_OPERACAO		 = "GrupoTipoOperacao";
		private const string DAPI_DETALHAMENTO				 = "Detalhamento";
		/// <summary>
		/// Alias for the invoice id: rows are sorted and matched by it, and ObterTotalValorContabil
		/// casts it straight to int, so the column must hold boxed int values.
		/// </summary>
		private const string DAPI_NF						 = "NF";
		/// <summary>
		/// Alias for the CFOP code, read back only to build the message in
		/// VerificarValoresInconsistentes.
		/// </summary>
		private const string ERRO_CFOP						 = "ErroCFOP";

		#endregion

		#region Propriedades

		/// <summary>
		/// Loaded through ControleEmpresa on first read and reused for the life of the instance, so
		/// all queries of one generation filter on the same company.
		/// </summary>
		private Empresa EmpresaCorrente 
		{
			get
			{
				if(_empresaCorrente == null) 
				{
					_empresaCorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
				}
				return _empresaCorrente;
			}
		}

		#endregion

		#region Variaveis globais para o calculo do subTotal

		/// <summary>
		/// Running sums for the group of lines being written: PreencherDataSet adds each line's
		/// figures here, and InserirLinhaSubTotal writes them, folds them into the totals and
		/// zeroes them.
		/// </summary>
		decimal subTotalValoresContabeis = 0;
		decimal subTotalBaseCalculo = 0;
		decimal subTotalImpostoCreditado = 0;
		decimal subTotalImpostoSemApreCred = 0;
		decimal subTotalIsentas = 0;
		decimal subTotalNaoTributadas = 0;
		decimal subTotalParcelaBaseCalculoReduzida = 0;
		decimal subTotalDiferidas = 0;
		decimal subTotalSuspensas = 0;
		decimal subTotalSubstituicaoTributaria = 0;
		decimal subTotalOutras = 0;

		#endregion

		#region Variaveis globais para o calculo do totais

		/// <summary>
		/// Collect the subtotals of every group of one direction until InserirLinhaTotal writes and
		/// resets them, which keeps entry and exit totals separate.
		/// </summary>
		decimal totalValoresContabeis = 0;
		decimal totalBaseCalculo = 0;
		decimal totalImpostoCreditado = 0;
		decimal totalImpostoSemApreCred = 0;
		decimal totalIsentas = 0;
		decimal totalNaoTributadas = 0;
		decimal totalParcelaBaseCalculoReduzida = 0;
		decimal totalDiferidas = 0;
		decimal totalSuspensas = 0;
		decimal totalSubstituicaoTributaria = 0;
		decimal totalOutras = 0;

		#endregion

		#region Variáveis Globais

		/// <summary>
		/// Lookup tables for the names shown in Campo labels, loaded on first use and kept for the
		/// life of the instance.
		/// </summary>
		DataTable dtDetalhamento = null;
		DataTable dtTiposAgrupamento = null;

		private Empresa _empresaCorrente = null;
		/// <summary>
		/// Record prefix cached by ObterInscricaoEstadualPeriodoFiscal; an empty value means it has
		/// not been built yet.
		/// </summary>
		private string  _inscricaoEstadualPeriodoFiscal = string.Empty;

		#endregion

		#region Variaveis de controle usadas para gerar o arquivo DAPI

		/// <summary>
		/// One builder per record type; MontarArquivoDAPI joins them in the fixed order 10, 20 to
		/// 25, 27 to 29, 34, 35. None of them is cleared in this class, so a second GeraDapi call
		/// on the same instance appends to the text of the first run.
		/// </summary>
		StringBuilder detalhamentos = new StringBuilder();
		StringBuilder linhas10 = new StringBuilder();
		StringBuilder linhas20 = new StringBuilder();
		StringBuilder linhas21 = new StringBuilder();
		StringBuilder linhas22 = new StringBuilder();
		StringBuilder linhas23 = new StringBuilder();
		StringBuilder linhas24 = new StringBuilder();
		StringBuilder linhas25 = new StringBuilder();
		StringBuilder linhas27 = new StringBuilder();
		StringBuilder linhas28 = new StringBuilder();
		StringBuilder linhas29 = new StringBuilder();
		StringBuilder linhas34 = new StringBuilder();
		StringBuilder linhas35 = new StringBuilder();

		#endregion

		#region Métodos

		public ControleDAPI(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		/// <summary>
		/// Builds one query over the ICMS tributação rows of entry invoices. Notes are limited to
		/// the current company and situation "E", then to those linked to the given period. Each
		/// row carries the tributação DAPI code, the CFOP code, localization and line type, the
		/// note's accounting value, and the row's base, tax and highlighted tax, all under the
		/// DAPI_* aliases. The loaded table then goes through RateiarValorContabilNotasEntradas.
		/// </summary>
		private DataTable GerarOperacoesPrestacoesEntradas(PeriodoFiscal periodoFiscal, ConfiguracaoEscritaFiscal configuracao)
		{
			// Filtra apenas as notas fiscais que foram consideradas no período que estão sendo analisados.
			NfeEFs nfe = new NfeEFs(brabevexPb);
			nfe.FilterByFiltroEmpresa(EmpresaCorrente);
			nfe.FilterBySituacaoNota("E");

			// Period links are joined to the filtered notes, so only notes tied to periodoFiscal
			// reach the tributação query.
			PeriodosNFE periodosNotasFiscais = new PeriodosNFE(brabevexPb);
			periodosNotasFiscais.SelectNFE();
			periodosNotasFiscais.FilterByPeriodoConsiderado(periodoFiscal);
			periodosNotasFiscais.FilterByNFE(nfe);

			Tributacoes tributacaoDAPI = new Tributacoes(brabevexPb);
			// Selects only the DAPI code, aliased TributacaoDAPI; the set serves as a join that
			// adds this column to each tributação row.
			tributacaoDAPI.SelectTipodaColunaDAPi(DAPI_TRIBUTACAO_DAPI);

			// The CFOP join adds the code, localization and DAPI line type columns; the last two
			// are the grouping keys that PreencherDataSet and VerificarValoresInconsistentes
			// filter on.
			CFOps cfop = new CFOps(brabevexPb);
			cfop.SelectCodigo(ERRO_CFOP);
			cfop.SelectTipo(DAPI_GRUPO_LOCALIZACAO);
			cfop.SelectTipoLinhaDAPI(DAPI_GRUPO_TIPO_OPERACAO);

			NfeEFs notaFiscalEntrada = new NfeEFs(brabevexPb);
			notaFiscalEntrada.SelectValorContabil(DAPI_VALORES_CONTABEIS);

			TributacoesNFE tributacaoNFE = new TributacoesNFE(brabevexPb);
			tributacaoNFE.SelectBaseCalculo(DAPI_BASE_CALCULO);
			tributacaoNFE.SelectValorImposto(DAPI_VALOR_IMPOSTO);
			tributacaoNFE.SelectValorDestacado(DAPI_IMPOSTO_SEM_APR_CRED);
			tributacaoNFE.SelectNFETributada(DAPI_NF);
			// Only tributações of the tax set as ICMS in the configuration are kept, so other
			// taxes never reach the DAPI figures.
			tributacaoNFE.FilterByImpostoTributado(configuracao.ICMS);
			tributacaoNFE.FilterByNFETributada(true, periodosNotasFiscais);
			tributacaoNFE.FilterByTributacaoTributada(tributacaoDAPI);
			tributacaoNFE.FilterByCFOPTributado(cfop);
			// Joining the note set that selects the accounting value puts the note's full
			// ValoresContabeis on every one of its tributação rows; RateiarValorContabil depends
			// on this repetition.
			tributacaoNFE.FilterByNFETributada(notaFiscalEntrada);
			// LoadSet runs the query; the first table of the loaded object set is the raw data
			// handed to the apportionment step.
			tributacaoNFE.LoadSet();

			return RateiarValorContabilNotasEntradas(configuracao, periodosNotasFiscais, tributacaoNFE.BrabevexObjectsSet.Tables[0]);
		}

		/// <summary>
		/// Mirrors GerarOperacoesPrestacoesEntradas for exit invoices, using the NFS entities and
		/// RateiarValorContabilNotasSaidas. The result has the same column aliases, so the same
		/// downstream methods handle both directions.
		/// </summary>
		private DataTable GerarOperacoesPrestacoesSaidas(PeriodoFiscal periodoFiscal, ConfiguracaoEscritaFiscal configuracao)
		{
			// Filtra apenas as notas fiscais que foram consideradas no período que estão sendo analisados.
			NfsEFs nfs = new NfsEFs(brabevexPb);
			nfs.FilterByFiltroEmpresa(EmpresaCorrente);
			nfs.FilterBySituacaoNota("E");

			PeriodosNFS periodosNotasFiscais = new PeriodosNFS(brabevexPb);
			periodosNotasFiscais.SelectNFS();
			periodosNotasFiscais.FilterByPeriodoConsiderado(periodoFiscal);
			periodosNotasFiscais.FilterByNFS(nfs);

			Tributacoes tributacaoDAPI = new Tributacoes(brabevexPb);
			tributacaoDAPI.SelectTipodaColunaDAPi(DAPI_TRIBUTACAO_DAPI);

			CFOps cfop = new CFOps(brabevexPb);
			cfop.SelectCodigo(ERRO_CFOP);
			cfop.SelectTipo(DAPI_GRUPO_LOCALIZACAO);
			cfop.SelectTipoLinhaDAPI(DAPI_GRUPO_TIPO_OPERACAO);

			NfsEFs notaFiscalEntrada = new NfsEFs(brabevexPb);
			notaFiscalEntrada.SelectValorContabil(DAPI_VALORES_CONTABEIS);

			TributacoesNFS tributacaoNFS = new TributacoesNFS(brabevexPb);
			tributacaoNFS.SelectBaseCalculo(DAPI_BASE_CALCULO);
			tributacaoNFS.SelectValorImposto(DAPI_VALOR_IMPOSTO);
			tributacaoNFS.SelectValorDestacado(DAPI_IMPOSTO_SEM_APR_CRED);
			tributacaoNFS.SelectNFSTributada(DAPI_NF);
			tributacaoNFS.FilterByImpostoTributado(configuracao.ICMS);
			tributacaoNFS.FilterByNFSTributada(true, periodosNotasFiscais);
			tributacaoNFS.FilterByTributacaoTributada(tributacaoDAPI);
			tributacaoNFS.FilterByCFOPTributado(cfop);
			tributacaoNFS.FilterByNFSTributada(notaFiscalEntrada);
			tributacaoNFS.LoadSet();

			return RateiarValorContabilNotasSaidas(configuracao, periodosNotasFiscais, tributacaoNFS.BrabevexObjectsSet.Tables[0]);
		}

		/// <summary>
		/// Splits one note's accounting value over that note's rows in proportion to each row's
		/// base. Every row starts with the note's full value, which is read from rows[0]. If the
		/// bases already add up to that value, each row simply takes its own base. An empty array
		/// throws at rows[0]. A zero somaBaseCalculo that differs from the value raises a decimal
		/// division by zero.
		/// </summary>
		private void RateiarValorContabil(DataRow[] rows, decimal somaBaseCalculo)
		{
			decimal valorContabilContabilizado = Convert.ToDecimal(rows[0][DAPI_VALORES_CONTABEIS]);
			if(somaBaseCalculo == valorContabilContabilizado)
			{
				foreach(DataRow row in rows)
					row[DAPI_VALORES_CONTABEIS] = row[DAPI_BASE_CALCULO];
			}
			else
			{
				decimal valorContabilCalculado = 0;
				decimal percentual = 0;
				foreach(DataRow row in rows)
				{
					// Each row's share is its base divided by the sum of bases, applied to the
					// full value the row still holds at this point.
					percentual = Convert.ToDecimal(row[DAPI_BASE_CALCULO]) / somaBaseCalculo;
					// The running sum adds the same rounded figure that is written to the row, so
					// it matches what the rows end up holding.
					valorContabilCalculado = valorContabilCalculado + decimal.Round(Convert.ToDecimal(row[DAPI_VALORES_CONTABEIS]) * percentual, 2);
					row[DAPI_VALORES_CONTABEIS] = decimal.Round(Convert.ToDecimal(row[DAPI_VALORES_CONTABEIS]) * percentual, 2);
				}
				// Rounding each share to two places can leave the shares short of, or above, the
				// note's value, and the difference goes to the last row. Example: value 100.00 and
				// bases 1, 1, 1 (sum 3) give 33.33 each. That sums to 99.99, so the last row
				// receives the leftover 0.01 and becomes 33.34.
				if(valorContabilContabilizado != valorContabilCalculado)
				{
					decimal valorContabilPendente = valorContabilContabilizado - valorContabilCalculado;
					rows[rows.Length - 1][DAPI_VALORES_CONTABEIS] =  Convert.ToDecimal(rows[rows.Length - 1][DAPI_VALORES_CONTABEIS]) + valorContabilPendente;
				}
			}
		}

		/// <summary>
		/// An aggregate query finds the period's entry notes whose ICMS tributações map to more
		/// than one distinct CFOP DAPI line type, together with the sum of their bases. Each such
		/// note's accounting value is then apportioned across its rows in dt. Notes with a single
		/// line type keep the full value on every row, and ObterTotalValorContabil later counts
		/// that value once per note.
		/// </summary>
		private DataTable RateiarValorContabilNotasEntradas(ConfiguracaoEscritaFiscal configuracao, PeriodosNFE periodosNotasFiscais, DataTable dt)
		{
			// An unfiltered CFOP set whose join brings in the CFOps table that the HAVING clause
			// refers to.
			CFOps cfop = new CFOps(brabevexPb);

			TributacoesNFE tribData = new TributacoesNFE(brabevexPb);
			tribData.SelectNFETributada();
			// Summing the base under alias SOMA_BASECALCULO, combined with the grouping by note
			// below, gives each note's total base.
			tribData.BrabevexSelect(TributacaoNFE.BaseCalculo_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "SOMA_BASECALCULO");
			tribData.FilterByImpostoTributado(configuracao.ICMS);
			tribData.FilterByNFETributada(true, periodosNotasFiscais);
			tribData.FilterByCFOPTributado(cfop);
			tribData.BrabevexGroupBy(TributacaoNFE.NFETributada_Name);
			// Keeps only notes whose tributações point to CFOPs with two or more different DAPI
			// line types, because only those notes have their value split across different lines.
			tribData.BrabevexHaving(string.Empty, "COUNT(DISTINCT CFOps.TipoLinhaDAPI) > 1");
			tribData.LoadSet();

			foreach (TributacaoNFE unit in tribData)
			{
				// Rows are matched by note id and edited in place, so the returned dt is the same
				// table with rewritten ValoresContabeis.
				DataRow[] rows = dt.Select(string.Format("{0} = {1}", DAPI_NF, unit.NFETributada.AutoID));
				RateiarValorContabil(rows, Convert.ToDecimal(unit.GetSProperty("SOMA_BASECALCULO")));
			}

			return dt;
		}

		/// <summary>
		/// Exit-invoice counterpart of RateiarValorContabilNotasEntradas, with the same HAVING rule
		/// and the same in-place rewrite of dt.
		/// </summary>
		private DataTable RateiarValorContabilNotasSaidas(ConfiguracaoEscritaFiscal configuracao, PeriodosNFS periodosNotasFiscais, DataTable dt)
		{
			CFOps cfop = new CFOps(brabevexPb);

			TributacoesNFS tribData = new TributacoesNFS(brabevexPb);
			tribData.SelectNFSTributada();
			tribData.BrabevexSelect(TributacaoNFS.BaseCalculo_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, "SOMA_BASECALCULO");
			tribData.FilterByImpostoTributado(configuracao.ICMS);
			tribData.FilterByNFSTributada(true, periodosNotasFiscais);
			tribData.FilterByCFOPTributado(cfop);
			tribData.BrabevexGroupBy(TributacaoNFS.NFSTributada_Name);
			tribData.BrabevexHaving(string.Empty, "COUNT(DISTINCT CFOps.TipoLinhaDAPI) > 1");
			tribData.LoadSet();

			foreach(TributacaoNFS unit in tribData)
			{
				DataRow[] rows = dt.Select(string.Format("{0} = {1}", DAPI_NF, unit.NFSTributada.AutoID));
				RateiarValorContabil(rows, Convert.ToDecimal(unit.GetSProperty("SOMA_BASECALCULO")));
			}

			return dt;
		}

		/// <summary>
		/// Sums the period's ICMS adjustment values per outros-créditos detalhamento code and
		/// returns rows of Detalhamento and Valor, which PreencherDataSetOutros looks up by code.
		/// </summary>
		private DataTable GerarOutrosCreditos(PeriodoFiscal periodoFiscal)
		{
			AjustesApuracaoICMS ajustesApuracaoICMS = new AjustesApuracaoICMS(brabevexPb);
			ajustesApuracaoICMS.SelectDetalhamentoOutrosCreditos(DAPI_DETALHAMENTO);
			ajustesApuracaoICMS.BrabevexSelect(AjusteApuracaoICMS.Valor_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DAPI_VALOR);
			ajustesApuracaoICMS.FilterByPeriodoFiscal(periodoFiscal);
			ajustesApuracaoICMS.BrabevexGroupBy(AjusteApuracaoICMS.DetalhamentoOutrosCreditos_Name);
			ajustesApuracaoICMS.LoadSet();

			return ajustesApuracaoICMS.BrabevexObjectsSet.Tables[0];
		}

		/// <summary>
		/// Same grouping and sum as GerarOutrosCreditos, keyed by the outros-débitos detalhamento
		/// code.
		/// </summary>
		private DataTable GerarOutrosDebitos(PeriodoFiscal periodoFiscal)
		{
			AjustesApuracaoICMS ajustesApuracaoICMS = new AjustesApuracaoICMS(brabevexPb);
			ajustesApuracaoICMS.SelectDetalhamentoOutrosDebitos(DAPI_DETALHAMENTO);
			ajustesApuracaoICMS.BrabevexSelect(AjusteApuracaoICMS.Valor_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DAPI_VALOR);
			ajustesApuracaoICMS.FilterByPeriodoFiscal(periodoFiscal);
			ajustesApuracaoICMS.BrabevexGroupBy(AjusteApuracaoICMS.DetalhamentoOutrosDebitos_Name);
			ajustesApuracaoICMS.LoadSet();

			return ajustesApuracaoICMS.BrabevexObjectsSet.Tables[0];
		}

		/// <summary>
		/// Este método insere uma linha no arquivo DAPI
		/// </summary>
		/// <param name="linha">Número da linha. Ex.: 1, 2, 3</param>
		/// <param name="coluna">Número da coluna. Ex.: 1, 2, 3</param>
		private void InserirLinhaArquivoDAPI(int linha, int coluna, decimal valor, PeriodoFiscal periodoFiscal)
		{
			string composicaoValor = ManipuladorString.FormatarValor(System.Math.Round(valor, 2), 15);
			linhas10.Append(string.Format("10{0}{1}{2}{3}{4}", ObterInscricaoEstadualPeriodoFiscal(periodoFiscal), linha.ToString("000"), coluna.ToString("00"), composicaoValor, Environment.NewLine));
		}

		/// <summary>
		/// Este método insere uma linha no arquivo DAPI
		/// </summary>
		/// <param name="linha">Número da linha. Ex.: 1, 2, 3</param>
		/// <param name="coluna">Número da coluna. Ex.: 1, 2, 3</param>
		private void InserirLinhaArquivoDAPI(int linha, int coluna, long valor, PeriodoFiscal periodoFiscal)
		{
			// A long value is written as 15 zero-padded digits with no decimal scaling; 42 becomes
			// 000000000000042.
			linhas10.Append(string.Format("10{0}{1}{2}{3}{4}",ObterInscricaoEstadualPeriodoFiscal(periodoFiscal), linha.ToString("000"), coluna.ToString("00"), valor.ToString("000000000000000"), Environment.NewLine));
		}

		/// <summary>
		/// Writes the current subtotals as one DAPI line at ordenacao, adds them to the totals and
		/// zeroes them. It must therefore run after the group's PreencherDataSet calls and before
		/// the next group starts.
		/// </summary>
		private void InserirLinhaSubTotal(int ordenacao, PeriodoFiscal periodoFiscal, string entradaSaida)
		{
			// Entries use 11 columns, with the imposto-sem-aproveitamento subtotal in column 4.
			// Exits use 10 columns without it, which moves every later field one column down. That
			// subtotal still flows into totalImpostoSemApreCred for exits.
			if(entradaSaida == "E")
			{
				InserirLinhaArquivoDAPI(ordenacao, 1, subTotalValoresContabeis, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 2, subTotalBaseCalculo, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 3, subTotalImpostoCreditado, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 4, subTotalImpostoSemApreCred, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 5, subTotalIsentas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 6, subTotalNaoTributadas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 7, subTotalParcelaBaseCalculoReduzida, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 8, subTotalDiferidas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 9, subTotalSuspensas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 10, subTotalSubstituicaoTributaria, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 11, subTotalOutras, periodoFiscal);
			}
			else
			{
				InserirLinhaArquivoDAPI(ordenacao, 1, subTotalValoresContabeis, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 2, subTotalBaseCalculo, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 3, subTotalImpostoCreditado, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 4, subTotalIsentas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 5, subTotalNaoTributadas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 6, subTotalParcelaBaseCalculoReduzida, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 7, subTotalDiferidas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 8, subTotalSuspensas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 9, subTotalSubstituicaoTributaria, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 10, subTotalOutras, periodoFiscal);
			}
			totalValoresContabeis += subTotalValoresContabeis;
			totalBaseCalculo += subTotalBaseCalculo;
			totalImpostoCreditado += subTotalImpostoCreditado;
			totalImpostoSemApreCred += subTotalImpostoSemApreCred;
			totalIsentas += subTotalIsentas;
			totalNaoTributadas += subTotalNaoTributadas;
			totalParcelaBaseCalculoReduzida += subTotalParcelaBaseCalculoReduzida;
			totalDiferidas += subTotalDiferidas;
			totalSuspensas += subTotalSuspensas;
			totalSubstituicaoTributaria += subTotalSubstituicaoTributaria;
			totalOutras += subTotalOutras;

			this.ZerarSubTotais();
		}

		/// <summary>
		/// Writes the totals built up by the preceding InserirLinhaSubTotal calls, using the same
		/// per-direction column layout. It then zeroes them, so exit totals start from zero after
		/// the entries' total line.
		/// </summary>
		private void InserirLinhaTotal(int ordenacao, PeriodoFiscal periodoFiscal, string entradaSaida)
		{
			if (entradaSaida == "E")
			{
				InserirLinhaArquivoDAPI(ordenacao, 1, totalValoresContabeis, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 2, totalBaseCalculo, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 3, totalImpostoCreditado, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 4, totalImpostoSemApreCred, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 5, totalIsentas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 6, totalNaoTributadas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 7, totalParcelaBaseCalculoReduzida, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 8, totalDiferidas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 9, totalSuspensas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 10, totalSubstituicaoTributaria, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 11, totalOutras, periodoFiscal);
			}
			else
			{
				InserirLinhaArquivoDAPI(ordenacao, 1, totalValoresContabeis, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 2, totalBaseCalculo, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 3, totalImpostoCreditado, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 4, totalIsentas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 5, totalNaoTributadas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 6, totalParcelaBaseCalculoReduzida, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 7, totalDiferidas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 8, totalSuspensas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 9, totalSubstituicaoTributaria, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 10, totalOutras, periodoFiscal);
			}
	
			this.ZerarTotais();
		}

		/// <summary>
		/// Builds the complete file text: a header record starting with "00", every record in
		/// builder order, and a "99" trailer with no newline after it.
		/// </summary>
		private string MontarArquivoDAPI(DataSet ds, string dapiSubstituicao, string regimeEspecial, string dapiMovimento, PeriodoFiscal periodoFiscal)
		{
			// uf stays at eight zeros when regimeEspecial is "N" and takes the other fixed literal
			// for any other value, including null or empty.
			string uf = "00000000";
			if(regimeEspecial != "N")
				uf = "01052006";
			
			// The CNAE goes through InsereEspacosDireita with width 7 and appears twice in the
			// header, because placeholder {2} is used twice.
			string cnae = ManipuladorString.InsereEspacosDireita(periodoFiscal.FiltroEmpresa.CNAE, 7);

			// Header layout: "00", prefix, "D1", dapiSubstituicao, CNAE, "0001", regimeEspecial,
			// uf, "N", dapiMovimento, "N", CNAE, "00", newline.
			string retval = string.Format("00{0}D1{1}{2}0001{3}{4}N{5}N{2}00{6}", ObterInscricaoEstadualPeriodoFiscal(periodoFiscal), dapiSubstituicao, cnae, regimeEspecial, uf, dapiMovimento, Environment.NewLine);
			// This concatenation fixes the record order of the file; linhas35 is joined through
			// its ToString by string concatenation.
			retval = retval + linhas10.ToString() + linhas20.ToString() + linhas21.ToString() + linhas22.ToString() + linhas23.ToString() + linhas24.ToString() + linhas25.ToString() + linhas27.ToString() + linhas28.ToString() + linhas29.ToString() + linhas34.ToString() +  linhas35;
			// The trailer count is the number of newlines so far (header plus every record) plus
			// one for the trailer itself, as four digits. For example, a header and 250 records
			// give 251 + 1, written as 0252.
			string encerramento =  string.Format("99{0}{1}", ObterInscricaoEstadualPeriodoFiscal(periodoFiscal), Convert.ToInt32(this.ObterQuantidadeLinhas(retval) + 1).ToString("0000"));

			return retval + encerramento;
		}

		private DataTable MontarDataTableOperacoesPrestacoes()
		{
			DataTable retval = new DataTable("Result");
			retval.Columns.Add(DAPI_GRUPO_ENTRADA_SAIDA);
			retval.Columns.Add(DAPI_GRUPO_LOCALIZACAO);
			retval.Columns.Add(DAPI_CAMPO);
            retval.Columns.Add(DAPI_VALORES_CONTABEIS);
			retval.Columns.Add(DAPI_BASE_CALCULO);
			retval.Columns.Add(DAPI_IMPOSTO_CREDITADO);
			retval.Columns.Add(DAPI_IMPOSTO_SEM_APR_CRED);
			retval.Columns.Add(DAPI_ISENTAS);
			retval.Columns.Add(DAPI_NAO_TRIBUTADAS);
			retval.Columns.Add(DAPI_PARCELA_BASE_CALCULO_REDUZIDA);
			retval.Columns.Add(DAPI_DIFERIDAS);
			retval.Columns.Add(DAPI_SUSPENSAS);
			retval.Columns.Add(DAPI_SUBSTITUICAO_TRIBUTARIA);
			retval.Columns.Add(DAPI_OUTRAS);

			return retval;
		}

		/// <summary>
		/// Creates the two-column table (Campo, Valor) used by every other section. Valor is a
		/// string column, so ObterTotal converts each entry back to decimal.
		/// </summary>
		private DataTable MontarDataTableOutros(string nomeTabela)
		{
			DataTable retval = new DataTable(nomeTabela);
			retval.Columns.Add(DAPI_CAMPO);
			retval.Columns.Add(DAPI_VALOR);

			return retval;
		}

		/// <summary>
		/// Counts occurrences of Environment.NewLine by removing the first one repeatedly until
		/// none remain; text after the last newline adds nothing to the count.
		/// </summary>
		private int ObterQuantidadeLinhas(string arquivoDAPI)
		{
			int retval = 0;

			while(arquivoDAPI.IndexOf(Environment.NewLine) != -1)
			{
				arquivoDAPI = arquivoDAPI.Remove(arquivoDAPI.IndexOf(Environment.NewLine), Environment.NewLine.Length);
				retval++;
			}

			return retval;
		}

		/// <summary>
		/// Returns the name for a grouping code. The full code/name list is loaded on first use and
		/// reused. An unknown code yields an empty string, leaving the Campo label as just the
		/// bracketed number. The code is placed into the Select filter between quotes as given.
		/// </summary>
		private string ObterNomeTipoAgrupamento(string codigo)
		{
			if(dtTiposAgrupamento == null)
			{
				TiposAgrupamento tipoAgrupamento = new TiposAgrupamento(brabevexPb);
				tipoAgrupamento.SelectCodigo();
				tipoAgrupamento.SelectNome();
				tipoAgrupamento.LoadSet();

				dtTiposAgrupamento = tipoAgrupamento.BrabevexObjectsTable;
			}

			DataRow[] result = dtTiposAgrupamento.Select(string.Format("codigo = '{0}'", codigo));
			string retval = string.Empty;

			if(result.Length > 0)
				retval = result[0]["nome"].ToString();

			return retval;
		}

		/// <summary>
		/// Uses the same lookup pattern over the union of outros-débitos and outros-créditos
		/// detalhamentos. A code present in both lists resolves to whichever row comes first in the
		/// loaded table.
		/// </summary>
		private string ObterNomeDetalhamento(string codigo)
		{
			if(dtDetalhamento == null)
			{
				DetalhamentosOutrosCreditos detalhamentoCredito = new DetalhamentosOutrosCreditos(brabevexPb);
				detalhamentoCredito.SelectCodigo();
				detalhamentoCredito.SelectNome();

				DetalhamentosOutrosDebitos detalhamentoDebito = new DetalhamentosOutrosDebitos(brabevexPb);
				detalhamentoDebito.SelectCodigo();
				detalhamentoDebito.SelectNome();
				detalhamentoDebito.Union(detalhamentoCredito);
				detalhamentoDebito.LoadSet();

				dtDetalhamento = detalhamentoDebito.BrabevexObjectsTable;
			}

			DataRow[] result = dtDetalhamento.Select(string.Format("codigo = '{0}'", codigo));
			string retval = string.Empty;

			if(result.Length > 0)
				retval = result[0]["nome"].ToString();

			return retval;
		}

		/// <summary>
		/// Builds the prefix every record carries after its type. It starts with the company's
		/// state registration, passed through InsereEspacosDireita with 13 and stripped of
		/// formatting. Then come the start year (four digits), start month (two), end day and start
		/// day. For a period from day 01 to day 30 of month 04, the tail reads year, 04, 30, 01.
		/// The result is cached, so later calls return it whatever period is passed.
		/// </summary>
		private string ObterInscricaoEstadualPeriodoFiscal(PeriodoFiscal periodoFiscal)
		{
			if(_inscricaoEstadualPeriodoFiscal == string.Empty)
			{
				string inscrEstadual = ManipuladorString.InsereEspacosDireita(EmpresaCorrente.Pessoa.InscrEstadual, 13);
				inscrEstadual = ManipuladorString.RetornaTextoSemFormatacao(inscrEstadual);

				string ano = periodoFiscal.DataInicio.Year.ToString("0000");
				string mes = periodoFiscal.DataInicio.Month.ToString("00");
				string diaInicio = periodoFiscal.DataInicio.Day.ToString("00");
				string diaFim = periodoFiscal.DataFim.Day.ToString("00");

				_inscricaoEstadualPeriodoFiscal = string.Format("{0}{1}{2}{3}{4}", inscrEstadual, ano, mes, diaFim, diaInicio);
			}

			return _inscricaoEstadualPeriodoFiscal;
		}

		/// <summary>
		/// Sums one column over every row of dt, converting each stored value; a DBNull cell would
		/// make Convert.ToDecimal throw.
		/// </summary>
		private decimal ObterTotal(DataTable dt, string campo)
		{
			decimal retval = 0;

			foreach(DataRow row in dt.Rows)
				retval += Convert.ToDecimal(row[campo]);

			return retval;
		}

		/// <summary>
		/// Sums the Valor of the period's ICMS adjustments that belong to the given
		/// adjustment-balance subset. The aggregate comes back as a single object; when none comes
		/// back, the result is 0.
		/// </summary>
		private decimal ObterTotalAjustesApuracaoICMS(PeriodoFiscal periodoFiscal, AjustesSaldosApuracaoICMS ajustesSaldosApuracaoICMS)
		{
			AjustesApuracaoICMS ajustesApuracaoICMS = new AjustesApuracaoICMS(brabevexPb);
			ajustesApuracaoICMS.BrabevexSelect(AjusteApuracaoICMS.Valor_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DAPI_VALOR);
			ajustesApuracaoICMS.FilterByAjusteSaldoApuracaoICMS(ajustesSaldosApuracaoICMS);
			ajustesApuracaoICMS.FilterByPeriodoFiscal(periodoFiscal);
			ajustesApuracaoICMS.LoadSet();

			decimal retval = 0;
			if(ajustesApuracaoICMS.ObjectsCount > 0)
				retval = ajustesApuracaoICMS[0].Valor;

			return retval;
		}

		/// <summary>
		/// Deductions used for field 99: adjustments whose balance indicator is "4". This figure is
		/// separate from the field-98 deductions that GerarLinhas23 sums from detalhamento records.
		/// </summary>
		private decimal ObterTotalDeducoes(PeriodoFiscal periodoFiscal)
		{
			AjustesSaldosApuracaoICMS ajustesSaldosApuracaoICMS = new AjustesSaldosApuracaoICMS(brabevexPb);
			ajustesSaldosApuracaoICMS.FilterByIndicadorUtilizacao("4");
			return this.ObterTotalAjustesApuracaoICMS(periodoFiscal, ajustesSaldosApuracaoICMS);
		}

		/// <summary>
		/// Sums DiferencaAliquota over the company's entry notes with situation "E" that an inner
		/// join ties to period links for periodoFiscal, or 0 when no object returns. The result
		/// feeds fields 100 and 105.
		/// </summary>
		private decimal ObterTotalDiferencaAliquota(PeriodoFiscal periodoFiscal)
		{
			PeriodosNFE periodosNotasFiscais = new PeriodosNFE(brabevexPb);
			periodosNotasFiscais.FilterByPeriodoConsiderado(periodoFiscal);

			NfeEFs nota = new NfeEFs(brabevexPb);
			nota.BrabevexSelect(NfeEF.DiferencaAliquota_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DAPI_VALOR);
			nota.FilterByFiltroEmpresa(EmpresaCorrente);
			nota.FilterBySituacaoNota("E");
			nota.BrabevexFilterBy(0, string.Empty, 0, NfeEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNotasFiscais, PeriodoNFE.NFE_Name, 0);
			nota.LoadSet();
			
			decimal retval = 0;
			if(nota.ObjectsCount > 0)
				retval = Convert.ToDecimal(nota[0][DAPI_VALOR]);

			return retval;
		}

		/// <summary>
		/// Adjustments whose balance indicator is "1", summed through
		/// ObterTotalAjustesApuracaoICMS.
		/// </summary>
		private decimal ObterTotalEstornoCreditos(PeriodoFiscal periodoFiscal)
		{
			AjustesSaldosApuracaoICMS ajustesSaldosApuracaoICMS = new AjustesSaldosApuracaoICMS(brabevexPb);
			ajustesSaldosApuracaoICMS.FilterByIndicadorUtilizacao("1");
			return this.ObterTotalAjustesApuracaoICMS(periodoFiscal, ajustesSaldosApuracaoICMS);
		}

		/// <summary>
		/// Adjustments whose balance indicator is "3", summed through
		/// ObterTotalAjustesApuracaoICMS.
		/// </summary>
		private decimal ObterTotalEstornoDebitos(PeriodoFiscal periodoFiscal)
		{
			AjustesSaldosApuracaoICMS ajustesSaldosApuracaoICMS = new AjustesSaldosApuracaoICMS(brabevexPb);
			ajustesSaldosApuracaoICMS.FilterByIndicadorUtilizacao("3");
			return this.ObterTotalAjustesApuracaoICMS(periodoFiscal, ajustesSaldosApuracaoICMS);
		}

		/// <summary>
		/// Sums FreteValorICMSST over the company's exit notes with situation "E" linked to the
		/// period, or 0 when no object returns. The result feeds fields 103 and 105.
		/// </summary>
		private decimal ObterTotalServicoTransporteST(PeriodoFiscal periodoFiscal)
		{
			PeriodosNFS periodosNotasFiscais = new PeriodosNFS(brabevexPb);
			periodosNotasFiscais.FilterByPeriodoConsiderado(periodoFiscal);

			NfsEFs nota = new NfsEFs(brabevexPb);
			nota.BrabevexSelect(NfsEF.FreteValorICMSST_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DAPI_VALOR);
			nota.FilterByFiltroEmpresa(EmpresaCorrente);
			nota.FilterBySituacaoNota("E");
			nota.BrabevexFilterBy(0, string.Empty, 0, NfsEF.AutoID_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER_JOIN, periodosNotasFiscais, PeriodoNFS.NFS_Name, 0);
			nota.LoadSet();

			decimal retval = 0;
			if(nota.ObjectsCount > 0)
				retval = Convert.ToDecimal(nota[0][DAPI_VALOR]);

			return retval;
		}


		/// <summary>
		/// Adds up the accounting value of a group's rows so that a note is not counted once per
		/// tributação row. A row is added when its note differs from the last note added, or when
		/// its base equals its accounting value (as after an exact apportionment). Example: note 8
		/// with two rows of value 200 and bases 150 and 50 adds 200 once. Note 7 with rows (50, 50)
		/// and (50, 50) adds 100.
		/// </summary>
		private decimal ObterTotalValorContabil(DataRow[] rows)
		{
			int notaFiscal = 0;
			decimal valorContabil = 0;
			foreach(DataRow row in rows)
			{
				// Relies on the rows being sorted by NF, as PreencherDataSet requests; unsorted
				// input would count a note again each time it reappeared. The tracked note starts
				// at 0.
				if((int)row[DAPI_NF] != notaFiscal || Convert.ToDecimal(row[DAPI_BASE_CALCULO]) == Convert.ToDecimal(row[DAPI_VALORES_CONTABEIS]))
				{
					notaFiscal = (int)row[DAPI_NF];
					valorContabil = valorContabil + Convert.ToDecimal(row[DAPI_VALORES_CONTABEIS]);
				}
			}
			return valorContabil;
		}

		/// <summary>
		/// Turns the rows of one localization/line-type group into one Result row and one DAPI
		/// line, then adds the figures to the subtotals. ordenacao serves as both the DAPI line
		/// number and the number shown in the Campo label.
		/// </summary>
		private void PreencherDataSet(DataSet ds, DataTable dt, string localizacao, string tipoOperacao, string entradaSaida, int ordenacao, PeriodoFiscal periodoFiscal)
		{
			DataTable dtResult = ds.Tables["Result"];

			// Sorting by NF keeps each note's rows together for ObterTotalValorContabil. A group
			// with no rows still produces a Result row and a DAPI line of zeros.
			DataRow[] rows = dt.Select(string.Format("{0} = '{1}' AND {2} = '{3}'", DAPI_GRUPO_TIPO_OPERACAO, tipoOperacao, DAPI_GRUPO_LOCALIZACAO, localizacao), DAPI_NF);
			decimal valorContabil = 0, baseCalculo = 0, icmsProprio = 0, icmsSemApCredito = 0;
			decimal isentas = 0, naoTributadas = 0, parcelaReduzida = 0, diferidas = 0;
			decimal suspensas = 0, substituicaoTributaria = 0, outras = 0;
			foreach(DataRow row in rows)
			{
				// Highlighted tax is summed for every row whatever its tributação code; null cells
				// are skipped.
				if(row[DAPI_IMPOSTO_SEM_APR_CRED] != DBNull.Value)
					icmsSemApCredito += Convert.ToDecimal(row[DAPI_IMPOSTO_SEM_APR_CRED]);

				// The tributação DAPI code decides which column the row's base is added to, and
				// only "02" also adds its tax to icmsProprio. A row with an unlisted code still
				// counts toward the highlighted-tax sum and the accounting value.
				switch (row[DAPI_TRIBUTACAO_DAPI].ToString())
				{
					case "02":
						baseCalculo += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						icmsProprio += Convert.ToDecimal(row[DAPI_VALOR_IMPOSTO]);
						break;
					case "05":
						isentas += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						break;
					case "06":
						naoTributadas += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						break;
					case "08":
						diferidas += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						break;
					case "09":
						suspensas += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						break;
					case "10":
						substituicaoTributaria += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						break;
					case "11":
						outras += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						break;
					case "07":
						parcelaReduzida += Convert.ToDecimal(row[DAPI_BASE_CALCULO]);
						break;
					default:
						break;
				}
			}
            // Computed after the loop because it needs the whole sorted group, not one row at a
            // time.
            valorContabil = ObterTotalValorContabil(rows);
			DataRow rowResult = dtResult.NewRow();
			rowResult[DAPI_GRUPO_ENTRADA_SAIDA] = entradaSaida;
			rowResult[DAPI_GRUPO_LOCALIZACAO] = localizacao;
			rowResult[DAPI_CAMPO] = String.Format("[{0}] {1}", ordenacao, ObterNomeTipoAgrupamento(tipoOperacao));
            rowResult[DAPI_VALORES_CONTABEIS] = valorContabil;
			rowResult[DAPI_BASE_CALCULO] = baseCalculo;
			rowResult[DAPI_IMPOSTO_CREDITADO] = icmsProprio;
			rowResult[DAPI_IMPOSTO_SEM_APR_CRED] = icmsSemApCredito;
			rowResult[DAPI_ISENTAS] = isentas;
			rowResult[DAPI_NAO_TRIBUTADAS] = naoTributadas;
			rowResult[DAPI_PARCELA_BASE_CALCULO_REDUZIDA] = parcelaReduzida;
			rowResult[DAPI_DIFERIDAS] = diferidas;
			rowResult[DAPI_SUSPENSAS] = suspensas;
			rowResult[DAPI_SUBSTITUICAO_TRIBUTARIA] = substituicaoTributaria;
			rowResult[DAPI_OUTRAS] = outras;
			dtResult.Rows.Add(rowResult);

			// Column layout matches InserirLinhaSubTotal: 11 columns for entries and 10 for exits,
			// which leave out highlighted tax.
			if(entradaSaida == "E")
			{
                InserirLinhaArquivoDAPI(ordenacao, 1, valorContabil, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 2, baseCalculo, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 3, icmsProprio, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 4, icmsSemApCredito, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 5, isentas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 6, naoTributadas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 7, parcelaReduzida, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 8, diferidas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 9, suspensas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 10, substituicaoTributaria, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 11, outras, periodoFiscal);
			}
			else
			{
                InserirLinhaArquivoDAPI(ordenacao, 1, valorContabil, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 2, baseCalculo, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 3, icmsProprio, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 4, isentas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 5, naoTributadas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 6, parcelaReduzida, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 7, diferidas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 8, suspensas, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 9, substituicaoTributaria, periodoFiscal);
				InserirLinhaArquivoDAPI(ordenacao, 10, outras, periodoFiscal);
			}
			// The group's figures go into the subtotals that the next InserirLinhaSubTotal writes;
			// highlighted tax accumulates for exits too.
			subTotalValoresContabeis = subTotalValoresContabeis + valorContabil;
			subTotalBaseCalculo = subTotalBaseCalculo + baseCalculo;
			subTotalImpostoCreditado = subTotalImpostoCreditado + icmsProprio;
			subTotalImpostoSemApreCred = subTotalImpostoSemApreCred + icmsSemApCredito;
			subTotalIsentas = subTotalIsentas + isentas;
			subTotalNaoTributadas = subTotalNaoTributadas + naoTributadas;
			subTotalParcelaBaseCalculoReduzida = subTotalParcelaBaseCalculoReduzida + parcelaReduzida;
			subTotalDiferidas = subTotalDiferidas + diferidas;
			subTotalSuspensas = subTotalSuspensas + suspensas;
			subTotalSubstituicaoTributaria = subTotalSubstituicaoTributaria + substituicaoTributaria;
			subTotalOutras = subTotalOutras + outras;
		}

		/// <summary>
		/// Looks up the summed adjustment value for one detalhamento code, which also serves as the
		/// DAPI line number, written with column 0. A missing code gives a 0 line; when several
		/// rows match, only the first is used.
		/// </summary>
		private void PreencherDataSetOutros(DataSet ds, DataTable dt, string nomeTabela, int detalhamento, PeriodoFiscal periodoFiscal)
		{
			DataTable dtResult = ds.Tables[nomeTabela];
			DataRow[] rows = dt.Select(string.Format("{0} = '{1}'", DAPI_DETALHAMENTO, detalhamento));

			DataRow row = dtResult.NewRow();
			row[DAPI_CAMPO] = String.Format("[{0}] {1}", detalhamento, ObterNomeDetalhamento(detalhamento.ToString()));
			decimal valor = 0;
			if(rows.Length > 0)
				valor = Convert.ToDecimal(rows[0][DAPI_VALOR]);
			row[DAPI_VALOR] = valor;
			dtResult.Rows.Add(row);

			InserirLinhaArquivoDAPI(detalhamento, 0, valor, periodoFiscal);
		}

		/// <summary>
		/// Adds a labelled value to a named section table that must already be in ds, and writes it
		/// as line ordenacao, column 0.
		/// </summary>
		private void PreencherDataSetOutros(DataSet ds, string nomeTabela, string campo, decimal valor, int ordenacao, PeriodoFiscal periodoFiscal)
		{
			DataTable dtResult = ds.Tables[nomeTabela];

			DataRow row = dtResult.NewRow();
			row[DAPI_CAMPO] = campo;
			row[DAPI_VALOR] = valor;
			dtResult.Rows.Add(row);

			InserirLinhaArquivoDAPI(ordenacao, 0, valor, periodoFiscal);
		}

		/// <summary>
		/// The row stores the long as given, but the DAPI record goes through the decimal path, so
		/// it is formatted like any other value rather than as zero-padded digits.
		/// </summary>
		private void PreencherDataSetOutros(DataSet ds, string nomeTabela, string campo, long valor, int ordenacao, PeriodoFiscal periodoFiscal)
		{
			DataTable dtResult = ds.Tables[nomeTabela];

			DataRow row = dtResult.NewRow();
			row[DAPI_CAMPO] = campo;
			row[DAPI_VALOR] = valor;
			dtResult.Rows.Add(row);

			InserirLinhaArquivoDAPI(ordenacao, 0, Convert.ToDecimal(valor), periodoFiscal);
		}


		/// <summary>
		/// Stops generation at the first row whose CFOP localization and DAPI line type match the
		/// given pair. It loads that note (entry or exit according to entradaOuSaida) to get its
		/// formatted identifier, raises the error naming the CFOP and note, and throws. A pair with
		/// no rows passes. Any other value of entradaOuSaida leaves the note text empty but still
		/// throws.
		/// </summary>
		private void VerificarValoresInconsistentes(DataTable dt, string localizacao, string tipoOperacao, string entradaOuSaida)
		{
			DataRow[] rows = dt.Select(string.Format("{0} = '{1}' AND {2} = '{3}'", DAPI_GRUPO_TIPO_OPERACAO, tipoOperacao, DAPI_GRUPO_LOCALIZACAO, localizacao), DAPI_NF);
			foreach (DataRow row in rows)
			{
				string notaFiscal = string.Empty;

				if (entradaOuSaida == "E")
				{
					NfeEF nfe = new NfeEF(brabevexPb);
					nfe.Load(row[DAPI_NF]);
					notaFiscal = nfe.PsFormat();
				}
				else if (entradaOuSaida == "S")
				{
					NfsEF nfs = new NfsEF(brabevexPb);
					nfs.Load(row[DAPI_NF]);
					notaFiscal = nfs.PsFormat();
				}

				Thread.Exception.Raise("OfficeManager", 5, string.Format("A configuração do CFOP {0} está incorreta na nota fiscal {1}. Não existe a linha no DAPI correspondente a esse CFOP.", row[ERRO_CFOP], notaFiscal));
				// The exception thrown here carries no message; the error text was passed to Raise
				// just before.
				throw new Exception();
			}
		}

		/// <summary>
		/// Resets every subtotal; InserirLinhaSubTotal calls it after folding the subtotals into
		/// the totals.
		/// </summary>
		private void ZerarSubTotais()
		{
			subTotalValoresContabeis = new decimal(0);
			subTotalBaseCalculo = 0;
			subTotalImpostoCreditado = 0;
			subTotalImpostoSemApreCred = 0;
			subTotalIsentas = 0;
			subTotalNaoTributadas = 0;
			subTotalParcelaBaseCalculoReduzida = 0;
			subTotalDiferidas = 0;
			subTotalSuspensas = 0;
			subTotalSubstituicaoTributaria = 0;
			subTotalOutras = 0;
		}

		/// <summary>
		/// Resets every total after InserirLinhaTotal writes them, so the next direction starts
		/// from zero.
		/// </summary>
		private void ZerarTotais()
		{
			totalValoresContabeis = new decimal(0);
			totalBaseCalculo = 0;
			totalImpostoCreditado = 0;
			totalImpostoSemApreCred = 0;
			totalIsentas = 0;
			totalNaoTributadas = 0;
			totalParcelaBaseCalculoReduzida = 0;
			totalDiferidas = 0;
			totalSuspensas = 0;
			totalSubstituicaoTributaria = 0;
			totalOutras = 0;
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Convenience overload passing zero for employees, payroll, Cofins and energy, so fields
		/// 115 to 118 are written as zeros.
		/// </summary>
		public DataSet GeraDapi(int parPeriodo, string parNomeArquivo, string parDapiSubstituicao, string parRegimeEspecial, string parDapiMovimento)
		{
			return GeraDapi(parPeriodo, parNomeArquivo, parDapiSubstituicao, parRegimeEspecial, parDapiMovimento, 0, 0, 0, 0);
		}

		public DataSet GeraDapi(int parPeriodo, string parNomeArquivo, string parDapiSubstituicao, string parRegimeEspecial, string parDapiMovimento, long numeroEmpregadosUltimoDiaPeriodo, decimal valorFolhaPagamento, decimal valorDevidoConfins, long energiaEletricaKWH)
		{
			#region Inicialização

			PeriodoFiscal periodoFiscal = new PeriodoFiscal(brabevexPb);
			periodoFiscal.AutoID = parPeriodo;
			periodoFiscal.Load();

			// An unprocessed period stops generation before anything is queried or written,
			// because the apuração fields below read the period's processed totals.
			if(periodoFiscal.Processado == false)
			{
				Thread.Exception.Raise("c-EscritaFiscal", 2, "O período não está processado! Para processar, favor clicar no menu 'Movimentações e Processamentos', e escolher a opção 'Processar Período'");
				throw new Exception(Thread.Exception.FullDescription);
			}

			ConfiguracaoEscritaFiscal configuracao = new ConfiguracaoEscritaFiscal(brabevexPb);
			configuracao.Empresa = EmpresaCorrente;
			configuracao.Load();

			// The folder is checked before any work, so a bad path fails fast instead of after all
			// queries.
			if(!Directory.Exists(configuracao.CaminhoGeracaoArq))
			{
				Thread.Exception.Raise("c-EscritaFiscal", 7, "Caminho não existe: " + configuracao.CaminhoGeracaoArq);
				throw new Exception(Thread.Exception.FullDescription);
			}

			DataSet retval = new DataSet();

			#endregion

			#region Montando DataTable para gerar as linhas do DAPI

			// The Result table must be in the DataSet under that name before PreencherDataSet
			// runs, since it fetches it with ds.Tables["Result"].
			DataTable dtNota = MontarDataTableOperacoesPrestacoes();
			retval.Tables.Add(dtNota);

			DataTable dtEntrada = GerarOperacoesPrestacoesEntradas(periodoFiscal, configuracao);
			// Each checked pair is one that this method never writes as a line for that direction.
			// Rows in such a pair would otherwise be left out of the file, so any one of them
			// stops generation.
			VerificarValoresInconsistentes(dtEntrada, "D", "td", "E");
			VerificarValoresInconsistentes(dtEntrada, "D", "vd", "E");
			VerificarValoresInconsistentes(dtEntrada, "F", "td", "E");
			VerificarValoresInconsistentes(dtEntrada, "F", "vd", "E");
			VerificarValoresInconsistentes(dtEntrada, "X", "cm", "E");
			VerificarValoresInconsistentes(dtEntrada, "X", "ee", "E");
			VerificarValoresInconsistentes(dtEntrada, "X", "tr", "E");
			VerificarValoresInconsistentes(dtEntrada, "X", "tp", "E");
			VerificarValoresInconsistentes(dtEntrada, "X", "vd", "E");

			DataTable dtSaida = GerarOperacoesPrestacoesSaidas(periodoFiscal, configuracao);
			VerificarValoresInconsistentes(dtSaida, "D", "ap", "S");
			VerificarValoresInconsistentes(dtSaida, "D", "cp", "S");
			VerificarValoresInconsistentes(dtSaida, "D", "td", "S");
			VerificarValoresInconsistentes(dtSaida, "D", "uc", "S");
			VerificarValoresInconsistentes(dtSaida, "F", "ap", "S");
			VerificarValoresInconsistentes(dtSaida, "F", "cp", "S");
			VerificarValoresInconsistentes(dtSaida, "F", "td", "S");
			VerificarValoresInconsistentes(dtSaida, "F", "uc", "S");
			VerificarValoresInconsistentes(dtSaida, "X", "ap", "S");
			VerificarValoresInconsistentes(dtSaida, "X", "cp", "S");
			VerificarValoresInconsistentes(dtSaida, "X", "cm", "S");
			VerificarValoresInconsistentes(dtSaida, "X", "ee", "S");
			VerificarValoresInconsistentes(dtSaida, "X", "tr", "S");
			VerificarValoresInconsistentes(dtSaida, "X", "tp", "S");
			VerificarValoresInconsistentes(dtSaida, "X", "uc", "S");

            #endregion

            #region Calculando as operações e prestações de Entrada

            // Entry lines start at 16. Group D uses 16 to 24 with subtotal 25, group F uses 26 to
            // 34 with subtotal 35, group X uses 36 to 41 with subtotal 42, and the entry total is
            // 43. The call order is therefore the line numbering.
            int ordenacao = 16;
            this.PreencherDataSet(retval, dtEntrada, "D", "cp", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "tr", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "dv", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "ee", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "cm", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "tp", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "ap", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "uc", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "D", "ot", "E", ordenacao++, periodoFiscal);
            this.InserirLinhaSubTotal(ordenacao++, periodoFiscal, "E");

            this.PreencherDataSet(retval, dtEntrada, "F", "cp", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "tr", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "dv", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "ee", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "cm", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "tp", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "ap", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "uc", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "F", "ot", "E", ordenacao++, periodoFiscal);
            this.InserirLinhaSubTotal(ordenacao++, periodoFiscal, "E");

            this.PreencherDataSet(retval, dtEntrada, "X", "cp", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "X", "dv", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "X", "td", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "X", "ap", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "X", "uc", "E", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtEntrada, "X", "ot", "E", ordenacao++, periodoFiscal);
            this.InserirLinhaSubTotal(ordenacao++, periodoFiscal, "E");

            // Written after the three entry subtotals, which have already folded their figures
            // into the totals.
            this.InserirLinhaTotal(ordenacao++, periodoFiscal,"E");

			#endregion

			#region Calculando as operações e prestações de Saída

			// Exit lines continue from 44. Group D uses 44 to 50 with subtotal 51, group F uses 52
			// to 58 with subtotal 59, group X uses 60 to 63 with subtotal 64, and the exit total
			// is 65.
			this.PreencherDataSet(retval, dtSaida, "D", "vd", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "D", "tr", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "D", "dv", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "D", "ee", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "D", "cm", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "D", "tp", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "D", "ot", "S", ordenacao++, periodoFiscal);
			this.InserirLinhaSubTotal(ordenacao++, periodoFiscal, "S");

			this.PreencherDataSet(retval, dtSaida, "F", "vd", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "F", "tr", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "F", "dv", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "F", "ee", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "F", "cm", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "F", "tp", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "F", "ot", "S", ordenacao++, periodoFiscal);
			this.InserirLinhaSubTotal(ordenacao++, periodoFiscal, "S");

			this.PreencherDataSet(retval, dtSaida, "X", "vd", "S", ordenacao++, periodoFiscal);
			decimal exportacaoDireta = Convert.ToDecimal(retval.Tables["Result"].Rows[retval.Tables["Result"].Rows.Count - 1][DAPI_VALORES_CONTABEIS]);
			this.PreencherDataSet(retval, dtSaida, "X", "dv", "S", ordenacao++, periodoFiscal);
            this.PreencherDataSet(retval, dtSaida, "X", "td", "S", ordenacao++, periodoFiscal);
			this.PreencherDataSet(retval, dtSaida, "X", "ot", "S", ordenacao++, periodoFiscal);
            InserirLinhaSubTotal(ordenacao++, periodoFiscal, "S");

            this.InserirLinhaTotal(ordenacao++, periodoFiscal,"S");

			#endregion

			#region Montando DataTable de Outros Créditos e Outros Débitos

			DataTable dtOutrosCreditos = this.MontarDataTableOutros("OutrosCreditos");
			DataTable dtOutrosDebitos = this.MontarDataTableOutros("OutrosDebitos");
			retval.Tables.Add(dtOutrosCreditos);
			retval.Tables.Add(dtOutrosDebitos);

			DataTable dtAjustesCreditos = this.GerarOutrosCreditos(periodoFiscal);
			DataTable dtAjustesDebitos = this.GerarOutrosDebitos(periodoFiscal);

			#endregion

			#region Montando os dados de Outros Créditos e Outros Débitos

			// Builds the type-20 records and returns their summed value for field 66.
			decimal campo20 = GerarLinhas20(retval, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosCreditos", "[66] Crédito Recebido em Transferência", campo20, 66, periodoFiscal);
			this.PreencherDataSetOutros(retval, dtAjustesCreditos, "OutrosCreditos", 67, periodoFiscal);
			this.PreencherDataSetOutros(retval, dtAjustesCreditos, "OutrosCreditos", 68, periodoFiscal);
			this.PreencherDataSetOutros(retval, dtAjustesCreditos, "OutrosCreditos", 69, periodoFiscal);
			decimal campo27 = GerarLinhas27(retval, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosCreditos", "[70] Ressarcimento - Substituição Tributária", campo27, 70, periodoFiscal);
			this.PreencherDataSetOutros(retval, dtAjustesCreditos, "OutrosCreditos", 71, periodoFiscal);
			decimal totalCreditos = this.ObterTotal(retval.Tables["OutrosCreditos"], DAPI_VALOR);
			this.PreencherDataSetOutros(retval, "OutrosCreditos", "[72] Total", totalCreditos, 72, periodoFiscal);
			decimal campo21 = GerarLinhas21(retval, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosDebitos", "[73] Crédito Transferido", campo21, 73, periodoFiscal);
			this.PreencherDataSetOutros(retval, dtAjustesDebitos, "OutrosDebitos", 74, periodoFiscal);
			decimal totalDebitos = this.ObterTotal(retval.Tables["OutrosDebitos"], DAPI_VALOR);
			this.PreencherDataSetOutros(retval, "OutrosDebitos", "[75] Total", totalDebitos, 75, periodoFiscal);

			#endregion

			#region Montando os dados do ICMS de Substituição Tribut

			DataTable dtICMS_ST = this.MontarDataTableOutros("ICMS_ST");
			retval.Tables.Add(dtICMS_ST);

			// ST section lines other than 79 and 81 are written as fixed zeros.
			this.PreencherDataSetOutros(retval, "ICMS_ST", "[76] Base de Cálculo Substituição Tribut", Convert.ToInt64(0), 76, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ICMS_ST", "[77] Valor Retido", Convert.ToInt64(0), 77, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ICMS_ST", "[78] Saldo Credor - ST Período Anterior", Convert.ToInt64(0), 78, periodoFiscal);
			decimal campo28 = GerarLinhas28(retval, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ICMS_ST", "[79] Ressarcimento ICMS", campo28, 79, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ICMS_ST", "[80] Devolução", Convert.ToInt64(0), 80, periodoFiscal);
			// The type-28 sum is written both as field 79 and as field 81.
			this.PreencherDataSetOutros(retval, "ICMS_ST", "[81] Saldo Credor - ST p/ Período Seguinte", campo28, 81, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ICMS_ST", "[82] ICMS Substituição Tribut a recolher", Convert.ToInt64(0), 82, periodoFiscal);

			#endregion

			#region Montando Linhas 87 à 98

			ordenacao = 87;
			DataTable dtOutrosApuracaoEntradas = this.MontarDataTableOutros("OutrosApuracaoEntradas");
			DataTable dtOutrosApuracaoSaidas = this.MontarDataTableOutros("OutrosApuracaoSaidas");
			retval.Tables.Add(dtOutrosApuracaoEntradas);
			retval.Tables.Add(dtOutrosApuracaoSaidas);

			// With no previous period the opening credit balance is 0.
			decimal saldoCredorPeriodoAnterior = 0;
			if(periodoFiscal.PeriodoAnterior != null)
				saldoCredorPeriodoAnterior = periodoFiscal.PeriodoAnterior.SaldoCredorICMS;
			decimal porEntradas = periodoFiscal.TotalCreditosICMS;
			decimal porSaidas = periodoFiscal.TotalDebitosICMS;
			decimal deducoes = this.ObterTotalDeducoes(periodoFiscal);
			decimal campo22 = this.GerarLinhas22(retval, periodoFiscal);
			decimal campo29 = this.GerarLinhas29(retval, periodoFiscal);
			decimal entradas = saldoCredorPeriodoAnterior + porEntradas + totalCreditos + campo22;
			decimal saidas = porSaidas + totalDebitos + campo29;
			this.PreencherDataSetOutros(retval, "OutrosApuracaoEntradas", "[87] Saldo Credor do Periodo Anterior", saldoCredorPeriodoAnterior, 87, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoEntradas", "[88] Por Entradas", porEntradas, 88, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoEntradas", "[89] Outros Créditos", totalCreditos, 89, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoEntradas", "[90] Estorno de Débitos", campo22, 90, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoEntradas", "[91] Total", entradas, 91, periodoFiscal);
			// Math.Max keeps the carried-forward credit at 0 whenever exits exceed entries.
			this.PreencherDataSetOutros(retval, "OutrosApuracaoEntradas", "[92] Saldo credor para periodo seguinte", Math.Max(0, (entradas - saidas)), 92, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoSaidas", "[93] Por Saídas", porSaidas, 93, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoSaidas", "[94] Outros Débitos", totalDebitos, 94, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoSaidas", "[95] Estorno de Créditos", campo29, 95, periodoFiscal);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoSaidas", "[96] Total", saidas, 96, periodoFiscal);
			decimal saldoDevedor = Math.Max(0, (saidas - entradas));
			this.PreencherDataSetOutros(retval, "OutrosApuracaoSaidas", "[97] Saldo devedor apurado", saldoDevedor, 97, periodoFiscal);
			// The saldo devedor is passed in so each type-23 record can carry 3 percent of it; for
			// 500.00 that is 15.00.
			decimal campo23 = GerarLinhas23(retval, periodoFiscal, saldoDevedor);
			this.PreencherDataSetOutros(retval, "OutrosApuracaoSaidas", "[98] Deduções", campo23, 98, periodoFiscal);

			#endregion

			#region Montando as Linhas 24 e 25

			// These calls only fill linhas24 and linhas25; the sum GerarLinhas24 returns is not
			// used here.
			this.GerarLinhas24(retval, periodoFiscal);
			this.GerarLinhas25(retval, periodoFiscal);

			#endregion

			#region Montando as Linhas 34 e 35

			// Filled by GerarLinhas34 with the sequential number given to each credit-use record.
			// GerarLinhas35 reads it to link sender records, so the two calls must keep this
			// order.
			Hashtable identificadoresUtilizacaoCredito = new Hashtable();
			this.GerarLinhas34(retval, periodoFiscal, identificadoresUtilizacaoCredito);
			this.GerarLinhas35(retval, periodoFiscal, identificadoresUtilizacaoCredito);

			#endregion

			#region Montando os dados de Obrigações do Período

			DataTable dtObrigaPeriodoColuna1 = this.MontarDataTableOutros("ObrigacoesPeriodoColuna1");
			DataTable dtObrigaPeriodoColuna2 = this.MontarDataTableOutros("ObrigacoesPeriodoColuna2");
			retval.Tables.Add(dtObrigaPeriodoColuna1);
			retval.Tables.Add(dtObrigaPeriodoColuna2);

			decimal totalDiferencaAliq = this.ObterTotalDiferencaAliquota(periodoFiscal);
			decimal totalServicoTransporteST = this.ObterTotalServicoTransporteST(periodoFiscal);
			// Field 99 subtracts the indicator-"4" adjustment total, not the field-98 deductions,
			// from exits minus entries, with a floor of 0. Field 105 adds fields 100 and 103 to
			// that figure.
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna1", "[99] ICMS a recolher no periodo", Math.Max(0, (saidas - entradas - deducoes)), 99, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna1", "[100] Diferença de Aliquota", totalDiferencaAliq, 100, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna1", "[101] Substituição Tributária - Entradas", 0M, 101, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna1", "[102] Substituição Tributária - Saídas", 0M, 102, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna1", "[103] Serv. Transporte de resp. remetente", totalServicoTransporteST, 103, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna1", "[104] Outros", 0M, 104, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna1", "[105] Total", Math.Max(0, (saidas - entradas - deducoes)) + totalDiferencaAliq + totalServicoTransporteST, 105, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna2", "[106] Importação", 0M, 106, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna2", "[107] Débito Extemporaneo", 0M, 107, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna2", "[108] Substituição Tributária", 0M, 108, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna2", "[109] Outros", 0M, 109, periodoFiscal);
			this.PreencherDataSetOutros(retval, "ObrigacoesPeriodoColuna2", "[110] Total", 0M, 110, periodoFiscal);

			#endregion

			#region Montando os dados de Informações Complementares

			DataTable dtInformacoesComplementares1 = this.MontarDataTableOutros("InformacoesComplementares1");
			DataTable dtInformacoesComplementares2 = this.MontarDataTableOutros("InformacoesComplementares2");
			retval.Tables.Add(dtInformacoesComplementares1);
			retval.Tables.Add(dtInformacoesComplementares2);

			this.PreencherDataSetOutros(retval, "InformacoesComplementares1", "[111] Exportação Indireta", 0M, 111, periodoFiscal);
			this.PreencherDataSetOutros(retval, "InformacoesComplementares1", "[112] Saídas p/ SUFRAMA", 0M, 112, periodoFiscal);
			this.PreencherDataSetOutros(retval, "InformacoesComplementares2", "[113] Exportação Direta", exportacaoDireta, 113, periodoFiscal);
			this.PreencherDataSetOutros(retval, "InformacoesComplementares2", "[114] Rem. Fim Espec. Exportação", 0M, 114, periodoFiscal);

			#endregion

			#region Montando os dados de Informações Econômicas

			DataTable dtInformacoesEconomicas1 = this.MontarDataTableOutros("InformacoesEconomicas1");
			DataTable dtInformacoesEconomicas2 = this.MontarDataTableOutros("InformacoesEconomicas2");
			retval.Tables.Add(dtInformacoesEconomicas1);
			retval.Tables.Add(dtInformacoesEconomicas2);

			this.PreencherDataSetOutros(retval, "InformacoesEconomicas1", "[115] N° Empr. Último Dia Período", numeroEmpregadosUltimoDiaPeriodo, 115, periodoFiscal);
			this.PreencherDataSetOutros(retval, "InformacoesEconomicas1", "[116] Valor Folha Pagamento", valorFolhaPagamento, 116, periodoFiscal);
			this.PreencherDataSetOutros(retval, "InformacoesEconomicas2", "[117] Valor Devido Cofins", valorDevidoConfins, 117, periodoFiscal);
			this.PreencherDataSetOutros(retval, "InformacoesEconomicas2", "[118] Energia Elétrica KWH", energiaEletricaKWH, 118, periodoFiscal);

			#endregion

			#region Gerando o arquivo DAPI

			// Every record builder must be complete before this call, because the trailer count is
			// taken from the assembled text.
			string arquivoDAPI = this.MontarArquivoDAPI(retval, parDapiSubstituicao, parRegimeEspecial, parDapiMovimento, periodoFiscal);
			// The file name is appended directly to the configured folder with no separator
			// inserted. This StreamWriter constructor overwrites an existing file of that name.
			using (StreamWriter sw = new StreamWriter(configuracao.CaminhoGeracaoArq + parNomeArquivo))
			{
				sw.Write(arquivoDAPI);
			}

			#endregion

			#region Montando DataTable com o caminho e nome do arquivo gerado

			// Returns the folder, file name and full file text to the caller in one row.
			retval.Tables.Add("InfoArquivoRemessa");
			retval.Tables["InfoArquivoRemessa"].Columns.Add("Diretorio");
			retval.Tables["InfoArquivoRemessa"].Columns.Add("Path");
			retval.Tables["InfoArquivoRemessa"].Columns.Add("Arquivo");

			DataRow row = retval.Tables["InfoArquivoRemessa"].NewRow();
			row["Diretorio"] = configuracao.CaminhoGeracaoArq;
			row["Path"] = parNomeArquivo;
			row["Arquivo"] = arquivoDAPI.ToString();
			retval.Tables["InfoArquivoRemessa"].Rows.Add(row);

			#endregion

			// Any previous DETALHAMENTOS session entry is removed first, so a stale value never
			// survives a run in which the builder stays empty.
			if(Thread.Session.CustomValue.ContainsKey("DETALHAMENTOS"))
				Thread.Session.CustomValue.Remove("DETALHAMENTOS");

			if(detalhamentos.ToString() != string.Empty)
				Thread.Session.CustomValue.Add("DETALHAMENTOS", detalhamentos.ToString());

			return retval;
		}

        /// <summary>
        /// Writes one type-20 record per credit-received detail of the period and returns their
        /// summed value. Layout: prefix, producer flag S/N, UF code, state registration, note
        /// number (9), series (3), emission and visto dates as ddMMyyyy, value, and reason code
        /// left-padded with '0' to 2.
        /// </summary>
        private decimal GerarLinhas20(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosCreditosRecebidos detalhamentos = new DetalhamentosCreditosRecebidos(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            detalhamentos.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoCreditosRecebidos entidade in detalhamentos)
            {
                // Each value is rounded before summing, so the returned total equals the sum of
                // the written values.
                decimal valor =  Math.Round(entidade.Valor, 2);
                retval += valor;
                linhas20.Append("20");
                linhas20.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas20.Append(entidade.ProdutorRural ? "S" : "N");
                linhas20.Append(entidade.UF.Sigla.PadLeft(2));
                linhas20.Append(ManipuladorString.RetornaTextoSemFormatacao(ManipuladorString.InsereEspacosDireita(entidade.InscricaoEstadual, 15)));
                linhas20.Append(entidade.NotaFiscal.ToString().PadLeft(9, ' '));
                linhas20.Append(entidade.Serie.ToString().PadLeft(3, ' '));
                linhas20.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas20.Append(entidade.DataVisto.ToString("ddMMyyyy"));
                linhas20.Append(ManipuladorString.FormatarValor(valor, 15));
                linhas20.Append(entidade.MotivoTransferencia.Codigo.PadLeft(2, '0'));
                linhas20.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Same layout as GerarLinhas20 for transferred credits, except that the reason code is
        /// left-padded with spaces. The returned sum becomes field 73.
        /// </summary>
        private decimal GerarLinhas21(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosCreditosTransferidos detalhamentos = new DetalhamentosCreditosTransferidos(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            detalhamentos.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoCreditosTransferidos entidade in detalhamentos)
            {
                decimal valor = Math.Round(entidade.Valor, 2);
                retval += valor;
                linhas21.Append("21");
                linhas21.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas21.Append(entidade.ProdutorRural ? "S" : "N");
                linhas21.Append(entidade.UF.Sigla.PadLeft(2));
                linhas21.Append(ManipuladorString.RetornaTextoSemFormatacao(ManipuladorString.InsereEspacosDireita(entidade.InscricaoEstadual, 15)));
                linhas21.Append(entidade.NotaFiscal.ToString().PadLeft(9, ' '));
                linhas21.Append(entidade.Serie.ToString().PadLeft(3, ' '));
                linhas21.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas21.Append(entidade.DataVisto.ToString("ddMMyyyy"));
                linhas21.Append(ManipuladorString.FormatarValor(valor, 15));
                linhas21.Append(entidade.MotivoTransferencia.Codigo.PadLeft(2));
                linhas21.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Writes one type-22 record per debit-reversal detail: note number (9), series (3),
        /// emission date, value, justification and reversal reason. The returned sum becomes field
        /// 90 and feeds entradas.
        /// </summary>
        private decimal GerarLinhas22(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosEstornoDebitosICMS detalhamentos = new DetalhamentosEstornoDebitosICMS(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            detalhamentos.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoEstornoDebitosICMS entidade in detalhamentos)
            {
                decimal valor = Math.Round(entidade.Valor, 2);
                retval += valor;
                linhas22.Append("22");
                linhas22.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas22.Append(entidade.NotaFiscal.ToString().PadLeft(9));
                linhas22.Append(entidade.Serie.ToString().PadLeft(3));
                linhas22.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas22.Append(ManipuladorString.FormatarValor(valor, 15));
                // Accents and formatting are removed from the justification, which is then
                // right-padded to 60. PadRight never truncates, so a longer text widens the
                // record.
                linhas22.Append(ManipuladorString.RemoveAcentuacaoFormatacao(entidade.Justificativa).PadRight(60));
                linhas22.Append(entidade.MotivoEstorno);
                linhas22.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Writes one type-23 record per deduction detail with nine value fields, each rounded to
        /// two places. The fourth field is computed from valorCampo97 rather than read from the
        /// entity. The return value sums the records' TotalDeducoesPeriodo and becomes field 98.
        /// </summary>
        private decimal GerarLinhas23(DataSet ds, PeriodoFiscal periodoFiscal, decimal valorCampo97)
        {
            DetalhamentosDeducoes detalhamentos = new DetalhamentosDeducoes(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            detalhamentos.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoDeducoes entidade in detalhamentos)
            {
                decimal totalDeducoesPeriodo = Math.Round(entidade.TotalDeducoesPeriodo, 2);
                retval += totalDeducoesPeriodo;
                linhas23.Append("23");
                linhas23.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.SaldoIncentivoCulturaPeriodoA, 2), 15));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.IncentivoCultura, 2), 15));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.SaldoIncentivoCultura, 2), 15));
                // 3 percent of the saldo devedor passed in as field 97, rounded; for 500.00 that
                // gives 15.00 on every record.
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(valorCampo97 * 0.03M, 2), 15));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.SaldoIncentivoCulturaPeriodoP, 2), 15));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.CompensacaoSaldo, 2), 15));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.TotalDeducoesPeriodo, 2), 15));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.UtilizacaoCreditosRecebidos, 2), 15));
                linhas23.Append(ManipuladorString.FormatarValor(Math.Round(entidade.AliquotaDeducaoIncentivoCultur, 2), 15));
                linhas23.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Writes one type-24 record per compensation-credit detail that belongs to the period's
        /// deduction details. The deduction set is never loaded itself and only serves as the
        /// filter.
        /// </summary>
        private decimal GerarLinhas24(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosDeducoes detalhamentos = new DetalhamentosDeducoes(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            DetalhamentosCompensacaoCredito detalhamentosCompensacaoCredito = new DetalhamentosCompensacaoCredito(brabevexPb);
            detalhamentosCompensacaoCredito.FilterByDetalhamentoDeducoes(detalhamentos);
            detalhamentosCompensacaoCredito.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoCompensacaoCredito entidade in detalhamentosCompensacaoCredito)
            {
                decimal valor = Math.Round(entidade.Valor, 2);
                retval += valor;
                linhas24.Append("24");
                linhas24.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas24.Append(ManipuladorString.RetornaTextoSemFormatacao(ManipuladorString.InsereEspacosDireita(entidade.InscricaoEstadual, 15)));
                linhas24.Append(entidade.NotaFiscal.ToString().PadLeft(9, ' '));
                linhas24.Append(entidade.Serie.ToString().PadLeft(3, ' '));
                linhas24.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas24.Append(entidade.DataVisto.ToString("ddMMyyyy"));
                linhas24.Append(ManipuladorString.FormatarValor(valor, 15));
                linhas24.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Writes one type-25 record per cultural-incentive detail of the period's deductions:
        /// certificate zero-padded to 12, authorization date and value.
        /// </summary>
        private void GerarLinhas25(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosDeducoes detalhamentos = new DetalhamentosDeducoes(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);

            DetalhamentosIncentivoCultura detalhamentosIncentivoCultura = new DetalhamentosIncentivoCultura(brabevexPb);
            detalhamentosIncentivoCultura.FilterByDetalhamentoDeducoes(detalhamentos);
            detalhamentosIncentivoCultura.LoadSet();

            foreach (DetalhamentoIncentivoCultura entidade in detalhamentosIncentivoCultura)
            {
                linhas25.Append("25");
                linhas25.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas25.Append(entidade.CertificadoAprovacao.ToString().PadLeft(12, '0'));
                linhas25.Append(entidade.DataAutorizacao.ToString("ddMMyyyy"));
                linhas25.Append(ManipuladorString.FormatarValor(Math.Round(entidade.Valor, 2), 15));
                linhas25.Append(Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes one type-27 record per ST reimbursement detail: reason code padded to 2, note
        /// number (9), series (3), emission and visto dates, and value. The returned sum becomes
        /// field 70.
        /// </summary>
        private decimal GerarLinhas27(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosRessarcimentoST detalhamentos = new DetalhamentosRessarcimentoST(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            detalhamentos.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoRessarcimentoST entidade in detalhamentos)
            {
                decimal valor = Math.Round(entidade.Valor, 2);
                retval += valor;
                linhas27.Append("27");
                linhas27.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas27.Append(entidade.MotivoRessarcimentoTributario.PadLeft(2));
                linhas27.Append(entidade.NotaFiscal.ToString().PadLeft(9, ' '));
                linhas27.Append(entidade.Serie.ToString().PadLeft(3, ' '));
                linhas27.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas27.Append(entidade.DataVisto.ToString("ddMMyyyy"));
                linhas27.Append(ManipuladorString.FormatarValor(valor, 15));
                linhas27.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Writes one type-28 record per ICMS reimbursement detail: state registration, note number
        /// (9), series (3), dates, value and reason padded to 1. The returned sum fills fields 79
        /// and 81.
        /// </summary>
        private decimal GerarLinhas28(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosRessarcimentoICMS detalhamentos = new DetalhamentosRessarcimentoICMS(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            detalhamentos.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoRessarcimentoICMS entidade in detalhamentos)
            {
                decimal valor = Math.Round(entidade.Valor, 2);
                retval += valor;
                linhas28.Append("28");
                linhas28.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas28.Append(ManipuladorString.RetornaTextoSemFormatacao(ManipuladorString.InsereEspacosDireita(entidade.InscricaoEstadual, 15)));
                linhas28.Append(entidade.NotaFiscal.ToString().PadLeft(9));
                linhas28.Append(entidade.Serie.ToString().PadLeft(3));
                linhas28.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas28.Append(entidade.DataVisto.ToString("ddMMyyyy"));
                linhas28.Append(ManipuladorString.FormatarValor(valor, 15));
                linhas28.Append(entidade.MotivoRessarcimentoICMS.PadLeft(1));
                linhas28.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Writes one type-29 record per credit-reversal detail: reason, a 13-character infraction
        /// field and value. The returned sum becomes field 95 and feeds saidas.
        /// </summary>
        private decimal GerarLinhas29(DataSet ds, PeriodoFiscal periodoFiscal)
        {
            DetalhamentosEstornoCreditosICMS detalhamentos = new DetalhamentosEstornoCreditosICMS(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);
            detalhamentos.LoadSet();

            decimal retval = 0;
            foreach (DetalhamentoEstornoCreditosICMS entidade in detalhamentos)
            {
                decimal valor = Math.Round(entidade.Valor, 2);
                retval += valor;
                linhas29.Append("29");
                linhas29.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                linhas29.Append(entidade.MotivoEstorno);
                // For reason "02" the infraction field is 13 spaces; for any other reason it is
                // the infraction number zero-padded to 13.
                if(entidade.MotivoEstorno != "02")
                	linhas29.Append(entidade.AutoInfracao.ToString().PadLeft(13, '0'));
                else
                	linhas29.Append(string.Empty.PadLeft(13, ' '));
                linhas29.Append(ManipuladorString.FormatarValor(valor, 15));
                linhas29.Append(Environment.NewLine);
            }

            return retval;
        }

        /// <summary>
        /// Writes one type-34 record per credit-use detail of the period's deductions and numbers
        /// them 1, 2, 3 in load order. It records each entity's AutoId with its number in the
        /// hashtable for GerarLinhas35.
        /// </summary>
        private void GerarLinhas34(DataSet ds, PeriodoFiscal periodoFiscal, Hashtable identificadoresUtilizacaoCredito)
        {
            DetalhamentosDeducoes detalhamentos = new DetalhamentosDeducoes(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);

            DetalhamentosUtilizacaoCreditos detalhamentosUtilizacaoCredito = new DetalhamentosUtilizacaoCreditos(brabevexPb);
            detalhamentosUtilizacaoCredito.FilterByDetalhamentoDeducoes(detalhamentos);
            detalhamentosUtilizacaoCredito.LoadSet();

            int identificador = 1;
            foreach (DetalhamentoUtilizacaoCreditos entidade in detalhamentosUtilizacaoCredito)
            {
                linhas34.Append("34");
                linhas34.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                // The sequence number is written zero-padded to 10, so record 3 carries
                // 0000000003.
                linhas34.Append(identificador.ToString().PadLeft(10, '0'));
                linhas34.Append(entidade.MotivoTransferencia.Codigo.PadLeft(2));
                linhas34.Append(entidade.NotaFiscal.ToString().PadLeft(9));
                linhas34.Append(entidade.Serie.ToString().PadLeft(3));
                linhas34.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas34.Append(entidade.DataVisto.ToString("ddMMyyyy"));
                linhas34.Append(ManipuladorString.FormatarValor(Math.Round(entidade.Valor, 2), 15));
                linhas34.Append(Environment.NewLine);
                // Hashtable.Add throws on a repeated key, so a credit-use entity appearing twice
                // in the loaded set stops generation.
                identificadoresUtilizacaoCredito.Add(entidade.AutoId, identificador++);
            }
        }

        /// <summary>
        /// Writes one type-35 record per sender detail linked to the period's credit-use details.
        /// Each record carries the number GerarLinhas34 assigned to its parent, so this must run
        /// after GerarLinhas34 with the same hashtable.
        /// </summary>
        private void GerarLinhas35(DataSet ds, PeriodoFiscal periodoFiscal, Hashtable identificadoresUtilizacaoCredito)
        {
            DetalhamentosDeducoes detalhamentos = new DetalhamentosDeducoes(brabevexPb);
            detalhamentos.FilterByPeriodoFiscal(periodoFiscal);

            DetalhamentosUtilizacaoCreditos detalhamentosUtilizacaoCredito = new DetalhamentosUtilizacaoCreditos(brabevexPb);
            detalhamentosUtilizacaoCredito.FilterByDetalhamentoDeducoes(detalhamentos);

            DetalhamentosRemetenteCreditos detalhamentosRemetenteCredito = new DetalhamentosRemetenteCreditos(brabevexPb);
            detalhamentosRemetenteCredito.FilterByDetalhamentoUtilizacaoCreditos(detalhamentosUtilizacaoCredito);
            detalhamentosRemetenteCredito.LoadSet();

            foreach (DetalhamentoRemetenteCreditos entidade in detalhamentosRemetenteCredito)
            {
                linhas35.Append("35");
                linhas35.Append(this.ObterInscricaoEstadualPeriodoFiscal(periodoFiscal));
                // A parent with no entry in the hashtable returns null, and unboxing null to int
                // throws.
                int identificador = (int)identificadoresUtilizacaoCredito[entidade.DetalhamentoUtilizacaoCreditos.AutoId];
                linhas35.Append(identificador.ToString().PadLeft(10, '0'));
                linhas35.Append(ManipuladorString.RetornaTextoSemFormatacao(ManipuladorString.InsereEspacosDireita(entidade.InscricaoEstadual, 15)));
                linhas35.Append(entidade.NotaFiscal.ToString().PadLeft(9));
                linhas35.Append(entidade.Serie.ToString().PadLeft(3));
                linhas35.Append(entidade.DataEmissao.ToString("ddMMyyyy"));
                linhas35.Append(entidade.DataVisto.ToString("ddMMyyyy"));
                linhas35.Append(ManipuladorString.FormatarValor(Math.Round(entidade.Valor, 2), 15));
                linhas35.Append(Environment.NewLine);
            }
        }

		#endregion
	}
}
