/*
 * Pairs two NotaFiscalEntrada records, a complementary note and the note it refers to, each held
 * as a reference read with GetObject and written with SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de entrada referenciada por uma nota complementar (tabela notasfiscaisentradareferencia).</summary>
	public class NotaFiscalEntradaReferencia : BrabevexPersistentObject
	{
		public const string NotaFiscalComplementar_Name = "NotaFiscalComplementar";
		public const string NotaFiscalReferencia_Name = "NotaFiscalReferencia";

		/// <summary>
		/// No key is chained onto the definition; the shared static instance is returned by both
		/// Def and MetaDef.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisEntradaReferencia");

		public NotaFiscalEntradaReferencia(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Both ends have the same type, so swapping the two assignments silently reverses the
		/// link.
		/// </summary>
		public NotaFiscalEntrada NotaFiscalComplementar { get { return GetObject<NotaFiscalEntrada>(NotaFiscalComplementar_Name); } set { SetObject(NotaFiscalComplementar_Name, value); } }
		public NotaFiscalEntrada NotaFiscalReferencia { get { return GetObject<NotaFiscalEntrada>(NotaFiscalReferencia_Name); } set { SetObject(NotaFiscalReferencia_Name, value); } }
	}
}
