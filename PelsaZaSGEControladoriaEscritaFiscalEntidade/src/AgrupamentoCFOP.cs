/*
 * Maps one AgrupamentosCFOp row to typed Codigo and Tipo properties, each reading and writing the
 * base object's field under its name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Agrupamento de CFOP com seu tipo de agrupamento na DAPI (mesma tabela agrupamentoscfop de AgrupamentoCFOp).</summary>
	public class AgrupamentoCFOP : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Tipo_Name = "Tipo";

		/// <summary>
		/// Built once per type and shared by every instance; MetaDef and Def both return it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AgrupamentosCFOp");

		public AgrupamentoCFOP(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Tipo { get { return GetString(Tipo_Name); } set { SetSProperty(Tipo_Name, value); } }
	}
}
