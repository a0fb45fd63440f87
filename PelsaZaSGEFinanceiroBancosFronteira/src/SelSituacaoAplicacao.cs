/*
 * Builds the search of investment situations. It registers a filter and then a grid column for
 * each of the two fields, with the same primitive and size on both, and finishes with Concluir.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Busca das situações de aplicação (frm:1184): pelo código e pela descrição.</summary>
	public class SelSituacaoAplicacao : SelCadastroCarvao
	{
		public SelSituacaoAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situações de Aplicação")
		{
			Filtro("Codigo", "Código", 60, "BrabevexAlphaNum", "v,2");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 2, true, "BrabevexAlphaNum", "v,2");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			// As in the other search screens here, Concluir comes after every Filtro and Coluna
			// call.
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmSituacaoAplicacao", "1184", "SituacaoAplicacao", "PelsaZa.SGE.Entidade.SituacaoAplicacao");
		}
	}
}
