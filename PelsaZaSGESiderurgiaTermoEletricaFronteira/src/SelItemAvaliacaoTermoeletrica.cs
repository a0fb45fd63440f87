/*
 * Search screen for evaluation items built on the shared register search base. The constructor
 * declares two filters and four visible columns, then binds the results to the item form and its
 * entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira
{
	/// <summary>Busca dos itens de avaliação da termoelétrica (frm:4035, a busca de FrmItemAvaliacaoTermoeletrica): por código e descrição.</summary>
	public class SelItemAvaliacaoTermoeletrica : SelCadastroCarvao
	{
		public SelItemAvaliacaoTermoeletrica(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens de Avaliação da Termoelétrica")
		{
			Filtro("Codigo", "Código", 120, "BrabevexWord", "v,20");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,255");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 20, true, "BrabevexWord", "v,20");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,255");
			// Column lengths 2 and 1 match the fixed-length formats f,2 and f,1 of the type and
			// origin codes.
			Coluna(new BrabevexTextColumn(), "TipoAvaliacao", "Tipo", 2, true, "BrabevexString", "f,2");
			Coluna(new BrabevexTextColumn(), "OrigemAvaliacao", "Origem", 1, true, "BrabevexString", "f,1");
			// Called after every filter and column is declared; it names the form namespace, the
			// form, its id, the entity and the entity's full type.
			Concluir("PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira", "FrmItemAvaliacaoTermoeletrica", "4035", "ItemAvaliacaoTermoeletrica",
				"PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade.ItemAvaliacaoTermoeletrica");
		}
	}
}
