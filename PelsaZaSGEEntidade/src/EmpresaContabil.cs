/*
 * Maps one accounting company record to typed properties. Each property reads and writes its value
 * through the inherited GetString, GetInt, GetDate, GetObject, SetSProperty and SetObject calls,
 * keyed by the matching _Name constant, and one static definition names the stored table for every
 * instance. The chart of accounts, the people and the accounts come back as typed objects through
 * GetObject, while codes and registry data are plain strings, ints or a date.
 * ModuloUsaLancamentoPrimeiraFormula holds the only logic, and it parses the
 * ModulosLancamentoPrimeiraFormula string again on each call.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Empresa contábil e seu plano de contas (tabela empresascontabeis).</summary>
	public class EmpresaContabil : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key its property hands to the base class. EmpresasContabeis reuses
		/// PlanoEmpresa_Name for its filter, so changing that value changes what both the property
		/// and the filter address.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string PlanoEmpresa_Name = "PlanoEmpresa";
		public const string Contador_Name = "Contador";
		public const string CrcContador_Name = "CrcContador";
		public const string ContaEncerramento_Name = "ContaEncerramento";
		public const string ContaPatrimonioLiquido_Name = "ContaPatrimonioLiquido";
		public const string DataRegJuntaComercial_Name = "DataRegJuntaComercial";
		public const string QualificadorAssinanteContador_Name = "QualificadorAssinanteContador";
		public const string QualificadorAssinanteResponsav_Name = "QualificadorAssinanteResponsav";
		public const string RegistroJuntaComercial_Name = "RegistroJuntaComercial";
		public const string ResponsavelContabil_Name = "ResponsavelContabil";
		public const string ModulosLancamentoPrimeiraFormula_Name = "ModulosLancamentoPrimeiraFormula";

		/// <summary>
		/// Built once per type and shared by all instances. MetaDef ignores its thread argument,
		/// and both MetaDef and Def return this same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EmpresasContabeis");

		public EmpresaContabil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public PlanoContas PlanoEmpresa { get { return GetObject<PlanoContas>(PlanoEmpresa_Name); } set { SetObject(PlanoEmpresa_Name, value); } }
		public Pessoa Contador { get { return GetObject<Pessoa>(Contador_Name); } set { SetObject(Contador_Name, value); } }
		public string CrcContador { get { return GetString(CrcContador_Name); } set { SetSProperty(CrcContador_Name, value); } }
		public Conta ContaEncerramento { get { return GetObject<Conta>(ContaEncerramento_Name); } set { SetObject(ContaEncerramento_Name, value); } }
		public Conta ContaPatrimonioLiquido { get { return GetObject<Conta>(ContaPatrimonioLiquido_Name); } set { SetObject(ContaPatrimonioLiquido_Name, value); } }
		public DateTime DataRegJuntaComercial { get { return GetDate(DataRegJuntaComercial_Name); } set { SetSProperty(DataRegJuntaComercial_Name, value); } }
		public int QualificadorAssinanteContador { get { return GetInt(QualificadorAssinanteContador_Name); } set { SetSProperty(QualificadorAssinanteContador_Name, value); } }
		public int QualificadorAssinanteResponsav { get { return GetInt(QualificadorAssinanteResponsav_Name); } set { SetSProperty(QualificadorAssinanteResponsav_Name, value); } }
		public string RegistroJuntaComercial { get { return GetString(RegistroJuntaComercial_Name); } set { SetSProperty(RegistroJuntaComercial_Name, value); } }
		public Pessoa ResponsavelContabil { get { return GetObject<Pessoa>(ResponsavelContabil_Name); } set { SetObject(ResponsavelContabil_Name, value); } }
		public string ModulosLancamentoPrimeiraFormula { get { return GetString(ModulosLancamentoPrimeiraFormula_Name); } set { SetSProperty(ModulosLancamentoPrimeiraFormula_Name, value); } }

		/// <summary>True when the module's code (e.g. "FS") is one of ModulosLancamentoPrimeiraFormula (codes separated by ';').</summary>
		public bool ModuloUsaLancamentoPrimeiraFormula(string modulo)
		{
			// Null is replaced by an empty string before Split, so an unset field does not throw.
			// The match is exact and case-sensitive, with no trimming. For "FS;CR", the lookup
			// "FS" finds index 0 and returns true. The lookup "fs" returns -1 and false. A stored
			// "FS; CR" yields the element " CR", so the lookup "CR" also gives -1 and false.
			return Array.IndexOf((ModulosLancamentoPrimeiraFormula ?? "").Split(';'), modulo) >= 0;
		}
	}
}
