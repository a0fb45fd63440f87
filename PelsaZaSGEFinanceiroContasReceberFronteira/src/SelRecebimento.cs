/*
 * Search screen of receipts, filtered by code and received value, listing principal and received
 * amounts; a chosen row opens FrmRecebimento, frm 538.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the receipts (frm:538; the receipt fields of FrmDocumentoBancos open it): by code and value received.</summary>
	public class SelRecebimento : SelCadastroCarvao
	{
		public SelRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Recebimentos")
		{
			// The code filter reads AutoId with the natural-number primitive of format v,9.
			Filtro("AutoId", "Código", 300, "BrabevexNatural", "v,9");
			Filtro("ValorRecebidoRecebimento", "Valor Recebido", 150, "BrabevexCurrency", "");
			MostrarCodigo();
			Coluna(new BrabevexNumColumn(), "ValorPrincRecebidoRecebimento", "Principal", 15, true, "BrabevexCurrency", "");
			Coluna(new BrabevexNumColumn(), "ValorRecebidoRecebimento", "Recebido", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmRecebimento", "538", "Recebimentos", "PelsaZa.SGE.Entidade.Recebimento");
		}
	}
}
