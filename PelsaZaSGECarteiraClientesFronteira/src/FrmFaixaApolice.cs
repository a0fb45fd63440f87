using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das faixas de apólice (frm:4528; o campo Faixa de Apólice da proposta o abre): o prêmio mensal do seguro da faixa.</summary>
	public class FrmFaixaApolice : FrmCadastroCarvao
	{
		public FrmFaixaApolice(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Faixa de Apólice")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "V,20");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexNum>("ValorPremioMensal", "Prêmio Mensal", true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelFaixaApolice", "4528", "FaixaApolice", "PelsaZa.SGE.Entidade.FaixaApolice", codigo, descricao);
		}
	}
}
