using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Lancamento.</summary>
	public class Lancamentos : BrabevexPersistentCollection<Lancamento>
	{
		public Lancamentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(Lancamento.Data_Name, args); }
		public void FilterByFiltroEmpresaContabil(params object[] args) { FilterBy(Lancamento.FiltroEmpresaContabil_Name, args); }
	}
}
