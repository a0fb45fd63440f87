using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv
{
	/// <summary>Pré-lançamentos contábeis de um RPA, que a contabilidade importa depois.</summary>
	public class GeradorPreLancamentosRPA : BrabevexControlSv
	{
		public GeradorPreLancamentosRPA(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }

		/// <summary>
		/// Replaces the RPA's pre-entries not yet imported by one for the service value on the RPA's account, dated on the RPA.
		/// An RPA without an account gets none.
		/// </summary>
		public void GerarPreLancamentos(RpaLancada rpa)
		{
			PreLancamentosContabeis anteriores = new PreLancamentosContabeis(brabevexPb);
			anteriores.FilterByRPAOrigem(rpa);
			anteriores.FilterByImportado(false);
			anteriores.LoadSet();
			foreach (PreLancamentoContabil anterior in anteriores)
				anterior.Delete();

			if (rpa.ContaContabil == null)
				return;
			PreLancamentoContabil pre = new PreLancamentoContabil(brabevexPb);
			pre.CreateNew();
			pre.FiltroEmpresa = rpa.FiltroEmpresa;
			pre.RPAOrigem = rpa;
			pre.Data = rpa.Data;
			pre.Conta = rpa.ContaContabil;
			pre.Valor = Math.Round(rpa.ValorTotalServico, 2);
			pre.Importado = false;
			pre.Update();
		}
	}
}
