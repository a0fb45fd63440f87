/*
 * Builds the payment search screen. The constructor registers two filters first, then the columns
 * of the result grid. It calls Concluir last, passing the screen's form, number and entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Search of the payments (the search of FrmPagamentoBC and FrmCDComplementar): by the paying document's number and the payment date.</summary>
	public class SelPagamentoBC : SelCadastroCarvao
	{
		public SelPagamentoBC(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pagamentos")
		{
			Filtro("NumeroDocumentoPagamento", "Número do Documento", 300, "BrabevexString", "v,30");
			// Unlike the number filter, the date filter gets a seventh argument, a new empty date
			// value.
			Filtro("Data", "Data", 150, "BrabevexDate", "", new BrabevexDate());
			MostrarCodigo();
			Coluna(new BrabevexDateColumn(), "Data", "Data", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexTextColumn(), "NumeroDocumentoPagamento", "Documento", 20, true, "BrabevexString", "v,30");
			Coluna(new BrabevexNumColumn(), "ValorAPagar", "Valor", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "FrmPagamentoBC", "1203", "Pagamentos", "PelsaZa.SGE.Entidade.Pagamento");
		}
	}
}
