/*
 * Sets up the search for application percentage bands. It adds filters on Codigo and Descricao and
 * matching columns, then calls Concluir naming FrmFaixaPorcentagemAplicacao, form 5532 and its
 * entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Busca das faixas de porcentagem das aplicações (frm:5532): por código e descrição.</summary>
	public class SelFaixaPorcentagemAplicacao : SelCadastroCarvao
	{
		public SelFaixaPorcentagemAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Faixas de Porcentagem de Aplicação")
		{
			// Codigo uses BrabevexString with v,8 both as a filter and as a column of length 8,
			// while Descricao repeats the v,60 pair used by the other searches.
			Filtro("Codigo", "Código", 100, "BrabevexString", "v,8");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 8, true, "BrabevexString", "v,8");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmFaixaPorcentagemAplicacao", "5532", "FaixaPorcentagemAplicacao", "PelsaZa.SGE.Entidade.FaixaPorcentagemAplicacao");
		}
	}
}
