/*
 * Maps one stored record tying a Recebimento to a TipoCDComplementar with a decimal
 * ValorLancamento and a company filter string. Properties read and write through the inherited
 * helpers by _Name constant. LancamentosComplementares filters on the receipt and type fields and
 * selects the value.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lançamento complementar (juros, multa, desconto) de um recebimento (tabela lancamentoscomplementares).</summary>
	public class LancamentoComplementar : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string RecebimentoLancamento_Name = "RecebimentoLancamento";
		public const string TipoCDLancamento_Name = "TipoCDLancamento";
		public const string ValorLancamento_Name = "ValorLancamento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LancamentosComplementares");

		public LancamentoComplementar(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Held as a plain string, not an object reference, so it is read with GetString.
		/// </summary>
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Recebimento RecebimentoLancamento { get { return GetObject<Recebimento>(RecebimentoLancamento_Name); } set { SetObject(RecebimentoLancamento_Name, value); } }
		public TipoCDComplementar TipoCDLancamento { get { return GetObject<TipoCDComplementar>(TipoCDLancamento_Name); } set { SetObject(TipoCDLancamento_Name, value); } }
		/// <summary>
		/// The amount is kept as a decimal. Any sign or direction comes from the linked
		/// TipoCDLancamento, since this class applies none.
		/// </summary>
		public decimal ValorLancamento { get { return GetDecimal(ValorLancamento_Name); } set { SetSProperty(ValorLancamento_Name, value); } }
	}
}
