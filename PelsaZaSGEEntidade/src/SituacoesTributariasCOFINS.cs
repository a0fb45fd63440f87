using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de SituacaoTributariaCOFINS.</summary>
	public class SituacoesTributariasCOFINS : BrabevexPersistentCollection<SituacaoTributariaCOFINS>
	{
		public SituacoesTributariasCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
