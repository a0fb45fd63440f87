using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Reflection;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
	/// <summary>Pesquisa dos funis na consulta do histórico de interessados (frm:688, FrmConsultaHistoricoInteressados): pelo nome, telefone, CPF ou e-mail do interessado (do funil ou de um proponente).</summary>
	public class SelPesquisaConsultaHistorico : SelPesquisaVisitaFunil
	{
		public SelPesquisaConsultaHistorico(BrabevexThreadContext thread) : base(thread)
		{
			Name = "SelPesquisaConsultaHistorico";
			Text = "Pesquisa do Histórico de Interessados";
			FormCompon.GridCompon.NewHandler = null;
			FormCompon.GridCompon.ExpandProvider = new BrabevexProviderInfo("", "FrmConsultaHistoricoInteressados", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira", "FrmConsultaHistoricoInteressados", "", "frm:688", " ");
			FormCompon.SetComplInfo("688", "1", "FunilVendaEmpreendimento", "PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade.FunilVendaEmpreendimento", false);
		}
	}
}
