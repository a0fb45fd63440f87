/*
 * Posts competence entries for accounts-payable pre-entries whose documents were received within
 * the date range and are not cancelled. The document type must have AdiantamentoTipoDocumento
 * false, GerarApuracao true, GerarSoPrevistoRealizadoAR false and OrcamentoApuracao false. One
 * query joins the pre-entries to the filtered documents and to the company filter. Each pre-entry
 * is posted once per run, dated by its document's receipt date, with a percentage derived from its
 * value and the document's TotalLancadoApuracao. The list of seen ids is instance state and is
 * reset at the start of every Importar.
 */
using System;
using System.Linq;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
	/// <summary>
	/// Classe responsável pela importação dos documentos
	/// </summary>
	public class ImportadorCaixaCompetenciaContasPagar : ImportadorApuracaoContasPagar
	{
        protected override string NomeFormularioOrigem
        {
            get { return "FrmDocumento"; }
        }

        private const string ALIAS_VALORDESCONTO = "ValorDescontoDocumento";

        private System.Collections.ArrayList listaIdJaForam = new System.Collections.ArrayList();

        public ImportadorCaixaCompetenciaContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas)
            : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }
        

        public override void Importar()
        {
            // Cleared first so that a second run on the same instance does not treat the previous
            // run's ids as already posted.
            listaIdJaForam.Clear();
            PreLancsCPApuracao preLancamentos = ObterPreLancamentos();
            foreach (PreLancCPApuracao preLanc in preLancamentos)
            {
                // The same pre-entry id is processed only once per Importar run, even if the
                // joined load returns it more than once.
                if (!JaFoi(preLanc))
                {
                    decimal totalUtilizado = Convert.ToDecimal(preLanc.GetSProperty(Documento.TotalLancadoApuracao_Name));
                    // The total read from the joined document row is passed with the pre-entry
                    // value to ObterPorcentagem, and the result goes into the posting.
                    decimal porcentagem = ObterPorcentagem(preLanc.Valor, totalUtilizado);
                    
                    // The competence date is the document's receipt date, the same field the range
                    // filter uses.
                    EfetuarLancamentoCompetencia(Convert.ToDateTime(preLanc.GetSProperty(Documento.DataRecebimentoDocto_Name)), Convert.ToInt32(preLanc.GetSProperty(PreLancCPApuracao.CentroApuracao_Name)),
                     Convert.ToInt32(preLanc.GetSProperty(PreLancCPApuracao.ContaApuracao_Name)), UtilidadesSv.LerInt(preLanc, PreLancCPApuracao.Projeto_Name), Convert.ToInt32(preLanc.GetSProperty(PreLancCPApuracao.DocumentoApuracao_Name)), preLanc.Valor,
                     preLanc.Historico, porcentagem, string.Empty, preLanc.FiltroEmpresa);
                }
            }
        }

        /// <summary>
        /// Verifica se o pré-lançamento já foi calculado
        /// </summary>
        /// <param name="preLanc"></param>
        /// <returns></returns>
        private bool JaFoi(PreLancCPApuracao preLanc)
        {
            // ArrayList.Contains compares with Equals, so boxed ids match by value, and the scan
            // is linear in the number of ids already seen. The first sighting records the id and
            // returns false; every later one returns true.
            if (!listaIdJaForam.Contains(preLanc.AutoId))
            {
                listaIdJaForam.Add(preLanc.AutoId);
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Obtém os Documentos de acordo com os parâmetros informados
        /// </summary>
        /// <returns></returns>
        private Documentos ObterFiltroDocumentos()
        {
            TiposDocumentos tdDocumento = new TiposDocumentos(brabevexPb);
            // All four type conditions must hold for a document type to be included.
            tdDocumento.FilterByAdiantamentoTipoDocumento(false);
            tdDocumento.FilterByGerarApuracao(true);
            tdDocumento.FilterByGerarSoPrevistoRealizadoAR(false);
            tdDocumento.FilterByOrcamentoApuracao(false);

            Documentos documentos = new Documentos(brabevexPb);
            documentos.FilterByCancelado(false);
           
            documentos.FilterByDataRecebimentoDocto(">=", DataInicial);
            documentos.FilterByDataRecebimentoDocto("<=", DataFinal);

            documentos.FilterByTipoDocDocumento(tdDocumento);
            // These columns are selected so they come back on each pre-entry row. Importar reads
            // the total and the receipt date from there.
            documentos.SelectTotalLancadoApuracao();
            documentos.SelectDataRecebimentoDocto();
            documentos.SelectDesconto(ALIAS_VALORDESCONTO);            
            return documentos;
        }

        /// <summary>
        /// Obtém os pré-lançamentos de acordo com os documentos selecionados
        /// </summary>        
        /// <returns></returns>
        protected PreLancsCPApuracao ObterPreLancamentos()
        {
            Documentos documentos = ObterFiltroDocumentos();            

            PreLancsCPApuracao preLancamentos = new PreLancsCPApuracao(brabevexPb);
            preLancamentos.FilterByDocumentoApuracao(documentos);
            // The company filter is applied to the pre-entry's own company field, through an inner
            // join on the filter's codes.
            preLancamentos.BrabevexFilterBy(0, "", 0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.INNER, FiltroEmpresas, Empresa.Codigo_Name);            
            preLancamentos.SelectAll();
            preLancamentos.LoadSet();
            return preLancamentos;
        }
    }
}
