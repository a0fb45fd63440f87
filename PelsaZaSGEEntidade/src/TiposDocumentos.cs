using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoDocumento.</summary>
	public class TiposDocumentos : BrabevexPersistentCollection<TipoDocumento>
	{
		public TiposDocumentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAdiantamentoTipoDocumento(params object[] args) { FilterBy(TipoDocumento.AdiantamentoTipoDocumento_Name, args); }
		public void FilterByPrevisao(params object[] args) { FilterBy(TipoDocumento.Previsao_Name, args); }
		public void SelectCodigo(params object[] args) { Select(TipoDocumento.Codigo_Name, args); }
	}
}
