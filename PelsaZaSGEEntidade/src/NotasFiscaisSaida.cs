using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de NotaFiscalSaida.</summary>
	public class NotasFiscaisSaida : BrabevexPersistentCollection<NotaFiscalSaida>
	{
		public NotasFiscaisSaida(BrabevexPersistenceBroker pb) : base(pb) { }
		public void FilterByDataEmissao(params object[] args) { FilterBy(NotaFiscalSaida.DataEmissao_Name, args); }
		public void FilterByEmpresaNota(params object[] args) { FilterBy(NotaFiscalSaida.EmpresaNota_Name, args); }
		public void FilterByModeloDocumento(params object[] args) { FilterBy(NotaFiscalSaida.ModeloDocumento_Name, args); }
		public void FilterByTipoOperacaoNota(params object[] args) { FilterBy(NotaFiscalSaida.TipoOperacaoNota_Name, args); }
	}
}
