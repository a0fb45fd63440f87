using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos impostos retidos na fonte (os campos Imposto dos impostos do credor, da nota e da GPS o abrem): código, identificação e percentual padrão.</summary>
	public class FrmImpostoNaFonte : FrmCadastroCarvao
	{
		public FrmImpostoNaFonte(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Imposto na Fonte")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText identificacao = Campo<BrabevexText>("Identificacao", "Identificação", true, "BrabevexWord", "v,10");
			Campo<BrabevexNum>("PercentualPadrao", "Percentual Padrão", false, "BrabevexPercent", "");
			Concluir("PelsaZa.SGE.Fronteira", "SelImpostoNaFonte", "0", "ImpostoNaFonte", "PelsaZa.SGE.Entidade.ImpostoNaFonte", codigo, identificacao);
		}
	}
}
