/*
 * Declares the entry-invoice search: filters on number and series, and columns for number, series,
 * entry date, supplier and accounting value. Concluir links it back to FrmNfeEF under 1581.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Busca das notas fiscais de entrada escrituradas (frm:1581): por número e série.</summary>
	public class SelNfeEF : SelCadastroCarvao
	{
		public SelNfeEF(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Notas Fiscais de Entrada (Escrita Fiscal)")
		{
			// Numero is the only filter here given a component, a BrabevexNum that matches its
			// natural-number type, while Serie gets none.
			Filtro("Numero", "Número", 100, "BrabevexNatural", "v,9", new BrabevexNum());
			Filtro("Serie", "Série", 60, "BrabevexWord", "v,3");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexTextColumn(), "Serie", "Série", 3, true, "BrabevexWord", "v,3");
			Coluna(new BrabevexDateColumn(), "DataEntrada", "Entrada", 10, true, "BrabevexDate", "");
			// The supplier column is added through Objeto with the Credor entity, not through
			// Coluna. It sits between the date column and the value column.
			Objeto("FornecedorNota", "Fornecedor", "PelsaZa.SGE.Entidade", "Credor");
			Coluna(new BrabevexNumColumn(), "ValorContabil", "Valor Contábil", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmNfeEF", "1581", "NfeEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.NfeEF");
		}
	}
}
