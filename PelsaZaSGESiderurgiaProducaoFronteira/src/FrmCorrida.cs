using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Producao.Fronteira
{
	/// <summary>Cadastro das corridas (frm:1926; a corrida das pesagens de corrida e dos lotes o abre): o forno e a data. A corrida é digitada pelo seu código (AutoId).</summary>
	public class FrmCorrida : FrmCadastroCarvao
	{
		public FrmCorrida(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Corrida")
		{
			BrabevexUserObject forno = Objeto("Forno", "Forno", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Forno",
				"PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelForno", "FrmForno", "1922");
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorrida", "1926", "Corrida", "PelsaZa.SGE.Entidade.Corrida", forno, data);
		}
	}
}
