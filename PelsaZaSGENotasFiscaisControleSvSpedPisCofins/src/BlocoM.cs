/*
 * Builds the M block of a PIS/COFINS SPED file: a BlocoM owns an M001 opening record and an M990
 * closing record, and generation hangs child records under records that M001 already holds.
 * GerarRegistros loads adjustments, deferral details and deferred amounts from earlier periods for
 * the builder's period through the persistence broker, and attaches each to the parent found by
 * its code, reporting through AdicionarInfo when no parent exists.
 * GerarRegistrosDetalhamentoContribuicao separately adds M205/M605 revenue-code details,
 * preferring stored details over defaults built from the current company. GerarArquivo then writes
 * M001 followed by M990. Two static helpers map a CST, an incidence and a rate to a contribution
 * type code.
 */
using System;
using System.Text;
using System.Data;

using Brabevex.Context;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	/// <summary>
	/// Uses brabevexPb, Builder, EmpresaCorrente, Thread, info and AdicionarInfo from its base, and
	/// every generator here reads its period from Builder.PeriodoApuracao.
	/// </summary>
	public class BlocoM : ModeloBloco
	{
		public const string CODIGO_NATUREZA_BASE_CALCULO_CUSTO_INCORRIDO_UNIDADE_IMOBILIARIA = "15";
		public const string CODIGO_NATUREZA_BASE_CALCULO_CUSTO_ORCADO_UNIDADE_IMOBILIARIA = "16";

        #region Fields

        /// <summary>
        /// Both are created once in the constructor and are only read afterwards, so after
        /// construction neither is null and every generated record ends up under this single M001.
        /// </summary>
        private RegistroM001 _m001 = null;
        private RegistroM990 _m990 = null;

        #endregion

		#region Properties

		/// <summary>
		/// The block's line count is the sum of the opening and closing records' counts; no other
		/// record of this class is counted separately here.
		/// </summary>
		public override int QuantidadeLinhasBloco
		{
			get { return M001.QuantidadeLinhas + M990.QuantidadeLinhas; }
		}

		public RegistroM001 M001
		{
			get { return _m001; }
		}

		
		public RegistroM990 M990
		{
			get { return _m990; }
		}
    
		#endregion

        #region Constructor
        
		/// <summary>
		/// Both records receive this block as their parent, so they exist before any generator runs
		/// and the generators can look up parents in M001 straight away.
		/// </summary>
		public BlocoM(BrabevexPersistenceBroker brabevexPb, BuilderSpedPisCofins builder) : base(brabevexPb, builder)
		{
            _m001 = new RegistroM001(this);
            _m990 = new RegistroM990(this);
        }
        #endregion
        #region Métodos públicos

        /// <summary>
        /// Returns the contribution type code for a PIS line, or an empty string when no case
        /// matches, for example CST 04, CST 05 with a zero rate, or f200 set with any CST other
        /// than 01. The incoming rate is a fraction and is scaled by 100 first, so a stored 0.0165
        /// becomes 1.65 and matches the normal-rate case; decimal equality ignores trailing zeros,
        /// so 1.6500 still equals 1.65.
        /// </summary>
        public static string DeterminarTipoContribuicaoPIS(string cst, short incidenciaTributaria, decimal aliquota, bool f200)
		{
			// Obs.: Parametrizado em 16.5%, porém é percentual, logo, 1.65 e 0.65.
			aliquota = aliquota * (decimal) 100.0;
			string tipoContribuicao = string.Empty;

			// Cases are tried in order and the first match wins, so CST 01 with incidence 3 and
			// rate 1.65 gives 01, never 51. CST 02 with incidence 1 or 3 gives 02 whatever the
			// rate, while CST 02 with incidence 2 needs a zero rate to give 52.
			if (!f200)
			{
				// Alíquota normal.
				if (cst == "01" && (incidenciaTributaria == 1 || incidenciaTributaria == 3) && aliquota == (decimal) 1.65)
					tipoContribuicao = "01";
				// Alíquota reduzida.
				else if (cst == "01" && (incidenciaTributaria == 2 || incidenciaTributaria == 3) && aliquota == (decimal) 0.65)
					tipoContribuicao = "51";
				// Alíquota zero.
				// Se incidência for tributada em ambas (no geral) ou tributada NÃO cumulativa, guarda o tipo 02.
				else if (cst == "02" && (incidenciaTributaria == 1 || incidenciaTributaria == 3))
					tipoContribuicao = "02";
				// Se incidência for tributada cumulativa e alíquota igual a zero, guarda o tipo 52.
				else if (cst == "02" && incidenciaTributaria == 2 && aliquota == (decimal) 0.00)
					tipoContribuicao = "52";
				// Alíquota por unidade de medida de produto.
				// Se incidência for tributada em ambas (no geral) ou tributada NÃO cumulativa e alíquota maior zero, guarda o tipo 03.
				else if (cst == "03" && (incidenciaTributaria == 1 || incidenciaTributaria == 3) && aliquota > (decimal) 0.00)
					tipoContribuicao = "03";
				// Se incidência for tributada cumulativa e alíquota maior zero, guarda o tipo 53.
				else if (cst == "03" && incidenciaTributaria == 2 && aliquota > (decimal) 0.00)
					tipoContribuicao = "53";
				// Substituição tributária.
				// Se CST for 5 e alíquota for 0.65, guarda o tipo 31.
				else if (cst == "05" && aliquota == (decimal) 0.65)
					tipoContribuicao = "31";
				// Se CST for 5, alíquota diferente de 0.65 e 0, guarda o tipo 32.
				else if (cst == "05" && (aliquota != (decimal) 0.65 && aliquota != (decimal) 0.00))
					tipoContribuicao = "32";
			}
			else if (f200 && cst == "01")
			{
				// Período F200 - A partir de dezembro 2010.
				// Sendo CST 01, alíquota 1.65 e NÃO cumulativo, guarda o tipo 04.
				if ((incidenciaTributaria == 1 || incidenciaTributaria == 3) && aliquota == (decimal) 1.65)
					tipoContribuicao = "04";
				// Sendo CST 01, alíquota 0.65 e cumulativo, guarda o tipo 54.
				else if ((incidenciaTributaria == 2 || incidenciaTributaria == 3) && aliquota == (decimal) 0.65)
					tipoContribuicao = "54";
			}

			// No exception is raised for unmatched input, so callers must treat the empty string
			// as meaning that no type was determined.
			return tipoContribuicao;
		}

		/// <summary>
		/// Uses the same decision table as the PIS version, with the COFINS rates 7.6 and 3.0 in
		/// place of 1.65 and 0.65. For example, aliquota 0.076 becomes 7.6 and yields 01 with CST
		/// 01 and incidence 1, while 0.03 with CST 05 yields 31.
		/// </summary>
		public static string DeterminarTipoContribuicaoCOFINS(string cst, short incidenciaTributaria, decimal aliquota, bool f200)
		{
			// Obs.: Parametrizado em 16.5%, porém é percentual, logo, 1.65 e 0.65.
			aliquota = aliquota * (decimal) 100.0;
			string tipoContribuicao = string.Empty;

			// When f200 is true only CST 01 is examined, and only the types 04 and 54 can result.
			// CST 01 with incidence 2 and rate 7.6 matches neither case and returns empty.
			if (!f200)
			{
				// Alíquota normal.
				if (cst == "01" && (incidenciaTributaria == 1 || incidenciaTributaria == 3) && aliquota == (decimal) 7.6)
					tipoContribuicao = "01";
				// Alíquota reduzida.
				else if (cst == "01" && (incidenciaTributaria == 2 || incidenciaTributaria == 3) && aliquota == (decimal) 3.0)
					tipoContribuicao = "51";
				// Alíquota zero.
				// Se incidência for tributada em ambas (no geral) ou tributada NÃO cumulativa, guarda o tipo 02.
				else if (cst == "02" && (incidenciaTributaria == 1 || incidenciaTributaria == 3))
					tipoContribuicao = "02";
				// Se incidência for tributada cumulativa e alíquota igual a zero, guarda o tipo 52.
				else if (cst == "02" && incidenciaTributaria == 2 && aliquota == (decimal) 0.00)
					tipoContribuicao = "52";
				// Alíquota por unidade de medida de produto.
				// Se incidência for tributada em ambas (no geral) ou tributada NÃO cumulativa e alíquota maior zero, guarda o tipo 03.
				else if (cst == "03" && (incidenciaTributaria == 1 || incidenciaTributaria == 3) && aliquota > (decimal) 0.00)
					tipoContribuicao = "03";
				// Se incidência for tributada cumulativa e alíquota maior zero, guarda o tipo 53.
				else if (cst == "03" && incidenciaTributaria == 2 && aliquota > (decimal) 0.00)
					tipoContribuicao = "53";
				// Substituição tributária.
				// Se CST for 5 e alíquota for 3.0, guarda o tipo 31.
				else if (cst == "05" && aliquota == (decimal) 3.0)
					tipoContribuicao = "31";
				// Se CST for 5, alíquota diferente de 3.0 e 0, guarda o tipo 32.
				else if (cst == "05" && (aliquota != (decimal) 3.0 && aliquota != (decimal) 0.00))
					tipoContribuicao = "32";
			}
			else if (f200 && cst == "01")
			{
				// Período F200 - A partir de dezembro 2010.
				// Sendo CST 01, alíquota 7.6 e NÃO cumulativo, guarda o tipo 04.
				if ((incidenciaTributaria == 1 || incidenciaTributaria == 3) && aliquota == (decimal) 7.6)
					tipoContribuicao = "04";
				// Sendo CST 01, alíquota 3.0 e cumulativo, guarda o tipo 54.
				else if ((incidenciaTributaria == 2 || incidenciaTributaria == 3) && aliquota == (decimal) 3.0)
					tipoContribuicao = "54";
			}

			return tipoContribuicao;
		}

		/// <summary>
		/// Output is M001's text followed by M990's text, so the opening record comes first and the
		/// closing record last.
		/// </summary>
		public override string GerarArquivo(DataTable dt)
		{
			StringBuilder buffer = new StringBuilder();

			buffer.Append(M001.ToString());
			buffer.Append(M990.ToString());

			return buffer.ToString();
		}

		/// <summary>
		/// Runs the PIS generators (M110, M220, M230, M300) before the COFINS ones (M510, M620,
		/// M630, M700), then copies each object[] held in info into dt as a row. The adjustment and
		/// deferral-detail generators need their parents (M100, M200/M210, M500, M600/M610) to be
		/// present in M001 already, since a missing parent is only reported and never created.
		/// </summary>
		public override void GerarRegistros(DataTable dt)
		{
            GerarRegistrosM110();
            GerarRegistrosM220();
			GerarRegistrosM230();
			GerarRegistrosM300();
			GerarRegistrosM510();
			GerarRegistrosM620();
			GerarRegistrosM630();
			GerarRegistrosM700();
			// dt must have at least as many columns as each item holds, with compatible types, or
			// Rows.Add throws.
			foreach (object[] item in info)
			{
				dt.Rows.Add(item);
			}
		}

		/// <summary>
		/// Adds the revenue-code detail records under M200 for PIS and then under M600 for COFINS.
		/// It reads the totals of those records, so they must already hold the period's values when
		/// this is called.
		/// </summary>
		public void GerarRegistrosDetalhamentoContribuicao()
		{
			this.GerarRegistrosDetalhamentoContribuicaoPis();
			this.GerarRegistrosDetalhamentoContribuicaoCofins();
		}
		
		private void GerarRegistrosDetalhamentoContribuicaoPis()
		{
			// Default records are built only when the persisted path added nothing. That path also
			// returns false when M205 is not in force or nothing is due; the default path then
			// checks the same conditions and adds nothing either.
			if (!this.GerarRegistrosDetalhamentoContribuicaoPis_Persistentes())
			{
				this.GerarRegistrosDetalhamentoContribuicaoPis_Default();
			}
		}

		private void GerarRegistrosDetalhamentoContribuicaoPis_Default()
		{
			// The period's start date decides whether M205 applies at all; before that date no
			// detail records are produced.
			if (RegistroM205.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
			{
				if (M001.M200.ValorTotalContribuicaoRecolher > 0)
				{
					// When something is due but the company has no default PIS revenue code,
					// generation stops: the error is raised on the thread context and its
					// FullDescription becomes the message of the thrown exception.
					if(EmpresaCorrente.CodigoReceitaPisPadrao == null)
					{
						((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 2, "Informe o código de receita padrão no cadastro da empresa.");
						throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
					}

					// The cumulative amount goes under indicator 1 and the non-cumulative amount
					// under 0, which gives at most two records. For example, 120.00 cumulative and
					// 0 non-cumulative yield one M205 with indicator 1 and a debit of 120.00; if
					// the total is positive but both parts are zero, no record is added.
					RegistroM205 registroM205 = null;

					// Registros Cumulativo.
					if (this.M001.M200.ValorContribuicaoCumulativoRecolher > 0)
					{
						registroM205 = new RegistroM205(this.M001.M200);
						registroM205.CodigoReceita = this.EmpresaCorrente.CodigoReceitaPisPadrao.Codigo;
						registroM205.NumeroCampo = WrapIndicadorNaturezaCumulativa("1");
						registroM205.ValorDebito = this.M001.M200.ValorContribuicaoCumulativoRecolher;
						this.M001.M200.AdicionarRegistroM205(registroM205);
					}

					// Registros Não Cumulativo.
					if (this.M001.M200.ValorTotalContribuicaoNaoCumulativoRecolher > 0)
					{
						registroM205 = new RegistroM205(this.M001.M200);
						registroM205.CodigoReceita = this.EmpresaCorrente.CodigoReceitaPisPadrao.Codigo;
						registroM205.NumeroCampo = WrapIndicadorNaturezaCumulativa("0");
						registroM205.ValorDebito = this.M001.M200.ValorTotalContribuicaoNaoCumulativoRecolher;
						this.M001.M200.AdicionarRegistroM205(registroM205);
					}
				}
			}
		}

		private bool GerarRegistrosDetalhamentoContribuicaoPis_Persistentes()
		{
			// map becomes true as soon as one stored detail is turned into an M205, which tells
			// the caller to skip the defaults.
			bool map = false;

			if (RegistroM205.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
			{
				// Resgitros Persistentes.
				if (M001.M200.ValorTotalContribuicaoRecolher > 0)
				{
					// Loads the stored details for tax PIS and the builder's period. Each detail
					// becomes its own M205 with its own revenue code and nature, and details with
					// equal codes are not merged.
					DetalhamentosContribuicoesPISCOFINS detalhamentos = new DetalhamentosContribuicoesPISCOFINS(brabevexPb);
					detalhamentos.FilterByImposto("PIS");
					detalhamentos.FilterByPeriodo(Builder.PeriodoApuracao);
					detalhamentos.LoadSet();

					RegistroM205 registroM205 = null;

					foreach (DetalhamentoContribuicaoPISCOFINS detalhamento in detalhamentos)
					{
						registroM205 = new RegistroM205(M001.M200);
						registroM205.CodigoReceita = detalhamento.CodigoReceitaPis.Codigo;
						// Natureza goes through the same wrapper that the default path uses with
						// the literals 1 and 0.
						registroM205.NumeroCampo = WrapIndicadorNaturezaCumulativa(detalhamento.Natureza);
						registroM205.ValorDebito = detalhamento.Valor;
						M001.M200.AdicionarRegistroM205(registroM205);
						map = true;
					}
				}
			}

			return map;
		}
		
		/// <summary>
		/// Applies the same order as the PIS path, persisted details first and defaults second, to
		/// M600 and M605.
		/// </summary>
		private void GerarRegistrosDetalhamentoContribuicaoCofins()
		{
			if (!this.GerarRegistrosDetalhamentoContribuicaoCofins_Persistentes())
			{
				this.GerarRegistrosDetalhamentoContribuicaoCofins_Default();
			}
		}

		private void GerarRegistrosDetalhamentoContribuicaoCofins_Default()
		{
			if (RegistroM605.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
			{
				if (M001.M600.ValorTotalContribuicaoRecolher > 0)
				{
					// Uses the same stop condition as PIS, but checks the company's default COFINS
					// revenue code.
					if(EmpresaCorrente.CodigoReceitaCofinsPadrao == null)
					{
						((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 2, "Informe o código de receita padrão no cadastro da empresa.");
						throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
					}

					RegistroM605 registroM605 = null;
	
					// Registros Cumulativo.
					if (this.M001.M600.ValorContribuicaoCumulativoRecolher > 0)
					{
						registroM605 = new RegistroM605(this.M001.M600);
						registroM605.CodigoReceita = this.EmpresaCorrente.CodigoReceitaCofinsPadrao.Codigo;
						registroM605.NumeroCampo = WrapIndicadorNaturezaCumulativa("1");
						registroM605.ValorDebito = this.M001.M600.ValorContribuicaoCumulativoRecolher;
						this.M001.M600.AdicionarRegistroM605(registroM605);
					}

					// Registros Não Cumulativo.
					if (this.M001.M600.ValorTotalContribuicaoNaoCumulativoRecolher > 0)
					{
						registroM605 = new RegistroM605(this.M001.M600);
						registroM605.CodigoReceita = this.EmpresaCorrente.CodigoReceitaCofinsPadrao.Codigo;
						registroM605.NumeroCampo = WrapIndicadorNaturezaCumulativa("0");
						registroM605.ValorDebito = this.M001.M600.ValorTotalContribuicaoNaoCumulativoRecolher;
						this.M001.M600.AdicionarRegistroM605(registroM605);
					}
				}
			}
		}

		/// <summary>
		/// Mirrors the PIS persisted path, using the tax filter COFINS and each detail's COFINS
		/// revenue code.
		/// </summary>
		private bool GerarRegistrosDetalhamentoContribuicaoCofins_Persistentes()
		{
			bool map = false;

			if (RegistroM605.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
			{
				// Resgitros Persistentes.
				if (M001.M600.ValorTotalContribuicaoRecolher > 0)
				{
					DetalhamentosContribuicoesPISCOFINS detalhamentos = new DetalhamentosContribuicoesPISCOFINS(brabevexPb);
					detalhamentos.FilterByImposto("COFINS");
					detalhamentos.FilterByPeriodo(Builder.PeriodoApuracao);
					detalhamentos.LoadSet();

					RegistroM605 registroM605 = null;

					foreach (DetalhamentoContribuicaoPISCOFINS detalhamento in detalhamentos)
					{
						registroM605 = new RegistroM605(M001.M600);
						registroM605.CodigoReceita = detalhamento.CodigoReceitaCofins.Codigo;
						registroM605.NumeroCampo = WrapIndicadorNaturezaCumulativa(detalhamento.Natureza);
						registroM605.ValorDebito = detalhamento.Valor;
						M001.M600.AdicionarRegistroM605(registroM605);
						map = true;
					}
				}
			}

			return map;
		}

		#endregion

		/// <summary>
		/// PIS credit adjustments come from the adjustment set filtered by CPIS. Whether M115
		/// detail is in force is checked against the period's start date, so within one run every
		/// adjustment takes the same path.
		/// </summary>
		private void GerarRegistrosM110()
		{
			AjustesPISCOFINS ajustes = new AjustesPISCOFINS(brabevexPb);
			ajustes.FilterByPeriodo(Builder.PeriodoApuracao);
			ajustes.FilterByImposto("CPIS");
			ajustes.LoadSet();

			foreach (AjustePISCOFINS ajuste in ajustes)
			{
				if (RegistroM115.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
				{
					GerarRegistroM115(ajuste);
				}
				else
				{
					GerarRegistroM110(ajuste);
				}
			}
		}

		/// <summary>
		/// Attaches a new M110 to the M100 whose credit type matches the adjustment and returns it,
		/// so GerarRegistroM115 can hang an M115 under it. When no such M100 exists, it reports
		/// through AdicionarInfo and returns null.
		/// </summary>
		private RegistroM110 GerarRegistroM110(AjustePISCOFINS ajuste)
		{
			RegistroM100 registroM100 = this.M001.EncontrarRegistroM100(ajuste.TipoCredito.Codigo);

			if (registroM100 != null)
			{
				RegistroM110 registroM110 = new RegistroM110(registroM100);
				registroM110.Codigo = ajuste.Tipo.Codigo;
				registroM110.DataReferencia = ajuste.DataReferencia;
				registroM110.DescricaoResumida = ajuste.Descricao;
				// The same WrapReducaoAcrescimo call is used as part of the lookup key in
				// GerarRegistroM115, so the stored indicator and the lookup must stay in step.
				registroM110.IndicadorTipoAjuste = WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo);
				registroM110.NumeroDocumento = ajuste.Documento;
				registroM110.Valor = ajuste.Valor;
				registroM100.AdicionarRegistroM110(registroM110);
				return registroM110;
			}
			else
			{
				AdicionarInfo("Registro M110", "Ajuste de PIS", string.Empty, "Registro M100 não encontrado para um ajuste. Verifique o ajuste com tipo de crédito.", ajuste.TipoCredito.PsFormat());
				return null;
			}
		}

		/// <summary>
		/// Groups adjustments by code and indicator: the first adjustment with a given pair creates
		/// the M110, and later ones append their description and add their value to it, while each
		/// adjustment still gets its own M115. For example, two adjustments of the same code with
		/// values 10 and 5 give one M110 of 15 with two M115 children.
		/// </summary>
		private void GerarRegistroM115(AjustePISCOFINS ajuste)
		{
			RegistroM100 registroM100 = this.M001.EncontrarRegistroM100(ajuste.TipoCredito.Codigo);

			if (registroM100 != null)
			{
				// The lookup key is the adjustment code plus the wrapped indicator, so a reduction
				// and an increase with the same code stay in separate M110 records.
				RegistroM110 registroM110 = registroM100.EncontrarRegistroM110(ajuste.Tipo.Codigo, WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo));

				if (registroM110 == null)
				{
					// GerarRegistroM110 repeats the M100 lookup with the same credit code, and the
					// null check below covers its null return.
					registroM110 = GerarRegistroM110(ajuste);
				}
				else
				{
					registroM110.DescricaoResumida += ajuste.Descricao;
					registroM110.Valor += ajuste.Valor;
				}

				if (registroM110 != null)
				{
					RegistroM115 registroM115 = new RegistroM115(registroM110);
					registroM115.Aliquota = ajuste.Aliquota;
					registroM115.BaseCalculo = ajuste.BaseCalculo;
					// The CST falls back to an empty string when the adjustment has no PIS CST.
					registroM115.CST = ajuste.CSTPIS != null ? ajuste.CSTPIS.Codigo : string.Empty;
					registroM115.DataOperacao = ajuste.DataOperacao;
					registroM115.DescricaoAjuste = ajuste.Descricao;
					registroM115.InformacaoComplementar = ajuste.InformacaoComplementar;
					registroM115.Valor = ajuste.Valor;
					registroM110.AdicionarRegistroM115(registroM115);

					// Only adjustments with an account set the account code and register that
					// account in block 0 through a 0500 record, so Builder.Bloco0 must exist
					// before this block's generators run.
					if(ajuste.ContaContabil != null)
					{
						registroM115.CodigoContaContabil = ajuste.ContaContabil.Estrutura;
						Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(ajuste.ContaContabil));
					}
				}
			}
			else
			{
				AdicionarInfo("Registro M115", "Ajuste de PIS", string.Empty, "Registro M100 não encontrado para um ajuste. Verifique o ajuste com tipo de crédito.", ajuste.TipoCredito.PsFormat());
			}
		}
        
        /// <summary>
        /// PIS contribution adjustments come from the set filtered by DPIS and hang under the M210
        /// records of M200, looked up by contribution type. The choice between M225 detail and a
        /// plain M220 uses RegistroM115.EmVigor.
        /// </summary>
        private void GerarRegistrosM220()
        {
            AjustesPISCOFINS ajustes = new AjustesPISCOFINS(brabevexPb);
            ajustes.FilterByPeriodo(Builder.PeriodoApuracao);
            ajustes.FilterByImposto("DPIS");
            ajustes.LoadSet();

            foreach (AjustePISCOFINS ajuste in ajustes)
            {
                if (RegistroM115.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
                {
                    GerarRegistroM225(ajuste);
                }
                else
                {
                    GerarRegistroM220(ajuste);
                }
            }
        }

        /// <summary>
        /// Works like GerarRegistroM110 but is keyed by the adjustment's contribution type and
        /// attaches the new M220 to the matching M210. When no M210 matches, it reports and returns
        /// null.
        /// </summary>
        private RegistroM220 GerarRegistroM220(AjustePISCOFINS ajuste)
        {
            RegistroM210 registroM210 = this.M001.M200.EncontrarRegistroM210(ajuste.TipoContribuicao.Codigo);

            if (registroM210 != null)
            {
            	RegistroM220 registroM220 = new RegistroM220(registroM210);
            	registroM220.Codigo = ajuste.Tipo.Codigo;
            	registroM220.DataReferencia = ajuste.DataReferencia;
            	registroM220.DescricaoResumida = ajuste.Descricao;
            	registroM220.IndicadorTipoAjuste = WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo);
            	registroM220.NumeroDocumento = ajuste.Documento;
            	registroM220.Valor = ajuste.Valor;
            	registroM210.AdicionarRegistroM220(registroM220);
            	return registroM220;
            }
            else
            {
                AdicionarInfo("Registro M220", "Ajuste de PIS", string.Empty, "Registro M210 não encontrado para um ajuste. Verifique o ajuste com tipo de contribuição.", ajuste.TipoContribuicao.PsFormat());
                return null;
            }
        }

        /// <summary>
        /// Groups the same way as GerarRegistroM115 on the M210 branch: an M220 with the same code
        /// and indicator absorbs the adjustment's value and description, and each adjustment adds
        /// its own M225.
        /// </summary>
        private void GerarRegistroM225(AjustePISCOFINS ajuste)
        {
            RegistroM210 registroM210 = this.M001.M200.EncontrarRegistroM210(ajuste.TipoContribuicao.Codigo);

            if (registroM210 != null)
            {
            	RegistroM220 registroM220 = registroM210.EncontrarRegistroM220(ajuste.Tipo.Codigo, WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo));

            	if (registroM220 == null)
            	{
            		registroM220 = GerarRegistroM220(ajuste);
            	}
            	else
            	{
            		registroM220.DescricaoResumida += ajuste.Descricao;
            		registroM220.Valor += ajuste.Valor;
            	}

            	if (registroM220 != null)
            	{
            		RegistroM225 registroM225 = new RegistroM225(registroM220);
            		registroM225.Aliquota = ajuste.Aliquota;
            		registroM225.BaseCalculo = ajuste.BaseCalculo;
            		registroM225.CST = ajuste.CSTPIS != null ? ajuste.CSTPIS.Codigo : string.Empty;
            		registroM225.DataOperacao = ajuste.DataOperacao;
            		registroM225.DescricaoAjuste = ajuste.Descricao;
            		registroM225.InformacaoComplementar = ajuste.InformacaoComplementar;
            		registroM225.Valor = ajuste.Valor;
            		registroM220.AdicionarRegistroM225(registroM225);

					if(ajuste.ContaContabil != null)
					{
						registroM225.CodigoContaContabil = ajuste.ContaContabil.Estrutura;
						Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(ajuste.ContaContabil));
					}
				}
            }
            else
            {
                AdicionarInfo("Registro M225", "Ajuste de PIS", string.Empty, "Registro M210 não encontrado para um ajuste. Verifique o ajuste com tipo de contribuição.", ajuste.TipoContribuicao.PsFormat());
            }
        }

		/// <summary>
		/// Reads the PIS deferral details for the period and adds one M230 per row under the M210
		/// for that row's contribution type. Rows are not merged, so two rows for the same consumer
		/// give two M230 records.
		/// </summary>
		private void GerarRegistrosM230()
		{
			InfosAdicionaisDiferimentoPISCOFINS infosAdicionaisDiferimentos = new InfosAdicionaisDiferimentoPISCOFINS(brabevexPb);
			infosAdicionaisDiferimentos.FilterByPeriodo(Builder.PeriodoApuracao);
			infosAdicionaisDiferimentos.FilterByImposto("PIS");
			infosAdicionaisDiferimentos.LoadSet();

			foreach (InfoAdicionalDiferimentoPISCOFINS infoAdicionalDiferimento in infosAdicionaisDiferimentos)
			{
				RegistroM210 registroM210 = this.M001.M200.EncontrarRegistroM210(infoAdicionalDiferimento.TipoContribuicao.Codigo);

				if (registroM210 != null)
				{
					RegistroM230 registroM230 = new RegistroM230(registroM210);
					// The service consumer's CNP is copied into the CNPJ field, and TipoCredito
					// keeps its default when the row has no type.
					registroM230.CNPJ = infoAdicionalDiferimento.ConsumidorServico.CNP;
					if (infoAdicionalDiferimento.Tipo != null)
						registroM230.TipoCredito = infoAdicionalDiferimento.Tipo.Codigo;
					registroM230.ValorContribuicaoDiferida = infoAdicionalDiferimento.ValorContribuicaoDiferida;
					registroM230.ValorCreditoDiferido = infoAdicionalDiferimento.ValorCreditoDiferido;
					registroM230.ValorTotalNaoRecebido = infoAdicionalDiferimento.ValorTotalNaoRecebido;
					registroM230.ValorTotalVendas = infoAdicionalDiferimento.ValorTotalVendas;
					registroM210.AdicionarRegistroM230(registroM230);
				}
				else
				{
                    AdicionarInfo("Registro M230", "Diferimento PIS", string.Empty, "Registro M210 não encontrado para diferimento. Verifique o diferimento com tipo de crédito.", infoAdicionalDiferimento.Tipo != null ? infoAdicionalDiferimento.TipoContribuicao.PsFormat() : "não informado");
				}
			}
		}

		/// <summary>
		/// Deferred PIS amounts from earlier periods are gathered into M300 records placed directly
		/// under M001, one record for each combination of type code, nature, month/year and receipt
		/// date.
		/// </summary>
		private void GerarRegistrosM300()
		{
			ContribuicoesDiferidasPAntPISCOFINS contribuicoesDiferidasPAnts = new ContribuicoesDiferidasPAntPISCOFINS(brabevexPb);
			contribuicoesDiferidasPAnts.FilterByPeriodo(Builder.PeriodoApuracao);
			contribuicoesDiferidasPAnts.FilterByImposto("PIS");
			contribuicoesDiferidasPAnts.LoadSet();

			foreach (ContribuicaoDiferidaPerAntPISCOFINS contribuicaoDiferida in contribuicoesDiferidasPAnts)
			{
				// Busca ou cria registro M300.
				RegistroM300 registroM300 = this.M001.EncontrarRegistroM300(contribuicaoDiferida.Tipo.Codigo, contribuicaoDiferida.Natureza, contribuicaoDiferida.MesAnoApuracao, contribuicaoDiferida.DataRecebimentoReceita);

				// A new record copies the four key values so that later rows with the same key
				// find it through EncontrarRegistroM300. The values are then added, so two rows
				// with the same key and values 100 and 50 end in one M300 carrying 150 as the
				// deferred contribution.
				if (registroM300 == null)
				{
					registroM300 = new RegistroM300(this.M001);
					registroM300.CodigoTipoContribuicao = contribuicaoDiferida.Tipo.Codigo;
					registroM300.DataRecebimento = contribuicaoDiferida.DataRecebimentoReceita;
					registroM300.NaturezaCreditoDiferido = contribuicaoDiferida.Natureza;
					registroM300.PeriodoApuracao = contribuicaoDiferida.MesAnoApuracao;
					this.M001.AdicionarRegistroM300(registroM300);
				}

				// Soma o valor da contribuição e do crédito.
				registroM300.ValorContribuicaoApuradaDiferida += contribuicaoDiferida.Valor;
				registroM300.ValorCreditoDescontarDiferido += contribuicaoDiferida.ValorDescontar;
			}
		}

		#region Registro M510
        
		/// <summary>
		/// COFINS credit adjustments, filtered by CCOF, follow the M110/M115 pattern under M500
		/// records, and RegistroM515.EmVigor chooses between M515 detail and a plain M510.
		/// </summary>
		private void GerarRegistrosM510()
		{
			AjustesPISCOFINS ajustes = new AjustesPISCOFINS(brabevexPb);
			ajustes.FilterByPeriodo(Builder.PeriodoApuracao);
			ajustes.FilterByImposto("CCOF");
			ajustes.LoadSet();

			foreach (AjustePISCOFINS ajuste in ajustes)
			{
				if (RegistroM515.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
				{
					GerarRegistroM515(ajuste);
				}
				else
				{
					GerarRegistroM510(ajuste);
				}
			}
		}

		/// <summary>
		/// Attaches a new M510 to the M500 matching the credit type and returns it, or reports and
		/// returns null when there is no such M500.
		/// </summary>
		private RegistroM510 GerarRegistroM510(AjustePISCOFINS ajuste)
		{
			RegistroM500 registroM500 = this.M001.EncontrarRegistroM500(ajuste.TipoCredito.Codigo);

			if (registroM500 != null)
			{
				RegistroM510 registroM510 = new RegistroM510(registroM500);
				registroM510.Codigo = ajuste.Tipo.Codigo;
				registroM510.DataReferencia = ajuste.DataReferencia;
				registroM510.DescricaoResumida = ajuste.Descricao;
				registroM510.IndicadorTipoAjuste = WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo);
				registroM510.NumeroDocumento = ajuste.Documento;
				registroM510.Valor = ajuste.Valor;
				registroM500.AdicionarRegistroM510(registroM510);
				return registroM510;
			}
			else
			{
                AdicionarInfo("Registro M510", "Ajuste de PIS", string.Empty, "Registro m500 não encontrado para um ajuste. Verifique o ajuste com tipo de crédito.", ajuste.TipoCredito.PsFormat());
				return null;
			}
		}

		/// <summary>
		/// Merges adjustments with the same code and indicator into one M510 and adds one M515 per
		/// adjustment, taking the CST from the COFINS CST or leaving it empty.
		/// </summary>
		private void GerarRegistroM515(AjustePISCOFINS ajuste)
		{
			RegistroM500 registroM500 = this.M001.EncontrarRegistroM500(ajuste.TipoCredito.Codigo);

			if (registroM500 != null)
			{
				RegistroM510 registroM510 = registroM500.EncontrarRegistroM510(ajuste.Tipo.Codigo, WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo));

				if (registroM510 == null)
				{
					registroM510 = GerarRegistroM510(ajuste);
				}
				else
				{
					registroM510.DescricaoResumida += ajuste.Descricao;
					registroM510.Valor += ajuste.Valor;
				}

				if (registroM510 != null)
				{
					RegistroM515 registroM515 = new RegistroM515(registroM510);
					registroM515.Aliquota = ajuste.Aliquota;
					registroM515.BaseCalculo = ajuste.BaseCalculo;
					registroM515.CST = ajuste.CSTCOFINS != null ? ajuste.CSTCOFINS.Codigo : string.Empty;
					registroM515.DataOperacao = ajuste.DataOperacao;
					registroM515.DescricaoAjuste = ajuste.Descricao;
					registroM515.InformacaoComplementar = ajuste.InformacaoComplementar;
					registroM515.Valor = ajuste.Valor;
					registroM510.AdicionarRegistroM515(registroM515);

					if (ajuste.ContaContabil != null)
					{
						registroM515.CodigoContaContabil = ajuste.ContaContabil.Estrutura;
						Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(ajuste.ContaContabil));
					}
				}
			}
			else
			{
				AdicionarInfo("Registro M515", "Ajuste de PIS", string.Empty, "Registro M500 não encontrado para um ajuste. Verifique o ajuste com tipo de crédito.", ajuste.TipoCredito.PsFormat());
			}
		}

		#endregion

        #region Registro M620

        /// <summary>
        /// COFINS contribution adjustments, filtered by DCOF, hang under the M610 records of M600,
        /// looked up by contribution type, and RegistroM625.EmVigor chooses between M625 detail and
        /// a plain M620.
        /// </summary>
        private void GerarRegistrosM620()
        {
            AjustesPISCOFINS ajustes = new AjustesPISCOFINS(brabevexPb);
            ajustes.FilterByPeriodo(Builder.PeriodoApuracao);
            ajustes.FilterByImposto("DCOF");
            ajustes.LoadSet();

            foreach (AjustePISCOFINS ajuste in ajustes)
            {
                if (RegistroM625.EmVigor(this.Builder.PeriodoApuracao.DataInicial))
                {
                    GerarRegistroM625(ajuste);
                }
                else
                {
                    GerarRegistroM620(ajuste);
                }
            }
        }

        /// <summary>
        /// Groups the same way as GerarRegistroM225 on the COFINS side: a matching M620 absorbs the
        /// value and description, otherwise GerarRegistroM620 creates it, and each adjustment then
        /// adds one M625.
        /// </summary>
        private void GerarRegistroM625(AjustePISCOFINS ajuste)
        {
            RegistroM610 registroM610 = this.M001.M600.EncontrarRegistroM610(ajuste.TipoContribuicao.Codigo);

            if (registroM610 != null)
            {
            	RegistroM620 registroM620 = registroM610.EncontrarRegistroM620(ajuste.Tipo.Codigo, WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo));

            	if (registroM620 == null)
            	{
            		registroM620 = GerarRegistroM620(ajuste);
            	}
            	else
            	{
            		registroM620.DescricaoResumida += ajuste.Descricao;
            		registroM620.Valor += ajuste.Valor;
            	}

            	if (registroM620 != null)
            	{
            		RegistroM625 registroM625 = new RegistroM625(registroM620);
            		registroM625.Aliquota = ajuste.Aliquota;
            		registroM625.BaseCalculo = ajuste.BaseCalculo;
            		registroM625.CST = ajuste.CSTCOFINS != null ? ajuste.CSTCOFINS.Codigo : string.Empty;
            		registroM625.DataOperacao = ajuste.DataOperacao;
            		registroM625.DescricaoAjuste = ajuste.Descricao;
            		registroM625.InformacaoComplementar = ajuste.InformacaoComplementar;
            		registroM625.Valor = ajuste.Valor;
            		registroM620.AdicionarRegistroM625(registroM625);

					if (ajuste.ContaContabil != null)
					{
						registroM625.CodigoContaContabil = ajuste.ContaContabil.Estrutura;
						Builder.Bloco0.R0001.AdicionarRegistro0500(WrapContaContabil(ajuste.ContaContabil));
					}
				}
            }
            else
            {
                AdicionarInfo("Registro M625", "Ajuste de PIS", string.Empty, "Registro M610 não encontrado para um ajuste. Verifique o ajuste com tipo de contribuição.", ajuste.TipoContribuicao.PsFormat());
            }
        }

        /// <summary>
        /// Creates the M620 under the M610 for the adjustment's contribution type and returns it,
        /// or reports and returns null when no M610 matches.
        /// </summary>
        private RegistroM620 GerarRegistroM620(AjustePISCOFINS ajuste)
        {
            RegistroM610 registroM610 = this.M001.M600.EncontrarRegistroM610(ajuste.TipoContribuicao.Codigo);

            if (registroM610 != null)
            {
            	RegistroM620 registroM620 = new RegistroM620(registroM610);
            	registroM620.Codigo = ajuste.Tipo.Codigo;
            	registroM620.DataReferencia = ajuste.DataReferencia;
            	registroM620.DescricaoResumida = ajuste.Descricao;
            	registroM620.IndicadorTipoAjuste = WrapReducaoAcrescimo(ajuste.IndicadorReducaoAcrescimo);
            	registroM620.NumeroDocumento = ajuste.Documento;
            	registroM620.Valor = ajuste.Valor;
            	registroM610.AdicionarRegistroM620(registroM620);
            	return registroM620;
            }
            else
            {
                AdicionarInfo("Registro M620", "Ajuste de PIS", string.Empty, "Registro M610 não encontrado para um ajuste. Verifique o ajuste com tipo de contribuição.", ajuste.TipoContribuicao.PsFormat());
                return null;
            }
        }
        #endregion

		/// <summary>
		/// Works as the COFINS counterpart of GerarRegistrosM230, adding one M630 per deferral row
		/// under the M610 for its contribution type, with no merging.
		/// </summary>
		private void GerarRegistrosM630()
		{
			InfosAdicionaisDiferimentoPISCOFINS infosAdicionaisDiferimentos = new InfosAdicionaisDiferimentoPISCOFINS(brabevexPb);
			infosAdicionaisDiferimentos.FilterByPeriodo(Builder.PeriodoApuracao);
			infosAdicionaisDiferimentos.FilterByImposto("COFINS");
			infosAdicionaisDiferimentos.LoadSet();

			foreach (InfoAdicionalDiferimentoPISCOFINS infoAdicionalDiferimento in infosAdicionaisDiferimentos)
			{
				RegistroM610 registroM610 = this.M001.M600.EncontrarRegistroM610(infoAdicionalDiferimento.TipoContribuicao.Codigo);

				if (registroM610 != null)
				{
					RegistroM630 registroM630 = new RegistroM630(registroM610);
					registroM630.CNPJ = infoAdicionalDiferimento.ConsumidorServico.CNP;
					if (infoAdicionalDiferimento.Tipo != null)
						registroM630.TipoCredito = infoAdicionalDiferimento.Tipo.Codigo;
					registroM630.ValorContribuicaoDiferida = infoAdicionalDiferimento.ValorContribuicaoDiferida;
					registroM630.ValorCreditoDiferido = infoAdicionalDiferimento.ValorCreditoDiferido;
					registroM630.ValorTotalNaoRecebido = infoAdicionalDiferimento.ValorTotalNaoRecebido;
					registroM630.ValorTotalVendas = infoAdicionalDiferimento.ValorTotalVendas;
					registroM610.AdicionarRegistroM630(registroM630);
				}
				else
				{
                    AdicionarInfo("Registro M630", "Diferimento COFINS", string.Empty, "Registro M610 não encontrado para diferimento. Verifique o diferimento com tipo de crédito.", infoAdicionalDiferimento.Tipo != null ? infoAdicionalDiferimento.TipoContribuicao.PsFormat() : "não informado");
				}
			}
		}

		/// <summary>
		/// Works as the COFINS counterpart of GerarRegistrosM300, adding up the amounts in M700
		/// records keyed by type code, nature, month/year and receipt date.
		/// </summary>
		private void GerarRegistrosM700()
		{
			ContribuicoesDiferidasPAntPISCOFINS contribuicoesDiferidasPAnts = new ContribuicoesDiferidasPAntPISCOFINS(brabevexPb);
			contribuicoesDiferidasPAnts.FilterByPeriodo(Builder.PeriodoApuracao);
			contribuicoesDiferidasPAnts.FilterByImposto("COFINS");
			contribuicoesDiferidasPAnts.LoadSet();

			foreach (ContribuicaoDiferidaPerAntPISCOFINS contribuicaoDiferida in contribuicoesDiferidasPAnts)
			{
				// Busca ou cria registro M700.
				RegistroM700 registroM700 = this.M001.EncontrarRegistroM700(contribuicaoDiferida.Tipo.Codigo, contribuicaoDiferida.Natureza, contribuicaoDiferida.MesAnoApuracao, contribuicaoDiferida.DataRecebimentoReceita);

				// Key fields are copied only when the record is created; an existing record only
				// receives the sums below.
				if (registroM700 == null)
				{
					registroM700 = new RegistroM700(this.M001);
					registroM700.CodigoTipoContribuicao = contribuicaoDiferida.Tipo.Codigo;
					registroM700.DataRecebimento = contribuicaoDiferida.DataRecebimentoReceita;
					registroM700.NaturezaCreditoDiferido = contribuicaoDiferida.Natureza;
					registroM700.PeriodoApuracao = contribuicaoDiferida.MesAnoApuracao;
					this.M001.AdicionarRegistroM700(registroM700);
				}

				// Soma o valor da contribuição e do crédito.
				registroM700.ValorContribuicaoApuradaDiferida += contribuicaoDiferida.Valor;
				registroM700.ValorCreditoDescontarDiferido += contribuicaoDiferida.ValorDescontar;
			}
		}
    }
}
