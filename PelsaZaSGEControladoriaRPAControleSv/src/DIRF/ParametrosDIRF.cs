/*
 * Settable bag of filters and declarant data used to generate one declaration. Only the two date
 * properties compute anything, and both derive from FiltroAnoBase. Reference-typed members start
 * null, except NumeroDeclaracaoAnterior, which starts empty, so whatever reads them must handle
 * unset values.
 */
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using System.Collections.Generic;
using System;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class ParametrosDIRF
    {
        #region FILTROS 

        private int _filtroAnoBase;
        public int FiltroAnoBase
        {
            get { return _filtroAnoBase; }
            set { _filtroAnoBase = value; }
        }
        /// <summary>
        /// Computed on every read from FiltroAnoBase: for base year 2016 it is the last day of that
        /// year. DateTime accepts only years 1 to 9999, so reading this while FiltroAnoBase is
        /// still 0 throws ArgumentOutOfRangeException.
        /// </summary>
        public DateTime FiltroDataFinal
        {
            get
            {
                return new DateTime(FiltroAnoBase, 12, 31);
            }
        }
        /// <summary>
        /// Uses the same derivation for the first day of the base year and throws the same
        /// exception while the year is unset.
        /// </summary>
        public DateTime FiltroDataInicial
        {
            get
            {
                return new DateTime(FiltroAnoBase, 01, 01);
            }
        }


        /// <summary>
        /// Starts null, and no empty list is created here.
        /// </summary>
        private List<Empresa> _filtroEmpresas;
        public List<Empresa> FiltroEmpresas
        {
            get { return _filtroEmpresas; }
            set { _filtroEmpresas = value; }
        }

        private Credor _filtroPrestador = null;
        public Credor FiltroPrestador
        {
            get { return _filtroPrestador; }
            set { _filtroPrestador = value; }
        }
        private TabelaImposto _inssRetido = null;
        public TabelaImposto INSSRetido
        {
            get { return _inssRetido; }
            set { _inssRetido = value; }
        }

        private TabelaImposto _irrf = null;
        public TabelaImposto IRRF
        {
            get { return _irrf; }
            set { _irrf = value; }
        }


        private Empresa _empresaDeclarante = null;
        public Empresa EmpresaDeclarante
        {
            get { return _empresaDeclarante; }
            set { _empresaDeclarante = value; }
        }

        private Pessoa _responsavelLegalEmpresa = null;
        public Pessoa ResponsavelLegalEmpresa
        {
            get { return _responsavelLegalEmpresa; }
            set { _responsavelLegalEmpresa = value; }
        }

        private Telefone _telefoneContador = null;
        public Telefone TelefoneContador
        {
            get { return _telefoneContador;}
            set { _telefoneContador = value;}
        }

        /// <summary>
        /// Starts as an empty string rather than null. Retificadora, below, defaults to false.
        /// </summary>
        private string numeroDeclaracaoAnterior = string.Empty;
        public string NumeroDeclaracaoAnterior
        {
            get { return numeroDeclaracaoAnterior; }
            set { numeroDeclaracaoAnterior = value; }
        }

        private bool _retificadora = false;
        public bool Retificadora
        {
            get { return _retificadora; }
            set { _retificadora = value; }
        }

        private OpcoesDataDIRF _escolhaFiltroDataNotasFiscais;
        public OpcoesDataDIRF EscolhaFiltroDataNotasFiscais
        {
            get { return _escolhaFiltroDataNotasFiscais; }
            set { _escolhaFiltroDataNotasFiscais = value; }
        }

        /// <summary>
        /// Keyed by DateTime and null until assigned.
        /// </summary>
        private Dictionary<DateTime, decimal> _valoresVigentesDeducaoPorDependente;
        public Dictionary<DateTime, decimal> ValoresVigentesDeducaoPorDependente
        {
            get { return _valoresVigentesDeducaoPorDependente; }
            set { _valoresVigentesDeducaoPorDependente = value; }

        }

        #endregion

    }
}
