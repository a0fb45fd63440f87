/*
 * Wraps a collection of AjusteContratual whose helpers each pass one of that class's name
 * constants, with the caller's arguments unchanged, to the base FilterBy or SortBy, so the column
 * names are kept in one place. The AutoID pair instead forwards to the base SortByAutoId and
 * FilterByAutoId without a name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de AjusteContratual.</summary>
	public class AjustesContratuais : BrabevexPersistentCollection<AjusteContratual>
	{
		public AjustesContratuais(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByContrato(params object[] args) { FilterBy(AjusteContratual.Contrato_Name, args); }
		public void SortByData(params object[] args) { SortBy(AjusteContratual.Data_Name, args); }
		public void FilterByData(params object[] args) { FilterBy(AjusteContratual.Data_Name, args); }
		public void FilterByDataFinal(params object[] args) { FilterBy(AjusteContratual.DataFinal_Name, args); }
		public void FilterByTipoApuracaoServico(params object[] args) { FilterBy(AjusteContratual.TipoApuracaoServico_Name, args); }
		public void FilterByDataBaseIndice(params object[] args) { FilterBy(AjusteContratual.DataBaseIndice_Name, args); }
		public void SortByDataBaseIndice(params object[] args) { SortBy(AjusteContratual.DataBaseIndice_Name, args); }
		public void SortByAutoID(params object[] args) { SortByAutoId(args); }
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
	}
}
