/*
 * Turns receivable documents into accrual entries by emission date. ObterDocumentos loads the
 * filtered companies' documents that are not in status "C" and were issued in the period. Their
 * type must generate result calculation, not be an advance and not be a budget type, and each
 * document must have at least one receivable pre-entry. Importar skips AutoIds it has already
 * handled, loads each remaining document's pre-entries through the base ObterPreLancamentos, and
 * posts each one as an accrual entry.
 */
using System;
using PelsaZa.SGE.Controladoria.ApuracaoResultados;
using System.Collections;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	public class ImportadorCaixaCompetenciaContasReceber : ImportadorApuracaoContasReceber
	{
		/// <summary>
		/// Holds every AutoId that JaFoi has seen, for the whole life of the instance. Importar
		/// never clears it.
		/// </summary>
		private ArrayList listaIdJaForam = new ArrayList();

		protected override string NomeFormularioOrigem
		{
			get
			{
				return "FrmDocumentosReceber";
			}
		}

		public ImportadorCaixaCompetenciaContasReceber(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, System.DateTime dataInicial, System.DateTime dataFinal, Empresas filtroEmpresas) : base (brabevexPb, dataInicial, dataFinal, filtroEmpresas)
		{
		}

        public override void Importar()
        {
            DocumentosRecebidos docs = this.ObterDocumentos();
            foreach (DocumentosReceber doc in docs)
            {
                // A document whose AutoId was already handled is skipped, so its pre-entries are
                // posted only once.
                if (this.JaFoi(doc))
                {
                    continue;
                }

                decimal valorTotalRateado;
                PreLancsCRApuracao prereceber = this.ObterPreLancamentos(doc, out valorTotalRateado);
                foreach (PreLancCRApuracao prelancamento in prereceber)
                {
                    // The weight is relative to the document value, not to the out total from
                    // ObterPreLancamentos.
                    decimal porcPreLancamento = this.ObterPorcentagem(prelancamento.Valor, doc.ValorDocumentoReceber);
                    this.EfetuarLancamentoCompetencia(doc.DataEmissao, (int)prelancamento.GetSProperty(PreLancCRApuracao.CentroApuracao_Name),  (int)prelancamento.GetSProperty(PreLancCRApuracao.ContaApuracao_Name), doc.AutoId, prelancamento.Valor, prelancamento.Historico, porcPreLancamento, string.Empty, prelancamento.FiltroEmpresa);
                }
            }
        }

        /// <summary>
        /// Returns false the first time an AutoId is seen and records it, then returns true
        /// afterwards. For AutoIds 7, 7, 9 it returns false, true, false. Boxed ints compare by
        /// value in ArrayList.Contains.
        /// </summary>
        private bool JaFoi(DocumentosReceber doc)
        {
            if (!this.listaIdJaForam.Contains(doc.AutoId))
            {
                this.listaIdJaForam.Add(doc.AutoId);
                return false;
            }

            return true;
        }

		private DocumentosRecebidos ObterDocumentos()
		{
			StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(brabevexPb);
			// Builds a status subquery that excludes code "C".
			status.FilterByCodigo("<>", "C");

			TiposDocumentos tipos = new TiposDocumentos(brabevexPb);
			// The type must not be an advance, must generate result calculation and must not be a
			// budget type. Budget types are handled by ImportadorOrcamentoContasReceber.
			tipos.FilterByAdiantamentoTipoDocumento(false);
			tipos.FilterByGerarApuracao(true);
            tipos.FilterByOrcamentoApuracao(false);

			DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
            documentos.BrabevexFilterBy(DocumentosReceber.EmpresaDocumento_Name, "=", this.FiltroEmpresas, Empresa.Codigo_Name);
			documentos.FilterByStatusDocumento(status);
			// The period is applied to the emission date, which is also the posting date in
			// Importar.
			documentos.FilterByDataEmissao(">=", this.DataInicial);
			documentos.FilterByDataEmissao("<=", this.DataFinal);
			documentos.FilterByTipoDocumentoDocumento(tipos);

			CentrosResultados centros = new CentrosResultados(brabevexPb);
			ContasDeApuracao contas = new ContasDeApuracao(brabevexPb);
			// The pre-entry set has no filter of its own, so the subquery below matches any
			// document that has a pre-entry.
			PreLancsCRApuracao preapuracao = new PreLancsCRApuracao(brabevexPb);

            documentos.BrabevexFilterBy(DocumentosReceber.AutoId_Name, "=", preapuracao, PreLancCRApuracao.DocumentoApuracao_Name);
			documentos.LoadSet();

			return documentos;
		}
    }
}
