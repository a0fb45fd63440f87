using Brabevex.Reflection;
using Brabevex.Client.Context;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>
	/// Parameter screen of one material group (a row of the group grid of 212 RptPlanejamentoProducaoPedidos).
	/// Its rows live in the grid that opened it; closing hands them back.
	/// </summary>
	public class ParGrupoMaterial : ParObjetoGrade
	{
		public ParGrupoMaterial(BrabevexThreadContext thread) : base(thread, "0", "Grupo", "Grupo de Materiais", 60, Entidade("GrupoMateriais"),
			new BrabevexProviderInfo("", "FrmGrupoMateriais", "PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelGrupoMateriais", "", "frm:1046", "Grupo de Materiais"), "BrabevexAutoNum", "")
		{
		}
	}
}
