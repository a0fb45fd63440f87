/*
 * Builds forecast-cash postings for receivables. ObterDocumentos loads documents settled inside
 * the window for the selected companies whose status is not C and whose type generates apuração
 * but is not budget. For each document, Importar loads its pre-postings and posts each one at the
 * settlement date, with its share of the document value. It then adds one posting for each
 * complementary entry of the document's renegotiation, booked to that entry type's default
 * account.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv {
	public class ImportadorCaixaPrevistoContasReceber : ImportadorApuracaoContasReceber {
		#region Atributos e Propriedades
		protected override string NomeFormularioOrigem {
			get {
				return "FrmDocumentosReceber";
			}
		}
		#endregion

		public ImportadorCaixaPrevistoContasReceber( BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
			: base(brabevexPb, dataInicial, dataFinal, filtroEmpresas) {
		}

		public override void Importar() {
			DocumentosRecebidos docs = this.ObterDocumentos();
			foreach (DocumentosReceber doc in docs) {
				decimal valorDescontoCC;
				PreLancsCRApuracao preLancamentos = this.ObterPreLancamentos(doc, out valorDescontoCC);
				foreach (PreLancCRApuracao preLanc in preLancamentos) {
					// The share is measured against the whole document value, while the posting
					// itself carries the pre-posting value.
					decimal porcentagem = this.ObterPorcentagem(preLanc.Valor, doc.ValorDocumentoReceber);

					// The document AutoId, not the pre-posting's, is passed as the document
					// reference, and the date is the settlement date.
					this.EfetuarLancamentoCaixaPrevisto(
						doc.DataQuitacao,
						(int)preLanc.GetSProperty(PreLancCRApuracao.CentroApuracao_Name),
						(int)preLanc.GetSProperty(PreLancCRApuracao.ContaApuracao_Name),
						doc.AutoId,
						preLanc.Valor,
						preLanc.Historico,
						porcentagem,
						string.Empty,
						preLanc.FiltroEmpresa);

					// Fetched again for each pre-posting, so every pre-posting gets its own copy
					// of the complementary postings with its own centre and porcentagem; null
					// means the document has no renegotiation.
					LancamentosComplRenegociacoes lancs = this.ObterLancamentosComplementares(doc);
					if (lancs != null) {
						foreach (LancamentoComplRenegociacao lanc in lancs) {
							// The account comes from the default for the entry's renegotiation
							// type and the pre-posting's company, not from the pre-posting's own
							// account.
							int idContaPadrao = ObterContaPadrao((int)lanc.GetSProperty(LancamentoComplRenegociacao.TipoCDRenegociacao_Name), preLanc.FiltroEmpresa);
							this.EfetuarLancamentoCaixaPrevisto(
								doc.DataQuitacao,
								(int)preLanc.GetSProperty(PreLancCRApuracao.CentroApuracao_Name),
								idContaPadrao,
								doc.AutoId,
								lanc.ValorNegociado,
								preLanc.Historico,
								porcentagem,
								lanc.TipoCDRenegociacao.Descricao,
								preLanc.FiltroEmpresa);
						}
					}
				}
			}
		}

		private DocumentosRecebidos ObterDocumentos() {
			StatusDocumentosRecebidos statusNaoCancelado = new StatusDocumentosRecebidos(brabevexPb);
			// Every status except code C passes.
			statusNaoCancelado.FilterByCodigo("<>", "C");

			// Obtenção dos tipos de documentos que gerarão apuração
			TiposDocumentos tiposDocumentoQueGeramApuracao = new TiposDocumentos(this.brabevexPb);
			tiposDocumentoQueGeramApuracao.FilterByGerarApuracao(true);
			tiposDocumentoQueGeramApuracao.FilterByOrcamentoApuracao(false);

			DocumentosRecebidos docs = new DocumentosRecebidos(this.brabevexPb);
			// The document's company must match the Codigo of an Empresa in FiltroEmpresas.
			docs.BrabevexFilterBy((short)0, "", (short)0, DocumentosReceber.EmpresaDocumento_Name, "=", BRABEVEX_JOIN_TYPE.NATURAL, FiltroEmpresas, Empresa.Codigo_Name, (short)0);
			docs.FilterByStatusDocumento(statusNaoCancelado);
			docs.FilterByDataQuitacao(">=", this.DataInicial);
			docs.FilterByDataQuitacao("<=", this.DataFinal);
			docs.FilterByTipoDocumentoDocumento(tiposDocumentoQueGeramApuracao);
			docs.LoadSet();
			return docs;
		}

		/// <summary>
		/// Loads the document's renegotiations sorted by NovoVencimento and returns the
		/// complementary entries of the one that is CurrentObject after loading, or null when there
		/// are none.
		/// </summary>
		private LancamentosComplRenegociacoes ObterLancamentosComplementares(DocumentosReceber doc) {
			Renegociacoes renegociacoes = new Renegociacoes(this.brabevexPb);
			renegociacoes.FilterByDocumentoReceberRenegociacao(doc);
			renegociacoes.SortByNovoVencimento(true);
			renegociacoes.LoadSet();

			if (renegociacoes.HasObjects) {
				Renegociacao lastRenegociacao = renegociacoes.CurrentObject;

				LancamentosComplRenegociacoes lancamentos = new LancamentosComplRenegociacoes(this.brabevexPb);
				lancamentos.FilterByRenegociacaoLancamento(lastRenegociacao);
				lancamentos.LoadSet();

				return lancamentos;
			} else {
				return null;
			}
		}
	}
}
