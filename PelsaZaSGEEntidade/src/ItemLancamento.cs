using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de um lançamento: conta de crédito e/ou de débito (tabela itenslancamentos).</summary>
	public class ItemLancamento : BrabevexPersistentObject
	{
		public const string LancamentoDono_Name = "LancamentoDono";
		public const string ContaCredito_Name = "ContaCredito";
		public const string ContaDebito_Name = "ContaDebito";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensLancamentos");

		public ItemLancamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Lancamento LancamentoDono { get { return GetObject<Lancamento>(LancamentoDono_Name); } set { SetObject(LancamentoDono_Name, value); } }
		public Conta ContaCredito { get { return GetObject<Conta>(ContaCredito_Name); } set { SetObject(ContaCredito_Name, value); } }
		public Conta ContaDebito { get { return GetObject<Conta>(ContaDebito_Name); } set { SetObject(ContaDebito_Name, value); } }
	}
}
