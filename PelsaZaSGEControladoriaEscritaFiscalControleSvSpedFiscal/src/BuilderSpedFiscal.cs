using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Builds the SPED Fiscal file of one fiscal period: every block generates its records, block 9 counts them, then
	/// the blocks are written in file order. Problems found on the way go to LogErros; the run succeeds only without them.
	/// </summary>
	public class BuilderSpedFiscal : BrabevexControlSv
	{
		private readonly StringBuilder sb = new StringBuilder();
		private readonly PeriodoFiscal periodo;
		private readonly int versao;
		private readonly string finalidade;
		private readonly DateTime dataInventario;
		private ConfiguracaoEscritaFiscal configEF;
		private EmpresaContabil empresaContabil;
		private DataTable logErros;

		public BuilderSpedFiscal(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodo, int versao, string finalidade, DateTime dataInventario)
			: base(brabevexPb)
		{
			if (periodo == null)
				throw new ArgumentNullException("periodo", "É obrigatório informar o período fiscal.");
			this.periodo = periodo;
			this.versao = versao;
			this.finalidade = finalidade;
			this.dataInventario = dataInventario;
			ListaIdProdutosBlocoK = new List<int>();
			ListaIdAlmoxarifadosBlocoK = new List<int>();
			logErros = new DataTable("INFO");
			foreach (string coluna in new string[] { "REGISTRO", "ORIGEM", "EMPRESA", "DESCRIÇÃO", "DETALHES" })
				logErros.Columns.Add(coluna);
			Wrapper = new Wrapper(this);
			Bloco0 = new Bloco0(brabevexPb, this);
			BlocoB = new BlocoB(brabevexPb, this);
			BlocoC = new BlocoC(brabevexPb, this);
			BlocoD = new BlocoD(brabevexPb, this);
			BlocoE = new BlocoE(brabevexPb, this);
			BlocoG = new BlocoG(brabevexPb, this);
			BlocoH = new BlocoH(brabevexPb, this);
			BlocoK = new BlocoK(brabevexPb, this);
			Bloco1 = new Bloco1(brabevexPb, this);
			Bloco1.RegistroAbertura.RegistroObrigacoes1010 = new Registro1010(Bloco1.RegistroAbertura);
			Bloco9 = new Bloco9(brabevexPb, this);
		}

		public PeriodoFiscal Periodo { get { return periodo; } }
		/// <summary>Layout version (COD_VER), e.g. 17.</summary>
		public int Versao { get { return versao; } }
		/// <summary>COD_FIN: "0" original file, "1" substitute.</summary>
		public string Finalidade { get { return finalidade; } }
		/// <summary>Inventory date of block H; MinValue = no inventory in this file.</summary>
		public DateTime DataInventario { get { return dataInventario; } }
		public bool GerarBlocoK { get; set; }
		public List<int> ListaIdProdutosBlocoK { get; private set; }
		public List<int> ListaIdAlmoxarifadosBlocoK { get; private set; }
		public Wrapper Wrapper { get; private set; }
		public Bloco0 Bloco0 { get; private set; }
		public BlocoB BlocoB { get; private set; }
		public BlocoC BlocoC { get; private set; }
		public BlocoD BlocoD { get; private set; }
		public BlocoE BlocoE { get; private set; }
		public BlocoG BlocoG { get; private set; }
		public BlocoH BlocoH { get; private set; }
		public BlocoK BlocoK { get; private set; }
		public Bloco1 Bloco1 { get; private set; }
		public Bloco9 Bloco9 { get; private set; }
		public DataTable LogErros { get { return logErros; } }
		public bool Sucesso { get { return logErros.Rows.Count == 0; } }
		public string ConteudoArquivo { get { return sb.ToString(); } }

		/// <summary>Fiscal configuration of the period's company (the first one when none is tied to it).</summary>
		public ConfiguracaoEscritaFiscal ConfigEF
		{
			get
			{
				if (configEF == null)
				{
					ConfiguracoesEscritaFiscal configs = new ConfiguracoesEscritaFiscal(brabevexPb);
					configs.FilterByEmpresa(periodo.FiltroEmpresa);
					configs.LoadSet();
					configEF = new ConfiguracaoEscritaFiscal(brabevexPb);
					if (configs.HasObjects)
						configEF.Load(configs.CurrentObject.AutoId);
					else if (!configEF.Exists())
						throw new InvalidOperationException("A configuração da escrita fiscal não foi cadastrada.");
				}
				return configEF;
			}
		}

		/// <summary>Accounting company of the period's company (its accountant fills record 0100).</summary>
		public EmpresaContabil EmpresaContabilCorrente
		{
			get
			{
				if (empresaContabil == null)
				{
					empresaContabil = periodo.FiltroEmpresa.EmpresaContabil;
					if (empresaContabil == null)
						throw new InvalidOperationException("A empresa " + periodo.FiltroEmpresa.Codigo + " não tem empresa contábil.");
				}
				return empresaContabil;
			}
		}

		/// <summary>The company's fiscal periods inside this file's period, in date order (block K: one K100 each).</summary>
		public List<PeriodoFiscal> ObterPeriodosReferencia()
		{
			PeriodosFiscais periodos = new PeriodosFiscais(brabevexPb);
			periodos.FilterByFiltroEmpresa(periodo.FiltroEmpresa);
			periodos.FilterByDataInicio(">=", periodo.DataInicio);
			periodos.FilterByDataFim("<=", periodo.DataFim);
			periodos.SortByDataInicio();
			periodos.LoadSet();
			List<PeriodoFiscal> lista = new List<PeriodoFiscal>();
			foreach (PeriodoFiscal p in periodos)
				lista.Add(p);
			return lista;
		}

		public void Reportar(string registro, string origem, string descricao, string detalhes)
		{
			logErros.Rows.Add(registro, origem, periodo.FiltroEmpresa.Codigo, descricao, detalhes);
		}

		/// <summary>Generates the file (ConteudoArquivo); block E reads blocks C and D, block 9 reads all.</summary>
		public string Gerar()
		{
			sb.Length = 0;
			logErros.Rows.Clear();
			BlocoC.GerarRegistros();
			BlocoD.GerarRegistros();
			BlocoE.GerarRegistros();
			if (BlocoG.PrecisaGerarBlocoG())
				BlocoG.GerarRegistros();
			BlocoH.GerarRegistros();
			if (BlocoK.PrecisaGerarBlocoK())
				BlocoK.GerarRegistros();
			Bloco1.GerarRegistros();
			Bloco0.GerarRegistros();
			Bloco9.GerarRegistros();

			sb.Append(Bloco0.GerarArquivo());
			if (BlocoB.PrecisaGerarBlocoB())
				sb.Append(BlocoB.GerarArquivo());
			sb.Append(BlocoC.GerarArquivo());
			sb.Append(BlocoD.GerarArquivo());
			sb.Append(BlocoE.GerarArquivo());
			if (BlocoG.PrecisaGerarBlocoG())
				sb.Append(BlocoG.GerarArquivo());
			sb.Append(BlocoH.GerarArquivo());
			if (BlocoK.PrecisaGerarBlocoK())
				sb.Append(BlocoK.GerarArquivo());
			sb.Append(Bloco1.GerarArquivo());
			sb.Append(Bloco9.GerarArquivo());
			return sb.ToString();
		}
	}
}
