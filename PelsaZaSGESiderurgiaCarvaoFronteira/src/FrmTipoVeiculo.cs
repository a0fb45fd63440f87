using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro dos tipos de veículo (frm:3842; o tipo de veículo presente dos tickets e o tipo de equipamento de transporte das notas o abrem).</summary>
	public class FrmTipoVeiculo : FrmCadastroCarvao
	{
		public FrmTipoVeiculo(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Tipo de Veículo")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelTipoVeiculo", "3842", "TipoVeiculo", "PelsaZa.SGE.Entidade.TipoVeiculo", codigo, descricao);
		}
	}
}
