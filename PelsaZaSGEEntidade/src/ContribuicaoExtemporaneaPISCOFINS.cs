/*
 * Represents one late PIS/COFINS contribution with its penalty, interest and other deductions, and
 * exposes its child rows as two queried collections. Scalar and reference properties read and
 * write through the base accessors keyed by the _Name constants. Detalhes and CreditosDescontados
 * each build a new collection on the same broker, filter it by this row and call LoadSet. Every
 * read of them therefore loads again and returns a separate collection, so keep the result in a
 * local instead of reading the property repeatedly.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contribuição extemporânea de PIS/COFINS (registros 1200/1600).</summary>
	public class ContribuicaoExtemporaneaPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Imposto_Name = "Imposto";
		public const string TipoContribuicao_Name = "TipoContribuicao";
		public const string MesAno_Name = "MesAno";
		public const string DataRecolhimento_Name = "DataRecolhimento";
		public const string Multa_Name = "Multa";
		public const string Juros_Name = "Juros";
		public const string ValorOutrasDeducoes_Name = "ValorOutrasDeducoes";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContribuicoesExtemporaneasPISCOFINS");

		public ContribuicaoExtemporaneaPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
		public TipoContribuicaoPISCOFINS TipoContribuicao { get { return GetObject<TipoContribuicaoPISCOFINS>(TipoContribuicao_Name); } set { SetObject(TipoContribuicao_Name, value); } }
		public DateTime MesAno { get { return GetDate(MesAno_Name); } set { SetSProperty(MesAno_Name, value); } }
		public DateTime DataRecolhimento { get { return GetDate(DataRecolhimento_Name); } set { SetSProperty(DataRecolhimento_Name, value); } }
		/// <summary>
		/// Multa, Juros and ValorOutrasDeducoes are stored as separate amounts; no total is
		/// computed in this class.
		/// </summary>
		public decimal Multa { get { return GetDecimal(Multa_Name); } set { SetSProperty(Multa_Name, value); } }
		public decimal Juros { get { return GetDecimal(Juros_Name); } set { SetSProperty(Juros_Name, value); } }
		public decimal ValorOutrasDeducoes { get { return GetDecimal(ValorOutrasDeducoes_Name); } set { SetSProperty(ValorOutrasDeducoes_Name, value); } }
		public ItensContribuicaoExtempPISCOFINS Detalhes { get { ItensContribuicaoExtempPISCOFINS c = new ItensContribuicaoExtempPISCOFINS(brabevexPb); c.FilterByContribuicao(this); c.LoadSet(); return c; } }
		/// <summary>
		/// FilterByContribuicao passes this row to FilterBy under
		/// CreditoDescContribExtempPISCOFINS.Contribuicao_Name. The rows returned are those whose
		/// Contribuicao reference points back here.
		/// </summary>
		public CreditosDescContribExtempPISCOFINS CreditosDescontados { get { CreditosDescContribExtempPISCOFINS c = new CreditosDescContribExtempPISCOFINS(brabevexPb); c.FilterByContribuicao(this); c.LoadSet(); return c; } }
	}
}
