/*
 * Sets up the search over purchase processes by Descrição and Código, lists code, description and
 * date, and concludes on FrmProcessoCompra (3054).
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca dos processos de compra (frm:3054): pela descrição e pelo código.</summary>
	public class SelProcessoCompra : SelCadastroCarvao
	{
		public SelProcessoCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Processos de Compra")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The filters put the description first, while the columns put the code first. The
			// numeric code filter gets a BrabevexNum, like the other numeric filters in these
			// searches.
			Filtro("Codigo", "Código", 100, "BrabevexNatural", "v,10", new BrabevexNum());
			Coluna(new BrabevexNumColumn(), "Codigo", "Código", 10, true, "BrabevexNatural", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmProcessoCompra", "3054", "ProcessoCompra", "PelsaZa.SGE.Entidade.ProcessoCompra");
		}
	}
}
