using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>Server side of FrmNotaFiscalSaidaEmpreiteiro (560, frm:3810): the output invoice's contractor data; its Excluir deletes the invoice with its product items.</summary>
	public class FrmNotaFiscalSaidaEmpreiteiroSv : BrabevexDataEntrySv
	{
		public FrmNotaFiscalSaidaEmpreiteiroSv(BrabevexPersistenceBroker pb) : base(pb, typeof(NotaFiscalSaida).FullName)
		{
			AddChildCollection("Produtos", typeof(ItemNFSProduto), ItemNFSProduto.NFSItem_Name);
		}
	}
}
