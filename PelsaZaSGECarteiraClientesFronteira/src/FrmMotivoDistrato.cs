using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Cadastro dos motivos de distrato (frm:4650; o campo Motivo de Distrato da proposta, da vinculação e das participações o abre).</summary>
	public class FrmMotivoDistrato : FrmCadastroCarvao
	{
		public FrmMotivoDistrato(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Motivo de Distrato")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "V,15");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "SelMotivoDistrato", "4650", "MotivoDistrato", "PelsaZa.SGE.Entidade.MotivoDistrato", codigo, descricao);
		}
	}
}
