using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de aproveitamentos de crédito de PIS/COFINS.</summary>
	public class AproveitamentosCreditoPISCOFINS : BrabevexPersistentCollection<AproveitamentoCreditoPISCOFINS>
	{
		public AproveitamentosCreditoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
