/*
 * Collection of Tributacao with Select shortcuts for Descricao and TipodaColunaDAPi.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Coleção de Tributacao.</summary>
	public class Tributacoes : BrabevexPersistentCollection<Tributacao>
	{
		public Tributacoes(BrabevexPersistenceBroker pb) : base(pb) { }

		public void SelectDescricao(params object[] args) { Select(Tributacao.Descricao_Name, args); }
		public void SelectTipodaColunaDAPi(params object[] args) { Select(Tributacao.TipodaColunaDAPi_Name, args); }
	}
}
