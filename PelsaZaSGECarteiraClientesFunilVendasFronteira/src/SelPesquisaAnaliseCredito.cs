using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Pesquisa dos funis na tela de análise de crédito (frm:5206, FrmAnaliseCredito): os mesmos filtros da pesquisa de visitas.</summary>
	public class SelPesquisaAnaliseCredito : SelPesquisaVisitaFunil
	{
		public SelPesquisaAnaliseCredito(BrabevexThreadContext thread) : base(thread)
		{
			Name = "SelPesquisaAnaliseCredito";
			Text = "Pesquisa de Análises de Crédito";
			FormCompon.GridCompon.ExpandProvider = new BrabevexProviderInfo("", "FrmAnaliseCredito", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmAnaliseCredito", "", "frm:5206", " ");
			FormCompon.SetComplInfo("5206", "1", "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
		}
	}
}
