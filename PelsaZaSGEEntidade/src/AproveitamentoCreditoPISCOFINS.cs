/*
 * Persists the use, in one apuração period, of PIS/COFINS credit from an earlier period. It links
 * two PeriodoApuracaoPISCOFINS records, one for each role, plus the credit type used. It holds the
 * total amount used as a decimal and the tax as a string, all under their name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Aproveitamento, num período de apuração, de crédito de PIS/COFINS de um período anterior.</summary>
	public class AproveitamentoCreditoPISCOFINS : BrabevexPersistentObject
	{
		public const string PeriodoAproveitador_Name = "PeriodoAproveitador";
		public const string PeriodoAnterior_Name = "PeriodoAnterior";
		public const string ValorTotalCreditoAproveitado_Name = "ValorTotalCreditoAproveitado";
		public const string TipoCreditoAproveitado_Name = "TipoCreditoAproveitado";
		public const string Imposto_Name = "Imposto";

		/// <summary>
		/// Only the table name is given; no Key or Reference is chained.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AproveitamentosCreditoPISCOFINS");

		public AproveitamentoCreditoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Both period properties have the same type, so the setters cannot tell the roles apart;
		/// each must be given the right period.
		/// </summary>
		public PeriodoApuracaoPISCOFINS PeriodoAproveitador { get { return GetObject<PeriodoApuracaoPISCOFINS>(PeriodoAproveitador_Name); } set { SetObject(PeriodoAproveitador_Name, value); } }
		public PeriodoApuracaoPISCOFINS PeriodoAnterior { get { return GetObject<PeriodoApuracaoPISCOFINS>(PeriodoAnterior_Name); } set { SetObject(PeriodoAnterior_Name, value); } }
		public decimal ValorTotalCreditoAproveitado { get { return GetDecimal(ValorTotalCreditoAproveitado_Name); } set { SetSProperty(ValorTotalCreditoAproveitado_Name, value); } }
		public TipoCreditoPISCOFINS TipoCreditoAproveitado { get { return GetObject<TipoCreditoPISCOFINS>(TipoCreditoAproveitado_Name); } set { SetObject(TipoCreditoAproveitado_Name, value); } }
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
	}
}
