/*
 * Configures the nozzle search through the SelCadastroCarvao helpers: code and description
 * filters, matching columns, and Concluir naming FrmBico with id "3868" and the entity Bico.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca dos bicos das bombas de combustível (frm:3868): pelo código ou pela descrição.</summary>
	public class SelBico : SelCadastroCarvao
	{
		public SelBico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Bicos das Bombas de Abastecimento")
		{
			Filtro("Codigo", "Código", 80, "BrabevexString", "v,5");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// Each column reuses its filter's field name, type and format.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 5, true, "BrabevexString", "v,5");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "FrmBico", "3868", "Bico", "PelsaZa.SGE.Entidade.Bico");
		}
	}
}
