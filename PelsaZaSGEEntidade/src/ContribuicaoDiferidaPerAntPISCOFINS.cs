/*
 * Holds one deferred PIS/COFINS contribution row under the ContribuicoesDiferidasPAntPISCOFINS
 * definition. Every property goes through a base getter and then SetSProperty or SetObject under
 * its _Name constant. ContribuicoesDiferidasPAntPISCOFINS filters on the Periodo and Imposto keys.
 * The row links to a PeriodoApuracaoPISCOFINS and a TipoContribuicaoPISCOFINS, and it stores its
 * dates and amounts without computing any of them.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contribuição diferida em períodos anteriores a pagar no período (M300/M700).</summary>
	public class ContribuicaoDiferidaPerAntPISCOFINS : BrabevexPersistentObject
	{
		public const string Periodo_Name = "Periodo";
		public const string Imposto_Name = "Imposto";
		public const string Tipo_Name = "Tipo";
		public const string Natureza_Name = "Natureza";
		public const string MesAnoApuracao_Name = "MesAnoApuracao";
		public const string DataRecebimentoReceita_Name = "DataRecebimentoReceita";
		public const string Valor_Name = "Valor";
		public const string ValorDescontar_Name = "ValorDescontar";

		/// <summary>
		/// Static and shared by all instances. MetaDef and Def both return this same object, so the
		/// thread argument passed to MetaDef does not affect the result.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContribuicoesDiferidasPAntPISCOFINS");

		public ContribuicaoDiferidaPerAntPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public PeriodoApuracaoPISCOFINS Periodo { get { return GetObject<PeriodoApuracaoPISCOFINS>(Periodo_Name); } set { SetObject(Periodo_Name, value); } }
		/// <summary>
		/// Imposto is a free string, not a reference. The setter stores whatever it is given, and
		/// the collection filters on this same key.
		/// </summary>
		public string Imposto { get { return GetString(Imposto_Name); } set { SetSProperty(Imposto_Name, value); } }
		public TipoContribuicaoPISCOFINS Tipo { get { return GetObject<TipoContribuicaoPISCOFINS>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		public string Natureza { get { return GetString(Natureza_Name); } set { SetSProperty(Natureza_Name, value); } }
		public DateTime MesAnoApuracao { get { return GetDate(MesAnoApuracao_Name); } set { SetSProperty(MesAnoApuracao_Name, value); } }
		public DateTime DataRecebimentoReceita { get { return GetDate(DataRecebimentoReceita_Name); } set { SetSProperty(DataRecebimentoReceita_Name, value); } }
		/// <summary>
		/// Valor and ValorDescontar are stored independently; this class never derives one from the
		/// other.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public decimal ValorDescontar { get { return GetDecimal(ValorDescontar_Name); } set { SetSProperty(ValorDescontar_Name, value); } }
	}
}
