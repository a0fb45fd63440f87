/*
 * Collection of PesagemCorrida with filters on company, weighing number, corrida, destination lot
 * and the cancelled flag. Each filter forwards its params arguments unchanged to FilterBy under
 * the entity's name constant; no sorting helpers are defined.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de PesagemCorrida.</summary>
	public class PesagensCorrida : BrabevexPersistentCollection<PesagemCorrida>
	{
		public PesagensCorrida(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByEmpresaPesagemCorrida(params object[] args) { FilterBy(PesagemCorrida.EmpresaPesagemCorrida_Name, args); }
		public void FilterByNumeroPesagem(params object[] args) { FilterBy(PesagemCorrida.NumeroPesagem_Name, args); }
		public void FilterByCorridaPesagem(params object[] args) { FilterBy(PesagemCorrida.CorridaPesagem_Name, args); }
		public void FilterByLoteDestino(params object[] args) { FilterBy(PesagemCorrida.LoteDestino_Name, args); }
		public void FilterByCancelado(params object[] args) { FilterBy(PesagemCorrida.Cancelado_Name, args); }
	}
}
