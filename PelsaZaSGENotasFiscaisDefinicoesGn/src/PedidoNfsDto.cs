using System;
using System.Collections.Generic;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Um pedido de venda como a tela de nota fiscal de saída o fatura: cabeçalho e linhas pendentes.</summary>
	public class PedidoNfsDto
	{
		public int IdPedido { get; set; }
		public string AgenteComercial { get; set; }
		public string Cliente { get; set; }
		public string Coleta { get; set; }
		public string CondicaoPagamento { get; set; }
		/// <summary>The order's CFOP key (orders record none yet: empty, so the screen suggests the operation type's).</summary>
		public string CFOP { get; set; }
		public string CosignatarioFretePago { get; set; }
		public string Destinatario { get; set; }
		public string Entrega { get; set; }
		public string Especie { get; set; }
		public string Marca { get; set; }
		public bool LiberadoFaturamento { get; set; }
		public string LoteExportacao { get; set; }
		public string MeioPagamento { get; set; }
		public string OrdemCompraCliente { get; set; }
		public string ResponsavelFrete { get; set; }
		public string NaturezaCarga { get; set; }
		public int NotaFiscalTransporteNumero { get; set; }
		public decimal NotaFiscalTransporteValor { get; set; }
		public string Redespacho { get; set; }
		public string RedespachoFretePago { get; set; }
		public string Remetente { get; set; }
		public string TipoOperacao { get; set; }
		public string Transportador { get; set; }
		public decimal ValorDesconto { get; set; }
		public decimal ValorFrete { get; set; }
		public string Veiculo { get; set; }
		public bool Encerrado { get; set; }
		public List<ItemPedidoProdutoNfsDto> Produtos { get; set; }
		public List<ItemPedidoServicoNfsDto> Servicos { get; set; }
	}
}
