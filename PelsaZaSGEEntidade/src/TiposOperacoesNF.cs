using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoOperacaoNF.</summary>
	public class TiposOperacoesNF : BrabevexPersistentCollection<TipoOperacaoNF>
	{
		public TiposOperacoesNF(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByCaracterizaVenda(params object[] args) { FilterBy(TipoOperacaoNF.CaracterizaVenda_Name, args); }
	}
}
