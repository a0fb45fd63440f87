/*
 * Base for report table builders. The constructor calls the abstract DefinirEsquemaTabela, which
 * must create the protected tab. The two abstract populate methods then append rows to that table,
 * and Entregar hands the table out inside a new DataSet. The filter dates, criterion type, phase
 * controller and credit-analysis mapping are plain settable state for subclasses.
 */
using System;
using System.Data;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas;
using System.Collections;
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.FunilVendas
{
    internal abstract class Populador
    {
        protected DataTable tab;
        protected const String CODIGO_GERAL = "ZZ";
        
        private ControleFaseFunil _ctrlFaseFunil = null;
        private Dictionary<String, String> _mapeamentoResultadosAnalisesCreditos = new Dictionary<String, String>();
        
        private TipoCriterio _tipoCriterio;
        private DateTime _filtroDataInicial;
        private DateTime _filtroDataFinal;

        /// <summary>
        /// The override runs from this constructor, so it executes before the derived class's
        /// constructor body and must not rely on values assigned there.
        /// </summary>
        protected Populador()
        {
            this.DefinirEsquemaTabela();
        }

        protected abstract void DefinirEsquemaTabela();

        /// <summary>
        /// A DataTable can belong to only one DataSet, so a second call on the same instance throws
        /// ArgumentException.
        /// </summary>
        internal DataSet Entregar()
        {
            DataSet dataset = new DataSet();
            dataset.Tables.Add(tab);
            return dataset;
        }

        internal abstract void PopularPerformancePreAtendimento(ResultadoAnaliseFunil resultado, KeyValuePair<String, String> infoAgrupamento);
        internal abstract void PopularFunilVendas(ResultadoAnaliseFunil resultado, TipoCriterio tipoCriterio, KeyValuePair<String, String> infoLojaRegiao, int quantidadeContatosSemPorta, Hashtable informacoesAdicionais);

        internal TipoCriterio TipoCriterio
        {
            get { return _tipoCriterio; }
            set { _tipoCriterio = value; }
        }

        internal DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }

        internal DateTime FiltroDataFinal
        {
            get { return _filtroDataFinal; }
            set { _filtroDataFinal = value; }
        }

        public ControleFaseFunil CtrlFaseFunil
        {
            get { return _ctrlFaseFunil; }
            set { _ctrlFaseFunil = value; }
        }

        /// <summary>
        /// The dictionary is created with the instance and has no setter, so callers fill it in
        /// place before rows are populated.
        /// </summary>
        public Dictionary<String, String> MapeamentoResultadosAnalisesCreditos
        {
            get { return _mapeamentoResultadosAnalisesCreditos; }
        }

        /// <summary>
        /// Returns the nested Hashtable stored under the given name, or a fresh empty one when the
        /// name is absent; a present value that is not a Hashtable makes the cast throw.
        /// </summary>
        protected Hashtable ObterTabelaInformacaoAdicional(Hashtable informacoesAdicionais, String nomeTabelaAdicional)
        {
            if (informacoesAdicionais.ContainsKey(nomeTabelaAdicional))
                return (Hashtable)informacoesAdicionais[nomeTabelaAdicional];

            return new Hashtable();
        }
    }
}
