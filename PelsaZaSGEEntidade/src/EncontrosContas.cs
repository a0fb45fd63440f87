using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de documentos a receber de encontros de contas.</summary>
	public class EncontrosContas : BrabevexPersistentCollection<EncontroContas>
	{
		public EncontrosContas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPagamentoEC(params object[] args) { FilterBy(EncontroContas.PagamentoEC_Name, args); }
	}
}
