/*
 * Builds the manufacturer search screen with one name filter and one name column, both in format
 * "v,120", then Concluir links it to FrmFabricante and the Fabricante entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca dos fabricantes (frm:609): pelo nome.</summary>
	public class SelFabricante : SelCadastroCarvao
	{
		public SelFabricante(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Fabricantes")
		{
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,120");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,120");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmFabricante", "609", "Fabricante", "PelsaZa.SGE.Entidade.Fabricante");
		}
	}
}
