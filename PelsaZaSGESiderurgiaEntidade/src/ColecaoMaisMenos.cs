using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>The list of MaisMenos' values (+/-) a screen's server shows in its type table.</summary>
	public class ColecaoMaisMenos : MaisMenos
	{
		public ColecaoMaisMenos(BrabevexPersistenceBroker pb) { }

		public void Dispose() { }
	}
}
