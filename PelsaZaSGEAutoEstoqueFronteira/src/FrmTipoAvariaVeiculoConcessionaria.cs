using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Cadastro dos tipos de avaria de veículo (frm:3398; o campo de tipo de avaria de FrmVerificacaoCheckInVeiculo e a busca SelTipoAvariaVeiculoConcessionaria o abrem): código, descrição e a parte do veículo.</summary>
	public class FrmTipoAvariaVeiculoConcessionaria : FrmCadastroCarvao
	{
		public FrmTipoAvariaVeiculoConcessionaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Avaria de Veículo")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,8");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Objeto("ParteVeiculo", "Parte de Veículo", false, "BrabevexWord", "v,8", "PelsaZa.SGE.AutoEstoque.Entidade", "ParteVeiculoConcessionaria",
				"PelsaZa.SGE.AutoEstoque.Fronteira", "SelParteVeiculoConcessionaria", "FrmParteVeiculoConcessionaria", "3397");
			Concluir("PelsaZa.SGE.AutoEstoque.Fronteira", "SelTipoAvariaVeiculoConcessionaria", "3398", "TipoAvariaVeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Entidade.TipoAvariaVeiculoConcessionaria", codigo, descricao);
		}
	}
}
