/*
 * Maps a row of the "ParametroGlobal" persistence definition to one text property, VersaoBase,
 * read and written through the base class. MetaDef and Def return the one static definition shared
 * by all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Parâmetros globais do sistema: versão da base (tabela parametroglobal).</summary>
	public class ParametroGlobal : BrabevexPersistentObject
	{
		public const string VersaoBase_Name = "VersaoBase";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParametroGlobal");

		public ParametroGlobal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string VersaoBase { get { return GetString(VersaoBase_Name); } set { SetSProperty(VersaoBase_Name, value); } }
	}
}
