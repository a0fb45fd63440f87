/*
 * Stores one reversal of ICMS credit for a fiscal period: the reason as free text, an AutoInfracao
 * number and the amount, each mapped to its stored field by the matching constant.
 * DetalhamentosEstornoCreditosICMS.FilterByPeriodoFiscal uses the PeriodoFiscal constant defined
 * here to select one period's rows.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>DAPI linha 29: estorno de crédito de ICMS (tabela detalhamentosestornocreditosicms).</summary>
	public class DetalhamentoEstornoCreditosICMS : BrabevexPersistentObject
	{
		public const string PeriodoFiscal_Name = "PeriodoFiscal";
		public const string MotivoEstorno_Name = "MotivoEstorno";
		public const string AutoInfracao_Name = "AutoInfracao";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhamentosEstornoCreditosICMS");

		public DetalhamentoEstornoCreditosICMS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoFiscal PeriodoFiscal { get { return GetObject<PeriodoFiscal>(PeriodoFiscal_Name); } set { SetObject(PeriodoFiscal_Name, value); } }
		public string MotivoEstorno { get { return GetString(MotivoEstorno_Name); } set { SetSProperty(MotivoEstorno_Name, value); } }
		/// <summary>
		/// Read through GetLong, so the number can exceed the int range used by the NotaFiscal
		/// fields of the sibling classes.
		/// </summary>
		public long AutoInfracao { get { return GetLong(AutoInfracao_Name); } set { SetSProperty(AutoInfracao_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
