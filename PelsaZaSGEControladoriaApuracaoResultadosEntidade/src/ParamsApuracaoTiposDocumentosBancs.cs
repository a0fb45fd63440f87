/*
 * Persistent collection of ParamApuracaoTipoDocumentoBancario rows. Its two filters select by
 * EmpresaParametrizada and by TipoParametrizado.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de ParamApuracaoTipoDocumentoBancario.</summary>
	public class ParamsApuracaoTiposDocumentosBancs : BrabevexPersistentCollection<ParamApuracaoTipoDocumentoBancario>
	{
		public ParamsApuracaoTiposDocumentosBancs(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Both filters pass the caller's args straight to FilterBy with the entity's property-name
		/// constant.
		/// </summary>
		public void FilterByEmpresaParametrizada(params object[] args) { FilterBy(ParamApuracaoTipoDocumentoBancario.EmpresaParametrizada_Name, args); }
		public void FilterByTipoParametrizado(params object[] args) { FilterBy(ParamApuracaoTipoDocumentoBancario.TipoParametrizado_Name, args); }
	}
}
