namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	using System;
	using System.Data;
	using System.Text;
	using PelsaZa.SGE.Entidade;
	using Brabevex.Server.Persistence;
	using Brabevex.Server.Persistence.Sql;

	/// <summary>
	/// Gerador de Bloco A de Serviços sobre o SPED PIS/Cofins.
	/// </summary>
	public class GeradorSpedPisCofinsBlocoA : ModeloBlocoNotas
	{
		private const string NATUREZA_BASE_CALCULO_FIXA = "03";
		
		/// <summary>
		/// A001 is written before any company has been examined, so IND_MOV cannot be known yet;
		/// this token goes into the line and is replaced with "0" or "1" once all companies have
		/// been processed.
		/// </summary>
		private const string MARCADOR_INDICADOR_MOVIMENTO = "[BlocoA_IndicadorMovimento]";

		private POCO.DocumentoFiscalCollection _documentosFiscais = null;

		private StringBuilder sb = new StringBuilder();

		/// <summary>
		/// Construtor <i>default</i>.
		/// </summary>
		/// <param name="brabevexPbk">Broker Brabevex de comunicação com o servidor.</param>
		/// <param name="builder">Objeto que contém informações sobre o arquivo de SPED a gerar.</param>
		public GeradorSpedPisCofinsBlocoA(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder) : base(brabevexPbk, builder)
		{}

		////////////////////////////
		// Propriedades Protegidas
		////////////////////////////

		#region Propriedades Protegidas

		/// <summary>
		/// Documentos fiscais a considerar.
		/// </summary>
		override protected POCO.DocumentoFiscalCollection DocumentosFiscais
		{
			get
			{
				// The cache is rebuilt whenever the current company changes, so each company in
				// the GerarRegistros loop sees only its own documents. Reusing one company across
				// calls keeps the earlier collection.
				if (_documentosFiscais == null || _documentosFiscais.IdEmpresa != EmpresaEmQuestao.AutoId)
				{
					_documentosFiscais = new POCO.DocumentoFiscalCollection(EmpresaEmQuestao.AutoId);

					// Purchase invoices go in first, then sales. Each group keeps the order of its
					// own queries, and A100 lines come out in that order.
					PrepararDocumentosFiscaisEntrada();
					PrepararDocumentosFiscaisSaida();
				}

				return _documentosFiscais;
			}
		}

		#endregion // Propriedades Protegidas

		////////////////////////////
		// Propriedades Privadas
		////////////////////////////

		#region Propriedades Privadas

		/// <summary>
		/// <b>CNPJ</b> da <i>EmpresaEmQuestao</i>.
		/// </summary>
		private string EntidadeCNPJ
		{
			get
			{
				// A CPF-sized number is not reported as an error here, but it still produces an
				// empty CNPJ below. Only a CNP of exactly CNP_LEN characters goes into A010.
				if (EmpresaEmQuestao.Pessoa.CNP.Length != Utils.CNP_LEN && EmpresaEmQuestao.Pessoa.CNP.Length != Utils.CPF_LEN)
				{
					AdicionarInfo("REGISTRO 0000", String.Empty, String.Empty, String.Format("Entidade: {0}", EmpresaEmQuestaoNomeRazaoSocial), "O CNP da entidade está incorreto.");
				}

				string cnpj = String.Empty;

				if (EmpresaEmQuestao.Pessoa.CNP.Length == Utils.CNP_LEN)
				{
					cnpj = EmpresaEmQuestao.Pessoa.CNP;
				}

				return cnpj;
			}
		}

		/// <summary>
		/// Indica se existe movimento no documento (0 - Com Dados, 1 - Sem Dados).
		/// </summary>
		private string IndicadorMovimento
		{
			get
			{
				return MARCADOR_INDICADOR_MOVIMENTO;
			}
		}
		#endregion // Propriedades Privadas

		
		////////////////
		// Registros
		////////////////

		#region Registros

		/// <summary>
		/// Primeiro registro do Bloco A.
		/// </summary>
		/// <returns>Registro formatado para escrita no arquivo.</returns>
		private string RegistroA001()
		{
			StringBuilder linha = new StringBuilder();

			// REG
			linha.Append(Utils.PIPE);
			linha.Append(Utils.A001);
			linha.Append(Utils.PIPE);

			// IND_MOV
			linha.Append(IndicadorMovimento);
			linha.Append(Utils.PIPE);

			return linha.ToString();
		}

		/// <summary>
		/// Segundo registro do Bloco A.
		/// </summary>
		/// <returns>Registro formatado para escrita no arquivo.</returns>
		private string RegistroA010()
		{
			StringBuilder linha = new StringBuilder();

			// REG
			linha.Append(Utils.PIPE);
			linha.Append(Utils.A010);
			linha.Append(Utils.PIPE);

			// CNPJ
			linha.Append(EntidadeCNPJ);
			linha.Append(Utils.PIPE);

			return linha.ToString();
		}

		/// <summary>
		/// Registro referente às Notas Fiscais/Notas Fiscais de Serviço.
		/// </summary>
		/// <returns>Registro formatado para escrita no arquivo.</returns>
		private string RegistroA100()
		{
			// IND_PGTO.
			string indicadorPagamento = DocumentoFiscalIndicadorTipoPagamento == "2" ? "9" : DocumentoFiscalIndicadorTipoPagamento;

			StringBuilder linha = new StringBuilder();

			// REG
			linha.Append(Utils.PIPE);
			linha.Append(Utils.A100);
			linha.Append(Utils.PIPE);

			// IND_OPER
			linha.Append(DocumentoFiscalIndicadorOperacao);
			linha.Append(Utils.PIPE);

			// IND_EMIT
			linha.Append(DocumentoFiscalIndicadorEmitente);
			linha.Append(Utils.PIPE);

			// COD_PART
			linha.Append(DocumentoFiscalParticipante);
			linha.Append(Utils.PIPE);

			// COD_SIT
			linha.Append(DocumentoFiscalSituacao);
			linha.Append(Utils.PIPE);

			// SER
			linha.Append(DocumentoFiscalSerie);
			linha.Append(Utils.PIPE);

			// SUB
			linha.Append(String.Empty);
			linha.Append(Utils.PIPE);

			// NUM_DOC
			linha.Append(DocumentoFiscalNumero);
			linha.Append(Utils.PIPE);

			// CHV_NFSE
			linha.Append(DocumentoFiscalChaveNFSe);
			linha.Append(Utils.PIPE);

			// DT_EMI
			linha.Append(DocumentoFiscalDataEmissao);
			linha.Append(Utils.PIPE);

			// DT_EXE_SERV
			linha.Append(DocumentoFiscalDataExecucaoServico);
			linha.Append(Utils.PIPE);

			// VL_DOC
			linha.Append(DocumentoFiscalValorTotal);
			linha.Append(Utils.PIPE);

			// IND_PGTO
			linha.Append(indicadorPagamento);
			linha.Append(Utils.PIPE);

			// VL_DESC
			linha.Append(DocumentoFiscalValorDesconto);
			linha.Append(Utils.PIPE);

			// VL_BC_PIS
			linha.Append(DocumentoFiscalValorBaseCalculoPIS);
			linha.Append(Utils.PIPE);

			// VL_PIS
			linha.Append(DocumentoFiscalValorPIS);
			linha.Append(Utils.PIPE);

			// VL_BC_COFINS
			linha.Append(DocumentoFiscalValorBaseCalculoCOFINS);
			linha.Append(Utils.PIPE);

			// VL_COFINS
			linha.Append(DocumentoFiscalValorCOFINS);
			linha.Append(Utils.PIPE);

			// VL_PIS_RET
			linha.Append(String.Empty);
			linha.Append(Utils.PIPE);

			// VL_COFINS_RET
			linha.Append(String.Empty);
			linha.Append(Utils.PIPE);

			// VL_ISS
			linha.Append(DocumentoFiscalValorISS);
			linha.Append(Utils.PIPE);

			return linha.ToString();
		}

		/// <summary>
		/// Registro referente à informações suplementares das Notas Fiscais/Notas Fiscais de Serviço.
		/// </summary>
		/// <returns>Registro formatado para escrita no arquivo.</returns>
		private string RegistroA110()
		{
			StringBuilder linha = new StringBuilder();

			// REG
			linha.Append(Utils.PIPE);
			linha.Append(Utils.A110);
			linha.Append(Utils.PIPE);

			// COD_INF
			linha.Append(DocumentoFiscalCodigoInformacaoComplementar);
			linha.Append(Utils.PIPE);

			// TXT_COMPL
			linha.Append(string.Empty);
			linha.Append(Utils.PIPE);

			return linha.ToString();
		}

		/// <summary>
		/// Registro referente aos valores complementares.
		/// </summary>
		/// <returns>Registro formatado para escrita no arquivo.</returns>
		private string RegistroA120()
		{
			StringBuilder linha = new StringBuilder();

			// REG
			linha.Append(Utils.PIPE);
			linha.Append(Utils.A120);
			linha.Append(Utils.PIPE);

			// VL_TOT_SERV
			linha.Append(DocumentoFiscalValorTotalServicos);
			linha.Append(Utils.PIPE);

			// VL_BC_PIS
			linha.Append(DocumentoFiscalValorBaseCalculoPISImportacao);
			linha.Append(Utils.PIPE);

			// VL_PIS
			linha.Append(DocumentoFiscalValorPISImportacao);
			linha.Append(Utils.PIPE);

			// DT_PAG_PIS
			linha.Append(DocumentoFiscalDataPagamentoPISImportacao);
			linha.Append(Utils.PIPE);

			// VL_BC_COFINS
			linha.Append(DocumentoFiscalValorBaseCalculoCOFINSImportacao);
			linha.Append(Utils.PIPE);

			// VL_COFINS
			linha.Append(DocumentoFiscalValorCOFINSImportacao);
			linha.Append(Utils.PIPE);

			// DT_PAG_COFINS
			linha.Append(DocumentoFiscalDataPagamentoCOFINSImportacao);
			linha.Append(Utils.PIPE);

			// LOC_EXE_SERV
			linha.Append(DocumentoFiscalLocalExecucaoServico);
			linha.Append(Utils.PIPE);
			
			return linha.ToString();
		}

		/// <summary>
		/// Registro referente aos itens das Notas Fiscais/Notas Fiscais de Serviço.
		/// </summary>
		/// <returns>Registro formatado para escrita no arquivo.</returns>
		private string RegistroA170()
		{
			StringBuilder linha = new StringBuilder();

			// REG
			linha.Append(Utils.PIPE);
			linha.Append(Utils.A170);
			linha.Append(Utils.PIPE);

			// NUM_ITEM
			linha.Append(ItemSequencial);
			linha.Append(Utils.PIPE);

			// COD_ITEM
			linha.Append(ItemCodigo);
			linha.Append(Utils.PIPE);

			// DESCR_COMPL
			linha.Append(ItemDescricao);
			linha.Append(Utils.PIPE);

			// VL_ITEM
			linha.Append(ItemValorTotal);
			linha.Append(Utils.PIPE);

			// VL_DESC
			linha.Append(ItemValorDesconto);
			linha.Append(Utils.PIPE);

			// NAT_BC_CRED
			linha.Append(ItemNaturezaBaseCalculoPISCOFINS);
			linha.Append(Utils.PIPE);

			// IND_ORIG_CRED
			linha.Append(ItemOrigemCredito);
			linha.Append(Utils.PIPE);

			// CST_PIS
			linha.Append(ItemCSTPIS);
			linha.Append(Utils.PIPE);

			// VL_BC_PIS
			linha.Append(ItemValorBaseCalculoPIS);
			linha.Append(Utils.PIPE);

			// ALIQ_PIS
			linha.Append(ItemAliquotaPIS);
			linha.Append(Utils.PIPE);

			// VL_PIS
			linha.Append(ItemValorPIS);
			linha.Append(Utils.PIPE);

			// CST_COFINS
			linha.Append(ItemCSTCOFINS);
			linha.Append(Utils.PIPE);

			// VL_BC_COFINS
			linha.Append(ItemValorBaseCalculoCOFINS);
			linha.Append(Utils.PIPE);

			// ALIQ_COFINS
			linha.Append(ItemAliquotaCOFINS);
			linha.Append(Utils.PIPE);

			// VL_COFINS
			linha.Append(ItemValorCOFINS);
			linha.Append(Utils.PIPE);

			// COD_CTA
			linha.Append(ItemContaContabil);
			linha.Append(Utils.PIPE);

			// COD_CCUS
			linha.Append(String.Empty);
			linha.Append(Utils.PIPE);

			return linha.ToString();
		}

		/// <summary>
		/// Último registro do Bloco A.
		/// </summary>
		/// <returns>Registro formatado para escrita no arquivo.</returns>
		private string RegistroA990()
		{
			StringBuilder linha = new StringBuilder();

			// REG
			linha.Append(Utils.PIPE);
			linha.Append(Utils.A990);
			linha.Append(Utils.PIPE);

			//QTD_LIN
			linha.Append(QuantidadeLinhasBloco);
			linha.Append(Utils.PIPE);

			return linha.ToString();
		}
		#endregion // Registros

		#region Modelo

		/// <summary>
		/// Armazena no StringBuilder a saída do arquivo.
		/// </summary>
		/// <param name="dt">DataTable contendo as informações sob análise.</param>
		/// <returns>StringBuilder com o texto do arquivo completo.</returns>
		public override string GerarArquivo(DataTable dt)
		{
			return sb.ToString();
		}

		/// <summary>
		/// Armazena em uma tabela os registros que compõem o arquivo.
		/// </summary>
		/// <param name="dt">DataTable que conterá os registros (em linhas) que compõem o arquivo.</param>
		public override void GerarRegistros(DataTable dt)
		{
			// Para facilitar o desenvolvimento.
			EmpresaEmQuestao = EmpresaCorrente;

			// The builder is shared across calls, so it is cleared first to keep a second
			// generation from appending to the output of the previous one.
			sb.Remove(0, sb.Length);
			sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroA001), Utils.A001));

			bool bPossuiMovimento = false;

			EmpresasProcessamento.MoveFirst();
			foreach (Empresa empresa in EmpresasProcessamento)
			{
				// Each company is reloaded by AutoId into a new instance, so the DocumentosFiscais
				// cache, which is keyed on EmpresaEmQuestao.AutoId, picks up the switch.
				EmpresaEmQuestao = new Empresa(brabevexPb);
				EmpresaEmQuestao.Load(empresa.AutoId);
				if (TemDocumentosFiscais)
				{
					// Only companies with documents are registered with Bloco0 and get an A010
					// line; companies with no movement leave no trace in this block.
					Builder.Bloco0.RegistrarExistenciaMovimentosEmpresa(empresa);
					bPossuiMovimento = true;

					sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroA010), Utils.A010));

					IrParaPrimeiroDocumentoFiscal();

					while (IrParaProximoDocumentoFiscal())
					{
						sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroA100), Utils.A100));
						// A110 is emitted only when there is a supplementary-information code;
						// both null and the empty string skip it.
						if (DocumentoFiscalCodigoInformacaoComplementar != null && DocumentoFiscalCodigoInformacaoComplementar != string.Empty)
							sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroA110), Utils.A110));
						if (TemPagamentoImpostoImportacao)
							sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroA120), Utils.A120));

						// Items are reset per document, so the A170 lines that follow always
						// belong to the A100 just written.
						IrParaPrimeiroItemDocumentoFiscal();
						while (IrParaProximoItemDocumentoFiscal())
						{
							sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroA170), Utils.A170));
						}
					}
				}
			}

			// A990 is appended last so that QuantidadeLinhasBloco can count every line generated
			// before it.
			sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroA990), Utils.A990));
			// The placeholder swap must come after every record has been appended: "0" if at least
			// one company had documents, "1" otherwise. Moving A001 generation after the loop
			// would change the record order in the block.
			sb.Replace(MARCADOR_INDICADOR_MOVIMENTO, bPossuiMovimento ? "0" : "1");

			// Messages gathered by AdicionarInfo during generation, such as an invalid CNP, are
			// handed back to the caller as table rows.
			foreach (object[] row in info)
			{
				dt.Rows.Add(row);
			}
		}

		#endregion // Modelo

		////////////////
		// Métodos Privados
		////////////////

		#region Métodos Privados

		/// <summary>
		/// Prepara a coleção de documentos fiscais de entrada com seus respectivos itens.
		/// </summary>
		private void PrepararDocumentosFiscaisEntrada()
		{
			if (ConsiderarNotasFiscaisEntrada)
			{
				RelacoesPeriodosPisCofinsNFEs relNfesPeriodosPisCofins = new RelacoesPeriodosPisCofinsNFEs(brabevexPb);
				relNfesPeriodosPisCofins.FilterByPeriodo(Builder.PeriodoApuracao);

				NotasFiscaisEntrada notasEntrada = new NotasFiscaisEntrada(brabevexPb);
				notasEntrada.InnerJoin(relNfesPeriodosPisCofins);
				notasEntrada.FilterByModeloDocumento("=", null);
				// Together these two filters keep notes with COFINS or PIS greater than zero. A
				// note where both are zero does not enter the block.
				notasEntrada.FilterByValorCofins(0, string.Empty, 1, ">", 0, 0);
				notasEntrada.FilterByValorPIS(0, "OR", 0, ">", 0, 1);
				notasEntrada.FilterByEmpresaNota(EmpresaEmQuestao);
				// Notes with status "C" are left out of the period's purchases.
				notasEntrada.FilterByStatusNota("!=", "C");
				notasEntrada.SortByAutoID(false, 1);
				notasEntrada.LoadSet();

				PrepararDocumentosFiscaisEntrada(notasEntrada);

				// Obtém as notas extemporâneas, para os PeriodosPisCofins deste período.
				NFEsExtemporaneasPISCOFINS nfesExemporaneas = new NFEsExtemporaneasPISCOFINS(brabevexPb);
				nfesExemporaneas.FilterByPeriodo(Builder.PeriodoApuracao);

				NotasFiscaisEntrada notasExtemporaneasPisCofins = new NotasFiscaisEntrada(brabevexPb);
				// Late notes are selected by receipt date and by their link to the period,
				// with the same company and status filters as the query above.
				notasExtemporaneasPisCofins.FilterByDataRecebimento(">", Registro1101.DATA_LIMITE_REGISTRO);
				notasExtemporaneasPisCofins.FilterByEmpresaNota(EmpresaEmQuestao);
				notasExtemporaneasPisCofins.FilterByStatusNota("!=", "C");
				notasExtemporaneasPisCofins.FilterByModeloDocumento("=", null);
				notasExtemporaneasPisCofins.BrabevexFilterBy(0, string.Empty, 0, NotaFiscalEntrada.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, nfesExemporaneas, NFEExtemporaneaPISCOFINS.NFE_Name, 0);
				notasExtemporaneasPisCofins.LoadSet();

				PrepararDocumentosFiscaisEntrada(notasExtemporaneasPisCofins);
			}
		}

		/// <summary>
		/// Prepara a coleção de documentos fiscais de entrada com seus respectivos itens.
		/// </summary>
		private void PrepararDocumentosFiscaisEntrada(NotasFiscaisEntrada notasEntrada)
		{
			foreach (NotaFiscalEntrada notaEntrada in notasEntrada)
			{
				// Cria o documentoFiscal.
				POCO.DocumentoFiscal documentoFiscal = Wrap(notaEntrada);

				// The document is added before its items are loaded, so it stays in the collection
				// even if it has no items.
				_documentosFiscais.Add(documentoFiscal);

				ItensNFEProduto itensNFEProduto = new ItensNFEProduto(brabevexPb);
				itensNFEProduto.FilterByNFEItem(notaEntrada);
				itensNFEProduto.SortByAutoID(false, 2);
				itensNFEProduto.LoadSet();
				foreach (ItemNFEProduto itemNFProduto in itensNFEProduto)
				{
					// All purchase items, products and services alike, get the fixed credit base
					// nature "03".
					ItemDocumentoFiscal itemDoc = Wrap(itemNFProduto, NATUREZA_BASE_CALCULO_FIXA);
					documentoFiscal.Itens.Add(itemDoc);
				}

				ItensNFEServico itensNFEServico = new ItensNFEServico(brabevexPb);
				itensNFEServico.FilterByNFSItem(notaEntrada);
				itensNFEServico.SortByAutoID(false, 2);
				itensNFEServico.LoadSet();
				foreach (ItemNFEServico itemNFServico in itensNFEServico)
				{
					ItemDocumentoFiscal itemDoc = Wrap(itemNFServico, NATUREZA_BASE_CALCULO_FIXA);
					documentoFiscal.Itens.Add(itemDoc);
				}
			}
		}

		/// <summary>
		/// Prepara a coleção de documentos fiscais de saída com seus respectivos itens.
		/// </summary>
		private void PrepararDocumentosFiscaisSaida()
		{
			if (ConsiderarNotasFiscaisSaida)
			{
				TiposOperacoesNF tiposOperacoesVendaNF = new TiposOperacoesNF(brabevexPb);
				tiposOperacoesVendaNF.FilterByCaracterizaVenda("S");

				RelacoesPeriodosPisCofinsNFSs relNfssPeriodosPisCofins = new RelacoesPeriodosPisCofinsNFSs(brabevexPb);
				relNfssPeriodosPisCofins.FilterByPeriodo(Builder.PeriodoApuracao);

				NotasFiscaisSaida notasSaida = new NotasFiscaisSaida(brabevexPb);
				notasSaida.InnerJoin(relNfssPeriodosPisCofins);
				notasSaida.FilterByModeloDocumento("=", null);
				notasSaida.FilterByTipoOperacaoNota(tiposOperacoesVendaNF);
				notasSaida.FilterByEmpresaNota(EmpresaEmQuestao);
				notasSaida.LoadSet();

				PrepararDocumentosFiscaisSaida(notasSaida);
			}
		}

		/// <summary>
		/// Prepara a coleção de documentos fiscais de saída com seus respectivos itens.
		/// </summary>
		private void PrepararDocumentosFiscaisSaida(NotasFiscaisSaida notasSaida)
		{
			foreach (NotaFiscalSaida notaSaida in notasSaida)
			{
				// Cria o documentoFiscal.
				POCO.DocumentoFiscal documentoFiscal = Wrap(notaSaida);

				_documentosFiscais.Add(documentoFiscal);

				// Cancelled sales notes still produce a document, but no items are loaded for
				// them, so no A170 lines follow their A100.
				if (!notaSaida.Cancelada)
				{
					ItensNFSProduto itensNFSProduto = new ItensNFSProduto(brabevexPb);
					itensNFSProduto.FilterByNFSItem(notaSaida);
					itensNFSProduto.LoadSet();
					foreach (ItemNFSProduto itemNFSProduto in itensNFSProduto)
					{
						ItemDocumentoFiscal itemDoc = Wrap(itemNFSProduto);
						documentoFiscal.Itens.Add(itemDoc);
					}

					ItensNFSServico itensNFSServico = new ItensNFSServico(brabevexPb);
					itensNFSServico.FilterByNFSItem(notaSaida);
					itensNFSServico.LoadSet();
					foreach (ItemNFSServico itemNFSServico in itensNFSServico)
					{
						ItemDocumentoFiscal itemDoc = Wrap(itemNFSServico);
						documentoFiscal.Itens.Add(itemDoc);
					}
				}
			}
		}

		#endregion // Métodos Privados
	}
} // PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
