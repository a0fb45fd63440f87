using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoDocumento.</summary>
	public class TiposDocumentos : BrabevexPersistentCollection<TipoDocumento>
	{
		public TiposDocumentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAdiantamentoTipoDocumento(params object[] args) { FilterBy(TipoDocumento.AdiantamentoTipoDocumento_Name, args); }
	}
}
