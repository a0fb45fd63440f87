/*
 * Joins one outgoing invoice to one incoming invoice that it references. Each side is an object
 * reference, read with GetObject and written with SetObject under its name constant. One row
 * stores one pair, so several citations mean several rows.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota de entrada referenciada por uma nota de saída (tabela nfsreferenciadorasnfereferenciadas).</summary>
	public class NFSReferenciadoraNFEReferenciada : BrabevexPersistentObject
	{
		public const string NFSReferenciadora_Name = "NFSReferenciadora";
		public const string NFEReferenciada_Name = "NFEReferenciada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NFSReferenciadorasNFEReferenciadas");

		public NFSReferenciadoraNFEReferenciada(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Mirrors NFEReferenciadoraNFSReferenciada with the types swapped; that class stores the
		/// links in which the incoming invoice is the one citing.
		/// </summary>
		public NotaFiscalSaida NFSReferenciadora { get { return GetObject<NotaFiscalSaida>(NFSReferenciadora_Name); } set { SetObject(NFSReferenciadora_Name, value); } }
		public NotaFiscalEntrada NFEReferenciada { get { return GetObject<NotaFiscalEntrada>(NFEReferenciada_Name); } set { SetObject(NFEReferenciada_Name, value); } }
	}
}
