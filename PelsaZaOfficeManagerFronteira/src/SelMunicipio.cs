using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Search of the cities (frm:1125; the city fields of many screens open it): by name and IBGE code.</summary>
	public class SelMunicipio : SelCadastroCarvao
	{
		public SelMunicipio(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Municípios")
		{
			Filtro("Nome", "Nome", 200, "BrabevexString", "v,60");
			Filtro("CodigoIBGE", "Código IBGE", 300, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "CodigoIBGE", "Código IBGE", 10, true, "BrabevexWord", "v,10");
			Concluir("PelsaZa.OfficeManager.Fronteira", "FrmMunicipio", "1125", "Municipio", "PelsaZa.OfficeManager.Entidade.Municipio");
		}
	}
}
