/*
 * Typed persistent collection of MoradiaAtualVenda created from a broker, with no extra filter or
 * select helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de MoradiaAtualVenda.</summary>
	public class MoradiasAtuaisVendas : BrabevexPersistentCollection<MoradiaAtualVenda>
	{
		public MoradiasAtuaisVendas(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
