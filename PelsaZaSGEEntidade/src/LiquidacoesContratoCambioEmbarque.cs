/*
 * Typed collection of LiquidacaoContratoCambioEmbarque that adds only a constructor.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de LiquidacaoContratoCambioEmbarque.</summary>
	public class LiquidacoesContratoCambioEmbarque : BrabevexPersistentCollection<LiquidacaoContratoCambioEmbarque>
	{
		public LiquidacoesContratoCambioEmbarque(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
