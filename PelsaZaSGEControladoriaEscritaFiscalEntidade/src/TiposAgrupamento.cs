/*
 * Collection of TipoAgrupamento whose only helpers are Select shortcuts for Codigo and Nome.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de TipoAgrupamento.</summary>
	public class TiposAgrupamento : BrabevexPersistentCollection<TipoAgrupamento>
	{
		public TiposAgrupamento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectCodigo(params object[] args) { Select(TipoAgrupamento.Codigo_Name, args); }
		public void SelectNome(params object[] args) { Select(TipoAgrupamento.Nome_Name, args); }
	}
}
