/*
 * Sets up the search over observation texts, filtering and listing by Código and Texto, and
 * concludes on FrmObservacao (1231).
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca dos textos de observação (frm:1231): pelo código ou pelo texto.</summary>
	public class SelObservacao : SelCadastroCarvao
	{
		public SelObservacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Observações")
		{
			Filtro("Codigo", "Código", 100, "BrabevexWord", "v,10");
			Filtro("Texto", "Texto", 300, "BrabevexString", "v,2000");
			Coluna(new BrabevexTextColumn(), "Codigo", "Código", 10, true, "BrabevexWord", "v,10");
			// Texto keeps the same "v,2000" spec in its filter and its column, and the grid gives
			// it width 80.
			Coluna(new BrabevexTextColumn(), "Texto", "Texto", 80, true, "BrabevexString", "v,2000");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmObservacao", "1231", "Observacao", "PelsaZa.SGE.Entidade.Observacao");
		}
	}
}
