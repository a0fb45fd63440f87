/*
 * Holds one reversal against a receipt: the receipt reference, the amount, the date and a
 * free-text reason. Each value goes through the base accessors by its _Name key, under one static
 * definition shared across instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Estorno (parcial) de um recebimento (tabela estornosrecebimentos).</summary>
	public class EstornoRecebimento : BrabevexPersistentObject
	{
		/// <summary>
		/// RecebimentoEstorno_Name and DataEstorno_Name are also the keys of the
		/// EstornosRecebimentos filters, so one receipt's reversals can be listed or limited by
		/// date.
		/// </summary>
		public const string RecebimentoEstorno_Name = "RecebimentoEstorno";
		public const string ValorEstorno_Name = "ValorEstorno";
		public const string DataEstorno_Name = "DataEstorno";
		public const string MotivoEstorno_Name = "MotivoEstorno";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EstornosRecebimentos");

		public EstornoRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Recebimento RecebimentoEstorno { get { return GetObject<Recebimento>(RecebimentoEstorno_Name); } set { SetObject(RecebimentoEstorno_Name, value); } }
		public decimal ValorEstorno { get { return GetDecimal(ValorEstorno_Name); } set { SetSProperty(ValorEstorno_Name, value); } }
		public DateTime DataEstorno { get { return GetDate(DataEstorno_Name); } set { SetSProperty(DataEstorno_Name, value); } }
		public string MotivoEstorno { get { return GetString(MotivoEstorno_Name); } set { SetSProperty(MotivoEstorno_Name, value); } }
	}
}
