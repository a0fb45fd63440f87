/*
 * Links a payables accounting history to the accounting company that parametrizes it and stores
 * two complement strings alongside. Every property goes through the base class getters and setters
 * by its _Name key, under one shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Histórico contábil de contas a pagar parametrizado numa empresa contábil (tabela empresashistoricoscp).</summary>
	public class EmpresaHistoricoCP : BrabevexPersistentObject
	{
		/// <summary>
		/// EmpresaParametrizada_Name and Complemento_Name are also the filter keys in
		/// EmpresasHistoricosCP, so renaming either changes those filters as well.
		/// </summary>
		public const string EmpresaParametrizada_Name = "EmpresaParametrizada";
		public const string Historico_Name = "Historico";
		public const string Complemento_Name = "Complemento";
		public const string ComplementoCR_Name = "ComplementoCR";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EmpresasHistoricosCP");

		public EmpresaHistoricoCP(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public EmpresaContabil EmpresaParametrizada { get { return GetObject<EmpresaContabil>(EmpresaParametrizada_Name); } set { SetObject(EmpresaParametrizada_Name, value); } }
		public HistoricoPadronizado Historico { get { return GetObject<HistoricoPadronizado>(Historico_Name); } set { SetObject(Historico_Name, value); } }
		public string Complemento { get { return GetString(Complemento_Name); } set { SetSProperty(Complemento_Name, value); } }
		public string ComplementoCR { get { return GetString(ComplementoCR_Name); } set { SetSProperty(ComplementoCR_Name, value); } }
		/// <summary>
		/// Lowercase alias over the inherited AutoId, so reading or writing either name touches the
		/// same value.
		/// </summary>
		public int autoid { get { return AutoId; } set { AutoId = value; } }
	}
}
