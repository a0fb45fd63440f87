/*
 * Stores one system entry with a code, a description and an active flag, each read and written
 * through the base class under its name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Sistema (módulo) do SGE (tabela sistemas).</summary>
	public class Sistema : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Ativo_Name = "Ativo";

		/// <summary>
		/// Shared by every instance. No key is declared on it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Sistemas");

		public Sistema(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Stored as a bool. This class does not filter on it, so inactive entries are not excluded
		/// on their own.
		/// </summary>
		public bool Ativo { get { return GetBool(Ativo_Name); } set { SetSProperty(Ativo_Name, value); } }
	}
}
