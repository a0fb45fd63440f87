/*
 * Declares the search screen for the fuel-pump register: two filters and two result columns over
 * code and description, tied through the base class's Concluir to the register form
 * FrmBombaCombustivel and the BombaCombustivel entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca das bombas de combustível (frm:5699): pelo código ou pela descrição.</summary>
	public class SelBombaCombustivel : SelCadastroCarvao
	{
		public SelBombaCombustivel(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bombas de Combustível")
		{
			Filtro("Codigo", "Código", 100, "BrabevexString", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Fronteira", "FrmBombaCombustivel", "5699", "BombaCombustivel",
				"PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Entidade.BombaCombustivel");
		}
	}
}
