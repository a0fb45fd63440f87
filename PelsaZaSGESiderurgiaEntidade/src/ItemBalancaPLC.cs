/*
 * Persistent record for the ItensBalancaPLC table linking a BalancaPLC group to a PLC and a Forno,
 * with three flags for charcoal, ore and flux; ItensBalancaPLC filters rows by the Carvao flag.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>PLC de um agrupamento de balanças e os materiais que pesa (tabela itensbalancaplc).</summary>
	public class ItemBalancaPLC : BrabevexPersistentObject
	{
		public const string BalancaItem_Name = "BalancaItem";
		public const string PLC_Name = "PLC";
		public const string Carvao_Name = "Carvao";
		public const string Forno_Name = "Forno";
		public const string Minerio_Name = "Minerio";
		public const string Fundente_Name = "Fundente";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensBalancaPLC");

		public ItemBalancaPLC(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public BalancaPLC BalancaItem { get { return GetObject<BalancaPLC>(BalancaItem_Name); } set { SetObject(BalancaItem_Name, value); } }
		public PLC PLC { get { return GetObject<PLC>(PLC_Name); } set { SetObject(PLC_Name, value); } }
		/// <summary>
		/// Carvao, Minerio and Fundente are independent bools; nothing in the class stops one row
		/// from having several of them set, or none.
		/// </summary>
		public bool Carvao { get { return GetBool(Carvao_Name); } set { SetSProperty(Carvao_Name, value); } }
		/// <summary>
		/// Forno is written with its full namespace because this file imports only System and the
		/// Brabevex namespaces.
		/// </summary>
		public PelsaZa.SGE.Entidade.Forno Forno { get { return GetObject<PelsaZa.SGE.Entidade.Forno>(Forno_Name); } set { SetObject(Forno_Name, value); } }
		public bool Minerio { get { return GetBool(Minerio_Name); } set { SetSProperty(Minerio_Name, value); } }
		public bool Fundente { get { return GetBool(Fundente_Name); } set { SetSProperty(Fundente_Name, value); } }
	}
}
