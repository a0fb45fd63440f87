/*
 * Builds a sales-commission report for the current company's contracted unit proposals and returns
 * it as a DataSet with two tables. ObterDados assembles and loads one joined query over proposals,
 * agents, units, signs and received documents, restricted by the Filtro properties. Gerar then
 * passes each returned row to PopularDadosComissao, which splits the row among up to six
 * commission roles. For each role it adds or extends a row in the per-contract commission table
 * and adds a per-agent, per-date amount to the summary table from entries and signs. Both tables
 * and the three inclusion lists are instance state filled in a single pass, so the filters must be
 * set before Gerar runs.
 */
#region IMPORTS

using System;
using System.Data;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

#endregion

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
	/// <summary>
	/// Inherits brabevexPb, which builds every collection in ObterDados, and Thread, whose
	/// exception context reports invalid filter combinations.
	/// </summary>
	public class ControleRelatorioComissaoVendasUnidades: BrabevexControlSv
	{
		#region COLUNAS

		/// <summary>
		/// Column aliases: ObterDados selects query columns under these names, rows are read back
		/// by them, and the same names label the result DataTable columns.
		/// </summary>
		private const string COLUNA_AGENTE_COMERCIAL = "AgenteComercial";
		private const string COLUNA_AGENTE_COMERCIAL_ID = "AgenteComercialId";
		private const string COLUNA_AGENTE_COMERCIAL_COORDENADOR = "AgenteComercialCoordenador";
		private const string COLUNA_AGENTE_COMERCIAL_COORDENADOR_ID = "AgenteComercialCoordenadorId";
		private const string COLUNA_AGENTE_COMERCIAL_CORRETOR = "AgenteComercialCorretor";
		private const string COLUNA_AGENTE_COMERCIAL_CORRETOR_ID = "AgenteComercialCorretorId";
		private const string COLUNA_AGENTE_COMERCIAL_CORRETORA = "AgenteComercialCorretora";
		private const string COLUNA_AGENTE_COMERCIAL_CORRETORA_ID = "AgenteComercialCorretoraId";
		private const string COLUNA_AGENTE_COMERCIAL_OUTRO1 = "AgenteComercialOutro1";
		private const string COLUNA_AGENTE_COMERCIAL_OUTRO1_ID = "AgenteComercialOutro1Id";
		private const string COLUNA_AGENTE_COMERCIAL_OUTRO2 = "AgenteComercialOutro2";
		private const string COLUNA_AGENTE_COMERCIAL_OUTRO2_ID = "AgenteComercialOutro2Id";
		private const string COLUNA_AGENTE_COMERCIAL_PARTICIPACAO = "AgenteComercialParticipacao";
		private const string COLUNA_CLIENTE = "Cliente";
		private const string COLUNA_CONTRATO_DATA = "ContratoData";
		private const string COLUNA_CONTRATO_ID = "ContratoId";
		private const string COLUNA_CONTRATO_NUMERO = "ContratoNumero";
		private const string COLUNA_CONTRATO_VALOR = "ContratoValor";
		private const string COLUNA_PERCENTUAL_COMISSAO = "PercentualComissao";
		private const string COLUNA_UNIDADE = "Unidade";
		private const string COLUNA_VALOR_COMISSAO = "ValorComissao";
		private const string COLUNA_ENTRADA_DESCRICAO = "EntradaDescricao";
		private const string COLUNA_ENTRADA_DATA = "EntradaData";
		private const string COLUNA_ENTRADA_ID = "EntradaId";
		private const string COLUNA_ENTRADA_VALOR = "EntradaValor";
		private const string COLUNA_OFERTA_ID = "OfertaId";
		private const string COLUNA_RESUMO_DATA = "ResumoData";
		private const string COLUNA_RESUMO_VALOR = "ResumoValor";
		private const string COLUNA_SERIE_UNICA = "TipoSerieUnica";
		private const string COLUNA_SINAL_DATA = "SinalData";
		private const string COLUNA_SINAL_DATA_CHEQUE = "SinalDataCheque";
		private const string COLUNA_SINAL_ID = "SinalId";
		private const string COLUNA_SINAL_MEIO_PAGAMENTO = "SinalMeioPagamento";
		private const string COLUNA_SINAL_TIPO_CARTAO = "SinalTipoCartao";
		private const string COLUNA_SINAL_VALOR = "SinalValor";

		#endregion

		/// <summary>
		/// Per-contract commission rows, keyed by agent id, participation and contract id, filled
		/// by the PopularDadosComissao overload.
		/// </summary>
		private DataTable tab;
		/// <summary>
		/// Per-agent amounts from entries and signs, summed by agent id and date.
		/// </summary>
		private DataTable tabResumo;
		/// <summary>
		/// Report filters, read by ObterDados to restrict the query and by ParticipacaoRelevante to
		/// drop roles row by row.
		/// </summary>
		private AgenteComercial _filtroComissionado;
		/// <summary>
		/// Contract date bounds; both comparisons in ObterDados are inclusive.
		/// </summary>
		private DateTime _filtroDataFinal;
		private DateTime _filtroDataInicial;
		private string _filtroParticipacao;

		public AgenteComercial FiltroComissionado
		{
			get { return _filtroComissionado; }
			set { _filtroComissionado = value; }
		}

		public DateTime FiltroDataFinal
		{
			get { return _filtroDataFinal; }
			set { _filtroDataFinal = value; }
		}

		public DateTime FiltroDataInicial
		{
			get { return _filtroDataInicial; }
			set { _filtroDataInicial = value; }
		}

		/// <summary>
		/// A value equal to one of the five proposal agent field names selects that role; any other
		/// non-empty value is handled as the development-agent participation, as decided by
		/// FiltrarParticipacaoAgenteEmpreendimento.
		/// </summary>
		public string FiltroParticipacao
		{
			get { return _filtroParticipacao; }
			set { _filtroParticipacao = value; }
		}

		#region Atributos

		/// <summary>
		/// Entry ids already turned into summary amounts, so an entry repeated across joined rows
		/// is counted once.
		/// </summary>
		private System.Collections.ArrayList _listaIdEntradasIncluidas = new System.Collections.ArrayList();

		/// <summary>
		/// Keys of proposal id and unit code already seen, so each proposal/unit pair reaches the
		/// commission overload once.
		/// </summary>
		private System.Collections.ArrayList _listaIdOfertasIncluidas = new System.Collections.ArrayList();

		/// <summary>
		/// Sign ids already counted, recorded through HelperIneditismo.
		/// </summary>
		private System.Collections.ArrayList _listaIdSinaisIncluidos = new System.Collections.ArrayList();

		/// <summary>
		/// Configuration of the current company; its TipoRecebimentoSinal id marks the received
		/// documents that ContemEntradaIneditaRelevante leaves out.
		/// </summary>
		private ConfiguracaoCarteiraClientes config = null;

		#endregion

		public ControleRelatorioComissaoVendasUnidades(BrabevexPersistenceBroker brabevexPb)
			: base(brabevexPb)
		{
			// Only the configuration and the two empty tables are prepared here; no report query
			// runs until Gerar.
			this.config = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);
			this.DefinirEsquemaRelatorioComissao();
		}

		/// <summary>
		/// Converts an agent's percentage into a share of the total contract commission and applies
		/// it to a base amount. The total is the sum of the six unit-type percentages, read under
		/// their TU aliases. Only when that sum is zero does it fall back to the development's six
		/// percentages. Example: agent 2, total 5, base 1000 gives 2 / 5 × 1000 = 400.00. A total
		/// of zero yields a share of 0, which also avoids a division by zero.
		/// </summary>
		private decimal CalcularValorParaResumo(BrabevexPersistentObject dados, decimal percentualComissaoAgente, decimal baseCalculo)
		{
			decimal percentualComissaoContrato = UtilidadesSv.LerDecimal(dados, "TU" + TipoUnidadeEmpreendimento.PercentualComissaoCoordenador_Name) +
				UtilidadesSv.LerDecimal(dados, "TU" + TipoUnidadeEmpreendimento.PercentualComissaoCorretor_Name) +
					UtilidadesSv.LerDecimal(dados, "TU" + TipoUnidadeEmpreendimento.PercentualComissaoCorretora_Name) +
						UtilidadesSv.LerDecimal(dados, "TU" + TipoUnidadeEmpreendimento.PercentualComissaoEmpreendmnto_Name) +
							UtilidadesSv.LerDecimal(dados, "TU" + TipoUnidadeEmpreendimento.PercentualComissaoOutro1_Name) +
								UtilidadesSv.LerDecimal(dados, "TU" + TipoUnidadeEmpreendimento.PercentualComissaoOutro2_Name);

			if (percentualComissaoContrato == 0)
			{
				percentualComissaoContrato = UtilidadesSv.LerDecimal(dados, Empreendimento.PercentualComissaoCoordenador_Name) +
				   UtilidadesSv.LerDecimal(dados, Empreendimento.PercentualComissaoCorretor_Name) +
							UtilidadesSv.LerDecimal(dados, Empreendimento.PercentualComissaoCorretora_Name) +
								UtilidadesSv.LerDecimal(dados, Empreendimento.PercentualComissaoEmpreendmnto_Name) +
									UtilidadesSv.LerDecimal(dados, Empreendimento.PercentualComissaoOutro1_Name) +
										UtilidadesSv.LerDecimal(dados, Empreendimento.PercentualComissaoOutro2_Name);
			}

			decimal participacaoValorComissao = (percentualComissaoContrato > 0 ? (percentualComissaoAgente /
					percentualComissaoContrato) : 0.0M);

			// Decimal.Round without a mode rounds midpoints to even, so 0.125 becomes 0.12.
			decimal valorParaResumo = Decimal.Round(participacaoValorComissao * baseCalculo, 2);

			return valorParaResumo;
		}

		/// <summary>
		/// Creates the two result tables once per instance; their primary keys let Rows.Find locate
		/// existing rows, so later data can update a row instead of adding another.
		/// </summary>
		private void DefinirEsquemaRelatorioComissao()
		{
			// cria a tabela de resultados
			tab = new DataTable("Result");

			tab.Columns.Add(COLUNA_AGENTE_COMERCIAL, typeof(String));
			DataColumn colAgenteComercialId = tab.Columns.Add(COLUNA_AGENTE_COMERCIAL_ID, typeof(Int32));
			DataColumn colParticipacao = tab.Columns.Add(COLUNA_AGENTE_COMERCIAL_PARTICIPACAO, typeof(String));
			DataColumn colContratoId = tab.Columns.Add(COLUNA_CONTRATO_ID, typeof(Int32));
			tab.Columns.Add(COLUNA_CLIENTE, typeof(String));
			tab.Columns.Add(COLUNA_CONTRATO_DATA, typeof(DateTime));
			tab.Columns.Add(COLUNA_CONTRATO_NUMERO, typeof(Int32));
			tab.Columns.Add(COLUNA_CONTRATO_VALOR, typeof(Decimal));
			tab.Columns.Add(COLUNA_PERCENTUAL_COMISSAO, typeof(Decimal));
			tab.Columns.Add(COLUNA_UNIDADE, typeof(String));
			tab.Columns.Add(COLUNA_VALOR_COMISSAO, typeof(Decimal));

			// define o campo chave para a tabela de resultados
			tab.PrimaryKey = new DataColumn[] { colAgenteComercialId, colParticipacao, colContratoId };

			// cria a tabela de entradas
			tabResumo = new DataTable("Resumo");
			DataColumn colResumoAgenteId = tabResumo.Columns.Add(COLUNA_AGENTE_COMERCIAL_ID, typeof(Int32));
			DataColumn colData = tabResumo.Columns.Add(COLUNA_RESUMO_DATA, typeof(DateTime));
			// The zero default lets PopularDadosEntradaSinal add to a freshly created row without
			// meeting DBNull.
			tabResumo.Columns.Add(COLUNA_RESUMO_VALOR, typeof(Decimal)).DefaultValue = 0.0M;
			// define o campo chave para a tabela de entradas
			tabResumo.PrimaryKey = new DataColumn[] { colResumoAgenteId, colData };
		}

		/// <summary>
		/// True when a participation filter is set but matches none of the five proposal agent
		/// fields, a case the code treats as the development-agent participation; a null or empty
		/// filter gives false.
		/// </summary>
		private Boolean FiltrarParticipacaoAgenteEmpreendimento()
		{
			return FiltroParticipacao != null && FiltroParticipacao != String.Empty &&
			 FiltroParticipacao != PropostaVendaUnidade.CoordenadorComissionado_Name &&
			 FiltroParticipacao != PropostaVendaUnidade.CorretoraComissionada_Name &&
			 FiltroParticipacao != PropostaVendaUnidade.CorretorComissionado_Name &&
			 FiltroParticipacao != PropostaVendaUnidade.OutroComissionado1_Name &&
			 FiltroParticipacao != PropostaVendaUnidade.OutroComissionado2_Name;
		}

		/// <summary>
		/// Executa o relatório e retorna seu result set.
		/// </summary>
		/// <returns>result set do relatório de comissões.</returns>
		public DataSet Gerar()
		{
			// The joined query can return one proposal in many rows; the inclusion lists decide
			// which of those rows still add commission rows or summary amounts.
			BrabevexPersistentCollection dadosComissao = ObterDados();

			foreach (BrabevexPersistentObject dados in dadosComissao)
			{
				this.PopularDadosComissao(dados);
			}

			DataSet dadosRetorno = new DataSet();

			// Each instance supports a single Gerar call. The tables and inclusion lists are
			// fields that keep their content, and a DataTable can belong to only one DataSet, so
			// adding the same tables again would throw.
			dadosRetorno.Tables.Add(tab);
			dadosRetorno.Tables.Add(tabResumo);

			return dadosRetorno;
		}

		/// <summary>
		/// Entries are dated by their settlement date, the DataQuitacao column selected under
		/// EntradaData; a missing value makes the cast throw.
		/// </summary>
		private DateTime InferirDataEntrada(BrabevexPersistentObject dados)
		{
			return (DateTime)dados.GetSProperty(COLUNA_ENTRADA_DATA);
		}

		/// <summary>
		/// Chooses the date under which a sign's amount enters the summary, based on the sign's
		/// means of payment.
		/// </summary>
		private DateTime InferirDataSinal(BrabevexPersistentObject dados)
		{
			DateTime dtSinal;

			String meioPagto = (String)dados.GetSProperty(COLUNA_SINAL_MEIO_PAGAMENTO);


			// A null means of payment matches no case and goes to the default branch, which uses
			// the entry date.
			switch (meioPagto)
			{
				case "CH":
					// The cheque case takes the cheque due-date column, read through
					// UtilidadesSv.LerDateTime instead of a direct cast.
					dtSinal = UtilidadesSv.LerDateTime(dados, COLUNA_SINAL_DATA_CHEQUE);
					break;

				case "CT":
					dtSinal = (DateTime)dados.GetSProperty(COLUNA_SINAL_DATA);
					String tipoCartao = (String)dados.GetSProperty(COLUNA_SINAL_TIPO_CARTAO);
					// For card type C the launch date moves 30 days, for any other card type 2
					// days: a launch on day D is counted on D+30 or D+2.
					if (tipoCartao == "C")
					{
						dtSinal = dtSinal.AddDays(30);
					}
					else
					{
						dtSinal = dtSinal.AddDays(2);
					}
					break;

				case "DN":
					dtSinal = (DateTime)dados.GetSProperty(COLUNA_SINAL_DATA);
					break;

				default:
					//TODA E QLQ OUTRA SITUAÇÃO
					dtSinal = (DateTime)dados.GetSProperty(COLUNA_ENTRADA_DATA);
					break;
			}

			return dtSinal;
		}

		/// <summary>
		/// Builds one query rooted at the proposals, joining clients, units, the development, unit
		/// types, the five agent roles, signs and received documents, then applies the filters and
		/// column aliases and loads it.
		/// </summary>
		private BrabevexPersistentCollection ObterDados()
		{
			AgentesComerciais coordenador = new AgentesComerciais(this.brabevexPb);
			AgentesComerciais corretora = new AgentesComerciais(this.brabevexPb);
			AgentesComerciais corretor = new AgentesComerciais(this.brabevexPb);
			AgentesComerciais outro1 = new AgentesComerciais(this.brabevexPb);
			AgentesComerciais outro2 = new AgentesComerciais(this.brabevexPb);
			Empreendimentos empreendimento = new Empreendimentos(this.brabevexPb);
			TiposUnidadeEmpreendimento tipo = new TiposUnidadeEmpreendimento(this.brabevexPb);
			UnidadesEmpreendimento unidade = new UnidadesEmpreendimento(this.brabevexPb);
			unidade.FilterByEmpreendimento(empreendimento);
			unidade.FilterByTipo(tipo);
			Pessoas pessoa = new Pessoas(this.brabevexPb);
			Clientes cliente = new Clientes(this.brabevexPb);
			cliente.FilterByPessoaCliente(pessoa);
			PropostasVendasUnidades proposta = new PropostasVendasUnidades(this.brabevexPb);
			proposta.FilterByClienteProposta(cliente);
			// The agent roles are LEFT JOINed, so a proposal with empty roles still comes back,
			// with no value in those agent columns.
			proposta.FilterByCoordenadorComissionado(BRABEVEX_JOIN_TYPE.LEFT_JOIN, coordenador);
			proposta.FilterByCorretoraComissionada(BRABEVEX_JOIN_TYPE.LEFT_JOIN, corretora);
			proposta.FilterByCorretorComissionado(BRABEVEX_JOIN_TYPE.LEFT_JOIN, corretor);
			proposta.FilterByOutroComissionado1(BRABEVEX_JOIN_TYPE.LEFT_JOIN, outro1);
			proposta.FilterByOutroComissionado2(BRABEVEX_JOIN_TYPE.LEFT_JOIN, outro2);
			proposta.FilterByUnidadeVendida(unidade);

			DocumentosBancos doc = new DocumentosBancos(this.brabevexPb);

			SinaisUnidadesEmpreendimentos sinais = new SinaisUnidadesEmpreendimentos(this.brabevexPb);
			sinais.FilterByDocumento(BRABEVEX_JOIN_TYPE.LEFT_JOIN, doc);

			// Signs are LEFT JOINed to the unit on unit AutoId = sign Unidade, so units without a
			// sign still return with empty sign columns.
			unidade.BrabevexFilterBy(0, "", 0, UnidadeEmpreendimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN, sinais, SinalUnidadeEmpreendimento.Unidade_Name, 0);

			TiposSeriesRecebimentos tipoSerieEntrada = new TiposSeriesRecebimentos(this.brabevexPb);
			DocumentosRecebidos entrada = new DocumentosRecebidos(this.brabevexPb);

			ParcelasGruposRecebimentos parcela = new ParcelasGruposRecebimentos(this.brabevexPb);
			parcela.FilterByDocumentoReceberCorrespondente(entrada);
			GruposRecebimentos serie = new GruposRecebimentos(this.brabevexPb);
			serie.FilterByTipoSerie(BRABEVEX_JOIN_TYPE.LEFT_JOIN, tipoSerieEntrada);
			// Series are INNER JOINed to their installments, and proposals to their series, so
			// only proposals with at least one installment tied to a received document come back,
			// one row per such combination.
			serie.BrabevexFilterBy(0, "", 0, GrupoRecebimento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, parcela, ParcelaGrupoRecebimento.GrupoRecebimentoOrigem_Name, 0);
			proposta.BrabevexFilterBy(0, "", 0, PropostaVendaUnidade.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, serie, GrupoRecebimento.Proposta_Name, 0);
			// Only contracted proposals of the current company whose contract date falls within
			// both bounds are kept.
			proposta.FilterByEmpresaProponente(new ControleEmpresa(this.brabevexPb).EmpresaCorrente);
			proposta.FilterByPropostaContratada(true);
			proposta.FilterByContratoData(">=", this.FiltroDataInicial);
			proposta.FilterByContratoData("<=", this.FiltroDataFinal);

			// Series marked as substituted are left out.
			serie.FilterBySubstituido(false);

			// The development-agent participation has no agent id column, so it cannot be combined
			// with an agent filter.
			if (this.FiltrarParticipacaoAgenteEmpreendimento())
			{ // SE FOR FILTRO POR PARTICIPAÇÃO AGENTE EMPREENDIMENTO, ENTÃO NÃO FAZ O FILTRO POR AGENTE COMISSIONADO
				if (this.FiltroComissionado != null)
				{
					((BrabevexThreadContext)this.Thread).Exception.Raise("OfficeManager", 6, "O filtro pelo agente comercial comissionado não faz sentido para a participação agente empreendimento.");
					// Raises error 6 in the thread context and then throws with its full
					// description, so Gerar stops before any row is processed.
					throw new Exception(((BrabevexThreadContext)this.Thread).Exception.FullDescription);
				}
			}
			else
			{
				// filtra a participacao (ou fora agente empreendimento), se esta foi definida
				if (this.FiltroParticipacao != null && this.FiltroParticipacao != String.Empty)
				{
					if (this.FiltroComissionado != null)
					{
						// Restricts the chosen participation column to the filtered agent's id.
						proposta.BrabevexFilterBy(this.FiltroParticipacao, this.FiltroComissionado.AutoId);
					}
					else
					{
						// Without an agent filter, only requires the chosen participation column
						// to differ from null.
						proposta.BrabevexFilterBy(0, "", 0, this.FiltroParticipacao, "!=", (BrabevexPersistentCollection)null, 0);
					}
				}

				// filtra o agente comercial, se ele foi definido
				else
					if (this.FiltroComissionado != null)
					{
						// The agent may hold any of the five roles, so the five conditions are
						// combined with OR.
						proposta.FilterByCoordenadorComissionado(0, "", 1, "=", this.FiltroComissionado, 0);
						proposta.FilterByCorretoraComissionada(0, "OR", 0, "=", this.FiltroComissionado, 0);
						proposta.FilterByCorretorComissionado(0, "OR", 0, "=", this.FiltroComissionado, 0);
						proposta.FilterByOutroComissionado1(0, "OR", 0, "=", this.FiltroComissionado, 0);
						proposta.FilterByOutroComissionado2(0, "OR", 0, "=", this.FiltroComissionado, 1);
					}
			}

			// seleciona os dados do agente
			coordenador.SelectAutoId(COLUNA_AGENTE_COMERCIAL_COORDENADOR_ID);
			corretora.SelectAutoId(COLUNA_AGENTE_COMERCIAL_CORRETORA_ID);
			corretor.SelectAutoId(COLUNA_AGENTE_COMERCIAL_CORRETOR_ID);
			outro1.SelectAutoId(COLUNA_AGENTE_COMERCIAL_OUTRO1_ID);
			outro2.SelectAutoId(COLUNA_AGENTE_COMERCIAL_OUTRO2_ID);

			coordenador.SelectDescricao(COLUNA_AGENTE_COMERCIAL_COORDENADOR);
			corretora.SelectDescricao(COLUNA_AGENTE_COMERCIAL_CORRETORA);
			corretor.SelectDescricao(COLUNA_AGENTE_COMERCIAL_CORRETOR);
			outro1.SelectDescricao(COLUNA_AGENTE_COMERCIAL_OUTRO1);
			outro2.SelectDescricao(COLUNA_AGENTE_COMERCIAL_OUTRO2);

			// seleciona as colunas da entrada
			entrada.SelectAutoId(COLUNA_ENTRADA_ID);
			entrada.SelectDataQuitacao(COLUNA_ENTRADA_DATA);
			entrada.SelectFiltroTipoRecebimento();
			entrada.SelectTotalaReceber(COLUNA_ENTRADA_VALOR);

			// seleciona as colunas do sinal
			doc.SelectDataLancamento(COLUNA_SINAL_DATA);
			doc.SelectDataVencimentoCheque(COLUNA_SINAL_DATA_CHEQUE);
			doc.SelectTipoCartao(COLUNA_SINAL_TIPO_CARTAO);

			// The development's percentages keep their default names, which PopularDadosComissao
			// and CalcularValorParaResumo read through Empreendimento's name constants.
			empreendimento.SelectPercentualComissaoCoordenador();
			empreendimento.SelectPercentualComissaoCorretor();
			empreendimento.SelectPercentualComissaoCorretora();
			empreendimento.SelectPercentualComissaoEmpreendmnto();
			empreendimento.SelectPercentualComissaoOutro1();
			empreendimento.SelectPercentualComissaoOutro2();

			serie.SelectDescricao(COLUNA_ENTRADA_DESCRICAO);

			// seleciona os dados do contrato e do cliente
			proposta.SelectAutoId(COLUNA_OFERTA_ID);
			pessoa.SelectNome(COLUNA_CLIENTE);
			// The proposal AutoId is selected twice: as OfertaId for ContemOfertaInedita and as
			// ContratoId for the commission table key.
			proposta.SelectAutoId(COLUNA_CONTRATO_ID);
			proposta.SelectContratoNumero(COLUNA_CONTRATO_NUMERO);
			proposta.SelectContratoData(COLUNA_CONTRATO_DATA);
			proposta.SelectValorTotalUnidades(COLUNA_CONTRATO_VALOR);

			// seleciona os dados do sinal
			sinais.SelectAutoId(COLUNA_SINAL_ID);
			sinais.SelectMeioPagamento(COLUNA_SINAL_MEIO_PAGAMENTO);
			sinais.SelectValorRateado(COLUNA_SINAL_VALOR);

			// The TU prefix keeps the unit-type percentages apart from the development's matching
			// columns; CalcularValorParaResumo reads both sets.
			tipo.SelectPercentualComissaoCoordenador("TU" + TipoUnidadeEmpreendimento.PercentualComissaoCoordenador_Name);
			tipo.SelectPercentualComissaoCorretor("TU" + TipoUnidadeEmpreendimento.PercentualComissaoCorretor_Name);
			tipo.SelectPercentualComissaoCorretora("TU" + TipoUnidadeEmpreendimento.PercentualComissaoCorretora_Name);
			tipo.SelectPercentualComissaoEmpreendmnto("TU" + TipoUnidadeEmpreendimento.PercentualComissaoEmpreendmnto_Name);
			tipo.SelectPercentualComissaoOutro1("TU" + TipoUnidadeEmpreendimento.PercentualComissaoOutro1_Name);
			tipo.SelectPercentualComissaoOutro2("TU" + TipoUnidadeEmpreendimento.PercentualComissaoOutro2_Name);

			// The single-series flag decides whether an entry counts in
			// ContemEntradaIneditaRelevante.
			tipoSerieEntrada.SelectUnica(COLUNA_SERIE_UNICA);
			unidade.SelectCodigo(COLUNA_UNIDADE);

			// LoadSet runs the query; the loaded collection itself is returned and iterated by
			// Gerar.
			proposta.LoadSet();

			return proposta;
		}

		/// <summary>
		/// A role counts only when it passes both filters, and an unset filter lets every role
		/// through. With FiltroParticipacao set to the corretor field name and FiltroComissionado
		/// of id 7, a corretor with id 7 is relevant, while a coordinator with id 7 or a corretor
		/// with id 8 is not. The development agent is passed with id 0, so under an agent filter it
		/// is relevant only for an agent whose AutoId is 0.
		/// </summary>
		private Boolean ParticipacaoRelevante(String participacao, int idAgente)
		{
			Boolean participacaoRelevante = this.FiltroParticipacao == null || this.FiltroParticipacao == String.Empty ||
					this.FiltroParticipacao.Equals(participacao);
			Boolean agenteRelevante = this.FiltroComissionado == null || this.FiltroComissionado.AutoId ==
					idAgente;

			return participacaoRelevante ? agenteRelevante : false;
		}

		/// <summary>
		/// Splits one query row among the coordinator, corretor, corretora, development agent and
		/// the two other roles, feeding both tables for each role that applies.
		/// </summary>
		private void PopularDadosComissao(BrabevexPersistentObject dados)
		{
			String agenteCoordenador = (String)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_COORDENADOR);
			String agenteCorretor = (String)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_CORRETOR);
			String agenteCorretora = (String)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_CORRETORA);
			// The development agent has a fixed label and no id column, so only its percentage
			// decides whether it applies, and it is recorded under id 0 with participation
			// AgenteEmpreendimento.
			String agenteEmpreendimento = "Agente Empreendimento";
			String agenteOutro1 = (String)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_OUTRO1);
			String agenteOutro2 = (String)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_OUTRO2);

			Decimal percentualCoordenador = (decimal)dados.GetSProperty(Empreendimento.PercentualComissaoCoordenador_Name);
			Decimal percentualCorretor = (decimal)dados.GetSProperty(Empreendimento.PercentualComissaoCorretor_Name);
			Decimal percentualCorretora = (decimal)dados.GetSProperty(Empreendimento.PercentualComissaoCorretora_Name);
			Decimal percentualEmpreendimento = (decimal)dados.GetSProperty(Empreendimento.PercentualComissaoEmpreendmnto_Name);
			Decimal percentualOutro1 = (decimal)dados.GetSProperty(Empreendimento.PercentualComissaoOutro1_Name);
			Decimal percentualOutro2 = (decimal)dados.GetSProperty(Empreendimento.PercentualComissaoOutro2_Name);

			// The three checks record ids in the inclusion lists, so they run once per row and all
			// roles share their results; calling them inside each role would let only the first
			// role see a new offer, entry or sign.
			Boolean contemOfertaInedita = this.ContemOfertaInedita(dados);
			Boolean contemEntradaIneditaRelevante = this.ContemEntradaIneditaRelevante(dados);
			Boolean contemSinalInedito = this.ContemSinalInedito(dados);

			Int32 idAgente;

			// A role applies only when the row names an agent for it and the development gives
			// that role a positive percentage.
			if (agenteCoordenador != null && percentualCoordenador > 0)
			{
				idAgente = (Int32)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_COORDENADOR_ID);

				if (contemOfertaInedita)
					this.PopularDadosComissao(dados, agenteCoordenador, idAgente, PropostaVendaUnidade.CoordenadorComissionado_Name, percentualCoordenador);

				// Entries and signs are checked with ParticipacaoRelevante here, because their
				// helpers do not check it; the commission overload checks it internally.
				if (contemEntradaIneditaRelevante && this.ParticipacaoRelevante(PropostaVendaUnidade.CoordenadorComissionado_Name, idAgente))
					this.PopularDadosEntrada(dados, idAgente, percentualCoordenador);

				if (contemSinalInedito && this.ParticipacaoRelevante(PropostaVendaUnidade.CoordenadorComissionado_Name, idAgente))
					this.PopularDadosSinal(dados, idAgente, percentualCoordenador);
			}

			if (agenteCorretor != null && percentualCorretor > 0)
			{
				idAgente = (Int32)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_CORRETOR_ID);

				if (contemOfertaInedita)
					this.PopularDadosComissao(dados, agenteCorretor, idAgente, PropostaVendaUnidade.CorretorComissionado_Name, percentualCorretor);

				if (contemEntradaIneditaRelevante && this.ParticipacaoRelevante(PropostaVendaUnidade.CorretorComissionado_Name, idAgente))
					this.PopularDadosEntrada(dados, idAgente, percentualCorretor);

				if (contemSinalInedito && this.ParticipacaoRelevante(PropostaVendaUnidade.CorretorComissionado_Name, idAgente))
					this.PopularDadosSinal(dados, idAgente, percentualCorretor);
			}

			if (agenteCorretora != null && percentualCorretora > 0)
			{
				idAgente = (Int32)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_CORRETORA_ID);

				if (contemOfertaInedita)
					this.PopularDadosComissao(dados, agenteCorretora, idAgente, PropostaVendaUnidade.CorretoraComissionada_Name, percentualCorretora);

				if (contemEntradaIneditaRelevante && this.ParticipacaoRelevante(PropostaVendaUnidade.CorretoraComissionada_Name, idAgente))
					this.PopularDadosEntrada(dados, idAgente, percentualCorretora);

				if (contemSinalInedito && this.ParticipacaoRelevante(PropostaVendaUnidade.CorretoraComissionada_Name, idAgente))
					this.PopularDadosSinal(dados, idAgente, percentualCorretora);
			}

			if (agenteEmpreendimento != null && percentualEmpreendimento > 0)
			{
				// Não há como ir ao banco de dados pois a campo idAgenteEmpreendimento não existe.
				idAgente = 0;

				if (contemOfertaInedita)
					this.PopularDadosComissao(dados, agenteEmpreendimento, 0, "AgenteEmpreendimento", percentualEmpreendimento);

				if (contemEntradaIneditaRelevante && this.ParticipacaoRelevante("AgenteEmpreendimento", idAgente))
					this.PopularDadosEntrada(dados, idAgente, percentualEmpreendimento);

				if (contemSinalInedito && this.ParticipacaoRelevante("AgenteEmpreendimento", idAgente))
					this.PopularDadosSinal(dados, idAgente, percentualEmpreendimento);
			}

			if (agenteOutro1 != null && percentualOutro1 > 0)
			{
				idAgente = (Int32)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_OUTRO1_ID);

				if (contemOfertaInedita)
					this.PopularDadosComissao(dados, agenteOutro1, idAgente, PropostaVendaUnidade.OutroComissionado1_Name, percentualOutro1);

				if (contemEntradaIneditaRelevante && this.ParticipacaoRelevante(PropostaVendaUnidade.OutroComissionado1_Name, idAgente))
					this.PopularDadosEntrada(dados, idAgente, percentualOutro1);

				if (contemSinalInedito && this.ParticipacaoRelevante(PropostaVendaUnidade.OutroComissionado1_Name, idAgente))
					this.PopularDadosSinal(dados, idAgente, percentualOutro1);
			}

			if (agenteOutro2 != null && percentualOutro2 > 0)
			{
				idAgente = (Int32)dados.GetSProperty(COLUNA_AGENTE_COMERCIAL_OUTRO2_ID);
				if (contemOfertaInedita)
					this.PopularDadosComissao(dados, agenteOutro2, idAgente, PropostaVendaUnidade.OutroComissionado2_Name, percentualOutro2);

				if (contemEntradaIneditaRelevante && this.ParticipacaoRelevante(PropostaVendaUnidade.OutroComissionado2_Name, idAgente))
					this.PopularDadosEntrada(dados, idAgente, percentualOutro2);

				if (contemSinalInedito && this.ParticipacaoRelevante(PropostaVendaUnidade.OutroComissionado2_Name, idAgente))
					this.PopularDadosSinal(dados, idAgente, percentualOutro2);
			}
		}

		/// <summary>
		/// Adds the commission row for one role on one contract, or appends the unit code to an
		/// existing row found by agent id, participation and contract id. The commission is the
		/// full contract value times the role's percentage: 250000.00 at 4 gives 10000.00, rounded
		/// to two places.
		/// </summary>
		private void PopularDadosComissao(BrabevexPersistentObject dados, String agente, int idAgente, String participacao, decimal percentualComissao)
		{
			if (this.ParticipacaoRelevante(participacao, idAgente))
			{
				Int32 idContrato = (Int32)dados.GetSProperty(COLUNA_CONTRATO_ID);
				DataRow linha = tab.Rows.Find(new Object[] { idAgente, participacao, idContrato });

				// cria o registro, se ele não existe
				if (linha == null)
				{
					linha = tab.NewRow();
					Decimal valorProposta = (Decimal)dados.GetSProperty(COLUNA_CONTRATO_VALOR);

					linha[COLUNA_AGENTE_COMERCIAL] = agente;
					linha[COLUNA_AGENTE_COMERCIAL_ID] = idAgente;
					linha[COLUNA_CLIENTE] = dados.GetSProperty(COLUNA_CLIENTE);
					linha[COLUNA_CONTRATO_DATA] = dados.GetSProperty(COLUNA_CONTRATO_DATA);
					linha[COLUNA_CONTRATO_ID] = dados.GetSProperty(COLUNA_CONTRATO_ID);
					linha[COLUNA_CONTRATO_NUMERO] = dados.GetSProperty(COLUNA_CONTRATO_NUMERO);
					linha[COLUNA_CONTRATO_VALOR] = valorProposta;
					linha[COLUNA_PERCENTUAL_COMISSAO] = percentualComissao;
					linha[COLUNA_UNIDADE] = dados.GetSProperty(COLUNA_UNIDADE);
					linha[COLUNA_VALOR_COMISSAO] = Decimal.Round((Decimal)valorProposta * percentualComissao /
							100.0M,
					2);
					// Participation field names are mapped to readable labels; any other
					// participation, including AgenteEmpreendimento, keeps the Agente
					// Empreendimento label.
					String participacaoLeigo = "Agente Empreendimento";

					if (participacao == PropostaVendaUnidade.CoordenadorComissionado_Name)
						participacaoLeigo = "Coordenador";
					else
						if (participacao == PropostaVendaUnidade.CorretorComissionado_Name)
							participacaoLeigo = "Corretor";
						else
							if (participacao == PropostaVendaUnidade.CorretoraComissionada_Name)
								participacaoLeigo = "Corrretora";
							else
								if (participacao == PropostaVendaUnidade.OutroComissionado1_Name)
									participacaoLeigo = "Outro 1";
								else
									if (participacao == PropostaVendaUnidade.OutroComissionado2_Name)
										participacaoLeigo = "Outro 2";

					linha[COLUNA_AGENTE_COMERCIAL_PARTICIPACAO] = participacaoLeigo;
					tab.Rows.Add(linha);
				}
				else
				{ // atualiza a coluna "Unidade" se o registro exite

					// Each later unit of the same contract adds its code after a comma, so units
					// with codes A and B end up as "A, B".
					linha[COLUNA_UNIDADE] = (String)linha[COLUNA_UNIDADE] + ", " +
						(String)dados.GetSProperty(COLUNA_UNIDADE);
				}
			}
		}

		/// <summary>
		/// Turns one entry into this agent's share through CalcularValorParaResumo and adds it to
		/// the summary under the entry's settlement date.
		/// </summary>
		private void PopularDadosEntrada(BrabevexPersistentObject dados, Int32 idAgente, decimal percentualComissaoAgente)
		{
			Decimal valorEntrada = (Decimal)dados.GetSProperty(COLUNA_ENTRADA_VALOR);
			DateTime dataEntrada = this.InferirDataEntrada(dados);
			Decimal valor = this.CalcularValorParaResumo(dados, percentualComissaoAgente, valorEntrada);

			this.PopularDadosEntradaSinal(idAgente, dataEntrada, valor);
		}

		/// <summary>
		/// Adds a value to the summary row for the agent and date, creating the row first if
		/// needed. The key uses the full DateTime, so only equal values merge. Amounts of 400.00
		/// and 150.00 for the same agent and date give 550.00, whether they come from entries or
		/// signs.
		/// </summary>
		private void PopularDadosEntradaSinal(Int32 idAgente, DateTime data, decimal valor)
		{
			DataRow linha = tabResumo.Rows.Find(new Object[] { idAgente, data });

			// cria o registro, se ele não existe
			if (linha == null)
			{
				linha = tabResumo.NewRow();

				linha[COLUNA_AGENTE_COMERCIAL_ID] = idAgente;
				linha[COLUNA_RESUMO_DATA] = data;
				tabResumo.Rows.Add(linha);
			}

			linha[COLUNA_RESUMO_VALOR] = valor + (Decimal)linha[COLUNA_RESUMO_VALOR];
		}

		/// <summary>
		/// Works like PopularDadosEntrada, but uses the sign's apportioned value and the date from
		/// InferirDataSinal.
		/// </summary>
		private void PopularDadosSinal(BrabevexPersistentObject dados, Int32 idAgente, decimal percentualComissaoAgente)
		{
			Decimal valorSinal = (Decimal)dados.GetSProperty(COLUNA_SINAL_VALOR);
			DateTime dataSinal = this.InferirDataSinal(dados);
			Decimal valor = this.CalcularValorParaResumo(dados, percentualComissaoAgente, valorSinal);

			this.PopularDadosEntradaSinal(idAgente, dataSinal, valor);

		}

		/// <summary>
		/// An entry counts when its series is single, its receipt type is not the configured sign
		/// type, and its id is new. This keeps sign-type documents out of the entry amounts, while
		/// signs reach the summary through PopularDadosSinal. A null receipt type counts as not a
		/// sign. The id check runs last, so an id is recorded only when the other two conditions
		/// hold.
		/// </summary>
		private Boolean ContemEntradaIneditaRelevante(BrabevexPersistentObject d)
		{
			Boolean serieUnica = (Boolean)d.GetSProperty(COLUNA_SERIE_UNICA);
			Object filtro = d.GetSProperty(DocumentosReceber.FiltroTipoRecebimento_Name);
			Boolean naoEhSinal = true;

			if (filtro != null)
			{
				naoEhSinal = config.TipoRecebimentoSinal.AutoId != (Int32)filtro;
			}

			Object id = d.GetSProperty(COLUNA_ENTRADA_ID);

			return serieUnica && naoEhSinal && this.HelperIneditismo(this._listaIdEntradasIncluidas, id);
		}

		/// <summary>
		/// The key joins the proposal id and the unit code: proposal 15 with units 101 and 102
		/// gives the keys 15|101 and 15|102. Each key is new only once, so a multi-unit proposal
		/// reaches the commission overload once per unit. A missing proposal id returns false and
		/// records nothing.
		/// </summary>
		private Boolean ContemOfertaInedita(BrabevexPersistentObject d)
		{
			Object id = d.GetSProperty(COLUNA_OFERTA_ID);

			if (id == null || id == DBNull.Value)
				return false;

			String chave = id.ToString() + "|" + Convert.ToString(d.GetSProperty(COLUNA_UNIDADE));

			if (this._listaIdOfertasIncluidas.Contains(chave))
				return false;

			this._listaIdOfertasIncluidas.Add(chave);

			return true;
		}

		/// <summary>
		/// Rows without a joined sign carry no sign id and return false.
		/// </summary>
		private Boolean ContemSinalInedito(BrabevexPersistentObject d)
		{
			Object id = d.GetSProperty(COLUNA_SINAL_ID);

			return this.HelperIneditismo(this._listaIdSinaisIncluidos, id);
		}

		/// <summary>
		/// Returns true and records the id the first time a non-null id is seen, and false
		/// otherwise. The id must be a boxed Int32 for the unboxing cast, and ArrayList.Contains
		/// compares the boxed values with Equals in a linear search.
		/// </summary>
		private Boolean HelperIneditismo(System.Collections.ArrayList lista, object id)
		{
			if (id != null && id != DBNull.Value && !lista.Contains((int)id))
			{
				lista.Add((int)id);

				return true;
			}

			return false;
		}


	}
}
