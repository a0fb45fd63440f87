/*
 * One product or service line as read from a document, with the tax situation codes kept as text.
 * No value is derived from another, so ValorTotal is never checked against Quantidade times
 * ValorUnitario; the code that fills the object must set each one.
 */
namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Item (produto ou serviço) de um documento fiscal eletrônico importado.</summary>
	public class WrapperItemNFe
	{
		public string MaterialCodigo { get; set; } = "";
		public string MaterialDescricao { get; set; } = "";
		public string Unidade { get; set; } = "";
		public string CFOP { get; set; } = "";
		public string STA { get; set; } = "";
		public string STB { get; set; } = "";
		public string STIPI { get; set; } = "";
		public string STPIS { get; set; } = "";
		public string STCOFINS { get; set; } = "";
		public decimal Quantidade { get; set; }
		public decimal ValorUnitario { get; set; }
		public decimal ValorTotal { get; set; }
		public decimal Desconto { get; set; }
		public decimal BaseCalculoICMS { get; set; }
		public decimal AliquotaICMS { get; set; }
		public decimal ValorICMS { get; set; }
		public decimal AliquotaIPI { get; set; }
		public decimal ValorIPI { get; set; }
	}
}
