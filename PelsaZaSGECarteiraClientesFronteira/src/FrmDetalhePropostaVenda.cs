using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
	/// <summary>A row screen of one of the proposal's grids (participants, occurrences, complaints, assignors, contracted services): its fields
	/// and the hidden proposal the host grid fills (its expand filter).</summary>
	public abstract class FrmDetalhePropostaVenda : FrmCadastroCarvao
	{
		protected FrmDetalhePropostaVenda(Brabevex.Client.Context.BrabevexThreadContext thread, string titulo, string vinculo) : base(thread, titulo)
		{
			BrabevexUserObject proposta = new BrabevexUserObject();
			proposta.Name = vinculo;
			proposta.SourceName = vinculo;
			proposta.Container = componBrabevexFrm;
			proposta.Required = true;
			proposta.Visible = false;
			proposta.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", "PropostaVendaUnidade", "", "");
		}
	}
}
