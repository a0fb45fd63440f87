/*
 * Typed collection of TipoAmortizacao objects with one filter helper on the Codigo key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de TipoAmortizacao.</summary>
	public class TiposAmortizacoes : BrabevexPersistentCollection<TipoAmortizacao>
	{
		public TiposAmortizacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Passes the args straight through to FilterBy under TipoAmortizacao.Codigo_Name.
		/// </summary>
		public void FilterByCodigo(params object[] args) { FilterBy(TipoAmortizacao.Codigo_Name, args); }
	}
}
