/*
 * Maps a model record with a code and a description, read and written by field name through the
 * base class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Modelo de aplicação patrimonial (tabela modelos).</summary>
	public class Modelo : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Codigo alone is the key, so Modelo rows are told apart by code only.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Modelos").Key(Codigo_Name);

		public Modelo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
