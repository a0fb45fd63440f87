using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv
{
	/// <summary>Importação dos pré-lançamentos contábeis dos documentos de bancos.</summary>
	public class ImportadorPreLancamentosBancos : BrabevexControlSv
	{
		public ImportadorPreLancamentosBancos(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>True when the accounting has already imported a pre-entry of the document.</summary>
		public bool VerificarPreLancamentosImportador(DocumentoBancos documento)
		{
			PreLancamentosContabeis importados = new PreLancamentosContabeis(brabevexPb);
			importados.FilterByDocumentoBCOrigem(documento);
			importados.FilterByImportado(true);
			importados.LoadSet();
			return importados.HasObjects;
		}
	}
}
