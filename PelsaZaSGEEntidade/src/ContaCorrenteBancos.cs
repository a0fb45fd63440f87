/*
 * Maps a row of the bank current-account movement view. Each row carries the DocumentoBancos it
 * comes from, the movement date, a text type, the amount and the running Saldo. Values are read
 * through GetObject, GetDate, GetString and GetDecimal by the _Name constants. ContaCorrenteCPMF
 * has the same columns under a different definition name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Movimento da conta corrente no banco: documentos conciliados, na data de conciliação, com o saldo acumulado (visão contascorrentesbancos).</summary>
	public class ContaCorrenteBancos : BrabevexPersistentObject
	{
		public const string DocumentoCC_Name = "DocumentoCC";
		public const string DataMovimento_Name = "DataMovimento";
		public const string TipoMovimento_Name = "TipoMovimento";
		public const string ValorMovimento_Name = "ValorMovimento";
		public const string Saldo_Name = "Saldo";

		/// <summary>
		/// No key columns are declared on this definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasCorrentesBancos");

		public ContaCorrenteBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentoBancos DocumentoCC { get { return GetObject<DocumentoBancos>(DocumentoCC_Name); } set { SetObject(DocumentoCC_Name, value); } }
		public DateTime DataMovimento { get { return GetDate(DataMovimento_Name); } set { SetSProperty(DataMovimento_Name, value); } }
		/// <summary>
		/// Movement type is text; its accepted values are not defined here.
		/// </summary>
		public string TipoMovimento { get { return GetString(TipoMovimento_Name); } set { SetSProperty(TipoMovimento_Name, value); } }
		public decimal ValorMovimento { get { return GetDecimal(ValorMovimento_Name); } set { SetSProperty(ValorMovimento_Name, value); } }
		/// <summary>
		/// The running balance is read like any other column; nothing in this class computes or
		/// checks it against ValorMovimento.
		/// </summary>
		public decimal Saldo { get { return GetDecimal(Saldo_Name); } set { SetSProperty(Saldo_Name, value); } }
	}
}
