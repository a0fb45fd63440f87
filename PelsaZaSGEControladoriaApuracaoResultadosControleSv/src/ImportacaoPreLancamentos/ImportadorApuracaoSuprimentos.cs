/*
 * Posts one competence entry for each stock pre-entry whose document is of a type flagged for the
 * apuração interface, falls within the date range and belongs to one of the filtered companies.
 * ObterDocumentos only builds the filtered, unloaded document collection. ObterPreLancamentos
 * joins the pre-entries to it and runs the single query. Importar then reads the document date
 * that comes back on each pre-entry row.
 */
using System;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
	/// <summary>
	/// Classe responsável pela importação dos documentos
	/// </summary>
	public class ImportadorApuracaoSuprimentos : ImportadorApuracao
	{
        protected override string NamespaceObjetoOrigem
        {
            get { return "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira"; }
        }

        protected override string NomeFormularioOrigem
        {
            get { return "FrmDocumentoEstoque"; }
        }

        private System.Collections.ArrayList listaIdJaForam = new System.Collections.ArrayList();

        public ImportadorApuracaoSuprimentos(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }
        

        public override void Importar()
        {
            PreLancsMTApuracao preLancamentos = ObterPreLancamentos();
            foreach (PreLancMTApuracao preLanc in preLancamentos)
            {
                // The date is the stock document's date, available on the pre-entry because
                // ObterDocumentos selects it. The project is read through UtilidadesSv.LerInt
                // while the other ids are cast directly, and the percentage is passed as 0.
                EfetuarLancamentoCompetencia((DateTime)preLanc.GetSProperty(DocumentoEstoque.DataDocumento_Name), (int)preLanc.GetSProperty(PreLancMTApuracao.CentroApuracao_Name),
                  (int)preLanc.GetSProperty(PreLancMTApuracao.ContaApuracao_Name), UtilidadesSv.LerInt(preLanc, PreLancMTApuracao.Projeto_Name), (int)preLanc.GetSProperty(PreLancMTApuracao.DocumentoEstoque_Name), preLanc.Valor,
                  preLanc.Historico, 0, String.Empty, preLanc.FiltroEmpresa);
            }
        }

        /// <summary>
        /// Obtém os Documentos de acordo com os parâmetros informados
        /// </summary>
        /// <returns></returns>
        private DocumentosEstoques ObterDocumentos()
        {
            // Only document types with InterfaceApuracao set take part.
            TiposDocumentosEstoques tdTipo = new TiposDocumentosEstoques(brabevexPb);
            tdTipo.FilterByInterfaceApuracao(true);

            DocumentosEstoques documentos = new DocumentosEstoques(brabevexPb);
            documentos.FilterByTipo(tdTipo);
            documentos.FilterByDataDocumento(">=", DataInicial);
            documentos.FilterByDataDocumento("<=", DataFinal);
            // Inner join of the document's company field to the codes in the company filter, so
            // documents of companies outside the filter are left out. Both date bounds above are
            // inclusive.
            documentos.BrabevexFilterBy(0, "", 0, DocumentoEstoque.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER, FiltroEmpresas, Empresa.Codigo_Name);
            // Adds the document date to the joined rows. Without it, the cast in Importar would
            // have no value to read.
            documentos.SelectDataDocumento();            
            return documentos;
        }

        /// <summary>
        /// Obtém os pré-lançamentos de acordo com os documentos selecionados
        /// </summary>        
        /// <returns></returns>
        private PreLancsMTApuracao ObterPreLancamentos()
        {
            DocumentosEstoques documentos = ObterDocumentos();

            PreLancsMTApuracao preLancamentos = new PreLancsMTApuracao(brabevexPb);
            // Sorting by document keeps the entries of one document next to each other in posting
            // order.
            preLancamentos.FilterByDocumentoEstoque(documentos);
            preLancamentos.SelectAll();
            preLancamentos.SortByDocumentoEstoque();
            preLancamentos.LoadSet();
            return preLancamentos;
        }
    }
}
