/*
 * Collection of Sistema records with one helper, which passes its arguments unchanged to the base
 * SortBy on the description field.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Sistema.</summary>
	public class Sistemas : BrabevexPersistentCollection<Sistema>
	{
		public Sistemas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SortByDescricao(params object[] args) { SortBy(Sistema.Descricao_Name, args); }
	}
}
