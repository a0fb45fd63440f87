using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv
{
	/// <summary>Importação dos pré-lançamentos contábeis dos RPAs.</summary>
	public class ImportadorPreLancamentosRPA : BrabevexControlSv
	{
		public ImportadorPreLancamentosRPA(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>True when the accounting has already imported a pre-entry of the RPA.</summary>
		public bool VerificarPreLancamentoDocumentoImportado(RpaLancada rpa)
		{
			PreLancamentosContabeis importados = new PreLancamentosContabeis(brabevexPb);
			importados.FilterByRPAOrigem(rpa);
			importados.FilterByImportado(true);
			importados.LoadSet();
			return importados.HasObjects;
		}
	}
}
