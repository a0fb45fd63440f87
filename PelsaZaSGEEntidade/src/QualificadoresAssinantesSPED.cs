/*
 * A typed collection of QualificadorAssinanteSPED rows with nothing added to the base collection.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de QualificadorAssinanteSPED.</summary>
	public class QualificadoresAssinantesSPED : BrabevexPersistentCollection<QualificadorAssinanteSPED>
	{
		public QualificadoresAssinantesSPED(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
