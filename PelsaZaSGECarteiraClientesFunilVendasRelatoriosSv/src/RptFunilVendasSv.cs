/*
 * Builds the sales-funnel report from phase records. Process reads the screen filters and calls
 * Gerar, which loads the period's records for the funnels Funis selects. Adicionar feeds each
 * record into one Analise for all funnels and into one per store. A single populator then writes
 * the general block and each store's block in store-code order, with per-criterion funnel lists
 * from InformacoesAdicionais. Funnels and phase codes are cached within a Gerar call; visit
 * bookings and the fair channel are cached for the life of the instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.FunilVendas;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.RelatoriosSv
{
	/// <summary>
	/// Server side of RptFunilVendas: the phase records of the period's funnels (filtered by broker, broker situation, channel,
	/// media, store and region of interest) analysed by AnalisadorFunil per broker (CO), channel (CN) or media (MD), filled by
	/// PopuladorSintetico ("S") or PopuladorAnalitico ("A"): the general block ("ZZ") first, then one block per store. Table "Result".
	/// Operation ObterLojaRegiaoCorretor3412: the store (description) of the broker's region.
	/// </summary>
	public class RptFunilVendasSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		public const string LAYOUT = "RptFunilVendas.rpt";
		public const string CODIGO_GERAL = "ZZ";

		public RptFunilVendasSv(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Blank dates become DateTime.MinValue and unparseable ids 0, so Gerar's own checks decide
		/// what is refused.
		/// </summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			layoutName = LAYOUT;
			return Gerar(Data(pars["DataInicial"]), Data(pars["DataFinal"]), Id(pars["Corretor"]), Convert.ToString(pars["SituacaoCorretor"]),
				Id(pars["Canal"]), Id(pars["Midia"]), Id(pars["Loja"]), Id(pars["Regiao"]), Convert.ToString(pars["Agrupamento"]),
				Convert.ToString(pars["TipoRelatorio"]), Convert.ToString(pars["FiltroColunaAnalitico"]));
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			// Other operation names go to the base class.
			if (methodName != "ObterLojaRegiaoCorretor3412")
				return base.ProcessOperation(methodName, parameters);
			int idCorretor = Convert.ToInt32(BrabevexRemoteMethod.GetParameters(parameters, brabevexThread)["idCorretor"]);
			return BrabevexRemoteMethod.MountReturnedSet(ObterLojaRegiaoCorretor(idCorretor), brabevexThread);
		}

		/// <summary>Description of the store of the broker's region; "" when the broker has no region or the region no store.</summary>
		public string ObterLojaRegiaoCorretor(int idCorretor)
		{
			AgenteComercial corretor = new AgenteComercial(brabevexPb);
			corretor.Load(idCorretor);
			RegiaoDeAtuacao regiao = corretor.RegiaoAtuacaoAgenteComercial;
			if (regiao == null || regiao.Loja == null)
				return "";
			return regiao.Loja.Descricao;
		}

		public DataSet Gerar(DateTime dataInicial, DateTime dataFinal, int idCorretor, string situacaoCorretor, int idCanal, int idMidia,
			int idLoja, int idRegiao, string agrupamento, string tipoRelatorio, string filtroColuna)
		{
			// A missing date, or an end before the start, raises message 3 and throws before
			// anything is loaded.
			if (dataInicial == DateTime.MinValue || dataFinal == DateTime.MinValue || dataFinal < dataInicial)
			{
				brabevexThread.Exception.Raise("c-FunilVendasSv", 3);
				throw new ArgumentException(brabevexThread.Exception.FullDescription);
			}
			// Any other grouping, empty included, groups by broker.
			TipoCriterio tipo = agrupamento == "CN" ? TipoCriterio.CANAL : agrupamento == "MD" ? TipoCriterio.MIDIA : TipoCriterio.CORRETOR;
			ConfiguracaoFunilVenda configuracao = new ControleConfiguracaoFunilVenda(brabevexPb).ObterConfiguracaoFunilVendaCorrente(true);

			// Phase records of the period, one analysis for all and one per store.
			RegistrosFasesFunisVendas registros = new RegistrosFasesFunisVendas(brabevexPb);
			// The funnel collection from Funis is never loaded itself; it only narrows the
			// records.
			registros.FilterByFunilVendaRegistro(Funis(idCorretor, situacaoCorretor, idCanal, idMidia, idLoja, idRegiao));
			registros.FilterByDataRegistro(">=", dataInicial.Date);
			// The upper bound is the day after the end date and is exclusive, so records at any
			// hour of the last day count.
			registros.FilterByDataRegistro("<", dataFinal.Date.AddDays(1));
			registros.LoadSet();
			Analise geral = new Analise(NovoAnalisador(configuracao));
			SortedDictionary<string, KeyValuePair<string, Analise>> lojas = new SortedDictionary<string, KeyValuePair<string, Analise>>();
			Dictionary<int, FunilVendaEmpreendimento> funis = new Dictionary<int, FunilVendaEmpreendimento>();
			Dictionary<int, string> fases = new Dictionary<int, string>();
			foreach (RegistroFaseFunilVenda registro in registros)
			{
				// Raw ids read from the properties let the caches below load each funnel and phase
				// once.
				int idFunil = Convert.ToInt32(registro.GetSProperty(RegistroFaseFunilVenda.FunilVendaRegistro_Name));
				int idFase = Convert.ToInt32(registro.GetSProperty(RegistroFaseFunilVenda.FaseRegistro_Name));
				FunilVendaEmpreendimento funil;
				if (!funis.TryGetValue(idFunil, out funil))
					funis[idFunil] = funil = registro.FunilVendaRegistro;
				if (!fases.ContainsKey(idFase))
					fases[idFase] = registro.FaseRegistro.Codigo;
				// Every record goes into the general analysis; only funnels with a store also go
				// into that store's.
				Adicionar(geral, funil, fases[idFase], registro.DataRegistro);
				LojaVendaEmpreendimento loja = funil.Loja;
				if (loja == null)
					continue;
				// The store's description is taken when its analysis is created, and the
				// SortedDictionary keeps stores ordered by code.
				if (!lojas.ContainsKey(loja.Codigo))
					lojas[loja.Codigo] = new KeyValuePair<string, Analise>(loja.Descricao, new Analise(NovoAnalisador(configuracao)));
				Adicionar(lojas[loja.Codigo].Value, funil, fases[idFase], registro.DataRegistro);
			}

			Populador populador;
			// Only "A" gives the analytic report, and any other type is synthetic; the column is
			// checked only here, so an unknown one is refused only for analytic reports.
			if (tipoRelatorio == "A")
				populador = new PopuladorAnalitico(ColunaAnalitico(filtroColuna));
			else
				populador = new PopuladorSintetico();
			populador.TipoCriterio = tipo;
			populador.FiltroDataInicial = dataInicial;
			populador.FiltroDataFinal = dataFinal;
			// The general block comes first under ZZ, then each store under its code and
			// description, all in one populator whose Entregar result is returned.
			Popular(populador, geral, tipo, new KeyValuePair<string, string>(CODIGO_GERAL, "Geral"));
			foreach (KeyValuePair<string, KeyValuePair<string, Analise>> loja in lojas)
				Popular(populador, loja.Value.Value, tipo, new KeyValuePair<string, string>(loja.Key, loja.Value.Key));
			return populador.Entregar();
		}

		/// <summary>One analysis (all funnels, or one store's) and what the populators count beside it.</summary>
		private class Analise
		{
			public readonly AnalisadorFunil Analisador;
			/// <summary>
			/// One item per funnel, built from its first record; Fases holds every phase code
			/// recorded for the funnel, repeats included.
			/// </summary>
			public readonly Dictionary<int, ItemAnaliseFunil> Funis = new Dictionary<int, ItemAnaliseFunil>();
			public readonly Dictionary<int, List<string>> Fases = new Dictionary<int, List<string>>();
			public Analise(AnalisadorFunil analisador) { Analisador = analisador; }
		}

		/// <summary>
		/// The view's column (the screen's codes) as the analytic populator names it; "" = every column. A column the analytic
		/// view does not detail is refused (c-FunilVendasSv 4).
		/// </summary>
		public string ColunaAnalitico(string filtroColuna)
		{
			if (string.IsNullOrEmpty(filtroColuna))
				return "";
			string[] pares = { "QuantidadeContatosValidos", "QtdCont", "QuantidadeAgendamentosPASemComparecimentoLoja", "AgendPASComp",
				"QuantidadeAgendamentosVisitasPorAtendentes", "AgendPA", "QuantidadeAgendamentosVisitasPorCorretores", "AgendCo",
				"QuantidadeReagendamentosVisitasPorCorretores", "ReagendCo", "QuantidadeVisitasPorAtendentes", "VisPA", "QuantidadeVisitasPorCorretor", "VisCo",
				"QuantidadeVisitasPortaDentro", "VisPT", "QuantidadeNegociacoesQuentesAtivas", "NegQuenteA", "QuantidadeNegociacoesFriasAtivas", "NegFriaA",
				"QuantidadeTotalNegociacoesQuentesPeriodo", "NegQuentePer", "QuantidadeContatosDesistidosAteVisita", "DesistidosAteVisita",
				"QuantidadeContatosLancamentosFuturos", "LancamentoFuturo", "QuantidadeContatosAtualizadosAteVisita", "AtualizadosAteVisita",
				"QuantidadeSolicitacoesAnalises", "Analise", "QuantidadeContratacoes", "ContrAss", "QuantidadeVendasConfirmadas", "VendasSinalPg" };
			// Even positions hold the screen's code and the next position the populator's name, so
			// QuantidadeContratacoes gives ContrAss.
			for (int i = 0; i < pares.Length; i += 2)
				if (pares[i] == filtroColuna)
					return pares[i + 1];
			// An unknown code raises message 4 with the code and throws.
			brabevexThread.Exception.Raise("c-FunilVendasSv", 4, filtroColuna);
			throw new ArgumentException(brabevexThread.Exception.FullDescription);
		}

		private void Popular(Populador populador, Analise analise, TipoCriterio tipo, KeyValuePair<string, string> lojaRegiao)
		{
			// AnalisarCriterio must run before the global result is read.
			analise.Analisador.AnalisarCriterio(tipo);
			ResultadoAnaliseFunil resultado = analise.Analisador.ObterResultadoGlobal();
			// Passes the result, its contact count excluding walk-ins, and the per-criterion
			// funnel lists.
			populador.PopularFunilVendas(resultado, tipo, lojaRegiao, resultado.RealizadaQuantidadeContatosExcetoPortaDentro, InformacoesAdicionais(analise, tipo));
		}

		/// <summary>
		/// Per criterion id, the funnels of the analysis: "Negociacoes" Q / F = hot / cold negotiations not given up, QPeriodo = hot
		/// ones negotiated (phase NC) in the period, LancamentoFuturo = prospects marked for a future launch; "Atualizacoes" = those
		/// attended (AT) in the period that did not reach the visit.
		/// </summary>
		private Hashtable InformacoesAdicionais(Analise analise, TipoCriterio tipo)
		{
			string[] chaves = { "Q", "F", "QPeriodo", "LancamentoFuturo", "Atualizacoes" };
			Dictionary<string, Dictionary<int, List<int>>> ids = new Dictionary<string, Dictionary<int, List<int>>>();
			foreach (string chave in chaves)
				ids[chave] = new Dictionary<int, List<int>>();
			// Each criterion in the result starts with an empty list under every key, so the
			// populator finds an entry even when no funnel qualifies.
			foreach (ItemResultadoAnaliseFunil item in analise.Analisador.ObterResultadoGlobal().Resultados)
				foreach (string chave in chaves)
					ids[chave][item.IdCriterio] = new List<int>();
			foreach (KeyValuePair<int, ItemAnaliseFunil> par in analise.Funis)
			{
				ItemAnaliseFunil dado = par.Value;
				int criterio = dado.ObterInfoCriterio(tipo).Key;
				// Funnels whose criterion is not in the result are skipped.
				if (!ids["Q"].ContainsKey(criterio))
					continue;
				List<string> fases = analise.Fases[par.Key];
				if (dado.NegociacaoQuente && !dado.FunilDesistido)
					ids["Q"][criterio].Add(par.Key);
				if (dado.NegociacaoFria && !dado.FunilDesistido)
					ids["F"][criterio].Add(par.Key);
				// QPeriodo needs an NC phase among this analysis's records, which all fall in the
				// period; given-up funnels are not excluded here.
				if (dado.NegociacaoQuente && fases.Contains("NC"))
					ids["QPeriodo"][criterio].Add(par.Key);
				if (dado.FunilAnalise.ProspeccaoFunil != null && dado.LancamentoFuturo)
					ids["LancamentoFuturo"][criterio].Add(par.Key);
				// Attended in the period with no VI phase recorded for the funnel.
				if (fases.Contains("AT") && !fases.Contains("VI"))
					ids["Atualizacoes"][criterio].Add(par.Key);
			}
			// The result reads informacoes["Negociacoes"][key][criterion] and
			// informacoes["Atualizacoes"][criterion], each a loaded funnel collection.
			Hashtable negociacoes = new Hashtable(), atualizacoes = new Hashtable(), informacoes = new Hashtable();
			foreach (string chave in chaves)
			{
				Hashtable tabela = new Hashtable();
				foreach (KeyValuePair<int, List<int>> criterio in ids[chave])
					tabela[criterio.Key] = Colecao(criterio.Value);
				if (chave == "Atualizacoes")
					atualizacoes = tabela;
				else
					negociacoes[chave] = tabela;
			}
			informacoes["Negociacoes"] = negociacoes;
			informacoes["Atualizacoes"] = atualizacoes;
			return informacoes;
		}

		private FunisVendasEmpreendimentos Colecao(List<int> ids)
		{
			FunisVendasEmpreendimentos funis = new FunisVendasEmpreendimentos(brabevexPb);
			if (ids.Count == 0)
				funis.FilterByAutoId(0);
			// Each id adds an equality filter, and every id after the first is joined with OR.
			for (int i = 0; i < ids.Count; i++)
				funis.FilterByAutoId(0, i == 0 ? "" : "OR", i == 0 ? 1 : 0, "=", ids[i], i == ids.Count - 1 ? 1 : 0);
			foreach (string coluna in new string[] { FunilVendaEmpreendimento.AutoId_Name, FunilVendaEmpreendimento.Nome_Name, FunilVendaEmpreendimento.TelefoneCelular_Name,
				FunilVendaEmpreendimento.Email_Name, FunilVendaEmpreendimento.DataRegistro_Name, FunilVendaEmpreendimento.ResultadoAnalise_Name })
				funis.Select(coluna);
			// Atendente and Correspondente both read names from Responsaveis, each through its own
			// collection, so the two joins stay apart.
			Nomear(funis, FunilVendaEmpreendimento.Atendente_Name, new Responsaveis(brabevexPb), Responsavel.Nome_Name);
			Nomear(funis, FunilVendaEmpreendimento.Corretor_Name, new AgentesComerciais(brabevexPb), AgenteComercial.Descricao_Name);
			Nomear(funis, FunilVendaEmpreendimento.Canal_Name, new CanaisAtendimentos(brabevexPb), CanalAtendimento.Descricao_Name);
			Nomear(funis, FunilVendaEmpreendimento.Midia_Name, new MidiasVendas(brabevexPb), MidiaVenda.Descricao_Name);
			Nomear(funis, FunilVendaEmpreendimento.Empreendimento_Name, new Empreendimentos(brabevexPb), Empreendimento.Nome_Name);
			Nomear(funis, FunilVendaEmpreendimento.Correspondente_Name, new Responsaveis(brabevexPb), Responsavel.Nome_Name);
			funis.LoadSet();
			return funis;
		}

		/// <summary>The analytic view lists these funnels by the name (campo) of the record of each reference (coluna), read under the reference's own name.</summary>
		private static void Nomear(FunisVendasEmpreendimentos funis, string coluna, BrabevexPersistentCollection tabela, string campo)
		{
			// A left join keeps funnels whose reference is empty.
			funis.BrabevexFilterBy(coluna, BRABEVEX_JOIN_TYPE.LEFT, tabela, BrabevexPersistentObject.AutoId_Name);
			tabela.Select(campo, coluna);
		}

		/// <summary>Funnels that the filters keep (0 / "" / "T" = no filter; "A" active brokers, "I" inactive ones; the region of interest is the funnel's own, as 053's reports filter it).</summary>
		private FunisVendasEmpreendimentos Funis(int idCorretor, string situacaoCorretor, int idCanal, int idMidia, int idLoja, int idRegiao)
		{
			FunisVendasEmpreendimentos funis = new FunisVendasEmpreendimentos(brabevexPb);
			// A broker id and a broker situation both apply when both are given.
			if (idCorretor > 0)
				funis.FilterByCorretor(idCorretor);
			// Any other situation, T or empty included, leaves brokers unfiltered.
			if (situacaoCorretor == "A" || situacaoCorretor == "I")
			{
				AgentesComerciais corretores = new AgentesComerciais(brabevexPb);
				corretores.FilterByAtivo(situacaoCorretor == "A");
				funis.FilterByCorretor(corretores);
			}
			if (idCanal > 0)
				funis.FilterByCanal(idCanal);
			if (idMidia > 0)
				funis.FilterByMidia(idMidia);
			if (idLoja > 0)
				funis.FilterByLoja(idLoja);
			if (idRegiao > 0)
				funis.FilterByRegiaoInteresse(idRegiao);
			return funis;
		}

		/// <summary>
		/// An analyser set up from the current configuration: walk-in channel, fair channel (internal parameter "CanalFeirao"
		/// of the current company), document-check phase (CD) and the phases' conversion goals. A channel not configured
		/// is an unsaved one, which no funnel's channel matches.
		/// </summary>
		private AnalisadorFunil NovoAnalisador(ConfiguracaoFunilVenda configuracao)
		{
			AnalisadorFunil analisador = new AnalisadorFunil();
			analisador.CanalPortaDentro = configuracao.CanalPortaDentro ?? new CanalAtendimento(brabevexPb);
			analisador.CanalFeirao = CanalFeirao();
			FasesFunisVendas fases = new FasesFunisVendas(brabevexPb);
			fases.FilterByCodigo("CD");
			fases.LoadSet();
			// Null when no phase has code CD; otherwise the loaded collection's current object.
			analisador.FaseConferenciaDocumentacao = fases.HasObjects ? fases.CurrentObject : null;
			MetasConversoesFasesFunis metas = new MetasConversoesFasesFunis(brabevexPb);
			metas.LoadSet();
			// One goal per configured phase goal, by phase code.
			foreach (MetaConversaoFaseFunil meta in metas)
				analisador.InformarMeta(meta.FaseFunil.Codigo, meta.MetaPercentual);
			return analisador;
		}

		/// <summary>
		/// Loaded on first use and kept for the instance, so every analyser in every Gerar call
		/// shares it.
		/// </summary>
		private CanalAtendimento canalFeirao;

		private CanalAtendimento CanalFeirao()
		{
			if (canalFeirao != null)
				return canalFeirao;
			canalFeirao = new CanalAtendimento(brabevexPb);
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			ParametroInterno parametro = new ParametroInterno(brabevexPb);
			parametro.NomeParametro = "CanalFeirao";
			// No current company gives an empty company filter.
			parametro.FiltroEmpresa = empresa == null ? "" : empresa.Codigo;
			int id;
			// A missing parameter, a non-numeric value or an id of 0 or less leaves the channel
			// unloaded.
			if (parametro.Exists() && int.TryParse(parametro.Valor, out id) && id > 0)
				canalFeirao.Load(id);
			return canalFeirao;
		}

		/// <summary>Adds a phase record; the funnel's visit bookings (type "VS") give the first booking's broker and the count.</summary>
		private void Adicionar(Analise analise, FunilVendaEmpreendimento funil, string codigoFase, DateTime data)
		{
			KeyValuePair<bool, int> visitas;
			// Bookings are fetched once per funnel for the instance, so the general and store
			// analyses of a funnel share one query.
			if (!agendamentosVisita.TryGetValue(funil.AutoId, out visitas))
				agendamentosVisita[funil.AutoId] = visitas = AgendamentosVisita(funil);
			analise.Analisador.AdicionarDadosAnalise(funil, codigoFase, data, visitas.Key, visitas.Value, funil.DataVisitaApresentacao);
			// The funnel's item is built from its first record only; later records just add phase
			// codes.
			if (!analise.Funis.ContainsKey(funil.AutoId))
			{
				analise.Funis[funil.AutoId] = new ItemAnaliseFunil(funil, visitas.Key, visitas.Value, funil.DataVisitaApresentacao);
				analise.Fases[funil.AutoId] = new List<string>();
			}
			analise.Fases[funil.AutoId].Add(codigoFase);
		}

		/// <summary>
		/// Funnel id to (first visit booking has a broker, number of visit bookings), kept across
		/// Gerar calls on this instance.
		/// </summary>
		private Dictionary<int, KeyValuePair<bool, int>> agendamentosVisita = new Dictionary<int, KeyValuePair<bool, int>>();

		private KeyValuePair<bool, int> AgendamentosVisita(FunilVendaEmpreendimento funil)
		{
			AgendamentosVendasAtendimentos agendamentos = new AgendamentosVendasAtendimentos(brabevexPb);
			agendamentos.FilterByFunilVenda(funil);
			agendamentos.FilterByTipoAgendamento("VS");
			agendamentos.SortByDataAgendamento();
			agendamentos.LoadSet();
			// Sorted by booking date, so the current object after loading is taken as the first
			// booking.
			return new KeyValuePair<bool, int>(agendamentos.HasObjects && agendamentos.CurrentObject.Corretor != null, agendamentos.ObjectsCount);
		}

		private static DateTime Data(object valor)
		{
			// Null, DBNull or blank gives MinValue, which Gerar refuses; any time of day is
			// dropped.
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}

		private static int Id(object valor)
		{
			int id;
			// Anything that is not an integer gives 0, which Funis treats as no filter.
			return int.TryParse(Convert.ToString(valor), out id) ? id : 0;
		}
	}
}
