/*
 * Query collection of OperandoTotalizacaoRelatorioCt. FilterByCampoTotalizador narrows it to one
 * field's operands and SortBySequencia orders them; both forward their arguments to the base
 * FilterBy/SortBy on the entity's column constants.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Coleção de OperandoTotalizacaoRelatorioCt.</summary>
	public class OperandosTotalizacoesRelatoriosCt : BrabevexPersistentCollection<OperandoTotalizacaoRelatorioCt>
	{
		public OperandosTotalizacoesRelatoriosCt(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCampoTotalizador(params object[] args) { FilterBy(OperandoTotalizacaoRelatorioCt.CampoTotalizador_Name, args); }
		public void SortBySequencia(params object[] args) { SortBy(OperandoTotalizacaoRelatorioCt.Sequencia_Name, args); }
	}
}
