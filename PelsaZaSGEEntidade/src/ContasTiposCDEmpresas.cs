/*
 * Collection of ContaTipoCDEmpresa with filters on classifying company and on both complement
 * strings, Complemento and ComplementoCR. Each passes its args unchanged to FilterBy with the
 * matching constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaTipoCDEmpresa.</summary>
	public class ContasTiposCDEmpresas : BrabevexPersistentCollection<ContaTipoCDEmpresa>
	{
		public ContasTiposCDEmpresas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaClassificante(params object[] args) { FilterBy(ContaTipoCDEmpresa.EmpresaClassificante_Name, args); }
		public void FilterByComplemento(params object[] args) { FilterBy(ContaTipoCDEmpresa.Complemento_Name, args); }
		public void FilterByComplementoCR(params object[] args) { FilterBy(ContaTipoCDEmpresa.ComplementoCR_Name, args); }
	}
}
