using System;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>O agente comercial de uma nota fiscal de saída como o servidor o entrega à tela (comissões).</summary>
	public class AgenteComercialNfsDto
	{
		public int IdAgente { get; set; }
		public decimal PercentualComissaoProdutos { get; set; }
		public decimal PercentualComissaoProdutoCoordenador { get; set; }
		public decimal PercentualComissaoServicos { get; set; }
		public decimal PercentualComissaoServicoCoordenador { get; set; }
	}
}
