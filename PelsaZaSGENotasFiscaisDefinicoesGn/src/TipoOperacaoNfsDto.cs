/*
 * Carries an operation type's settings to the output-invoice screen as plain auto-properties with
 * no logic: flags, default rates, tax situation keys and default CFOPs. Each value starts at its
 * default (false, 0 or null) until set.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>O tipo de operação de uma nota fiscal de saída como a tela o usa (indicadores, padrões, CFOps).</summary>
	public class TipoOperacaoNfsDto
	{
		public int IdTipoOperacao { get; set; }
		/// <summary>
		/// Decimal default rates for PIS and COFINS that read zero when the server does not fill
		/// them, so a zero here may also mean unset.
		/// </summary>
		public decimal AliquotaDefaultCOFINS { get; set; }
		public decimal AliquotaDefaultPIS { get; set; }
		public bool LancamentoLoteObrigatorio { get; set; }
		public decimal PercentualReducaoValorICMS { get; set; }
		public string NaturezaFinanceira { get; set; }
		public string NaturezaReceitaST { get; set; }
		public string Observacao { get; set; }
		public string SituacaoTributariaA { get; set; }
		public string SituacaoTributariaB { get; set; }
		public string SituacaoTributariaCOFINS { get; set; }
		public string SituacaoTributariaPIS { get; set; }
		public string SituacaoTributariaIPI { get; set; }
		public string EnquadramentoLegalIPI { get; set; }
		/// <summary>
		/// There is one flag per operation kind, and nothing here keeps them exclusive, so several
		/// Caracteriza flags may be true at once.
		/// </summary>
		public bool TipoOperacaoSaida { get; set; }
		public bool AlteraEstoque { get; set; }
		public bool CaracterizaComissao { get; set; }
		public bool CaracterizaComplemento { get; set; }
		public bool CaracterizaDevolucao { get; set; }
		public bool CaracterizaRemessa { get; set; }
		public bool CaracterizaTransferencia { get; set; }
		public bool CaracterizaVenda { get; set; }
		public bool Contabiliza { get; set; }
		public bool DestacaICMS { get; set; }
		public bool DestacaIPI { get; set; }
		public bool GeraContasReceber { get; set; }
		public bool GeraApuracao { get; set; }
		public string FinalidadeEmissao { get; set; }
		public string ModeloFiscal { get; set; }
		public string SituacaoFiscal { get; set; }
		public int DiasRetornoRemessaSimples { get; set; }
		public bool DevolucaoSimplesRemessa { get; set; }
		public bool RetornoSimplesRemessa { get; set; }
		public bool SimplesRemessaRetorno { get; set; }
		/// <summary>
		/// The CFOP defaults come in three pairs (inside the state, outside it and abroad), each
		/// code with its description, and nothing here picks among them.
		/// </summary>
		public string CFOpPadraoDentroEstado { get; set; }
		public string DescricaoCFOpPadraoDentroEstado { get; set; }
		public string CFOpPadraoForaEstado { get; set; }
		public string DescricaoCFOpPadraoForaEstado { get; set; }
		public string CFOpPadraoExterior { get; set; }
		public string DescricaoCFOpPadraoExterior { get; set; }
	}
}
