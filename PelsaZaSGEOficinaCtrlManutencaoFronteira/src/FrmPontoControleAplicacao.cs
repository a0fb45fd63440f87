using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Ponto de controle de uma aplicação patrimonial: a linha da grade "PontosControleAplicacao" de FrmAplicacaoPatrimonial (frm:3351).</summary>
	public class FrmPontoControleAplicacao : FrmCadastroSuprimentos
	{
		public FrmPontoControleAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pontos de Controle")
		{
			Oculto("Aplicacao", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial");
			BrabevexUserObject ponto = Objeto("PontoControle", "Ponto de Controle", true, "BrabevexAlphaNum", "v,5", "PelsaZa.SGE.Entidade", "PontoControle",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPontoControle", "FrmPontoControle", "5609");
			Campo<BrabevexNum>("ValorReferencia", "Valor de Referência", false, "BrabevexNumber", "v,16,6");
			Campo<BrabevexNum>("Tolerancia", "Tolerância", false, "BrabevexNumber", "v,10,6");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "3351", "PontosControleAplicacao", "PelsaZa.SGE.Entidade.PontoControleAplicacao", ponto);
		}
	}
}
