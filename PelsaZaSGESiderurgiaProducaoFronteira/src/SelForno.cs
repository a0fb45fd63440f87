/*
 * Search form for furnaces, numbered 1922, filtered and listed by code and description. The column
 * sizes of 10 and 60 repeat the numbers in the "v,10" and "v,60" specs, and a selection opens
 * FrmForno.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Busca dos fornos (frm:1922): por código e descrição.</summary>
	public class SelForno : SelCadastroCarvao
	{
		public SelForno(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Fornos")
		{
			Filtro("Codigo", "Código", 120, "BrabevexString", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmForno", "1922", "Forno", "PelsaZa.SGE.Entidade.Forno");
		}
	}
}
