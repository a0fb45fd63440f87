/*
 * Defines the lookup for withheld taxes: it filters by code or identification and also shows the
 * default percentage.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca dos impostos retidos na fonte: pelo código e pela identificação.</summary>
	public class SelImpostoNaFonte : SelCadastroCarvao
	{
		public SelImpostoNaFonte(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Impostos na Fonte")
		{
			// Both filters use the BrabevexWord type with the "v,10" mask, the same as their
			// columns, so change each pair together.
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Identificacao", "Identificação", 100, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Identificacao", "Identificação", 10, true, "BrabevexWord", "v,10");
			// The percentage is a numeric column with no mask and no filter.
			Coluna(new BrabevexNumColumn(), "PercentualPadrao", "Percentual", 9, true, "BrabevexPercent", "");
			Concluir("PelsaZa.SGE.Fronteira", "FrmImpostoNaFonte", "0", "ImpostoNaFonte", "PelsaZa.SGE.Entidade.ImpostoNaFonte");
		}
	}
}
