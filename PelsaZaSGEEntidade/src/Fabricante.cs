/*
 * Holds a manufacturer name as a single string property. It is stored through the base GetString
 * and SetSProperty under the Nome key, with one static definition shared by every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Fabricante de materiais (tabela fabricantes).</summary>
	public class Fabricante : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Fabricantes");

		public Fabricante(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
