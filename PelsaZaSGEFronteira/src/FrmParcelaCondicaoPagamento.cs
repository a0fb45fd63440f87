using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Uma parcela (dias e percentual do total) da condição de pagamento (grade Parcelas de FrmCondicaoPagamento); salva com a condição.</summary>
	public class FrmParcelaCondicaoPagamento : FrmCadastroSuprimentos
	{
		public FrmParcelaCondicaoPagamento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Parcela da Condição de Pagamento")
		{
			Oculto("CondicaoParcela", "PelsaZa.SGE.Entidade", "CondicaoPagamento");
			BrabevexNum dias = Campo<BrabevexNum>("NumeroDias", "Dias", true, "BrabevexNaturalZero", "v,5");
			Campo<BrabevexNum>("Percentual", "Percentual (%)", true, "BrabevexPercent", "");
			Campo<BrabevexNum>("Indexador", "Indexador", false, "BrabevexNumber", "v,12,6");
			Concluir("PelsaZa.SGE.Fronteira", "SelCondicaoPagamento", "257", "ParcelaCondicaoPagamento", "PelsaZa.SGE.Entidade.ParcelaCondicaoPagamento", dias);
		}
	}
}
