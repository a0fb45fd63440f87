/*
 * Collection of InteresseEmpresaGrupoConta; its one helper filters by company, passing
 * EmpresaInteressada and the caller's arguments to the inherited FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de InteresseEmpresaGrupoConta.</summary>
	public class InteressesEmpresaGrupoConta : BrabevexPersistentCollection<InteresseEmpresaGrupoConta>
	{
		public InteressesEmpresaGrupoConta(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaInteressada(params object[] args) { FilterBy(InteresseEmpresaGrupoConta.EmpresaInteressada_Name, args); }
	}
}
