/*
 * Configures the search screen for unit price ranges on the SelCadastroCarvao base. It declares a
 * Codigo and a Descricao filter, shows those two fields plus a currency column, and then calls
 * Concluir with FrmFaixaPrecoUnidadeEmpreendimento and form number 4413.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das faixas de preço das unidades (frm:4413): por código e descrição.</summary>
	public class SelFaixaPrecoUnidadeEmpreendimento : SelCadastroCarvao
	{
		public SelFaixaPrecoUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Faixas de Preço de Unidades")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The Codigo column repeats the filter's BrabevexWord primitive and "v,10" format, and
			// its width of 10 is the number in that format; Descricao pairs 60 with "v,60" in the
			// same way.
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexNumColumn(), "PrecoReferencia", "Preço de Referência", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmFaixaPrecoUnidadeEmpreendimento", "4413", "FaixaPrecoUnidadeEmpreendimento",
				"PelsaZa.SGE.Entidade.FaixaPrecoUnidadeEmpreendimento");
		}
	}
}
