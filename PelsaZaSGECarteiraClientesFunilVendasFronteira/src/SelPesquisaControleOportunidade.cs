using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Pesquisa dos funis na tela de controle de oportunidade (frm:5219, FrmControleOportunidade): os mesmos filtros da pesquisa de visitas.</summary>
	public class SelPesquisaControleOportunidade : SelPesquisaVisitaFunil
	{
		public SelPesquisaControleOportunidade(BrabevexThreadContext thread) : base(thread)
		{
			Name = "SelPesquisaControleOportunidade";
			Text = "Pesquisa de Oportunidades";
			FormCompon.GridCompon.ExpandProvider = new BrabevexProviderInfo("", "FrmControleOportunidade", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmControleOportunidade", "", "frm:5219", " ");
			FormCompon.SetComplInfo("5219", "1", "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
		}
	}
}
