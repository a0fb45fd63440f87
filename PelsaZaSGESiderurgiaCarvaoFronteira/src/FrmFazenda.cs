using Brabevex.Client.Component.Atomics;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>Cadastro das fazendas de origem do carvão (frm:1787; os campos de fazenda do ticket e do romaneio o abrem).</summary>
	public class FrmFazenda : FrmCadastroCarvao
	{
		public FrmFazenda(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Fazenda")
		{
			BrabevexText nome = Campo<BrabevexText>("Nome", "Nome", true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelFazenda", "1787", "Fazenda", "PelsaZa.SGE.Siderurgia.Entidade.Fazenda", nome);
		}
	}
}
