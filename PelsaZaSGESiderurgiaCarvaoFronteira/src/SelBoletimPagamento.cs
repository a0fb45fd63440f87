/*
 * Sets up a search of payment bulletins filtered by number, listing number, issue date, creditor
 * and value, with FrmBoletimPagamento opened from the grid.
 */
using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Busca dos boletins de pagamento do carvão (frm:1890): pelo número.</summary>
	public class SelBoletimPagamento : SelCadastroCarvao
	{
		public SelBoletimPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Boletins de Pagamento")
		{
			Filtro("Numero", "Número", 100, "BrabevexNatural", "v,9");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexDateColumn(), "DataEmissao", "Emissão", 10, true, "BrabevexDate", "");
			// The creditor column is a reference column, which Objeto always sizes at 40 whatever
			// the entity.
			Objeto("Credor", "Credor", "PelsaZa.SGE.Entidade", "Credor");
			Coluna(new BrabevexNumColumn(), "Valor", "Valor", 14, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmBoletimPagamento", "1890", "BoletimPagamento", "PelsaZa.SGE.Siderurgia.Entidade.BoletimPagamento");
		}
	}
}
