/*
 * Maps an accounting lot to the persistence layer. One shared definition names the Lotes store and
 * keys it on Identificador. Each property reads or writes a named field through the base class's
 * typed getters and setters.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lote de lançamentos contábeis de uma empresa contábil; Identificador = módulo + data, ex. CP150324 (tabela lotes).</summary>
	public class Lote : BrabevexPersistentObject
	{
		public const string Identificador_Name = "Identificador";
		public const string EmpresaContabilLote_Name = "EmpresaContabilLote";
		public const string ValorTotal_Name = "ValorTotal";

		/// <summary>
		/// Built once per process and returned by both MetaDef and Def, so every Lote instance
		/// shares this definition; Identificador alone is the key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Lotes").Key(Identificador_Name);

		public Lote(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Identificador { get { return GetString(Identificador_Name); } set { SetSProperty(Identificador_Name, value); } }
		public EmpresaContabil EmpresaContabilLote { get { return GetObject<EmpresaContabil>(EmpresaContabilLote_Name); } set { SetObject(EmpresaContabilLote_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
	}
}
