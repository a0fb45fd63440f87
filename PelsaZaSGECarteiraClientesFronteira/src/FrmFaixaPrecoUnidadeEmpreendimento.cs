using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das faixas de preço das unidades (frm:4413; o campo Faixa de Preço dos relatórios da carteira o abre): da empresa
	/// corrente (FrmFaixaPrecoUnidadeEmpreendimentoSv), com o preço de referência.</summary>
	public class FrmFaixaPrecoUnidadeEmpreendimento : FrmCadastroCarvao
	{
		public FrmFaixaPrecoUnidadeEmpreendimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Faixa de Preço de Unidade")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexWord", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexNum>("PrecoReferencia", "Preço de Referência", false, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelFaixaPrecoUnidadeEmpreendimento", "4413", "FaixaPrecoUnidadeEmpreendimento",
				"PelsaZa.SGE.Entidade.FaixaPrecoUnidadeEmpreendimento", codigo, descricao);
		}
	}
}
