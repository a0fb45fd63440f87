/*
 * A persistent entity on the ConfiguracoesOfficeManager definition that exposes two boolean flags,
 * read with GetBool and written with SetSProperty under the column names held in the _Name
 * constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Configuração do Office Manager: valida inscrições estadual e municipal (tabela configuracoesofficemanager).</summary>
	public class ConfiguracaoOfficeManager : BrabevexPersistentObject
	{
		public const string PermissaoIE_Name = "PermissaoIE";
		public const string PermissaoIM_Name = "PermissaoIM";

		/// <summary>
		/// One definition is shared by every instance, and both MetaDef and Def return it; MetaDef
		/// ignores its thread argument.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesOfficeManager");

		public ConfiguracaoOfficeManager(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public bool PermissaoIE { get { return GetBool(PermissaoIE_Name); } set { SetSProperty(PermissaoIE_Name, value); } }
		public bool PermissaoIM { get { return GetBool(PermissaoIM_Name); } set { SetSProperty(PermissaoIM_Name, value); } }
	}
}
