/*
 * Collection of Alarme rows; FilterByValeAlarmado passes its arguments to FilterBy under the
 * alarmed-ticket property name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Coleção de Alarme.</summary>
	public class Alarmes : BrabevexPersistentCollection<Alarme>
	{
		public Alarmes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByValeAlarmado(params object[] args) { FilterBy(Alarme.ValeAlarmado_Name, args); }
	}
}
