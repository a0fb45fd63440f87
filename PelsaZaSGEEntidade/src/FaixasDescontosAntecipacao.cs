/*
 * Typed collection of FaixaDescontoAntecipacao records with one filter helper and one sort helper.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	public class FaixasDescontosAntecipacao : BrabevexPersistentCollection<FaixaDescontoAntecipacao>
	{
		public FaixasDescontosAntecipacao(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// The field names come from FaixaDescontoAntecipacao's constants, so changing a constant's
		/// string there changes what these helpers filter and sort on.
		/// </summary>
		public void FilterByConfiguracao(params object[] args) { FilterBy(FaixaDescontoAntecipacao.Configuracao_Name, args); }
		public void SortByParcelaInicial(params object[] args) { SortBy(FaixaDescontoAntecipacao.ParcelaInicial_Name, args); }
	}
}
