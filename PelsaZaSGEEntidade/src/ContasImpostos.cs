/*
 * Collection of ContaImposto with filters on company filter, classifying company and complement
 * text. Each passes its args unchanged to FilterBy with ContaImposto's *_Name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaImposto.</summary>
	public class ContasImpostos : BrabevexPersistentCollection<ContaImposto>
	{
		public ContasImpostos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresaNormal(params object[] args) { FilterBy(ContaImposto.FiltroEmpresaNormal_Name, args); }
		public void FilterByEmpresaClassificante(params object[] args) { FilterBy(ContaImposto.EmpresaClassificante_Name, args); }
		public void FilterByComplemento(params object[] args) { FilterBy(ContaImposto.Complemento_Name, args); }
	}
}
