/*
 * Collection of MapeamentoExternoContasApuracao. FilterByPlanoContas and FilterByCodigoExterno
 * each pass their params array to FilterBy with the matching entity name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de MapeamentoExternoContasApuracao.</summary>
	public class MapamentosExternosContasApuracao : BrabevexPersistentCollection<MapeamentoExternoContasApuracao>
	{
		public MapamentosExternosContasApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPlanoContas(params object[] args) { FilterBy(MapeamentoExternoContasApuracao.PlanoContas_Name, args); }
		/// <summary>
		/// CodigoExterno is a string property on the entity, read with GetString.
		/// </summary>
		public void FilterByCodigoExterno(params object[] args) { FilterBy(MapeamentoExternoContasApuracao.CodigoExterno_Name, args); }
	}
}
