/*
 * Narrows and projects a set of ContratacaoServicoCarteira rows. Each wrapper passes its arguments
 * unchanged to the base FilterBy or Select, under one of that entity's property-name constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContratacaoServicoCarteira.</summary>
	public class ContratacoesServicosCarteira : BrabevexPersistentCollection<ContratacaoServicoCarteira>
	{
		public ContratacoesServicosCarteira(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDataPedido(params object[] args) { FilterBy(ContratacaoServicoCarteira.DataPedido_Name, args); }
		/// <summary>
		/// The three Select wrappers differ only in the property key they hand on; the args array
		/// goes through as received.
		/// </summary>
		public void SelectContrato(params object[] args) { Select(ContratacaoServicoCarteira.Contrato_Name, args); }
		public void SelectDataPedido(params object[] args) { Select(ContratacaoServicoCarteira.DataPedido_Name, args); }
		public void SelectValor(params object[] args) { Select(ContratacaoServicoCarteira.Valor_Name, args); }
	}
}
