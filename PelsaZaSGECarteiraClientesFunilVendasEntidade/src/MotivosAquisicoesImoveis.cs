/*
 * Typed persistent collection of MotivoAquisicaoImovel built from a broker, adding no filter or
 * select helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de MotivoAquisicaoImovel.</summary>
	public class MotivosAquisicoesImoveis : BrabevexPersistentCollection<MotivoAquisicaoImovel>
	{
		public MotivosAquisicoesImoveis(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
