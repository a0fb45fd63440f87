/*
 * Persistent record of one authorization of a Compromisso: who authorized it, when, and for what
 * amount. Each property reads and writes its column through the base getters and setters, keyed by
 * the matching _Name constant. The collection AutorizacoesCompromissos filters, sorts and selects
 * by those same constants, so renaming a constant changes the field both classes use.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Autorização de pagamento de um compromisso por um responsável (tabela autorizacoescompromissos).</summary>
	public class AutorizacaoCompromisso : BrabevexPersistentObject
	{
		public const string CompromissoAutorizacao_Name = "CompromissoAutorizacao";
		public const string Data_Name = "Data";
		public const string Valor_Name = "Valor";
		public const string Autorizante_Name = "Autorizante";

		/// <summary>
		/// One definition is shared by every instance, and unlike Bico or CFOp it declares no Key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AutorizacoesCompromissos");

		public AutorizacaoCompromisso(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored, so every caller gets the same static definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// References such as Compromisso and Responsavel go through GetObject/SetObject, while
		/// scalars go through SetSProperty.
		/// </summary>
		public Compromisso CompromissoAutorizacao { get { return GetObject<Compromisso>(CompromissoAutorizacao_Name); } set { SetObject(CompromissoAutorizacao_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public Responsavel Autorizante { get { return GetObject<Responsavel>(Autorizante_Name); } set { SetObject(Autorizante_Name, value); } }
	}
}
