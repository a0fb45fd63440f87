/*
 * One instalment of a payment condition: the owning condition, a day count, a percentage and an
 * indexer value, each stored under its name constant through the base class typed getters and
 * SetSProperty/SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Parcela de uma condição de pagamento: dias e fração do total (tabela parcelascondicaopagamento).</summary>
	public class ParcelaCondicaoPagamento : BrabevexPersistentObject
	{
		public const string CondicaoParcela_Name = "CondicaoParcela";
		public const string NumeroDias_Name = "NumeroDias";
		public const string Percentual_Name = "Percentual";
		public const string Indexador_Name = "Indexador";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParcelasCondicaoPagamento");

		public ParcelaCondicaoPagamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public CondicaoPagamento CondicaoParcela { get { return GetObject<CondicaoPagamento>(CondicaoParcela_Name); } set { SetObject(CondicaoParcela_Name, value); } }
		/// <summary>
		/// ParcelasCondicaoPagamento.SortByNumeroDias orders instalments by this field; the value
		/// is read back with GetInt.
		/// </summary>
		public int NumeroDias { get { return GetInt(NumeroDias_Name); } set { SetSProperty(NumeroDias_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
		public decimal Indexador { get { return GetDecimal(Indexador_Name); } set { SetSProperty(Indexador_Name, value); } }
	}
}
