/*
 * Typed collection of Prospeccao records whose methods pass a Prospeccao field-name constant and
 * arguments to the base Select or FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de Prospeccao.</summary>
	public class Prospeccoes : BrabevexPersistentCollection<Prospeccao>
	{
		public Prospeccoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectNome(params object[] args) { Select(Prospeccao.Nome_Name, args); }
		public void SelectEmail(params object[] args) { Select(Prospeccao.Email_Name, args); }
		/// <summary>
		/// Only name, email and mobile phone have Select shortcuts. The other fields are reachable
		/// through filters.
		/// </summary>
		public void SelectTelefoneCelular(params object[] args) { Select(Prospeccao.TelefoneCelular_Name, args); }
		public void FilterByRegiaoInteresse(params object[] args) { FilterBy(Prospeccao.RegiaoInteresse_Name, args); }
		/// <summary>
		/// Filtering by company matches the first half of the Prospeccao key.
		/// </summary>
		public void FilterByEmpresaProspectora(params object[] args) { FilterBy(Prospeccao.EmpresaProspectora_Name, args); }
		public void FilterByCNP(params object[] args) { FilterBy(Prospeccao.CNP_Name, args); }
		/// <summary>
		/// Every phone field has its own filter, so a lookup by any number must call each one
		/// separately.
		/// </summary>
		public void FilterByTelefoneCelular(params object[] args) { FilterBy(Prospeccao.TelefoneCelular_Name, args); }
		public void FilterByTelefoneCelularAlternativo(params object[] args) { FilterBy(Prospeccao.TelefoneCelularAlternativo_Name, args); }
		public void FilterByTelefoneComercial(params object[] args) { FilterBy(Prospeccao.TelefoneComercial_Name, args); }
		public void FilterByTelefoneResidencial(params object[] args) { FilterBy(Prospeccao.TelefoneResidencial_Name, args); }
	}
}
