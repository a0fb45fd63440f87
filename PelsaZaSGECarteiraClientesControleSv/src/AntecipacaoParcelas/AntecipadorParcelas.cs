/*
 * Validates and carries out the anticipation of a range of installments of one receivable group.
 * Callers set the properties, then call SimularAntecipacaoParcelas or AnteciparParcelas. Both go
 * through Calcular, which checks and completes the parameters, requires at least one installment
 * that may take part, gets the calculator from the subclass's IniciarCalculadora and keeps it in
 * Resultado. The effective run then requires every installment of the range to be free of
 * impediments before it writes a new receivable and cancels the originals. The controls, the
 * configuration and the installment list are read lazily and kept for the instance's lifetime.
 */
using System;
using System.Collections.Generic;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
	/// <summary>
	/// Antecipação de um intervalo de parcelas de um grupo de recebimento de uma proposta contratada. A subclasse do sistema de
	/// amortização monta a calculadora com o valor presente de cada parcela; a antecipação efetiva reúne as parcelas num documento a
	/// receber novo, com vencimento na nova data e valor com o desconto, e cancela os documentos originais, que apontam para ele.
	/// </summary>
	public abstract class AntecipadorParcelas : BrabevexControlSv
	{
		/// <summary>
		/// Lazily filled caches; none is reset when PropostaContratada, GrupoParcelas or the range
		/// change, so each reflects the values present at its first read.
		/// </summary>
		private ControlePropostaVenda ctrlProposta;
		private ControlePeriodoSemReajuste ctrlPeriodoSemReajuste;
		private ConfiguracaoCarteiraClientes config;
		private ParcelasGruposRecebimentos parcelasAntecipacao;

		public PropostaVendaUnidade PropostaContratada { get; set; }
		public GrupoRecebimento GrupoParcelas { get; set; }
		public int ParcelaInicial { get; set; }
		public int ParcelaFinal { get; set; }
		/// <summary>Menor parcela pendente do grupo (0: obtida do banco); o intervalo não pode começar antes dela.</summary>
		public int NumeroPrimeiraParcelaPendente { get; set; }
		public DateTime NovaDataVencimento { get; set; }
		public DateTime DataNegociacao { get; set; }
		/// <summary>Na simulação, parcelas em borderô também entram no cálculo.</summary>
		public bool Simulacao { get; set; }
		/// <summary>
		/// Set by Calcular only after a calculation ran; it keeps its previous value when a check
		/// throws.
		/// </summary>
		public ICalculadoraAntecipacaoParcelas Resultado { get; private set; }

		protected AntecipadorParcelas(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// Supplied by each amortization system; Calcular calls it only after CrivoParametros
		/// passed, so PropostaContratada is already filled.
		/// </summary>
		protected abstract CalculadoraAntecipacaoParcelas IniciarCalculadora(GrupoRecebimento grupoParcelas);

		protected ControlePropostaVenda CtrlProposta
		{
			get { return ctrlProposta ?? (ctrlProposta = new ControlePropostaVenda(brabevexPb)); }
		}

		protected ControlePeriodoSemReajuste CtrlPeriodoSemReajuste
		{
			// Built with the proposal's company, so it needs PropostaContratada; when the proposal
			// comes from the group, read this only after CrivoParametros.
			get { return ctrlPeriodoSemReajuste ?? (ctrlPeriodoSemReajuste = new ControlePeriodoSemReajuste(brabevexPb, PropostaContratada.EmpresaProponente)); }
		}

		/// <summary>Configuração da carteira da empresa da proposta (vazia, sem taxa de boleto, quando não cadastrada).</summary>
		protected ConfiguracaoCarteiraClientes Config
		{
			get
			{
				if (config == null)
				{
					ConfiguracoesCarteirasClientes lista = new ConfiguracoesCarteirasClientes(brabevexPb);
					lista.FilterByEmpresaConfigurada(PropostaContratada.EmpresaProponente);
					lista.LoadSet();
					// A company with no configuration gets a new, unsaved object in its place
					// instead of null.
					config = lista.HasObjects ? lista.CurrentObject : new ConfiguracaoCarteiraClientes(brabevexPb);
				}
				return config;
			}
		}

		/// <summary>Parcelas do intervalo, por número.</summary>
		protected ParcelasGruposRecebimentos ParcelasAntecipacao
		{
			// Loaded once and sorted by installment number; AnteciparParcelas relies on that order
			// to take the first installment's document as its model.
			get { return parcelasAntecipacao ?? (parcelasAntecipacao = ObterParcelasAntecipacaoOrdenadas()); }
		}

		public void SimularAntecipacaoParcelas()
		{
			Simulacao = true;
			Calcular();
		}

		/// <summary>
		/// Antecipa as parcelas do intervalo: um documento a receber novo (valor presente, desconto, total a receber) vencendo na nova data;
		/// os documentos originais ficam cancelados e apontam para ele, e as parcelas passam a corresponder a ele, marcadas como antecipadas.
		/// </summary>
		public DocumentosReceber AnteciparParcelas()
		{
			// The effective run recalculates with Simulacao off, so installments in a bordereau no
			// longer count and the figures come from CalcularAntecipacao.
			Simulacao = false;
			CalculadoraAntecipacaoParcelas calculadora = Calcular();
			List<ParcelaGrupoRecebimento> parcelas = new List<ParcelaGrupoRecebimento>();
			decimal valorPresente = 0;
			foreach (ParcelaGrupoRecebimento parcela in ParcelasAntecipacao)
			{
				// Each installment is read again from the database, so the checks see its current
				// state rather than the one cached in ParcelasAntecipacao.
				ParcelaGrupoRecebimento lida = Reload(parcela);
				ImpedimentoAntecipacaoParcela impedimento = VerificarImpedimento(lida);
				// Unlike Calcular, which needs only one eligible installment, any impediment here
				// stops the whole anticipation before anything is written.
				if (impedimento != null)
					throw new ExcecaoAntecipacaoParcelas(impedimento.ApresentacaoDetalhada);
				parcelas.Add(lida);
				valorPresente += calculadora.ObterValorPresenteParcela(lida.NumeroParcelaGrupo);
			}
			// Calcular already threw when no installment qualified, and the loop threw on any
			// impediment, so the list has at least one entry here; its document supplies type,
			// client, company, agent and nature.
			DocumentosReceber original = parcelas[0].DocumentoReceberCorrespondente;
			// Both status codes are looked up before the new document is created, so an
			// unregistered code fails with nothing written.
			StatusDocumentosReceber pendente = Status("PD"), cancelado = Status("C");
			DocumentosReceber documento = new DocumentosReceber(brabevexPb);
			documento.CreateNew();
			// Contract number, then the range padded to three digits: contract 1234 with
			// installments 5 to 12 gives 1234-A005-012.
			documento.NumeroDocumento = string.Format("{0:0}-A{1:000}-{2:000}", PropostaContratada.ContratoNumero, ParcelaInicial, ParcelaFinal);
			documento.TipoDocumentoDocumento = original.TipoDocumentoDocumento;
			documento.ClienteDocumento = original.ClienteDocumento;
			documento.EmpresaDocumento = original.EmpresaDocumento;
			documento.AgenteComercialDocumento = original.AgenteComercialDocumento;
			documento.NaturezaDocumentosReceber = original.NaturezaDocumentosReceber;
			documento.StatusDocumento = pendente;
			documento.DataEmissao = DataNegociacao;
			documento.DataVencimentoDocumento = NovaDataVencimento;
			documento.DataQuitacao = NovaDataVencimento;
			// Present values are summed unrounded and rounded once: 2999.996 becomes 3000.00, and
			// with a discount of 150.00 TotalaReceber is 2850.00.
			documento.ValorDocumentoReceber = decimal.Round(valorPresente, 2);
			documento.Desconto = calculadora.DescontoPremioTotal;
			documento.TotalaReceber = documento.ValorDocumentoReceber - documento.Desconto;
			// The new document is saved before the loop because each cancelled original is linked
			// to it through DocumentoAntecipacao.
			documento.Update();
			foreach (ParcelaGrupoRecebimento parcela in parcelas)
			{
				DocumentosReceber antigo = parcela.DocumentoReceberCorrespondente;
				antigo.Edit();
				antigo.StatusDocumento = cancelado;
				antigo.DocumentoAntecipacao = documento;
				antigo.Update();
				// Each installment then points to the new document and carries the flag, so
				// VerificarImpedimento reports it as already anticipated on any later run.
				parcela.Edit();
				parcela.DocumentoReceberCorrespondente = documento;
				parcela.AntecipadaOuRenegociadoAtraso = true;
				parcela.Update();
			}
			return documento;
		}

		private CalculadoraAntecipacaoParcelas Calcular()
		{
			CrivoParametros();
			int participantes = 0;
			// Only counts the eligible installments, using fresh reads; the effective run checks
			// them again one by one.
			foreach (ParcelaGrupoRecebimento parcela in ParcelasAntecipacao)
				if (VerificarParcelaParticipaCalculo(Reload(parcela)))
					participantes++;
			if (participantes == 0)
				throw new ExcecaoAntecipacaoParcelas(string.Format("Nenhuma parcela entre {0} e {1} pode ser antecipada para {2:dd/MM/yyyy}.",
					ParcelaInicial, ParcelaFinal, NovaDataVencimento));
			CalculadoraAntecipacaoParcelas calculadora = IniciarCalculadora(GrupoParcelas);
			if (Simulacao)
				calculadora.CalcularAntecipacaoParaSimulacao();
			else
				calculadora.CalcularAntecipacao();
			Resultado = calculadora;
			return calculadora;
		}

		private void CrivoParametros()
		{
			if (GrupoParcelas == null)
				throw new ExcecaoAntecipacaoParcelas("Informe o grupo de recebimento.");
			if (PropostaContratada == null)
				PropostaContratada = GrupoParcelas.Proposta;
			if (GrupoParcelas.Proposta == null || GrupoParcelas.Proposta.AutoId != PropostaContratada.AutoId)
				throw new ExcecaoAntecipacaoParcelas("O grupo de recebimento não é da proposta informada.");
			if (!PropostaContratada.PropostaContratada)
				throw new ExcecaoAntecipacaoParcelas("Apenas parcelas de propostas contratadas podem ser antecipadas.");
			if (PropostaContratada.ContratoDataDistrato > DateTime.MinValue || PropostaContratada.ContratoDataEncerramento > DateTime.MinValue)
				throw new ExcecaoAntecipacaoParcelas("O contrato da proposta foi distratado ou encerrado.");
			if (NovaDataVencimento == DateTime.MinValue)
				throw new ExcecaoAntecipacaoParcelas("Informe a nova data de vencimento.");
			// DataNegociacao defaults to today, and it is compared with the new due date only
			// after that default is applied.
			if (DataNegociacao == DateTime.MinValue)
				DataNegociacao = DateTime.Today;
			if (NovaDataVencimento < DataNegociacao)
				throw new ExcecaoAntecipacaoParcelas("A nova data de vencimento não pode ser anterior à data da negociação.");
			// 0 means not supplied: the first pending installment comes from
			// ObterParcelasAntecipaveisParaSimulacao with no date limit. With none, the value
			// becomes int.MaxValue, so any ParcelaInicial fails the next check and the message
			// shows nenhuma.
			if (NumeroPrimeiraParcelaPendente == 0)
			{
				ParcelasGruposRecebimentos pendentes = CtrlProposta.ObterParcelasAntecipaveisParaSimulacao(GrupoParcelas, DateTime.MinValue);
				NumeroPrimeiraParcelaPendente = pendentes.HasObjects ? pendentes.CurrentObject.NumeroParcelaGrupo : int.MaxValue;
			}
			// With a first pending installment of 4, a range of 3 to 6 fails for starting too
			// early, 6 to 5 fails for being reversed, and 4 to 6 passes.
			if (ParcelaInicial < NumeroPrimeiraParcelaPendente || ParcelaFinal < ParcelaInicial)
				throw new ExcecaoAntecipacaoParcelas(string.Format("Intervalo de parcelas inválido: {0} a {1} (primeira parcela pendente: {2}).",
					ParcelaInicial, ParcelaFinal, NumeroPrimeiraParcelaPendente == int.MaxValue ? "nenhuma" : NumeroPrimeiraParcelaPendente.ToString()));
		}

		protected ParcelasGruposRecebimentos ObterParcelasAntecipacaoOrdenadas()
		{
			ParcelasGruposRecebimentos parcelas = new ParcelasGruposRecebimentos(brabevexPb);
			parcelas.FilterByGrupoRecebimentoOrigem(GrupoParcelas);
			parcelas.FilterByNumeroParcelaGrupo(">=", ParcelaInicial);
			parcelas.FilterByNumeroParcelaGrupo("<=", ParcelaFinal);
			parcelas.SortByNumeroParcelaGrupo();
			parcelas.LoadSet();
			return parcelas;
		}

		protected ParcelaGrupoRecebimento Reload(ParcelaGrupoRecebimento parcela)
		{
			// A new object loaded by AutoId, leaving the cached instance untouched.
			ParcelaGrupoRecebimento lida = new ParcelaGrupoRecebimento(brabevexPb);
			lida.Load(parcela.AutoId);
			return lida;
		}

		/// <summary>Entram no cálculo as parcelas do intervalo a vencer depois da nova data, com documento pendente (ou em borderô, numa simulação).</summary>
		protected bool VerificarParcelaParticipaCalculo(ParcelaGrupoRecebimento parcela)
		{
			ImpedimentoAntecipacaoParcela impedimento = VerificarImpedimento(parcela);
			// The bordereau impediment is the only one built as allowing simulation, so such an
			// installment counts only while Simulacao is on.
			return impedimento == null || (Simulacao && impedimento.PermiteSimulacao);
		}

		/// <summary>Por que a parcela não pode ser antecipada (null quando pode).</summary>
		public ImpedimentoAntecipacaoParcela VerificarImpedimento(ParcelaGrupoRecebimento parcela)
		{
			string numero = "Parcela " + parcela.NumeroParcelaGrupo;
			// Checks run in this order and the first hit is returned, so an installment outside
			// the range is reported as such even if it was also anticipated.
			if (parcela.NumeroParcelaGrupo < ParcelaInicial || parcela.NumeroParcelaGrupo > ParcelaFinal)
				return new ImpedimentoAntecipacaoParcela("Fora do intervalo", numero + ": fora do intervalo antecipado.", false);
			if (parcela.AntecipadaOuRenegociadoAtraso)
				return new ImpedimentoAntecipacaoParcela("Já antecipada", numero + ": já foi antecipada.", false);
			// An installment due on the same day as NovaDataVencimento, or earlier, is not
			// eligible.
			if (parcela.DataPrevista <= NovaDataVencimento)
				return new ImpedimentoAntecipacaoParcela("Vence até a nova data", numero + ": vence até a nova data de vencimento.", false);
			// A missing document or status gives an empty code, which falls into the not-pending
			// case.
			string status = parcela.DocumentoReceberCorrespondente == null || parcela.DocumentoReceberCorrespondente.StatusDocumento == null
				? "" : parcela.DocumentoReceberCorrespondente.StatusDocumento.Codigo;
			if (status == "EB")
				return new ImpedimentoAntecipacaoParcela("Em borderô", numero + ": o documento está em borderô.", true);
			if (status != "PD")
				return new ImpedimentoAntecipacaoParcela("Não pendente", numero + ": o documento não está pendente.", false);
			return null;
		}

		protected void AdicionarParcelaACalculadora(CalculadoraAntecipacaoParcelas calculadora, ParcelaGrupoRecebimento parcela,
			decimal valorPresenteConsiderado, decimal juros, decimal correcao)
		{
			// Helper for subclasses; the last four calculator arguments always go as zero.
			calculadora.Adicionar(parcela, valorPresenteConsiderado, juros, correcao, 0, 0, 0, 0);
		}

		/// <summary>Faixas de desconto de antecipação da configuração da carteira da empresa.</summary>
		protected TabelaDescontosAntecipacao ObterTabelaDescontosCampanha()
		{
			TabelaDescontosAntecipacao tabela = new TabelaDescontosAntecipacao();
			// An AutoId of 0 means no registered configuration was found, and the table is
			// returned with no bands.
			if (Config.AutoId == 0)
				return tabela;
			FaixasDescontosAntecipacao faixas = new FaixasDescontosAntecipacao(brabevexPb);
			faixas.FilterByConfiguracao(Config);
			faixas.SortByParcelaInicial();
			faixas.LoadSet();
			// Bands are added in the ParcelaInicial order of the query.
			foreach (FaixaDescontoAntecipacao faixa in faixas)
				tabela.Adicionar(new ItemTabelaDescontosAntecipacao(faixa.ParcelaInicial, faixa.ParcelaFinal, faixa.PercentualDesconto));
			return tabela;
		}

		private StatusDocumentosReceber Status(string codigo)
		{
			StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
			status.Codigo = codigo;
			// Exists checks that a status with this code is registered; an unknown code aborts
			// with the code in the message.
			if (!status.Exists())
				throw new ExcecaoAntecipacaoParcelas("Situação de documento a receber não cadastrada: " + codigo);
			return status;
		}
	}
}
