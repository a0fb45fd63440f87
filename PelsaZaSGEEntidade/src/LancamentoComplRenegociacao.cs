/*
 * Maps one stored record that links a Renegociacao and a TipoCDComplementar with three decimal
 * amounts. Properties go through the inherited helpers keyed by the _Name constants, and
 * LancamentosComplRenegociacoes filters on RenegociacaoLancamento_Name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lançamento complementar de uma renegociação (tabela lancamentoscomplrenegociacoes).</summary>
	public class LancamentoComplRenegociacao : BrabevexPersistentObject
	{
		public const string RenegociacaoLancamento_Name = "RenegociacaoLancamento";
		public const string TipoCDRenegociacao_Name = "TipoCDRenegociacao";
		public const string ValorNegociado_Name = "ValorNegociado";
		public const string PercNegociado_Name = "PercNegociado";
		/// <summary>
		/// The constant and the property share the PencSugerido spelling, so callers must use that
		/// exact name.
		/// </summary>
		public const string PencSugerido_Name = "PencSugerido";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LancamentosComplRenegociacoes");

		public LancamentoComplRenegociacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Renegociacao RenegociacaoLancamento { get { return GetObject<Renegociacao>(RenegociacaoLancamento_Name); } set { SetObject(RenegociacaoLancamento_Name, value); } }
		public TipoCDComplementar TipoCDRenegociacao { get { return GetObject<TipoCDComplementar>(TipoCDRenegociacao_Name); } set { SetObject(TipoCDRenegociacao_Name, value); } }
		/// <summary>
		/// ValorNegociado, PercNegociado and PencSugerido are stored independently. Nothing in this
		/// class derives one from another, so callers must keep them consistent.
		/// </summary>
		public decimal ValorNegociado { get { return GetDecimal(ValorNegociado_Name); } set { SetSProperty(ValorNegociado_Name, value); } }
		public decimal PercNegociado { get { return GetDecimal(PercNegociado_Name); } set { SetSProperty(PercNegociado_Name, value); } }
		public decimal PencSugerido { get { return GetDecimal(PencSugerido_Name); } set { SetSProperty(PencSugerido_Name, value); } }
	}
}
