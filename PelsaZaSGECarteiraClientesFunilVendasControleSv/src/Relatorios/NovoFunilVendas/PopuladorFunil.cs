/*
 * Base for the funnel table builders: a subclass defines the schema of tab, which runs from this
 * constructor, and fills the rows in Popular. The report generator passes query results and
 * optional team and broker maps through the setters, then calls Entregar. Entregar populates the
 * table and wraps it in a new DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.NovoFunilVendas
{
    abstract class PopuladorFunil
    {
        protected DataTable tab;
        protected Dictionary<string, BrabevexPersistentCollection> _informacoesAgrupadas;
        protected Dictionary<int, KeyValuePair<string, string>> _equipesAtendente;
        protected bool _agruparEquipe;
        protected Dictionary<string, InformacoesCorretor> _corretoresLojas;
        protected bool _agruparLojas;

        internal Dictionary<string, BrabevexPersistentCollection> InformacoesAgrupadas
        {
            set { _informacoesAgrupadas = value; }
        }

        internal Dictionary<int, KeyValuePair<string, string>> EquipesAtendente
        {
            // Any assignment, even an empty map, turns team grouping on.
            set
            {
                _agruparEquipe = true;
                _equipesAtendente = value;
            }
        }

        public Dictionary<string, InformacoesCorretor> CorretoresLojas
        {
            set
            {
                _agruparLojas = true;
                _corretoresLojas = value;
            }
        }

        public bool AgruparLojas
        {
            set { _agruparLojas = value; }
        }

        protected abstract void DefinirEsquemaTabela();

        protected PopuladorFunil()
        {
            // Calls the subclass override before the subclass constructor body runs, so the
            // override can't rely on fields set in that body.
            DefinirEsquemaTabela();
        }

        protected abstract void Popular();

        internal DataSet Entregar()
        {
            // A second call on the same instance throws ArgumentException at Tables.Add, because
            // tab already belongs to the first DataSet.
            Popular();
            DataSet ds = new DataSet();
            ds.Tables.Add(tab);
            return ds;
        }

        protected KeyValuePair<string, string> ObterEquipeAtendimento(int idAtendente)
        {
            // Requires EquipesAtendente to have been set. An id with no team yields a pair of
            // empty strings.
            if (_equipesAtendente.ContainsKey(idAtendente))
                return _equipesAtendente[idAtendente];
            else
                return new KeyValuePair<string, string>("", "");
        }

        public struct InformacoesCorretor
        {
            public string nome;
            public DateTime dataAdmissao;
            public string codigoLoja;
            public string nomeLoja;
        }
    }
}
