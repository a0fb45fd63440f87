using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
	/// <summary>Cadastro dos lotes de exportação (frm:3401; o campo "Lote Embarcado" das notas de saída e os pedidos o abrem): o código do lote.</summary>
	public class FrmLoteExportacao : FrmCadastroCarvao
	{
		public FrmLoteExportacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Lote de Exportação")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,20");
			Concluir("PelsaZa.SGE.Siderurgia.Fronteira", "SelLoteExportacao", "3401", "LoteExportacao", "PelsaZa.SGE.Entidade.LoteExportacao", codigo);
		}
	}
}
