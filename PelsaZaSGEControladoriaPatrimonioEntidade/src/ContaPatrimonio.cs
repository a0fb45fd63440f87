/*
 * Persistent patrimonial account grouping assets, with a code, a description and a month count for
 * PIS/COFINS credit. Calculo and Transferencia reference it, and ContaContabilContaPatrimonio maps
 * it to accounting accounts per company.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Conta patrimonial (grupo de bens) e seu prazo de crédito de PIS/COFINS em meses (tabela contaspatrimonio).</summary>
	public class ContaPatrimonio : BrabevexPersistentObject
	{
		/// <summary>
		/// Codigo is a string, so leading zeros are kept.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string QuantidadeMeses_Pis_Cofins_Name = "QuantidadeMeses_Pis_Cofins";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasPatrimonio");

		public ContaPatrimonio(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// A whole number of months stored as int; nothing here checks that it is positive or
		/// non-zero.
		/// </summary>
		public int QuantidadeMeses_Pis_Cofins { get { return GetInt(QuantidadeMeses_Pis_Cofins_Name); } set { SetSProperty(QuantidadeMeses_Pis_Cofins_Name, value); } }
	}
}
