/*
 * Collection of InfSubstTributaria with FilterBy helpers for the company and the destination
 * state, and Select helpers for the state and the registration.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de InfSubstTributaria.</summary>
	public class InfsSubstTributaria : BrabevexPersistentCollection<InfSubstTributaria>
	{
		public InfsSubstTributaria(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaSubstituicao(params object[] args) { FilterBy(InfSubstTributaria.EmpresaSubstituicao_Name, args); }
		/// <summary>
		/// The Select helpers call the inherited Select rather than FilterBy; EstadoDestino has one
		/// helper of each kind.
		/// </summary>
		public void SelectEstadoDestino(params object[] args) { Select(InfSubstTributaria.EstadoDestino_Name, args); }
		public void SelectInscEstSubstTrib(params object[] args) { Select(InfSubstTributaria.InscEstSubstTrib_Name, args); }
		public void FilterByEstadoDestino(params object[] args) { FilterBy(InfSubstTributaria.EstadoDestino_Name, args); }
	}
}
