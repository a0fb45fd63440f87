using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Almoxarifado (tabela almoxarifados).</summary>
	public class Almoxarifado : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Almoxarifados");

		public Almoxarifado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
	}
}
