/*
 * Collection of PreLancamentoServicoApuracao records with two filters that forward to FilterBy.
 * One filters on the PreLancCPServicosApuracao reference and one on the integer IdServico, and
 * together they narrow to a single service's share within one assessment.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Coleção de PreLancamentoServicoApuracao.</summary>
	public class PreLancamentosServicoApuracao : BrabevexPersistentCollection<PreLancamentoServicoApuracao>
	{
		public PreLancamentosServicoApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPreLancCPServicosApuracao(params object[] args) { FilterBy(PreLancamentoServicoApuracao.PreLancCPServicosApuracao_Name, args); }
		public void FilterByIdServico(params object[] args) { FilterBy(PreLancamentoServicoApuracao.IdServico_Name, args); }
	}
}
