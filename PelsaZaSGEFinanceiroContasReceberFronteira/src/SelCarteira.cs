using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Fronteira
{
	/// <summary>Search of the collection portfolios of the banks (frm:1711; 007 ActBordero and 172 ParBorderoRemessa open it): by number and special type.</summary>
	public class SelCarteira : SelCadastroCarvao
	{
		public SelCarteira(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Carteiras")
		{
			Filtro("NumeroCarteira", "Número", 200, "BrabevexWord", "v,10");
			Filtro("Especie", "Espécie", 300, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "NumeroCarteira", "Número", 10, true, "BrabevexWord", "v,10");
			Coluna(new BrabevexTextColumn(), "Especie", "Espécie", 10, true, "BrabevexWord", "v,10");
			Concluir("PelsaZa.SGE.Financeiro.ContasReceber.Fronteira", "FrmCarteira", "1711", "Carteira", "PelsaZa.SGE.Entidade.Carteira");
		}
	}
}
