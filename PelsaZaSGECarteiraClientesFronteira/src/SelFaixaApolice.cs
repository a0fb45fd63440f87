/*
 * Configures the search screen for faixas de apólice on top of SelCadastroCarvao. It declares two
 * text filters and three grid columns, then passes Concluir the namespace, the form class
 * FrmFaixaApolice, form number 4528 and the full entity name.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca das faixas de apólice (frm:4528): por código e descrição.</summary>
	public class SelFaixaApolice : SelCadastroCarvao
	{
		public SelFaixaApolice(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Faixas de Apólice")
		{
			Filtro("Codigo", "Código", 100, "BrabevexString", "V,20");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexString", "V,20");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// ValorPremioMensal is a grid column with no matching filter, and its format string is
			// empty.
			Coluna(new BrabevexNumColumn(), "ValorPremioMensal", "Prêmio Mensal", 14, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmFaixaApolice", "4528", "FaixaApolice", "PelsaZa.SGE.Entidade.FaixaApolice");
		}
	}
}
