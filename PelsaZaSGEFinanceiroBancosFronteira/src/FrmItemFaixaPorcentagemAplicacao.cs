using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
	/// <summary>Um item (intervalo de dias e porcentagem) da faixa de porcentagem de aplicação (grade Itens de FrmFaixaPorcentagemAplicacao, frm:5533); salvo com a faixa.</summary>
	public class FrmItemFaixaPorcentagemAplicacao : FrmCadastroSuprimentos
	{
		public FrmItemFaixaPorcentagemAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Item da Faixa de Porcentagem")
		{
			Oculto("Faixa", "PelsaZa.SGE.Entidade", "FaixaPorcentagemAplicacao");
			BrabevexNum dias = Campo<BrabevexNum>("DiasInicial", "Dias Inicial", true, "BrabevexNaturalZero", "v,5");
			Campo<BrabevexNum>("DiasFinal", "Dias Final (0 = sem limite)", false, "BrabevexNaturalZero", "v,5");
			Campo<BrabevexNum>("Porcentagem", "Porcentagem (%)", true, "BrabevexNumber", "v,12,6");
			Concluir("PelsaZa.SGE.Financeiro.Bancos.Fronteira", "SelFaixaPorcentagemAplicacao", "5533", "ItemFaixaPorcentagemAplicacao", "PelsaZa.SGE.Entidade.ItemFaixaPorcentagemAplicacao", dias);
		}
	}
}
