/*
 * Typed collection of TipoDocumentoBancario objects; its one helper forwards its args to Select
 * under TipoDocumentoBancario.Codigo_Name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoDocumentoBancario.</summary>
	public class TiposDocumentoBancario : BrabevexPersistentCollection<TipoDocumentoBancario>
	{
		public TiposDocumentoBancario(BrabevexPersistenceBroker pb) : base(pb) { }
		public void SelectCodigo(params object[] args) { Select(TipoDocumentoBancario.Codigo_Name, args); }
	}
}
