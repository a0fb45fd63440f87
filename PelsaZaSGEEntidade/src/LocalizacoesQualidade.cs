/*
 * Typed collection of LocalizacaoQualidade that adds only a constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LocalizacaoQualidade.</summary>
	public class LocalizacoesQualidade : BrabevexPersistentCollection<LocalizacaoQualidade>
	{
		public LocalizacoesQualidade(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
