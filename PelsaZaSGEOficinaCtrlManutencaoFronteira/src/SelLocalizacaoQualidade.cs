/*
 * Search for locations, set up entirely by SelCadastroCodigo with the number 10, id "5698" and the
 * entity type name.
 */
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca: Localizações (frm:5698).</summary>
	public class SelLocalizacaoQualidade : SelCadastroCodigo
	{
		public SelLocalizacaoQualidade(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Localizações", 10, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "5698", "PelsaZa.SGE.Entidade.LocalizacaoQualidade") { }
	}
}
