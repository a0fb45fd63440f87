/*
 * Maps a creditor's bank account: a Credor reference, a Banco reference, the holder's CNP as text
 * and a ContaPadrao flag. Values are read and written through the base accessors keyed by the
 * _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Conta bancária de um credor e o CNP do titular (tabela contasbancariascredores).</summary>
	public class ContaBancariaCredor : BrabevexPersistentObject
	{
		public const string Credor_Name = "Credor";
		public const string CNP_Name = "CNP";
		public const string ContaPadrao_Name = "ContaPadrao";
		public const string Banco_Name = "Banco";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasBancariasCredores");

		public ContaBancariaCredor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Credor Credor { get { return GetObject<Credor>(Credor_Name); } set { SetObject(Credor_Name, value); } }
		/// <summary>
		/// Flag held on each row. The class stores it per row without comparing it against the
		/// creditor's other accounts.
		/// </summary>
		public bool ContaPadrao { get { return GetBool(ContaPadrao_Name); } set { SetSProperty(ContaPadrao_Name, value); } }
		public Banco Banco { get { return GetObject<Banco>(Banco_Name); } set { SetObject(Banco_Name, value); } }
		/// <summary>
		/// The CNP is kept as a string, so any formatting or check digits are whatever the caller
		/// stored.
		/// </summary>
		public string CNP { get { return GetString(CNP_Name); } set { SetSProperty(CNP_Name, value); } }
	}
}
