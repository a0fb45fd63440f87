using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Compromisso.</summary>
	public class Compromissos : BrabevexPersistentCollection<Compromisso>
	{
		public Compromissos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDocumentoCompromisso(params object[] args) { FilterBy(Compromisso.DocumentoCompromisso_Name, args); }
		public void FilterBySaldoAdiantamento(params object[] args) { FilterBy(Compromisso.SaldoAdiantamento_Name, args); }
		public void FilterBySituacaoCompromissoCompromisso(params object[] args) { FilterBy(Compromisso.SituacaoCompromissoCompromisso_Name, args); }
		public void SelectDocumentoCompromisso(params object[] args) { Select(Compromisso.DocumentoCompromisso_Name, args); }
		public void SelectParcela(params object[] args) { Select(Compromisso.Parcela_Name, args); }
		public void SortByParcela(params object[] args) { SortBy(Compromisso.Parcela_Name, args); }
	}
}
