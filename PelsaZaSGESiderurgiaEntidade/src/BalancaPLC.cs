/*
 * Persistent entity grouping scale PLCs under one company, with the company as its only property
 * and a definition shared by all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Agrupamento de PLCs de balanças de uma empresa (tabela balancasplc).</summary>
	public class BalancaPLC : BrabevexPersistentObject
	{
		public const string EmpresaPLC_Name = "EmpresaPLC";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("BalancasPLC");

		public BalancaPLC(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Stored as a linked Empresa object.
		/// </summary>
		public Empresa EmpresaPLC { get { return GetObject<Empresa>(EmpresaPLC_Name); } set { SetObject(EmpresaPLC_Name, value); } }
	}
}
