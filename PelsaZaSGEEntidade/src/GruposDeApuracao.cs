/*
 * Typed collection of GrupoDeApuracao records. It offers four filter helpers, and each one
 * forwards its params array to FilterBy with the matching field-name constant.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Coleção de GrupoDeApuracao.</summary>
	public class GruposDeApuracao : BrabevexPersistentCollection<GrupoDeApuracao>
	{
		public GruposDeApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByPlanoGrupo(params object[] args) { FilterBy(GrupoDeApuracao.PlanoGrupo_Name, args); }
		/// <summary>
		/// Estrutura is filtered here but no sort helper exists for it in this collection.
		/// </summary>
		public void FilterByEstrutura(params object[] args) { FilterBy(GrupoDeApuracao.Estrutura_Name, args); }
		public void FilterByDescricao(params object[] args) { FilterBy(GrupoDeApuracao.Descricao_Name, args); }
		public void FilterByTipoCreditoDebito(params object[] args) { FilterBy(GrupoDeApuracao.TipoCreditoDebito_Name, args); }
	}
}
