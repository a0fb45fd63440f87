/*
 * Sets up a search over checklist-of-sale evaluations through the inherited builder calls: a
 * description filter, the code, description and evaluation-date columns, then Concluir with the
 * form FrmAvaliacaoChecklistVenda, the number 5272 and the entity type name.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Busca das avaliações de checklist de venda (frm:5272; os campos de checklist de 099/128/168 a abrem): por descrição.</summary>
	public class SelAvaliacaoChecklistVenda : SelCadastroCarvao
	{
		public SelAvaliacaoChecklistVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Avaliações de Checklist de Venda")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			// The code is shown through MostrarCodigo here, while SelFaseFunilVenda declares
			// Codigo as a column.
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexDateColumn(), "DataAvaliacao", "Data da Avaliação", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAvaliacaoChecklistVenda", "5272", "AvaliacaoChecklistVenda", "PelsaZa.SGE.Entidade.AvaliacaoChecklistVenda");
		}
	}
}
