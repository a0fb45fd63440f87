/*
 * Links a bank document (Documento) to the advance commitment (CompromissoAdiantamento) it
 * returns, along with the amount returned. Each property reads and writes the base object's field
 * whose key is the matching _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Devolução de adiantamento por documento bancário (tabela compromissosdocumentobancos).</summary>
	public class CompromissoDocumentoBancos : BrabevexPersistentObject
	{
		public const string Documento_Name = "Documento";
		public const string CompromissoAdiantamento_Name = "CompromissoAdiantamento";
		public const string ValorDevolucao_Name = "ValorDevolucao";

		/// <summary>
		/// One definition shared by every instance. Both MetaDef and Def return it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CompromissosDocumentoBancos");

		public CompromissoDocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentoBancos Documento { get { return GetObject<DocumentoBancos>(Documento_Name); } set { SetObject(Documento_Name, value); } }
		public Compromisso CompromissoAdiantamento { get { return GetObject<Compromisso>(CompromissoAdiantamento_Name); } set { SetObject(CompromissoAdiantamento_Name, value); } }
		/// <summary>
		/// The amount is a decimal written through SetSProperty. The references above are written
		/// through SetObject.
		/// </summary>
		public decimal ValorDevolucao { get { return GetDecimal(ValorDevolucao_Name); } set { SetSProperty(ValorDevolucao_Name, value); } }
	}
}
