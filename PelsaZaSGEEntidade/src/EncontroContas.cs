/*
 * Holds one receivable document settled within a payment by offsetting accounts. It references the
 * payment, the receivable and the resulting receipt, and keeps the pending amount and the amount
 * to settle as decimals. Values flow through the base class accessors keyed by the _Name
 * constants, and a single static definition serves every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a receber baixado num pagamento com encontro de contas: valor a baixar e o recebimento gerado (tabela encontroscontas).</summary>
	public class EncontroContas : BrabevexPersistentObject
	{
		/// <summary>
		/// PagamentoEC_Name is also the key that EncontrosContas filters by, so the offset
		/// documents of one payment can be listed through it.
		/// </summary>
		public const string PagamentoEC_Name = "PagamentoEC";
		public const string DocumentoReceber_Name = "DocumentoReceber";
		public const string ValorPendente_Name = "ValorPendente";
		public const string ValorBaixar_Name = "ValorBaixar";
		public const string RecebimentoEC_Name = "RecebimentoEC";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EncontrosContas");

		public EncontroContas(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Pagamento PagamentoEC { get { return GetObject<Pagamento>(PagamentoEC_Name); } set { SetObject(PagamentoEC_Name, value); } }
		public DocumentosReceber DocumentoReceber { get { return GetObject<DocumentosReceber>(DocumentoReceber_Name); } set { SetObject(DocumentoReceber_Name, value); } }
		public decimal ValorPendente { get { return GetDecimal(ValorPendente_Name); } set { SetSProperty(ValorPendente_Name, value); } }
		/// <summary>
		/// ValorPendente and ValorBaixar are stored under separate keys. This class does not derive
		/// one from the other or compare them.
		/// </summary>
		public decimal ValorBaixar { get { return GetDecimal(ValorBaixar_Name); } set { SetSProperty(ValorBaixar_Name, value); } }
		public Recebimento RecebimentoEC { get { return GetObject<Recebimento>(RecebimentoEC_Name); } set { SetObject(RecebimentoEC_Name, value); } }
	}
}
