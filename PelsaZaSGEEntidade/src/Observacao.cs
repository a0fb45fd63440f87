/*
 * Holds a code and a text, both strings stored under the Codigo and Texto names, for the
 * Observacoes definition. The definition is created once and returned by the static MetaDef, which
 * ignores its thread argument, and by the instance Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Observação padrão (texto) que uma nota fiscal de saída traz (tabela observacoes).</summary>
	public class Observacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Texto_Name = "Texto";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Observacoes");

		public Observacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Texto { get { return GetString(Texto_Name); } set { SetSProperty(Texto_Name, value); } }
	}
}
