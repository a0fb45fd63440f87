/*
 * Search screen of receivable documents, filtered by number and series, the two controls
 * FrmDocumentosReceber passes to its own Concluir. The columns show company, number, series, due
 * date, value and amount to receive; a chosen row opens FrmDocumentosReceber, frm 487.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the documents to receive (the document fields of 001, 034, 110, 111 and 175 open it): by number and series; N/E open FrmDocumentosReceber.</summary>
	public class SelDocumentosReceber : SelCadastroCarvao
	{
		public SelDocumentosReceber(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Documentos a Receber")
		{
			Filtro("NumeroDocumento", "Número do Documento", 200, "BrabevexWord", "v,30");
			Filtro("Serie", "Série", 300, "BrabevexWord", "v,3");
			// The company column comes first, so documents with the same number and series in
			// different companies can be told apart.
			Coluna(new BrabevexTextColumn(), "EmpresaDocumento", "Empresa", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "NumeroDocumento", "Número", 15, true, "BrabevexWord", "v,30");
			Coluna(new BrabevexTextColumn(), "Serie", "Série", 5, true, "BrabevexWord", "v,3");
			Coluna(new BrabevexDateColumn(), "DataVencimentoDocumento", "Vencimento", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexNumColumn(), "ValorDocumentoReceber", "Valor", 15, true, "BrabevexCurrency", "");
			// TotalaReceber is the field that FrmDocumentosReceber shows disabled.
			Coluna(new BrabevexNumColumn(), "TotalaReceber", "A Receber", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmDocumentosReceber", "487", "DocumentosReceber", "PelsaZa.SGE.Entidade.DocumentosReceber");
		}
	}
}
