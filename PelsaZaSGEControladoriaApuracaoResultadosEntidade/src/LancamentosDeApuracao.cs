/*
 * Collection of LancamentoDeApuracao with seven filter helpers. Each one forwards its params array
 * unchanged to FilterBy under one of the entity's name constants. For example, FilterByData(d1,
 * d2) calls FilterBy with "Data" and an array holding d1 and d2.
 */
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Coleção de LancamentoDeApuracao.</summary>
	public class LancamentosDeApuracao : BrabevexPersistentCollection<LancamentoDeApuracao>
	{
		public LancamentosDeApuracao(BrabevexPersistenceBroker pb) : base(pb) { }

		public void FilterByData(params object[] args) { FilterBy(LancamentoDeApuracao.Data_Name, args); }
		public void FilterByFiltroEmpresa(params object[] args) { FilterBy(LancamentoDeApuracao.FiltroEmpresa_Name, args); }
		public void FilterByManual(params object[] args) { FilterBy(LancamentoDeApuracao.Manual_Name, args); }
		public void FilterBySistemaExternoOrigem(params object[] args) { FilterBy(LancamentoDeApuracao.SistemaExternoOrigem_Name, args); }
		/// <summary>
		/// The account and center filters key on reference properties; the other five key on scalar
		/// properties.
		/// </summary>
		public void FilterByContaLancamento(params object[] args) { FilterBy(LancamentoDeApuracao.ContaLancamento_Name, args); }
		public void FilterByCentroLancamento(params object[] args) { FilterBy(LancamentoDeApuracao.CentroLancamento_Name, args); }
		public void FilterByClassificacaoRateio(params object[] args) { FilterBy(LancamentoDeApuracao.ClassificacaoRateio_Name, args); }
	}
}
