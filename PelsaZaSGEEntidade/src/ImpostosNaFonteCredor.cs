/*
 * Collection of ImpostoNaFonteCredor; its one helper filters on CredorImposto by passing that
 * constant and the caller's arguments to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ImpostoNaFonteCredor.</summary>
	public class ImpostosNaFonteCredor : BrabevexPersistentCollection<ImpostoNaFonteCredor>
	{
		public ImpostosNaFonteCredor(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCredorImposto(params object[] args) { FilterBy(ImpostoNaFonteCredor.CredorImposto_Name, args); }
	}
}
