using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Documento.</summary>
	public class Documentos : BrabevexPersistentCollection<Documento>
	{
		public Documentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCredorDocumento(params object[] args) { FilterBy(Documento.CredorDocumento_Name, args); }
		public void FilterByTipoDocDocumento(params object[] args) { FilterBy(Documento.TipoDocDocumento_Name, args); }
		public void FilterByCancelado(params object[] args) { FilterBy(Documento.Cancelado_Name, args); }
	}
}
