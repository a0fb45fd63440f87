/*
 * Persistent depreciation entry of one asset for one month. It holds the month, the conta and
 * centro de resultado the asset was booked under, and two managerial depreciation amounts,
 * DepreciacaoGerencialMesFap and DepreciacaoGerencialMesMC. Conta and centro are stored on each
 * row, since BemPatrimonial itself has no such properties. The Calculos collection filters rows by
 * asset, month and the Fap amount through the same *_Name keys.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Cálculo mensal de depreciação de um bem (tabela calculos).</summary>
	public class Calculo : BrabevexPersistentObject
	{
		public const string BemCalculo_Name = "BemCalculo";
		public const string MesAnoCalculo_Name = "MesAnoCalculo";
		public const string ContaBem_Name = "ContaBem";
		public const string CentroBem_Name = "CentroBem";
		public const string DepreciacaoGerencialMesFap_Name = "DepreciacaoGerencialMesFap";
		public const string DepreciacaoGerencialMesMC_Name = "DepreciacaoGerencialMesMC";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Calculos");

		public Calculo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public BemPatrimonial BemCalculo { get { return GetObject<BemPatrimonial>(BemCalculo_Name); } set { SetObject(BemCalculo_Name, value); } }
		/// <summary>
		/// The month is kept in a full DateTime, and Calculos.FilterByMesAnoCalculo filters on it.
		/// </summary>
		public DateTime MesAnoCalculo { get { return GetDate(MesAnoCalculo_Name); } set { SetSProperty(MesAnoCalculo_Name, value); } }
		public ContaPatrimonio ContaBem { get { return GetObject<ContaPatrimonio>(ContaBem_Name); } set { SetObject(ContaBem_Name, value); } }
		public CentroResultado CentroBem { get { return GetObject<CentroResultado>(CentroBem_Name); } set { SetObject(CentroBem_Name, value); } }
		public decimal DepreciacaoGerencialMesFap { get { return GetDecimal(DepreciacaoGerencialMesFap_Name); } set { SetSProperty(DepreciacaoGerencialMesFap_Name, value); } }
		/// <summary>
		/// Only the Fap amount has a filter helper in Calculos; this one has none.
		/// </summary>
		public decimal DepreciacaoGerencialMesMC { get { return GetDecimal(DepreciacaoGerencialMesMC_Name); } set { SetSProperty(DepreciacaoGerencialMesMC_Name, value); } }
	}
}
