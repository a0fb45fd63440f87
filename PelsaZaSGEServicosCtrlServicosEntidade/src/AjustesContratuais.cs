using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de AjusteContratual.</summary>
	public class AjustesContratuais : BrabevexPersistentCollection<AjusteContratual>
	{
		public AjustesContratuais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByContrato(params object[] args) { FilterBy(AjusteContratual.Contrato_Name, args); }
		public void SortByData(params object[] args) { SortBy(AjusteContratual.Data_Name, args); }
	}
}
