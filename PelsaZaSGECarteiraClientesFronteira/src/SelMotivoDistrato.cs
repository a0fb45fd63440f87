/*
 * Configures the search for distrato reasons on SelCadastroCarvao, with matching code and
 * description filters and columns and form number 4650.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos motivos de distrato (frm:4650): por código e descrição.</summary>
	public class SelMotivoDistrato : SelCadastroCarvao
	{
		public SelMotivoDistrato(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Motivos de Distrato")
		{
			Filtro("Codigo", "Código", 100, "BrabevexString", "V,15");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The code column repeats the filter's "V,15" format and uses 15 as its width.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 15, true, "BrabevexString", "V,15");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmMotivoDistrato", "4650", "MotivoDistrato", "PelsaZa.SGE.Entidade.MotivoDistrato");
		}
	}
}
