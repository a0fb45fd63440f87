/*
 * Collection of ContaCredor with filters on company filter, classifying company, and the
 * appropriation and settlement complements. Each forwards its args to FilterBy with ContaCredor's
 * constant. The history references have no filter helper.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaCredor.</summary>
	public class ContasCredores : BrabevexPersistentCollection<ContaCredor>
	{
		public ContasCredores(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFiltroEmpresaNormal(params object[] args) { FilterBy(ContaCredor.FiltroEmpresaNormal_Name, args); }
		public void FilterByEmpresaClassificante(params object[] args) { FilterBy(ContaCredor.EmpresaClassificante_Name, args); }
		public void FilterByComplementoApropriacao(params object[] args) { FilterBy(ContaCredor.ComplementoApropriacao_Name, args); }
		public void FilterByComplementoBaixa(params object[] args) { FilterBy(ContaCredor.ComplementoBaixa_Name, args); }
	}
}
