/*
 * A persistent entity for a marital status with a single Descricao text column. Like Endereco, it
 * is keyed on its autoid, and its metadata follows the shared-definition pattern of the other
 * entities.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.OfficeManager.Entidade
{
	/// <summary>Estado civil (tabela estadoscivis).</summary>
	public class EstadoCivil : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EstadosCivis").Key(AutoId_Name);

		public EstadoCivil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
