/*
 * Typed collection of Empreendimento objects. Three Select helpers name the fields to read, and
 * one FilterBy helper limits results to a developer company; all of them forward the entity's name
 * constants and arguments to the base class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Empreendimento.</summary>
	public class Empreendimentos : BrabevexPersistentCollection<Empreendimento>
	{
		public Empreendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectNome(params object[] args) { Select(Empreendimento.Nome_Name, args); }
		public void SelectNaturezaEmpreendimento(params object[] args) { Select(Empreendimento.NaturezaEmpreendimento_Name, args); }
		public void SelectTipoUnidadeVendida(params object[] args) { Select(Empreendimento.TipoUnidadeVendida_Name, args); }
		public void FilterByEmpresaEmpreendedora(params object[] args) { FilterBy(Empreendimento.EmpresaEmpreendedora_Name, args); }
	}
}
