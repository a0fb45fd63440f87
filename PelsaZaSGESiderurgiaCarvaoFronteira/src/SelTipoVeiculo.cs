/*
 * Declares the vehicle-type search screen the same way as the planting-type one, but with a code
 * column width of 10 and an entity from PelsaZa.SGE.Entidade instead of the Siderurgia namespace.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca dos tipos de veículo (frm:3842): por código e descrição.</summary>
	public class SelTipoVeiculo : SelCadastroCarvao
	{
		public SelTipoVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Veículo")
		{
			Filtro("Codigo", "Código", 120, "BrabevexString", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// Concluir is called last, after every filter and column has been declared.
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmTipoVeiculo", "3842", "TipoVeiculo", "PelsaZa.SGE.Entidade.TipoVeiculo");
		}
	}
}
