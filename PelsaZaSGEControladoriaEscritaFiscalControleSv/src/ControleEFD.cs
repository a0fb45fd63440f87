/*
 * Abstract base shared by the EFD block generators; each subclass writes its block's text in Gerar
 * and puts warnings into the caller's table. The period constructor loads the company's fiscal
 * settings, and falls back to a new, unsaved settings object when there are none. The record
 * counters and the complementary-information and observation collections are static, so all
 * instances in the process share them. Participantes loads, once per instance, the people named on
 * the period's entry and exit invoices. The static helpers turn a person's data into digit-only or
 * 255-character-capped text, giving an empty string (or Brazil's country code) when data is
 * missing.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
	/// Base of the EFD (SPED Fiscal) block generators: the period, its company and settings, the record counters
	/// of each block (block 9 totals them), the participants of the period and the warnings collected for the caller.
	/// </summary>
	public abstract class ControleEFD : BrabevexControlSv
	{
		/// <summary>
		/// Kept as strings so the leading zero of codes like "01" survives.
		/// </summary>
		protected const string _01_NOTA_FISCAL = "01";
		protected const string _1B_NOTA_FISCAL_AVULSA = "1B";
		protected const string _04_NOTA_FISCAL_PRODUTOR = "04";
		protected const string _07_SERVICO_TRANSPORTE = "07";
		protected const string _08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS = "08";
		protected const string _55_NOTA_FISCAL_ELETRONICA = "55";

		/// <summary>First year whose layout carries the asset (0300/0305) and account (0500/0600) records.</summary>
		protected const int ANO_INICIAL_CAMPO_MESANO = 2011;

		/// <summary>
		/// Static, so these counters outlive any single generator and are shared by every block.
		/// Nothing in this class resets them.
		/// </summary>
		public static Hashtable registrosBloco0 = new Hashtable();
		public static Hashtable registrosBlocoC = new Hashtable();
		public static Hashtable registrosBlocoD = new Hashtable();
		public static Hashtable registrosBlocoE = new Hashtable();
		public static Hashtable registrosBlocoG = new Hashtable();
		public static Hashtable registrosBlocoH = new Hashtable();
		public static Hashtable registrosBloco1 = new Hashtable();

		/// <summary>
		/// Null when the period-less constructor was used. Members reading it then throw
		/// NullReferenceException, except AdicionarInfo, which checks for null.
		/// </summary>
		protected PeriodoFiscal periodoFiscal;
		protected ConfiguracaoEscritaFiscal configuracao;
		/// <summary>Warnings: rows REGISTRO, ORIGEM, EMPRESA, DESCRIÇÃO, DETALHES that Gerar copies into the caller's table.</summary>
		protected ArrayList info = new ArrayList();
		private Pessoas participantes;

		/// <summary>
		/// Public fields that this class never reads or fills; callers set them.
		/// </summary>
		public DateTime DataInventario = DateTime.MinValue;
		public ArrayList AlmoxarifadosSelecionados = new ArrayList();
		public ArrayList ProdutosSelecionados = new ArrayList();

		/// <summary>Complementary information (0450) and observations (0460) that the document blocks record for block 0.</summary>
		public static InformacaoComplementarCollection InformacoesComplementares = new InformacaoComplementarCollection();
		public static ObservacaoCollection Observacoes = new ObservacaoCollection();

		/// <summary>A block that needs no period (block 9, which totals the others' counters).</summary>
		protected ControleEFD(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
		{
		}

		/// <summary>
		/// A company with no fiscal settings gets a blank ConfiguracaoEscritaFiscal, so
		/// IndicadorPerfil returns that object's default instead of failing.
		/// </summary>
		protected ControleEFD(BrabevexPersistenceBroker brabevexPbk, PeriodoFiscal periodoFiscal) : base(brabevexPbk)
		{
			this.periodoFiscal = periodoFiscal;
			ConfiguracoesEscritaFiscal configs = new ConfiguracoesEscritaFiscal(brabevexPbk);
			configs.FilterByEmpresa(periodoFiscal.FiltroEmpresa);
			configs.LoadSet();
			configuracao = configs.HasObjects ? configs.CurrentObject : new ConfiguracaoEscritaFiscal(brabevexPbk);
		}

		/// <summary>The block's text; the warnings found go into dt.</summary>
		public abstract string Gerar(DataTable dt);

		/// <summary>
		/// Empty here; subclasses may override it.
		/// </summary>
		protected virtual string ItemCodigo
		{
			get { return string.Empty; }
		}

		/// <summary>
		/// The parameters arrive as detalhes then descricao, but the row stores descricao first, to
		/// match the column order REGISTRO, ORIGEM, EMPRESA, DESCRIÇÃO, DETALHES. The company code
		/// is empty when there is no period.
		/// </summary>
		protected void AdicionarInfo(string registro, string origem, string detalhes, string descricao)
		{
			info.Add(new object[] { registro, origem, periodoFiscal == null ? string.Empty : periodoFiscal.FiltroEmpresa.Codigo, descricao, detalhes });
		}

		/// <summary>
		/// Null becomes an empty string; a 300-character text keeps its first 255 characters.
		/// </summary>
		protected static string ObterSubstring255(string texto)
		{
			texto = texto ?? string.Empty;
			return texto.Length > 255 ? texto.Substring(0, 255) : texto;
		}

		/// <summary>
		/// Keeps only characters for which char.IsDigit is true; for example, "12.345-6" gives
		/// "123456". Null gives an empty string.
		/// </summary>
		protected static string SomenteDigitos(string texto)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in texto ?? string.Empty)
				if (char.IsDigit(c))
					sb.Append(c);
			return sb.ToString();
		}

		/// <summary>The people of the period's documents: suppliers and carriers of the entries, customers and carriers of the exits.</summary>
		protected Pessoas Participantes
		{
			get
			{
				// Loaded once per instance. Later reads return the same collection, including its
				// current position.
				if (participantes == null)
				{
					participantes = new Pessoas(brabevexPb);
					ArrayList ids = new ArrayList();
					PeriodosNFE pe = new PeriodosNFE(brabevexPb);
					pe.FilterByPeriodoConsiderado(periodoFiscal);
					pe.LoadSet();
					foreach (PeriodoNFE p in pe)
					{
						// Entry invoices add the supplier's and the carrier's PessoaCredor. Exit
						// invoices add ClienteNota directly, plus the carrier's PessoaCredor.
						if (p.NFE.FornecedorNota != null && p.NFE.FornecedorNota.PessoaCredor != null)
							ids.Add(p.NFE.FornecedorNota.PessoaCredor);
						if (p.NFE.Transportador != null && p.NFE.Transportador.PessoaCredor != null)
							ids.Add(p.NFE.Transportador.PessoaCredor);
					}
					PeriodosNFS ps = new PeriodosNFS(brabevexPb);
					ps.FilterByPeriodoConsiderado(periodoFiscal);
					ps.LoadSet();
					foreach (PeriodoNFS p in ps)
					{
						if (p.NFS.ClienteNota != null)
							ids.Add(p.NFS.ClienteNota);
						if (p.NFS.Transportador != null && p.NFS.Transportador.PessoaCredor != null)
							ids.Add(p.NFS.Transportador.PessoaCredor);
					}
					foreach (Pessoa pessoa in ids)
						participantes.Add(pessoa);
					if (ids.Count == 0)
						participantes.FilterByAutoId(0);
					// Sorted by AutoId, so participants come out in id order.
					participantes.SortByAutoId();
					participantes.LoadSet();
				}
				return participantes;
			}
		}

		protected string PeriodoDataInicio
		{
			// Eight characters: day, month and four-digit year with no separators.
			get { return periodoFiscal.DataInicio.ToString("ddMMyyyy"); }
		}

		protected string PeriodoDataFinal
		{
			get { return periodoFiscal.DataFim.ToString("ddMMyyyy"); }
		}

		protected string IndicadorPerfil
		{
			get { return configuracao.Perfil; }
		}

		protected string EntidadeNomeRazaoSocial
		{
			get { return ObterRazaoSocial(periodoFiscal.FiltroEmpresa.Pessoa); }
		}

		protected string EntidadeMunicipioCodigoIBGE
		{
			get { return ObterCodigoMunicipio(periodoFiscal.FiltroEmpresa.Pessoa); }
		}

		/// <summary>
		/// These Participante properties read Participantes.CurrentObject, so the caller must
		/// position the collection, for example while iterating it, before reading them.
		/// </summary>
		protected string ParticipanteNomeRazaoSocial
		{
			get { return ObterRazaoSocial(Participantes.CurrentObject); }
		}

		protected string ParticipantePaisCodigo
		{
			get { return ObterCodigoPais(Participantes.CurrentObject); }
		}

		protected string ParticipanteMunicipioCodigoIBGE
		{
			get { return ObterCodigoMunicipio(Participantes.CurrentObject); }
		}

		protected static string ObterRazaoSocial(Pessoa pessoa)
		{
			if (pessoa == null)
				return string.Empty;
			// Prefers RazaoSocial, falls back to Nome when that is empty, then trims and caps the
			// result at 255 characters.
			return ObterSubstring255((pessoa.RazaoSocial != string.Empty ? pessoa.RazaoSocial : pessoa.Nome).Trim());
		}

		/// <summary>CNPJ (14 digits) of a legal person, else empty.</summary>
		protected static string ObterCNPJ(Pessoa pessoa)
		{
			// Checked after punctuation is stripped: 14 digits count as a CNPJ and 11 as a CPF.
			// Any other length leaves both ObterCNPJ and ObterCPF empty.
			string cnp = pessoa == null ? string.Empty : SomenteDigitos(pessoa.CNP);
			return cnp.Length == 14 ? cnp : string.Empty;
		}

		/// <summary>CPF (11 digits) of a natural person, else empty.</summary>
		protected static string ObterCPF(Pessoa pessoa)
		{
			string cnp = pessoa == null ? string.Empty : SomenteDigitos(pessoa.CNP);
			return cnp.Length == 11 ? cnp : string.Empty;
		}

		protected static string ObterInscricaoEstadual(Pessoa pessoa)
		{
			return pessoa == null ? string.Empty : SomenteDigitos(pessoa.InscrEstadual);
		}

		protected static string ObterSuframa(Pessoa pessoa)
		{
			return pessoa == null ? string.Empty : SomenteDigitos(pessoa.Suframa);
		}

		/// <summary>The country's BACEN code (Brazil 1058 when the address names no country).</summary>
		protected static string ObterCodigoPais(Pessoa pessoa)
		{
			// "1058" is returned when the person, the address or the country is missing.
			if (pessoa == null || pessoa.EnderecoPessoa == null || pessoa.EnderecoPessoa.PaisEndereco == null)
				return "1058";
			return pessoa.EnderecoPessoa.PaisEndereco.CodigoBACEN;
		}

		protected static string ObterCodigoMunicipio(Pessoa pessoa)
		{
			if (pessoa == null || pessoa.EnderecoPessoa == null || pessoa.EnderecoPessoa.Cidade == null)
				return string.Empty;
			return pessoa.EnderecoPessoa.Cidade.CodigoIBGE;
		}

		protected static string ObterLogradouro(Pessoa pessoa)
		{
			// Trimmed and capped at 255 characters, the same as ObterComplemento and ObterBairro.
			return pessoa == null || pessoa.EnderecoPessoa == null ? string.Empty : ObterSubstring255(pessoa.EnderecoPessoa.Logradouro.Trim());
		}

		protected static string ObterNumero(Pessoa pessoa)
		{
			// A house number of 0 means none and gives an empty string.
			return pessoa == null || pessoa.EnderecoPessoa == null || pessoa.EnderecoPessoa.Numero == 0 ? string.Empty : pessoa.EnderecoPessoa.Numero.ToString();
		}

		protected static string ObterComplemento(Pessoa pessoa)
		{
			return pessoa == null || pessoa.EnderecoPessoa == null ? string.Empty : ObterSubstring255(pessoa.EnderecoPessoa.Complemento.Trim());
		}

		protected static string ObterBairro(Pessoa pessoa)
		{
			return pessoa == null || pessoa.EnderecoPessoa == null ? string.Empty : ObterSubstring255(pessoa.EnderecoPessoa.Bairro.Trim());
		}
	}
}
