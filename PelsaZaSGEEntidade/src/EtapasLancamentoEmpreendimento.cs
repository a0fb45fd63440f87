/*
 * Collection of EtapaLancamentoEmpreendimento. Two helpers pass their arguments to Select under
 * the code and description keys, and one passes them to FilterBy under the development key. A
 * caller can narrow the stages to one development and pick out the code and description fields.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de EtapaLancamentoEmpreendimento.</summary>
	public class EtapasLancamentoEmpreendimento : BrabevexPersistentCollection<EtapaLancamentoEmpreendimento>
	{
		public EtapasLancamentoEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectCodigo(params object[] args) { Select(EtapaLancamentoEmpreendimento.Codigo_Name, args); }
		public void SelectDescricao(params object[] args) { Select(EtapaLancamentoEmpreendimento.Descricao_Name, args); }
		public void FilterByEmpreendimento(params object[] args) { FilterBy(EtapaLancamentoEmpreendimento.Empreendimento_Name, args); }
	}
}
