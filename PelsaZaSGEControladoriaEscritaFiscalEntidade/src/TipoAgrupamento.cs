/*
 * Maps one row of TiposAgrupamento, a code and a name. Both are strings read with GetString and
 * written through SetSProperty, and the static def shared by all instances names only the table.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Tipo de agrupamento de CFOP nas linhas da DAPI (tabela tiposagrupamento).</summary>
	public class TipoAgrupamento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposAgrupamento");

		public TipoAgrupamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// TiposAgrupamento offers Select helpers for both of these fields.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
