/*
 * Typed persistent collection of VinculoAcompanhanteVenda built from a broker, adding no filter or
 * select helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de VinculoAcompanhanteVenda.</summary>
	public class VinculosAcompanhantesVendas : BrabevexPersistentCollection<VinculoAcompanhanteVenda>
	{
		public VinculosAcompanhantesVendas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
