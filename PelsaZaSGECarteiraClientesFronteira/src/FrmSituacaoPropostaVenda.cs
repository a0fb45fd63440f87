using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro das situações das propostas de venda (frm:4419; os campos de situação da proposta e do funil o abrem):
	/// o código digitado e o que a situação significa (aprovada, reprovada, cancelada, expirada).</summary>
	public class FrmSituacaoPropostaVenda : FrmCadastroCarvao
	{
		public FrmSituacaoPropostaVenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Situação da Proposta de Venda")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,2");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexBoolean>("Aprovada", "Aprovada", false, null, null);
			Campo<BrabevexBoolean>("Reprovada", "Reprovada", false, null, null);
			Campo<BrabevexBoolean>("Cancelada", "Cancelada", false, null, null);
			Campo<BrabevexBoolean>("Expirada", "Expirada", false, null, null);
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelSituacaoPropostaVenda", "4419", "SituacaoPropostaVenda", "PelsaZa.SGE.Entidade.SituacaoPropostaVenda", codigo, descricao);
		}
	}
}
