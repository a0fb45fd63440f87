using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Exportacao.ControleSv
{
	/// <summary>Embarques de lotes de exportação.</summary>
	public class ControleEmbarque : BrabevexControlSv
	{
		public ControleEmbarque(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>The shipments that carry items of the output invoice nota (each once), by code; loaded.</summary>
		public EmbarquesLotesExportacao ObterEmbarquesNota(NotaFiscalSaida nota)
		{
			ItensNFSProduto itensNota = new ItensNFSProduto(brabevexPb);
			itensNota.FilterByNFSItem(nota);
			ItensNotasEmbarcados itens = new ItensNotasEmbarcados(brabevexPb);
			itens.SelectEmbarque();
			itens.BrabevexFilterBy(0, "", 0, ItemNotaEmbarcado.ItemNFS_Name, true, itensNota, 0);
			EmbarquesLotesExportacao embarques = new EmbarquesLotesExportacao(brabevexPb);
			embarques.BrabevexFilterBy(0, "", 0, BrabevexPersistentObject.AutoId_Name, true, itens, 0);
			embarques.SortByCodigo();
			embarques.LoadSet();
			return embarques;
		}
	}
}
