/*
 * Typed collection of OcorrenciaPropostaVenda objects; it only passes the broker to the base
 * collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de OcorrenciaPropostaVenda.</summary>
	public class OcorrenciasPropostasVenda : BrabevexPersistentCollection<OcorrenciaPropostaVenda>
	{
		public OcorrenciasPropostasVenda(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
