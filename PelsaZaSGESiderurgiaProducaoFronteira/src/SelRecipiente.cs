/*
 * Search form for containers, numbered 1930, filtered and listed by code and description. A
 * selection opens FrmRecipiente.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Busca dos recipientes (frm:1930): por código e descrição.</summary>
	public class SelRecipiente : SelCadastroCarvao
	{
		public SelRecipiente(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Recipientes")
		{
			Filtro("Codigo", "Código", 120, "BrabevexString", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The results are restricted to the current company through EmpresaRecipiente, the
			// hidden field that FrmRecipiente fills from the session.
			FiltroEmpresaCorrente("EmpresaRecipiente");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "FrmRecipiente", "1930", "Recipiente", "PelsaZa.SGE.Entidade.Recipiente");
		}
	}
}
