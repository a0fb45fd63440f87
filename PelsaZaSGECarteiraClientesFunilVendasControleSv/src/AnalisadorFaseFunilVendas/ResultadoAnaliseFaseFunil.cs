
/*
 * Holds the counters that AnalisadorFaseFunil fills during its analysis. The fields are internal
 * so only that analyzer's assembly can increment them, while callers read them through the public
 * properties. AnalisesTotais adds up the main credit-analysis outcomes.
 */
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFaseFunilVendas
{
    public class ResultadoAnaliseFaseFunil
    {
        /// <summary>
        /// Credit-analysis counters. The three analiseAprovadas* sub-counters only rise together
        /// with analisesAprovadas, so they are subsets of it.
        /// </summary>
        internal int analisesAprovadas;
        internal int analiseAprovadasAssinadas;
        internal int analiseAprovadasDesistidas;
        internal int analiseAprovadasNegociação;
        internal int analisesEmAndamento;
        internal int analisesCondicionadas;
        internal int analisesReprovadas;
        internal int analisesPendentes;

        /// <summary>
        /// Visit counters. A single visit can add to several of these counters at once, so they do
        /// not sum to the number of visits.
        /// </summary>
        internal int visitasSemPerfil;
        internal int visitasDesistidas;
        internal int visitasAguardandoLancamento;
        internal int visitasNegociaçãoQuente;
        internal int visitasNegociaçãoFrias;
        

        public int AnalisesAprovadas
        {
            get { return analisesAprovadas; }
        }
        public int AnaliseAprovadasAssinadas
        {
            get { return analiseAprovadasAssinadas; }
        }
        public int AnaliseAprovadasDesistidas
        {
            get { return analiseAprovadasDesistidas; }
        }
        public int AnaliseAprovadasNegociação
        {
            get { return analiseAprovadasNegociação; }
        }
        public int AnalisesEmAndamento 
        {
            get { return analisesEmAndamento; }
        }
        public int AnalisesCondicionadas
        {
            get { return analisesCondicionadas; }
        }
        public int AnalisesReprovadas
        {
            get { return analisesReprovadas; }
        }
        public int AnalisesPendentes
        {
            get { return analisesPendentes; }
        }
        /// <summary>
        /// Leaves out the approved sub-counters, since each of them is already inside
        /// AnalisesAprovadas. Example: 5 approved (2 signed), 1 in progress, 2 rejected gives 8.
        /// Credit results outside the counted codes add nothing.
        /// </summary>
        public int AnalisesTotais
        {
            get { return AnalisesAprovadas + AnalisesEmAndamento + AnalisesCondicionadas + AnalisesReprovadas + AnalisesPendentes; }
        }

        public int VisitasSemPerfil
        {
            get { return visitasSemPerfil; }
        }
        public int VisitasDesistidas
        {
            get { return visitasDesistidas; }
        }
        public int VisitasAguardandoLancamento
        {
            get { return visitasAguardandoLancamento; }
        }
        public int VisitasNegociaçãoQuente
        {
            get { return visitasNegociaçãoQuente; }
        }
        public int VisitasNegociaçãoFrias
        {
            get { return visitasNegociaçãoFrias; }
        }
    }
}
