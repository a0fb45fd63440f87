using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Cadastro dos processos de compra (frm:3054; o processo de ActAutorizarCompras e da ordem de compra o busca).</summary>
	public class FrmProcessoCompra : FrmCadastroCarvao
	{
		public FrmProcessoCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Processo de Compra")
		{
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			BrabevexNum codigo = Campo<BrabevexNum>("Codigo", "Código", true, "BrabevexNatural", "v,9");
			Campo<BrabevexDate>("Data", "Data", false, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelProcessoCompra", "3054", "ProcessoCompra", "PelsaZa.SGE.Entidade.ProcessoCompra", codigo, descricao);
		}
	}
}
