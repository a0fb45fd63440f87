/*
 * PIS/COFINS apuração period for one company. It holds a date range, processing and F200 flags,
 * short codes, a criterion string and four gross revenue amounts, all stored through typed getters
 * and SetSProperty keyed by the name constants. PsFormat turns the range into display text, and
 * PedidoRessarcimentoPISCOFINS refers to these periods.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Período de apuração do PIS/COFINS de uma empresa apuradora; Processado após o processamento (tabela periodosapuracaopiscofins).</summary>
	public class PeriodoApuracaoPISCOFINS : BrabevexPersistentObject
	{
		public const string DataInicial_Name = "DataInicial";
		public const string DataFinal_Name = "DataFinal";
		public const string EmpresaApuradora_Name = "EmpresaApuradora";
		public const string Processado_Name = "Processado";
		public const string AutomatizarF200_Name = "AutomatizarF200";
		public const string IncidenciaTributaria_Name = "IncidenciaTributaria";
		public const string MetodoApropriacao_Name = "MetodoApropriacao";
		public const string TipoContribuicao_Name = "TipoContribuicao";
		/// <summary>
		/// The value is the stored field name used by the getter and setter, so changing the text
		/// changes which field is read.
		/// </summary>
		public const string IndicadorCriterioRegimeCumulat_Name = "IndicadorCriterioRegimeCumulat";
		public const string ReceitaBrutaCumulativa_Name = "ReceitaBrutaCumulativa";
		public const string ReceitaBrutaNaoCumulativaTMI_Name = "ReceitaBrutaNaoCumulativaTMI";
		public const string ReceitaBrutaNaoCumulativaNTMI_Name = "ReceitaBrutaNaoCumulativaNTMI";
		public const string ReceitaBrutaNaoCumulativaExpor_Name = "ReceitaBrutaNaoCumulativaExpor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosApuracaoPISCOFINS");

		public PeriodoApuracaoPISCOFINS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Nothing here checks that DataInicial is not after DataFinal; PsFormat prints them in the
		/// stored order.
		/// </summary>
		public DateTime DataInicial { get { return GetDate(DataInicial_Name); } set { SetSProperty(DataInicial_Name, value); } }
		public DateTime DataFinal { get { return GetDate(DataFinal_Name); } set { SetSProperty(DataFinal_Name, value); } }
		public Empresa EmpresaApuradora { get { return GetObject<Empresa>(EmpresaApuradora_Name); } set { SetObject(EmpresaApuradora_Name, value); } }
		/// <summary>
		/// Plain stored flag; no code here reads it or blocks edits when it is true.
		/// </summary>
		public bool Processado { get { return GetBool(Processado_Name); } set { SetSProperty(Processado_Name, value); } }
		public bool AutomatizarF200 { get { return GetBool(AutomatizarF200_Name); } set { SetSProperty(AutomatizarF200_Name, value); } }
		/// <summary>
		/// Read with GetShort; the meanings of the numeric codes for these three fields are not
		/// defined in this class.
		/// </summary>
		public short IncidenciaTributaria { get { return GetShort(IncidenciaTributaria_Name); } set { SetSProperty(IncidenciaTributaria_Name, value); } }
		public short MetodoApropriacao { get { return GetShort(MetodoApropriacao_Name); } set { SetSProperty(MetodoApropriacao_Name, value); } }
		public short TipoContribuicao { get { return GetShort(TipoContribuicao_Name); } set { SetSProperty(TipoContribuicao_Name, value); } }
		public string IndicadorCriterioRegimeCumulat { get { return GetString(IndicadorCriterioRegimeCumulat_Name); } set { SetSProperty(IndicadorCriterioRegimeCumulat_Name, value); } }
		/// <summary>
		/// The four revenue amounts are independent decimals; no sum or apportionment is computed
		/// here.
		/// </summary>
		public decimal ReceitaBrutaCumulativa { get { return GetDecimal(ReceitaBrutaCumulativa_Name); } set { SetSProperty(ReceitaBrutaCumulativa_Name, value); } }
		public decimal ReceitaBrutaNaoCumulativaTMI { get { return GetDecimal(ReceitaBrutaNaoCumulativaTMI_Name); } set { SetSProperty(ReceitaBrutaNaoCumulativaTMI_Name, value); } }
		public decimal ReceitaBrutaNaoCumulativaNTMI { get { return GetDecimal(ReceitaBrutaNaoCumulativaNTMI_Name); } set { SetSProperty(ReceitaBrutaNaoCumulativaNTMI_Name, value); } }
		public decimal ReceitaBrutaNaoCumulativaExpor { get { return GetDecimal(ReceitaBrutaNaoCumulativaExpor_Name); } set { SetSProperty(ReceitaBrutaNaoCumulativaExpor_Name, value); } }
		/// <summary>
		/// Joins the two dates as day/month/four-digit year with " a " between them. In a .NET
		/// custom format, "/" is replaced by the current culture's date separator, so the output
		/// can show another separator under a different culture.
		/// </summary>
		public override string PsFormat() { return DataInicial.ToString("dd/MM/yyyy") + " a " + DataFinal.ToString("dd/MM/yyyy"); }
	}
}
