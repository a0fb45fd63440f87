/*
 * Collection of InscricaoRural with a FilterBy helper on the supplier and a SortBy helper on the
 * registration number, each forwarding the caller's arguments.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de inscrições rurais.</summary>
	public class InscricoesRurais : BrabevexPersistentCollection<InscricaoRural>
	{
		public InscricoesRurais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByFornecedorCarvao(params object[] args) { FilterBy(InscricaoRural.FornecedorCarvao_Name, args); }
		public void SortByNumeroInscricao(params object[] args) { SortBy(InscricaoRural.NumeroInscricao_Name, args); }
	}
}
