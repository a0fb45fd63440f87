/*
 * Typed collection of MotivoContatoAtendimento with one filter for each boolean flag. Each filter
 * passes its arguments unchanged to FilterBy along with that flag's property name.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de MotivoContatoAtendimento.</summary>
	public class MotivosContatosAtendimentos : BrabevexPersistentCollection<MotivoContatoAtendimento>
	{
		public MotivosContatosAtendimentos(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The description has no filter helper here.
		/// </summary>
		public void FilterByGeraTratamentoManutencao(params object[] args) { FilterBy(MotivoContatoAtendimento.GeraTratamentoManutencao_Name, args); }
		public void FilterByGeraTratamentoDistrato(params object[] args) { FilterBy(MotivoContatoAtendimento.GeraTratamentoDistrato_Name, args); }
	}
}
