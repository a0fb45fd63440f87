/*
 * Moves a PIS/COFINS apuração period between unprocessed and processed states for the filing
 * company and its branches. Processar first runs its checks. It then links every entry and exit
 * invoice dated inside the period to the period. When AutomatizarF200 is set, it also builds
 * sold-unit records from the receipts of each sales proposal. Desprocessar runs its own checks and
 * deletes those links and only the automated sale records. Both end by flipping the period's
 * Processado flag, so the checks see each period's state when later periods are handled.
 */
using System;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
	public class ProcessadorPeriodoApuracaoPisCofins : Brabevex.Server.Control.BrabevexControlSv
	{
		/// <summary>
		/// These aliases label the columns selected in ObterProposasVendasCarteiraClientes and are
		/// read back by the same names through UtilidadesGn.LerString, so both sides must keep
		/// matching.
		/// </summary>
		private const string ALIAS_EMPREENDIMENTO = "Empreendimento";
		private const string ALIAS_UNIDADE = "Unidade";
		private const string ALIAS_CLIENTE = "Cliente";
		private const string ALIAS_NATUREZA_EMPREENDIMENTO = "NaturezaEmpreendimento";
		private const string ALIAS_TIPO_UNIDADE_VENDIDA = "TipoUnidadeVendida";

		/// <summary>
		/// A new company filter is built on every read, covering the filing company plus its
		/// branches. Invoices and proposals issued by any of them are counted in the period.
		/// </summary>
		private Empresas FiltroEmpresasRelevantes
		{
			get
			{
				return new ControleEmpresa(brabevexPb).ObterFiltroEmpresaComFiliais(this.periodo.EmpresaApuradora);
			}
		}

		/* Membros */
		private PeriodoApuracaoPISCOFINS periodo = null;
 
		/* Construtor */
		public ProcessadorPeriodoApuracaoPisCofins(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, PeriodoApuracaoPISCOFINS periodo) : base(brabevexPb)
		{
			// The period is required because every query and record built by this class is keyed
			// on it.
			if (periodo == null)
			{
				throw new ArgumentNullException();
			}
			this.periodo = periodo;
		}
		
		/* Métodos */
		private void CrivoPeriodoPodeSerProcessado()
		{
			// Runs three checks in turn, and the first that fails stops processing. Each failure
			// is raised in the thread context and then thrown as an Exception carrying that
			// context's full description.
			if (periodo.Processado)
			{
				((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "Período já processado.");
				throw new Exception(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.FullDescription);
			}
			// The check uses the session's current company rather than the period's
			// EmpresaApuradora. A branch may run processing only when it is a Sociedade em Conta
			// de Participação.
			Empresa empresaCorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresaCorrente.Filial && !empresaCorrente.SociedadeContaParticipacao())
			{
				((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "A empresa corrente é uma filial (e não é SCP). O processamento deve ser feito na matriz. ");
				throw new Exception(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.FullDescription);
			}
			
			// Finds unprocessed periods of the same filing company that end before this one
			// starts. Any match blocks processing, which forces periods to be processed in date
			// order.
			PeriodosApuracaoPISCOFINS anteriores = new PeriodosApuracaoPISCOFINS(brabevexPb);
			anteriores.FilterByDataFinal("<", periodo.DataInicial);
			anteriores.FilterByProcessado(false);
			anteriores.FilterByEmpresaApuradora(periodo.EmpresaApuradora);
			anteriores.LoadSet();
			if (anteriores.HasObjects)
			{
				// Every pending period is listed on its own line in the message so the user can
				// see which ones to process first.
				string periodosPendentes = string.Empty;
				foreach (PeriodoApuracaoPISCOFINS periodoPendente in anteriores)
				{
					periodosPendentes += (Environment.NewLine + periodoPendente.PsFormat());
				}
				((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6,
					"Para processar esse período, os períodos anteriores devem ser processados antes. " + 
					string.Format("{0}Verifique os períodos: {1}", Environment.NewLine, periodosPendentes));
				throw new Exception(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.FullDescription);
			}
		}

	    /// <summary>
	    /// This mirrors the processing check in reverse. Only a processed period can be reverted,
	    /// and only when no later period of the same filing company is still processed, so periods
	    /// are reverted from newest to oldest.
	    /// </summary>
	    private void CrivoPeriodoPodeSerDesprocessado()
	    {
	        if (!periodo.Processado)
	        {
	            ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6, "Período não está processado.");
	            throw new Exception(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.FullDescription);
	        }

	        PeriodosApuracaoPISCOFINS posteriores = new PeriodosApuracaoPISCOFINS(brabevexPb);
	        posteriores.FilterByDataInicial(">", periodo.DataFinal);
	        posteriores.FilterByEmpresaApuradora(periodo.EmpresaApuradora);
	        posteriores.FilterByProcessado(true);
	        posteriores.LoadSet();
	        if (posteriores.HasObjects)
	        {
	            string periodosPendentes = string.Empty;
	            foreach (PeriodoApuracaoPISCOFINS periodoPendente in posteriores)
	            {
	                periodosPendentes += (Environment.NewLine + periodoPendente.PsFormat());
	            }
	            ((Brabevex.Context.BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 6,
	                "Para processar esse período, os períodos posteriores devem ser desprocessados antes. " +
	                string.Format("{0}Verifique os períodos: {1}", Environment.NewLine, periodosPendentes));
	            throw new Exception(((Brabevex.Context.BrabevexThreadContext)Thread).Exception.FullDescription);
	        }
	    }

        /// <summary>
        /// The check runs before any deletion, so a refused request leaves the period's links and
        /// records untouched. The flag is cleared last, after the invoice links and automated sales
        /// are removed.
        /// </summary>
        public void Desprocessar()
        {
            CrivoPeriodoPodeSerDesprocessado();

            DesprocessarNotasFiscaisEntrada();
            DesprocessarNotasFiscaisSaida();
            DesprocessarCarteiraClientes();

            periodo.Edit();
            periodo.Processado = false;
            periodo.Update(true);
        }

        private void DesprocessarNotasFiscaisEntrada()
        {
            // Only the link records of this period are deleted; the invoices themselves are not.
            RelacoesPeriodosPisCofinsNFEs relacoes = new RelacoesPeriodosPisCofinsNFEs(brabevexPb);
            relacoes.FilterByPeriodo(periodo);
            relacoes.DeleteSet(false, true, false);
        }

        private void InnerJoin(NotasFiscaisEntrada notas, RelacoesPeriodosPisCofinsNFEs relacoes)
        {
            notas.BrabevexFilterBy((short)0,
                                BrabevexPersistentCollection.BrabevexLogicOperator.BRABEVEX_NO_LOGIC_OP, (short)0,
                                NotaFiscalEntrada.AutoID_Name,
                                BrabevexPersistentCollection.BrabevexComparisonOperator.BRABEVEX_EQUAL,
                                Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN,
                                relacoes,
                                RelacaoPeriodoPisCofinsNFE.NFE_Name,
                                BrabevexPersistentCollection.BrabevexEvaluationLeft.BRABEVEX_NO_LEFT_PARENTHESIS);
        }
        
        private void InnerJoin(NotasFiscaisSaida notas, RelacoesPeriodosPisCofinsNFSs relacoes)
        {
            notas.BrabevexFilterBy((short)0,
                                BrabevexPersistentCollection.BrabevexLogicOperator.BRABEVEX_NO_LOGIC_OP, (short)0,
                                NotaFiscalSaida.AutoId_Name, 
                                BrabevexPersistentCollection.BrabevexComparisonOperator.BRABEVEX_EQUAL,
                                Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN,
                                relacoes,
                                RelacaoPeriodoPisCofinsNFS.NFS_Name, 
                                BrabevexPersistentCollection.BrabevexEvaluationLeft.BRABEVEX_NO_LEFT_PARENTHESIS);
        }

        private void DesprocessarNotasFiscaisSaida()
        {
            RelacoesPeriodosPisCofinsNFSs relacoes = new RelacoesPeriodosPisCofinsNFSs(brabevexPb);
            relacoes.FilterByPeriodo(periodo);
            relacoes.DeleteSet(false, true, false);
        }

        private void DesprocessarCarteiraClientes()
        {
            // The Automatizado filter limits the deletion to rows created by
            // ProcessarCarteiraClientes. Other rows of the same period are kept.
            UnidadesImobiliariasVendidas carteira = new UnidadesImobiliariasVendidas(brabevexPb);
            carteira.FilterByPeriodo(periodo);
            carteira.FilterByAutomatizado(true);
            carteira.DeleteSet(false, true, false);
        }

        /// <summary>
        /// Any failed check throws before the first link is written. Processado is set only after
        /// the invoice links and the optional F200 records are created, and a processed period is
        /// refused by the check, so the links are not created twice.
        /// </summary>
        public void Processar()
		{
			CrivoPeriodoPodeSerProcessado();
			ProcessarNotasFiscaisEntrada();
			ProcessarNotasFiscaisSaida();
			if (periodo.AutomatizarF200)
			{
				ProcessarCarteiraClientes();
			}
			
			periodo.Edit();
			periodo.Processado = true;
			periodo.Update(true);
		}
		
		private void ProcessarNotasFiscaisEntrada()
		{
			NotasFiscaisEntrada notas = new NotasFiscaisEntrada(brabevexPb);
			// Entry invoices are chosen by receipt date with both ends inclusive, and exit
			// invoices below by issue date. For each one found, one link record to the period is
			// created and saved.
			notas.FilterByDataRecebimento(">=", periodo.DataInicial);
			notas.FilterByDataRecebimento("<=", periodo.DataFinal);
			notas.FilterByEmpresaNota(this.FiltroEmpresasRelevantes);
			notas.LoadSet();
			
			foreach (NotaFiscalEntrada nota in notas)
			{
				RelacaoPeriodoPisCofinsNFE relacao = new RelacaoPeriodoPisCofinsNFE(brabevexPb);
				relacao.NFE = nota;
				relacao.Periodo = periodo;
				relacao.CreateNew();
				relacao.Update();
			}
		}
		
		private void ProcessarNotasFiscaisSaida()
		{
			NotasFiscaisSaida notas = new NotasFiscaisSaida(brabevexPb);
			notas.FilterByDataEmissao(">=", periodo.DataInicial);
			notas.FilterByDataEmissao("<=", periodo.DataFinal);
			notas.FilterByEmpresaNota(this.FiltroEmpresasRelevantes);
			notas.LoadSet();
			
			foreach (NotaFiscalSaida nota in notas)
			{
				RelacaoPeriodoPisCofinsNFS relacao = new RelacaoPeriodoPisCofinsNFS(brabevexPb);
				relacao.NFS = nota;
				relacao.Periodo = periodo;
				relacao.CreateNew();
				relacao.Update();
			}
		}
		
		private void ProcessarCarteiraClientes()
		{
			// Each proposal yields at most one sold-unit record. A record is created only when the
			// amount received inside the period is greater than zero, so proposals with no
			// receipts in the period are skipped.
			PropostasVendasUnidades proposasVendasCarteiraClientes = ObterProposasVendasCarteiraClientes();
			
			// The PIS and COFINS situations are loaded once by code "01" and shared by every
			// record written in this loop.
			SituacaoTributariaPIS stPIS = new SituacaoTributariaPIS(brabevexPb);
			stPIS.Codigo = "01";
			stPIS.Load();
			
			SituacaoTributariaCOFINS stCOFINS = new SituacaoTributariaCOFINS(brabevexPb);
			stCOFINS.Codigo = "01";
			stCOFINS.Load();
			
			foreach (PropostaVendaUnidade proposta in proposasVendasCarteiraClientes)
			{
				decimal valorRecebido = CalcularValorRecebidoPeriodo(proposta);
				if (valorRecebido > 0)
				{
					UnidadeImobiliariaVendida venda = new UnidadeImobiliariaVendida(brabevexPb);
					venda.Periodo = periodo;
					venda.CNPAdquirente = UtilidadesGn.LerString(proposta.BrabevexObjectRow, ALIAS_CLIENTE);
					// The contract number is formatted with the "0" pattern, so it is stored with
					// no decimal places.
					venda.Contrato = proposta.ContratoNumero.ToString("0");
					venda.CreateNew();
					venda.Automatizado = true;
					#pragma warning disable 252,253
					// The branch is stored only when the proposing company is a branch that is not
					// an SCP. Head-office and SCP proposals leave Filial null.
					venda.Filial = (proposta.EmpresaProponente.Filial && !proposta.EmpresaProponente.SociedadeContaParticipacao()) ? 
						proposta.EmpresaProponente : 
						null;
					#pragma warning restore 252,253
					venda.NaturezaEmpreendimento = UtilidadesGn.LerString(proposta.BrabevexObjectRow, ALIAS_NATUREZA_EMPREENDIMENTO);
					venda.TipoOperacao = proposta.TipoOperacao;
					venda.TipoUnidadeImobiliariaVendida = UtilidadesGn.LerString(proposta.BrabevexObjectRow, ALIAS_TIPO_UNIDADE_VENDIDA);
					venda.DescricaoUnidade = UtilidadesGn.LerString(proposta.BrabevexObjectRow, ALIAS_UNIDADE);
					venda.Data = proposta.ContratoData;
					// Three amounts are stored on each record. The total is the latest price
					// update up to the end of the period. The earlier amount covers receipts up to
					// the day before the period starts. The period amount covers receipts inside
					// it.
					venda.ValorTotal = CalcularValorVendaAtualizado(proposta);
					venda.ValorAcumuladoRecebidoAnterior = CalcularValorRecebidoAnteriormente(proposta);
					venda.ValorTotalRecebidoPeriodo = valorRecebido;
					venda.SituacaoTributariaPIS = stPIS;
					venda.BaseCalculoPIS = venda.ValorTotalRecebidoPeriodo;
					//Ordinário = 1.65; Cumulativo = 0.65
					venda.AliquotaPIS = (periodo.IncidenciaTributaria == 2) ? (new decimal(65, 0, 0, false, 4)) : (new decimal(165, 0, 0, false, 4));
					venda.ValorPIS = decimal.Round(venda.BaseCalculoPIS * venda.AliquotaPIS, 2);
					venda.SituacaoTributariaCOFINS = stCOFINS;
					venda.BaseCalculoCOFINS = venda.ValorTotalRecebidoPeriodo;
					//Ordinário = 0.076; Cumulativo = 0.03
					venda.AliquotaCOFINS = (periodo.IncidenciaTributaria == 2) ? (new decimal(3, 0, 0, false, 2)) : (new decimal(76, 0, 0, false, 3));
					venda.ValorCOFINS = decimal.Round(venda.BaseCalculoCOFINS * venda.AliquotaCOFINS, 2);
					venda.Empreendimento = proposta.UnidadeVendida.Empreendimento.Nome;
					venda.Update();
				}
			}
		}

        /// <summary>
        /// Chains person to client to proposal, and development to unit to proposal, through
        /// filters that take collections. A single LoadSet then loads the proposals with the client
        /// CNP, the development's name, nature and sold-unit type, and the unit identification as
        /// aliased columns. Proposals are kept when their contract date is on or before the
        /// period's end and they belong to the filing company or its branches.
        /// </summary>
        private PropostasVendasUnidades ObterProposasVendasCarteiraClientes()
        {
            #pragma warning disable 618
            Pessoas pPessoa = new Pessoas(brabevexPb);
            Clientes pCliente = new Clientes(brabevexPb);
            pCliente.FilterByPessoaCliente(pPessoa);

            Empreendimentos pEmpreendimento = new Empreendimentos(brabevexPb);
            UnidadesEmpreendimento pUnidade = new UnidadesEmpreendimento(brabevexPb);
            pUnidade.FilterByEmpreendimento(pEmpreendimento);

            PropostasVendasUnidades proposasVendasUnidades = new PropostasVendasUnidades(brabevexPb);
            proposasVendasUnidades.FilterByClienteProposta(pCliente);
            proposasVendasUnidades.FilterByUnidadeVendida(pUnidade);
            proposasVendasUnidades.FilterByContratoData("<=", periodo.DataFinal);
            proposasVendasUnidades.FilterByEmpresaProponente(this.FiltroEmpresasRelevantes);


            pEmpreendimento.SelectNome(ALIAS_EMPREENDIMENTO);
            pEmpreendimento.SelectNaturezaEmpreendimento(ALIAS_NATUREZA_EMPREENDIMENTO); 
            pEmpreendimento.SelectTipoUnidadeVendida(ALIAS_TIPO_UNIDADE_VENDIDA); 
            pPessoa.SelectCNP(ALIAS_CLIENTE);
            // The aliased columns of the joined collections are selected alongside all proposal
            // columns, so each proposal row carries them for the record-building loop.
            proposasVendasUnidades.SelectAll();
            pUnidade.SelectIdentificacao(ALIAS_UNIDADE);

            proposasVendasUnidades.LoadSet();
            #pragma warning restore 618

            return proposasVendasUnidades;
        }

	    private decimal CalcularValorVendaAtualizado(PropostaVendaUnidade proposta)
		{
			// Only price updates of this proposal dated up to the period's end are considered. The
			// value returned is ValorAtualizado of the object loaded after sorting by MesAno, or 0
			// when no update exists.
			AtualizacoesValoresUnidadesEmpreend atualizacoesProposta = new AtualizacoesValoresUnidadesEmpreend(brabevexPb);
			atualizacoesProposta.FilterByProposta(proposta);
			atualizacoesProposta.FilterByMesAno("<=", periodo.DataFinal);
			atualizacoesProposta.SortByMesAno(true);
			atualizacoesProposta.LoadSet(false, 1);
			decimal valorAtualizado = 0;
			if (atualizacoesProposta.HasObjects)
			{
				valorAtualizado = atualizacoesProposta.CurrentObject.ValorAtualizado;
			}
			return valorAtualizado;
		}
		
		private decimal CalcularValorRecebidoAnteriormente(PropostaVendaUnidade proposta)
		{
			// DateTime.MinValue as the start drops the lower bound in the shared method, so
			// everything credited up to the day before the period begins is summed. For a period
			// starting on the first of a month, the bound is the last day of the previous month.
			return CalcularValorRecebidoPeriodo(proposta, DateTime.MinValue, periodo.DataInicial.AddDays(-1));
		}
		 
		private decimal CalcularValorRecebidoPeriodo(PropostaVendaUnidade proposta)
		{			
			return CalcularValorRecebidoPeriodo(proposta, periodo.DataInicial, periodo.DataFinal);
		}
		
		/// <summary>
		/// Sums received amounts for the proposal's receipt groups with substitution sequence 1. It
		/// follows group, then installment, then receivable document, then receipt, and filters by
		/// write-off credit date. Either date bound is applied only when it is later than
		/// DateTime.MinValue, and both bounds are inclusive.
		/// </summary>
		private decimal CalcularValorRecebidoPeriodo(PropostaVendaUnidade proposta, DateTime dataInicial, DateTime dataFinal)
		{
			GruposRecebimentos grupos = new GruposRecebimentos(brabevexPb);
			
			ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
			parcelas.FilterByGrupoRecebimentoOrigem(grupos);
						
			DocumentosRecebidos documentosRecebidos = new DocumentosRecebidos(brabevexPb);
			InnerJoin(documentosRecebidos, parcelas);
			
			DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);
			
			Recebimentos recebimentos = new Recebimentos(brabevexPb);
			recebimentos.FilterByDocumentoReceberRecebimento(documentosRecebidos);
			recebimentos.FilterByDocumentoBaixaRecebimento(baixas);
			
			grupos.FilterByProposta(proposta);
			grupos.FilterBySequencialSubstituicao(1);
			if (dataInicial > DateTime.MinValue) baixas.FilterByDataCredito(">=", dataInicial);
			if (dataFinal > DateTime.MinValue) baixas.FilterByDataCredito("<=", dataFinal);
			
			recebimentos.SelectAutoId();
			recebimentos.SelectValorRecebidoRecebimento();
			//Para poder remover os rateios (onde com primarykey composta com AutoId e CodigoTipoTitulo), pois estamos considerando o valua total
			recebimentos.SortByAutoId();
			
			recebimentos.LoadSet();
			
			decimal total = 0;
			int lastAutoId = 0;
			foreach (Recebimento pRecebimento in recebimentos)
			{
				//Remove os rateios
				if (pRecebimento.AutoId != lastAutoId)
				{
					total += pRecebimento.ValorRecebidoRecebimento;
				}
				lastAutoId = pRecebimento.AutoId;
			}
			
			return total;
		}

		/// <summary>
		/// Restricts receivable documents to those that appear as the corresponding document of one
		/// of the installments through an inner join on AutoId. The installment filters then reach
		/// the receipts through this join.
		/// </summary>
		private void InnerJoin(DocumentosRecebidos documentos, ParcelasGruposRecebimentos parcelas)
		{
			documentos.BrabevexFilterBy((short) 0,
			                         BrabevexPersistentCollection.BrabevexLogicOperator.BRABEVEX_NO_LOGIC_OP, (short) 0,
			                         DocumentosReceber.AutoId_Name,
			                         BrabevexPersistentCollection.BrabevexComparisonOperator.BRABEVEX_EQUAL,
			                         Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN,
			                         parcelas, ParcelaGrupoRecebimento.DocumentoReceberCorrespondente_Name,
			                         BrabevexPersistentCollection.BrabevexEvaluationLeft.BRABEVEX_NO_LEFT_PARENTHESIS);
			
		}
	}
}
