/*
 * Collection of EmpresaContabil with one filter helper, which hands its arguments to FilterBy
 * under the PlanoEmpresa property key.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EmpresaContabil.</summary>
	public class EmpresasContabeis : BrabevexPersistentCollection<EmpresaContabil>
	{
		public EmpresasContabeis(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPlanoEmpresa(params object[] args) { FilterBy(EmpresaContabil.PlanoEmpresa_Name, args); }
	}
}
