/*
 * Collection of Almoxarifado records with one helper that forwards its arguments to FilterBy on
 * the company link field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Almoxarifado.</summary>
	public class Almoxarifados : BrabevexPersistentCollection<Almoxarifado>
	{
		public Almoxarifados(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByEmpresaAlmoxarifado(params object[] args) { FilterBy(Almoxarifado.EmpresaAlmoxarifado_Name, args); }
	}
}
