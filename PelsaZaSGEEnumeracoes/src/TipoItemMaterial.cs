using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo do item do material (tabela do SPED Fiscal, registro 0200, campo TIPO_ITEM).</summary>
	public class TipoItemMaterial : BrabevexAppObjectSv
	{
		public TipoItemMaterial() : base(
			"00", "Mercadoria para Revenda", "01", "Matéria-prima", "02", "Embalagem", "03", "Produto em Processo",
			"04", "Produto Acabado", "05", "Subproduto", "06", "Produto Intermediário", "07", "Material de Uso e Consumo",
			"08", "Ativo Imobilizado", "09", "Serviços", "10", "Outros insumos", "99", "Outras") { }
	}
}
