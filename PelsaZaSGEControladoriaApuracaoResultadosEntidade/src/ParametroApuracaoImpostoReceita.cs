/*
 * Persistent parameter that assigns a ContaDeApuracao to an Empresa and a tax identified by a
 * string. Unlike the receita parameter classes, it carries no CentroResultado.
 * ParametrosApuracaoImpostosReceitas filters on the company and tax name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Conta de apuração de um imposto sobre a receita (tabela parametrosapuracaoimpostosreceitas).</summary>
	public class ParametroApuracaoImpostoReceita : BrabevexPersistentObject
	{
		public const string EmpresaParametrizada_Name = "EmpresaParametrizada";
		public const string ImpostoParametrizado_Name = "ImpostoParametrizado";
		public const string ContaParametrizada_Name = "ContaParametrizada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParametrosApuracaoImpostosReceitas");

		public ParametroApuracaoImpostoReceita(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is unused; the single static definition is returned.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaParametrizada { get { return GetObject<Empresa>(EmpresaParametrizada_Name); } set { SetObject(EmpresaParametrizada_Name, value); } }
		/// <summary>
		/// The tax is a plain string, not a persistent reference. It is read with GetString and
		/// written with SetSProperty like the other scalars.
		/// </summary>
		public string ImpostoParametrizado { get { return GetString(ImpostoParametrizado_Name); } set { SetSProperty(ImpostoParametrizado_Name, value); } }
		public ContaDeApuracao ContaParametrizada { get { return GetObject<ContaDeApuracao>(ContaParametrizada_Name); } set { SetObject(ContaParametrizada_Name, value); } }
	}
}
