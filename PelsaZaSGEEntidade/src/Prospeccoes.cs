using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Prospeccao.</summary>
	public class Prospeccoes : BrabevexPersistentCollection<Prospeccao>
	{
		public Prospeccoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectNome(params object[] args) { Select(Prospeccao.Nome_Name, args); }
		public void SelectEmail(params object[] args) { Select(Prospeccao.Email_Name, args); }
		public void SelectTelefoneCelular(params object[] args) { Select(Prospeccao.TelefoneCelular_Name, args); }
		public void FilterByRegiaoInteresse(params object[] args) { FilterBy(Prospeccao.RegiaoInteresse_Name, args); }
	}
}
