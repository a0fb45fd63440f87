/*
 * Collection of Responsavel whose helpers filter by the linked BrabevexUser or by Codigo, so a
 * responsible person can be looked up from either a user record or a code.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Responsavel.</summary>
	public class Responsaveis : BrabevexPersistentCollection<Responsavel>
	{
		public Responsaveis(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByUsuario(params object[] args) { FilterBy(Responsavel.Usuario_Name, args); }
		public void FilterByCodigo(params object[] args) { FilterBy(Responsavel.Codigo_Name, args); }
	}
}
