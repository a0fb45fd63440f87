using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.FronteiraSv
{
	/// <summary>Server side of FrmColetaPreco: the price collection with its suppliers' collections (grid "Fornecedores") and their
	/// materials' and services' grids, saved together.</summary>
	public class FrmColetaPrecoSv : BrabevexDataEntrySv
	{
		public FrmColetaPrecoSv(BrabevexPersistenceBroker pb) : base(pb, typeof(ColetaPreco).FullName)
		{
			AddChildCollection("Fornecedores", typeof(ColetaPrecoFornecedor), ColetaPrecoFornecedor.Coleta_Name);
			AddChildCollection("Fornecedores", "Materiais", typeof(ColetaPrecoMaterial), ColetaPrecoMaterial.ColetaFornecedor_Name);
			AddChildCollection("Materiais", "ItensPedidos", typeof(ItemPedidoColetaMaterial), ItemPedidoColetaMaterial.ColetaMaterial_Name);
			AddChildCollection("Fornecedores", "Servicos", typeof(ColetaPrecoServico), ColetaPrecoServico.ColetaFornecedor_Name);
		}
	}
}
