/*
 * Search screen of write-off documents, filtered by document number and receipt date.
 * MostrarCodigo is called between the filters and the columns, and the columns show number,
 * receipt date and total value; a chosen row opens FrmDocumentoBaixa, frm 550.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the receipt write-offs (frm:550; the receipt fields of FrmDocumentoBancos open it): by document number and receipt date.</summary>
	public class SelDocumentoBaixa : SelCadastroCarvao
	{
		public SelDocumentoBaixa(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Documentos de Baixa")
		{
			Filtro("NumeroDocumento", "Número do Documento", 300, "BrabevexString", "v,30");
			Filtro("DataRecebimento", "Data do Recebimento", 150, "BrabevexDate", "", new BrabevexDate());
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "NumeroDocumento", "Documento", 20, true, "BrabevexString", "v,30");
			Coluna(new BrabevexDateColumn(), "DataRecebimento", "Recebimento", 10, true, "BrabevexDate", "");
			// ValorTotal is the total that FrmDocumentoBaixa shows disabled.
			Coluna(new BrabevexNumColumn(), "ValorTotal", "Valor", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmDocumentoBaixa", "550", "Documentos de Baixa", "PelsaZa.SGE.Entidade.DocumentoBaixa");
		}
	}
}
