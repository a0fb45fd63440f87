using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.OfficeManager.Fronteira
{
	/// <summary>Search of the professions (frm:1139; the profession fields of the funnel screens open it): by name.</summary>
	public class SelProfissao : SelCadastroCarvao
	{
		public SelProfissao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Profissões")
		{
			Filtro("Nome", "Nome", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Nome", "Nome", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.OfficeManager.Fronteira", "FrmProfissao", "1139", "Profissao", "PelsaZa.OfficeManager.Entidade.Profissao");
		}
	}
}
