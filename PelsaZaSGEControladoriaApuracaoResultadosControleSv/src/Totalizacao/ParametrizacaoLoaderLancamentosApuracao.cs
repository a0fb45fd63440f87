/*
 * Holds the filter values for loading entries: one period, lists of companies, accounts, result
 * centres, natures, projects, groups and centre types, plus a credit/debit type string. Each value
 * is exposed through a plain get/set property. Nothing is validated or copied. Every field starts
 * null, and each setter stores the reference it is given.
 */
using System.Collections.Generic;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
    public class ParametrizacaoLoaderLancamentosApuracao
    {
        #region Variaveis
        /// <summary>
        /// Starts null, and nothing in this class ever assigns it, so any reader has to handle an
        /// unset filter.
        /// </summary>
        private Periodo                               _filtroPeriodo               = null;
        private List<Empresa>                         _filtroEmpresas              = null;
        private List<PelsaZa.SGE.Entidade.ContaDeApuracao> _filtroContas                = null;
        private List<PelsaZa.SGE.Entidade.CentroResultado> _filtroCentros               = null;
        private List<PelsaZa.SGE.Entidade.Natureza>        _filtroNaturezas             = null;
        private List<PelsaZa.SGE.Entidade.ProjetoApuracao> _filtroProjetos              = null;
        private List<PelsaZa.SGE.Entidade.GrupoDeApuracao> _filtroGrupos                = null;
        private List<PelsaZa.SGE.Entidade.TipoCentroResultado> _filtroTipos             = null;
        /// <summary>
        /// A free-form string. The class puts no limit on which values it accepts.
        /// </summary>
        private string                                _filtroTipoCreditoDebitoNatureza = null;

        #endregion

        #region Get e Set

        public Periodo FiltroPeriodo
        {
            get { return _filtroPeriodo; }
            set { _filtroPeriodo = value; }
        }
        /// <summary>
        /// The getter returns the same list instance that was assigned, not a copy. Adding to or
        /// clearing the list through the getter therefore changes the stored filter, and so does
        /// any later change the caller makes to its own list.
        /// </summary>
        public List<Empresa> FiltroEmpresas
        {
            get { return _filtroEmpresas; }
            set { _filtroEmpresas = value; }
        }
        public List<PelsaZa.SGE.Entidade.ContaDeApuracao> FiltroContas
        {
            get { return _filtroContas; }
            set { _filtroContas = value; }
        }
        public List<PelsaZa.SGE.Entidade.CentroResultado> FiltroCentros
        {
            get { return _filtroCentros; }
            set { _filtroCentros = value; }
        }
        public List<PelsaZa.SGE.Entidade.Natureza> FiltroNaturezas
        {
            get { return _filtroNaturezas; }
            set { _filtroNaturezas = value; }
        }
        public List<PelsaZa.SGE.Entidade.ProjetoApuracao> FiltroProjetos
        {
            get { return _filtroProjetos; }
            set { _filtroProjetos = value; }
        }
        public List<PelsaZa.SGE.Entidade.GrupoDeApuracao> FiltroGrupos
        {
            get { return _filtroGrupos; }
            set { _filtroGrupos = value; }
        }    
        public List<PelsaZa.SGE.Entidade.TipoCentroResultado> FiltroTipos
        {
            get { return _filtroTipos; }
            set { _filtroTipos = value; }
        }   
        public string FiltroTipoCreditoDebitoNatureza
        {
            get { return _filtroTipoCreditoDebitoNatureza; }
            set { _filtroTipoCreditoDebitoNatureza = value; }
        }
        #endregion
    }   
}
