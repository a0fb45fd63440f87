/*
 * Link record that pairs a payable Documento (DocPagar) with a NotaFiscalEntrada (NFEOrigem). Both
 * are references read with GetObject and written with SetObject, and the record holds no other
 * data, so each pairing needs a record of its own.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a pagar gerado por uma nota fiscal de entrada (tabela documentospagarnfe).</summary>
	public class DocumentoPagarNFE : BrabevexPersistentObject
	{
		public const string DocPagar_Name = "DocPagar";
		public const string NFEOrigem_Name = "NFEOrigem";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosPagarNFE");

		public DocumentoPagarNFE(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Documento DocPagar { get { return GetObject<Documento>(DocPagar_Name); } set { SetObject(DocPagar_Name, value); } }
		public NotaFiscalEntrada NFEOrigem { get { return GetObject<NotaFiscalEntrada>(NFEOrigem_Name); } set { SetObject(NFEOrigem_Name, value); } }
	}
}
