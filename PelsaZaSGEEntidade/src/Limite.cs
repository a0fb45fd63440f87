/*
 * Maps one stored limit record with a string Codigo and four decimal rates. Each property reads
 * and writes through the inherited helpers keyed by its _Name constant, and the static def is
 * shared by all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Limite de preço de venda: comissão, acréscimo, desconto e margem de varejo em frações (tabela limites).</summary>
	public class Limite : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string PercComissao_Name = "PercComissao";
		public const string PercAcrescimo_Name = "PercAcrescimo";
		/// <summary>
		/// Desconto has no Perc prefix, unlike its sibling constants, and callers must use this
		/// spelling as the field name.
		/// </summary>
		public const string Desconto_Name = "Desconto";
		public const string PercMargemVarejo_Name = "PercMargemVarejo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Limites");

		public Limite(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// The four decimals are independent values. This class neither checks their range nor
		/// computes one from another.
		/// </summary>
		public decimal PercComissao { get { return GetDecimal(PercComissao_Name); } set { SetSProperty(PercComissao_Name, value); } }
		public decimal PercAcrescimo { get { return GetDecimal(PercAcrescimo_Name); } set { SetSProperty(PercAcrescimo_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal PercMargemVarejo { get { return GetDecimal(PercMargemVarejo_Name); } set { SetSProperty(PercMargemVarejo_Name, value); } }
	}
}
