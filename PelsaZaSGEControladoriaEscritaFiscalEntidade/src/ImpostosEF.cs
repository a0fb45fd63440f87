/*
 * Collection of ImpostoEF whose single filter forwards its arguments to FilterBy, keyed by the
 * Descricao constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de ImpostoEF.</summary>
	public class ImpostosEF : BrabevexPersistentCollection<ImpostoEF>
	{
		public ImpostosEF(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByDescricao(params object[] args) { FilterBy(ImpostoEF.Descricao_Name, args); }
	}
}
