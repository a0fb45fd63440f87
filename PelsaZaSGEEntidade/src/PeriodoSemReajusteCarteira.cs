/*
 * Describes one month in which interest, correction or both are skipped for a portfolio, scoped by
 * development, stage, block and a range of contract dates. The two flags are independent booleans,
 * so a record may set one, both or neither. Nothing in this class relates the contract dates to
 * each other or to the month; each value is stored as the caller sets it.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Mês sem juros e/ou correção para um empreendimento, etapa, quadra e faixa de datas de contrato (tabela periodossemreajustescarteira).</summary>
	public class PeriodoSemReajusteCarteira : BrabevexPersistentObject
	{
		public const string Empreendimento_Name = "Empreendimento";
		public const string Etapa_Name = "Etapa";
		public const string Quadra_Name = "Quadra";
		public const string DataInicialContrato_Name = "DataInicialContrato";
		public const string DataFinalContrato_Name = "DataFinalContrato";
		public const string MesAnoSemReajuste_Name = "MesAnoSemReajuste";
		public const string SemCorrecao_Name = "SemCorrecao";
		public const string SemJuros_Name = "SemJuros";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosSemReajustesCarteira");

		public PeriodoSemReajusteCarteira(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empreendimento Empreendimento { get { return GetObject<Empreendimento>(Empreendimento_Name); } set { SetObject(Empreendimento_Name, value); } }
		public EtapaLancamentoEmpreendimento Etapa { get { return GetObject<EtapaLancamentoEmpreendimento>(Etapa_Name); } set { SetObject(Etapa_Name, value); } }
		public GrupoUnidadesEmpreendimento Quadra { get { return GetObject<GrupoUnidadesEmpreendimento>(Quadra_Name); } set { SetObject(Quadra_Name, value); } }
		public DateTime DataInicialContrato { get { return GetDate(DataInicialContrato_Name); } set { SetSProperty(DataInicialContrato_Name, value); } }
		public DateTime DataFinalContrato { get { return GetDate(DataFinalContrato_Name); } set { SetSProperty(DataFinalContrato_Name, value); } }
		/// <summary>
		/// MesAnoSemReajuste is stored as a full DateTime, so the day and time carried along with
		/// the month come from whatever the caller sets.
		/// </summary>
		public DateTime MesAnoSemReajuste { get { return GetDate(MesAnoSemReajuste_Name); } set { SetSProperty(MesAnoSemReajuste_Name, value); } }
		/// <summary>
		/// SemCorrecao and SemJuros are read with GetBool and written separately; setting one does
		/// not change the other.
		/// </summary>
		public bool SemCorrecao { get { return GetBool(SemCorrecao_Name); } set { SetSProperty(SemCorrecao_Name, value); } }
		public bool SemJuros { get { return GetBool(SemJuros_Name); } set { SetSProperty(SemJuros_Name, value); } }
	}
}
