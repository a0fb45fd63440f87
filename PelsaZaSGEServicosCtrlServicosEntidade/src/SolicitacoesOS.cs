/*
 * Typed collection of SolicitacaoOS. It gives one filter method for each of fourteen SolicitacaoOS
 * properties, a sort on DataHoraAtendimento, and a filter on the auto id. Each method only
 * forwards the matching SolicitacaoOS name constant and the caller's params arguments to the base
 * FilterBy, SortBy or FilterByAutoId, so how the arguments are read is left entirely to the base
 * class.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de SolicitacaoOS.</summary>
	public class SolicitacoesOS : BrabevexPersistentCollection<SolicitacaoOS>
	{
		public SolicitacoesOS(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The arguments are passed on as the params array, so any number of values, including
		/// none, reaches FilterBy unchanged.
		/// </summary>
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(SolicitacaoOS.FiltroEmpresa_Name, args); }
		public void FilterByClienteOS(params object[] args) { FilterBy(SolicitacaoOS.ClienteOS_Name, args); }
		public void FilterByContratoOS(params object[] args) { FilterBy(SolicitacaoOS.ContratoOS_Name, args); }
		public void FilterByStatus(params object[] args) { FilterBy(SolicitacaoOS.Status_Name, args); }
		public void FilterByTipoSolicitacaoOS(params object[] args) { FilterBy(SolicitacaoOS.TipoSolicitacaoOS_Name, args); }
		public void FilterByArea(params object[] args) { FilterBy(SolicitacaoOS.Area_Name, args); }
		public void FilterByAtendente(params object[] args) { FilterBy(SolicitacaoOS.Atendente_Name, args); }
		public void FilterByResponsavelSolucao(params object[] args) { FilterBy(SolicitacaoOS.ResponsavelSolucao_Name, args); }
		public void FilterBySolicitante(params object[] args) { FilterBy(SolicitacaoOS.Solicitante_Name, args); }
		public void FilterByDataHoraSolicitacao(params object[] args) { FilterBy(SolicitacaoOS.DataHoraSolicitacao_Name, args); }
		public void FilterByDataHoraAtendimento(params object[] args) { FilterBy(SolicitacaoOS.DataHoraAtendimento_Name, args); }
		public void FilterByCortesia(params object[] args) { FilterBy(SolicitacaoOS.Cortesia_Name, args); }
		public void FilterByGarantia(params object[] args) { FilterBy(SolicitacaoOS.Garantia_Name, args); }
		public void FilterByNumeroPedido(params object[] args) { FilterBy(SolicitacaoOS.NumeroPedido_Name, args); }
		/// <summary>
		/// SortBy is keyed by DataHoraAtendimento_Name, the same key FilterByDataHoraAtendimento
		/// uses.
		/// </summary>
		public void SortByDataHoraAtendimento(params object[] args) { SortBy(SolicitacaoOS.DataHoraAtendimento_Name, args); }
		/// <summary>
		/// Unlike the others, this calls FilterByAutoId and passes no name constant.
		/// </summary>
		public void FilterByAutoID(params object[] args) { FilterByAutoId(args); }
	}
}
