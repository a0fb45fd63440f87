/*
 * Search for maintenance-control categories, configured wholly by SelCadastroCodigo from a title,
 * the number 5, the namespace, id "3340" and the entity type name.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Categorias de Controle de Manutenção (frm:3340).</summary>
	public class SelCategoriaCtrlManutencao : SelCadastroCodigo
	{
		public SelCategoriaCtrlManutencao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Categorias de Controle de Manutenção", 5, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "3340", "PelsaZa.SGE.Entidade.CategoriaCtrlManutencao") { }
	}
}
