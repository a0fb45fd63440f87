using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Empresa contábil e seu plano de contas (tabela empresascontabeis).</summary>
	public class EmpresaContabil : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string PlanoEmpresa_Name = "PlanoEmpresa";
		public const string Contador_Name = "Contador";
		public const string CrcContador_Name = "CrcContador";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EmpresasContabeis");

		public EmpresaContabil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public PlanoContas PlanoEmpresa { get { return GetObject<PlanoContas>(PlanoEmpresa_Name); } set { SetObject(PlanoEmpresa_Name, value); } }
		public Pessoa Contador { get { return GetObject<Pessoa>(Contador_Name); } set { SetObject(Contador_Name, value); } }
		public string CrcContador { get { return GetString(CrcContador_Name); } set { SetSProperty(CrcContador_Name, value); } }
	}
}
