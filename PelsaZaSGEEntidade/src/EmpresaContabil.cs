using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Empresa contábil e seu plano de contas (tabela empresascontabeis).</summary>
	public class EmpresaContabil : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string PlanoEmpresa_Name = "PlanoEmpresa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EmpresasContabeis");

		public EmpresaContabil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public PlanoContas PlanoEmpresa { get { return GetObject<PlanoContas>(PlanoEmpresa_Name); } set { SetObject(PlanoEmpresa_Name, value); } }
	}
}
