/*
 * Collection of PosicaoCampoCheque that selects the field positions of one bank model or one
 * cheque copy layout, forwarding to FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PosicaoCampoCheque.</summary>
	public class PosicoesCampoCheque : BrabevexPersistentCollection<PosicaoCampoCheque>
	{
		public PosicoesCampoCheque(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByBancoModelo(params object[] args) { FilterBy(PosicaoCampoCheque.BancoModelo_Name, args); }
		public void FilterByCopiaCheque(params object[] args) { FilterBy(PosicaoCampoCheque.CopiaCheque_Name, args); }
	}
}
