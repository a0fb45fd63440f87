/*
 * Turns stock documents into accrual entries. ObterDocumentos builds an unloaded query of the
 * filtered companies' stock documents in the period whose type is flagged for the
 * result-calculation interface. ObterPreLancamentos uses that query as a filter, loads the
 * matching stock pre-entries and sorts them by document. Importar posts each pre-entry through
 * EfetuarLancamentoCompetencia with a zero percentage. GerarCMV is a separate public helper that
 * posts a single entry with a fixed description.
 */
using System;
using PelsaZa.SGE.Entidade;
using System.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	public class ImportadorApuracaoSuprimentos : ImportadorApuracao
	{
		private ArrayList listaIdJaForam = new ArrayList();
		protected override string NamespaceObjetoOrigem
		{
			get
			{
				return "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira";
			}
		}

		protected override string NomeFormularioOrigem
		{
			get
			{
				return "FrmDocumentoEstoque";
			}
		}

		public ImportadorApuracaoSuprimentos(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, System.DateTime dataInicial, System.DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
		{
		}

		/// <summary>
		/// Posts one accrual entry using the AutoIds of the given centre and account, a fixed
		/// description and a zero percentage. Importar does not call it.
		/// </summary>
		public void GerarCMV(System.DateTime data, CentroResultado centro, ContaDeApuracao conta, int idDocumento, decimal valor, string filtroEmpresa)
		{
            this.EfetuarLancamentoCompetencia(data, centro.AutoId, conta.AutoId, idDocumento, valor, "Lançamento de Documento de estoque para Conta de CMV", new Decimal(), string.Empty, filtroEmpresa);
		}

		public override void Importar()
		{
            PreLancsMTApuracao preContabiles = this.ObterPreLancamentos();

            foreach (PreLancMTApuracao preLancamento in preContabiles)
            {
                // The date is read through DocumentoEstoque.DataDocumento_Name, a column the
                // document subquery selects in ObterDocumentos. Centre, account and document come
                // from the pre-entry's own columns.
                this.EfetuarLancamentoCompetencia((System.DateTime)preLancamento.GetSProperty(DocumentoEstoque.DataDocumento_Name), (int)preLancamento.GetSProperty(PreLancMTApuracao.CentroApuracao_Name), (int)preLancamento.GetSProperty(PreLancMTApuracao.ContaApuracao_Name), (int)preLancamento.GetSProperty(PreLancMTApuracao.DocumentoEstoque_Name), preLancamento.Valor, preLancamento.Historico, new Decimal(), string.Empty, preLancamento.FiltroEmpresa);
            }
		}

		private DocumentosEstoques ObterDocumentos()
		{
			TiposDocumentosEstoques tpDoc = new TiposDocumentosEstoques(brabevexPb);
			// Only document types with the interface flag set to true take part.
			tpDoc.FilterByInterfaceApuracao(true);
            DocumentosEstoques docs = new DocumentosEstoques(brabevexPb);
            docs.BrabevexFilterBy(DocumentoEstoque.FiltroEmpresa_Name, "=", this.FiltroEmpresas, Empresa.Codigo_Name);
			docs.FilterByTipo(tpDoc);
			docs.FilterByDataDocumento(">=", DataInicial);
			docs.FilterByDataDocumento("<=", DataFinal);
			// No LoadSet is called here, because the set only serves as a filter. Selecting
			// DataDocumento makes the document date readable from each pre-entry in Importar.
			docs.SelectDataDocumento();
			return docs;
		}

		private PreLancsMTApuracao ObterPreLancamentos()
		{
			DocumentosEstoques docs = this.ObterDocumentos();
			PreLancsMTApuracao apuracao = new PreLancsMTApuracao(brabevexPb);
			apuracao.FilterByDocumentoEstoque(docs);
			apuracao.SelectAll();
			// Sorting groups the pre-entries by stock document, so entries for one document are
			// posted together.
			apuracao.SortByDocumentoEstoque();
			apuracao.LoadSet();

			return apuracao;
		}
	}
}
