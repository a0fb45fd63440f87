/*
 * Typed collection of monthly targets. Its three filter helpers pass their arguments unchanged to
 * FilterBy under the entity's MesCota, AgenteComercialCota and Grupo keys, the same constants its
 * own accessors use.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de CotaMensalAgenteComercial.</summary>
	public class CotasMensaisAgenteComercial : BrabevexPersistentCollection<CotaMensalAgenteComercial>
	{
		public CotasMensaisAgenteComercial(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByMesCota(params object[] args) { FilterBy(CotaMensalAgenteComercial.MesCota_Name, args); }
		public void FilterByAgenteComercialCota(params object[] args) { FilterBy(CotaMensalAgenteComercial.AgenteComercialCota_Name, args); }
		public void FilterByGrupo(params object[] args) { FilterBy(CotaMensalAgenteComercial.Grupo_Name, args); }
	}
}
