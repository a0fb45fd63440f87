/*
 * Holds one period's ICMS totals on entries for one CFOp. PeriodoPai holds the owning
 * PeriodoFiscal, CFOPCalculado holds the code, and six decimal amounts follow. Each property goes
 * through the base object's typed getter and setter, keyed by its name constant, and
 * ColecaoCalculoEntradaICMS filters on the same PeriodoPai and CFOPCalculado constants. The entry
 * side carries ImpostoCreditado, and the output classes carry ImpostoDebitado in its place.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Totais de ICMS das entradas de um período por CFOP (tabela calculosentradaicms).</summary>
	public class CalculoEntradaICMS : BrabevexPersistentObject
	{
		public const string PeriodoPai_Name = "PeriodoPai";
		public const string CFOPCalculado_Name = "CFOPCalculado";
		public const string ValorContabil_Name = "ValorContabil";
		public const string BaseCalculo_Name = "BaseCalculo";
		public const string ImpostoCreditado_Name = "ImpostoCreditado";
		/// <summary>
		/// Kept beside ImpostoCreditado as a separate amount; the IPI entry class has no such
		/// field.
		/// </summary>
		public const string ImpostoDestacado_Name = "ImpostoDestacado";
		public const string Isentas_Name = "Isentas";
		public const string Outras_Name = "Outras";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CalculosEntradaICMS");

		public CalculoEntradaICMS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoPai { get { return GetObject<PeriodoFiscal>(PeriodoPai_Name); } set { SetObject(PeriodoPai_Name, value); } }
		/// <summary>
		/// CFOp comes from PelsaZa.SGE.Entidade, not from this namespace, and is stored as an
		/// object reference.
		/// </summary>
		public CFOp CFOPCalculado { get { return GetObject<CFOp>(CFOPCalculado_Name); } set { SetObject(CFOPCalculado_Name, value); } }
		public decimal ValorContabil { get { return GetDecimal(ValorContabil_Name); } set { SetSProperty(ValorContabil_Name, value); } }
		public decimal BaseCalculo { get { return GetDecimal(BaseCalculo_Name); } set { SetSProperty(BaseCalculo_Name, value); } }
		public decimal ImpostoCreditado { get { return GetDecimal(ImpostoCreditado_Name); } set { SetSProperty(ImpostoCreditado_Name, value); } }
		public decimal ImpostoDestacado { get { return GetDecimal(ImpostoDestacado_Name); } set { SetSProperty(ImpostoDestacado_Name, value); } }
		public decimal Isentas { get { return GetDecimal(Isentas_Name); } set { SetSProperty(Isentas_Name, value); } }
		public decimal Outras { get { return GetDecimal(Outras_Name); } set { SetSProperty(Outras_Name, value); } }
	}
}
