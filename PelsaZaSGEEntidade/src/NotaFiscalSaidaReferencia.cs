/*
 * Links two NotaFiscalSaida objects, stored under NotaFiscalComplementar and NotaFiscalReferencia
 * in the NotasFiscaisSaidaReferencia definition. Both properties have the same type, so only the
 * name key tells them apart. NotasFiscaisSaidaReferencia filters these rows using
 * NotaFiscalComplementar_Name from this class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de saída referenciada por uma nota complementar (tabela notasfiscaissaidareferencia).</summary>
	public class NotaFiscalSaidaReferencia : BrabevexPersistentObject
	{
		public const string NotaFiscalComplementar_Name = "NotaFiscalComplementar";
		public const string NotaFiscalReferencia_Name = "NotaFiscalReferencia";

		/// <summary>
		/// Built once per class and shared by every instance. The static MetaDef ignores its thread
		/// argument and returns this same object, as Def does.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisSaidaReferencia");

		public NotaFiscalSaidaReferencia(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NotaFiscalComplementar { get { return GetObject<NotaFiscalSaida>(NotaFiscalComplementar_Name); } set { SetObject(NotaFiscalComplementar_Name, value); } }
		public NotaFiscalSaida NotaFiscalReferencia { get { return GetObject<NotaFiscalSaida>(NotaFiscalReferencia_Name); } set { SetObject(NotaFiscalReferencia_Name, value); } }
	}
}
