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
		public void FilterByBrabevexRgDt(params object[] args) { FilterBy(MovimentoCCAgenteComercial.BrabevexRgDt_Name, args); }
	}
}
