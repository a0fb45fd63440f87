/*
 * Carries one order service line as plain auto-properties with no logic, and each value starts at
 * its default until set.
 */
using System;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Uma linha de serviço de pedido a faturar.</summary>
	public class ItemPedidoServicoNfsDto
	{
		public int IdItemPedido { get; set; }
		public string EkItemPedido { get; set; }
		/// <summary>
		/// Null until set, so Servico.EkServico needs a check first.
		/// </summary>
		public ServicoNfsDto Servico { get; set; }
		public bool Encerrado { get; set; }
		public decimal AliquotaCOFINS { get; set; }
		public decimal AliquotaICMS { get; set; }
		public decimal AliquotaISS { get; set; }
		public decimal AliquotaPIS { get; set; }
		public decimal PercentualComissaoCoordenador { get; set; }
		public decimal PercentualComissaoVendedor { get; set; }
		/// <summary>
		/// Decimal like the product line's, so fractional quantities pass through unrounded.
		/// </summary>
		public decimal QuantidadePendente { get; set; }
		public decimal ValorCOFINS { get; set; }
		public decimal ValorICMS { get; set; }
		public decimal ValorISS { get; set; }
		public decimal ValorPIS { get; set; }
		public decimal ValorUnitario { get; set; }
	}
}
