/*
 * Sets up the search of development regions with a filter and a grid column for each of Codigo and
 * Descricao, each filter sharing its column's type and mask, and calls Concluir last with the
 * FrmRegiaoEmpreendimento and RegiaoEmpreendimento entity names.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das regiões das unidades de empreendimento (frm:4464): por código e descrição.</summary>
	public class SelRegiaoEmpreendimento : SelCadastroCarvao
	{
		public SelRegiaoEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Regiões de Empreendimento")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmRegiaoEmpreendimento", "4464", "RegiaoEmpreendimento", "PelsaZa.SGE.Entidade.RegiaoEmpreendimento");
		}
	}
}
