using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Cadastro dos tipos de crédito ou débito complementar de um pagamento ou recebimento (o campo Tipo das grades de créditos e débitos complementares o abre).</summary>
	public class FrmTipoCDComplementar : FrmCadastroCarvao
	{
		public FrmTipoCDComplementar(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Crédito ou Débito Complementar")
		{
			Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexText>("CreditoDebito", "Crédito ou Débito (C/D)", true, "BrabevexAlpha", "v,1");
			Concluir("PelsaZa.SGE.Fronteira", "SelTipoCDComplementar", "2591", "Tipo de Crédito ou Débito Complementar", "PelsaZa.SGE.Entidade.TipoCDComplementar", descricao);
		}
	}
}
