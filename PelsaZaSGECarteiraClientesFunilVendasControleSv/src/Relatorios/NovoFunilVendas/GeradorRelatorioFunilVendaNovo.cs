/*
 * Builds the sales-funnel report as a DataSet, either grouped (GerarSintetico) or ungrouped
 * (GerarAnalitico), and fills goal percentages into report parameters. Callers set options through
 * the write-only properties and set filters on GeradorQuery, then call one of the two Gerar
 * methods. Each picks a populator, and Gerar sets the grouping flag on the shared GeradorQueries.
 * It then runs one query per wanted column through ObterInformacoes and hands the results to the
 * populator. The channel ids used as exclusions are read from configuration on first use and
 * cached in fields.
 */
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Controle;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Controle.Enumeracoes;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.NovoFunilVendas
{
    public class GeradorRelatorioFunilVendaNovo : BrabevexControlSv
    {
        /// <summary>
        /// Shared query builder that holds the caller's filters and the Agrupar flag, so each Gerar
        /// call overwrites the flag left by the previous one.
        /// </summary>
        private GeradorQueries geradorQuery;
        /// <summary>
        /// Column codes to load, where an empty list means every column (see CarregarColuna). It
        /// must not be set to null, because its Count is read without a check.
        /// </summary>
        private List<string> _filtroColunaAnalitico;
        /// <summary>
        /// Write-only options read only inside this class; as bools they all start false.
        /// </summary>
        private bool _analisarAgendamentoPASemComparecimento { get; set; }
        private bool _preencherCorretoresPreviamente { get; set; }
        private bool _agruparEquipe { get; set; }

        /// <summary>
        /// Channel id caches where 0 or less means not loaded yet, so a configured value of 0 or
        /// below is fetched again on every read.
        /// </summary>
        private int _idCanalPorta { get; set; }
        private int _idCanalFeirao { get; set; }

        public GeradorQueries GeradorQuery
        {
            get { return geradorQuery; }
        }

        public List<string> FiltroColunaAnalitico
        {
            get { return _filtroColunaAnalitico; }
            set { _filtroColunaAnalitico = value; }
        }

        public bool AnalisarAgendamentoPASemComparecimento
        {
            set
            {
                _analisarAgendamentoPASemComparecimento = value;
            }
        }

        public bool PreencherCorretoresPreviamente
        {
            set
            {
                _preencherCorretoresPreviamente = value;
            }
        }

        public bool AgruparEquipe
        {
            set { _agruparEquipe = value; }
        }

        private int IdCanalPorta
        {
            get {
                // Reads the walk-in channel id (CanalPortaDentro) from the current funnel
                // configuration the first time it is needed.
                if (_idCanalPorta <= 0)
                    _idCanalPorta = new ControleConfiguracaoFunilVenda(brabevexPb).ObterConfiguracaoFunilVendaCorrente(true).CanalPortaDentro.AutoId;
                return _idCanalPorta; }
        }

        private int IdCanalFeirao
        {
            get
            {
                if (_idCanalFeirao <= 0)
                    _idCanalFeirao = ObterCanalFeirao();
                return _idCanalFeirao;
            }
        }

        public GeradorRelatorioFunilVendaNovo(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
            geradorQuery = new GeradorQueries(brabevexPb);
            // Reading IdCanalPorta here loads the configuration during construction, so the query
            // builder has the channel id before any query runs.
            geradorQuery.IdCanalPorta = IdCanalPorta;
            _preencherCorretoresPreviamente = false;
            _filtroColunaAnalitico = new List<string>();
            _analisarAgendamentoPASemComparecimento = false;
        }

        public DataSet GerarSintetico()
        {
            PopuladorSinteticoNovo populador = new PopuladorSinteticoNovo();

            // Setting CorretoresLojas also turns on store grouping in the populator, even when the
            // report is grouped by team.
            if (_preencherCorretoresPreviamente)
            {
                populador.CorretoresLojas = ObterCorretores();
                populador.ListaRegioesLojas = ObterLojasRegioes();
            }

            // FiltroTipoAgrupamento comes from the caller via GeradorQuery. Grouping by team
            // always assigns EquipesAtendente, which turns team grouping on in the populator.
            // Without _agruparEquipe an empty map is given, so every attendant gets an empty team
            // pair instead of a lookup on a null map.
            if (geradorQuery.FiltroTipoAgrupamento == GeradorQueries.TipoAgrupamento.Equipe)
            {
                if (_agruparEquipe)
                    populador.EquipesAtendente = ControleFunilVenda.ObterAgrupamentoAtendentesNovos(brabevexPb);
                else
                    populador.EquipesAtendente = new Dictionary<int, KeyValuePair<string, string>>();
            }
            else
                populador.AgruparLojas = true;
            // true makes the summary run its queries grouped.
            return Gerar(populador, true);
        }

        public DataSet GerarAnalitico()
        {
            PopuladorAnaliticoNovo populador = new PopuladorAnaliticoNovo();

            // Without _agruparEquipe the team map stays unset on this populator.
            if (_agruparEquipe) populador.EquipesAtendente = ControleFunilVenda.ObterAgrupamentoAtendentesNovos(brabevexPb);

            return Gerar(populador, false);
        }

        private DataSet Gerar(PopuladorFunil populador, bool agrupar)
        {
            // Set before ObterInformacoes runs the queries, because the same builder serves both
            // the grouped and the ungrouped run.
            geradorQuery.Agrupar = agrupar;
            populador.InformacoesAgrupadas = ObterInformacoes();
            return populador.Entregar();
        }

        /// <summary>
        /// Runs one query per requested column and keys each result by its column code. A column
        /// left out by the filter gets no key at all, not an empty result. Each result is cast to
        /// BrabevexPersistentCollection, so a query returning another type throws
        /// InvalidCastException.
        /// </summary>
        private Dictionary<string, BrabevexPersistentCollection> ObterInformacoes()
        {
            Dictionary<string, BrabevexPersistentCollection> informacoes = new Dictionary<string, BrabevexPersistentCollection>();

            if (CarregarColuna("QuantidadeContatosValidosGeral"))
                informacoes["QuantidadeContatosValidosGeral"] = (BrabevexPersistentCollection)geradorQuery.AnalisarContatosTodosComAtendentes(GeradorQueries.TipoDesistencia.SomenteValidos, IdCanalPorta);

            // This column needs both the filter and the AnalisarAgendamentoPASemComparecimento
            // option, which is off by default, so an empty filter alone doesn't load it.
            if (CarregarColuna("QuantidadeAgendamentosPASemComparecimentoLoja") && _analisarAgendamentoPASemComparecimento)
                informacoes["QuantidadeAgendamentosPASemComparecimentoLoja"] = (BrabevexPersistentCollection)geradorQuery.AnalisarAgendamentoPASemComparecimento(GeradorQueries.PerspectivaAnalise.Atendente);

            if (CarregarColuna("QuantidadeContatosValidos"))
                informacoes["QuantidadeContatosValidos"] = (BrabevexPersistentCollection)geradorQuery.AnalisarContatos(GeradorQueries.TipoDesistencia.SomenteValidos);

            if (CarregarColuna("QuantidadeContatosInvalidos"))
                informacoes["QuantidadeContatosInvalidos"] = (BrabevexPersistentCollection)geradorQuery.AnalisarContatos(GeradorQueries.TipoDesistencia.SomenteInvalidos);

            // This is the same valid-contact query as QuantidadeContatosValidos, with IdCanalPorta
            // passed as a channel to exclude.
            if (CarregarColuna("QuantidadeContatosExcetoPortaDentro"))
                informacoes["QuantidadeContatosExcetoPortaDentro"] = (BrabevexPersistentCollection)geradorQuery.AnalisarContatos(GeradorQueries.TipoDesistencia.SomenteValidos, IdCanalPorta);

            if (CarregarColuna("QuantidadeContatosExcetoPortaDentroFeirao"))
                informacoes["QuantidadeContatosExcetoPortaDentroFeirao"] = (BrabevexPersistentCollection)geradorQuery.AnalisarContatos(GeradorQueries.TipoDesistencia.SomenteValidos, IdCanalPorta, IdCanalFeirao);

            // Both the walk-in channel and the fair channel are excluded here.
            if (CarregarColuna("QuantidadeContatosExcetoPortaDentroFeiraoInvalidos"))
                informacoes["QuantidadeContatosExcetoPortaDentroFeiraoInvalidos"] = (BrabevexPersistentCollection)geradorQuery.AnalisarContatos(GeradorQueries.TipoDesistencia.SomenteInvalidos, IdCanalPorta, IdCanalFeirao);

            // The Perspectiva set on GeradorQuery chooses between the broker query and the PA
            // query. Both take valid contacts and the walk-in channel id.
            if (CarregarColuna("QuantidadeAtendimentos"))
                informacoes["QuantidadeAtendimentos"] = (BrabevexPersistentCollection)((geradorQuery.Perspectiva == TipoPerspectiva.Corretor) ? geradorQuery.AnalisarAtendimentoCorretor(GeradorQueries.TipoDesistencia.SomenteValidos, IdCanalPorta) : geradorQuery.AnalisarAtendimentoPA(GeradorQueries.TipoDesistencia.SomenteValidos, IdCanalPorta));

            if (CarregarColuna("QuantidadeAgendamentosVisitasPorAtendentes"))
                informacoes["QuantidadeAgendamentosVisitasPorAtendentes"] = (BrabevexPersistentCollection)geradorQuery.AnalisarAgendamentoPA(GeradorQueries.TipoDesistencia.SomenteValidos, GeradorQueries.OrdemAgendamento.VisitaRegistrada, IdCanalPorta);

            if (CarregarColuna("QuantidadeAgendamentosVisitasPorCorretores"))
                informacoes["QuantidadeAgendamentosVisitasPorCorretores"] = (BrabevexPersistentCollection)geradorQuery.AnalisarAgendamentoCorretor(GeradorQueries.TipoDesistencia.SomenteValidos, GeradorQueries.OrdemAgendamento.VisitaRegistrada, IdCanalPorta);

            if (CarregarColuna("QuantidadeReagendamentosVisitasPorAtendentes"))
                informacoes["QuantidadeReagendamentosVisitasPorAtendentes"] = (BrabevexPersistentCollection)geradorQuery.AnalisarReagendamentoPA(GeradorQueries.TipoDesistencia.SomenteValidos, GeradorQueries.OrdemAgendamento.VisitaRegistrada, IdCanalPorta);

            if (CarregarColuna("QuantidadeReagendamentosVisitasPorCorretores"))
                informacoes["QuantidadeReagendamentosVisitasPorCorretores"] = (BrabevexPersistentCollection)geradorQuery.AnalisarReagendamentoCorretor(GeradorQueries.TipoDesistencia.SomenteValidos, GeradorQueries.OrdemAgendamento.VisitaRegistrada, IdCanalPorta);

            if (CarregarColuna("QuantidadeVisitasPorAtendentes"))
                informacoes["QuantidadeVisitasPorAtendentes"] = (BrabevexPersistentCollection)geradorQuery.AnalisarVisitaPA(GeradorQueries.TipoDesistencia.SomenteValidos, GeradorQueries.OrdemAgendamento.VisitaRegistrada, IdCanalPorta);

            if (CarregarColuna("QuantidadeVisitasPorCorretor"))
                informacoes["QuantidadeVisitasPorCorretor"] = (BrabevexPersistentCollection)geradorQuery.AnalisarVisitaCorretor(GeradorQueries.TipoDesistencia.SomenteValidos, GeradorQueries.OrdemAgendamento.VisitaRegistrada, IdCanalPorta);

            if (CarregarColuna("QuantidadeVisitasPortaDentro"))
                informacoes["QuantidadeVisitasPortaDentro"] = (BrabevexPersistentCollection)geradorQuery.AnalisarVisitaPorta(GeradorQueries.TipoDesistencia.SomenteValidos);

            if (CarregarColuna("QuantidadeContatosDesistidosAteVisita"))
                informacoes["QuantidadeContatosDesistidosAteVisita"] = (BrabevexPersistentCollection)geradorQuery.AnalisarDesistidosAteVisita();

            if (CarregarColuna("QuantidadeContatosAtualizadosAteVisita"))
                informacoes["QuantidadeContatosAtualizadosAteVisita"] = (BrabevexPersistentCollection)geradorQuery.AnalisarAtualizadosAteVisita();

            if (CarregarColuna("QuantidadeTotalVisitas"))
                informacoes["QuantidadeTotalVisitas"] = (BrabevexPersistentCollection)geradorQuery.AnalisarTotalVisitaPeriodo();

            if (CarregarColuna("QuantidadeNegociacoesQuentesAtivas"))
                informacoes["QuantidadeNegociacoesQuentesAtivas"] = (BrabevexPersistentCollection)geradorQuery.AnalisarNegociacaoQuenteAtiva();

            if (CarregarColuna("QuantidadeNegociacoesFriasAtivas"))
                informacoes["QuantidadeNegociacoesFriasAtivas"] = (BrabevexPersistentCollection)geradorQuery.AnalisarNegociacaoFriaAtiva();

            if (CarregarColuna("QuantidadeTotalNegociacoesQuentesPeriodo"))
                informacoes["QuantidadeTotalNegociacoesQuentesPeriodo"] = (BrabevexPersistentCollection)geradorQuery.AnalisarNegociacaoQuentePeriodo();

            if (CarregarColuna("QuantidadeContatosLancamentosFuturos"))
                informacoes["QuantidadeContatosLancamentosFuturos"] = (BrabevexPersistentCollection)geradorQuery.AnalisarLancamentoFuturo();

            if (CarregarColuna("QuantidadeSolicitacoesAnalises"))
                informacoes["QuantidadeSolicitacoesAnalises"] = (BrabevexPersistentCollection)geradorQuery.AnalisarSolicitacaoAnalise();

            if (CarregarColuna("QuantidadeContratacoes"))
               informacoes["QuantidadeContratacoes"] = (BrabevexPersistentCollection)geradorQuery.AnalisarContratosAssinados();

            if (CarregarColuna("QuantidadeVendasConfirmadas"))
                informacoes["QuantidadeVendasConfirmadas"] = (BrabevexPersistentCollection)geradorQuery.AnalisarVendasConfirmadas();

            return informacoes;
        }

        /// <summary>
        /// Reads the internal parameter CanalFeirao for the current company and converts its value
        /// to int. When the parameter doesn't exist, it raises the error on the thread and then
        /// throws an Exception with the full description, which stops report generation.
        /// </summary>
        private int ObterCanalFeirao()
        {
            var param = new OfficeManager.Entidade.ParametroInterno(brabevexPb);
            param.NomeParametro = "CanalFeirao";
            param.FiltroEmpresa = new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo;
            if (param.Exists())
            {
                return Convert.ToInt32(param.Valor);
            }
            else
            {
                Thread.Exception.Raise("OfficeManager", 5, "Parâmetro Interno, indicando canal Feirão, não encontrado.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private MetaConversaoFaseFunil ObterMeta(string codigoFase)
        {
            ControleFaseFunil ctrINF = new ControleFaseFunil(brabevexPb);
            ControleMetaConversaoFaseFunil ctrINMeta = new ControleMetaConversaoFaseFunil(brabevexPb);
            FaseFunilVenda fase = ctrINF.ObterFase(codigoFase);
            // Looks up the current company's goal for the phase at a fixed reference date rather
            // than today. The result may be null, which the Safe helpers turn into 0.
            MetaConversaoFaseFunil meta = ctrINMeta.ObterMetaVigente(new ControleEmpresa(brabevexPb).EmpresaCorrente, fase, new DateTime(2017, 1, 1));
            return meta;
        }

        /// <summary>
        /// Adds two parameters per phase code: suffix 1 comes from Percentual and suffix 2 from
        /// Percentual2, each multiplied by 100. For example, a Percentual of 0.25 is stored as 25,
        /// and a phase with no goal gives 0.
        /// </summary>
        public void PreencherValoresMetas(Brabevex.Collections.BrabevexHashTable documentPars)
        {
            MetaConversaoFaseFunil metaAgendamento = ObterMeta("AV");
            documentPars.Add("MetaAgendamento1", SafePercentual(metaAgendamento) * 100);
            documentPars.Add("MetaAgendamento2", SafePercentual2(metaAgendamento) * 100);

            MetaConversaoFaseFunil metaVisita = ObterMeta("VI");
            documentPars.Add("MetaVisita1", SafePercentual(metaVisita) * 100);
            documentPars.Add("MetaVisita2", SafePercentual2(metaVisita) * 100);

            MetaConversaoFaseFunil metaNegociacao = ObterMeta("NC");
            documentPars.Add("MetaNegociacao1", SafePercentual(metaNegociacao) * 100);
            documentPars.Add("MetaNegociacao2", SafePercentual2(metaNegociacao) * 100);

            MetaConversaoFaseFunil metaSolicitacao = ObterMeta("SA");
            documentPars.Add("MetaSolicitacao1", SafePercentual(metaSolicitacao) * 100);
            documentPars.Add("MetaSolicitacao2", SafePercentual2(metaSolicitacao) * 100);

            MetaConversaoFaseFunil metaContrato = ObterMeta("CT");
            documentPars.Add("MetaContrato1", SafePercentual(metaContrato) * 100);
            documentPars.Add("MetaContrato2", SafePercentual2(metaContrato) * 100);
        }

        /// <summary>
        /// Returns 0 for a missing goal instead of throwing on null.
        /// </summary>
        private decimal SafePercentual(MetaConversaoFaseFunil meta)
        {
            return (meta != null) ? meta.Percentual : 0;
        }

        private decimal SafePercentual2(MetaConversaoFaseFunil meta)
        {
            return (meta != null) ? meta.Percentual2 : 0;
        }

        /// <summary>
        /// An empty filter loads every column; otherwise a column loads only on an exact,
        /// case-sensitive match of its code.
        /// </summary>
        private bool CarregarColuna(string codigoColuna)
        {
            if (_filtroColunaAnalitico.Count > 0)
                return _filtroColunaAnalitico.Contains(codigoColuna);
            else
                return true;
        }

        /// <summary>
        /// Builds a map keyed by trimmed broker name from the query builder's store broker list.
        /// When a name repeats, only the first row is kept, so a broker listed under two stores
        /// keeps the first store's code and name.
        /// </summary>
        private Dictionary<string, PopuladorFunil.InformacoesCorretor> ObterCorretores()
        {
            Dictionary<string, PopuladorFunil.InformacoesCorretor> retorno = new Dictionary<string, PopuladorFunil.InformacoesCorretor>();

            AgentesComerciais corretores = geradorQuery.ObterCorretoresLoja();

            foreach (AgenteComercial corretor in corretores)
            {
                string nomeCorretor = Convert.ToString(corretor.GetSProperty("Corretor")).Trim();

                if (!retorno.ContainsKey(nomeCorretor))
                {
                    PopuladorFunil.InformacoesCorretor info = new PopuladorFunil.InformacoesCorretor();
                    info.nome = Convert.ToString(corretor.GetSProperty("Corretor")).Trim();
                    info.dataAdmissao = RecuperarDataAdmissao(corretor.GetSProperty("DataAdmissao"));
                    info.codigoLoja = Convert.ToString(corretor.GetSProperty("CodigoLoja"));
                    info.nomeLoja = Convert.ToString(corretor.GetSProperty("DescricaoLoja"));
                    retorno.Add(nomeCorretor, info);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Maps store code to store description. Unlike ObterCorretores this uses Add, so a
        /// repeated store code throws ArgumentException.
        /// </summary>
        private Dictionary<string, string> ObterLojasRegioes()
        {
            RegioesDeAtuacao regioesLojas = geradorQuery.ObterRegioesLojas();

            Dictionary<string, string> retorno = new Dictionary<string, string>();

            foreach (RegiaoDeAtuacao loja in regioesLojas)
            {
                string codigoLoja = Convert.ToString(loja.GetSProperty("CodigoLoja"));
                string nomeLoja = Convert.ToString(loja.GetSProperty("DescricaoLoja"));
                retorno.Add(codigoLoja, nomeLoja);
            }
            return retorno;
        }

        /// <summary>
        /// Expects a month and a year separated by one slash, month first, and returns the first
        /// day of that month. Any other text gives DateTime.MinValue, including text with two
        /// slashes, a month outside 1 to 12, or a year that parses to 0 or less. For example, "7/x"
        /// parses the year as 0 and so returns MinValue. A year above 9999 passes the check and
        /// makes the DateTime constructor throw.
        /// </summary>
        private DateTime RecuperarDataAdmissao(object dataSemFormatacao)
        {
            string textoData = Convert.ToString(dataSemFormatacao);
            string[] partes = textoData.Split('/');
            if (partes.Length == 2)
            {
                int mes = ParseSeguro(partes[0]);
                int ano = ParseSeguro(partes[1]);
                if (ano > 0 && mes >= 1 && mes <= 12)
                    return new DateTime(ano, mes, 1);
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Trims and parses an int, returning 0 on failure. A 0 fails both the month and the year
        /// checks, so any unreadable part turns the whole date into MinValue.
        /// </summary>
        private int ParseSeguro(string s)
        {
            int r;
            if (int.TryParse(s.Trim(), out r))
                return r;
            return 0;
        }
    }
}
