/*
 * Builds the search screen for price collections: a description filter, a purchase-process filter
 * with its own lookup, the code shown, and columns for description, date and process, then
 * Concluir ties it to FrmColetaPreco and the ColetaPreco entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca das coletas de preços (frm:2888): pela descrição e pelo processo de compra.</summary>
	public class SelColetaPreco : SelCadastroCarvao
	{
		public SelColetaPreco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Coletas de Preços")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The filter's lookup opens SelProcessoCompra or FrmProcessoCompra from this
			// namespace.
			FiltroObjeto("Processo", "Processo de Compra", "BrabevexNatural", "v,10", "PelsaZa.SGE.Entidade", "ProcessoCompra",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelProcessoCompra", "FrmProcessoCompra", "3054");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			// Shows the same "Processo" property used by the filter above as a result column.
			Objeto("Processo", "Processo de Compra", "PelsaZa.SGE.Entidade", "ProcessoCompra");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmColetaPreco", "2888", "ColetaPreco", "PelsaZa.SGE.Entidade.ColetaPreco");
		}
	}
}
