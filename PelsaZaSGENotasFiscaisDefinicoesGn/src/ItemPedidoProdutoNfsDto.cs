/*
 * Carries one order product line between server and screen as plain auto-properties with no checks
 * or logic. Each value starts at its default (0, false, DateTime.MinValue, or null for the strings
 * and Material) until it is set.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Uma linha de produto de pedido a faturar (quantidade pendente, preços, impostos, comissões).</summary>
	public class ItemPedidoProdutoNfsDto
	{
		public int IdItemPedido { get; set; }
		public string EkItemPedido { get; set; }
		/// <summary>
		/// This is a nested DTO rather than a key string, and it stays null until set, so readers
		/// of Material.EkMaterial must check it first.
		/// </summary>
		public MaterialNfsDto Material { get; set; }
		public decimal AliquotaICMS { get; set; }
		public decimal AliquotaIPI { get; set; }
		public decimal AliquotaPIS { get; set; }
		public decimal AliquotaCOFINS { get; set; }
		public DateTime DataEntrega { get; set; }
		public string Embalagem { get; set; }
		public bool Encerrado { get; set; }
		public string ItemOrdemCompraCliente { get; set; }
		public decimal PercentualComissaoCoordenador { get; set; }
		public decimal PercentualComissaoVendedor { get; set; }
		public decimal PercentualDesconto { get; set; }
		public bool SituacaoProducaoEncerrado { get; set; }
		public bool SituacaoProducaoProduzidoParcial { get; set; }
		public decimal ValorICMS { get; set; }
		public decimal ValorIPI { get; set; }
		public decimal ValorPIS { get; set; }
		public decimal ValorCOFINS { get; set; }
		public decimal ValorUnitario { get; set; }
		public string Variante { get; set; }
		/// <summary>
		/// Decimal, so fractional pending quantities pass through unrounded.
		/// </summary>
		public decimal QuantidadePendente { get; set; }
		public string Observacao { get; set; }
	}
}
