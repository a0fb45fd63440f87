/*
 * Records one culture-incentive entry as a child of a DetalhamentoDeducoes record, not of a fiscal
 * period. It carries an approval certificate number, an authorisation date and an amount.
 * DetalhamentosIncentivoCultura.FilterByDetalhamentoDeducoes selects one deduction record's
 * entries through the constant defined here.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>DAPI linha 25: incentivo à cultura (tabela detalhamentosincentivocultura).</summary>
	public class DetalhamentoIncentivoCultura : BrabevexPersistentObject
	{
		public const string DetalhamentoDeducoes_Name = "DetalhamentoDeducoes";
		public const string CertificadoAprovacao_Name = "CertificadoAprovacao";
		public const string DataAutorizacao_Name = "DataAutorizacao";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhamentosIncentivoCultura");

		public DetalhamentoIncentivoCultura(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Parent reference read through GetObject&lt;DetalhamentoDeducoes&gt;. The fiscal period
		/// is reachable only through this parent, since the class has no PeriodoFiscal field of its
		/// own.
		/// </summary>
		public DetalhamentoDeducoes DetalhamentoDeducoes { get { return GetObject<DetalhamentoDeducoes>(DetalhamentoDeducoes_Name); } set { SetObject(DetalhamentoDeducoes_Name, value); } }
		/// <summary>
		/// CertificadoAprovacao is a long, so certificate numbers beyond the int range still fit.
		/// </summary>
		public long CertificadoAprovacao { get { return GetLong(CertificadoAprovacao_Name); } set { SetSProperty(CertificadoAprovacao_Name, value); } }
		public DateTime DataAutorizacao { get { return GetDate(DataAutorizacao_Name); } set { SetSProperty(DataAutorizacao_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
