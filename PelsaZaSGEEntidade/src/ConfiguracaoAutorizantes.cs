/*
 * Holds, per company, the two roles taking part in multiple payment authorization. Both roles are
 * BrabevexRole references, and the company link is declared on the shared definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using Brabevex.App.Entities;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Perfis (papéis) que autorizam pagamentos na autorização múltipla de uma empresa (tabela configuracoesautorizantes).</summary>
	public class ConfiguracaoAutorizantes : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string PerfilA_Name = "PerfilA";
		public const string PerfilB_Name = "PerfilB";

		/// <summary>
		/// The definition chains Reference, pairing FiltroEmpresa_Name with Empresa.Codigo_Name, so
		/// the company field is tied to Empresa's code field.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesAutorizantes").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public ConfiguracaoAutorizantes(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// PerfilA and PerfilB are separate fields of the same type. Nothing in this class requires
		/// them to differ or to be set.
		/// </summary>
		public BrabevexRole PerfilA { get { return GetObject<BrabevexRole>(PerfilA_Name); } set { SetObject(PerfilA_Name, value); } }
		public BrabevexRole PerfilB { get { return GetObject<BrabevexRole>(PerfilB_Name); } set { SetObject(PerfilB_Name, value); } }
	}
}
