/*
 * Maps one stored monthly balance row onto typed properties. Each getter reads through the base
 * class under its matching name constant, and each setter writes back under the same constant. One
 * static definition object serves every instance and the static MetaDef, so all instances report
 * the same definition. The account and the company are held as object references, while the date
 * and the three amounts are plain stored values.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Saldo de uma conta num mês de uma empresa contábil (tabela saldosmensais).</summary>
	public class SaldoMensal : BrabevexPersistentObject
	{
		public const string ContaSaldo_Name = "ContaSaldo";
		public const string EmpresaContabilSaldo_Name = "EmpresaContabilSaldo";
		public const string Data_Name = "Data";
		public const string Valor_Name = "Valor";
		public const string TotalCredito_Name = "TotalCredito";
		public const string TotalDebito_Name = "TotalDebito";

		/// <summary>
		/// Built once per type. MetaDef ignores its thread argument and returns this instance, and
		/// Def returns it too. Unlike several sibling entities, no key is declared here.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SaldosMensais");

		public SaldoMensal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Conta ContaSaldo { get { return GetObject<Conta>(ContaSaldo_Name); } set { SetObject(ContaSaldo_Name, value); } }
		public EmpresaContabil EmpresaContabilSaldo { get { return GetObject<EmpresaContabil>(EmpresaContabilSaldo_Name); } set { SetObject(EmpresaContabilSaldo_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// The balance is stored as given and is not computed from TotalCredito and TotalDebito in
		/// this class, so code that changes the totals must also set Valor itself.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public decimal TotalCredito { get { return GetDecimal(TotalCredito_Name); } set { SetSProperty(TotalCredito_Name, value); } }
		public decimal TotalDebito { get { return GetDecimal(TotalDebito_Name); } set { SetSProperty(TotalDebito_Name, value); } }
	}
}
