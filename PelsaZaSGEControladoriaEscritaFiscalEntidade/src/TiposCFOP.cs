/*
 * Plain collection of TipoCFOP with no typed helpers.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de TipoCFOP.</summary>
	public class TiposCFOP : BrabevexPersistentCollection<TipoCFOP>
	{
		public TiposCFOP(BrabevexPersistenceBroker pb) : base(pb) { }
	}
}
