using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de notas fiscais de saída escrituradas (segunda coleção de NfsEF, como a parte 051 a nomeia).</summary>
	public class NfsEFs : NfssEF
	{
		public NfsEFs(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByNFSImportacao(params object[] args) { FilterBy(NfsEF.NFSImportacao_Name, args); }
	}
}
