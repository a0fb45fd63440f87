/*
 * Builds per-period hierarchical totals of result entries for reporting. Callers set Periodo,
 * Periodicidade, OpcaoTotalizacao and the level filters, feed entries and optional allocation
 * rules, call Totalizar, and then read the results through ObterPeriodosTotalizados and
 * ObterTotalizacoes. Totalizar splits the period into segments and replaces each entry whose
 * account and center have a rule with its allocated copies. It then adds every entry along a path
 * of criteria nodes under its segment's root, where the path comes from the chosen grouping and
 * each dimension's ancestors pruned by level. Finally, each node gets its share of its top-level
 * node's totals.
 */
using System;
using System.Collections.Generic;
using PelsaZa.OfficeManager.Tipos;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.Totalizacao
{
	public class TotalizadorApuracao
	{
		private Periodo _periodo;
		private Periodicidade _periodicidade;
		private OpcoesTotalizacao _opcaoTotalizacao;
		/// <summary>
		/// Level limits, where 0 means no limit for that dimension; see EhNivelRelevante.
		/// </summary>
		private int _nivelMaximoContas = 0;
		private int _nivelMaximoCentro = 0;
		private bool _somenteUltimoNivel = false;
		/// <summary>
		/// Allocation rules keyed by source account, then by source center. Dictionary.Add throws
		/// ArgumentException if the same account and center pair is informed twice.
		/// </summary>
		private Dictionary<PseudoContaApuracao, Dictionary<PseudoCentroResultado, RateioApuracao>> rateiosNecessarios =
			new Dictionary<PseudoContaApuracao, Dictionary<PseudoCentroResultado, RateioApuracao>>();
		/// <summary>
		/// One synthetic root per period segment. Its TotalizacoesInferiores are the top-level
		/// groups returned by ObterTotalizacoes.
		/// </summary>
		private Dictionary<Periodo, TotalizacaoApuracao> totalizacoesPeriodos = new Dictionary<Periodo, TotalizacaoApuracao>();
		private List<PseudoLancamento> lancamentos = new List<PseudoLancamento>();
		private List<Periodo> periodosTotalizados = new List<Periodo>();

		public Periodo Periodo
		{
			get { return _periodo; }
			set { _periodo = value; }
		}

		public Periodicidade Periodicidade
		{
			get { return _periodicidade; }
			set { _periodicidade = value; }
		}

		public OpcoesTotalizacao OpcaoTotalizacao
		{
			get { return _opcaoTotalizacao; }
			set { _opcaoTotalizacao = value; }
		}

		public int NivelMaximoContas
		{
			get { return _nivelMaximoContas; }
			set { _nivelMaximoContas = value; }
		}

		public int NivelMaximoCentros
		{
			get { return _nivelMaximoCentro; }
			set { _nivelMaximoCentro = value; }
		}

		public bool SomenteUltimoNivel
		{
			get { return _somenteUltimoNivel; }
			set { _somenteUltimoNivel = value; }
		}

		public void InformarLancamentos(List<PseudoLancamento> lancamentos)
		{
			// Entries accumulate across calls, and nothing here removes earlier ones.
			if (lancamentos == null) throw new ArgumentNullException();
			
			this.lancamentos.AddRange(lancamentos);
		}

		public void InformarLancamento(PseudoLancamento lancamento)
		{
			if (lancamento == null) throw new ArgumentNullException();
			
			lancamentos.Add(lancamento);
		}

		public void InformarRateios(List<RateioApuracao> rateios)
		{
			foreach (var rateio in rateios) InformarRateio(rateio);
		}

		public void InformarRateio(RateioApuracao rateio)
		{
			if (!rateiosNecessarios.ContainsKey(rateio.ContaOrigem))
				rateiosNecessarios.Add(rateio.ContaOrigem, new Dictionary<PseudoCentroResultado, RateioApuracao>());
			
			rateiosNecessarios[rateio.ContaOrigem].Add(rateio.CentroOrigem, rateio);
		}

		/// <summary>
		/// The trees are not reset here, so calling Totalizar again adds every entry into the
		/// existing totals a second time.
		/// </summary>
		public void Totalizar()
		{
			SegmentarPeriodos();
			
			foreach (var lancamento in lancamentos)
			{
				if (PrecisaRatear(lancamento.Conta, lancamento.Centro))
					Totalizar(Ratear(lancamento));
				else
					Totalizar(lancamento);
			}

			CalcularPercentuais();
		}

		private void SegmentarPeriodos()
		{
			// The segments replace any earlier list. Entries are matched to them by date in
			// ObterPeriodoSegmentado.
			var segmentador = new SegmentacaoPeriodo();
			segmentador.Periodo = Periodo;
			segmentador.Periodicidade = Periodicidade;
				segmentador.Segmentar();
			periodosTotalizados = segmentador.Segmentos;
		}

		private bool PrecisaRatear(PseudoContaApuracao conta, PseudoCentroResultado centro)
		{
			// Entries without a center are never allocated.
			return centro != null && rateiosNecessarios.ContainsKey(conta) && rateiosNecessarios[conta].ContainsKey(centro);
		}

		private List<PseudoLancamento> Ratear(PseudoLancamento lancamento)
		{
			var lancamentos = new List<PseudoLancamento>();
			
			// The rule runs once per value kind. The first run creates one clone per destination
			// with its account, center and competência share. The three later runs fill the other
			// values by the same index, which relies on the rule yielding the same destinations in
			// the same order each time.
			var rateio = rateiosNecessarios[lancamento.Conta][lancamento.Centro];
			rateio.Ratear(lancamento.Conta, lancamento.Centro, lancamento.ValorCompetencia);
			if (rateio.QuantidadeRateiosRealizados == 0)
				throw new InvalidOperationException("nenhum rateio numa situacao que era esperado ocorrer rateio");
			for (var indice = 0; indice < rateio.QuantidadeRateiosRealizados; indice++)
			{
				var lancamentoRateado = lancamento.Clone();
				lancamentoRateado.Conta = rateio.ObterContaDestino(indice);
				lancamentoRateado.Centro = rateio.ObterCentroDestino(indice);
				lancamentoRateado.ValorCompetencia = rateio.ObterValorRateio(indice);
				lancamentos.Add(lancamentoRateado);
			}

			rateio.Ratear(lancamento.Conta, lancamento.Centro, lancamento.ValorOrcado);
			for (var indice = 0; indice < rateio.QuantidadeRateiosRealizados; indice++)
			{
				lancamentos[indice].ValorOrcado = rateio.ObterValorRateio(indice);
			}

			rateio.Ratear(lancamento.Conta, lancamento.Centro, lancamento.ValorPrevisto);
			for (var indice = 0; indice < rateio.QuantidadeRateiosRealizados; indice++)
			{
				lancamentos[indice].ValorPrevisto = rateio.ObterValorRateio(indice);
			}

			rateio.Ratear(lancamento.Conta, lancamento.Centro, lancamento.ValorRealizado);
			for (var indice = 0; indice < rateio.QuantidadeRateiosRealizados; indice++)
			{
				lancamentos[indice].ValorRealizado = rateio.ObterValorRateio(indice);
			}
			
			return lancamentos;
		}

		private void Totalizar(List<PseudoLancamento> lancamentos)
		{
			foreach (var lancamento in lancamentos) Totalizar(lancamento);
		}

		private void Totalizar(PseudoLancamento lancamento)
		{
			// The first segment that contains the entry's date chooses the tree.
			var periodo = ObterPeriodoSegmentado(lancamento.Data);
			if (!totalizacoesPeriodos.ContainsKey(periodo))
				totalizacoesPeriodos.Add(periodo, new TotalizacaoApuracao());
			var totalizacaoFilha = totalizacoesPeriodos[periodo];
			
			var criterios = ObterCriteriosTotalizacao(lancamento);
			
			// Walks the criteria path from the segment root downward, reusing a child found
			// through TotalizacaoApuracao's equality or adding a new one. The entry's four values,
			// and the entry itself, are added to every node on the path. For example, CONTA_CENTRO
			// with account 1 > 1.1 and center 5 gives the path [1, 1.1, 5]: the amount counts in
			// node 1, in its child 1.1 and in 1.1's child 5.
			foreach (var criterio in criterios)
			{
				var totalizacao = new TotalizacaoApuracao();
				totalizacao.Criterio = criterio;
				
				var indice = totalizacaoFilha.TotalizacoesInferiores.IndexOf(totalizacao);
				if (indice >= 0)
				{
					totalizacao = totalizacaoFilha.TotalizacoesInferiores[indice];
				}
				else
				{
					totalizacaoFilha.TotalizacoesInferiores.Add(totalizacao);
					totalizacao.TotalizacaoSuperior = totalizacaoFilha;
				}

				totalizacao.TotalCompetencia += lancamento.ValorCompetencia;
				totalizacao.TotalOrcado += lancamento.ValorOrcado;
				totalizacao.TotalPrevisto += lancamento.ValorPrevisto;
				totalizacao.TotalRealizado += lancamento.ValorRealizado;

				totalizacao.Lancamentos.Add(lancamento);
				
				totalizacaoFilha = totalizacao;
			}
		}

		private Periodo ObterPeriodoSegmentado(DateTime data)
		{
			foreach (var periodo in periodosTotalizados)
				if (periodo.Contem(data)) return periodo;
			return null;
		}
		
		private List<PseudoEntidadeApuracao> ObterCriteriosTotalizacao(PseudoLancamento lancamento)
		{
			var criteriosHierarquicos = new List<PseudoEntidadeApuracao>();

			// The option fixes the order of dimensions: the first named dimension's hierarchy sits
			// above the second's in the tree. Any other value throws.
			switch (OpcaoTotalizacao)
			{
				case OpcoesTotalizacao.CENTRO:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Centro));
					break;
				case OpcoesTotalizacao.CENTRO_CONTA:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Centro));
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Conta));
					break;
				case OpcoesTotalizacao.CENTRO_NATUREZA:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Centro));
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Natureza));
					break;
				case OpcoesTotalizacao.CONTA:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Conta));
					break;
				case OpcoesTotalizacao.CONTA_CENTRO:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Conta));
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Centro));
					break;
				case OpcoesTotalizacao.NATUREZA:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Natureza));
					break;
				case OpcoesTotalizacao.NATUREZA_CENTRO:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Natureza));
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Centro));
					break;
				case OpcoesTotalizacao.PROJETO_CONTA:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Projeto));
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Conta));
					break;
				case OpcoesTotalizacao.TIPOCENTRO:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.TipoCentro));
					break;
				case OpcoesTotalizacao.TIPOCENTRO_CONTA:
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.TipoCentro));
					criteriosHierarquicos.AddRange(ObterHierarquiaPodadaPelosFiltros(lancamento.Conta));
					break;
				default:
					throw new InvalidOperationException("opcao de totalizacao desconhecida: " + OpcaoTotalizacao);
			}
			return criteriosHierarquicos;
		}

		private List<PseudoEntidadeApuracao> ObterHierarquiaPodadaPelosFiltros<T>(T entidade) where T : PseudoEntidadeApuracao, new()
		{
			var criteriosHierarquicos = new List<PseudoEntidadeApuracao>();
			// A missing dimension becomes a placeholder coded 0, so such entries still group under
			// one "(não informado)" node per parent.
			if (entidade == null)
			{
				entidade = new T();
				entidade.Codigo = 0;
				entidade.Descricao = "(não informado)";
				entidade.Estrutura = "0";
			}

			PseudoEntidadeApuracao atual = entidade;
			// Only the entry's own entity counts as the detail level; every ancestor reached
			// through Superior does not.
			bool nivelDetalhe = true;
			while (atual != null)
			{
				if (EhNivelRelevante(atual, nivelDetalhe)) criteriosHierarquicos.Add(atual);
				atual = atual.Superior;
				nivelDetalhe = false;
			}
			// Levels are collected from leaf to root, then reversed so the list runs root first,
			// as the walk in Totalizar expects.
			criteriosHierarquicos.Reverse();

			return criteriosHierarquicos;
		}

		private void CalcularPercentuais()
		{
			foreach (var totalizacoesPeriodo in totalizacoesPeriodos.Values)
			{
				foreach (var totalizacaoRaiz in totalizacoesPeriodo.TotalizacoesInferiores)
				{
					// Percentages are relative to the top-level node of each group, not to the
					// segment root or to the node's parent.
					decimal totalCompetencia = totalizacaoRaiz.TotalCompetencia;
					decimal totalOrcado = totalizacaoRaiz.TotalOrcado;
					decimal totalPrevisto = totalizacaoRaiz.TotalPrevisto;
					decimal totalRealizado = totalizacaoRaiz.TotalRealizado;
					
					var pilha = new Stack<TotalizacaoApuracao>();
					pilha.Push(totalizacaoRaiz);
					while (pilha.Count > 0)
					{
						var totalizacao = pilha.Pop();
						
						totalizacao.PercentualCompetencia = CalcularPercentual(totalizacao.TotalCompetencia, totalCompetencia);
						totalizacao.PercentualOrcado = CalcularPercentual(totalizacao.TotalOrcado, totalOrcado);
						totalizacao.PercentualPrevisto = CalcularPercentual(totalizacao.TotalPrevisto, totalPrevisto);
						totalizacao.PercentualRealizado = CalcularPercentual(totalizacao.TotalRealizado, totalRealizado);
						
						foreach (var totalizacaoFilha in totalizacao.TotalizacoesInferiores) pilha.Push(totalizacaoFilha);
					}
				}
			}
		}

		private decimal CalcularPercentual(decimal parte, decimal total)
		{
			// The result is a fraction, e.g. 250 of 1000 gives 0.25. A zero or negative total
			// gives 0, so the top-level node itself gets 1 only when its total is positive.
			return total > 0 ? parte / total : 0;
		}

		public List<Periodo> ObterPeriodosTotalizados()
		{
			// The list is empty until Totalizar has run.
			return periodosTotalizados;
		}

		public List<TotalizacaoApuracao> ObterTotalizacoes(Periodo periodo)
		{
			// A segment with no entries gives an empty list. The nodes returned are the tree's own
			// nodes, not copies.
			var resultado = new List<TotalizacaoApuracao>();
			if (totalizacoesPeriodos.ContainsKey(periodo))
			{
				resultado.AddRange(totalizacoesPeriodos[periodo].TotalizacoesInferiores);
			}
			return resultado;
		}
		
		private bool EhNivelRelevante(PseudoEntidadeApuracao criterio, bool nivelDetalhe)
		{
			if (criterio is PseudoContaApuracao)
			{
				return EhNivelRelevante(criterio, NivelMaximoContas, nivelDetalhe);
				
			}
			else if (criterio is PseudoCentroResultado)
			{
				return EhNivelRelevante(criterio, NivelMaximoCentros, nivelDetalhe);
			}
			
			// Dimensions other than account and center are never pruned by level.
			return true;
		}
		
		private bool EhNivelRelevante(PseudoEntidadeApuracao criterio, int nivelMaximo, bool nivelDetalhe)
		{
			// The level is the number of levels counted from Estrutura. With SomenteUltimoNivel
			// and a limit, only the level equal to the limit stays; with SomenteUltimoNivel and no
			// limit, only the detail entity stays. Without SomenteUltimoNivel, levels up to the
			// limit stay, or all of them when the limit is 0. For example, with limit 2 and an
			// account at level 3, levels 1 and 2 normally remain, or only level 2 with
			// SomenteUltimoNivel, and the amount is still counted there.
			int nivel = BribeNexPadraoEstruturaHierarquica.ContarNumeroNiveis(criterio.Estrutura);
			return (SomenteUltimoNivel && nivelMaximo > 0 && nivel == nivelMaximo) ||
				(SomenteUltimoNivel && nivelMaximo == 0 && nivelDetalhe) ||
				(!SomenteUltimoNivel && nivelMaximo > 0 && nivel <= nivelMaximo) ||
				(!SomenteUltimoNivel && nivelMaximo == 0);
		}
	}
}
