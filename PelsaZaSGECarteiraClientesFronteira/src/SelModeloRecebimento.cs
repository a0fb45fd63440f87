using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>Busca dos modelos de recebimento (frm:4401; os campos de modelo da proposta, da renegociação, da vinculação e da mudança de plano a abrem): por código e descrição.</summary>
	public class SelModeloRecebimento : SelCadastroCarvao
	{
		public SelModeloRecebimento(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Modelos de Recebimento")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "SistemaAmortizacao", "Amortização", 10, true, "BrabevexWord", "v,10");
			Concluir("PelsaZa.SGE.CarteiraClientes.Fronteira", "FrmModeloRecebimento", "4401", "ModeloRecebimento", "PelsaZa.SGE.Entidade.ModeloRecebimento");
		}
	}
}
