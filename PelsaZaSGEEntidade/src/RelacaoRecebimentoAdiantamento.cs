/*
 * Records how much of a customer advance, itself a DocumentosReceber, was applied to a
 * Recebimento, under the RelacoesRecebimentosAdiantamentos definition. The two links go through
 * GetObject and SetObject, and the amount goes through GetDecimal and SetSProperty.
 * RelacoesRecebimentosAdiantamentos can filter these records from either side.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Uso de um adiantamento de cliente num recebimento (tabela relacoesrecebimentosadiantamentos).</summary>
	public class RelacaoRecebimentoAdiantamento : BrabevexPersistentObject
	{
		public const string RecebimentoUtilizado_Name = "RecebimentoUtilizado";
		public const string AdiantamentoUtilizado_Name = "AdiantamentoUtilizado";
		public const string ValorUtilizado_Name = "ValorUtilizado";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelacoesRecebimentosAdiantamentos");

		public RelacaoRecebimentoAdiantamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Recebimento RecebimentoUtilizado { get { return GetObject<Recebimento>(RecebimentoUtilizado_Name); } set { SetObject(RecebimentoUtilizado_Name, value); } }
		public DocumentosReceber AdiantamentoUtilizado { get { return GetObject<DocumentosReceber>(AdiantamentoUtilizado_Name); } set { SetObject(AdiantamentoUtilizado_Name, value); } }
		/// <summary>
		/// The applied amount is stored as given; this class does not compare it with the value of
		/// the advance or of the receipt.
		/// </summary>
		public decimal ValorUtilizado { get { return GetDecimal(ValorUtilizado_Name); } set { SetSProperty(ValorUtilizado_Name, value); } }
	}
}
