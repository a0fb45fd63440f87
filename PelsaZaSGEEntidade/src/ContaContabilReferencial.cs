/*
 * Maps an account of the referential chart, with a Codigo key and a text Estrutura.
 * Conta.ContaReferencial points at rows of this type.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Conta do plano referencial (tabela contascontabeisreferenciais).</summary>
	public class ContaContabilReferencial : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Estrutura_Name = "Estrutura";

		/// <summary>
		/// Keyed on Codigo alone, in contrast to Conta's two-column key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasContabeisReferenciais").Key(Codigo_Name);

		public ContaContabilReferencial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
	}
}
