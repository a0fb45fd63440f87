/*
 * Fiscal operation code row keyed by its code, with a description, a type letter, a grouping
 * reference and a DAPI line type. CFOPossivel rows refer to it to say which operation types may
 * use it.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Código fiscal de operação (tabela cfops); Tipo X = operação com o exterior.</summary>
	public class CFOp : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Tipo_Name = "Tipo";
		public const string Agrupamento_Name = "Agrupamento";
		public const string TipoLinhaDAPI_Name = "TipoLinhaDAPI";

		/// <summary>
		/// Codigo alone is the key, so each code exists only once in CFOps.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CFOps").Key(Codigo_Name);

		public CFOp(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Tipo is text, so any check against it is a string comparison.
		/// </summary>
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
		/// <summary>
		/// Agrupamento is the only object reference in this class.
		/// </summary>
		public AgrupamentoCFOp Agrupamento { get { return GetObject<AgrupamentoCFOp>(Agrupamento_Name); } set { SetObject(Agrupamento_Name, value); } }
		public string TipoLinhaDAPI { get { return GetString(TipoLinhaDAPI_Name); } set { SetSProperty(TipoLinhaDAPI_Name, value); } }
	}
}
