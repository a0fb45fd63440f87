using System;
using Brabevex.Server.Control;
using System.Data;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    public class GeradorRelatorioPerformanceVenda : BrabevexControlSv
    {
        #region Propriedades

        /// <summary>
        /// Armazena a data inicial informada no filtro.
        /// </summary>
        private DateTime _filtroDataInicial;
        public DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }
        /// <summary>
        /// Armazena a data final informada no filtro.
        /// </summary>
        private DateTime _filtroDataFinal;
        public DateTime FiltroDataFinal
        {
            get { return _filtroDataFinal; }
            set { _filtroDataFinal = value; }
        }
        /// <summary>
        /// Armazena o empreendimento informado no filtro.
        /// </summary>
        private Empreendimento _filtroEmpreendimento;
        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value;}
        }

        /// <summary>
        /// Each read builds a new ControleEmpresa and returns its current company. The value
        /// follows the company current at the moment of reading.
        /// </summary>
        public Empresa FiltroEmpresaCorrente
        {
            get 
            {
                ControleEmpresa controleEmpresa = new ControleEmpresa(this.brabevexPb); 
                return controleEmpresa.EmpresaCorrente;
            }
            
        }

        private DataTable tab;
        #endregion

        #region Construtores

        ///<summary>
        /// Construtor básico do controlador de GeradorRelatorioPerformanceVenda.
        ///</summary>
        public GeradorRelatorioPerformanceVenda(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
        {
            this.tab = new DataTable();
        }
        #endregion

        #region Metodos de negócio

        /// <summary>
        /// Efetua a geração do relatório.
        /// </summary>
        public DataSet Gerar()
        {
            // As in the other report, the schema must be defined before rows are filled and the
            // table is delivered.
            this.tab = new DataTable();
            this.DefinirEsquemaTabela();
            PropostasVendasUnidades dadosSelecionados = this.ObterContratosFiltrados();
            this.PreencherDados(dadosSelecionados);
            return this.Entregar();
        }

        ///<summary>
        /// Define o esquema da tabela que será populada com as informações do relatório.
        ///</summary>
        private void DefinirEsquemaTabela()
        {
            // Adiciona as colunas
            this.tab.Columns.Add("EmpreendimentoId", typeof(Int32));
            this.tab.Columns.Add("EmpreendimentoNome", typeof(String));
            this.tab.Columns.Add("UnidadeId", typeof(Int32));
            this.tab.Columns.Add("ValorVenda", typeof(Decimal));
        }

        /// <summary>
        /// Obtem os contratos que irão compor o relatório, baseado nos filtros informados na tela.
        /// </summary>
        private PropostasVendasUnidades ObterContratosFiltrados()
        {
            PropostasVendasUnidades dadosSelecionados = new PropostasVendasUnidades(this.brabevexPb);
            
            // Only proposals of the current company that became contracts are listed.
            dadosSelecionados.FilterByEmpresaProponente(FiltroEmpresaCorrente);
            dadosSelecionados.FilterByPropostaContratada(true);
            // Comparing the termination date to null keeps contracts with no termination date,
            // that is, contracts not terminated.
            dadosSelecionados.FilterByContratoDataDistrato("=",null);
            
            SituacoesPropostasVendas situacao = new SituacoesPropostasVendas(this.brabevexPb);
            // Proposals whose situation is flagged as cancelled are excluded through the joined
            // situation set.
            situacao.FilterByCancelada(false);
            dadosSelecionados.FilterBySituacao(situacao);

            UnidadesEmpreendimento unidade = new UnidadesEmpreendimento(this.brabevexPb);
            // The sold unit is joined here. The project filter below is then applied on this unit
            // set, not on the proposal.
            dadosSelecionados.FilterByUnidadeVendida(unidade);

            // DateTime.MinValue means no bound. Each side of the contract date range is applied
            // independently.
            if (FiltroDataInicial > DateTime.MinValue)
                dadosSelecionados.FilterByContratoData(">=", FiltroDataInicial);

            if (FiltroDataFinal > DateTime.MinValue)
                dadosSelecionados.FilterByContratoData("<=", FiltroDataFinal);

            // Filtro por empreendimento
            if (FiltroEmpreendimento != null && FiltroEmpreendimento.AutoId > 0)
                unidade.FilterByEmpreendimento(FiltroEmpreendimento);

            dadosSelecionados.LoadSet();

            return dadosSelecionados;
        }

        ///<summary>
        /// Armazena os dados dos Contratos na tabela do relatório.
        ///</summary>
        ///<param name="dadosSelecionados"> PropostasVendasUnidades a serem filtrados </param>
        private void PreencherDados(PropostasVendasUnidades dadosSelecionados)
        {
            // Preenche as linhas
            foreach (PropostaVendaUnidade itemCol in dadosSelecionados )
            {
                    // Each proposal is reloaded by AutoId so that UnidadeVendida and its
                    // Empreendimento can be navigated. This adds one load per row on top of the
                    // set query.
                    PropostaVendaUnidade item = new PropostaVendaUnidade(this.brabevexPb);

                    item.Load(itemCol.AutoId);
                    DataRow row = this.tab.NewRow();

                    // The row's project comes from the sold unit's project, so it matches the
                    // project filter applied on the unit set.
                    row["EmpreendimentoId"] = item.UnidadeVendida.Empreendimento.AutoId;
                    row["EmpreendimentoNome"] = item.UnidadeVendida.Empreendimento.Nome;
                    row["UnidadeId"] = item.UnidadeVendida.AutoId;
                    row["ValorVenda"] = item.ValorVenda;

                    this.tab.Rows.Add(row);
                
            }
        }

        ///<summary>
        /// Entrega conjunto de dados que irá gerar a planilha 
        ///</summary>
        private DataSet Entregar()
        {
            DataSet set = new DataSet();
            set.Tables.Add(this.tab);
            return set;
        }
        #endregion

    }//class
}//namespace
