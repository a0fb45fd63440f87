/*
 * Holds how a withheld tax is posted in an accounting company for one module: the company, a
 * module string, a standardized history and a complement. Each is read and written through the
 * base accessors named by the constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contabilização de um imposto retido na fonte numa empresa contábil, por módulo (tabela contasimpostosretidosfonteempresas).</summary>
	public class ContaImpostoRetidoFonteEmpresa : BrabevexPersistentObject
	{
		public const string EmpresaClassificante_Name = "EmpresaClassificante";
		public const string Modulo_Name = "Modulo";
		public const string Historico_Name = "Historico";
		public const string Complemento_Name = "Complemento";

		/// <summary>
		/// One definition for all instances, returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasImpostosRetidosFonteEmpresas");

		public ContaImpostoRetidoFonteEmpresa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public EmpresaContabil EmpresaClassificante { get { return GetObject<EmpresaContabil>(EmpresaClassificante_Name); } set { SetObject(EmpresaClassificante_Name, value); } }
		/// <summary>
		/// Modulo is stored as a plain string. Unlike ContaImposto, this class has no
		/// FiltroEmpresaNormal.
		/// </summary>
		public string Modulo { get { return GetString(Modulo_Name); } set { SetSProperty(Modulo_Name, value); } }
		public HistoricoPadronizado Historico { get { return GetObject<HistoricoPadronizado>(Historico_Name); } set { SetObject(Historico_Name, value); } }
		public string Complemento { get { return GetString(Complemento_Name); } set { SetSProperty(Complemento_Name, value); } }
	}
}
