/*
 * Collection of ContaImpostoRetidoFonteEmpresa with filters on classifying company, module and
 * complement. Each forwards its args to FilterBy with the element's constant, so a caller can
 * narrow by company and by module.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de ContaImpostoRetidoFonteEmpresa.</summary>
	public class ContasImpostosRetidosFonteEmpresas : BrabevexPersistentCollection<ContaImpostoRetidoFonteEmpresa>
	{
		public ContasImpostosRetidosFonteEmpresas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaClassificante(params object[] args) { FilterBy(ContaImpostoRetidoFonteEmpresa.EmpresaClassificante_Name, args); }
		public void FilterByModulo(params object[] args) { FilterBy(ContaImpostoRetidoFonteEmpresa.Modulo_Name, args); }
		public void FilterByComplemento(params object[] args) { FilterBy(ContaImpostoRetidoFonteEmpresa.Complemento_Name, args); }
	}
}
