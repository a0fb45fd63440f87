/*
 * Plain collection of EnquadramentoLegalIPI with no filter helpers, so only the base collection
 * behavior applies.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EnquadramentoLegalIPI.</summary>
	public class EnquadramentosLegaisIPI : BrabevexPersistentCollection<EnquadramentoLegalIPI>
	{
		public EnquadramentosLegaisIPI(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
