using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>A register of a code and a description (both required), named by the screen: its title, search, frm id and entity.</summary>
	public abstract class FrmCadastroCodigo : FrmCadastroCarvao
	{
		protected FrmCadastroCodigo(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo, int tamanhoCodigo, string ns, string frmId, string entidade)
			: base(thread, titulo)
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v," + tamanhoCodigo);
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			string classe = GetType().Name.Substring(3);
			Concluir(ns, "Sel" + classe, frmId, classe, entidade, codigo, descricao);
		}
	}

	/// <summary>The search of a FrmCadastroCodigo register: by code or description.</summary>
	public abstract class SelCadastroCodigo : SelCadastroCarvao
	{
		protected SelCadastroCodigo(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo, int tamanhoCodigo, string ns, string frmId, string entidade)
			: base(thread, titulo)
		{
			Filtro("Codigo", "Código", 80, "BrabevexString", "v," + tamanhoCodigo);
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", tamanhoCodigo, true, "BrabevexString", "v," + tamanhoCodigo);
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			string classe = GetType().Name.Substring(3);
			Concluir(ns, "Frm" + classe, frmId, classe, entidade);
		}
	}
}
