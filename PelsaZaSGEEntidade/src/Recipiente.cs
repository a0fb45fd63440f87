/*
 * Represents a container record of the Recipientes definition with a code, a description and an
 * owning company. The code and description are strings handled through GetString and SetSProperty,
 * and the company is an Empresa link handled through GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Recipiente (panela) em que a corrida é pesada (tabela recipientes).</summary>
	public class Recipiente : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		/// <summary>
		/// Nothing in this class makes Codigo unique, either on its own or together with the
		/// company link.
		/// </summary>
		public const string EmpresaRecipiente_Name = "EmpresaRecipiente";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Recipientes");

		public Recipiente(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>The company whose recipient it is (145/146 type it as "&lt;company&gt;.&lt;code&gt;").</summary>
		public Empresa EmpresaRecipiente { get { return GetObject<Empresa>(EmpresaRecipiente_Name); } set { SetObject(EmpresaRecipiente_Name, value); } }
	}
}
