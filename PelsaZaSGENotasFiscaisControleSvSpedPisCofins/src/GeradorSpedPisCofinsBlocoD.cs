/*
 * Builds the Bloco D text for transport documents in one StringBuilder, in the same pattern as the
 * other note blocks. GerarRegistros sets each company in turn, reads its documents through the
 * cached DocumentosFiscais, which only loads purchase notes, and appends D010, D100 and the item
 * records. GerarArquivo returns what the last GerarRegistros call built. The movement indicator in
 * D001 is a placeholder that is replaced once the loop shows whether any company had documents.
 */
namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	using System;
	using System.Data;
	using System.Text;
	using PelsaZa.SGE.Entidade;
	using Brabevex.Server.Persistence;

	/// <summary>
	/// Gerador do Bloco D (documentos de serviços de transporte: D100, D101, D105) do SPED PIS/Cofins: the
	/// period's purchase invoices whose model is a transport document, with one D101 and one D105 per item.
	/// </summary>
	public class GeradorSpedPisCofinsBlocoD : ModeloBlocoNotas
	{
		/// <summary>
		/// Written into D001 before movement is known; replaced with "0" or "1" at the end of
		/// GerarRegistros.
		/// </summary>
		private const string MARCADOR_INDICADOR_MOVIMENTO = "[BlocoD_IndicadorMovimento]";

		private POCO.DocumentoFiscalCollection _documentosFiscais = null;
		private StringBuilder sb = new StringBuilder();

		public GeradorSpedPisCofinsBlocoD(BrabevexPersistenceBroker brabevexPbk, BuilderSpedPisCofins builder) : base(brabevexPbk, builder)
		{}

		/// <summary>True for the transport documents written in D100 (models 07, 08, 8B, 09, 10, 11, 26, 27 and CT-e 57).</summary>
		public static bool InteressaParaD100(string modelo)
		{
			return modelo == _07_SERVICO_TRANSPORTE || modelo == _08_CONHECIMENTOS_TRANSPORTE_RODOVIARIIO_CARGAS ||
				modelo == _8B_CONHECIMENTOS_TRANSPORTE_CARGAS_AVULSO || modelo == _09_AQUAVIARIO_CARGAS || modelo == _10_AEREO ||
				modelo == _11_FERROVIARIO_CARGAS || modelo == _26_MULTIMODAL_CARGAS || modelo == _27_TRANSPORTE_FERROVIARIO_CARGAS ||
				modelo == _57_CONHECIMENTO_TRANSPORTE_ELETRONICO;
		}

		protected override POCO.DocumentoFiscalCollection DocumentosFiscais
		{
			get
			{
				// Rebuilt whenever EmpresaEmQuestao changes; unlike Bloco C, only entry notes are
				// loaded here.
				if (_documentosFiscais == null || _documentosFiscais.IdEmpresa != EmpresaEmQuestao.AutoId)
				{
					_documentosFiscais = new POCO.DocumentoFiscalCollection(EmpresaEmQuestao.AutoId);
					PrepararDocumentosFiscaisEntrada();
				}
				return _documentosFiscais;
			}
		}

		private static string Linha(params string[] campos)
		{
			return Utils.PIPE + string.Join(Utils.PIPE, campos) + Utils.PIPE;
		}

		private string RegistroD001() { return Linha("D001", MARCADOR_INDICADOR_MOVIMENTO); }

		private string RegistroD010() { return Linha("D010", EmpresaEmQuestaoCNPJ); }

		private string RegistroD100()
		{
			// The string.Empty arguments keep blank fields in position so the fields after them
			// stay in their columns.
			return Linha("D100", DocumentoFiscalIndicadorOperacao, DocumentoFiscalIndicadorEmitente, DocumentoFiscalParticipante,
				DocumentoFiscalModelo, DocumentoFiscalSituacao, DocumentoFiscalSerie, string.Empty, DocumentoFiscalNumero, DocumentoFiscalChaveNFe,
				DocumentoFiscalDataEmissao, DocumentoFiscalDataEntradaSaida, DocumentoFiscalTipoCTe, string.Empty, DocumentoFiscalValorTotal,
				DocumentoFiscalValorDesconto, DocumentoFiscalIndicadorTipoFrete, DocumentoFiscalValorTotalServicos, DocumentoFiscalValorBaseCalculoICMS,
				DocumentoFiscalValorICMS, DocumentoFiscalValorServicoNaoTributado, DocumentoFiscalCodigoInformacaoComplementar, string.Empty);
		}

		private string RegistroD101()
		{
			return Linha("D101", ItemNaturezaFrete, ItemValorTotal, ItemCSTPIS, ItemNaturezaBaseCalculoPISCOFINS, ItemValorBaseCalculoPIS,
				ItemAliquotaPIS, ItemValorPIS, ItemContaContabil);
		}

		private string RegistroD105()
		{
			return Linha("D105", ItemNaturezaFrete, ItemValorTotal, ItemCSTCOFINS, ItemNaturezaBaseCalculoPISCOFINS, ItemValorBaseCalculoCOFINS,
				ItemAliquotaCOFINS, ItemValorCOFINS, ItemContaContabil);
		}

		private string RegistroD990() { return Linha("D990", QuantidadeLinhasBloco.ToString()); }

		public override string GerarArquivo(DataTable dt)
		{
			return sb.ToString();
		}

		/// <summary>D001, then per company with documents D010 and each D100 with its D101/D105 pairs; D990 last.</summary>
		public override void GerarRegistros(DataTable dt)
		{
			// Sets a company even if there is none to process, and clears the previous run's text
			// and counts so a rerun does not append.
			EmpresaEmQuestao = EmpresaCorrente;
			sb.Remove(0, sb.Length);
			registrosBloco.Clear();
			sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroD001), "D001"));
			bool possuiMovimento = false;
			EmpresasProcessamento.MoveFirst();
			foreach (Empresa empresa in EmpresasProcessamento)
			{
				EmpresaEmQuestao = new Empresa(brabevexPb);
				EmpresaEmQuestao.Load(empresa.AutoId);
				// Companies without transport documents write no D010 and leave the indicator
				// unchanged.
				if (!TemDocumentosFiscais)
					continue;
				Builder.Bloco0.RegistrarExistenciaMovimentosEmpresa(empresa);
				possuiMovimento = true;
				sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroD010), "D010"));
				IrParaPrimeiroDocumentoFiscal();
				while (IrParaProximoDocumentoFiscal())
				{
					sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroD100), "D100"));
					IrParaPrimeiroItemDocumentoFiscal();
					// Each item gives a D101 and then a D105 built from the same nature, total,
					// base nature and account, differing only in the PIS or COFINS fields; a
					// document with two items writes D100, D101, D105, D101, D105.
					while (IrParaProximoItemDocumentoFiscal())
					{
						sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroD101), "D101"));
						sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroD105), "D105"));
					}
				}
			}
			sb.Append(GerarRegistroBloco(new GeradorRegistro(RegistroD990), "D990"));
			// "0" when at least one company wrote a D010, "1" otherwise.
			sb.Replace(MARCADOR_INDICADOR_MOVIMENTO, possuiMovimento ? "0" : "1");
			foreach (object[] row in info)
				dt.Rows.Add(row);
			info.Clear();
		}

		private void PrepararDocumentosFiscaisEntrada()
		{
			// If entry notes are not considered, the collection stays empty for every company.
			if (!ConsiderarNotasFiscaisEntrada)
				return;
			RelacoesPeriodosPisCofinsNFEs relacoes = new RelacoesPeriodosPisCofinsNFEs(brabevexPb);
			relacoes.FilterByPeriodo(Builder.PeriodoApuracao);
			NotasFiscaisEntrada notas = new NotasFiscaisEntrada(brabevexPb);
			notas.InnerJoin(relacoes);
			notas.FilterByModeloDocumento("<>", null);
			notas.FilterByEmpresaNota(EmpresaEmQuestao);
			notas.FilterByStatusNota("!=", "C");
			notas.SortByAutoID(false, 1);
			notas.LoadSet();
			foreach (NotaFiscalEntrada nota in notas)
			{
				// A note with no model is skipped before its code is read, so only listed
				// transport models reach D100.
				if (nota.ModeloDocumento == null || !InteressaParaD100(nota.ModeloDocumento.Codigo))
					continue;
				POCO.DocumentoFiscal documento = Wrap(nota);
				_documentosFiscais.Add(documento);
				// Only the service items of the note are loaded.
				ItensNFEServico servicos = new ItensNFEServico(brabevexPb);
				servicos.FilterByNFSItem(nota);
				servicos.SortByAutoID(false, 2);
				servicos.LoadSet();
				foreach (ItemNFEServico item in servicos)
					documento.Itens.Add(Wrap(item, false));
			}
		}
	}
}
