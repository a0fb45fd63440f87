/*
 * Integration tests for the sales funnel. They drive the phase, analysis, workload, note,
 * credit-reanalysis and relationship controllers against a live database through one persistence
 * broker. xUnit builds a new instance of the class for each test, so every test gets its own
 * connection and transaction from the constructor and gives them back in Dispose. The small
 * helpers create and persist entities (Novo, Funil, Registrar) or read a funnel back from the
 * database (Recarregar). Each test then checks the persisted or computed results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Brabevex.App.Entities;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFaseFunilVendas;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.CargaTrabalho;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;
using Xunit;

namespace SGE.Tests
{
	/// <summary>
	/// Part 053 (funil de vendas): a sale's passage through the funnel's phases, the funnel and phase analysis counts, the
	/// workload of activities per role, notes, credit reanalysis and the automatic rescission service, on the database of
	/// db/setup.sh (phases seeded; each test in a transaction that is rolled back).
	/// </summary>
	public class FunilVendasTests : IDisposable
	{
		/// <summary>
		/// Every entity and controller in a test is built on this broker, so all of their reads and
		/// writes go through the one transaction opened in the constructor.
		/// </summary>
		private readonly BrabevexPersistenceBroker pb;
		/// <summary>
		/// Its Codigo matches the "EmpresaCorrente" value put in the session. Later tests expect it
		/// to be picked up from there, for example as a prospect's EmpresaProspectora or as the
		/// owner of a ConfiguracaoFunilVenda.
		/// </summary>
		private readonly Empresa empresa;
		private readonly Empreendimento empreendimento;
		/// <summary>
		/// Looked up for the same user id as the session. Tests expect it as the responsible person
		/// on phase records and in note headers.
		/// </summary>
		private readonly Responsavel responsavel;
		/// <summary>
		/// Shared phase controller. Tests use it for phase lookups by code and for transition
		/// checks.
		/// </summary>
		private readonly ControleFaseFunil fases;

		public FunilVendasTests()
		{
			// The session must be filled (user and current company) before it is wrapped in the
			// thread context that the broker reads.
			BrabevexSessionContext session = new BrabevexSessionContext(new BrabevexApplicationContext());
			session.UserId = "admin";
			session.CustomValue["EmpresaCorrente"] = "FV1";
			pb = new BrabevexPersistenceBroker(new BrabevexThreadContext(session));
			// The connection is opened before the transaction, and both before any entity is
			// created, so the fixtures below are written inside the transaction.
			pb.OpenConnection();
			pb.BeginTransaction();
			// The company is created before the development because the development references it
			// as EmpresaEmpreendedora.
			empresa = Novo(new Empresa(pb), e => e.Codigo = "FV1");
			empreendimento = Novo(new Empreendimento(pb), e => { e.Nome = "Residencial FV"; e.EmpresaEmpreendedora = empresa; });
			responsavel = new PelsaZa.SGE.ControleSv.ControleResponsavel(pb).ObterResponsavel("admin");
			fases = new ControleFaseFunil(pb);
		}

		/// <summary>
		/// xUnit calls this after each test, closing first the transaction and then the connection
		/// that the constructor opened.
		/// </summary>
		public void Dispose()
		{
			pb.CloseTransaction();
			pb.CloseConnection();
		}

		/// <summary>
		/// Puts the object in new state, lets the caller set its fields, then writes it in a single
		/// Update. The same instance is returned, so a call can be nested or assigned directly.
		/// </summary>
		private static T Novo<T>(T obj, Action<T> set) where T : BrabevexPersistentObject
		{
			obj.CreateNew();
			set(obj);
			obj.Update();
			return obj;
		}

		/// <summary>
		/// The default development and phase are set first, so an optional setter can still
		/// override either one. The phase is looked up by code, and an unknown code gives a phase
		/// whose AutoId is 0 (see SequenciaDasFasesPulaOCancelamento).
		/// </summary>
		private FunilVendaEmpreendimento Funil(string fase, Action<FunilVendaEmpreendimento> set = null)
		{
			return Novo(new FunilVendaEmpreendimento(pb), f => { f.Empreendimento = empreendimento; f.FaseAtualFunil = fases.ObterFase(fase);
				if (set != null) set(f); });
		}

		/// <summary>
		/// Loads a fresh instance by AutoId, so assertions see what was stored rather than the
		/// in-memory object.
		/// </summary>
		private FunilVendaEmpreendimento Recarregar(FunilVendaEmpreendimento funil)
		{
			FunilVendaEmpreendimento f = new FunilVendaEmpreendimento(pb);
			f.Load(funil.AutoId);
			return f;
		}

		/// <summary>
		/// Adds a phase record with an explicit date and leaves FaseAtualFunil alone. This lets a
		/// test build a phase history that differs from the current phase.
		/// </summary>
		private void Registrar(FunilVendaEmpreendimento funil, string fase, DateTime data)
		{
			Novo(new RegistroFaseFunilVenda(pb), r => { r.FunilVendaRegistro = funil; r.FaseRegistro = fases.ObterFase(fase); r.DataRegistro = data; });
		}

		// ---- jobs ----

		[Fact]
		public void PassagemDeUmaVendaPelasFasesDoFunil()
		{
			FunilVendaEmpreendimento funil = Funil("GC");
			ControleMontadoraFunil montadora = new ControleMontadoraFunil(pb);

			// A move from GC to AT passes validation and returns the target phase entity.
			FaseFunilVenda nova = fases.ValidarNovaFaseRegistroFunil(funil, "AT");
			Assert.Equal("AT", nova.Codigo);
			// Keys are field names. The test expects a true "LancamentoFuturo" to end up as the
			// text "LancamentoFuturo" in the prospect's Observacao.
			Hashtable atributos = new Hashtable { { Prospeccao.Nome_Name, "Maria Interessada" }, { "LancamentoFuturo", true } };
			// Montar runs before the phase change and is expected to create the prospect and write
			// the AT phase record on its own, dated today and tied to the session user.
			montadora.Montar(atributos, funil, nova.Codigo);
			// The current phase is moved by a separate Edit/Update; Montar does not do it.
			funil.Edit();
			funil.FaseAtualFunil = nova;
			funil.Update();

			funil = Recarregar(funil);
			Assert.Equal("AT", funil.FaseAtualFunil.Codigo);
			Assert.Equal("Maria Interessada", funil.ProspeccaoFunil.Nome);
			Assert.Equal("LancamentoFuturo", funil.ProspeccaoFunil.Observacao);
			Assert.Equal(empresa.AutoId, funil.ProspeccaoFunil.EmpresaProspectora.AutoId);
			Assert.True(fases.FunilRegistrouFase(funil, nova));
			Assert.Equal(DateTime.Today, fases.ObterDataRegistroFase(funil, nova));
			Assert.Equal(responsavel.AutoId, fases.ObterRegistroFase(funil, nova).ResponsavelRegistro.AutoId);

			Assert.Equal("AV", fases.ValidarNovaFaseRegistroFunil(funil, "AV").Codigo);
			montadora.Montar(new Hashtable(), funil, "AV");
			Assert.True(fases.FunilRegistrouFase(funil, fases.ObterFase("AV")));
			Assert.Equal(funil.ProspeccaoFunil.AutoId, Recarregar(funil).ProspeccaoFunil.AutoId);
		}

		[Fact]
		public void AnaliseDoFunilContaPorCanal()
		{
			CanalAtendimento portaDentro = Novo(new CanalAtendimento(pb), c => c.Descricao = "Porta dentro");
			CanalAtendimento feirao = Novo(new CanalAtendimento(pb), c => c.Descricao = "Feirão");
			CanalAtendimento internet = Novo(new CanalAtendimento(pb), c => c.Descricao = "Internet");
			MotivoDesistenciaVenda semPerfil = Novo(new MotivoDesistenciaVenda(pb), m => m.Descricao = "Sem perfil");
			// A fixed date is used as both the record date and the last argument, so the counts do
			// not depend on the day the test runs.
			DateTime dia = new DateTime(2024, 3, 1);

			// Only this funnel has a full GC, AT, AV, VI history, an attendant and a negotiation
			// level, so it alone can feed the attendance and visit counters.
			FunilVendaEmpreendimento visitado = Funil("VI", f => { f.Canal = internet; f.Atendente = responsavel; f.NivelNegociacao = "Q"; });
			Registrar(visitado, "GC", dia); Registrar(visitado, "AT", dia); Registrar(visitado, "AV", dia); Registrar(visitado, "VI", dia);
			FunilVendaEmpreendimento invalido = Funil("GC", f => { f.Canal = internet; f.MotivoDesistencia = semPerfil; });
			Registrar(invalido, "GC", dia);
			FunilVendaEmpreendimento naLoja = Funil("AT", f => f.Canal = portaDentro);
			Registrar(naLoja, "GC", dia); Registrar(naLoja, "AT", dia);

			// The conference phase is required: AnaliseDoFunilExigeAFaseDeConferencia expects
			// ArgumentNullException without it.
			AnalisadorFunil analisador = new AnalisadorFunil { FaseConferenciaDocumentacao = fases.ObterFase("CD"), CanalPortaDentro = portaDentro, CanalFeirao = feirao };
			analisador.AdicionarMotivoDesistenciaInvalida(semPerfil.AutoId);
			RegistrosFasesFunisVendas registros = new RegistrosFasesFunisVendas(pb);
			FunisVendasEmpreendimentos funis = new FunisVendasEmpreendimentos(pb);
			funis.FilterByEmpreendimento(empreendimento);
			// The records are limited to funnels of this test's development, so only the three
			// funnels above reach the analyser.
			registros.FilterByFunilVendaRegistro(funis);
			registros.LoadSet();
			foreach (RegistroFaseFunilVenda r in registros)
				analisador.AdicionarDadosAnalise(r.FunilVendaRegistro, r.FaseRegistro.Codigo, r.DataRegistro, false, r.FunilVendaRegistro.AutoId == visitado.AutoId ? 2 : 0, dia);
			analisador.AnalisarCriterio(TipoCriterio.CANAL);

			// Internet holds two funnels: the visited one, which is valid, and the invalid one.
			ItemResultadoAnaliseFunil web = analisador.ObterResultado(internet.AutoId);
			Assert.Equal(1, web.QuantidadeContatosValidos);
			Assert.Equal(1, web.QuantidadeContatosInvalidos);
			Assert.Equal(1, web.QuantidadeAtendimentos);
			Assert.Equal(1, web.QuantidadeAgendamentosVisitasPorAtendentes);
			Assert.Equal(1, web.QuantidadeReagendamentosVisitasPorAtendentes);
			Assert.Equal(1, web.QuantidadeVisitasPorAtendentes);
			Assert.Equal(1, web.QuantidadeTotalNegociacoes);
			ItemResultadoAnaliseFunil loja = analisador.ObterResultado(portaDentro.AutoId);
			Assert.Equal(1, loja.QuantidadeContatosValidos);
			// The walk-in channel's own valid contact is not counted under "contatos exceto porta
			// dentro".
			Assert.Equal(0, loja.QuantidadeContatosExcetoPortaDentro);
			Assert.Equal(0, loja.QuantidadeAtendimentos);
			// The global count of 2 is the visited funnel plus the walk-in one; the invalid funnel
			// is left out.
			Assert.Equal(2, analisador.ObterResultadoGlobal().RealizadaQuantidadeContatosValidos);
		}

		[Fact]
		public void AnaliseDasFasesContaVisitasEAnalisesDeCredito()
		{
			MotivoDesistenciaVenda desistencia = Novo(new MotivoDesistenciaVenda(pb), m => m.Descricao = "Desistência do cliente");
			SituacaoPropostaVenda ativa = Novo(new SituacaoPropostaVenda(pb), s => { s.Codigo = "AT"; s.Descricao = "Ativa"; });
			PropostaVendaUnidade contratada = Novo(new PropostaVendaUnidade(pb), p => { p.EmpresaProponente = empresa; p.Situacao = ativa; p.PropostaContratada = true; });
			AnalisadorFaseFunil analisador = new AnalisadorFaseFunil();
			// Each funnel is fed with its phase code, and the analyser is only asked for results
			// after Analisar.
			analisador.AlimentarItensAnalise(Funil("VI", f => f.NivelNegociacao = "Q"), "VI");
			// A cold level with a withdrawal reason counts as withdrawn, not cold, so cold visits
			// stay at 0.
			analisador.AlimentarItensAnalise(Funil("VI", f => { f.NivelNegociacao = "F"; f.MotivoDesistencia = desistencia; }), "VI");
			// An approved analysis whose proposal is contracted counts both as approved and as
			// approved and signed.
			analisador.AlimentarItensAnalise(Funil("AC", f => { f.ResultadoAnalise = "AP"; f.Proposta = contratada; }), "AC");
			analisador.AlimentarItensAnalise(Funil("AC", f => f.ResultadoAnalise = "PN"), "AC");
			// An AC funnel with no analysis result counts as in progress. The total of 3 covers
			// only the AC funnels.
			analisador.AlimentarItensAnalise(Funil("AC"), "AC");
			analisador.Analisar();

			ResultadoAnaliseFaseFunil r = analisador.ObterResultadoAnalise();
			Assert.Equal(1, r.VisitasNegociaçãoQuente);
			Assert.Equal(0, r.VisitasNegociaçãoFrias);
			Assert.Equal(1, r.VisitasDesistidas);
			Assert.Equal(1, r.AnalisesAprovadas);
			Assert.Equal(1, r.AnaliseAprovadasAssinadas);
			Assert.Equal(1, r.AnalisesPendentes);
			Assert.Equal(1, r.AnalisesEmAndamento);
			Assert.Equal(3, r.AnalisesTotais);
		}

		[Fact]
		public void CargaDeTrabalhoDistribuiAtividadesPorPapel()
		{
			DistribuidorCargaTrabalho distribuidor = new DistribuidorCargaTrabalho();
			FunilVendaEmpreendimento agendado = Funil("AV");
			FunilVendaEmpreendimento pendente = Funil("AC", f => f.ResultadoAnalise = "PN");
			FunilVendaEmpreendimento fgts = Funil("FG", f => { f.UtilizaFGTS = true; f.DocumentacaoDisponivelFGTS = true; });
			// Each funnel is handed to the distributor separately, and the results build up across
			// calls.
			distribuidor.DistribuirAtividades(agendado);
			distribuidor.DistribuirAtividades(pendente);
			distribuidor.DistribuirAtividades(fgts);

			CargaTrabalhoPapel corretor = distribuidor.ObterCargaTrabalho(Papel.CORRETOR);
			Assert.Equal(agendado.AutoId, corretor.ObterCargaTrabalho(Atividade.VISITA_AGENDADA).Funis[0].AutoId);
			Assert.Equal(pendente.AutoId, corretor.ObterCargaTrabalho(Atividade.ACOMPANHAMENTO_DE_ANÁLISE_PENDENTE).Funis[0].AutoId);
			// The same scheduled visit also shows up under the store manager role, so one funnel
			// can create work for more than one role.
			Assert.NotNull(distribuidor.ObterCargaTrabalho(Papel.GERENTE_LOJA).ObterCargaTrabalho(Atividade.VISITA_AGENDADA));
			Assert.NotNull(distribuidor.ObterCargaTrabalho(Papel.ASSISTENTE_PRE_ATENDIMENTO).ObterCargaTrabalho(Atividade.VISITA_PARA_CONFIRMAÇÃO));
			CargaTrabalhoAtividade debito = distribuidor.ObterCargaTrabalho(Papel.ASSISTENTE_CREDITO_IMOBILIARIO)
				.ObterCargaTrabalho(Atividade.CONTRATO_PARA_ACOMPANHAMENTO_DE_DÉBITO_FGTS);
			Assert.Equal(fgts.AutoId, debito.Funis[0].AutoId);
			// Funis and Atendimentos are indexed together, and a funnel-only entry leaves its
			// Atendimentos slot null.
			Assert.Null(debito.Atendimentos[0]);
			// A role with no activities is absent (null), not empty.
			Assert.Null(distribuidor.ObterCargaTrabalho(Papel.TECNICO_ENTREGA));
			// The three funnels fill exactly four roles.
			Assert.Equal(4, distribuidor.ObterDistribuicao().Count);
		}

		[Fact]
		public void RelatosDoFunilFormamOSumario()
		{
			FunilVendaEmpreendimento funil = Funil("AT");
			ControleRelatoFunil relatos = new ControleRelatoFunil(pb);
			relatos.IncluirRelato(funil, "Primeiro contato por telefone.");
			relatos.IncluirRelato(funil, new Hashtable { { "InsercaoRelato", "Pediu retorno na segunda." } });
			// An empty table adds no note, so the summary has two entries, not three.
			relatos.IncluirRelato(funil, new Hashtable());

			string sumario = relatos.ObterSumarioRelato(funil);
			// Each entry opens with the author and today's short date. Notes are kept in the order
			// they were added.
			Assert.StartsWith("Administrador em " + DateTime.Today.ToShortDateString(), sumario);
			Assert.True(sumario.IndexOf("Primeiro contato") < sumario.IndexOf("Pediu retorno"));
			// Splitting on the header and subtracting one counts its occurrences: two pieces of
			// text after the first split give 3 parts, so 2 headers.
			Assert.Equal(2, sumario.Split(new[] { "Administrador em" }, StringSplitOptions.None).Length - 1);
		}

		[Fact]
		public void ReanaliseDeCreditoVoltaOFunilParaAnaliseDoFGTS()
		{
			Responsavel correspondente = Novo(new Responsavel(pb), r => { r.Codigo = "CR"; r.Nome = "Correspondente"; });
			// The funnel sits at LF with FGTS use, a release date and a definitive result, all of
			// which the reanalysis is expected to clear or record.
			FunilVendaEmpreendimento funil = Funil("LF", f => { f.UtilizaFGTS = true; f.DataLiberacaoCEHOP = new DateTime(2024, 4, 2); f.ResultadoAnaliseDefinitiva = "AP"; });
			Registrar(funil, "CD", new DateTime(2024, 4, 1));
			Registrar(funil, "FG", new DateTime(2024, 4, 1));
			Registrar(funil, "LF", new DateTime(2024, 4, 3));
			Novo(new AgendamentoVendaAtendimento(pb), a => { a.FunilVenda = funil; a.TipoAgendamento = "SF"; a.DataAgendamento = new DateTime(2024, 4, 5); a.ResponsavelAgendamento = responsavel; });

			funil.Edit();
			new ControleReanaliseCredito(pb).ReanalisarCreditoFunil(funil, correspondente.AutoId);
			funil.Update();

			funil = Recarregar(funil);
			Assert.Equal("FG", funil.FaseAtualFunil.Codigo);
			Assert.Equal("Correspondente", funil.Correspondente.Nome);
			Assert.False(funil.UtilizaFGTS);
			Assert.Equal(DateTime.MinValue, funil.DataLiberacaoCEHOP);
			// The old values are written into HistoricoReanaliseCredito as readable text: "AP"
			// shows as "Aprovado" and the scheduler by name.
			Assert.Contains("Resultado Análise Definitiva: Aprovado", funil.HistoricoReanaliseCredito);
			Assert.Contains("Responsável Agendamento: Administrador", funil.HistoricoReanaliseCredito);
			// Records up to CD stay; the FG and LF records are removed even though the funnel
			// returns to FG.
			Assert.True(fases.FunilRegistrouFase(funil, fases.ObterFase("CD")));
			Assert.False(fases.FunilRegistrouFase(funil, fases.ObterFase("FG")));
			Assert.False(fases.FunilRegistrouFase(funil, fases.ObterFase("LF")));
			Assert.False(new ControleAgendamento(pb).ObterAgendamentos(funil, "SF").HasObjects);
		}

		[Fact]
		public void DistratoAutomaticoAbreAtendimentoNaNegociacao()
		{
			// GeraTratamentoDistrato marks this reason; the configuration below names it as the
			// default for rescissions.
			MotivoContatoAtendimento motivo = Novo(new MotivoContatoAtendimento(pb), m => { m.Descricao = "Distrato"; m.GeraTratamentoDistrato = true; });
			Novo(new ConfiguracaoFunilVenda(pb), c => { c.EmpresaConfiguracao = empresa; c.MotivoContatoDistratoPadrao = motivo; c.RelatoManifestacaoDistratoPadr = "Distrato automático"; });
			UnidadeEmpreendimento unidade = Novo(new UnidadeEmpreendimento(pb), u => { u.Empreendimento = empreendimento; u.Identificacao = "FV-01"; });
			PropostaVendaUnidade proposta = Novo(new PropostaVendaUnidade(pb), p => { p.EmpresaProponente = empresa; p.UnidadeVendida = unidade; p.PropostaContratada = true; });
			FunilVendaEmpreendimento funil = Funil("CT", f => f.Proposta = proposta);
			ControleRelacionamento relacionamento = new ControleRelacionamento(pb);

			// Called twice on purpose. Nothing is deduplicated: each call opens its own
			// attendance, numbered 1 and then 2.
			relacionamento.CriarAtendimentoDistratoAutomatico(funil);
			relacionamento.CriarAtendimentoDistratoAutomatico(funil);

			AtendimentosRelacionamentos atendimentos = new AtendimentosRelacionamentos(pb);
			atendimentos.FilterByFunilVendaUnidade(funil);
			// The phase filter is added to the collection before LoadSet, so only attendances in
			// phase NG are loaded.
			new ControleFaseRelacionamento(pb).ObterFiltroPorFase(atendimentos, new ControleFaseRelacionamento(pb).ObterFase("NG").AutoId);
			// Sorting by number makes CurrentObject the first attendance created.
			atendimentos.SortByNumero();
			atendimentos.LoadSet();
			Assert.Equal(2, atendimentos.ObjectsCount);
			AtendimentoRelacionamento primeiro = atendimentos.CurrentObject;
			Assert.Equal(1, primeiro.Numero);
			Assert.Equal(unidade.AutoId, primeiro.UnidadeCliente.AutoId);
			Assert.Equal("Distrato automático", primeiro.RelatoManifestacao);
			Assert.Equal(1, primeiro.SituacaoAtendimento.Codigo);
			// The next sequential number follows the two already used, so it is 3.
			Assert.Equal(3, relacionamento.GerarNumeroSequencialAtendimentoRelacionamento());
			Assert.Equal(funil.AutoId, relacionamento.ObterFunilVendaUnidade(proposta).AutoId);
			Assert.Equal(proposta.AutoId, relacionamento.ObterPropostaVendaUnidade(unidade).AutoId);
		}

		[Fact]
		public void FormularioDoFunilRecebeOsCamposDasEntidades()
		{
			FunilVendaEmpreendimento funil = Funil("AT");
			new ControleMontadoraFunil(pb).Montar(new Hashtable { { Prospeccao.Nome_Name, "João" } }, funil, "AT");
			new ControleRelatoFunil(pb).IncluirRelato(funil, "Relato do formulário");
			funil = Recarregar(funil);
			// The form table's columns choose which fields PreencherFormularioFunil fills.
			DataSet objTree = new DataSet();
			DataTable form = objTree.Tables.Add("Formulario");
			foreach (string c in new[] { "Nome", "DataRegistro", "AutoId", "ResponsavelRegistro", "SumarioRelato" })
				form.Columns.Add(c, typeof(object));
			// A table named after the Responsavel type's full name, with key columns. The filler
			// is expected to add one row here for the referenced responsible person.
			DataTable tipos = objTree.Tables.Add(new Responsavel(pb).TypeDef.FullTypeName);
			foreach (string c in new[] { "PK", "EK", "EK_PF", "PF" })
				tipos.Columns.Add(c, typeof(object));
			DataRow row = form.NewRow();
			form.Rows.Add(row);

			// The test expects this to fill the row from the funnel and its prospect, phase record
			// and notes for phase AT.
			new ControleFormularioFunil(pb).PreencherFormularioFunil(funil, "AT", row, objTree);

			Assert.Equal("João", row["Nome"]);
			Assert.Equal(DateTime.Today, Convert.ToDateTime(row["DataRegistro"]));
			// AutoId is left as DBNull even though a column exists for it.
			Assert.Equal(DBNull.Value, row["AutoId"]);
			Assert.Contains("Relato do formulário", (string)row["SumarioRelato"]);
			Assert.Equal(1, tipos.Rows.Count);
			Assert.Equal(responsavel.AutoId, Convert.ToInt32(tipos.Rows[0]["PK"]));
		}

		[Fact]
		public void PerformanceDeVendaListaOsContratosValidosDoPeriodo()
		{
			SituacaoPropostaVenda ativa = Novo(new SituacaoPropostaVenda(pb), x => { x.Codigo = "AT"; x.Descricao = "Ativa"; });
			SituacaoPropostaVenda cancelada = Novo(new SituacaoPropostaVenda(pb), x => { x.Codigo = "CA"; x.Descricao = "Cancelada"; x.Cancelada = true; });
			UnidadeEmpreendimento unidade = Novo(new UnidadeEmpreendimento(pb), u => { u.Empreendimento = empreendimento; u.Identificacao = "FV-02"; });
			// Builds a sale on the same unit that differs only in contract date, situation,
			// contracted flag and rescission date. Every sale is 150000.
			Func<DateTime, SituacaoPropostaVenda, bool, DateTime, PropostaVendaUnidade> proposta = (data, situacao, contratada, distrato) =>
				Novo(new PropostaVendaUnidade(pb), p => { p.EmpresaProponente = empresa; p.UnidadeVendida = unidade; p.Situacao = situacao; p.PropostaContratada = contratada;
					p.ContratoData = data; p.ContratoDataDistrato = distrato; p.ValorVenda = 150000m; });
			PropostaVendaUnidade valida = proposta(new DateTime(2024, 2, 10), ativa, true, DateTime.MinValue);
			// Each of these four is expected to be excluded: cancelled situation, not contracted,
			// rescinded, and dated outside February.
			proposta(new DateTime(2024, 2, 11), cancelada, true, DateTime.MinValue);
			proposta(new DateTime(2024, 2, 12), ativa, false, DateTime.MinValue);
			// Dated inside the period, but the rescission date is still enough to exclude it,
			// although that date falls after the filter's end.
			proposta(new DateTime(2024, 2, 13), ativa, true, new DateTime(2024, 3, 1));
			proposta(new DateTime(2024, 5, 1), ativa, true, DateTime.MinValue);

			GeradorRelatorioPerformanceVenda gerador = new GeradorRelatorioPerformanceVenda(pb)
				{ FiltroDataInicial = new DateTime(2024, 2, 1), FiltroDataFinal = new DateTime(2024, 2, 29), FiltroEmpreendimento = empreendimento };
			DataTable tabela = gerador.Gerar().Tables[0];

			// Only the first sale passes, giving one row with the unit, the development name and
			// the value.
			Assert.Equal(1, tabela.Rows.Count);
			Assert.Equal(unidade.AutoId, tabela.Rows[0]["UnidadeId"]);
			Assert.Equal("Residencial FV", tabela.Rows[0]["EmpreendimentoNome"]);
			Assert.Equal(150000m, tabela.Rows[0]["ValorVenda"]);
		}

		// ---- rules the jobs rest on ----

		[Fact]
		public void FaseSoAvancaParaASubsequente()
		{
			FunilVendaEmpreendimento funil = Funil("GC");
			// GC cannot jump to VI. The exception message is expected to name the target phase.
			ExcecaoFaseNaoSubsequente e = Assert.Throws<ExcecaoFaseNaoSubsequente>(() => fases.ValidarNovaFaseRegistroFunil(funil, "VI"));
			Assert.Contains("Visita", e.Message);
			// Staying in the same phase is allowed, and so is GC to CC.
			Assert.Equal("GC", fases.ValidarNovaFaseRegistroFunil(funil, "GC").Codigo);
			Assert.Equal("CC", fases.ValidarNovaFaseRegistroFunil(funil, "CC").Codigo);
			Assert.Equal("PF", fases.ValidarNovaFaseRegistroFunil(Funil("CD"), "PF").Codigo);
			FunilVendaEmpreendimento semFase = Novo(new FunilVendaEmpreendimento(pb), f => f.Empreendimento = empreendimento);
			// A funnel with no current phase may start at AT.
			Assert.Equal("AT", fases.ValidarNovaFaseRegistroFunil(semFase, "AT").Codigo);
		}

		[Fact]
		public void RetornoDaAnaliseRecusadoComCreditoPendente()
		{
			// A pending analysis ("PN") blocks the move to RA with a dedicated exception; a "CD"
			// result allows it.
			Assert.Throws<ExcecaoFaseAnalisePendente>(() => fases.ValidarNovaFaseRegistroFunil(Funil("AC", f => f.ResultadoAnalise = "PN"), "RA"));
			Assert.Equal("RA", fases.ValidarNovaFaseRegistroFunil(Funil("AC", f => f.ResultadoAnalise = "CD"), "RA").Codigo);
		}

		[Fact]
		public void SequenciaDasFasesPulaOCancelamento()
		{
			Assert.Equal("CD", fases.ObterFasePosterior("CT").Codigo);
			Assert.Equal("CT", fases.ObterFaseAnterior("CD").Codigo);
			Assert.Equal("AT", fases.ObterFasePosterior("GC").Codigo);
			// The last phase, PS, is its own successor.
			Assert.Equal("PS", fases.ObterFasePosterior("PS").Codigo);
			// With no earlier phase, and for an unknown code, an empty phase with AutoId 0 is
			// returned instead of an exception.
			Assert.Equal(0, fases.ObterFaseAnterior("GC").AutoId);
			Assert.Equal(0, fases.ObterFase("XX").AutoId);
			Assert.Equal(0, ControleFaseFunil.ObterIdFaseFunil("XX", pb));
			Assert.Equal(fases.ObterFase("VI").AutoId, ControleFaseFunil.ObterIdFaseFunil("VI", pb));
			// The default interval between AT and SA has 2 phases; with both flags set it has 4.
			FasesFunisVendas intervalo = fases.ObterIntervaloFases(fases.ObterFase("AT"), fases.ObterFase("SA"));
			Assert.Equal(2, intervalo.ObjectsCount);
			Assert.Equal(4, fases.ObterIntervaloFases(fases.ObterFase("AT"), fases.ObterFase("SA"), true, true).ObjectsCount);
			// Only some phases map to a checklist field name; GC gives an empty string.
			Assert.Equal(FunilVendaEmpreendimento.CheckListEntregaCliente_Name, ControleFaseFunil.ObterNomeAvaliacaoCheckListFase("VC"));
			Assert.Equal("", ControleFaseFunil.ObterNomeAvaliacaoCheckListFase("GC"));
		}

		[Fact]
		public void LimparCamposDasFasesDeVendaApagaAgendamentos()
		{
			// The fields set here are the ones the clearing is expected to reset.
			FunilVendaEmpreendimento funil = Funil("RA", f => { f.ResultadoAnalise = "AP"; f.ValorFinanciamento = 90000m; f.ProcessoDiferenciado = true; });
			// An RA schedule, expected to be removed by the clearing, while the VS schedule on the
			// next line is expected to survive.
			Novo(new AgendamentoVendaAtendimento(pb), a => { a.FunilVenda = funil; a.TipoAgendamento = "RA"; a.DataAgendamento = new DateTime(2024, 5, 2); });
			Novo(new AgendamentoVendaAtendimento(pb), a => { a.FunilVenda = funil; a.TipoAgendamento = "VS"; a.DataAgendamento = new DateTime(2024, 5, 1); });
			funil.Edit();
			// Like the reanalysis, this works inside the caller's Edit/Update.
			fases.LimparCamposEspecificosFasesVendas(funil);
			funil.Update();

			funil = Recarregar(funil);
			Assert.Equal("", funil.ResultadoAnalise);
			Assert.Equal(0m, funil.ValorFinanciamento);
			Assert.False(funil.ProcessoDiferenciado);
			ControleAgendamento agendamentos = new ControleAgendamento(pb);
			Assert.Equal(DateTime.MinValue, agendamentos.ObterDataUltimoAgendamento(funil, "RA"));
			Assert.Equal(new DateTime(2024, 5, 1), agendamentos.ObterDataUltimoAgendamento(funil, "VS"));
		}

		[Fact]
		public void AnaliseDoFunilExigeAFaseDeConferencia()
		{
			// The analyser cannot work without FaseConferenciaDocumentacao and throws
			// ArgumentNullException.
			Assert.Throws<ArgumentNullException>(() => new AnalisadorFunil().AnalisarCriterio(TipoCriterio.CANAL));
		}

		[Fact]
		public void AnaliseDoFunilAgrupaSemCriterio()
		{
			CanalAtendimento portaDentro = Novo(new CanalAtendimento(pb), c => c.Descricao = "Porta dentro");
			// The same channel is used as both the walk-in and the fair channel.
			AnalisadorFunil analisador = new AnalisadorFunil { FaseConferenciaDocumentacao = fases.ObterFase("CD"), CanalPortaDentro = portaDentro, CanalFeirao = portaDentro };
			FunilVendaEmpreendimento funil = Funil("AV");
			analisador.AdicionarDadosAnalise(funil, "GC", DateTime.Today, false, 0, DateTime.MinValue);
			analisador.AdicionarDadosAnalise(funil, "AV", DateTime.Today, false, 1, DateTime.MinValue);
			// The funnel has no broker, so it is grouped under key 0 with the fixed description
			// below, leading space included, and both counts are 0.
			analisador.AnalisarCriterio(TipoCriterio.CORRETOR);
			ItemResultadoAnaliseFunil semCorretor = analisador.ObterResultado(0);
			Assert.Equal(" Agendamento P.A sem comp.", semCorretor.DescricaoCriterio);
			Assert.Equal(0, semCorretor.QuantidadeContatosValidos);
			Assert.Equal(0, semCorretor.QuantidadeAgendamentosVisitasPorAtendentes);
		}

		/// <summary>At the customer's inspection (phase VC) the delivery technician gets "inspection rejected" for the unit the customer did not approve only.</summary>
		[Fact]
		public void VistoriaReprovadaPeloClienteVaiParaOTecnicoDeEntrega()
		{
			DistribuidorCargaTrabalho distribuidor = new DistribuidorCargaTrabalho();
			FunilVendaEmpreendimento reprovado = Funil("VC", f => f.AprovadoCliente = false);
			distribuidor.DistribuirAtividades(reprovado);
			distribuidor.DistribuirAtividades(Funil("VC", f => f.AprovadoCliente = true));

			CargaTrabalhoAtividade vistoria = distribuidor.ObterCargaTrabalho(Papel.TECNICO_ENTREGA).ObterCargaTrabalho(Atividade.VISTORIA_DE_CLIENTE_REPROVADA);
			Assert.Equal(reprovado.AutoId, Assert.Single(vistoria.Funis).AutoId);
		}

		[Fact]
		public void FunilDesistidoNaoGeraAtividadesEFunilSemFaseERecusado()
		{
			MotivoDesistenciaVenda motivo = Novo(new MotivoDesistenciaVenda(pb), m => m.Descricao = "Desistência");
			DistribuidorCargaTrabalho distribuidor = new DistribuidorCargaTrabalho();
			// A funnel with a withdrawal reason creates no activity at all, so the distribution
			// stays empty.
			distribuidor.DistribuirAtividades(Funil("AV", f => f.MotivoDesistencia = motivo));
			Assert.Empty(distribuidor.ObterDistribuicao());
			Assert.Throws<ArgumentNullException>(() => distribuidor.DistribuirAtividades(null));
			// A funnel with no current phase is rejected with ArgumentException, not ignored.
			Assert.Throws<ArgumentException>(() => distribuidor.DistribuirAtividades(Novo(new FunilVendaEmpreendimento(pb), f => f.Empreendimento = empreendimento)));
			// The attendance overload rejects a null attendance even when a valid funnel is given.
			Assert.Throws<ArgumentNullException>(() => distribuidor.DistribuirAtividades(null, Funil("AV")));
		}

		[Fact]
		public void CargaDeTrabalhoDaManutencaoSegueOAtendimento()
		{
			ControleFaseRelacionamento fasesRelacionamento = new ControleFaseRelacionamento(pb);
			MotivoContatoAtendimento manutencao = Novo(new MotivoContatoAtendimento(pb), m => { m.Descricao = "Manutenção"; m.GeraTratamentoManutencao = true; });
			SituacoesAtendimentosContatos situacoes = new SituacoesAtendimentosContatos(pb);
			// Loads the attendance situation with code 1 to use on the attendance below.
			situacoes.FilterByCodigo(1);
			situacoes.LoadSet();
			FunilVendaEmpreendimento funil = Funil("TT");
			AtendimentoRelacionamento atendimento = Novo(new AtendimentoRelacionamento(pb), a => { a.FunilVendaUnidade = funil; a.MotivoContato = manutencao;
				a.SituacaoAtendimento = situacoes.CurrentObject; a.FaseAtualRelacionamento = fasesRelacionamento.ObterFase("AA"); a.DataFechamento = new DateTime(2024, 6, 1); });
			DistribuidorCargaTrabalho distribuidor = new DistribuidorCargaTrabalho();
			// The attendance overload sends a maintenance attendance to the maintenance technician
			// and to relationship assistants.
			distribuidor.DistribuirAtividades(atendimento, funil);

			CargaTrabalhoAtividade vistoria = distribuidor.ObterCargaTrabalho(Papel.TECNICO_MANUTENCAO).ObterCargaTrabalho(Atividade.SOLICITAÇÃO_PARA_AGENDAMENTO_DE_VISTORIA);
			Assert.Equal(atendimento.AutoId, vistoria.Atendimentos[0].AutoId);
			CargaTrabalhoPapel relacionamento = distribuidor.ObterCargaTrabalho(Papel.ASSISTENTE_RELACIONAMENTO);
			Assert.NotNull(relacionamento.ObterCargaTrabalho(Atividade.MANIFESTAÇÃO_EM_TRATAMENTO));
			Assert.NotNull(relacionamento.ObterCargaTrabalho(Atividade.MANIFESTAÇÃO_PARA_RETORNO_ATENDIMENTO));
			// Three steps back from NG lands on AA.
			Assert.Equal("AA", fasesRelacionamento.ObterFaseAnterior(fasesRelacionamento.ObterFase("NG"), 3).CodigoFase);
			// Unlike the funnel phases, an unknown relationship phase code throws
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => fasesRelacionamento.ObterFase("ZZ"));
		}

		[Fact]
		public void ChecklistDoRetornoDoAtendimentoExigeConfiguracao()
		{
			ChecklistVenda checklist = Novo(new ChecklistVenda(pb), c => c.Descricao = "Retorno");
			PelsaZa.SGE.CarteiraClientes.Entidade.ItemChecklistVenda item = Novo(new PelsaZa.SGE.CarteiraClientes.Entidade.ItemChecklistVenda(pb), i => i.Descricao = "Cliente satisfeito");
			// Links the item to the checklist so the evaluation created later has one item to
			// copy.
			Novo(new PelsaZa.SGE.CarteiraClientes.Entidade.AssociacaoChecklistItem(pb), a => { a.Checklist = checklist; a.ItemChecklist = item; });
			AtendimentoRelacionamento atendimento = Novo(new AtendimentoRelacionamento(pb), a => a.DataAbertura = DateTime.Today);
			// The attendance is given as a "BrabevexField" table whose AUTOID row carries its key
			// in PK.
			DataSet filtros = new DataSet();
			DataTable campos = filtros.Tables.Add("BrabevexField");
			campos.Columns.Add("Field", typeof(string));
			campos.Columns.Add("PK", typeof(object));
			campos.Rows.Add("AUTOID", atendimento.AutoId);
			ControleRelacionamento relacionamento = new ControleRelacionamento(pb);

			// With no checklist configured for the company, the call fails and the broker's thread
			// records error number 1.
			Assert.ThrowsAny<Exception>(() => relacionamento.CriarAvaliacaoCheckListFormulario(filtros, "RA"));
			Assert.Equal(1, pb.Thread.Exception.Number);
			// Once the configuration names the checklist, the same call succeeds and attaches an
			// evaluation of that checklist to the attendance.
			Novo(new ConfiguracaoFunilVenda(pb), c => { c.EmpresaConfiguracao = empresa; c.CheckListRetornoAtendimento = checklist; });
			relacionamento.CriarAvaliacaoCheckListFormulario(filtros, "RA");

			AtendimentoRelacionamento lido = new AtendimentoRelacionamento(pb);
			lido.Load(atendimento.AutoId);
			Assert.Equal(checklist.AutoId, lido.ChekListRetornoAtendimento.Checklist.AutoId);
			PelsaZa.SGE.CarteiraClientes.Entidade.AvaliacoesItensChecklistsVendas itens = new PelsaZa.SGE.CarteiraClientes.Entidade.AvaliacoesItensChecklistsVendas(pb);
			// The evaluation is expected to hold one item evaluation for each checklist item; here
			// that is the single linked item.
			itens.FilterByAvaliacaoChecklist(lido.ChekListRetornoAtendimento);
			itens.LoadSet();
			Assert.Equal(item.AutoId, itens.CurrentObject.ItemChecklist.AutoId);
		}
	}
}
