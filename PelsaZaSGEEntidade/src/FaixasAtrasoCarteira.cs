/*
 * Typed collection of FaixaAtrasoCarteira records with one sort helper.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de FaixaAtrasoCarteira.</summary>
	public class FaixasAtrasoCarteira : BrabevexPersistentCollection<FaixaAtrasoCarteira>
	{
		public FaixasAtrasoCarteira(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Sorts on FaixaAtrasoCarteira's NumeroDiasInicial field and passes any extra arguments
		/// unchanged to the base SortBy.
		/// </summary>
		public void SortByNumeroDiasInicial(params object[] args) { SortBy(FaixaAtrasoCarteira.NumeroDiasInicial_Name, args); }
	}
}
