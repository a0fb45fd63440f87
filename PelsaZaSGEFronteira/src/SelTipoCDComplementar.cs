/*
 * Defines the lookup for complementary credit/debit types: it filters by code or description and
 * also shows the credit/debit letter.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Busca dos tipos de crédito ou débito complementar: por código e descrição.</summary>
	public class SelTipoCDComplementar : SelCadastroCarvao
	{
		public SelTipoCDComplementar(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipos de Créditos e Débitos Complementares")
		{
			// Each filter uses the same type and mask as its column, so change each pair together.
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// A single-letter column with the same header as the Tipo column of SelNatureza; it
			// has no filter.
			Coluna(new BrabevexTextColumn(), "CreditoDebito", "Crédito ou Débito", 23, true, "BrabevexAlpha", "v,1");
			// Unlike SelEmpresaContabil and SelImpostoNaFonte, which pass "0", this one passes a
			// form number.
			Concluir("PelsaZa.SGE.Fronteira", "FrmTipoCDComplementar", "2591", "TipoCDComplementar", "PelsaZa.SGE.Entidade.TipoCDComplementar");
		}
	}
}
