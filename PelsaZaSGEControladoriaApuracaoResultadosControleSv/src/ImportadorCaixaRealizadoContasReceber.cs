/*
 * Posts realized cash entries for receipts. ObterRecebimentos loads the receipts whose write-off
 * falls in the period, belongs to the filtered companies and has an ingress receipt type. For each
 * receipt, Importar loads the pre-entries of the receipt's receivable document. When the receipt
 * type generates cash, the principal received is split across those pre-entries. Each
 * complementary entry of the receipt is then split across the same pre-entries and posted to the
 * default account for its complementary type. The base class's split control is reset before each
 * splitting pass with ReiniciarControleRateio.
 */
using System;
using PelsaZa.SGE.Controladoria.ApuracaoResultados;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	public class ImportadorCaixaRealizadoContasReceber : ImportadorApuracaoContasReceber
	{
        /// <summary>
        /// The alias under which the complementary type's description is selected in
        /// ObterLancamentosComplementares and read back in Importar.
        /// </summary>
        private const string ALIAS_DESCRICAOTIPOCDC = "DescricaoTipoCDC";

		protected override string NomeFormularioOrigem
		{
			get
			{
				return "FrmRecebimento";
			}
		}

		public ImportadorCaixaRealizadoContasReceber(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, System.DateTime dataInicial, System.DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
		{
		}

        public override void Importar()
        {
            Recebimentos recebimentos = this.ObterRecebimentos();

            foreach (Recebimento recebimento in recebimentos)
            {
                decimal valorTotalRateado;

                // valorTotalRateado receives the total of the split pre-entries. It is the base
                // for the percentages below.
                PreLancsCRApuracao preReceberRateado = this.ObterPreLancamentos(recebimento.DocumentoReceberRecebimento, out valorTotalRateado);                
                // Principal is posted only when the receipt type passes
                // TipoRecebimentoGeraCaixaRealizado and the document has pre-entries.
                if (this.TipoRecebimentoGeraCaixaRealizado(recebimento.DocumentoBaixaRecebimento.TipoRecebimentoBaixa) &&
                    preReceberRateado.HasObjects)
                {
                    // Resets the base class's split state before the principal is divided among
                    // the pre-entries.
                    this.ReiniciarControleRateio(preReceberRateado);
                    foreach (PreLancCRApuracao prelancamento in preReceberRateado)
                    {
                        // The principal received is divided in proportion to each pre-entry's
                        // value, using the base class's ObterValorRateado.
                        decimal valorPreLancamento = this.ObterValorRateado(recebimento.ValorPrincRecebidoRecebimento, prelancamento.Valor);                        
                        // Unlike the accrual importer, the percentage is taken over the split
                        // total rather than over the document value.
                        decimal porcPreLancamento = this.ObterPorcentagem(prelancamento.Valor, valorTotalRateado);                        

                        // Principal entries are dated by the write-off's credit date.
                        // Complementary entries below use the receipt date instead.
                        this.EfetuarLancamentoCaixaRealizado(recebimento.DocumentoBaixaRecebimento.DataCredito, (int)prelancamento.GetSProperty(PreLancCRApuracao.CentroApuracao_Name), (int)prelancamento.GetSProperty(PreLancCRApuracao.ContaApuracao_Name), recebimento.AutoId, valorPreLancamento, prelancamento.Historico, porcPreLancamento, string.Empty, prelancamento.FiltroEmpresa);
                    }
                }

                // Complementary entries are processed even when the principal was skipped. If the
                // document has no pre-entries, the inner loop posts nothing.
                LancamentosComplementares complementares = this.ObterLancamentosComplementares(recebimento);
                if (complementares.HasObjects)
                {
                    // The split state is reset once for all complementary entries, not once per
                    // entry.
                    this.ReiniciarControleRateio(preReceberRateado);
                    foreach (LancamentoComplementar comp in complementares)
                    {
                        // The account comes from the complementary type and company, and it
                        // replaces the pre-entry's own account.
                        int contaCaixa = this.ObterContaPadrao((int)comp.GetSProperty(LancamentoComplementar.TipoCDLancamento_Name), comp.FiltroEmpresa);

                        if (preReceberRateado.HasObjects)
                        {
                            // Moves the pre-entry set back to its first object before each pass,
                            // and only when the set has objects.
                            preReceberRateado.MoveFirst();
                        }

                        foreach (PreLancCRApuracao prelancamento in preReceberRateado)
                        {
                            // Uses each pre-entry's own value as the weight, like the principal
                            // loop.
                            decimal valor = this.ObterValorRateado(comp.ValorLancamento, prelancamento.Valor);                            
                            decimal porcPreLancamento = this.ObterPorcentagem(prelancamento.Valor, valorTotalRateado);

                            // Reads the type description that the join added under
                            // ALIAS_DESCRICAOTIPOCDC. It is passed along as the entry's text
                            // argument.
                            String tipoCDC = (String)comp.GetSProperty(ALIAS_DESCRICAOTIPOCDC);
                            this.EfetuarLancamentoCaixaRealizado(recebimento.DocumentoBaixaRecebimento.DataRecebimento, (int)prelancamento.GetSProperty(PreLancCRApuracao.CentroApuracao_Name), contaCaixa, recebimento.AutoId, valor, prelancamento.Historico, porcPreLancamento, tipoCDC, prelancamento.FiltroEmpresa);                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the complementary entries of one receipt. The type set has no filter of its own
        /// and serves only as the join that exposes its description.
        /// </summary>
        private LancamentosComplementares ObterLancamentosComplementares(Recebimento recebimento)
        {
            TiposCDComplementar tiposComp = new TiposCDComplementar(brabevexPb);
            LancamentosComplementares compl = new LancamentosComplementares(brabevexPb);
            compl.FilterByTipoCDLancamento(tiposComp);
            compl.FilterByRecebimentoLancamento(recebimento);
            tiposComp.SelectDescricao(ImportadorCaixaRealizadoContasReceber.ALIAS_DESCRICAOTIPOCDC);
            compl.SelectAll();
            compl.LoadSet();

            return compl;
        }

        private Recebimentos ObterRecebimentos()
		{
			TiposRecebimentos tipos = new TiposRecebimentos(brabevexPb);
			// Only ingress receipt types are accepted. TipoRecebimentoGeraCaixaRealizado checks
			// ingress again, together with the other flags.
			tipos.FilterByIngresso(true);
			
			DocumentosBaixas baixas = new DocumentosBaixas(brabevexPb);
			baixas.FilterByDataRecebimento(">=", DataInicial);
			baixas.FilterByDataRecebimento("<=", DataFinal);
            baixas.BrabevexFilterBy(DocumentoBaixa.EmpresaBaixa_Name, "=", this.FiltroEmpresas, Empresa.Codigo_Name);
			baixas.FilterByTipoRecebimentoBaixa(tipos);

			Recebimentos recebimentos = new Recebimentos(brabevexPb);
			// Receipts are selected through their write-off. Period, company and receipt type are
			// therefore all checked on the write-off.
			recebimentos.FilterByDocumentoBaixaRecebimento(baixas);
			recebimentos.LoadSet();

			return recebimentos;
		}

		/// <summary>
		/// True only when the operation type is not "AD", the type moves the cash account and it is
		/// an ingress.
		/// </summary>
		private bool TipoRecebimentoGeraCaixaRealizado(TipoRecebimento tpRec)
		{
			return !tpRec.TipoOperacaoRecebimento.Equals("AD") && tpRec.MovContaCaixa && tpRec.Ingresso;
		}
	}
}
