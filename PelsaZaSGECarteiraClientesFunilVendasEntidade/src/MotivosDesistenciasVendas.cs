/*
 * Typed collection of MotivoDesistenciaVenda. SelectDescricao forwards its arguments unchanged to
 * Select with the Descricao property name, and no filter helpers are defined.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de MotivoDesistenciaVenda.</summary>
	public class MotivosDesistenciasVendas : BrabevexPersistentCollection<MotivoDesistenciaVenda>
	{
		public MotivosDesistenciasVendas(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDescricao(params object[] args) { Select(MotivoDesistenciaVenda.Descricao_Name, args); }
	}
}
