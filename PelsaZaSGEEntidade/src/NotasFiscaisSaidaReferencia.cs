/*
 * Narrows NotaFiscalSaidaReferencia rows by the NotaFiscalComplementar field, forwarding the
 * arguments with that entity's name constant to the base FilterBy.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFiscalSaidaReferencia.</summary>
	public class NotasFiscaisSaidaReferencia : BrabevexPersistentCollection<NotaFiscalSaidaReferencia>
	{
		public NotasFiscaisSaidaReferencia(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNotaFiscalComplementar(params object[] args) { FilterBy(NotaFiscalSaidaReferencia.NotaFiscalComplementar_Name, args); }
	}
}
