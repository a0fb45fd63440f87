using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Ponto de controle de uma aplicação patrimonial (frm:3351): a linha da grade "PontosControleAplicacao" de FrmAplicacaoPatrimonial,
	/// ou aberto só pelo campo de ponto dos apontamentos (091/092), onde a aplicação é digitada.</summary>
	public class FrmPontoControleAplicacao : FrmCadastroSuprimentos
	{
		public FrmPontoControleAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Pontos de Controle")
		{
			Objeto("Aplicacao", "Aplicação", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "AplicacaoPatrimonial",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelAplicacaoPatrimonial", "FrmAplicacaoPatrimonial", "3338")
				.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,10", "");
			BrabevexUserObject ponto = Objeto("PontoControle", "Ponto de Controle", true, "BrabevexAlphaNum", "v,5", "PelsaZa.SGE.Entidade", "PontoControle",
				"PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPontoControle", "FrmPontoControle", "5609");
			Campo<BrabevexNum>("ValorReferencia", "Valor de Referência", false, "BrabevexNumber", "v,16,6");
			Campo<BrabevexNum>("Tolerancia", "Tolerância", false, "BrabevexNumber", "v,10,6");
			Concluir("PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "SelPontoControleAplicacao", "3351", "PontosControleAplicacao", "PelsaZa.SGE.Entidade.PontoControleAplicacao", ponto);
		}

		/// <summary>On a row of the asset's grid the asset is the grid's: its box is locked.</summary>
		public override void Prepare(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo,
			Brabevex.Client.Component.Compounds.Forms.IBrabevexFormComponent container, Brabevex.Client.Component.Compounds.Forms.BrabevexReturnedInfo returnedInfo)
		{
			base.Prepare(activationInfo, container, returnedInfo);
			if (activationInfo != null && activationInfo.ObjectSet != null)
				((BrabevexField)componBrabevexFrm.Compons["Aplicacao"]).Enabled = false;
		}
	}
}
