/*
 * Typed collection of SituacaoAtendimentoContato. FilterByCodigo forwards its arguments unchanged
 * to FilterBy with the Codigo name, and no other helpers are defined.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Coleção de SituacaoAtendimentoContato.</summary>
	public class SituacoesAtendimentosContatos : BrabevexPersistentCollection<SituacaoAtendimentoContato>
	{
		public SituacoesAtendimentosContatos(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByCodigo(params object[] args) { FilterBy(SituacaoAtendimentoContato.Codigo_Name, args); }
	}
}
