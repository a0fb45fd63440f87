/*
 * Collection of ImpostoNaFonte whose single helper hands the Codigo property name and the caller's
 * arguments to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ImpostoNaFonte.</summary>
	public class ImpostosNaFonte : BrabevexPersistentCollection<ImpostoNaFonte>
	{
		public ImpostosNaFonte(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCodigo(params object[] args) { FilterBy(ImpostoNaFonte.Codigo_Name, args); }
	}
}
