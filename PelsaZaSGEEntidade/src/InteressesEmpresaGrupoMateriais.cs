/*
 * Collection of InteresseEmpresaGrupoMateriais; its one helper filters by company, passing
 * EmpresaInteressada and the caller's arguments to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de InteresseEmpresaGrupoMateriais.</summary>
	public class InteressesEmpresaGrupoMateriais : BrabevexPersistentCollection<InteresseEmpresaGrupoMateriais>
	{
		public InteressesEmpresaGrupoMateriais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaInteressada(params object[] args) { FilterBy(InteresseEmpresaGrupoMateriais.EmpresaInteressada_Name, args); }
	}
}
