using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Cadastro dos tipos de conjunto de veículo (frm:5509; o tipo de veículo das saídas e tickets de produto o abre): se a pesagem é em duas etapas.</summary>
	public class FrmTipoConjuntoVeiculo : FrmCadastroCarvao
	{
		public FrmTipoConjuntoVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Conjunto de Veículo")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,20");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Campo<BrabevexBoolean>("PesagemDuasEtapas", "Pesagem em duas etapas", false, null, null);
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "SelTipoConjuntoVeiculo", "5509", "TipoConjuntoVeiculo", "PelsaZa.SGE.Entidade.TipoConjuntoVeiculo", codigo, descricao);
		}
	}
}
