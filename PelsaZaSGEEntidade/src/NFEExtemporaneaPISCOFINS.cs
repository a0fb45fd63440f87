/*
 * Links an incoming invoice to a PIS/COFINS assessment period and a credit type. All three fields
 * are references, read with GetObject and written with SetObject by their name constants, so the
 * record itself holds no amounts.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Nota fiscal de entrada de crédito extemporâneo num período (registros 1101/1501).</summary>
	public class NFEExtemporaneaPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string NFE_Name = "NFE";
		public const string TipoCredito_Name = "TipoCredito";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NFEsExtemporaneasPISCOFINS");

		public NFEExtemporaneaPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// NFEsExtemporaneasPISCOFINS filters on each of these three fields, so a period, a credit
		/// type or an invoice can each be used to find the links.
		/// </summary>
		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public NotaFiscalEntrada NFE { get { return GetObject<NotaFiscalEntrada>(NFE_Name); } set { SetObject(NFE_Name, value); } }
		public TipoCreditoPISCOFINS TipoCredito { get { return GetObject<TipoCreditoPISCOFINS>(TipoCredito_Name); } set { SetObject(TipoCredito_Name, value); } }
	}
}
