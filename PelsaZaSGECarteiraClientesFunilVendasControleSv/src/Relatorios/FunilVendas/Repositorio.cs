/*
 * Serves lookup entities for the sales-funnel report by id, loading each kind of entity into its
 * own dictionary cache keyed by AutoId the first time it is asked for. Each public Obter method
 * follows the same path: an id of 0 returns null, then the first call for that kind runs LoadSet
 * on the matching collection and, for every row, calls the Recarregar overload for that type,
 * which builds a fresh entity through Load. Later calls read only the dictionary. All caches and
 * every created object share the single broker given to the constructor, and nothing clears or
 * refreshes a cache during the instance's life.
 */
using System.Collections.Generic;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using System.Data.SqlClient;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.FunilVendas
{
    public class Repositorio
    {
        #region Atributos

        /// <summary>
        /// Passed to every collection and entity this instance creates, so all lookups go through
        /// this one broker.
        /// </summary>
        private BrabevexPersistenceBroker brabevexPb;
        /// <summary>
        /// Null means "not loaded yet"; the null check is the only load trigger, so an empty table
        /// leaves an empty, non-null dictionary that is not loaded again.
        /// </summary>
        private Dictionary<int, MotivoDesistenciaVenda> cacheMotivoDesistencia = null;
        private Dictionary<int, LojaVendaEmpreendimento> cacheLojas = null;
        private Dictionary<int, CanalAtendimento> cacheCanais = null;
        private Dictionary<int, AgenteComercial> cacheCorretores = null;
        private Dictionary<int, Responsavel> cacheResponsaveis = null;
        private Dictionary<int, FaseFunilVenda> cacheFases = null;
        private Dictionary<int, SituacaoPropostaVenda> cacheSituacoesPropostasVendas = null;
        private Dictionary<int, MidiaVenda> cacheMidiasVendas = null;
        private Dictionary<int, Empreendimento> cacheEmpreendimentos = null;
        #endregion

        #region Construtor

        /// <summary>
        /// Only stores the broker; no data is read until the first Obter call of each kind.
        /// </summary>
        public Repositorio(BrabevexPersistenceBroker brabevexPb)
        {
            this.brabevexPb = brabevexPb;
        }

        #endregion

        public MotivoDesistenciaVenda ObterMotivoDesistencia(int id)
        {
            // Id 0 means "no reference" and returns null before the cache is touched, so
            // ObterMotivoDesistencia(0) reads nothing even on the very first call.
            if (id == 0) { return null; }

            if (cacheMotivoDesistencia == null)
            {
                // The dictionary is assigned before the rows are loaded, so if LoadSet or a Load
                // throws partway, later calls see a non-null, partly filled cache and do not
                // retry.
                cacheMotivoDesistencia = new Dictionary<int, PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivoDesistenciaVenda>();
                MotivosDesistenciasVendas motivos = new MotivosDesistenciasVendas(brabevexPb);
                motivos.LoadSet();
                foreach (MotivoDesistenciaVenda motivo in motivos)
                {
                    // Dictionary.Add throws ArgumentException if two rows share an AutoId. Each
                    // row costs one extra Load call on top of the LoadSet.
                    cacheMotivoDesistencia.Add(motivo.AutoId, this.Recarregar(motivo));
                }
            }
            // The indexer throws KeyNotFoundException for any nonzero id that was not among the
            // loaded rows, such as a negative id or a row added after the cache was filled.
            return cacheMotivoDesistencia[id];
        }

        /// <summary>
        /// The Recarregar overloads are picked by the argument's static type; each builds a new
        /// entity on the same broker and loads it by the row's AutoId, so the cached object is not
        /// the one returned by the enumeration.
        /// </summary>
        private MotivoDesistenciaVenda Recarregar(MotivoDesistenciaVenda m)
        {
            PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MotivoDesistenciaVenda r = new MotivoDesistenciaVenda(brabevexPb);
            r.Load(m.AutoId);
            return r;
        }

        public LojaVendaEmpreendimento ObterLoja(int id)
        {
            // Same rule as the other lookups: 0 gives null, and any other id must exist in the
            // cached set.
            if (id == 0) { return null; }

            if (cacheLojas == null)
            {
                cacheLojas = new Dictionary<int, PelsaZa.SGE.Entidade.LojaVendaEmpreendimento>();
                LojasVendasEmpreendimentos l = new LojasVendasEmpreendimentos(brabevexPb);
                l.LoadSet();
                foreach (PelsaZa.SGE.Entidade.LojaVendaEmpreendimento loja in l)
                {
                    // Keyed by the row's AutoId; the value is a separately loaded instance from
                    // the matching Recarregar overload.
                    cacheLojas.Add(loja.AutoId, this.Recarregar(loja));
                }
            }
            return cacheLojas[id];
        }

        private LojaVendaEmpreendimento Recarregar(LojaVendaEmpreendimento loja)
        {
            PelsaZa.SGE.Entidade.LojaVendaEmpreendimento r = new PelsaZa.SGE.Entidade.LojaVendaEmpreendimento(brabevexPb);
            r.Load(loja.AutoId);
            return r;
        }

        public CanalAtendimento ObterCanal(int id)
        {
            // Returns null for 0 here, while an unknown nonzero id throws.
            if (id == 0) { return null; }

            if (cacheCanais == null)
            {
                cacheCanais = new Dictionary<int, PelsaZa.SGE.Entidade.CanalAtendimento>();
                CanaisAtendimentos canais = new CanaisAtendimentos(brabevexPb);
                canais.LoadSet();
                foreach (PelsaZa.SGE.Entidade.CanalAtendimento canal in canais)
                {
                    // A duplicate AutoId among the channels stops the fill with an exception and
                    // leaves the cache partly built.
                    cacheCanais.Add(canal.AutoId, this.Recarregar(canal));
                }
            }
            return cacheCanais[id];
        }

        private CanalAtendimento Recarregar(CanalAtendimento canal)
        {
            PelsaZa.SGE.Entidade.CanalAtendimento r = new PelsaZa.SGE.Entidade.CanalAtendimento(brabevexPb);
            r.Load(canal.AutoId);
            return r;
        }

        public AgenteComercial ObterCorretor(int id)
        {
            if (id == 0) { return null; }

            if (cacheCorretores == null)
            {
                cacheCorretores = new Dictionary<int, PelsaZa.SGE.Entidade.AgenteComercial>();
                AgentesComerciais agentes = new AgentesComerciais(brabevexPb);
                agentes.LoadSet();
                foreach (PelsaZa.SGE.Entidade.AgenteComercial corretor in agentes)
                {
                    // The cache holds every AgenteComercial returned by LoadSet, and the lookup
                    // reads this dictionary by id.
                    cacheCorretores.Add(corretor.AutoId, this.Recarregar(corretor));
                }
            }
            return cacheCorretores[id];
        }

        private AgenteComercial Recarregar(AgenteComercial corretor)
        {
            PelsaZa.SGE.Entidade.AgenteComercial r = new PelsaZa.SGE.Entidade.AgenteComercial(brabevexPb);
            r.Load(corretor.AutoId);
            return r;
        }

        public Responsavel ObterResponsavel(int id)
        {
            if (id == 0) { return null; }

            if (cacheResponsaveis == null)
            {
                cacheResponsaveis = new Dictionary<int, PelsaZa.SGE.Entidade.Responsavel>();
                Responsaveis responsaveis = new Responsaveis(brabevexPb);
                responsaveis.LoadSet();
                foreach (PelsaZa.SGE.Entidade.Responsavel responsavel in responsaveis)
                {
                    // Every Responsavel in the set is loaded again by id before it is cached.
                    cacheResponsaveis.Add(responsavel.AutoId, this.Recarregar(responsavel));
                }
            }
            return cacheResponsaveis[id];
        }

        private Responsavel Recarregar(Responsavel responsavel)
        {
            PelsaZa.SGE.Entidade.Responsavel r = new PelsaZa.SGE.Entidade.Responsavel(brabevexPb);
            r.Load(responsavel.AutoId);
            return r;
        }

        public FaseFunilVenda ObterFaseFunilVenda(int id)
        {
            if (id == 0) { return null; }

            if (cacheFases == null)
            {
                cacheFases = new Dictionary<int, PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FaseFunilVenda>();
                FasesFunisVendas fases = new FasesFunisVendas(brabevexPb);
                fases.LoadSet();
                foreach (FaseFunilVenda fase in fases)
                {
                    cacheFases.Add(fase.AutoId, this.Recarregar(fase));
                }
            }
            
            // After the first load, each call is a single dictionary read with no database access.
            return cacheFases[id];
        }

        private FaseFunilVenda Recarregar(FaseFunilVenda fase)
        {
            PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FaseFunilVenda r = new FaseFunilVenda(brabevexPb);
            r.Load(fase.AutoId);
            return r;
        }

        public SituacaoPropostaVenda ObterSituacaoProposta(int id)
        {
            if (id == 0) { return null; }

            if (cacheSituacoesPropostasVendas == null)
            {
                cacheSituacoesPropostasVendas = new Dictionary<int, PelsaZa.SGE.Entidade.SituacaoPropostaVenda>();
                SituacoesPropostasVendas situacoesPropostasVendas = new SituacoesPropostasVendas(brabevexPb);
                situacoesPropostasVendas.LoadSet();
                foreach (SituacaoPropostaVenda situacao in situacoesPropostasVendas)
                {
                    // Entries use the situation's AutoId, so callers must pass that same key.
                    cacheSituacoesPropostasVendas.Add(situacao.AutoId, this.Recarregar(situacao));
                }
            }
            return cacheSituacoesPropostasVendas[id];
        }

        private SituacaoPropostaVenda Recarregar(SituacaoPropostaVenda situacao)
        {
            PelsaZa.SGE.Entidade.SituacaoPropostaVenda r = new SituacaoPropostaVenda(brabevexPb);
            r.Load(situacao.AutoId);
            return r;
        }

        public MidiaVenda ObterMidiaVenda(int id)
        {
            if (id == 0) { return null; }

            if (cacheMidiasVendas == null)
            {
                cacheMidiasVendas = new Dictionary<int, PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiaVenda>();
                MidiasVendas midias = new MidiasVendas(brabevexPb);
                midias.LoadSet();
                foreach (MidiaVenda midia in midias)
                {
                    // Filled once per Repositorio instance; a new instance starts with an empty,
                    // unloaded cache and loads again.
                    cacheMidiasVendas.Add(midia.AutoId, this.Recarregar(midia));
                }
            }
            return cacheMidiasVendas[id];
        }

        private MidiaVenda Recarregar(MidiaVenda midia)
        {
            PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.MidiaVenda r = new MidiaVenda(brabevexPb);
            r.Load(midia.AutoId);
            return r;
        }


        public Empreendimento ObterEmpreendimento(int id)
        {
            if (id == 0) { return null; }

            if (cacheEmpreendimentos == null)
            {
                cacheEmpreendimentos = new Dictionary<int, PelsaZa.SGE.Entidade.Empreendimento>();
                Empreendimentos empreendimentos = new Empreendimentos(brabevexPb);
                empreendimentos.LoadSet();
                foreach (Empreendimento e in empreendimentos)
                {
                    // The loop variable e is only a source of AutoId; the stored value comes from
                    // Recarregar.
                    cacheEmpreendimentos.Add(e.AutoId, this.Recarregar(e));
                }
            }
            // For example, if the loaded set has AutoIds 3 and 7, ObterEmpreendimento(7) returns
            // the cached entity and ObterEmpreendimento(5) throws KeyNotFoundException.
            return cacheEmpreendimentos[id];
        }

        private Empreendimento Recarregar(Empreendimento empreendimento)
        {
            // Uses the same broker as every other lookup, so this load goes through the same
            // persistence path.
            PelsaZa.SGE.Entidade.Empreendimento r = new Empreendimento(brabevexPb);
            r.Load(empreendimento.AutoId);
            return r;
        }
    }
}
