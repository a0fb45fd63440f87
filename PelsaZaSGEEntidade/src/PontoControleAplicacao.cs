/*
 * Attaches a control point to an AplicacaoPatrimonial with a reference value and a tolerance, both
 * decimals. The definition's Key is given the pair Aplicacao and PontoControle, and
 * PontosControleAplicacao can filter by either side of that pair.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ponto de controle de uma aplicação patrimonial, com o valor de referência e a tolerância (tabela pontoscontroleaplicacao).</summary>
	public class PontoControleAplicacao : BrabevexPersistentObject
	{
		public const string Aplicacao_Name = "Aplicacao";
		public const string PontoControle_Name = "PontoControle";
		public const string ValorReferencia_Name = "ValorReferencia";
		public const string Tolerancia_Name = "Tolerancia";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PontosControleAplicacao").Key(Aplicacao_Name, PontoControle_Name);

		public PontoControleAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AplicacaoPatrimonial Aplicacao { get { return GetObject<AplicacaoPatrimonial>(Aplicacao_Name); } set { SetObject(Aplicacao_Name, value); } }
		public PontoControle PontoControle { get { return GetObject<PontoControle>(PontoControle_Name); } set { SetObject(PontoControle_Name, value); } }
		/// <summary>
		/// ValorReferencia and Tolerancia are plain decimals with no sign or range check here, so a
		/// negative or zero tolerance is kept exactly as written.
		/// </summary>
		public decimal ValorReferencia { get { return GetDecimal(ValorReferencia_Name); } set { SetSProperty(ValorReferencia_Name, value); } }
		public decimal Tolerancia { get { return GetDecimal(Tolerancia_Name); } set { SetSProperty(Tolerancia_Name, value); } }
	}
}
