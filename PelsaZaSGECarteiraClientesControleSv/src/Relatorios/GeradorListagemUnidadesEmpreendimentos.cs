/*
 * Builds a flat DataSet that lists building units for a report, one row per unit with its
 * development, group, type, situation, table price and three expected delivery dates.
 * ObterDadosRelatorio runs the steps in order. DefinirTabela adds the columns to the shared tabela
 * field. ObterUnidadesSelecionadas links the development, group, type and situation queries to the
 * unit query, adds whichever filters are set, names the fields to read and loads the units.
 * PreencherTabela copies each unit into a row, and Entregar wraps the table in a new DataSet. The
 * Filtro properties are read only while the query is built, so they must be set before
 * ObterDadosRelatorio is called.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Relatorios
{
    using PelsaZa.SGE.Entidade;
    using Brabevex.Server.Control;
    using Brabevex.Server.Persistence;

    public class GeradorListagemUnidadesEmpreendimentos : BrabevexControlSv
    {
        /// <summary>
        /// Optional filters: a null value adds no restriction, except the company, which is passed
        /// to the development query whether or not it is set.
        /// </summary>
        private Empresa _filtroEmpresa;
        private Empreendimento _filtroEmpreendimento;
        private GrupoUnidadesEmpreendimento _filtroGrupo;
        private UnidadeEmpreendimento _filtroUnidade;
        private SituacaoUnidadeEmpreendimento _filtroSituacao;

        /// <summary>
        /// Created empty in the constructor, given columns by DefinirTabela, filled by
        /// PreencherTabela and handed as the same instance to the DataSet in Entregar.
        /// </summary>
        private DataTable tabela;

        public Empresa FiltroEmpresa
        {
            get { return this._filtroEmpresa; }
            set { this._filtroEmpresa = value; }
        }

        public Empreendimento FiltroEmpreendimento
        {
            get { return this._filtroEmpreendimento; }
            set { this._filtroEmpreendimento = value; }
        }

        public GrupoUnidadesEmpreendimento FiltroGrupo
        {
            get { return this._filtroGrupo; }
            set { this._filtroGrupo = value; }
        }

        public UnidadeEmpreendimento FiltroUnidade
        {
            get { return this._filtroUnidade; }
            set { this._filtroUnidade = value; }
        }

        public SituacaoUnidadeEmpreendimento FiltroSituacao
        {
            get { return this._filtroSituacao; }
            set { this._filtroSituacao = value; }
        }

        public GeradorListagemUnidadesEmpreendimentos(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            tabela = new DataTable();
        }

        /// <summary>
        /// The order matters: rows are indexed by column name, so the columns must exist before
        /// PreencherTabela runs, and the table is wrapped only after it is filled.
        /// </summary>
        public DataSet ObterDadosRelatorio()
        {
            this.DefinirTabela();
            UnidadesEmpreendimento unidadesSelecionadas = this.ObterUnidadesSelecionadas();
            this.PreencherTabela(unidadesSelecionadas);
            return this.Entregar();
        }

        /// <summary>
        /// These column names must match the names PreencherTabela writes to. The two Ordenacao
        /// columns are Int32 sort keys derived from the codes, and the date columns hold DBNull
        /// when a date is missing.
        /// </summary>
        private void DefinirTabela()
        {
            this.tabela.Columns.Add("Empreendimento", typeof(string));
            this.tabela.Columns.Add("GrupoUnidades", typeof(string));
            this.tabela.Columns.Add("GrupoUnidadesOrdenacao", typeof(Int32));
            this.tabela.Columns.Add("Unidade", typeof(string));
            this.tabela.Columns.Add("UnidadeOrdenacao", typeof(Int32));
            this.tabela.Columns.Add("TipoUnidade", typeof(string));
            this.tabela.Columns.Add("SituacaoUnidade", typeof(string));
            this.tabela.Columns.Add("ValorTabela", typeof(decimal));
            this.tabela.Columns.Add("DataPrevisaoEntrega", typeof(DateTime));
            this.tabela.Columns.Add("DataPrevisaoEntregaGrupo", typeof(DateTime));
            this.tabela.Columns.Add("DataPrevisaoEntregaEmpreendimento", typeof(DateTime));
        }

        private UnidadesEmpreendimento ObterUnidadesSelecionadas()
        {
            // Each collection is a query on one entity. FilterBy calls that take another
            // collection tie the queries together, so the single LoadSet on unidades also yields
            // the fields selected on the others.
            Empreendimentos empreendimentos = new Empreendimentos(this.brabevexPb);
            GruposUnidadesEmpreendimento grupos = new GruposUnidadesEmpreendimento(this.brabevexPb);
            grupos.FilterByEmpreendimentoGrupo(empreendimentos);
            SituacoesUnidadeEmpreendimento situacoes = new SituacoesUnidadeEmpreendimento(this.brabevexPb);
            TiposUnidadeEmpreendimento tipos = new TiposUnidadeEmpreendimento(this.brabevexPb);

            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(this.brabevexPb);
            unidades.FilterByQuadra(grupos);
            // tipos and situacoes get no restrictions of their own here; they are linked so that
            // their descriptions can be selected as TipoUnidade and SituacaoUnidade.
            unidades.FilterByTipo(tipos);
            unidades.FilterBySituacao(situacoes);

            // The company filter is added unconditionally, while each of the filters below is
            // added only when its property is not null.
            empreendimentos.FilterByEmpresaEmpreendedora(FiltroEmpresa);
            if (FiltroEmpreendimento != null)
            {
                grupos.FilterByEmpreendimentoGrupo(FiltroEmpreendimento);
            }
            if (FiltroGrupo != null)
            {
                unidades.FilterByQuadra(FiltroGrupo);
            }
            if (FiltroUnidade != null)
            {
                // The chosen unit is matched by its AutoId rather than by passing the object.
                unidades.FilterByAutoId(FiltroUnidade.AutoId);
            }
            if (FiltroSituacao != null)
            {
                unidades.FilterBySituacao(FiltroSituacao);
            }

            // The alias strings are the property names PreencherTabela reads back through
            // GetSProperty. The unalias'd ValorTabela and DataPrevisaoEntrega selections are read
            // back under those same names.
            empreendimentos.SelectNome("Empreendimento");
            grupos.SelectCodigo("GrupoUnidades");
            unidades.SelectCodigo("Unidade");
            tipos.SelectDescricao("TipoUnidade");
            situacoes.SelectDescricao("SituacaoUnidade");
            unidades.SelectValorTabela();
            unidades.SelectDataPrevisaoEntrega();
            grupos.SelectDataPrevisaoEntrega("DataPrevisaoEntregaGrupo");
            empreendimentos.SelectDataPrevisaoEntrega("DataPrevisaoEntregaEmpreendimento");
            // Only unidades is loaded; the other queries contribute through their links to it.
            unidades.LoadSet();
            return unidades;
        }

        private void PreencherTabela(UnidadesEmpreendimento colecaoUnidade)
        {
            foreach (BrabevexPersistentObject unidade in colecaoUnidade)
            {
                DataRow NovaLinha = this.tabela.NewRow();
                NovaLinha["Empreendimento"] = unidade.GetSProperty("Empreendimento");
                NovaLinha["GrupoUnidades"] = unidade.GetSProperty("GrupoUnidades");
                // A numeric group code gets its value as the sort key, so a code of "2" sorts
                // before "10", which a plain string sort would reverse.
                NovaLinha["GrupoUnidadesOrdenacao"] = ObterOrdenacao(unidade.GetSProperty("GrupoUnidades"));
                NovaLinha["Unidade"] = unidade.GetSProperty("Unidade");
                NovaLinha["UnidadeOrdenacao"] = ObterOrdenacao(unidade.GetSProperty("Unidade"));
                NovaLinha["TipoUnidade"] = unidade.GetSProperty("TipoUnidade");
                NovaLinha["SituacaoUnidade"] = unidade.GetSProperty("SituacaoUnidade");
                NovaLinha["ValorTabela"] = unidade.GetSProperty("ValorTabela");
                // Each date is read twice, once for the null test and once for the value. A null
                // is stored as DBNull.Value, because a DataRow marks a missing value that way.
                NovaLinha["DataPrevisaoEntrega"] = unidade.GetSProperty("DataPrevisaoEntrega") == null ? (object)DBNull.Value : unidade.GetSProperty("DataPrevisaoEntrega");
                NovaLinha["DataPrevisaoEntregaGrupo"] = unidade.GetSProperty("DataPrevisaoEntregaGrupo") == null ? (object)DBNull.Value : unidade.GetSProperty("DataPrevisaoEntregaGrupo");
                NovaLinha["DataPrevisaoEntregaEmpreendimento"] = unidade.GetSProperty("DataPrevisaoEntregaEmpreendimento") == null ? (object)DBNull.Value : unidade.GetSProperty("DataPrevisaoEntregaEmpreendimento");
                this.tabela.Rows.Add(NovaLinha);
            }
        }

        /// <summary>
        /// Returns the code as an integer when it parses, otherwise int.MaxValue so that
        /// non-numeric codes sort after all numeric ones. For example, "07" gives 7 and "B2" gives
        /// int.MaxValue; a null field becomes an empty string through Convert.ToString and also
        /// gives int.MaxValue.
        /// </summary>
        private int ObterOrdenacao(object campo)
        {
            string stringCampo = Convert.ToString(campo);
            int parseOrdenacao;
            if (int.TryParse(stringCampo, out parseOrdenacao))
            {
                return parseOrdenacao;
            }
            else
            {
                return int.MaxValue;
            }
        }

        private DataSet Entregar()
        {
            // The DataSet's only table is tabela itself, carrying the column names set in
            // DefinirTabela.
            DataSet dados = new DataSet();
            dados.Tables.Add(this.tabela);
            return dados;
        }
    }
}
