/*
 * Typed collection of Telefone rows. FilterByPessoaTelefone and SortByAutoId are the filter and
 * order Pessoa sets before loading a person's phones.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Coleção de Telefone.</summary>
	public class Telefones : BrabevexPersistentCollection<Telefone>
	{
		public Telefones(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPessoaTelefone(params object[] args) { FilterBy(Telefone.PessoaTelefone_Name, args); }
		public void SortByAutoId(params object[] args) { SortBy(Telefone.AutoId_Name, args); }
	}
}
