/*
 * Persistent entity for the tax amounts of a PeriodoProcessamentoRPA, optionally for one Credor,
 * bound to the static "ImpostosPeriodoRPA" definition. It stores a base amount, an INSS value and
 * an ISS percentage as decimals. The period and creditor are entity links, and everything goes
 * through the base class by name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Base de terceiros, INSS de outras fontes e ISS de um período de RPA; sem credor vale para todos os transportadores (tabela impostosperiodorpa).</summary>
	public class ImpostoPeriodoRPA : BrabevexPersistentObject
	{
		public const string PeriodoProcessamentoRPA_Name = "PeriodoProcessamentoRPA";
		public const string Credor_Name = "Credor";
		public const string ValorBaseCalculo_Name = "ValorBaseCalculo";
		public const string ValorInss_Name = "ValorInss";
		public const string PercentualISS_Name = "PercentualISS";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosPeriodoRPA");

		public ImpostoPeriodoRPA(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The property has the same name as its type, so inside this class the bare name refers to
		/// the property.
		/// </summary>
		public PeriodoProcessamentoRPA PeriodoProcessamentoRPA { get { return GetObject<PeriodoProcessamentoRPA>(PeriodoProcessamentoRPA_Name); } set { SetObject(PeriodoProcessamentoRPA_Name, value); } }
		/// <summary>
		/// It may be left empty, in which case the row applies to all transporters.
		/// </summary>
		public Credor Credor { get { return GetObject<Credor>(Credor_Name); } set { SetObject(Credor_Name, value); } }
		public decimal ValorBaseCalculo { get { return GetDecimal(ValorBaseCalculo_Name); } set { SetSProperty(ValorBaseCalculo_Name, value); } }
		public decimal ValorInss { get { return GetDecimal(ValorInss_Name); } set { SetSProperty(ValorInss_Name, value); } }
		/// <summary>
		/// ISS is kept as a percentage, while INSS is kept as a value.
		/// </summary>
		public decimal PercentualISS { get { return GetDecimal(PercentualISS_Name); } set { SetSProperty(PercentualISS_Name, value); } }
	}
}
