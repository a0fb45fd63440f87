/*
 * Builds a one-table DataSet for a report of scheduled and performed visits on sales funnels,
 * driven by the Filtro* properties, which must be set before ObterDados is called. ObterDados asks
 * ObterFunisFiltradosNovo for report items, builds the column layout, fills one row per item and
 * wraps the table in a DataSet. Funnels are split by whether their channel equals canalPorta,
 * which the constructor loads from the current funnel configuration. Non-porta funnels are joined
 * to visit appointments, porta funnels to "VI" phase records, and both lists are merged.
 * ItemRelatorioVisitaAgendadas carries each funnel's id and appointment values and loads the
 * funnel itself from the broker.
 */
using System;
using System.Data;

using System.Collections.Generic;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
	public class GeradorControleRelatorioVisitasAgendadas : BrabevexControlSv
	{
		#region Propriedades de Instancia

		/// <summary>
		/// Lower bound of the report period; each date-base mode applies it as an inclusive "&gt;="
		/// bound.
		/// </summary>
		private DateTime _filtroDataInicial;
		public DateTime FiltroDataInicial
		{
			get { return _filtroDataInicial; }
			set { _filtroDataInicial = value; }
		}

		/// <summary>
		/// Upper bound of the report period; "VT" extends it to 23:59:59 of that day and the "UC"
		/// post-filter keeps contacts before the next midnight.
		/// </summary>
		private DateTime _filtroDataFinal;
		public DateTime FiltroDataFinal
		{
			get { return _filtroDataFinal; }
			set { _filtroDataFinal = value; }
		}

		/// <summary>
		/// "AT" keeps appointments whose responsible has no related agente comercial, "CT" keeps
		/// those that have one; empty or other values keep all.
		/// </summary>
		private string _filtroTipoResponsavelAgendamento;
		public string FiltroTipoResponsavelAgendamento
		{
			get { return _filtroTipoResponsavelAgendamento; }
			set { _filtroTipoResponsavelAgendamento = value; }
		}

		/// <summary>
		/// A null loja, corretor or atendente means that criterion is not applied in
		/// ObterColecaoFunisFiltrados.
		/// </summary>
		private LojaVendaEmpreendimento _filtroLoja;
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

		/// <summary>
		/// "DT" keeps funnels with a MotivoDesistencia, "ND" keeps those without; other values
		/// apply no filter.
		/// </summary>
		private string _filtroSituacaoOportunidade;
		public string FiltroSituacaoOportunidade
		{
			get { return _filtroSituacaoOportunidade; }
			set { _filtroSituacaoOportunidade = value; }
		}

		private string _filtroTipoAgendamento;
		public string FiltroTipoAgendamento
		{
			get { return _filtroTipoAgendamento; }
			set { _filtroTipoAgendamento = value; }
		}

		/// <summary>
		/// "QT" maps to level "Q", "FR" to "F", "QF" to any non-null level.
		/// </summary>
		private string _filtroTipoNivelNegociacao;
		public string FiltroTipoNivelNegociacao
		{
			get { return _filtroTipoNivelNegociacao; }
			set { _filtroTipoNivelNegociacao = value; }
		}

		/// <summary>
		/// "CP" runs both the appointment and the porta branches, an empty string runs only the
		/// appointment branch, "SP" only the porta branch; null or other values run neither and the
		/// report is empty.
		/// </summary>
		private string _filtroTipoVisita;
		public string FiltroTipoVisita
		{
			get { return _filtroTipoVisita; }
			set { _filtroTipoVisita = value; }
		}

		/// <summary>
		/// Selects how appointments are dated: "UA", "VT" or "UC", each handled in
		/// ObterFunisFiltradosNovo.
		/// </summary>
		private string _filtroDataBase;
		public string FiltroDataBase
		{
			get { return _filtroDataBase; }
			set { _filtroDataBase = value; }
		}

		private string _filtroVisao;
		public string FiltroVisao
		{
			get { return _filtroVisao; }
			set { _filtroVisao = value; }
		}

		/// <summary>
		/// Channel that separates porta funnels from the rest; compared by AutoId when filling rows
		/// and used as the channel filter.
		/// </summary>
		private CanalAtendimento canalPorta;

		#endregion

		#region Construtores
		public GeradorControleRelatorioVisitasAgendadas(BrabevexPersistenceBroker brabevexPb) 
			: base(brabevexPb)
		{
			// Loaded here so canalPorta is set before any filtering or row filling reads it.
			CarregarCanalPorta();
		}

		private void CarregarCanalPorta()
		{
			var configFunilVendas = new ControleConfiguracaoFunilVenda(BrabevexPb).ObterConfiguracaoFunilVendaCorrente(true);
			canalPorta = configFunilVendas.CanalPortaDentro;
		}

		#endregion

		#region Métodos Intâcia

		public DataSet ObterDados()
		{
			
			// Filtering runs first; each item then reloads its funnel while its row is filled.
			List<ItemRelatorioVisitaAgendadas> listaItensFiltrados = ObterFunisFiltradosNovo();

			DataTable tabelaRelatorio = ObterTabelaEstruturada();

			PreencherTabela(listaItensFiltrados, tabelaRelatorio);

			return Entregar(tabelaRelatorio);
		}

		private void PreencherTabela(List<ItemRelatorioVisitaAgendadas> listaItensFiltrados, DataTable tabela)
		{
			DataRow novaLinha;
			Prospeccao prospeccao;
			foreach (ItemRelatorioVisitaAgendadas item in listaItensFiltrados)
			{
				novaLinha = tabela.NewRow();

				// Always reloads the funnel by id, replacing any instance loaded earlier by the
				// lazy Funil getter, for example during the "UC" post-filter.
				item.CarregarFunil();

				novaLinha["IdLoja"] = item.Funil.Loja == null ? 0 : item.Funil.Loja.AutoId;
				novaLinha["Loja"] = item.Funil.Loja == null ? "Sem Loja" : item.Funil.Loja.Descricao;
				// Items added without appointment data keep the default DateTime.MinValue, which
				// is shown as an empty cell.
				novaLinha["DataAgendamento"] = item.DataAgendamento == DateTime.MinValue ? string.Empty : item.DataAgendamento.ToShortDateString();
				novaLinha["HoraAgendamento"] = item.HoraAgendamento;
				novaLinha["AgendamentoConfirmado"] = item.AgendamentoConfirmado;
				novaLinha["DataVisita"] = ObterDataUltimaVisitaRelatorio(item);
				prospeccao = item.Funil.ProspeccaoFunil;
				novaLinha["Nome"] = prospeccao == null ? string.Empty : prospeccao.Nome;
				novaLinha["Telefone"] = prospeccao == null ? string.Empty : prospeccao.TelefoneCelular;
				novaLinha["E-mail"] = prospeccao == null ? string.Empty : prospeccao.Email;
				novaLinha["Corretor"] = item.Funil.Corretor == null ? string.Empty : item.Funil.Corretor.Descricao;
				novaLinha["Atendente"] = item.Funil.Atendente == null ? string.Empty: item.Funil.Atendente.Nome;
				novaLinha["UltimoContato"] = item.DataUltimoContato.ToShortDateString();
				novaLinha["NivelNegociação"] = TratarDescricaoNivelNegociacao(item.Funil.NivelNegociacao);
				// True only when the funnel has a channel with the same AutoId as canalPorta; a
				// funnel with no channel is false.
				novaLinha["HeCanalPorta"] = item.Funil.Canal != null && item.Funil.Canal.AutoId == canalPorta.AutoId;
				novaLinha["Canal"] = item.Funil.Canal == null ? string.Empty : item.Funil.Canal.Descricao;
				novaLinha["Midia"] = item.Funil.Midia == null ? string.Empty : item.Funil.Midia.Descricao;
				novaLinha["Empreendimento"] = item.Funil.Empreendimento == null ? string.Empty : item.Funil.Empreendimento.Nome;

				tabela.Rows.Add(novaLinha);
			}
		}

		/// <summary>
		/// Uses the DataBrabevex value carried on the item when one was read, otherwise the date
		/// the funnel was registered in phase "VI", otherwise an empty string.
		/// </summary>
		private string ObterDataUltimaVisitaRelatorio(ItemRelatorioVisitaAgendadas item)
		{
			string data = "";

			DateTime dtVisita = item.DataBrabevex;

			if (dtVisita > DateTime.MinValue)
				data = dtVisita.ToShortDateString();
			else
				data = ObterDataRegistroFaseVisita(item.Funil);

			return data;
		}

		/// <summary>
		/// Queries the funnel's appointments with a confirmed visit, ordered by AutoId and limited
		/// to one loaded record, and returns its date or "" when none loads.
		/// </summary>
		private string DataUltimoAgendamentoConfirmado(FunilVendaEmpreendimento funil)
		{
		    var agendamentos = new AgendamentosVendasAtendimentos(BrabevexPb);
		    agendamentos.FilterByFunilVenda(funil);
		    agendamentos.FilterByVisitaConfirmada(true);
		    agendamentos.SortByAutoId(true);
		    agendamentos.SelectDataAgendamento();
		    agendamentos.LoadSet(false, 1);
		    if (agendamentos.CurrentObject == null) return "";
		    return agendamentos.CurrentObject.DataAgendamento.ToShortDateString();
		}

		private string ObterDataRegistroFaseVisita(FunilVendaEmpreendimento funil)
		{
			// The phase lookup and the registration-date lookup each use their own
			// ControleFaseFunil instance.
			FaseFunilVenda faseVisita = new ControleFaseFunil(BrabevexPb).ObterFase("VI");
			
			DateTime dtRegistroFase = new ControleFaseFunil(BrabevexPb).ObterDataRegistroFase(funil, faseVisita);

			return dtRegistroFase > DateTime.MinValue ? dtRegistroFase.ToShortDateString() : "";
		}

		/// <summary>
		/// Only "Q" and "F" have descriptions; any other code, null included, yields an empty
		/// string.
		/// </summary>
		private string TratarDescricaoNivelNegociacao(string codigoNivelNegociacao)
		{
			if (codigoNivelNegociacao == "Q")
				return "Quente";
			else if (codigoNivelNegociacao == "F")
				return "Frio";
			else
				return "";
		 }

		private List<ItemRelatorioVisitaAgendadas> ObterFunisFiltradosNovo()
		{
			List<ItemRelatorioVisitaAgendadas> listaItensFiltradosAgendamentos = new List<ItemRelatorioVisitaAgendadas>();

			if (FiltroTipoVisita == "CP" || FiltroTipoVisita == string.Empty)
			{
				FunisVendasEmpreendimentos funis = ObterColecaoFunisFiltrados(false);

				AgendamentosVendasAtendimentos agendamentos = new AgendamentosVendasAtendimentos(BrabevexPb);
				// Appointment set from the funnels' last visit appointments; it is joined below
				// under the alias AgendamentoVisitaConfirmada.
				agendamentos = new ControleAgendamento(BrabevexPb).FiltrarUltimoAgendamentoVisita(funis, FiltroTipoAgendamento, true, true);

				AgendamentosVendasAtendimentos agendamentosDataBase = new AgendamentosVendasAtendimentos(BrabevexPb);
				// "UA" takes last visit appointments in the period, "VT" narrows the appointment
				// set by BrabevexUpDt, and "UC" narrows funnels by phase records instead of
				// appointments.
				if (FiltroDataBase == "UA")
				{
					agendamentosDataBase = new ControleAgendamento(BrabevexPb).FiltrarUltimoAgendamentoVisita(FiltroDataInicial, FiltroDataFinal, FiltroTipoAgendamento);
				}
				else if (FiltroDataBase == "VT")
				{
					agendamentosDataBase = new ControleAgendamento(BrabevexPb).FiltrarUltimoAgendamentoVisita(funis, FiltroTipoAgendamento, false);

					// Added to FiltroDataFinal so that a final date at midnight becomes 23:59:59
					// of the same day, keeping updates made during that whole day.
					TimeSpan tempo = new TimeSpan(23, 59, 59);

					agendamentos.FilterByBrabevexUpDt(">=", FiltroDataInicial);
					agendamentos.FilterByBrabevexUpDt("<=", FiltroDataFinal.Add(tempo));
				}
				else if (FiltroDataBase == "UC")
				{
					// "UC" keeps funnels with an "AV" phase record on or after the start date and,
					// below, an "SA" record on or before the end date.
					FasesFunisVendas fasesFunisVendaAvaliando = new FasesFunisVendas(BrabevexPb);
					fasesFunisVendaAvaliando.FilterByCodigo("AV");
					RegistrosFasesFunisVendas registrosFasesFunisVendasCarteiraCircular = new RegistrosFasesFunisVendas(BrabevexPb);
					registrosFasesFunisVendasCarteiraCircular.FilterByFaseRegistro(fasesFunisVendaAvaliando);
					registrosFasesFunisVendasCarteiraCircular.FilterByDataRegistro(">=", FiltroDataInicial);
					
					funis.BrabevexFilterBy(FunilVendaEmpreendimento.AutoId_Name, BRABEVEX_JOIN_TYPE.MIN_MAX, registrosFasesFunisVendasCarteiraCircular,
						RegistroFaseFunilVenda.FunilVendaRegistro_Name);
					
					FasesFunisVendas fasesFunisVendaSemAcao = new FasesFunisVendas(BrabevexPb);
					fasesFunisVendaSemAcao.FilterByCodigo("SA");
					RegistrosFasesFunisVendas registrosFasesFunisVendasSemAcao = new RegistrosFasesFunisVendas(BrabevexPb);
					registrosFasesFunisVendasSemAcao.FilterByFaseRegistro(fasesFunisVendaSemAcao);
					registrosFasesFunisVendasSemAcao.FilterByDataRegistro("<=", FiltroDataFinal);
					
					funis.BrabevexFilterBy(FunilVendaEmpreendimento.AutoId_Name, BRABEVEX_JOIN_TYPE.MIN_MAX, registrosFasesFunisVendasSemAcao,
						RegistroFaseFunilVenda.FunilVendaRegistro_Name);

				}

				// Under "UC" agendamentosDataBase holds no filters set here, so the joins proceed
				// for that mode even when it holds no objects.
				if (agendamentosDataBase.ObjectsCount > 0 || FiltroDataBase == "UC")
				{
					funis.BrabevexFilterBy(FunilVendaEmpreendimento.AutoId_Name, BRABEVEX_JOIN_TYPE.INNER, agendamentosDataBase, AgendamentoVendaAtendimento.FunilVenda_Name);
					// The extra join condition keeps only funnels whose appointment in this set
					// has VisitaConfirmada = 1.
					funis.BrabevexFilterBy(FunilVendaEmpreendimento.AutoId_Name, BRABEVEX_JOIN_TYPE.INNER, agendamentos, "AgendamentoVisitaConfirmada", 
						AgendamentoVendaAtendimento.FunilVenda_Name + " and AgendamentoVisitaConfirmada.VisitaConfirmada = 1");

					// Joining the responsible brings in AgenteComercialRelacionado, which
					// FiltrarTipoResponsavel reads from each loaded funnel.
					Responsaveis resps = new Responsaveis(BrabevexPb);
					agendamentosDataBase.FilterByResponsavelAgendamento(BRABEVEX_JOIN_TYPE.INNER, resps);
					resps.SelectAgenteComercialRelacionado();
					// The "Agendamento" alias is the property ExisteAgendamento checks to decide
					// whether a funnel carries appointment data.
					agendamentosDataBase.SelectAutoId("Agendamento");
					agendamentosDataBase.SelectDataAgendamento();
					agendamentosDataBase.SelectHoraAgendamento();
					agendamentosDataBase.SelectAgendamentoConfirmado();
					// Feeds item.DataBrabevex. ObterDataUltimaVisitaRelatorio falls back to the "VI"
					// phase date when this value is DateTime.MinValue.
					agendamentos.SelectBrabevexUpDt("DataBrabevex");

					funis.SelectAutoId();

					funis.LoadSet();

					listaItensFiltradosAgendamentos = MontarListaAgendamentos(funis);
				}
			}				

			List<ItemRelatorioVisitaAgendadas> listaItensFiltradosVisitas = new List<ItemRelatorioVisitaAgendadas>();

			if (FiltroTipoVisita == "SP" || FiltroTipoVisita == "CP")
			{
				// Porta funnels only; since the two branches filter the channel with "=" and "!=",
				// no funnel can appear in both lists.
				FunisVendasEmpreendimentos funis = ObterColecaoFunisFiltrados(true);

				// Ends up restricted to "VI" phase records registered on or after
				// FiltroDataInicial.
				RegistrosFasesFunisVendas registrosFasesFunisVendasSemAcao = new RegistrosFasesFunisVendas(BrabevexPb);
				registrosFasesFunisVendasSemAcao.FilterByDataRegistro(">=", FiltroDataInicial);

				// Under "UC" the end bound comes from a separate "SA" record join; otherwise it is
				// applied to the "VI" records directly.
				if (FiltroDataBase == "UC")
				{
					FasesFunisVendas fasesFunisVendaSemAcao = new FasesFunisVendas(BrabevexPb);
					fasesFunisVendaSemAcao.FilterByCodigo("SA");
					RegistrosFasesFunisVendas registrosFasesFunisVendasFiltroAntigo = new RegistrosFasesFunisVendas(BrabevexPb);
					registrosFasesFunisVendasFiltroAntigo.FilterByFaseRegistro(fasesFunisVendaSemAcao);
					registrosFasesFunisVendasFiltroAntigo.FilterByDataRegistro("<=", FiltroDataFinal);
					
					funis.BrabevexFilterBy(FunilVendaEmpreendimento.AutoId_Name, BRABEVEX_JOIN_TYPE.MIN_MAX, registrosFasesFunisVendasFiltroAntigo,
						RegistroFaseFunilVenda.FunilVendaRegistro_Name);
				}
				else
				{
					registrosFasesFunisVendasSemAcao.FilterByDataRegistro("<=", FiltroDataFinal);
				}

				registrosFasesFunisVendasSemAcao.FilterByFaseRegistro(new ControleFaseFunil(BrabevexPb).ObterFase("VI"));
				funis.BrabevexFilterBy(FunilVendaEmpreendimento.AutoId_Name, BRABEVEX_JOIN_TYPE.MIN_MAX, registrosFasesFunisVendasSemAcao,
					RegistroFaseFunilVenda.FunilVendaRegistro_Name);
				funis.LoadSet();

				// No appointment columns are selected in this branch, so these items are added
				// without appointment values.
				listaItensFiltradosVisitas = MontarListaAgendamentos(funis);
			}

			listaItensFiltradosAgendamentos.AddRange(listaItensFiltradosVisitas);

			// "UC" keeps items whose DataUltimoContato falls in [FiltroDataInicial,
			// FiltroDataFinal + 1 day); evaluating it loads each item's funnel.
			if (FiltroDataBase == "UC")
			{
				var listaNova = new List<ItemRelatorioVisitaAgendadas>();
				foreach (ItemRelatorioVisitaAgendadas item in listaItensFiltradosAgendamentos)
				{
					if (item.DataUltimoContato >= FiltroDataInicial && item.DataUltimoContato < FiltroDataFinal.AddDays(1))
						listaNova.Add(item);
				}
				listaItensFiltradosAgendamentos = listaNova;
			}

			return listaItensFiltradosAgendamentos;
		}

		/// <summary>
		/// Returns an unloaded collection with all funnel-level filters applied; porta chooses
		/// channel equal to or different from canalPorta.
		/// </summary>
		private FunisVendasEmpreendimentos ObterColecaoFunisFiltrados(bool porta)
		{
			FunisVendasEmpreendimentos funis = new FunisVendasEmpreendimentos(BrabevexPb);

			#region Filtros
			// Always restricted to the current empresa, whatever other filters are set.
			funis.FilterByEmpresaFunil(new ControleEmpresa(BrabevexPb).EmpresaCorrente);

			if (FiltroLoja != null)
				funis.FilterByLoja(FiltroLoja);

			if (FiltroCorretor != null)
				funis.FilterByCorretor(FiltroCorretor);

			if (FiltroAtendente != null)
				funis.FilterByAtendente(FiltroAtendente);

			if (!string.IsNullOrEmpty(FiltroSituacaoOportunidade))
			{
				if (FiltroSituacaoOportunidade == "DT")
					funis.FilterByMotivoDesistencia("!=", null);
				else if (FiltroSituacaoOportunidade == "ND")
					funis.FilterByMotivoDesistencia("=", null);
			}

			if (!string.IsNullOrEmpty(FiltroTipoNivelNegociacao))
			{
				if (FiltroTipoNivelNegociacao == "QT")
					funis.FilterByNivelNegociacao("Q");
				else if (FiltroTipoNivelNegociacao == "FR")
					funis.FilterByNivelNegociacao("F");
				else if (FiltroTipoNivelNegociacao == "QF")
					
					funis.FilterByNivelNegociacao("!=", null);
			}

			if (porta)
				funis.FilterByCanal("=", canalPorta);
			else
				funis.FilterByCanal("!=", canalPorta);

			#endregion

			return funis;
		}

		/// <summary>
		/// Funnels with appointment data are kept only when the responsible-type filter passes;
		/// funnels without it are always kept with default appointment values.
		/// </summary>
		private List<ItemRelatorioVisitaAgendadas> MontarListaAgendamentos(FunisVendasEmpreendimentos colecaoFunis)
		{
			List<ItemRelatorioVisitaAgendadas> listaRelatorio = new List<ItemRelatorioVisitaAgendadas>();
			foreach (FunilVendaEmpreendimento funil in colecaoFunis)
			{
				ItemRelatorioVisitaAgendadas item = new ItemRelatorioVisitaAgendadas(funil.AutoId, BrabevexPb);

				if (ExisteAgendamento(funil))
				{
					if (FiltrarTipoResponsavel(funil))
					{
						// A null value converts to DateTime.MinValue, which PreencherTabela shows
						// as empty and ObterDataUltimaVisitaRelatorio treats as absent.
						item.DataAgendamento = Convert.ToDateTime(funil.GetSProperty(AgendamentoVendaAtendimento.DataAgendamento_Name));
						item.HoraAgendamento = Convert.ToString(funil.GetSProperty(AgendamentoVendaAtendimento.HoraAgendamento_Name));
						item.DataBrabevex = Convert.ToDateTime(funil.GetSProperty("DataBrabevex"));
						item.AgendamentoConfirmado = Convert.ToBoolean(funil.GetSProperty(AgendamentoVendaAtendimento.AgendamentoConfirmado_Name));

						listaRelatorio.Add(item);
					}
				}
				else
				{
					listaRelatorio.Add(item);
				}
			}

			return listaRelatorio;
		}

		/// <summary>
		/// True only when the loaded funnel has an "Agendamento" property and its value is not
		/// null.
		/// </summary>
		private static bool ExisteAgendamento(FunilVendaEmpreendimento obj)
		{
			if (obj.ContainsProperty("Agendamento"))
				return !(obj.GetSProperty("Agendamento") == null);
			else
				return false;
		}

		/// <summary>
		/// Reads the related agente comercial selected through the Responsaveis join; with an empty
		/// filter or a value other than "AT" or "CT" every funnel passes.
		/// </summary>
		private bool FiltrarTipoResponsavel(FunilVendaEmpreendimento obj)
		{
			if (!string.IsNullOrEmpty(FiltroTipoResponsavelAgendamento))
			{
				if (FiltroTipoResponsavelAgendamento == "AT")
					return obj.GetSProperty(Responsavel.AgenteComercialRelacionado_Name) == null;
				else if (FiltroTipoResponsavelAgendamento == "CT")
					return !(obj.GetSProperty(Responsavel.AgenteComercialRelacionado_Name) == null);
			}

			return true;
		}

		/// <summary>
		/// PreencherTabela writes cells by name, so column names such as "E-mail" and
		/// "NivelNegociação" must match exactly there.
		/// </summary>
		private DataTable ObterTabelaEstruturada()
		{
			DataTable dtFunisFiltrados = new DataTable();

			#region Estrtutura das colunas da tabela
			dtFunisFiltrados.Columns.Add("IdLoja", typeof(int));
			dtFunisFiltrados.Columns.Add("Loja", typeof(string));
			dtFunisFiltrados.Columns.Add("DataAgendamento", typeof(string));
			dtFunisFiltrados.Columns.Add("HoraAgendamento", typeof(string));
			dtFunisFiltrados.Columns.Add("AgendamentoConfirmado", typeof(bool));
			dtFunisFiltrados.Columns.Add("DataVisita", typeof(string));
			dtFunisFiltrados.Columns.Add("Nome", typeof(string));
			dtFunisFiltrados.Columns.Add("Telefone", typeof(string));
			dtFunisFiltrados.Columns.Add("E-mail", typeof(string));
			dtFunisFiltrados.Columns.Add("Corretor", typeof(string));
			dtFunisFiltrados.Columns.Add("Atendente", typeof(string));
			dtFunisFiltrados.Columns.Add("UltimoContato", typeof(string));
			dtFunisFiltrados.Columns.Add("NivelNegociação", typeof(string));
			dtFunisFiltrados.Columns.Add("Canal", typeof(string));
			dtFunisFiltrados.Columns.Add("Midia", typeof(string));
			dtFunisFiltrados.Columns.Add("Empreendimento", typeof(string));
			dtFunisFiltrados.Columns.Add("HeCanalPorta", typeof(bool));
			#endregion

			return dtFunisFiltrados;
		}


		/// <summary>
		/// The table is built fresh on every ObterDados call, as a DataTable can belong to only one
		/// DataSet.
		/// </summary>
		private DataSet Entregar(DataTable dados)
		{
			var certificadosDataSet = new DataSet();
			certificadosDataSet.Tables.Add(dados);

			return certificadosDataSet;
		}

		#endregion
	}

	/// <summary>
	/// Per-funnel report item holding the funnel id, the broker and appointment values read during
	/// filtering.
	/// </summary>
	class ItemRelatorioVisitaAgendadas
	{
		private FunilVendaEmpreendimento _funil;
		internal FunilVendaEmpreendimento Funil
		{
			get
			{
				// Lazy load: the first access loads the funnel by id, later accesses reuse it
				// until CarregarFunil is called again.
				if (_funil == null)
					CarregarFunil();
				
				return _funil;
			}
		}

		private int _idFunil;
		
		private DateTime _dataAgendamento;
		internal DateTime DataAgendamento
		{
			get { return _dataAgendamento; }
			set { _dataAgendamento = value; }
		}

		private string _horaAgendamento;
		internal string HoraAgendamento
		{
			get { return _horaAgendamento; }
			set { _horaAgendamento = value; }
		}

		private bool _agendamentoConfirmado;
		internal bool AgendamentoConfirmado
		{
			get { return _agendamentoConfirmado; }
			set { _agendamentoConfirmado = value; }
		}

		private DateTime _dataBrabevex;
		internal DateTime DataBrabevex
		{
			get { return _dataBrabevex; }
			set { _dataBrabevex = value; }
		}

		/// <summary>
		/// Latest of DataAgendamento, the funnel's BrabevexUpDt and, when a prospect exists, the
		/// prospect's BrabevexUpDt; for an unset appointment, a funnel updated on day 5 and a
		/// prospect on day 8, sorting puts day 8 last and it is returned.
		/// </summary>
		internal DateTime DataUltimoContato
		{
			get
			{
				List<DateTime> listaDatas = new List<DateTime>();
				listaDatas.Add(DataAgendamento);
				listaDatas.Add(Funil.BrabevexUpDt);
				
				if (Funil.ProspeccaoFunil != null)
					listaDatas.Add(Funil.ProspeccaoFunil.BrabevexUpDt);

				listaDatas.Sort();

				return listaDatas[listaDatas.Count - 1];
			}
		}

		BrabevexPersistenceBroker BrabevexPb;

		/// <summary>
		/// Only stores the id and broker; no loading happens until Funil or CarregarFunil is used.
		/// </summary>
		public ItemRelatorioVisitaAgendadas(int idFunil, BrabevexPersistenceBroker BrabevexPb)
		{
			_idFunil = idFunil;
			this.BrabevexPb = BrabevexPb;
		}

		/// <summary>
		/// Each call creates a new funnel object and loads it again from persistence.
		/// </summary>
		public void CarregarFunil()
		{
			_funil = new FunilVendaEmpreendimento(BrabevexPb);
			_funil.Load(_idFunil);
		}
	}

}
