/*
 * Search screen for provider types, with filters and columns for code and description plus a
 * category column; its Concluir call names FrmTipoPrestadorServico as the edit form for
 * TipoPrestadorServico under screen 2470.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.RPA.Fronteira
{
	/// <summary>Busca dos tipos de prestador de serviço (frm:2470): pelo código e descrição.</summary>
	public class SelTipoPrestadorServico : SelCadastroCarvao
	{
		public SelTipoPrestadorServico(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Prestador de Serviço")
		{
			Filtro("Codigo", "Código", 100, "BrabevexString", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The column widths and the "v,10" and "v,60" formats match the code and description
			// fields of the edit form.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexString", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Categoria", "Categoria", 10, true, "BrabevexString", "v,10");
			Concluir("PelsaZa.SGE.Controladoria.RPA.Fronteira", "FrmTipoPrestadorServico", "2470", "TipoPrestadorServico", "PelsaZa.SGE.Entidade.TipoPrestadorServico");
		}
	}
}
