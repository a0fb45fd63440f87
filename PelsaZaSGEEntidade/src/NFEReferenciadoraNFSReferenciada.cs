/*
 * Joins one incoming invoice to one outgoing invoice that it references. Both sides are object
 * references read and written by name constant. Each row stores exactly one pair, so an incoming
 * invoice that cites several outgoing ones needs several rows.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota de saída referenciada por uma nota de entrada (tabela nfereferenciadorasnfsreferenciadas).</summary>
	public class NFEReferenciadoraNFSReferenciada : BrabevexPersistentObject
	{
		public const string NFEReferenciadora_Name = "NFEReferenciadora";
		public const string NFSReferenciada_Name = "NFSReferenciada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NFEReferenciadorasNFSReferenciadas");

		public NFEReferenciadoraNFSReferenciada(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The reverse direction, an outgoing invoice citing an incoming one, is kept in the
		/// separate NFSReferenciadoraNFEReferenciada table.
		/// </summary>
		public NotaFiscalEntrada NFEReferenciadora { get { return GetObject<NotaFiscalEntrada>(NFEReferenciadora_Name); } set { SetObject(NFEReferenciadora_Name, value); } }
		public NotaFiscalSaida NFSReferenciada { get { return GetObject<NotaFiscalSaida>(NFSReferenciada_Name); } set { SetObject(NFSReferenciada_Name, value); } }
	}
}
