using System;
using Brabevex.Server.Control;
using System.Data;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    public class GeradorRelatorioMotivosDesistencia : BrabevexControlSv
    {
        #region Propriedades

        /// <summary>
        /// Armazena a empresa informada no filtro.
        /// </summary>
        private Empresa _filtroEmpresa;
        public Empresa FiltroEmpresa
        {
            get { return _filtroEmpresa; }
            set { _filtroEmpresa = value; }
        }
        /// <summary>
        /// Armazena o tipo de data base informada no filtro.
        /// </summary>
        private String _filtroDataBase;
        public String FiltroDataBase
        {
            get { return _filtroDataBase; } 
            set { _filtroDataBase = value; }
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
        /// Armazena a data inicial informada no filtro.
        /// </summary>
        private DateTime _filtroDataInicial;
        public DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }
        /// <summary>
        /// Armazena o corretor informada no filtro.
        /// </summary>
        private AgenteComercial _filtroCorretor;
        public AgenteComercial FiltroCorretor
        {
            get { return _filtroCorretor; }
            set { _filtroCorretor = value; }
        }
        /// <summary>
        /// Armazena a loja informada no filtro.
        /// </summary>
        private LojaVendaEmpreendimento _filtroLoja;
        public LojaVendaEmpreendimento FiltroLoja
        {
            get { return _filtroLoja; }
            set { _filtroLoja = value; }
        }
        /// <summary>
        /// Armazena o empreendimento informado no filtro.
        /// </summary>
        private Empreendimento _filtroEmpreendimento;
        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value; }
        }
        /// <summary>
        /// Armazena o motivo de desistência informado no filtro.
        /// </summary>
        private MotivoDesistenciaVenda _filtroMotivoDesistencia;
        public MotivoDesistenciaVenda FiltroMotivoDesistencia
        {
            get { return _filtroMotivoDesistencia; }
            set { _filtroMotivoDesistencia = value; }
        }
        private DataTable tab;
        #endregion

        #region Construtores

        ///<summary>
        /// Construtor básico do controlador de GeradorRelatorioMotivosDesistencia.
        ///</summary>
        public GeradorRelatorioMotivosDesistencia(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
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
            // The three steps must run in this order. Columns must exist before rows are added,
            // and Entregar hands over the table that PreencherDados filled.
            this.DefinirEsquemaTabela();
            FunisVendasEmpreendimentos funisSelecionados = this.ObterFunisSelecionados();
            this.PreencherDados(funisSelecionados);
            return this.Entregar();
        }

        ///<summary>
        /// Define o esquema da tabela que será populada com as informações do relatório.
        ///</summary>
        private void DefinirEsquemaTabela()
        {
            // Adiciona as colunas
            this.tab.Columns.Add("Empreendimento", typeof(String));
            this.tab.Columns.Add("Cliente", typeof(String));
            this.tab.Columns.Add("Corretor", typeof(String));
            this.tab.Columns.Add("Loja", typeof(String));
            this.tab.Columns.Add("FaseDesistencia", typeof(String));
            this.tab.Columns.Add("DataUltimoContato", typeof(String));
            this.tab.Columns.Add("DataBase", typeof(String));
            this.tab.Columns.Add("MotivoDesistencia", typeof(String));
        }
        /// <summary>
        /// Obtem os funis que irão compor o relatório, baseado nos filtros informados na tela.
        /// </summary>
        private FunisVendasEmpreendimentos ObterFunisSelecionados()
        {
            FunisVendasEmpreendimentos funisSelecionados = new FunisVendasEmpreendimentos(this.brabevexPb);

            RegistrosFasesFunisVendas registrosFases = new RegistrosFasesFunisVendas(this.brabevexPb);
            // An inner join ties each funnel to its phase records (funnel AutoId =
            // FunilVendaRegistro). Only funnels that have a record matching the phase filter below
            // reach the report.
            funisSelecionados.BrabevexFilterBy(BRABEVEX_SQL_EXPR_TYPE.BRABEVEX_RAW,
                                            "",
                                            BRABEVEX_LOGIC_OPERATOR_LIST.BRABEVEX_AND,
                                            FunilVendaEmpreendimento.AutoId_Name,
                                            "=",
                                            BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN,
                                            registrosFases,
                                            RegistroFaseFunilVenda.FunilVendaRegistro_Name,
                                            BRABEVEX_LOGIC_OPERATOR_LIST.BRABEVEX_AND);

            FasesFunisVendas fase = new FasesFunisVendas(this.brabevexPb);
            // Narrows the joined phase records to the phase with code "GC". Funnels with no record
            // in that phase are dropped by the inner join above.
            fase.FilterByCodigo("GC");

            registrosFases.FilterByFaseRegistro(fase);

            // Filtro por periodo da data base escolhida
            if (FiltroDataBase != String.Empty)
            {
                if (FiltroDataBase == "C")
                {
                    // DateTime.MinValue (the default of an unset DateTime) means that side of the
                    // period is open. Either bound can be omitted on its own.
                    if (FiltroDataInicial != DateTime.MinValue)
                        registrosFases.FilterByDataRegistro(">=", FiltroDataInicial);

                    if (FiltroDataFinal != DateTime.MinValue)
                        registrosFases.FilterByDataRegistro("<=", FiltroDataFinal);

                    registrosFases.SelectDataRegistro("DataBaseFiltro");
                }

                if (FiltroDataBase == "D")
                {
                    if (FiltroDataInicial != DateTime.MinValue)
                        funisSelecionados.FilterByDataDesistencia(">=", FiltroDataInicial);

                    if (FiltroDataFinal != DateTime.MinValue)
                        funisSelecionados.FilterByDataDesistencia("<=", FiltroDataFinal);

                    funisSelecionados.SelectDataDesistencia("DataBaseFiltro");
                }
            }

            // Filtro por empreendimento
            Empreendimentos empreendimentos = new Empreendimentos(this.brabevexPb);
            if (FiltroEmpreendimento != null)
                empreendimentos.FilterByAutoId(FiltroEmpreendimento.AutoId);
            // A left join keeps the project name column available. When a project is chosen, the
            // AutoId filter restricts this joined set.
            funisSelecionados.FilterByEmpreendimento(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_JOIN, empreendimentos);

            AgentesComerciais corretores = new AgentesComerciais(this.brabevexPb);
            if (FiltroCorretor != null)
                corretores.FilterByAutoId(FiltroCorretor.AutoId);

            MotivosDesistenciasVendas motivosDesistencias = new MotivosDesistenciasVendas(this.brabevexPb);
            // When no reason is chosen, the reason set is joined without restriction, so the
            // reason description can still be selected further down.
            if (FiltroMotivoDesistencia != null)
                motivosDesistencias.FilterByAutoId(FiltroMotivoDesistencia.AutoId);
            funisSelecionados.FilterByMotivoDesistencia(motivosDesistencias);

            RegioesDeAtuacao regões = new RegioesDeAtuacao(this.brabevexPb);
            // Regions are reached through the broker, not the funnel. The region code and
            // description selected later come from the broker's region of activity.
            corretores.FilterByRegiaoAtuacaoAgenteComercial(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_JOIN, regões);
            funisSelecionados.FilterByCorretor(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_JOIN, corretores);

            Prospeccoes prospeccoes = new Prospeccoes(this.brabevexPb);
            funisSelecionados.FilterByProspeccaoFunil(prospeccoes);

            FasesFunisVendas fasesfunis = new FasesFunisVendas(this.brabevexPb);
            funisSelecionados.FilterByFaseAtualFunil(fasesfunis);

            LojasVendasEmpreendimentos loja = new LojasVendasEmpreendimentos(this.brabevexPb);
            funisSelecionados.FilterByLoja(BRABEVEX_JOIN_TYPE.BRABEVEX_LEFT_JOIN, loja);

            // Each Select gives the column an alias. PreencherDados, ObterNomeLoja,
            // ObterCodigoLoja and ObterDataUltimoContato read the values back with GetSProperty,
            // so the alias strings must match exactly.
            empreendimentos.SelectNome(FunilVendaEmpreendimento.Empreendimento_Name);

            prospeccoes.SelectNome(FunilVendaEmpreendimento.ProspeccaoFunil_Name);

            corretores.SelectDescricao(FunilVendaEmpreendimento.Corretor_Name);

            // The code alias is the region name concatenated with the code name, so it stays
            // distinct from the description alias on the next line. ObterCodigoLoja builds the
            // same concatenation to read it.
            regões.SelectCodigo(AgenteComercial.RegiaoAtuacaoAgenteComercial_Name + AgenteComercial.Codigo_Name);
            regões.SelectDescricao(AgenteComercial.RegiaoAtuacaoAgenteComercial_Name);

            // Same pattern as the region: the store code alias is Loja_Name + Codigo_Name, and the
            // description uses Loja_Name alone.
            loja.SelectCodigo(FunilVendaEmpreendimento.Loja_Name + LojaVendaEmpreendimento.Codigo_Name);
            loja.SelectDescricao(FunilVendaEmpreendimento.Loja_Name);

            fasesfunis.SelectDescricao(FunilVendaEmpreendimento.FaseAtualFunil_Name);

            // Both the funnel and the prospecting carry a BrabevexUpDt column. Prefixing each with
            // its table name keeps the two aliases apart, so ObterDataUltimoContato can read both.
            funisSelecionados.SelectBrabevexUpDt(FunilVendaEmpreendimento.MetaDef(this.Thread).TableName + BrabevexPersistentObject.BrabevexUpDt_Name);
            prospeccoes.SelectBrabevexUpDt(PelsaZa.SGE.Entidade.Prospeccao.MetaDef(this.Thread).TableName + BrabevexPersistentObject.BrabevexUpDt_Name);

            motivosDesistencias.SelectDescricao(FunilVendaEmpreendimento.MotivoDesistencia_Name);

            funisSelecionados.LoadSet();

            return funisSelecionados;
        }

        ///<summary>
        /// Armazena os dados dos funis na tabela do relatório.
        ///</summary>
        ///<param name="funisSelecionados"> FunisVendasEmpreendimentos a serem filtrados </param>
        private void PreencherDados(FunisVendasEmpreendimentos funisSelecionados)
        {
            // Preenche as linhas
            foreach (FunilVendaEmpreendimento funil in funisSelecionados)
            {
                // The store/region filter runs in memory after loading, not in SQL. The code it
                // compares is the region code when the broker has one, otherwise the store code.
                if (this.FiltrarLojaRegiao(funil))
                {
                    DataRow row = this.tab.NewRow();
                    row["Empreendimento"] = funil.GetSProperty(FunilVendaEmpreendimento.Empreendimento_Name);
                    row["Cliente"] = funil.GetSProperty(FunilVendaEmpreendimento.ProspeccaoFunil_Name);
                    row["Corretor"] = funil.GetSProperty(FunilVendaEmpreendimento.Corretor_Name);
                    row["Loja"] = this.ObterNomeLoja(funil);
                    row["FaseDesistencia"] = funil.GetSProperty(FunilVendaEmpreendimento.FaseAtualFunil_Name);
                    row["DataUltimoContato"] = this.ObterDataUltimoContato(funil);
                    // ToShortDateString formats with the current thread culture, as does the last
                    // contact date.
                    if (FiltroDataBase == "C" || FiltroDataBase == "D")
                        row["DataBase"] = Convert.ToDateTime(funil.GetSProperty("DataBaseFiltro")).ToShortDateString();
                    row["MotivoDesistencia"] = funil.GetSProperty(FunilVendaEmpreendimento.MotivoDesistencia_Name);

                    this.tab.Rows.Add(row);    
                }
            }
        }
        ///<summary>
        /// Obtem o nome da loja com base no funil informado.
        ///</summary>
        ///<param name="funil"> FunilVendaEmpreendimento a ser consultado. </param>
        private String ObterNomeLoja(FunilVendaEmpreendimento funil)
        {
            Object nome_regiao = funil.GetSProperty(AgenteComercial.RegiaoAtuacaoAgenteComercial_Name);
            Object nomeLoja = funil.GetSProperty(FunilVendaEmpreendimento.Loja_Name);

            // The broker's region takes precedence over the funnel's store. The store description
            // appears only when no region value came back.
            return nome_regiao != null ? Convert.ToString(nome_regiao) : Convert.ToString(nomeLoja);
        }
        ///<summary>
        /// Verifica se o funil possui a loja/região informado no filtro
        ///</summary>
        ///<param name="funil"> FunilVendaEmpreendimento a ser verificado. </param>
        private Boolean FiltrarLojaRegiao(FunilVendaEmpreendimento funil)
        {
            // This uses the same region-first rule as ObterNomeLoja, so the row that passes the
            // filter also shows the matching name.
            String codigoLoja = this.ObterCodigoLoja(funil);

            if (this.FiltroLoja != null)
                return codigoLoja == FiltroLoja.Codigo;

            // With no store chosen, every loaded funnel is kept.
            return true;
        }
        ///<summary>
        /// Obtem o código da loja/região com base no funil informado.
        ///</summary>
        ///<param name="funil"> FunilVendaEmpreendimento a ser consultado. </param>
        private String ObterCodigoLoja(FunilVendaEmpreendimento funil)
        {
            Object codigo_regiao = funil.GetSProperty(AgenteComercial.RegiaoAtuacaoAgenteComercial_Name + AgenteComercial.Codigo_Name);
            Object codigoLoja = funil.GetSProperty(FunilVendaEmpreendimento.Loja_Name + LojaVendaEmpreendimento.Codigo_Name);

            return codigo_regiao != null ? Convert.ToString(codigo_regiao) : Convert.ToString(codigoLoja);
        }
        ///<summary>
        /// Obtem a data do último contato com base no funil informado.
        ///</summary>
        ///<param name="funil"> FunilVendaEmpreendimento a ser consultado. </param>
        private String ObterDataUltimoContato(FunilVendaEmpreendimento funil)
        {
            Object dtFunil = funil.GetSProperty(FunilVendaEmpreendimento.MetaDef(this.Thread).TableName + BrabevexPersistentObject.BrabevexUpDt_Name);
            Object dtProspec = funil.GetSProperty(Prospeccao.MetaDef(this.Thread).TableName + BrabevexPersistentObject.BrabevexUpDt_Name);
            
            // The funnel's last update counts as the last contact. The prospecting's update is
            // used only when the funnel has none. Example: funnel update null and prospecting
            // update at a given date gives that date's short form.
            return dtFunil != null ? Convert.ToDateTime(dtFunil).ToShortDateString() : Convert.ToDateTime(dtProspec).ToShortDateString();
        }
        ///<summary>
        /// Entrega conjunto de dados que irá gerar a planilha 
        ///</summary>
        private DataSet Entregar()
        {
            // The DataSet holds this single table as its first table, which is what the
            // spreadsheet is built from.
            DataSet set = new DataSet();
            set.Tables.Add(this.tab);
            return set;
        }
        #endregion

    }//class
}//namespace
