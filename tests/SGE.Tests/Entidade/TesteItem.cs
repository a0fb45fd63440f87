/*
 * Maps a test-only persistent entity with a code, a value, a flag, a date and a reference to a
 * TesteGrupo. Each property reads and writes its column through the base accessors, keyed by the
 * name constants, and all instances share one static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace SGE.Tests.Entidade
{
	/// <summary>Test-only entity (table testeitens, created by the tests).</summary>
	public class TesteItem : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Valor_Name = "Valor";
		public const string Ativo_Name = "Ativo";
		public const string Data_Name = "Data";
		public const string Grupo_Name = "Grupo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TesteItens");

		public TesteItem(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public bool Ativo { get { return GetBool(Ativo_Name); } set { SetSProperty(Ativo_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// The group is kept as a reference to another persisted object, so it is read through
		/// GetObject and written through SetObject rather than as a scalar value.
		/// </summary>
		public TesteGrupo Grupo { get { return GetObject<TesteGrupo>(Grupo_Name); } set { SetObject(Grupo_Name, value); } }
	}
}
