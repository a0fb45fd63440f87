using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Cadastro das partes de veículo (frm:3397; o campo de parte de FrmVerificacaoCheckInVeiculo e a busca SelParteVeiculoConcessionaria o abrem): código, descrição e se entra na verificação de todo check-in.</summary>
	public class FrmParteVeiculoConcessionaria : FrmCadastroCarvao
	{
		public FrmParteVeiculoConcessionaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Parte de Veículo")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,8");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexBoolean>("VerificacaoPadrao", "Verificada em todo check-in", false, null, null);
			Concluir("PelsaZa.SGE.AutoEstoque.Fronteira", "SelParteVeiculoConcessionaria", "3397", "ParteVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Entidade.ParteVeiculoConcessionaria", codigo, descricao);
		}
	}
}
