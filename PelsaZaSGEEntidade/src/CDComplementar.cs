/*
 * Complementary credit or debit entry attached to a Pagamento, classified by a TipoCDComplementar
 * and carrying an amount.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lançamento complementar (crédito/débito) de um pagamento (tabela cdcomplementares).</summary>
	public class CDComplementar : BrabevexPersistentObject
	{
		public const string PagamentoLancamento_Name = "PagamentoLancamento";
		public const string Tipo_Name = "Tipo";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CDComplementares");

		public CDComplementar(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The payment and the type are both object references, and only Valor is a scalar.
		/// </summary>
		public Pagamento PagamentoLancamento { get { return GetObject<Pagamento>(PagamentoLancamento_Name); } set { SetObject(PagamentoLancamento_Name, value); } }
		public TipoCDComplementar Tipo { get { return GetObject<TipoCDComplementar>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		/// <summary>
		/// Valor is stored exactly as given, since this class checks neither its sign nor its
		/// range.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
