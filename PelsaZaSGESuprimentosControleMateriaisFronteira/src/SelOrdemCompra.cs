/*
 * Sets up the search over purchase orders: a numeric Número filter and a Fornecedor filter, then
 * number, date, supplier and situation columns, concluded on FrmOrdemCompra (1264).
 */
using Brabevex.Reflection;
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca das ordens de compra (frm:1264): por número e fornecedor.</summary>
	public class SelOrdemCompra : SelCadastroCarvao
	{
		public SelOrdemCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Ordens de Compra")
		{
			Filtro("Codigo", "Número", 100, "BrabevexNatural", "v,8", new BrabevexNum());
			// The supplier filter uses the Credor entity and opens SelCredor/FrmCredor (275) from
			// PelsaZa.SGE.Fronteira, outside this namespace. The Objeto column below uses the same
			// entity.
			FiltroObjeto("Fornecedor", "Fornecedor", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor", "PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			Coluna(new BrabevexNumColumn(), "Codigo", "Número", 8, true, "BrabevexNatural", "v,8");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Objeto("Fornecedor", "Fornecedor", "PelsaZa.SGE.Entidade", "Credor");
			Coluna(new BrabevexTextColumn(), "Situacao", "Situação", 1, true, "BrabevexString", "v,1");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmOrdemCompra", "1264", "OrdemCompra", "PelsaZa.SGE.Entidade.OrdemCompra");
		}
	}
}
