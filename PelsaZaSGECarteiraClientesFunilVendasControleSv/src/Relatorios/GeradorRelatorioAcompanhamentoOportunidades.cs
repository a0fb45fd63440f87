/*
 * Builds a report DataSet of sales-funnel records, joined to related tables and narrowed by
 * whichever filter properties the caller set before calling Gerar. Gerar hands off to
 * ObterFunisVendas, which creates one collection per joined table, wires the joins onto the funnel
 * collection, adds filters for the properties that are set, adds labelled output columns and loads
 * everything with a single LoadSet. LeftOuterJoinComDuasCondicoes adds the join whose condition
 * also matches the current phase, which supplies the phase entry date.
 */
using System;
using System.Data;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    /// <summary>
    /// The filter properties are read only when Gerar runs, so they must be set first. A null
    /// entity filter, or a date equal to DateTime.MinValue, adds no restriction.
    /// </summary>
    public class GeradorRelatorioAcompanhamentoOportunidades : BrabevexControlSv
    {

        #region Eigenschaften

        /// <summary>
        /// Unlike the other entity filters, this one is passed to FilterByEmpresaFunil with no null
        /// check.
        /// </summary>
        private Empresa _filtroEmpresa;
        public Empresa FiltroEmpresa
        {
            get { return _filtroEmpresa; }
            set { _filtroEmpresa = value; }
        }

        private Empreendimento _filtroEmpreendimento;
        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value; }
        }

        private AgenteComercial _filtroCorretor;
        public AgenteComercial FiltroCorretor
        {
            get { return _filtroCorretor; }
            set { _filtroCorretor = value; }
        }

        private LojaVendaEmpreendimento _filtroLoja;
        public LojaVendaEmpreendimento FiltroLoja
        {
            get { return _filtroLoja; }
            set { _filtroLoja = value; }
        }
        private RegiaoInteresseCompra _filtroRegiao;

        public RegiaoInteresseCompra FiltroRegiao
        {
            get { return _filtroRegiao; }
            set { _filtroRegiao = value; }
        }

        private Responsavel _filtroAtendente;
        public Responsavel FiltroAtendente
        {
            get { return _filtroAtendente; }
            set { _filtroAtendente = value; }
        }

        /// <summary>
        /// Applied to the current-phase collection by AutoId, not directly to the funnel
        /// collection.
        /// </summary>
        private FaseFunilVenda _filtroFaseAtual;
        public FaseFunilVenda FiltroFaseAtual
        {
            get { return _filtroFaseAtual; }
            set { _filtroFaseAtual = value; }
        }

        private FaseFunilVenda _filtroFaseRegistro;
        public FaseFunilVenda FiltroFaseRegistro
        {
            get { return _filtroFaseRegistro; }
            set { _filtroFaseRegistro = value; }
        }

        private GrupoUnidadesEmpreendimento _filtroBloco;
        public GrupoUnidadesEmpreendimento FiltroBloco
        {
            get { return _filtroBloco; }
            set { _filtroBloco = value; }
        }

        /// <summary>
        /// Both dates are inclusive bounds (&gt;= and &lt;=); leaving either at its default
        /// DateTime.MinValue leaves that side of the range open.
        /// </summary>
        private DateTime _filtroDataInicial;
        public DateTime FiltroDataInicial
        {
            get { return _filtroDataInicial; }
            set { _filtroDataInicial = value; }
        }

        private DateTime _filtroDataFinal;
        public DateTime FiltroDataFinal
        {
            get { return _filtroDataFinal; }
            set { _filtroDataFinal = value; }
        }


        private VinculoAcompanhanteVenda _filtroMotivoNaoAgendamento;
        public VinculoAcompanhanteVenda FiltroMotivoNaoAgendamento
        {
            get { return _filtroMotivoNaoAgendamento; }
            set { _filtroMotivoNaoAgendamento = value; }
        }

        /// <summary>
        /// When true, the companion link is an inner join, so funnels with no such link are
        /// dropped; when false, a left outer join keeps them with an empty MotivoNaoAgendamento
        /// column.
        /// </summary>
        private Boolean _filtroSomenteComMotivoNaoAgendamento;
        public Boolean FiltroSomenteComMotivoNaoAgendamento
        {
            get { return _filtroSomenteComMotivoNaoAgendamento; }
            set { _filtroSomenteComMotivoNaoAgendamento = value; }
        }

        /// <summary>
        /// The value "DC" makes the date range apply to the phase records of the phase with code
        /// "GC"; any other value, null included, applies the range to the registrosFasesAtual
        /// records.
        /// </summary>
        private string _filtroDataBase;
        public string FiltroDataBase
        {
            get { return _filtroDataBase; }
            set { _filtroDataBase = value; }
        }
        #endregion

        #region Construtores

        public GeradorRelatorioAcompanhamentoOportunidades(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        #endregion

        #region Publics

        /// <summary>
        /// Each call builds a new query and reloads it; the result is the loaded collection's
        /// BrabevexObjectsSet.
        /// </summary>
        public DataSet Gerar()
        {
            FunisVendasEmpreendimentos funis = ObterFunisVendas();
            return funis.BrabevexObjectsSet;
        }

        #endregion

        #region Privates

        /// <summary>
        /// All joins and filters must be attached before the Select calls and the final LoadSet,
        /// because nothing is queried until LoadSet runs.
        /// </summary>
        private FunisVendasEmpreendimentos ObterFunisVendas()
        {
            //Registros de Fase do Funil
            RegistrosFasesFunisVendas registrosFasesAtual = new RegistrosFasesFunisVendas(brabevexPb);
            // Separate phase-record collections are needed because each joins the funnel under a
            // different condition: one supplies the entry date for the current phase, and the
            // others carry the date filter.
            RegistrosFasesFunisVendas registrosFasesBase = new RegistrosFasesFunisVendas(brabevexPb);
            RegistrosFasesFunisVendas registrosFasesDataCadastro = new RegistrosFasesFunisVendas(brabevexPb);
            FasesFunisVendas fasesAtual = new FasesFunisVendas(brabevexPb);

            Prospeccoes interessados = new Prospeccoes(brabevexPb);
            AgentesComerciais corretores = new AgentesComerciais(brabevexPb);
            Responsaveis atendentes = new Responsaveis(brabevexPb);
            LojasVendasEmpreendimentos lojas = new LojasVendasEmpreendimentos(brabevexPb);
            CanaisAtendimentos canais = new CanaisAtendimentos(brabevexPb);
            MidiasVendas midias = new MidiasVendas(brabevexPb);
            Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
            // A second Empreendimentos instance is joined through the unit rather than the funnel,
            // so the unit's development appears in its own column next to the funnel's.
            Empreendimentos empreendimentoAdquirido = new Empreendimentos(brabevexPb);
            GruposUnidadesEmpreendimento blocos = new GruposUnidadesEmpreendimento(brabevexPb);
            VinculosAcompanhantesVendas vinculoNaoAgendamento = new VinculosAcompanhantesVendas(brabevexPb);
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(brabevexPb);

            FunisVendasEmpreendimentos funisVendas = new FunisVendasEmpreendimentos(brabevexPb);
            // Left outer joins keep funnels that lack an attendant, channel, media, broker, store,
            // development or unit; those columns come back empty.
            funisVendas.FilterByAtendente(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, atendentes);
            funisVendas.FilterByCanal(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, canais);
            funisVendas.FilterByMidia(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, midias);
            funisVendas.FilterByCorretor(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, corretores);
            funisVendas.FilterByLoja(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, lojas);
            funisVendas.FilterByEmpreendimento(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, empreendimentos);
            funisVendas.FilterByUnidade(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, unidades);
            funisVendas.FilterByProspeccaoFunil(interessados);
            funisVendas.FilterByFaseAtualFunil(fasesAtual);
            funisVendas.FilterByEmpresaFunil(FiltroEmpresa);
            // The cast gives the null a type, so the compiler can pick the MotivoDesistenciaVenda
            // overload.
            funisVendas.FilterByMotivoDesistencia((MotivoDesistenciaVenda)null);
            // These joins hang off the unit collection, so block and acquired development are
            // reached through the funnel's unit.
            unidades.FilterByQuadra(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, blocos);
            unidades.FilterByEmpreendimento(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, empreendimentoAdquirido);
            fasesAtual.FilterByPertenceFunilVenda(true);
            // Current phases with code "CC" are excluded, together with the PertenceFunilVenda
            // restriction above.
            fasesAtual.FilterByCodigo("!=", "CC");
            // The phase-record join matches both the funnel and the current phase, so
            // DataEntradaFase is the date of the record for the phase the funnel is in now.
            LeftOuterJoinComDuasCondicoes(funisVendas, registrosFasesBase);
            if (FiltroSomenteComMotivoNaoAgendamento)
                funisVendas.FilterByVinculoAcompanhante(BRABEVEX_JOIN_TYPE.INNER_JOIN, vinculoNaoAgendamento);
            else
                funisVendas.FilterByVinculoAcompanhante(BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, vinculoNaoAgendamento);


            // This value filter comes on top of the inner or outer join chosen just above.
            if (FiltroMotivoNaoAgendamento != null)
                funisVendas.FilterByVinculoAcompanhante(FiltroMotivoNaoAgendamento);
            if (FiltroEmpreendimento != null)
                funisVendas.FilterByEmpreendimento(FiltroEmpreendimento);
            if (FiltroCorretor != null)
                funisVendas.FilterByCorretor(FiltroCorretor);
            if (FiltroLoja != null)
                funisVendas.FilterByLoja(FiltroLoja);
            if (FiltroRegiao != null)
                funisVendas.FilterByRegiaoInteresse(FiltroRegiao);
            if (FiltroAtendente != null)
                funisVendas.FilterByAtendente(FiltroAtendente);
            if (FiltroFaseAtual != null)
                fasesAtual.FilterByAutoId(FiltroFaseAtual.AutoId);
            if (FiltroFaseRegistro != null)
                registrosFasesAtual.FilterByFaseRegistro(FiltroFaseRegistro);
            // The block filter goes on the unit collection, which is itself reached through a left
            // outer join from the funnel.
            if (FiltroBloco != null)
                unidades.FilterByQuadra(FiltroBloco);
            if (FiltroDataBase == "DC")
            {
                // Looks up the phase with code "GC" through ControleFaseFunil, then limits the
                // date-register records to that phase.
                registrosFasesDataCadastro.FilterByFaseRegistro(new ControleFaseFunil(this.brabevexPb).ObterFase("GC"));
                // Inner join on funnel AutoId equal to the record's FunilVendaRegistro; funnels
                // with no matching record are left out.
                funisVendas.BrabevexFilterBy(0, "", 0, FunilVendaEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, registrosFasesDataCadastro, RegistroFaseFunilVenda.FunilVendaRegistro_Name, 0);

                // The date bounds go on the joined record collection, so they restrict the funnels
                // through the inner join.
                if (FiltroDataInicial > DateTime.MinValue)
                    registrosFasesDataCadastro.FilterByDataRegistro(">=", FiltroDataInicial);
                if (FiltroDataFinal > DateTime.MinValue)
                    registrosFasesDataCadastro.FilterByDataRegistro("<=", FiltroDataFinal);
            }
            else
            {
                // Inner join to the general phase records; these also carry the FiltroFaseRegistro
                // restriction when it is set.
                funisVendas.BrabevexFilterBy(0, "", 0, FunilVendaEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, registrosFasesAtual, RegistroFaseFunilVenda.FunilVendaRegistro_Name, 0);

                if (FiltroDataInicial > DateTime.MinValue)
                    registrosFasesAtual.FilterByDataRegistro(">=", FiltroDataInicial);
                if (FiltroDataFinal > DateTime.MinValue)
                    registrosFasesAtual.FilterByDataRegistro("<=", FiltroDataFinal);
            }

            // Each string passed here is the name of the output column for that field in the
            // returned DataSet.
            atendentes.SelectNome("Atendente");
            blocos.SelectDescricao("Bloco");
            canais.SelectDescricao("Canal");
            midias.SelectDescricao("Midia");
            corretores.SelectDescricao("Corretor");
            empreendimentos.SelectNome("EmpreendimentoFunil");
            empreendimentoAdquirido.SelectNome("EmpreendimentoUnidade");
            fasesAtual.SelectDescricao("FaseAtual");
            fasesAtual.SelectSequencial("FaseSequencial");
            lojas.SelectDescricao("Loja");
            interessados.SelectNome("Interessado");
            interessados.SelectEmail("InteressadoEmail");
            interessados.SelectTelefoneCelular("InteressadoCelular");
            registrosFasesBase.SelectDataRegistro("DataEntradaFase");
            unidades.SelectCodigo("Unidade");
            vinculoNaoAgendamento.SelectDescricao("MotivoNaoAgendamento");

            // A single load runs the query built from every join, filter and selected column
            // above.
            funisVendas.LoadSet();

            return funisVendas;
        }

        /// <summary>
        /// The extra " AND table.FaseRegistro = phaseTable.AutoId" text is added to the column-name
        /// argument, so the left outer join gets a second condition in its ON clause and not a
        /// WHERE filter, which would drop funnels with no matching record.
        /// </summary>
        private void LeftOuterJoinComDuasCondicoes(FunisVendasEmpreendimentos funis, RegistrosFasesFunisVendas registrosFases)
        {
            // Table names come from MetaDef on the current thread, so the condition names the
            // phase-record and phase tables as the query uses them.
            string filtroFase = String.Format(" AND {0}.{1} = {2}.{3}",
                RegistroFaseFunilVenda.MetaDef(this.Thread).TableName,
                RegistroFaseFunilVenda.FaseRegistro_Name,
                FaseFunilVenda.MetaDef(this.Thread).TableName,
                FaseFunilVenda.AutoId_Name);

            funis.BrabevexFilterBy(0, "=", 0, FunilVendaEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_OUTER_JOIN, registrosFases, RegistroFaseFunilVenda.FunilVendaRegistro_Name + filtroFase, 0);
        }


        #endregion
    }
}
