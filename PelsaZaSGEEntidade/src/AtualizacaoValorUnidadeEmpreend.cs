/*
 * Persists the updated sale value of a unit proposal for one month: a link to the proposal, a
 * month-year date and a decimal value, each under its name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Valor atualizado da venda de uma proposta num mês (tabela atualizacoesvaloresunidadesempreend).</summary>
	public class AtualizacaoValorUnidadeEmpreend : BrabevexPersistentObject
	{
		public const string Proposta_Name = "Proposta";
		public const string MesAno_Name = "MesAno";
		public const string ValorAtualizado_Name = "ValorAtualizado";

		/// <summary>
		/// Only the table name is given; Proposta and MesAno are not passed to Key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AtualizacoesValoresUnidadesEmpreend");

		public AtualizacaoValorUnidadeEmpreend(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PropostaVendaUnidade Proposta { get { return GetObject<PropostaVendaUnidade>(Proposta_Name); } set { SetObject(Proposta_Name, value); } }
		/// <summary>
		/// MesAno is a full DateTime read through GetDate; nothing here trims it to the first day
		/// of the month.
		/// </summary>
		public DateTime MesAno { get { return GetDate(MesAno_Name); } set { SetSProperty(MesAno_Name, value); } }
		public decimal ValorAtualizado { get { return GetDecimal(ValorAtualizado_Name); } set { SetSProperty(ValorAtualizado_Name, value); } }
	}
}
