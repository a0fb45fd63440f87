/*
 * Registers the search screen for vehicle set types: the constructor adds a code filter and a
 * description filter, the matching grid columns, and then calls Concluir with the form, the form
 * number and the entity that the search opens.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Busca dos tipos de conjunto de veículo (frm:5509): por código e descrição.</summary>
	public class SelTipoConjuntoVeiculo : SelCadastroCarvao
	{
		public SelTipoConjuntoVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Conjunto de Veículo")
		{
			// The filters are declared before the grid columns, and Concluir is called only once
			// all four are in place.
			Filtro("Codigo", "Código", 120, "BrabevexString", "v,20");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexString", "v,20");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "FrmTipoConjuntoVeiculo", "5509", "TipoConjuntoVeiculo", "PelsaZa.SGE.Entidade.TipoConjuntoVeiculo");
		}
	}
}
