/*
 * Collection of ImpostoRecebido with helpers that forward the caller's arguments, keyed by the
 * entity's property-name constants, to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ImpostoRecebido.</summary>
	public class ImpostosRecebidos : BrabevexPersistentCollection<ImpostoRecebido>
	{
		public ImpostosRecebidos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoRecebido(params object[] args) { FilterBy(ImpostoRecebido.DocumentoRecebido_Name, args); }
		public void FilterByImpostoFonte(params object[] args) { FilterBy(ImpostoRecebido.ImpostoFonte_Name, args); }
		/// <summary>
		/// Unlike the two filters, this goes to the inherited Select, on Valor.
		/// </summary>
		public void SelectValor(params object[] args) { Select(ImpostoRecebido.Valor_Name, args); }
	}
}
