/*
 * Builds a commission base report as a one-table DataSet of contracted, non-cancelled sale
 * proposals. The optional filter properties are set first, then Gerar is called. Gerar resets the
 * table, defines its thirteen columns, queries the proposals, copies one row per proposal and
 * wraps the table in a new DataSet. The query links the proposal collection to related collections
 * and adds the caller's filters and the selected fields before LoadSet runs. Each selected field
 * is read back by the same name constant when the rows are filled.
 */
using System;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using System.Data;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Server;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    /// <summary>
    /// Has no state beyond the filter properties and the working table, so one instance can be
    /// reused by setting new filters and calling Gerar again.
    /// </summary>
    public class GeradorRelatorioBaseComissionamento : BrabevexControlSv
    {
        private DateTime _filtroDataInicialVenda;
        /// <summary>
        /// Left at its default, DateTime.MinValue, this bound is not applied; otherwise it keeps
        /// contracts dated on or after it.
        /// </summary>
        public DateTime FiltroDataInicialVenda
        {
            get { return _filtroDataInicialVenda; }
            set { _filtroDataInicialVenda = value; }
        }

        private DateTime _filtroDataFinalVenda;
        /// <summary>
        /// Same rule as the start bound: MinValue means no upper limit, and any other value keeps
        /// contracts dated on or before it.
        /// </summary>
        public DateTime FiltroDataFinalVenda
        {
            get { return _filtroDataFinalVenda; }
            set { _filtroDataFinalVenda = value; }
        }

        private Empreendimento _filtroEmpreendimento;
        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value; }
        }

        private LojaVendaEmpreendimento _filtroLoja;
        /// <summary>
        /// Matched by Codigo against the commissioned broker's region of operation, not against the
        /// sales funnel.
        /// </summary>
        public LojaVendaEmpreendimento FiltroLoja
        {
            get { return _filtroLoja; }
            set { _filtroLoja = value; }
        }
        private AgenteComercial _filtroCorretor;
        public AgenteComercial FiltroCorretor
        {
            get { return _filtroCorretor; }
            set { _filtroCorretor = value; }
        }
        private Responsavel _filtroAtendente;
        public Responsavel FiltroAtendente
        {
            get { return _filtroAtendente; }
            set { _filtroAtendente = value; }
        }

        private Responsavel _filtroCorrespondente;
        public Responsavel FiltroCorrespondente
        {
            get { return _filtroCorrespondente; }
            set { _filtroCorrespondente = value; }
        }
        /// <summary>
        /// Each read builds a new ControleEmpresa from the broker and returns its current company,
        /// so the value is never cached here.
        /// </summary>
        public Empresa FiltroEmpresaCorrente
        {
            get
            {
                return new ControleEmpresa(brabevexPb).EmpresaCorrente;
            }
        }

        public GeradorRelatorioBaseComissionamento(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// Replaced at the start of every Gerar call. A DataTable can belong to only one DataSet,
        /// so reusing the table returned earlier would fail when it is added to a new set.
        /// </summary>
        private DataTable tab = new DataTable();

        /// <summary>
        /// The steps must run in this order: the columns must exist before PreencherTabela writes
        /// to them by name.
        /// </summary>
        public DataSet Gerar()
        {
            tab = new DataTable();
            DefinirEsquemaTabela();
            PropostasVendasUnidades colecaoProposta = ObterPropostasFiltradas();
            PreencherTabela(colecaoProposta);
            return Entregar();
        }
        /// <summary>
        /// Column names here must match the names PreencherTabela writes. Both dates are typed as
        /// string because ObterData turns them into display text or an empty string.
        /// </summary>
        private void DefinirEsquemaTabela()
        {
            tab.Columns.Add("Cliente", typeof(string));
            tab.Columns.Add("Empreendimento", typeof(string));
            tab.Columns.Add("Unidade", typeof(string));
            tab.Columns.Add("Bloco", typeof(string));
            tab.Columns.Add("DataVenda", typeof(string));
            tab.Columns.Add("ValorContrato", typeof(decimal));
            tab.Columns.Add("Corretor", typeof(string));
            tab.Columns.Add("PDV", typeof(string));
            tab.Columns.Add("Gerente", typeof(string));
            tab.Columns.Add("Atendente", typeof(string));
            tab.Columns.Add("DataDistrato", typeof(string));
            tab.Columns.Add("Correspondente", typeof(string));
            tab.Columns.Add("Fase", typeof(string));
        }
        private PropostasVendasUnidades ObterPropostasFiltradas()
        {
            PropostasVendasUnidades colecaoProposta = new PropostasVendasUnidades(brabevexPb);
            SituacoesPropostasVendas situacaoProposta = new SituacoesPropostasVendas(brabevexPb);
            // Only proposals whose situation is not cancelled are kept. Units whose situation is
            // marked as an exchange are excluded further down.
            situacaoProposta.FilterByCancelada(false);
            colecaoProposta.FilterBySituacao(situacaoProposta);
            UnidadesEmpreendimento unidadeEmpreendimento = new UnidadesEmpreendimento(brabevexPb);
            colecaoProposta.FilterByUnidadeVendida(unidadeEmpreendimento);
            GruposUnidadesEmpreendimento quadra = new GruposUnidadesEmpreendimento(brabevexPb);
            unidadeEmpreendimento.FilterByQuadra(quadra);
            Empreendimentos empreendimento = new Empreendimentos(brabevexPb);
            unidadeEmpreendimento.FilterByEmpreendimento(empreendimento);
            SituacoesUnidadeEmpreendimento situacaoUnidadeEmp = new SituacoesUnidadeEmpreendimento(brabevexPb);
            situacaoUnidadeEmp.FilterByPermuta(false);
            unidadeEmpreendimento.FilterBySituacao(situacaoUnidadeEmp);
            Clientes cliente = new Clientes(brabevexPb);
            colecaoProposta.FilterByClienteProposta(cliente);
            Pessoas pessoa = new Pessoas(brabevexPb);
            cliente.FilterByPessoaCliente(pessoa);
            AgentesComerciais corretor = new AgentesComerciais(brabevexPb);
            // The broker, coordinator, attendant and correspondent links use left outer joins, so
            // a proposal without one still appears with that column empty. The funnel link is an
            // inner join, so a proposal needs a funnel record.
            colecaoProposta.FilterByCorretorComissionado(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, corretor);
            RegioesDeAtuacao regiao = new RegioesDeAtuacao(brabevexPb);
            corretor.FilterByRegiaoAtuacaoAgenteComercial(regiao);
            AgentesComerciais coordenador = new AgentesComerciais(brabevexPb);
            colecaoProposta.FilterByCoordenadorComissionado(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, coordenador);
            FunisVendasEmpreendimentos funisVendasEmpreendimentos = new FunisVendasEmpreendimentos(brabevexPb);
            // Joins the funnel collection by matching the proposal's AutoId to the funnel's
            // Proposta field.
            colecaoProposta.BrabevexFilterBy(0, "", 0, PropostaVendaUnidade.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, funisVendasEmpreendimentos, FunilVendaEmpreendimento.Proposta_Name);
            Responsaveis atendente = new Responsaveis(brabevexPb);
            funisVendasEmpreendimentos.FilterByAtendente(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, atendente);
            Responsaveis correspondente = new Responsaveis(brabevexPb);
            funisVendasEmpreendimentos.FilterByCorrespondente(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, correspondente);
            FasesFunisVendas fase = new FasesFunisVendas(brabevexPb);
            funisVendasEmpreendimentos.FilterByFaseAtualFunil(fase);
            colecaoProposta.FilterByPropostaContratada(true);
            // Each optional filter is added to the collection it belongs to. A null filter or a
            // MinValue date leaves the query unrestricted on that field.
            if (FiltroEmpreendimento != null)
                empreendimento.FilterByAutoId(FiltroEmpreendimento.AutoId);
            if (FiltroLoja != null)
                regiao.FilterByCodigo(FiltroLoja.Codigo);
            if (FiltroCorretor != null)
                corretor.FilterByAutoId(FiltroCorretor.AutoId);
            if (FiltroAtendente != null)
                atendente.FilterByAutoId(FiltroAtendente.AutoId);
            // With both bounds set, a contract dated on either bound is kept, because both
            // comparisons are inclusive.
            if (FiltroDataInicialVenda > DateTime.MinValue)
                colecaoProposta.FilterByContratoData(">=", FiltroDataInicialVenda);
            if (FiltroDataFinalVenda > DateTime.MinValue)
                colecaoProposta.FilterByContratoData("<=", FiltroDataFinalVenda);
            // This filter goes on the funnel collection itself. The correspondent collection
            // joined above is used only to select the name.
            if (FiltroCorrespondente != null)
                funisVendasEmpreendimentos.FilterByCorrespondente(FiltroCorrespondente);
            // Reads FiltroEmpresaCorrente twice, so two ControleEmpresa instances are built when a
            // current company exists.
            if (FiltroEmpresaCorrente != null)
                colecaoProposta.FilterByEmpresaProponente(FiltroEmpresaCorrente);
            // Each selected field is given the name constant that PreencherTabela later passes to
            // GetSProperty. For example, the broker's region description is stored under Loja_Name
            // and appears in the PDV column.
            pessoa.SelectNome(PropostaVendaUnidade.ClienteProposta_Name);
            empreendimento.SelectNome(UnidadeEmpreendimento.Empreendimento_Name);
            unidadeEmpreendimento.SelectCodigo(PropostaVendaUnidade.UnidadeVendida_Name);
            quadra.SelectCodigo(UnidadeEmpreendimento.Quadra_Name);
            colecaoProposta.SelectContratoData();
            colecaoProposta.SelectValorVenda();
            corretor.SelectDescricao(PropostaVendaUnidade.CorretorComissionado_Name);
            regiao.SelectDescricao(FunilVendaEmpreendimento.Loja_Name);
            coordenador.SelectDescricao(PropostaVendaUnidade.CoordenadorComissionado_Name);
            atendente.SelectNome(FunilVendaEmpreendimento.Atendente_Name);
            colecaoProposta.SelectContratoDataDistrato();
            correspondente.SelectNome(FunilVendaEmpreendimento.Correspondente_Name);
            fase.SelectDescricao(FunilVendaEmpreendimento.FaseAtualFunil_Name);
            // The query runs only here, after every join, filter and select has been attached.
            colecaoProposta.LoadSet();
            return colecaoProposta;
        }

        /// <summary>
        /// Adds one row per loaded proposal in collection order. An empty collection leaves the
        /// table with columns and no rows.
        /// </summary>
        private void PreencherTabela(PropostasVendasUnidades colecaoProposta)
        {
            DataRow row;

            foreach (PropostaVendaUnidade proposta in colecaoProposta)
            {
                row = tab.NewRow();
                row["Cliente"] = proposta.GetSProperty(PropostaVendaUnidade.ClienteProposta_Name);
                row["Empreendimento"] = proposta.GetSProperty(UnidadeEmpreendimento.Empreendimento_Name);
                row["Unidade"] = proposta.GetSProperty(PropostaVendaUnidade.UnidadeVendida_Name);
                row["Bloco"] = proposta.GetSProperty(UnidadeEmpreendimento.Quadra_Name);
                // Both date columns go through ObterData, so an empty date becomes an empty string
                // instead of a MinValue date.
                row["DataVenda"] = ObterData(proposta.GetSProperty(PropostaVendaUnidade.ContratoData_Name));
                row["ValorContrato"] = proposta.GetSProperty(PropostaVendaUnidade.ValorVenda_Name);
                row["Corretor"] =  proposta.GetSProperty(PropostaVendaUnidade.CorretorComissionado_Name);
                row["PDV"] = proposta.GetSProperty(FunilVendaEmpreendimento.Loja_Name);
                row["Gerente"] = proposta.GetSProperty(PropostaVendaUnidade.CoordenadorComissionado_Name);
                row["Atendente"] = proposta.GetSProperty(FunilVendaEmpreendimento.Atendente_Name);
                row["DataDistrato"] = ObterData(proposta.GetSProperty(PropostaVendaUnidade.ContratoDataDistrato_Name));
                row["Correspondente"] = proposta.GetSProperty(FunilVendaEmpreendimento.Correspondente_Name);
                row["Fase"] = proposta.GetSProperty(FunilVendaEmpreendimento.FaseAtualFunil_Name);
                tab.Rows.Add(row);
            }
        }
        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue for null, and that value gives an empty
        /// string. Any later date is formatted as the current culture's short date.
        /// </summary>
        private string ObterData(object dataSerializada)
        {
            DateTime data = Convert.ToDateTime(dataSerializada);
            if (data > DateTime.MinValue)
                return data.ToShortDateString();
            else
                return string.Empty;
        }
        /// <summary>
        /// The DataSet holds only the table built by this Gerar call, which becomes its first and
        /// only table.
        /// </summary>
        private DataSet Entregar()
        {
            DataSet dtSet = new DataSet();
            dtSet.Tables.Add(tab);
            return dtSet;
        }
    }
}
