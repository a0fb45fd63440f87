/*
 * Typed collection of ItensCDVarejo; its one helper passes its arguments straight to FilterBy
 * under the Configuracao field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ItensCDVarejo.</summary>
	public class ItensCDVarejos : BrabevexPersistentCollection<ItensCDVarejo>
	{
		public ItensCDVarejos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByConfiguracao(params object[] args) { FilterBy(ItensCDVarejo.Configuracao_Name, args); }
	}
}
