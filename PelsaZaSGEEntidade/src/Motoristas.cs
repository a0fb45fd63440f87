/*
 * Typed collection of drivers; FilterByPessoaMotorista forwards its arguments to FilterBy on the
 * PessoaMotorista field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Motorista.</summary>
	public class Motoristas : BrabevexPersistentCollection<Motorista>
	{
		public Motoristas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPessoaMotorista(params object[] args) { FilterBy(Motorista.PessoaMotorista_Name, args); }
	}
}
