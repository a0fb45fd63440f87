using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Search of the states (frm:1123; the UF fields of many screens open it): by abbreviation and name.</summary>
	public class SelEstado : SelCadastroCarvao
	{
		public SelEstado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Estados")
		{
			Filtro("Sigla", "Sigla", 200, "BrabevexWord", "v,2");
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Sigla", "Sigla", 4, true, "BrabevexWord", "v,2");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.OfficeManager.Fronteira", "FrmEstado", "1123", "Estado", "PelsaZa.OfficeManager.Entidade.Estado");
		}
	}
}
