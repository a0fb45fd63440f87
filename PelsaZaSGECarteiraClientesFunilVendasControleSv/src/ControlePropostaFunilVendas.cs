using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
	/// <summary>The funnel's sale proposal as the integration with the RM system leaves it.</summary>
	public static class ControlePropostaFunilVendas
	{
		/// <summary>True once RM gave the proposal its sale number (FacadeIntegracaoRM records NumeroVendaRM).</summary>
		public static bool PropostaFunilIntegradaRM(PropostaVendaUnidade proposta)
		{
			return proposta != null && proposta.NumeroVendaRM.Trim().Length > 0;
		}
	}
}
