/*
 * Typed collection of Funcionario records.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Funcionario.</summary>
	public class Funcionarios : BrabevexPersistentCollection<Funcionario>
	{
		public Funcionarios(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaFuncionario(params object[] args) { FilterBy(Funcionario.EmpresaFuncionario_Name, args); }
		/// <summary>
		/// Both helpers pass Funcionario's field-name constants and the caller's arguments
		/// unchanged to the base FilterBy.
		/// </summary>
		public void FilterByUsuario(params object[] args) { FilterBy(Funcionario.Usuario_Name, args); }
	}
}
