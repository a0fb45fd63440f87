using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Cadastro dos fornos (frm:1922; o forno do PLC de balança e o filtro de forno do relatório gerencial o abrem).</summary>
	public class FrmForno : FrmCadastroCarvao
	{
		public FrmForno(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Forno")
		{
			BrabevexText codigo = Campo<BrabevexText>("Codigo", "Código", true, "BrabevexString", "v,10");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelForno", "1922", "Forno", "PelsaZa.SGE.Entidade.Forno", codigo, descricao);
		}
	}
}
