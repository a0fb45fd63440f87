/*
 * Records one credit used to offset a late contribution: a reference to its
 * ContribuicaoExtemporaneaPISCOFINS, plus the credit's month, origin, type and value.
 * ContribuicaoExtemporaneaPISCOFINS.CreditosDescontados finds these rows by filtering on the
 * Contribuicao key. That link must be set for a row to appear there.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Crédito descontado de uma contribuição extemporânea (registros 1220/1620).</summary>
	public class CreditoDescContribExtempPISCOFINS : BrabevexPersistentObject
	{
		public const string Contribuicao_Name = "Contribuicao";
		public const string MesAnoApuracaoCredito_Name = "MesAnoApuracaoCredito";
		public const string OrigemCredito_Name = "OrigemCredito";
		public const string TipoCredito_Name = "TipoCredito";
		public const string ValorCredito_Name = "ValorCredito";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CreditosDescContribExtempPISCOFINS");

		public CreditoDescContribExtempPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// This reference is the only tie to the parent. Clearing it, or pointing it at another
		/// contribution, moves the row out of the parent's CreditosDescontados.
		/// </summary>
		public ContribuicaoExtemporaneaPISCOFINS Contribuicao { get { return GetObject<ContribuicaoExtemporaneaPISCOFINS>(Contribuicao_Name); } set { SetObject(Contribuicao_Name, value); } }
		public DateTime MesAnoApuracaoCredito { get { return GetDate(MesAnoApuracaoCredito_Name); } set { SetSProperty(MesAnoApuracaoCredito_Name, value); } }
		public string OrigemCredito { get { return GetString(OrigemCredito_Name); } set { SetSProperty(OrigemCredito_Name, value); } }
		public TipoCreditoPISCOFINS TipoCredito { get { return GetObject<TipoCreditoPISCOFINS>(TipoCredito_Name); } set { SetObject(TipoCredito_Name, value); } }
		/// <summary>
		/// Stored as given; nothing here limits it to the balance of the credit it comes from.
		/// </summary>
		public decimal ValorCredito { get { return GetDecimal(ValorCredito_Name); } set { SetSProperty(ValorCredito_Name, value); } }
	}
}
