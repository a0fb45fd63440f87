/*
 * Represents a row of the TiposDetalheTotalizador table holding a Codigo and a Nome. Unlike the
 * PIS/COFINS tables, its definition registers no key column, and that one static definition is
 * what MetaDef and Def both hand back.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Enumeração detalhe (D) / totalizador (T) de um grupo (tabela tiposdetalhetotalizador).</summary>
	public class TipoDetalheTotalizador : BrabevexPersistentObject
	{
		/// <summary>
		/// Const values are compiled into callers in other assemblies, so changing one requires
		/// rebuilding them, and the value must still match the stored field name.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposDetalheTotalizador");

		public TipoDetalheTotalizador(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
