/*
 * Represents a row of the TiposProducaoCarvao table, keyed on its string Codigo and carrying a
 * Nome. Both are read with GetString and written with SetSProperty, and the one static definition
 * is returned by MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de produção de carvão (tabela tiposproducaocarvao).</summary>
	public class TipoProducaoCarvao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposProducaoCarvao").Key(Codigo_Name);

		public TipoProducaoCarvao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
