/*
 * Typed collection of agent commission entries. It has filter helpers for the agent, each origin
 * reference, the registration date, the document date and the cancelled flag, plus sorts by
 * document date and by Sequencial. Each helper forwards its params array unchanged to FilterBy or
 * SortBy with the matching field name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de MovimentoCCAgenteComercial.</summary>
	public class MovimentosCCAgenteComercial : BrabevexPersistentCollection<MovimentoCCAgenteComercial>
	{
		public MovimentosCCAgenteComercial(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByAgenteComercialMovimento(params object[] args) { FilterBy(MovimentoCCAgenteComercial.AgenteComercialMovimento_Name, args); }
		public void FilterByNFSOrigem(params object[] args) { FilterBy(MovimentoCCAgenteComercial.NFSOrigem_Name, args); }
		public void FilterByDocumentoReceberOrigem(params object[] args) { FilterBy(MovimentoCCAgenteComercial.DocumentoReceberOrigem_Name, args); }
		public void FilterByRecebimentoOrigem(params object[] args) { FilterBy(MovimentoCCAgenteComercial.RecebimentoOrigem_Name, args); }
		/// <summary>
		/// The BrabevexRgDt name constant is reached through MovimentoCCAgenteComercial but comes
		/// from its base type, so other persistent entities share it.
		/// </summary>
		public void FilterByBrabevexRgDt(params object[] args) { FilterBy(MovimentoCCAgenteComercial.BrabevexRgDt_Name, args); }
		public void FilterByDataDocumento(params object[] args) { FilterBy(MovimentoCCAgenteComercial.DataDocumento_Name, args); }
		public void FilterByCancelado(params object[] args) { FilterBy(MovimentoCCAgenteComercial.Cancelado_Name, args); }
		public void SortByDataDocumento(params object[] args) { SortBy(MovimentoCCAgenteComercial.DataDocumento_Name, args); }
		public void SortBySequencial(params object[] args) { SortBy(MovimentoCCAgenteComercial.Sequencial_Name, args); }
	}
}
