/*
 * Persistent link from a ContaPatrimonio to two accounts: the accounting Conta of the fixed asset
 * and the ContaDeApuracao used for depreciation. The link applies to the company identified by
 * FiltroEmpresaNormal. That company is a string filter value, not an Empresa reference as in
 * BemPatrimonial. ContasContabeisContaPatrimonio therefore narrows by it with
 * FilterByFiltroEmpresaNormal alongside FilterByContaPatrimonio.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Conta contábil do imobilizado de uma conta patrimonial numa empresa (tabela contascontabeiscontapatrimonio).</summary>
	public class ContaContabilContaPatrimonio : BrabevexPersistentObject
	{
		public const string FiltroEmpresaNormal_Name = "FiltroEmpresaNormal";
		public const string ContaPatrimonio_Name = "ContaPatrimonio";
		public const string ContaContabilImobilizado_Name = "ContaContabilImobilizado";
		public const string ContaApuracaoDepreciacao_Name = "ContaApuracaoDepreciacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasContabeisContaPatrimonio");

		public ContaContabilContaPatrimonio(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresaNormal { get { return GetString(FiltroEmpresaNormal_Name); } set { SetSProperty(FiltroEmpresaNormal_Name, value); } }
		public ContaPatrimonio ContaPatrimonio { get { return GetObject<ContaPatrimonio>(ContaPatrimonio_Name); } set { SetObject(ContaPatrimonio_Name, value); } }
		/// <summary>
		/// The asset account is a Conta and the depreciation account a ContaDeApuracao, two
		/// different types, so the two cannot be swapped by assignment.
		/// </summary>
		public Conta ContaContabilImobilizado { get { return GetObject<Conta>(ContaContabilImobilizado_Name); } set { SetObject(ContaContabilImobilizado_Name, value); } }
		public ContaDeApuracao ContaApuracaoDepreciacao { get { return GetObject<ContaDeApuracao>(ContaApuracaoDepreciacao_Name); } set { SetObject(ContaApuracaoDepreciacao_Name, value); } }
	}
}
