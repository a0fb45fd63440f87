/*
 * Builds the Bloco C text of the SPED PIS/Cofins file in one StringBuilder. GerarRegistros walks
 * the companies being processed and reads each one's goods invoices through the cached
 * DocumentosFiscais, writing a line for each record. GerarArquivo only returns what the last
 * GerarRegistros call built. Entry and exit invoices are loaded by two preparation methods: they
 * filter by assessment period and company, keep the models accepted by InteressaParaC100, and
 * attach the items each C170 is written from. The C001 movement indicator is written as a
 * placeholder and filled in once all companies have been seen.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	using System;
	using System.Data;
	using System.Text;
	using PelsaZa.SGE.Entidade;
	using Brabevex.Server.Persistence;

	/// <summary>
	/// Gerador do Bloco C (documentos fiscais de mercadorias: C100 a C170) do SPED PIS/Cofins. Takes the
	/// period's invoices whose model goes to C100, per company of the group, as block A does for services.
	/// </summary>
	public class GeradorSpedPisCofinsBlocoC : ModeloBlocoNotas
	{
		/// <summary>
		/// Placeholder written into C001, because whether any company has documents is only known
		/// after the loop; GerarRegistros replaces it at the end.
		/// </summary>
		private const string MARCADOR_INDICADOR_MOVIMENTO = "[BlocoC_IndicadorMovimento]";

		private POCO.DocumentoFiscalCollection _documentosFiscais = null;
		/// <summary>
		/// Block output; emptied at the start of each GerarRegistros and returned by GerarArquivo.
		/// </summary>
		private StringBuilder sb = new StringBuilder();

		public GeradorSpedPisCofinsBlocoC(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder) : base(brabevexPbk, builder)
		{}

		/// <summary>
		/// True for the models written in C100 (nota fiscal 01, avulsa 1B, produtor 04, NF-e 55, NFC-e 65);
		/// the CFOp group does not change it.
		/// </summary>
		public static bool InteressaParaC100(string modelo, string agrupamentoCFOp)
		{
			// Exact string comparison, so a null or unlisted model code returns false.
			return modelo == _01_NOTA_FISCAL || modelo == _1B_NOTA_FISCAL_AVULSA || modelo == _04_NOTA_FISCAL_PRODUTOR ||
				modelo == _55_NOTA_FISCAL_ELETRONICA || modelo == "65";
		}

		protected override POCO.DocumentoFiscalCollection DocumentosFiscais
		{
			get
			{
				// Reloads whenever the company in question differs from the one the list was built
				// for, so each new EmpresaEmQuestao set in GerarRegistros triggers a fresh load on
				// the next read, and a company's list is loaded only once.
				if (_documentosFiscais == null || _documentosFiscais.IdEmpresa != EmpresaEmQuestao.AutoId)
				{
					// The field must be assigned before the preparation methods run, since they
					// add straight into _documentosFiscais; entry documents go in before exit
					// ones.
					_documentosFiscais = new POCO.DocumentoFiscalCollection(EmpresaEmQuestao.AutoId);
					PrepararDocumentosFiscaisEntrada();
					PrepararDocumentosFiscaisSaida();
				}
				return _documentosFiscais;
			}
		}

		private static string Linha(params string[] campos)
		{
			// Joins the fields with Utils.PIPE and adds one at each end, so three fields sit
			// between four separators; a string.Empty field still keeps its place, which holds
			// later fields in their columns.
			return Utils.PIPE + string.Join(Utils.PIPE, campos) + Utils.PIPE;
		}

		private string RegistroC001() { return Linha("C001", MARCADOR_INDICADOR_MOVIMENTO); }

		private string RegistroC010() { return Linha("C010", EmpresaEmQuestaoCNPJ, "2"); }

		private string RegistroC100()
		{
			return Linha("C100", DocumentoFiscalIndicadorOperacao, DocumentoFiscalIndicadorEmitente, DocumentoFiscalParticipante,
				DocumentoFiscalModelo, DocumentoFiscalSituacao, DocumentoFiscalSerie, DocumentoFiscalNumero, DocumentoFiscalChaveNFe,
				DocumentoFiscalDataEmissao, DocumentoFiscalDataEntradaSaida, DocumentoFiscalValorTotal, DocumentoFiscalIndicadorTipoPagamento,
				DocumentoFiscalValorDesconto, string.Empty, DocumentoFiscalValorTotalProdutos, DocumentoFiscalIndicadorTipoFrete,
				DocumentoFiscalValorFrete, DocumentoFiscalValorSeguro, DocumentoFiscalValorOutrasDespesasAcessorias,
				DocumentoFiscalValorBaseCalculoICMS, DocumentoFiscalValorICMS, DocumentoFiscalValorBaseCalculoICMSST, DocumentoFiscalValorICMSST,
				DocumentoFiscalValorIPI, DocumentoFiscalValorPIS, DocumentoFiscalValorCOFINS, DocumentoFiscalValorPISST, DocumentoFiscalValorCOFINSST);
		}

		private string RegistroC110() { return Linha("C110", DocumentoFiscalCodigoInformacaoComplementar, string.Empty); }

		private string RegistroC120()
		{
			return Linha("C120", DocumentoFiscalImportacaoTipo, DocumentoFiscalImportacaoNumero, DocumentoFiscalValorPISImportacao,
				DocumentoFiscalValorCOFINSImportacao, DocumentoFiscalImportacaoDrawback);
		}

		private string RegistroC170()
		{
			return Linha("C170", ItemSequencial, ItemCodigo, ItemDescricao, ItemQuantidade, ItemUnidade, ItemValorTotal, ItemValorDesconto,
				ItemIndicadorMovimentacao, ItemCSTICMS, ItemCFOp, string.Empty, ItemValorBaseCalculoICMS, ItemAliquotaICMS, ItemValorICMS,
				ItemValorBaseCalculoICMSST, ItemAliquotaICMSST, ItemValorICMSST, "0", ItemCSTIPI, ItemCodigoEnquadramentoIPI,
				ItemValorBaseCalculoIPI, ItemAliquotaIPI, ItemValorIPI, ItemCSTPIS, ItemValorBaseCalculoPIS, ItemAliquotaPIS, string.Empty,
				string.Empty, ItemValorPIS, ItemCSTCOFINS, ItemValorBaseCalculoCOFINS, ItemAliquotaCOFINS, string.Empty, string.Empty,
				ItemValorCOFINS, ItemContaContabil);
		}

		private string RegistroC990() { return Linha("C990", QuantidadeLinhasBloco.ToString()); }

		public override string GerarArquivo(DataTable dt)
		{
			return sb.ToString();
		}

		/// <summary>C001, then per company with documents C010 and each C100 with its C110, C120 and C170; C990 last.</summary>
		public override void GerarRegistros(DataTable dt)
		{
			// Starts from the current company, so EmpresaEmQuestao is set even when
			// EmpresasProcessamento yields no company.
			EmpresaEmQuestao = EmpresaCorrente;
			// Clearing the text and the record counts lets a second run start fresh instead of
			// appending to the previous one.
			sb.Remove(0, sb.Length);
			registrosBloco.Clear();
			sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroC001), "C001"));
			bool possuiMovimento = false;
			EmpresasProcessamento.MoveFirst();
			foreach (Empresa empresa in EmpresasProcessamento)
			{
				EmpresaEmQuestao = new Empresa(brabevexPb);
				EmpresaEmQuestao.Load(empresa.AutoId);
				// A company with no qualifying documents gets no C010 and does not count as
				// movement.
				if (!TemDocumentosFiscais)
					continue;
				Builder.Bloco0.RegistrarExistenciaMovimentosEmpresa(empresa);
				possuiMovimento = true;
				sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroC010), "C010"));
				IrParaPrimeiroDocumentoFiscal();
				while (IrParaProximoDocumentoFiscal())
				{
					sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroC100), "C100"));
					// C110 and C120 are optional and come before the items, so each document's
					// children follow its C100 directly.
					if (!string.IsNullOrEmpty(DocumentoFiscalCodigoInformacaoComplementar))
						sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroC110), "C110"));
					if (TemPagamentoImpostoImportacao)
						sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroC120), "C120"));
					IrParaPrimeiroItemDocumentoFiscal();
					while (IrParaProximoItemDocumentoFiscal())
						sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroC170), "C170"));
				}
			}
			sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroC990), "C990"));
			// Gives "0" if at least one company wrote a C010, else "1"; a period with no
			// qualifying invoices yields C001 with "1" and then C990 straight away.
			sb.Replace(MARCADOR_INDICADOR_MOVIMENTO, possuiMovimento ? "0" : "1");
			// Rows gathered in info during this run go to dt; info is then emptied for the next
			// run.
			foreach (object[] row in info)
				dt.Rows.Add(row);
			info.Clear();
		}

		private bool InteressaParaBloco(ModeloDocumentoFiscal modelo, CFOp cfop)
		{
			// A note with no model is excluded; a missing CFOp or grouping is passed on as a null
			// group.
			return modelo != null && InteressaParaC100(modelo.Codigo, cfop != null && cfop.Agrupamento != null ? cfop.Agrupamento.Codigo : null);
		}

		private void PrepararDocumentosFiscaisEntrada()
		{
			if (!ConsiderarNotasFiscaisEntrada)
				return;
			RelacoesPeriodosPisCofinsNFEs relacoes = new RelacoesPeriodosPisCofinsNFEs(brabevexPb);
			relacoes.FilterByPeriodo(Builder.PeriodoApuracao);
			NotasFiscaisEntrada notas = new NotasFiscaisEntrada(brabevexPb);
			notas.InnerJoin(relacoes);
			// Keeps notes linked to the assessment period, with a model, of the company in
			// question and with status other than "C".
			notas.FilterByModeloDocumento("<>", null);
			notas.FilterByEmpresaNota(EmpresaEmQuestao);
			notas.FilterByStatusNota("!=", "C");
			notas.SortByAutoID(false, 1);
			notas.LoadSet();
			foreach (NotaFiscalEntrada nota in notas)
			{
				// Both product and service items of an entry note become items of its document,
				// products first.
				if (!InteressaParaBloco(nota.ModeloDocumento, nota.CFOPNota))
					continue;
				POCO.DocumentoFiscal documento = Wrap(nota);
				_documentosFiscais.Add(documento);
				ItensNFEProduto produtos = new ItensNFEProduto(brabevexPb);
				produtos.FilterByNFEItem(nota);
				produtos.SortByAutoID(false, 2);
				produtos.LoadSet();
				foreach (ItemNFEProduto item in produtos)
					documento.Itens.Add(Wrap(item));
				ItensNFEServico servicos = new ItensNFEServico(brabevexPb);
				servicos.FilterByNFSItem(nota);
				servicos.SortByAutoID(false, 2);
				servicos.LoadSet();
				foreach (ItemNFEServico item in servicos)
					documento.Itens.Add(Wrap(item));
			}
		}

		private void PrepararDocumentosFiscaisSaida()
		{
			if (!ConsiderarNotasFiscaisSaida)
				return;
			TiposOperacoesNF tiposVenda = new TiposOperacoesNF(brabevexPb);
			tiposVenda.FilterByCaracterizaVenda("S");
			RelacoesPeriodosPisCofinsNFSs relacoes = new RelacoesPeriodosPisCofinsNFSs(brabevexPb);
			relacoes.FilterByPeriodo(Builder.PeriodoApuracao);
			NotasFiscaisSaida notas = new NotasFiscaisSaida(brabevexPb);
			notas.InnerJoin(relacoes);
			notas.FilterByModeloDocumento("<>", null);
			// Exit notes are limited to operation types marked "S" as sales; no status filter is
			// applied to them.
			notas.FilterByTipoOperacaoNota(tiposVenda);
			notas.FilterByEmpresaNota(EmpresaEmQuestao);
			notas.LoadSet();
			foreach (NotaFiscalSaida nota in notas)
			{
				if (!InteressaParaBloco(nota.ModeloDocumento, nota.CfopNota))
					continue;
				POCO.DocumentoFiscal documento = Wrap(nota);
				_documentosFiscais.Add(documento);
				// A cancelled exit note still produces a document, and so a C100, but it gets no
				// items and therefore no C170.
				if (nota.Cancelada)
					continue;
				ItensNFSProduto produtos = new ItensNFSProduto(brabevexPb);
				produtos.FilterByNFSItem(nota);
				produtos.LoadSet();
				foreach (ItemNFSProduto item in produtos)
					documento.Itens.Add(Wrap(item));
				ItensNFSServico servicos = new ItensNFSServico(brabevexPb);
				servicos.FilterByNFSItem(nota);
				servicos.LoadSet();
				foreach (ItemNFSServico item in servicos)
					documento.Itens.Add(Wrap(item));
			}
		}
	}
}
