/*
 * Typed collection of TipoAvariaVeiculoConcessionaria objects with no extra filters, built on the
 * given broker.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.AutoEstoque.Entidade
{
	/// <summary>Coleção de TipoAvariaVeiculoConcessionaria.</summary>
	public class TiposAvariaVeiculoConcessionaria : BrabevexPersistentCollection<TipoAvariaVeiculoConcessionaria>
	{
		public TiposAvariaVeiculoConcessionaria(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
