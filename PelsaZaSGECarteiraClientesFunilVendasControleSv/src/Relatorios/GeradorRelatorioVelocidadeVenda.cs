/*
 * Builds a "sales velocity" report: it loads contracted sales proposals that have a sales-funnel
 * register in phase "AV", measures the days from that register's date to the contract date, and
 * groups the contracts into day bands whose width is Periodicidade. Gerar drives the flow in a
 * fixed order. It first runs one joined query shaped by the filter properties, then defines the
 * columns of the shared table `tab`, fills one row per contract plus a per-store, per-band count,
 * and finally wraps `tab` in a DataSet. The column aliases chosen in the query are the keys
 * Popular later reads back with GetSProperty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    public class GeradorRelatorioVelocidadeVenda : BrabevexControlSv
    {
        /// <summary>
        /// DateTime.MinValue, the default, means no lower bound; the same holds for the final date
        /// below.
        /// </summary>
        private DateTime _filtroDataInicial;
        private DateTime _filtroDataFinal;
        /// <summary>
        /// Width in days of each band and the divisor in ObterDadosFaixa, so it must be set to a
        /// positive value before Gerar runs, since integer division by zero throws.
        /// </summary>
        private int _periodicidade = 0;
        /// <summary>
        /// Only its Codigo is used, to narrow the regions of actuation that commissioned agents
        /// must belong to.
        /// </summary>
        private LojaVendaEmpreendimento _filtroLojaCorretor;
        private Empreendimento _filtroEmpreendimento;
        private AgenteComercial _filtroCorretor;
        /// <summary>
        /// When false, the store column is left blank, so TotalLoja counts every store together
        /// within a band.
        /// </summary>
        private bool _quebrarLoja;
        /// <summary>
        /// When true, only proposals with no distrato date are kept.
        /// </summary>
        private bool _retirarDistrato;
        #region Propriedades
        public DateTime FiltroDataInicial
        {
            get { return this._filtroDataInicial; }
            set { this._filtroDataInicial = value; }
        }

        public DateTime FiltroDataFinal
        {
            get { return this._filtroDataFinal; }
            set { this._filtroDataFinal = value; }
        }

        public LojaVendaEmpreendimento FiltroLojaCorretor
        {
            get { return this._filtroLojaCorretor; }
            set { this._filtroLojaCorretor = value; }
        }

        public Empreendimento FiltroEmpreendimento
        {
            get { return this._filtroEmpreendimento; }
            set { this._filtroEmpreendimento = value; }
        }

        public AgenteComercial FiltroCorretor
        {
            get { return this._filtroCorretor; }
            set { this._filtroCorretor = value; }
        }

        public int Periodicidade
        {
            get { return this._periodicidade; }
            set { this._periodicidade = value; }
        }

        public bool QuebrarLoja
        {
            get { return this._quebrarLoja; }
            set { this._quebrarLoja = value; }
        }

        public bool RetirarDistrato
        {
            get { return this._retirarDistrato; }
            set { this._retirarDistrato = value; }
        }

        public Empresa FiltroEmpresaCorrente
        {
	        // A new ControleEmpresa is created on each read; the query uses this to restrict
	        // funnels to the current company.
	        get { return new ControleEmpresa(this.brabevexPb).EmpresaCorrente; }
        }
        #endregion

        #region Fields do Relatorio
        /// <summary>
        /// The single report table: given columns by DefinirEsquemaTabela, filled by Popular, and
        /// returned inside the DataSet by Entregar.
        /// </summary>
        DataTable tab;
        #endregion

        public GeradorRelatorioVelocidadeVenda(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            tab = new DataTable();
        }

        /// <summary>
        /// Gera os dados do relatório
        /// </summary>
        public DataSet Gerar()
        {
            PropostasVendasUnidades contratosSelecionadas = ObterContratosSelecionadas();
            // The schema must exist before Popular, because its rows are addressed by these column
            // names.
            DefinirEsquemaTabela();
            Popular(contratosSelecionadas);

            return Entregar();
        }

        private void DefinirEsquemaTabela()
        {
            tab.Columns.Add("Loja", typeof(string));
            // The name is kept exactly as written, since Popular writes and reads the column by
            // this same string.
            tab.Columns.Add("IndentificadorFaixa", typeof(int));
            tab.Columns.Add("FaixaInicial", typeof(int));
            tab.Columns.Add("FaixaFinal", typeof(int));
            // Filled only in Popular's second pass, after all rows have been counted.
            tab.Columns.Add("TotalLoja", typeof(int));
            tab.Columns.Add("NumeroContrato", typeof(string));
            tab.Columns.Add("DataContrato", typeof(string));
            tab.Columns.Add("DataVisita", typeof(string));
            tab.Columns.Add("QuantidadeDias", typeof(int));
            tab.Columns.Add("Cliente", typeof(string));
            tab.Columns.Add("Empreendimento", typeof(string));
            tab.Columns.Add("Bloco", typeof(string));
            tab.Columns.Add("Unidade", typeof(string));
        }

        private PropostasVendasUnidades ObterContratosSelecionadas()
        {
            PropostasVendasUnidades contratosSelecionadas = new PropostasVendasUnidades(brabevexPb);

            // A bound is applied only when its date was set past MinValue.
            if (FiltroDataInicial > DateTime.MinValue)
                contratosSelecionadas.FilterByContratoData(">=", FiltroDataInicial);
            if (FiltroDataFinal > DateTime.MinValue)
                contratosSelecionadas.FilterByContratoData("<=", FiltroDataFinal);
            if (RetirarDistrato)
                contratosSelecionadas.FilterByContratoDataDistrato("=", null);
            if (this.UsouFiltro(FiltroCorretor))
                contratosSelecionadas.FilterByCorretorComissionado(FiltroCorretor);
            // Faz o filtro da contratação
            contratosSelecionadas.FilterByPropostaContratada(true);
            // Faz o filtro do empreendimento
            UnidadesEmpreendimento unidadesEmpreendimento = new UnidadesEmpreendimento(brabevexPb);
            // Joins the chain proposal, sold unit, group (quadra) and enterprise, so the
            // enterprise filter and the selected names come from the joined sets.
            contratosSelecionadas.FilterByUnidadeVendida(unidadesEmpreendimento);
            GruposUnidadesEmpreendimento gruposUnidadesEmpreendimento = new GruposUnidadesEmpreendimento(brabevexPb);
            unidadesEmpreendimento.FilterByQuadra(gruposUnidadesEmpreendimento);
            Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
            unidadesEmpreendimento.FilterByEmpreendimento(empreendimentos);
            // Filtrar pelo empreendimento
            if (this.UsouFiltro(FiltroEmpreendimento))
                empreendimentos.FilterByAutoId(FiltroEmpreendimento.AutoId);
            // Faz o filtro do corretor
            RegioesDeAtuacao regioesDeAtuacao = new RegioesDeAtuacao(brabevexPb);
            // The region join below is always added; this only narrows it when a store was chosen.
            if (this.UsouFiltro(FiltroLojaCorretor))
                regioesDeAtuacao.FilterByCodigo(FiltroLojaCorretor.Codigo);
            AgentesComerciais agentesComerciais = new AgentesComerciais(brabevexPb);
            agentesComerciais.FilterByRegiaoAtuacaoAgenteComercial(regioesDeAtuacao);
            contratosSelecionadas.FilterByCorretorComissionado(agentesComerciais);
            // Busca contratações que tiveram registros de fase do funil em 'AV'
            FasesFunisVendas fasesFunisVendas = new FasesFunisVendas(brabevexPb);
            fasesFunisVendas.FilterByCodigo("AV");
            RegistrosFasesFunisVendas registrosFasesFunisVendas = new RegistrosFasesFunisVendas(brabevexPb);
            registrosFasesFunisVendas.FilterByFaseRegistro(fasesFunisVendas);
            // Funnels of the current company are inner-joined to the "AV" registers, and proposals
            // are inner-joined to those funnels. Contracts without an "AV" register therefore drop
            // out of the report.
            FunisVendasEmpreendimentos funisVendasEmpreendimento = new FunisVendasEmpreendimentos(brabevexPb);
            funisVendasEmpreendimento.FilterByEmpresaFunil(this.FiltroEmpresaCorrente);
            funisVendasEmpreendimento.BrabevexFilterBy((short)BRABEVEX_FILTER_TYPE.NORMAL, "",
                (short)BRABEVEX_FILTER_GROUPING.NO_GROUP, FunilVendaEmpreendimento.AutoId_Name, "=",
                BRABEVEX_JOIN_TYPE.INNER_JOIN, registrosFasesFunisVendas, RegistroFaseFunilVenda.FunilVendaRegistro_Name,
                (short)BRABEVEX_JOIN_MULTIPLICITY.BRABEVEX_0_1__MANY);
            contratosSelecionadas.BrabevexFilterBy((short)BRABEVEX_FILTER_TYPE.NORMAL,
                 "", (short)BRABEVEX_FILTER_GROUPING.NO_GROUP, PropostaVendaUnidade.AutoId_Name, "=",
                 BRABEVEX_JOIN_TYPE.INNER_JOIN, funisVendasEmpreendimento, FunilVendaEmpreendimento.Proposta_Name,
                 (short)BRABEVEX_JOIN_MULTIPLICITY.BRABEVEX_0_1__MANY);
            // Pessoas
            Pessoas pessoas = new Pessoas(brabevexPb);
            Clientes clientes = new Clientes(brabevexPb);
            clientes.FilterByPessoaCliente(pessoas);
            contratosSelecionadas.FilterByClienteProposta(clientes);
            // Select
            regioesDeAtuacao.SelectCodigo(RegiaoDeAtuacao.Codigo_Name + FunilVendaEmpreendimento.Loja_Name);
            regioesDeAtuacao.SelectDescricao(FunilVendaEmpreendimento.Loja_Name);
            contratosSelecionadas.SelectContratoNumero();
            contratosSelecionadas.SelectContratoData();
            registrosFasesFunisVendas.SelectDataRegistro();
            // Each alias below is the property name Popular passes to GetSProperty.
            pessoas.SelectNome(PropostaVendaUnidade.ClienteProposta_Name);
            empreendimentos.SelectNome(UnidadeEmpreendimento.Empreendimento_Name);
            gruposUnidadesEmpreendimento.SelectCodigo(UnidadeEmpreendimento.Quadra_Name);
            unidadesEmpreendimento.SelectCodigo(PropostaVendaUnidade.UnidadeVendida_Name);

            // Load
            contratosSelecionadas.LoadSet();

            return contratosSelecionadas;
        }

        /// <summary>
        /// True only for a non-null object whose AutoId is above zero; an object whose AutoId is
        /// unset or 0 counts as no filter.
        /// </summary>
        private bool UsouFiltro(BrabevexPersistentObject obj)
        {
            if(obj != null)
            {
                Int32 autoId = Convert.ToInt32(obj.GetSProperty("AutoId"));
                return (autoId > 0);
            }
            else return false;

        }

        /// <summary>
        /// Works in two passes: the first builds the rows and counts them per store and band, the
        /// second writes each count into TotalLoja.
        /// </summary>
        private void Popular(PropostasVendasUnidades contratosSelecionadas)
        {
            // Totalizador
            Dictionary<string, int> totalizadorLoja = new Dictionary<string, int>();

            foreach (PropostaVendaUnidade propostaComercial in contratosSelecionadas)
            {
                DataRow dr = tab.NewRow();

                // Indentifica em que faixa se encaixa a contratação
                DateTime dataContrato = Convert.ToDateTime(propostaComercial.GetSProperty(PropostaVendaUnidade.ContratoData_Name));
                // The visit date is the DataRegistro of the joined "AV" funnel register.
                DateTime dataVisita = Convert.ToDateTime(propostaComercial.GetSProperty(RegistroFaseFunilVenda.DataRegistro_Name));
                TimeSpan timeSpan = dataContrato.Subtract(dataVisita);
                // Days is whole days; any time-of-day remainder is dropped.
                int quantidadeDias = timeSpan.Days;

                int identificadorFaixa;
                int faixaInicial;
                int faixaFinal;
                ObterDadosFaixa(quantidadeDias, out identificadorFaixa, out faixaInicial, out faixaFinal);

                dr["IndentificadorFaixa"] = identificadorFaixa;
                dr["FaixaInicial"] = faixaInicial;
                dr["FaixaFinal"] = faixaFinal;

                dr["NumeroContrato"] = propostaComercial.GetSProperty(PropostaVendaUnidade.ContratoNumero_Name);
                dr["DataContrato"] = dataContrato.ToShortDateString();
                dr["DataVisita"] = dataVisita.ToShortDateString();
                dr["QuantidadeDias"] = quantidadeDias;
                dr["Cliente"] = propostaComercial.GetSProperty(PropostaVendaUnidade.ClienteProposta_Name);
                dr["Empreendimento"] = propostaComercial.GetSProperty(UnidadeEmpreendimento.Empreendimento_Name);
                dr["Bloco"] = propostaComercial.GetSProperty(UnidadeEmpreendimento.Quadra_Name);
                dr["Unidade"] = propostaComercial.GetSProperty(PropostaVendaUnidade.UnidadeVendida_Name);
                // Colocar loja somente se for para quebrar, do contrario mantem em branco
                string nomeLoja = this.QuebrarLoja ? Convert.ToString(propostaComercial.GetSProperty(FunilVendaEmpreendimento.Loja_Name)) : "";
                dr["Loja"] = nomeLoja;
                 //Totalizador de loja para cada faixa
                AlimentarTotalizadorLoja(totalizadorLoja, nomeLoja + "|" + identificadorFaixa);
                tab.Rows.Add(dr);
            }

            // Popular totalizador        
            foreach (DataRow dr in tab.Rows)
            {
                // Rebuilds the exact key used in the first pass from the values stored in the row.
                string nomeLoja = Convert.ToString(dr["Loja"]);
                int indentificadorFaixa = Convert.ToInt32(dr["IndentificadorFaixa"]);
                // Every row has a key here, since each row's store name and band were counted in
                // the loop above.
                dr["TotalLoja"] = totalizadorLoja[nomeLoja + "|" + indentificadorFaixa];
            }
        }

        /// <summary>
        /// Despite the parameter name, it receives the combined store-and-band key and counts one
        /// more row for it.
        /// </summary>
        private void AlimentarTotalizadorLoja(Dictionary<string, int> totalizadorLoja, string nomeLoja)
        {
            if (totalizadorLoja.ContainsKey(nomeLoja))
                totalizadorLoja[nomeLoja] = totalizadorLoja[nomeLoja] + 1;
            else
                totalizadorLoja[nomeLoja] = 1;
        }

        /// <summary>
        /// With Periodicidade 30, 0 to 30 days gives band 0 (0–30), 31 to 60 gives band 1 (31–60),
        /// and 61 gives band 2 (61–90). Exact multiples such as 30 or 60 close their band instead
        /// of opening the next one.
        /// </summary>
        private void ObterDadosFaixa(int quantidadeDias, out int identificadorFaixa, out int faixaInicial, out int faixaFinal)
        {
            int resto = quantidadeDias % Periodicidade;
            identificadorFaixa = quantidadeDias / Periodicidade;
            // Zero is excluded, so 0 days stays in band 0 instead of becoming band -1.
            if (resto == 0 && quantidadeDias != 0)
                identificadorFaixa = (quantidadeDias / Periodicidade) - 1;
            faixaInicial = (identificadorFaixa * Periodicidade) + 1;
            faixaFinal = (faixaInicial - 1) + Periodicidade;
            // The first band is shown as starting at 0 rather than 1, so same-day contracts fit
            // inside it.
            faixaInicial = faixaInicial == 1 ? 0 : faixaInicial;
        }

        /// <summary>
        /// Prepara tabela para retorno.
        /// </summary>
        /// <returns>Dataset do relatorio.</returns>
        private DataSet Entregar()
        {
            DataSet ret = new DataSet();
            // The DataSet holds the same `tab` instance that Popular filled.
            ret.Tables.Add(this.tab);

            return ret;
        }

    }
}
