/*
 * Defines the lookup for sectors: it filters by code or description, limits results to the current
 * company through the EmpresaSetor property, and also shows the structure.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca dos setores (frm:1510): pelo código e descrição.</summary>
	public class SelSetor : SelCadastroCarvao
	{
		public SelSetor(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Setores")
		{
			Filtro("Codigo", "Código", 120, "BrabevexString", "v,20");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,120");
			// Passes this entity's company property name, just as SelAgenteComercial passes
			// EmpresaAgenteComercial.
			FiltroEmpresaCorrente("EmpresaSetor");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,120");
			// Structure is a column only; there is no filter on it.
			Coluna(new BrabevexTextColumn(), "Estrutura", "Estrutura", 30, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "FrmSetor", "1510", "Setor", "PelsaZa.SGE.Entidade.Setor");
		}
	}
}
