/*
 * Maps one stored record linking a ContratoCambio to an EmbarqueLoteExportacao with a decimal
 * ValorLiquidado. The two references go through GetObject/SetObject and the amount through
 * GetDecimal, all keyed by the _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Liquidação de um contrato de câmbio por um embarque (tabela liquidacoescontratocambioembarque).</summary>
	public class LiquidacaoContratoCambioEmbarque : BrabevexPersistentObject
	{
		public const string ContratoCambioLiquidado_Name = "ContratoCambioLiquidado";
		public const string ValorLiquidado_Name = "ValorLiquidado";
		public const string EmbarqueLiquidante_Name = "EmbarqueLiquidante";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LiquidacoesContratoCambioEmbarque");

		public LiquidacaoContratoCambioEmbarque(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// ContratoCambioLiquidado and EmbarqueLiquidante are the two ends of the link. Each can be
		/// set independently of the other.
		/// </summary>
		public ContratoCambio ContratoCambioLiquidado { get { return GetObject<ContratoCambio>(ContratoCambioLiquidado_Name); } set { SetObject(ContratoCambioLiquidado_Name, value); } }
		/// <summary>
		/// Nothing here compares ValorLiquidado with the contract amount, so any such limit lies
		/// outside this class.
		/// </summary>
		public decimal ValorLiquidado { get { return GetDecimal(ValorLiquidado_Name); } set { SetSProperty(ValorLiquidado_Name, value); } }
		public EmbarqueLoteExportacao EmbarqueLiquidante { get { return GetObject<EmbarqueLoteExportacao>(EmbarqueLiquidante_Name); } set { SetObject(EmbarqueLiquidante_Name, value); } }
	}
}
