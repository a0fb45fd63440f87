/*
 * Collection of PontoPassagemTransporte with no filter helpers, not even one on CTe.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PontoPassagemTransporte.</summary>
	public class PontosPassagemTransporte : BrabevexPersistentCollection<PontoPassagemTransporte>
	{
		public PontosPassagemTransporte(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
