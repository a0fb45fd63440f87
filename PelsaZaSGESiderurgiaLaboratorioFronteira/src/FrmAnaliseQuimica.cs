using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira
{
	/// <summary>Análise química de uma pesagem de corrida (frm:2148; a lista de análises das pesagens de corrida 145/146 a abre).</summary>
	public class FrmAnaliseQuimica : FrmCadastroCarvao
	{
		public FrmAnaliseQuimica(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Análise Química")
		{
			BrabevexDate data = Campo<BrabevexDate>("Data", "Data", true, "BrabevexDate", "");
			Campo<BrabevexText>("Hora", "Hora", false, "BrabevexTime", "");
			Objeto("PesagemAnalise", "Pesagem", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "PesagemCorrida",
				"PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelPesagemCorrida", "FrmPesagemCorrida", "1928");
			Objeto("CorridaAnalise", "Corrida", false, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Corrida",
				"PelsaZa.SGE.Siderurgia.Producao.Fronteira", "SelCorrida", "FrmCorrida", "1926");
			Campo<BrabevexText>("Observacao", "Observação", false, "BrabevexText", "");
			Concluir("PelsaZa.SGE.Siderurgia.Laboratorio.Fronteira", "SelAnaliseQuimica", "2148", "AnaliseQuimica",
				"PelsaZa.SGE.Siderurgia.Laboratorio.Entidade.AnaliseQuimica", data);
		}
	}
}
