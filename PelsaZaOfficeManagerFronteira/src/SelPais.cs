using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Search of the countries (frm:1121; the country fields of the funnel screens open it): by name.</summary>
	public class SelPais : SelCadastroCarvao
	{
		public SelPais(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Países")
		{
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.OfficeManager.Fronteira", "FrmPais", "1121", "Pais", "PelsaZa.OfficeManager.Entidade.Pais");
		}
	}
}
