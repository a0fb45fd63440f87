/*
 * Builds a one-table DataSet listing the workload of one role (papel) across sales funnels and,
 * when a subclass supplies them, customer service records. Gerar first defines the "Result" table
 * schema. It then loads the funnels that match the filters, reloads each one and feeds it to a
 * DistribuidorCargaTrabalho, and takes only the activities assigned to papel. After that it
 * repeats the same steps for service records. For each activity entry, PopularTabela sets the
 * shared cursor fields and asks the subclass, through PopularTabelaConformePapelAtividade, which
 * protected Popular* helpers fill the row. Missing dates (DateTime.MinValue) are mostly written as
 * DBNull, and day counts are measured against DataReferencia.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleEntidadesSv;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Enumeracoes;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.CargaTrabalho;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.CargaTrabalho
{
	/// <summary>
	/// Abstract report generator. A subclass must supply AplicarFiltroAdicionais and
	/// PopularTabelaConformePapelAtividade, and may override ObterFunisVendas or ObterAtendimentos
	/// to change which records are read.
	/// </summary>
	public abstract class GeradorRelatorioCargaTrabalho : Brabevex.Server.Control.BrabevexControlSv
	{
		// Filtros
		private Empresa _filtroEmpresa = null;
		/// <summary>
		/// Each filter from here down is added to the funnel query only when it is non-null. The
		/// company filter above is passed to FilterByEmpresaFunil unconditionally, whatever its
		/// value.
		/// </summary>
		private Empreendimento _filtroEmpreendimento = null;
		private AgenteComercial _filtroCorretor = null;
		private LojaVendaEmpreendimento _filtroLoja = null;
		private Responsavel _filtroAtendente = null;
		private Responsavel _filtroCorrespondente = null;
		private FaseFunilVenda _filtroFaseAtual = null;
		/// <summary>
		/// Recent end of every day count in the report. It defaults to the date on which the
		/// generator was created.
		/// </summary>
		private DateTime _dataReferencia = DateTime.Today;
		/// <summary>
		/// Days added to the funnel's analysis date to produce DataSICAQ. With the default 0,
		/// DataSICAQ equals the analysis date itself. With 30, an analysis on the 1st gives a
		/// DataSICAQ thirty days later.
		/// </summary>
		private int _quantidadeDiasValidadeAnaliseCEF = 0;

		// Dados adicionais
		private Hashtable _mapaResultadoAnaliseCredito = null;

		/// <summary>
		/// Role whose workload is extracted from the distributor. It is also written as text and as
		/// an int into the Papel and PapelInt columns of every row.
		/// </summary>
		private Papel papel;
		/// <summary>
		/// Result table, created by DefinirEsquemaTabela. PopularTabela adds rows to it and
		/// Entregar wraps it in a DataSet, so the schema must exist before any row is added.
		/// </summary>
		private DataTable tab;
		/// <summary>
		/// The cursor fields hold the current activity, funnel, service record and row while one
		/// row is filled. They are overwritten for every row, so the Popular* helpers only read
		/// meaningful values while PopularTabelaConformePapelAtividade is running.
		/// </summary>
		private CargaTrabalhoAtividade cursorCargaAtividade;
		private FunilVendaEmpreendimento cursorFunil;
		/// <summary>
		/// Taken from the Atendimentos list at the same index as the funnel. The helpers that use
		/// it check it for null before reading it.
		/// </summary>
		private AtendimentoRelacionamento cursorAtendimento;
		private DataRow cursorDataRow;

		#region Propriedades

		public Empresa FiltroEmpresa
		{
			get
			{
				return _filtroEmpresa;
			}
			set
			{
				_filtroEmpresa = value;
			}
		}

		public Empreendimento FiltroEmpreendimento
		{
			get
			{
				return _filtroEmpreendimento;
			}
			set
			{
				_filtroEmpreendimento = value;
			}
		}

		public AgenteComercial FiltroCorretor
		{
			get
			{
				return _filtroCorretor;
			}
			set
			{
				_filtroCorretor = value;
			}
		}

		public LojaVendaEmpreendimento FiltroLoja
		{
			get
			{
				return _filtroLoja;
			}
			set
			{
				_filtroLoja = value;
			}
		}

		public Responsavel FiltroAtendente
		{
			get
			{
				return _filtroAtendente;
			}
			set
			{
				_filtroAtendente = value;
			}
		}

		public Responsavel FiltroCorrespondente
		{
			get
			{
				return _filtroCorrespondente;
			}
			set
			{
				_filtroCorrespondente = value;
			}
		}


		public FaseFunilVenda FiltroFaseAtual
		{
			get
			{
				return _filtroFaseAtual;
			}
			set
			{
				_filtroFaseAtual = value;
			}
		}

		public DateTime DataReferencia
		{
			get
			{
				return _dataReferencia;
			}
			set
			{
				_dataReferencia = value;
			}
		}

		/// <summary>
		/// Public name for the field behind the DataSICAQ offset; PopularBasico reads it for every
		/// row.
		/// </summary>
		public int QuantidadeDiasValidadeAnaliseBanco
		{
			get
			{
				return _quantidadeDiasValidadeAnaliseCEF;
			}
			set
			{
				_quantidadeDiasValidadeAnaliseCEF = value;
			}
		}

		/// <summary>
		/// Maps credit analysis result codes to their descriptions. It is used to translate
		/// ResultadoAnalise into readable text in each row.
		/// </summary>
		public Hashtable MapaResultadoAnaliseCredito
		{
			get
			{
				// Built on first read and then cached for the lifetime of the generator, so
				// filling many rows does not repeat the enumeration lookup.
				if (_mapaResultadoAnaliseCredito == null)
				{
					_mapaResultadoAnaliseCredito = new ControleEntidades(Thread).ObterMapaEnumeracao(new ResultadosAnalisesCreditos(brabevexPb));
				}
				return _mapaResultadoAnaliseCredito;
			}
		}

		#endregion

		/// <summary>
		/// papel selects the slice of workload that both distribution passes return, so one
		/// generator instance reports on exactly one role.
		/// </summary>
		public GeradorRelatorioCargaTrabalho(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, Papel papel)
			: base (brabevexPb)
        {
			this.papel = papel;
        }

		/// <summary>
		/// The order of the steps matters. The schema must exist before rows are added, and all
		/// funnel rows are appended before any service record rows. Each call builds a fresh table,
		/// so calling Gerar twice does not accumulate rows.
		/// </summary>
		public DataSet Gerar()
		{
			DefinirEsquemaTabela();

			GerarCargaTrabalhoFunil();
			GerarCargaTrabalhoAtendimento();

			return Entregar();
		}

		#region Definição de esquema da tabela

		private void DefinirEsquemaTabela()
		{
			// Replacing tab drops any rows left from an earlier Gerar; a DataSet returned earlier
			// keeps the old table.
			tab = new DataTable("Result");

			// Identificação
			tab.Columns.Add("Papel", typeof(string));
			tab.Columns.Add("PapelInt", typeof(int));
			tab.Columns.Add("Atividade", typeof(string));
			tab.Columns.Add("AtividadeInt", typeof(int));

			tab.Columns.Add("Empreendimento", typeof(string));
			tab.Columns.Add("Nome", typeof(string));
			tab.Columns.Add("Email", typeof(string));
			tab.Columns.Add("Telefones", typeof(string));
			tab.Columns.Add("Repique", typeof(bool));
			tab.Columns.Add("DesistenciaData", typeof(DateTime));
			tab.Columns.Add("DesistenciaMotivo", typeof(string));
			tab.Columns.Add("DataContato", typeof(DateTime));
			tab.Columns.Add("Encaminhamento", typeof(bool));
			tab.Columns.Add("Acompanhante", typeof(string));
			tab.Columns.Add("Vinculo", typeof(string));
			tab.Columns.Add("Bloco", typeof(string));
			tab.Columns.Add("Unidade", typeof(string));
			tab.Columns.Add("ProponentesFunil", typeof(string));
			tab.Columns.Add("AgendamentoVisitaApresentacaoData", typeof(DateTime));
			tab.Columns.Add("AgendamentoVisitaApresentacaoHora", typeof(string));
			tab.Columns.Add("AgendamentoVisitaApresentacaoConfirmado", typeof(bool));
			tab.Columns.Add("DataVisitaLoja", typeof(DateTime));
			tab.Columns.Add("VisitaApresentacaoData", typeof(DateTime));
			tab.Columns.Add("VisitaApresentacaoHora", typeof(string));
			tab.Columns.Add("VisitaApresentacaoDemonstrouInteresse", typeof(bool));
			tab.Columns.Add("AnaliseCreditoDataSolicitacao", typeof(DateTime));
			tab.Columns.Add("AnaliseCreditoCorrespondente", typeof(string));
			tab.Columns.Add("AnaliseCreditoDataAnalise", typeof(DateTime));
			tab.Columns.Add("AnaliseCreditoResultado", typeof(string));
			tab.Columns.Add("AnaliseCreditoResultadoPendente", typeof(bool));
			tab.Columns.Add("AnaliseCreditoRelato", typeof(string));
			tab.Columns.Add("NegociacaoData", typeof(DateTime));
			tab.Columns.Add("VisitaAssinaturaData", typeof(DateTime));
			tab.Columns.Add("VisitaAssinaturaHora", typeof(string));
			tab.Columns.Add("Midia", typeof(string));
			tab.Columns.Add("Canal", typeof(string));
			tab.Columns.Add("ContratoNumero", typeof(int));
			// Filled with the client's CPF/CNPJ after masking by ControleFormatos in
			// PopularCliente.
			tab.Columns.Add("ClienteCNP", typeof(string));
			tab.Columns.Add("ClienteNome", typeof(string));
			tab.Columns.Add("ClienteEmail", typeof(string));
			tab.Columns.Add("ClienteTelefones", typeof(string));
			// This value is derived rather than copied from the database: it is the analysis date
			// plus QuantidadeDiasValidadeAnaliseBanco.
			tab.Columns.Add("DataSICAQ", typeof(DateTime));
			tab.Columns.Add("ProponentesContrato", typeof(string));
			tab.Columns.Add("NumeroAPF", typeof(string));
			tab.Columns.Add("DataDesmembramento", typeof(DateTime));
			tab.Columns.Add("ResponsavelAnalise", typeof(string));
			tab.Columns.Add("DataDebitoFGTS", typeof(DateTime));
			tab.Columns.Add("DataSolicitacaoFGTS", typeof(DateTime));
			tab.Columns.Add("DataSolicitacaoMatricula", typeof(DateTime));
			tab.Columns.Add("DataAssinaturaFormulario", typeof(DateTime));
			tab.Columns.Add("DataRegistroPortalCEF", typeof(DateTime));
			tab.Columns.Add("DataLiberacaoCEHOP", typeof(DateTime));
			tab.Columns.Add("DataCertidaoMatricula", typeof(DateTime));
			tab.Columns.Add("AgendamentoAssinaturaData", typeof(DateTime));
			tab.Columns.Add("AgendamentoAssinaturaHora", typeof(string));
			tab.Columns.Add("CidadeCliente", typeof(string));
			tab.Columns.Add("GuiaDataPagamento", typeof(DateTime));
			tab.Columns.Add("GuiaValor", typeof(decimal));
			tab.Columns.Add("GuiaValorPreCalculo", typeof(decimal));
			tab.Columns.Add("DataEntradaCartorio", typeof(DateTime));
			tab.Columns.Add("DataPrevistaEntrega", typeof(DateTime));
			tab.Columns.Add("NumeroProtocolo", typeof(string));
			tab.Columns.Add("RelatoPendencia", typeof(string));
			tab.Columns.Add("DataAutorizacaoEnvio", typeof(DateTime));
			tab.Columns.Add("LojaFunil", typeof(string));
			tab.Columns.Add("DataConsultaFinanceira", typeof(DateTime));
			// Several PopularDiasDecorridos* helpers write this one column, so if a subclass calls
			// more than one of them for a row, the last call wins.
			tab.Columns.Add("DiasDecorridos", typeof(int));
			tab.Columns.Add("AgendamentoVistoriaData", typeof(DateTime));
			tab.Columns.Add("AgendamentoVistoriaHora", typeof(string));
			tab.Columns.Add("DataVistoria", typeof(DateTime));
			tab.Columns.Add("DataAutorizacaoEntrega", typeof(DateTime));
			tab.Columns.Add("ResponsavelAutorizacaoEntrega", typeof(string));
			tab.Columns.Add("AgendamentoEntregaChavesData", typeof(DateTime));
			tab.Columns.Add("AgendamentoEntregaChavesHora", typeof(string));
			tab.Columns.Add("DataVistoriaCliente", typeof(DateTime));
			tab.Columns.Add("DataEntregaCondominio", typeof(DateTime));
			tab.Columns.Add("DataPrevisaoEntrega", typeof(DateTime));
			tab.Columns.Add("ResultadoConsultaFinanceira", typeof(string));
			tab.Columns.Add("DataEntregaChaves", typeof(DateTime));
			tab.Columns.Add("DataTransferenciaIPTU", typeof(DateTime));
			tab.Columns.Add("DataTransferenciaTaxaCondominio", typeof(DateTime));

			// Atendimentos
			tab.Columns.Add("AtendimentoDataAbertura", typeof(DateTime));
			tab.Columns.Add("AtendimentoDataFechamento", typeof(DateTime));
			tab.Columns.Add("AtendimentoManifestante", typeof(string));
			tab.Columns.Add("AtendimentoManifestanteTelefone", typeof(string));
			tab.Columns.Add("AtendimentoManifestanteEmail", typeof(string));
			tab.Columns.Add("AtendimentoResponsavelTratamento", typeof(string));
			tab.Columns.Add("AtendimentoMotivoContato", typeof(string));
			tab.Columns.Add("AtendimentoSituacao", typeof(string));
			tab.Columns.Add("AtendimentoRelatoManifestacao", typeof(string));
			tab.Columns.Add("AtendimentoDataInicialServico", typeof(DateTime));
			tab.Columns.Add("AtendimentoHoraInicialServico", typeof(string));
			tab.Columns.Add("AtendimentoExecutante", typeof(string));
			tab.Columns.Add("AtendimentoServicos", typeof(string));
			tab.Columns.Add("AtendimentoDataVistoria", typeof(DateTime));
			tab.Columns.Add("AtendimentoRelatoVistoria", typeof(string));

			// These counts are computed against DataReferencia and stay 0 when the source date is
			// missing or is not earlier than the reference date.
			tab.Columns.Add("QuantidadeDiasVenda", typeof(int));
			tab.Columns.Add("QuantidadeDiasFase", typeof(int));
			tab.Columns.Add("QuantidadeDiasDecorridosAssinaturaFormulario", typeof(int));
			tab.Columns.Add("DataFaseAtual", typeof(DateTime));
			tab.Columns.Add("FaseAnterior", typeof(string));
		}

		#endregion

		#region Geração de carga de trabalho - Funil de venda

		/// <summary>
		/// A null result from ObterFunisVendas skips the funnel part entirely, which lets an
		/// override turn it off.
		/// </summary>
		protected void GerarCargaTrabalhoFunil()
		{
			FunisVendasEmpreendimentos funis = ObterFunisVendas();
			if (funis != null)
			{
				CargaTrabalhoPapel carga = DistribuirCargaTrabalho(funis);
				PopularTabela(carga);
			}
		}

		/// <summary>
		/// Builds one query by adding filter criteria and then loads it once with LoadSet. Every
		/// criterion, including the subclass ones, must be added before LoadSet for it to take
		/// effect.
		/// </summary>
		protected virtual FunisVendasEmpreendimentos ObterFunisVendas()
		{
			FunisVendasEmpreendimentos funis = new FunisVendasEmpreendimentos(brabevexPb);
			funis.FilterByEmpresaFunil(FiltroEmpresa);
			funis.FilterByMotivoDesistencia(null);

			if (FiltroEmpreendimento != null) funis.FilterByEmpreendimento(FiltroEmpreendimento);
			if (FiltroCorretor != null) funis.FilterByCorretor(FiltroCorretor);
			if (FiltroLoja != null) funis.FilterByLoja(FiltroLoja);
			if (FiltroAtendente != null) funis.FilterByAtendente(FiltroAtendente);
			if (FiltroFaseAtual != null) funis.FilterByFaseAtualFunil(FiltroFaseAtual);
			if (FiltroCorrespondente != null) funis.FilterByCorrespondente(FiltroCorrespondente);
			// The subclass hook runs after the built-in filters and before loading, so it can only
			// narrow this same query further.
			AplicarFiltroAdicionais(funis);
			funis.LoadSet();

			return funis;
		}

		/// <summary>
		/// A single distributor collects the activities of all funnels before the result is read,
		/// so the role's load covers the whole set. The returned value can be null, and
		/// PopularTabela checks for that.
		/// </summary>
		private CargaTrabalhoPapel DistribuirCargaTrabalho(FunisVendasEmpreendimentos funis)
		{
			DistribuidorCargaTrabalho distribuidor = new DistribuidorCargaTrabalho();
			foreach (FunilVendaEmpreendimento f in funis)
			{
				// Each funnel is given to the distributor as a freshly loaded entity fetched by
				// AutoId rather than the item from the set, which costs one extra load per funnel.
				FunilVendaEmpreendimento t = Recarregar(f);
				distribuidor.DistribuirAtividades(t);
			}

			CargaTrabalhoPapel resultado = distribuidor.ObterCargaTrabalho(papel);
			return resultado;
		}

		private FunilVendaEmpreendimento Recarregar(FunilVendaEmpreendimento f)
		{
			FunilVendaEmpreendimento recarregado = new FunilVendaEmpreendimento(brabevexPb);
			recarregado.Load(f.AutoId);
			return recarregado;
		}

		#endregion

		#region Geração de carga de trabalho - Atendimento

		/// <summary>
		/// Mirrors GerarCargaTrabalhoFunil for service records and appends their rows after the
		/// funnel rows in the same table.
		/// </summary>
		protected void GerarCargaTrabalhoAtendimento()
		{
			AtendimentosRelacionamentos atendimentos = ObterAtendimentos();
			if (atendimentos != null)
			{
				CargaTrabalhoPapel carga = DistribuirCargaTrabalho(atendimentos);
				PopularTabela(carga);
			}
		}

		/// <summary>
		/// The base implementation returns null, so service record rows appear only when a subclass
		/// overrides this method.
		/// </summary>
		protected virtual AtendimentosRelacionamentos ObterAtendimentos()
		{
			return null;
		}

		private CargaTrabalhoPapel DistribuirCargaTrabalho(AtendimentosRelacionamentos atendimentos)
		{
			DistribuidorCargaTrabalho distribuidor = new DistribuidorCargaTrabalho();
			foreach (AtendimentoRelacionamento a in atendimentos)
			{
				AtendimentoRelacionamento ars = Recarregar(a);
				// The service record is passed together with its FunilVendaUnidade, so the
				// distributor can pair each record with a funnel; PopularTabela later reads the
				// pair by a shared index.
				distribuidor.DistribuirAtividades(ars, ars.FunilVendaUnidade);
			}

			CargaTrabalhoPapel resultado = distribuidor.ObterCargaTrabalho(papel);
			return resultado;
		}

		private AtendimentoRelacionamento Recarregar(AtendimentoRelacionamento a)
		{
			AtendimentoRelacionamento recarregado = new AtendimentoRelacionamento(brabevexPb);
			recarregado.Load(a.AutoId);
			return recarregado;
		}

		#endregion

		#region Popular tabela

		#region Geral

		/// <summary>
		/// Adds one row per funnel in each activity of the load. The Funis and Atendimentos lists
		/// are read at the same index, so Atendimentos must have at least as many entries as Funis.
		/// An empty or null load adds no rows.
		/// </summary>
		private void PopularTabela(CargaTrabalhoPapel carga)
		{
			if (carga != null)
			{
				foreach (CargaTrabalhoAtividade cargaAtividade in carga.Carga.Values)
				{
					for (int i = 0; i < cargaAtividade.Funis.Count; i++)
					{
						// Objetos correntes
						cursorCargaAtividade = cargaAtividade;
						cursorFunil = cargaAtividade.Funis[i];
						cursorAtendimento = cargaAtividade.Atendimentos[i];

						// Inserindo registro
						PopularTabela();
					}
				}
			}
		}

		private void PopularTabela()
		{
			// The row is created detached and is added to the table only after the subclass has
			// filled it. If filling throws, the partial row never enters the table.
			cursorDataRow = tab.NewRow();

			PopularTabelaConformePapelAtividade(cursorCargaAtividade.Atividade);

			tab.Rows.Add(cursorDataRow);
		}
		#endregion

		/// <summary>
		/// The subclass chooses which Popular* helpers to call for each activity. When it is
		/// called, cursorDataRow, cursorFunil, cursorAtendimento and cursorCargaAtividade already
		/// refer to the current entry.
		/// </summary>
		protected abstract void PopularTabelaConformePapelAtividade(Atividade atividade);

		#region Popular campos conforme não é específico do papel e da atividade

		/// <summary>
		/// Fills the columns shared by every activity: role, activity, store and the main funnel
		/// dates. Most dates go through Formatar, so unset dates become DBNull and set dates lose
		/// their time part.
		/// </summary>
		protected void PopularBasico()
		{
			cursorDataRow["Papel"] = ((Papel)papel).ToString();
			cursorDataRow["PapelInt"] = (int)papel;
			cursorDataRow["Atividade"] = Descrever(cursorCargaAtividade.Atividade);
			cursorDataRow["AtividadeInt"] = (int)cursorCargaAtividade.Atividade;
			cursorDataRow["LojaFunil"] = ObterNomeLoja(cursorFunil);
			cursorDataRow["DataContato"] = Formatar(cursorFunil.DataContatoAgendamento);
			cursorDataRow["DataDebitoFGTS"] = Formatar(cursorFunil.DataDebitoFGTS);
			cursorDataRow["DataSolicitacaoFGTS"] = Formatar(cursorFunil.DataSolicitacaoFGTS);
			cursorDataRow["DataSolicitacaoMatricula"] = Formatar(cursorFunil.DataSolicitacaoMatricula);
			cursorDataRow["DataAssinaturaFormulario"] = Formatar(cursorFunil.DataAssinaturaFormulario);
			cursorDataRow["DataRegistroPortalCEF"] = Formatar(cursorFunil.DataRegistroPortalCEF);
			cursorDataRow["DataLiberacaoCEHOP"] = Formatar(cursorFunil.DataLiberacaoCEHOP);
			cursorDataRow["DataCertidaoMatricula"] = Formatar(cursorFunil.DataCertidaoMatricula);
			cursorDataRow["DataConsultaFinanceira"] = Formatar(cursorFunil.DataConsultaFinanceira);
			cursorDataRow["Encaminhamento"] = cursorFunil.Encaminhamento;
			// DataSICAQ is written only when an analysis date exists. For example, an analysis on
			// day 1 with an offset of 90 gives day 91. It does not go through Formatar, so the
			// time part of the date is kept.
			if (cursorFunil.DataAnalise > DateTime.MinValue) cursorDataRow["DataSICAQ"] = cursorFunil.DataAnalise.AddDays(QuantidadeDiasValidadeAnaliseBanco);
			cursorDataRow["DataEntregaChaves"] = Formatar(cursorFunil.DataEntregaChaves);
			cursorDataRow["DataTransferenciaIPTU"] = Formatar(cursorFunil.DataTransferenciaIPTU);
			cursorDataRow["DataTransferenciaTaxaCondominio"] = Formatar(cursorFunil.DataTransferenciaTaxaCondom);
			cursorDataRow["ResultadoConsultaFinanceira"] = cursorFunil.ResultadoConsultaFinanceira;
		}

		protected void PopularAnaliseCredito()
		{
			cursorDataRow["AnaliseCreditoDataAnalise"] = Formatar(cursorFunil.DataAnalise);
			// An unknown, empty or unmapped code yields an empty string rather than an error.
			cursorDataRow["AnaliseCreditoResultado"] = ObterDescricaoResultadoAnaliseCredito(cursorFunil.ResultadoAnalise);
			// Only the code "PN" sets the pending flag; any other value, including null, gives
			// false.
			cursorDataRow["AnaliseCreditoResultadoPendente"] = (cursorFunil.ResultadoAnalise == "PN");
			cursorDataRow["AnaliseCreditoRelato"] = cursorFunil.RelatoResultadoAnaliseCredito;
		}

		protected void PopularVisitaAssinatura()
		{
			cursorDataRow["VisitaAssinaturaData"] = Formatar(cursorFunil.DataVisitaAssinatura);
			cursorDataRow["VisitaAssinaturaHora"] = cursorFunil.HoraVisitaAssinatura;
		}

		protected void PopularVisitaApresentacao()
		{
			cursorDataRow["VisitaApresentacaoData"] = Formatar(cursorFunil.DataVisitaApresentacao);
			cursorDataRow["VisitaApresentacaoHora"] = cursorFunil.HoraVisitaApresentacao;
			cursorDataRow["VisitaApresentacaoDemonstrouInteresse"] = cursorFunil.DemonstrouInteresse;
		}

		protected void PopularProspeccao()
		{
			cursorDataRow["Nome"] = cursorFunil.ProspeccaoFunil.Nome;
			cursorDataRow["Email"] = cursorFunil.ProspeccaoFunil.Email;
			cursorDataRow["Telefones"] = Concatenar(
				cursorFunil.ProspeccaoFunil.TelefoneCelular,
				cursorFunil.ProspeccaoFunil.TelefoneComercial,
				cursorFunil.ProspeccaoFunil.TelefoneResidencial
			);
		}

		protected void PopularEmpreendimento()
		{
			// When a proposal exists, the development comes from the unit sold in that proposal;
			// otherwise it comes from the funnel itself. If neither is available, the four columns
			// stay unset.
			Empreendimento empreendimento = (cursorFunil.Proposta == null) ? cursorFunil.Empreendimento : cursorFunil.Proposta.UnidadeVendida.Empreendimento;
			if (empreendimento != null)
			{
				cursorDataRow["Empreendimento"] = empreendimento.Nome;
				cursorDataRow["NumeroAPF"] = empreendimento.NumeroAPF;
				cursorDataRow["DataDesmembramento"] = Formatar(empreendimento.DataDesmembramento);
				cursorDataRow["DataEntregaCondominio"] = Formatar(empreendimento.DataEntregaCondominio);
			}
		}

		protected void PopularFunilVendaAnterior()
		{
			cursorDataRow["Repique"] = cursorFunil.Repique;
			// The withdrawal reason and date are copied only for a funnel flagged as Repique that
			// also has a previous funnel. Otherwise only the flag is written.
			if (cursorFunil.Repique && cursorFunil.FunilVendaAnterior != null)
			{
				cursorDataRow["DesistenciaMotivo"] = cursorFunil.FunilVendaAnterior.MotivoDesistencia.Descricao;
				cursorDataRow["DesistenciaData"] = cursorFunil.FunilVendaAnterior.DataDesistencia;
			}
		}

		protected void PopularAcompanhante()
		{
			cursorDataRow["Acompanhante"] = cursorFunil.AcompanhanteInteressado;
			if (cursorFunil.VinculoAcompanhante != null) cursorDataRow["Vinculo"] = cursorFunil.VinculoAcompanhante.Descricao;
		}

		protected void PopularUnidadeBloco()
		{
			if (cursorFunil.Unidade != null)
			{
				// The block column holds the code of the unit's Quadra, and the unit column holds
				// the unit's own code.
				cursorDataRow["Bloco"] = cursorFunil.Unidade.Quadra.Codigo;
				cursorDataRow["Unidade"] = cursorFunil.Unidade.Codigo;
			}
		}

		protected void PopularProponentesAdicionaisFunil()
		{
			// Runs a query per row, and the result is a comma-separated list of proponent names.
			cursorDataRow["ProponentesFunil"] = ObterProponentes(cursorFunil);
		}

		protected void PopularProponentesAdicionaisContrato()
		{
			cursorDataRow["ProponentesContrato"] = ObterProponentes(cursorFunil.Proposta);
		}

		protected void PopularAgendamentoVisitaApresentacao()
		{
			DateTime data;
			string hora;
			bool confirmado;
			// A date of DateTime.MinValue comes back when no schedule of this type exists, so the
			// three columns are left unset (DBNull) in that case.
			ObterAgendamentoVisitaApresentacao(cursorFunil, out data, out hora, out confirmado);
			if (data > DateTime.MinValue)
			{
				cursorDataRow["AgendamentoVisitaApresentacaoData"] = data;
				cursorDataRow["AgendamentoVisitaApresentacaoHora"] = hora;
				cursorDataRow["AgendamentoVisitaApresentacaoConfirmado"] = confirmado;
			}
		}

		protected void PopularAgendamentoAssinatura()
		{
			DateTime data;
			string hora;
			ObterAgendamentoAssinatura(cursorFunil, out data, out hora);
			// Same rule as the other scheduling helpers: no schedule gives MinValue, and nothing
			// is written.
			if (data > DateTime.MinValue)
			{
				cursorDataRow["AgendamentoAssinaturaData"] = data;
				cursorDataRow["AgendamentoAssinaturaHora"] = hora;
			}
		}

		protected void PopularAgendamentoEntregaChaves()
		{
			DateTime data;
			string hora;
			ObterAgendamentoEntregaChaves(cursorFunil, out data, out hora);
			if (data > DateTime.MinValue)
			{
				cursorDataRow["AgendamentoEntregaChavesData"] = data;
				cursorDataRow["AgendamentoEntregaChavesHora"] = hora;
			}
		}

		protected void PopularAgendamentoVistoria()
		{
			DateTime data;
			string hora;
			ObterAgendamentoVistoria(cursorFunil, out data, out hora);
			if (data > DateTime.MinValue)
			{
				cursorDataRow["AgendamentoVistoriaData"] = data;
				cursorDataRow["AgendamentoVistoriaHora"] = hora;
			}
		}

		protected void PopularCorrespondente()
		{
			if (cursorFunil.Correspondente != null) cursorDataRow["AnaliseCreditoCorrespondente"] = cursorFunil.Correspondente.Nome;
		}

		protected void PopularDatasFasesEspecificas()
		{
			DateTime dataFaseSolicitacaoAnalise;
			DateTime dataFaseVisita;
			DateTime dataFaseNegociacao;

			ObterDatasFasesEspecificas(cursorFunil, out dataFaseSolicitacaoAnalise, out dataFaseVisita, out dataFaseNegociacao);

			cursorDataRow["AnaliseCreditoDataSolicitacao"] = Formatar(dataFaseSolicitacaoAnalise);
			cursorDataRow["DataVisitaLoja"] = Formatar(dataFaseVisita);
			cursorDataRow["NegociacaoData"] = Formatar(dataFaseNegociacao);
		}

		/// <summary>
		/// Writes the days elapsed since the funnel first registered the given phase code, or 0
		/// when it never entered that phase.
		/// </summary>
		protected void PopularDiasCorridosDataFase(string codigoFase)
		{
			cursorDataRow["QuantidadeDiasFase"] = ObterDiasDecorridos(ObterDataFase(cursorFunil, codigoFase));
		}

		protected void PopularInformacoesFaseAnterior()
		{
			cursorDataRow["FaseAnterior"] = ObterNomeFaseAnterior(cursorFunil);
		}

		protected void PopularFaseAtual()
		{
			// Uses two queries: one reads the current phase code, and the next looks up the
			// registration date for that code.
			cursorDataRow["DataFaseAtual"] = ObterDataFase(cursorFunil, ObterCodigoFaseAtual(cursorFunil));
		}

		protected void PopularMidia()
		{
			if (cursorFunil.Midia != null) cursorDataRow["Midia"] = cursorFunil.Midia.Descricao;
		}

		protected void PopularCanal()
		{
			if (cursorFunil.Canal != null) cursorDataRow["Canal"] = cursorFunil.Canal.Descricao;
		}

		protected void PopularProposta()
		{
			if (cursorFunil.Proposta != null)
			{
				cursorDataRow["ContratoNumero"] = cursorFunil.Proposta.ContratoNumero;
				// The days-since-sale count is filled only for a contracted proposal. The contract
				// number is written whenever a proposal exists.
				if (cursorFunil.Proposta.PropostaContratada) cursorDataRow["QuantidadeDiasVenda"] = ObterDiasDecorridos(cursorFunil.Proposta.ContratoData);
			}
		}

		protected void PopularCliente()
		{
			if (cursorFunil.Proposta != null && cursorFunil.Proposta.ClienteProposta != null)
			{
				// The CPF/CNPJ is masked before it is stored. The phones are joined with
				// Concatenar, so empty numbers are skipped.
				cursorDataRow["ClienteCNP"] = ControleFormatos.MascararCPF_CNPJ(cursorFunil.Proposta.ClienteProposta.PessoaCliente.CNP);
				cursorDataRow["ClienteNome"] = cursorFunil.Proposta.ClienteProposta.PessoaCliente.Nome;
				cursorDataRow["ClienteEmail"] = cursorFunil.Proposta.ClienteProposta.PessoaCliente.Email;
				cursorDataRow["ClienteTelefones"] = Concatenar(
					cursorFunil.Proposta.ClienteProposta.PessoaCliente.TelefoneFixo1,
					cursorFunil.Proposta.ClienteProposta.PessoaCliente.TelefoneFixo2,
					cursorFunil.Proposta.ClienteProposta.PessoaCliente.TelefoneMovel1,
					cursorFunil.Proposta.ClienteProposta.PessoaCliente.TelefoneMovel2
				);
			}
		}

		protected void PopularCidadeCliente()
		{
			if (cursorFunil.Proposta != null && cursorFunil.Proposta.ClienteProposta != null)
			{
				// Written as city name, a hyphen and the state abbreviation. For example, city
				// "Curitiba" and state "PR" give "Curitiba-PR".
				cursorDataRow["CidadeCliente"] = cursorFunil.Proposta.ClienteProposta.PessoaCliente.EnderecoPessoa.Cidade.Nome + "-" + cursorFunil.Proposta.ClienteProposta.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla;
			}
		}

		protected void PopularResponsavelAnalise()
		{
			if (cursorFunil.ResponsavelAnalise != null) cursorDataRow["ResponsavelAnalise"] = cursorFunil.ResponsavelAnalise.Nome;
		}

		/// <summary>
		/// Fills the service record columns only when the current entry has a service record.
		/// Funnel-only entries leave these columns unset.
		/// </summary>
		protected void PopularAtendimento()
		{
			if (cursorAtendimento != null)
			{
				cursorDataRow["AtendimentoDataAbertura"] = Formatar(cursorAtendimento.DataAbertura);
				cursorDataRow["AtendimentoDataFechamento"] = Formatar(cursorAtendimento.DataFechamento);
				cursorDataRow["AtendimentoManifestante"] = cursorAtendimento.NomeManifestante;
				cursorDataRow["AtendimentoManifestanteTelefone"] = cursorAtendimento.TelefoneManifestante;
				cursorDataRow["AtendimentoManifestanteEmail"] = cursorAtendimento.EmailManifestante;
				cursorDataRow["AtendimentoRelatoManifestacao"] = cursorAtendimento.RelatoManifestacao;
				cursorDataRow["AtendimentoMotivoContato"] = cursorAtendimento.MotivoContato.Descricao;
				cursorDataRow["AtendimentoSituacao"] = cursorAtendimento.SituacaoAtendimento.Descricao;
				cursorDataRow["AtendimentoRelatoVistoria"] = cursorAtendimento.RelatoVistoria;

				if (cursorAtendimento.ResponsavelTratamento != null) cursorDataRow["AtendimentoResponsavelTratamento"] = cursorAtendimento.ResponsavelTratamento.Nome;
				cursorDataRow["AtendimentoDataVistoria"] = Formatar(cursorAtendimento.DataVistoriaMantencao);
			}
		}

		protected void PopularDiasDecorridosDesdeAssinaturaFormulario()
		{
			cursorDataRow["QuantidadeDiasDecorridosAssinaturaFormulario"] = ObterDiasDecorridos(cursorFunil.DataAssinaturaFormulario);
		}

		protected void PopularDiasDecorridosDesdeAberturaAtendimento()
		{
			// Like the other DiasDecorridos helpers, this one writes the shared DiasDecorridos
			// column.
			if (cursorAtendimento != null) PopularDiasDecorridos(cursorAtendimento.DataAbertura);
		}

		protected void PopularDiasDecorridosDesdeEntregaChaves()
		{
			PopularDiasDecorridos(cursorFunil.DataEntregaChaves);
		}

		protected void PopularDiasDecorridosDesdeEntregaCondominio()
		{
			// The development is chosen the same way as in PopularEmpreendimento: the sold unit's
			// development when a proposal exists, otherwise the funnel's own development. With
			// neither, nothing is written.
			if (cursorFunil.Proposta != null) PopularDiasDecorridos(cursorFunil.Proposta.UnidadeVendida.Empreendimento.DataEntregaCondominio);
			else if (cursorFunil.Empreendimento != null) PopularDiasDecorridos(cursorFunil.Empreendimento.DataEntregaCondominio);
		}

		protected void PopularDiasDecorridosDesdeConsultaFinanceira()
		{
			PopularDiasDecorridos(cursorFunil.DataConsultaFinanceira);
		}

		protected void PopularDiasDecorridosDesdeAutorizacaoEntrega()
		{
		}

		protected void PopularDiasDecorridosDesdeVistoriaCliente()
		{
		}

		/// <summary>
		/// Common writer for the DiasDecorridos column, measured from the given date up to
		/// DataReferencia.
		/// </summary>
		protected void PopularDiasDecorridos(DateTime desde)
		{
			cursorDataRow["DiasDecorridos"] = ObterDiasDecorridos(desde);
		}

		private int ObterDiasDecorridos(DateTime desde)
		{
			return ObterDiasDecorridos(DataReferencia, desde);
		}

		/// <summary>
		/// Returns 0 when either date is unset (MinValue) or when the older date is not strictly
		/// earlier. For example, a contact date after DataReferencia gives 0 rather than a negative
		/// number. Otherwise the count comes from Calendario.CalcularDiasEntreDatas.
		/// </summary>
		private int ObterDiasDecorridos(DateTime dataRecente, DateTime dataAntiga)
		{
			if (dataAntiga > DateTime.MinValue && dataRecente > DateTime.MinValue)
			{
				if (dataRecente > dataAntiga) return Calendario.CalcularDiasEntreDatas(dataRecente, dataAntiga);
			}
			return 0;
		}

		#endregion

		#region Obter descrições

		private string ObterDescricaoResultadoAnaliseCredito(string codigo)
		{
			return ObterDescricaoEnumeracao(codigo, MapaResultadoAnaliseCredito);
		}

		private string ObterDescricaoEnumeracao(string codigo, Hashtable mapaEnumeracao)
		{
			// Returns an empty string when the map is null, the code is null or empty, or the code
			// is not in the map.
			return (mapaEnumeracao != null && !String.IsNullOrEmpty(codigo) && mapaEnumeracao.ContainsKey(codigo)) ? mapaEnumeracao[codigo].ToString() : string.Empty;
		}

		#endregion

		#region Obter proponentes

		/// <summary>
		/// Joins the funnel's proponents to their Pessoa and selects only the name, which is then
		/// read back by property name. Names are joined with ", ", and a funnel without proponents
		/// gives an empty string.
		/// </summary>
		private string ObterProponentes(FunilVendaEmpreendimento funil)
		{
			Pessoas p = new Pessoas(brabevexPb);
			p.SelectNome();

			ProponentesFunisVendas ps = new ProponentesFunisVendas(brabevexPb);
			ps.FilterByFunilVendaProponente(funil);
			ps.FilterByPessoaProponente(p);
			ps.LoadSet();

			List<string> listaNomes = new List<string>();
			foreach (ProponenteFunilVenda pf in ps)
			{
				listaNomes.Add(pf.GetSProperty(Pessoa.Nome_Name).ToString());
			}

			string campo = String.Join(", ", listaNomes.ToArray());
			return campo;
		}

		/// <summary>
		/// Same approach for a proposal: participations are filtered by proposal and joined through
		/// Cliente to Pessoa for the name. The result is the names joined with ", ", or an empty
		/// string when there are none.
		/// </summary>
		private string ObterProponentes(PropostaVendaUnidade proposta)
		{
			Pessoas p = new Pessoas(brabevexPb);
			p.SelectNome();

			Clientes c = new Clientes(brabevexPb);
			c.FilterByPessoaCliente(p);

			ParticipacoesClientesPropostas ps = new ParticipacoesClientesPropostas(brabevexPb);
			ps.FilterByProposta(proposta);
			ps.FilterByParticipante(c);
			ps.LoadSet();

			List<string> listaNomes = new List<string>();
			foreach (ParticipacaoClienteProposta pf in ps)
			{
				listaNomes.Add(pf.GetSProperty(Pessoa.Nome_Name).ToString());
			}

			string campo = String.Join(", ", listaNomes.ToArray());
			return campo;
		}
		#endregion

		#region Obter agendamentos

		private void ObterAgendamentoVisitaApresentacao(FunilVendaEmpreendimento funil, out DateTime data, out string hora, out bool confirmado)
		{
			ObterAgendamentoMaisRecente(funil, "VS", out data, out hora, out confirmado);
		}

		private void ObterAgendamentoAssinatura(FunilVendaEmpreendimento funil, out DateTime data, out string hora)
		{
			bool confirmado;
			ObterAgendamentoMaisRecente(funil, "ST", out data, out hora, out confirmado);
		}

		private void ObterAgendamentoEntregaChaves(FunilVendaEmpreendimento funil, out DateTime data, out string hora)
		{
			bool confirmado;
			ObterAgendamentoMaisRecente(funil, "EC", out data, out hora, out confirmado);
		}

		private void ObterAgendamentoVistoria(FunilVendaEmpreendimento funil, out DateTime data, out string hora)
		{
			bool confirmado;
			ObterAgendamentoMaisRecente(funil, "VT", out data, out hora, out confirmado);
		}

		/// <summary>
		/// Filters scheduling records by type and funnel, orders them by date and then time, and
		/// takes the first loaded object. With no match, it returns MinValue, an empty time and
		/// false, which callers treat as "no schedule".
		/// </summary>
		private void ObterAgendamentoMaisRecente(FunilVendaEmpreendimento funil, string tipoAgendamento, out DateTime data, out string hora, out bool confirmado)
		{
			AgendamentosVendasAtendimentos aa = new AgendamentosVendasAtendimentos(brabevexPb);
			aa.FilterByTipoAgendamento(tipoAgendamento);
			aa.FilterByFunilVenda(funil);
			aa.SortByDataAgendamento(true, 1);
			aa.SortByHoraAgendamento(true, 2);
			aa.LoadSet();

			if (aa.HasObjects)
			{
				data = aa.CurrentObject.DataAgendamento;
				hora = aa.CurrentObject.HoraAgendamento;
				confirmado = aa.CurrentObject.VisitaConfirmada;
			}
			else
			{
				data = DateTime.MinValue;
				hora = string.Empty;
				confirmado = false;
			}
		}

		#endregion

		#region Obter datas de fases específicas

		private void ObterDatasFasesEspecificas(FunilVendaEmpreendimento funil, out DateTime dataFaseSolicitacaoAnalise, out DateTime dataFaseVisita, out DateTime dataFaseNegociacao)
		{
			dataFaseSolicitacaoAnalise = ObterDataFase(funil, "SA");
			dataFaseNegociacao = ObterDataFase(funil, "NC");
			dataFaseVisita = ObterDataFase(funil, "VI");
		}

		/// <summary>
		/// Returns the registration date of the first loaded record for the phase code, with no
		/// explicit ordering. When the funnel never entered that phase, it returns
		/// DateTime.MinValue.
		/// </summary>
		private DateTime ObterDataFase(FunilVendaEmpreendimento funil, string codigoFase)
		{
			FasesFunisVendas ff = new FasesFunisVendas(brabevexPb);
			ff.FilterByCodigo(codigoFase);

			RegistrosFasesFunisVendas rf = new RegistrosFasesFunisVendas(brabevexPb);
			rf.FilterByFunilVendaRegistro(funil);
			rf.FilterByFaseRegistro(ff);
			ff.SelectCodigo();
			rf.SelectDataRegistro();
			rf.LoadSet();

			if (rf.HasObjects) return rf.CurrentObject.DataRegistro; // Pegando o primeiro registro da lista
			else return DateTime.MinValue;
		}

		/// <summary>
		/// Reads the current phase code by joining the funnel to its phase and selecting only the
		/// code. It returns an empty string when the funnel is not found, and String.Concat turns a
		/// null property into an empty string as well.
		/// </summary>
		private string ObterCodigoFaseAtual(FunilVendaEmpreendimento funil)
		{
			FunisVendasEmpreendimentos fvs = new FunisVendasEmpreendimentos(brabevexPb);
			fvs.FilterByAutoId(funil.AutoId);
			FasesFunisVendas ff = new FasesFunisVendas(brabevexPb);
			fvs.FilterByFaseAtualFunil(ff);
			ff.SelectCodigo();
			fvs.LoadSet();

			if (fvs.HasObjects) return String.Concat(fvs.CurrentObject.GetSProperty(FaseFunilVenda.Codigo_Name)); // Pegando o primeiro registro da lista
			else return String.Empty;
		}

		/// <summary>
		/// Loads the funnel's phase records ordered by date and then time and returns the
		/// description of the second one. With zero or one record there is no earlier phase, and
		/// the result is empty.
		/// </summary>
		private string ObterNomeFaseAnterior(FunilVendaEmpreendimento funil)
		{
			FasesFunisVendas ff = new FasesFunisVendas(brabevexPb);

			RegistrosFasesFunisVendas rf = new RegistrosFasesFunisVendas(brabevexPb);
			rf.FilterByFunilVendaRegistro(funil);
			rf.FilterByFaseRegistro(ff);
			rf.SortByDataRegistro(true, 1);
			rf.SortByHoraRegistro(true, 2);
			ff.SelectDescricao();
			rf.LoadSet(false, 2);

			if (rf.HasObjects && rf.ObjectsCount > 1)
			{
				rf.MoveNext();
				return String.Concat(rf.CurrentObject.GetSProperty(FaseFunilVenda.Descricao_Name));
			}
			else return string.Empty;
		}

		#endregion

		#region Obter código de loja

		/// <summary>
		/// A funnel with a broker takes the description of the broker's region, or an empty string
		/// if the broker has no region; the store is not consulted in that case. Without a broker,
		/// the store's description is used, or an empty string.
		/// </summary>
		String ObterNomeLoja(FunilVendaEmpreendimento funil)
		{
			if (funil.Corretor != null) return funil.Corretor.RegiaoAtuacaoAgenteComercial != null ? funil.Corretor.RegiaoAtuacaoAgenteComercial.Descricao : string.Empty;
			else return funil.Loja != null ? funil.Loja.Descricao : string.Empty;
		}

		#endregion

		#region Utilitários

		/// <summary>
		/// DateTime.MinValue stands for "no date" and becomes DBNull; any other date is stored
		/// without its time part.
		/// </summary>
		object Formatar(DateTime data)
		{
			return data > DateTime.MinValue ? (object)data.Date : DBNull.Value;
		}

		string Descrever(Atividade atividade)
		{
			// Turns the enum member name into display text by replacing underscores with spaces,
			// so a member named A_B becomes "A B".
			return atividade.ToString().Replace("_", " ");
		}

		/// <summary>
		/// Skips null and empty values and separates the rest with ", ". For example, ("x", "",
		/// "y") gives "x, y", and all-empty input gives an empty string.
		/// </summary>
		string Concatenar(params string[] textos)
		{
			string resultado = string.Empty;
			foreach (string t in textos)
			{
				if (!string.IsNullOrEmpty(t))
				{
					if (resultado != string.Empty) resultado += ", ";
					resultado += t;
				}
			}
			return resultado;
		}

		/// <summary>
		/// A DataTable can belong to only one DataSet, so this relies on Gerar having created a new
		/// tab before it is called.
		/// </summary>
		DataSet Entregar()
		{
			DataSet result = new DataSet();
			result.Tables.Add(tab);
			return result;
		}

		#endregion

		#endregion

		/// <summary>
		/// Subclass hook that adds criteria to the funnel query before it is loaded; it is called
		/// from ObterFunisVendas.
		/// </summary>
		protected abstract void AplicarFiltroAdicionais(FunisVendasEmpreendimentos funis);
	}
}
