/*
 * Builds the parking-spot search: filters and result columns on code and description, then
 * Concluir links it to FrmVagaEstacionamento, form 4272 and the VagaEstacionamento entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Busca das vagas do estacionamento (frm:4272): pelo código ou pela descrição.</summary>
	public class SelVagaEstacionamento : SelCadastroCarvao
	{
		public SelVagaEstacionamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Vagas de Estacionamento")
		{
			// The filter widths (100, 300) differ from the column widths; the columns' 10 and 60
			// match the "v,10" and "v,60" lengths of the same fields.
			Filtro("Codigo", "Código", 100, "BrabevexString", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.AutoEstoque.Fronteira", "FrmVagaEstacionamento", "4272", "VagaEstacionamento", "PelsaZa.SGE.AutoEstoque.Entidade.VagaEstacionamento");
		}
	}
}
