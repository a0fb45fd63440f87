/*
 * Maps a row of TiposCDComplementar to an object with a code, a description and a credit-or-debit
 * marker, and exposes the base AutoId under the name AutoID.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de lançamento complementar (crédito/débito) de um pagamento (tabela tiposcdcomplementar).</summary>
	public class TipoCDComplementar : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string CreditoDebito_Name = "CreditoDebito";

		/// <summary>
		/// A single definition shared by every instance, built without a Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposCDComplementar");

		public TipoCDComplementar(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the shared definition; the thread parameter is unused.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Text rather than bool or enum, so any string the caller writes is stored.
		/// </summary>
		public string CreditoDebito { get { return GetString(CreditoDebito_Name); } set { SetSProperty(CreditoDebito_Name, value); } }
		/// <summary>
		/// Passes reads and writes straight to the base AutoId, adding no check of its own.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
	}
}
