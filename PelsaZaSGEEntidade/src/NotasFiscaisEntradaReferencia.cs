/*
 * Narrows NotaFiscalEntradaReferencia rows by the NotaFiscalComplementar field, forwarding the
 * arguments with that entity's name constant to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFiscalEntradaReferencia.</summary>
	public class NotasFiscaisEntradaReferencia : BrabevexPersistentCollection<NotaFiscalEntradaReferencia>
	{
		public NotasFiscaisEntradaReferencia(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNotaFiscalComplementar(params object[] args) { FilterBy(NotaFiscalEntradaReferencia.NotaFiscalComplementar_Name, args); }
	}
}
