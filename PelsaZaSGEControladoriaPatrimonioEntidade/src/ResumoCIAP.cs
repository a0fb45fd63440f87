/*
 * Persistent monthly CIAP summary for one company filter value: the month and two decimal totals,
 * TotalTributadas and TotalSaidas. No arithmetic happens here; the totals are stored as set.
 * ResumosCIAP finds a summary by company and month.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.Patrimonio.Entidade
{
	/// <summary>Resumo mensal do CIAP: saídas tributadas e totais do mês (tabela resumosciap).</summary>
	public class ResumoCIAP : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string MesAnoResumoCIAP_Name = "MesAnoResumoCIAP";
		public const string TotalTributadas_Name = "TotalTributadas";
		public const string TotalSaidas_Name = "TotalSaidas";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ResumosCIAP");

		public ResumoCIAP(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// Month held in a full DateTime, matched by ResumosCIAP.FilterByMesAnoResumoCIAP.
		/// </summary>
		public DateTime MesAnoResumoCIAP { get { return GetDate(MesAnoResumoCIAP_Name); } set { SetSProperty(MesAnoResumoCIAP_Name, value); } }
		public decimal TotalTributadas { get { return GetDecimal(TotalTributadas_Name); } set { SetSProperty(TotalTributadas_Name, value); } }
		/// <summary>
		/// TotalSaidas is a separate stored value; nothing here ties it to TotalTributadas.
		/// </summary>
		public decimal TotalSaidas { get { return GetDecimal(TotalSaidas_Name); } set { SetSProperty(TotalSaidas_Name, value); } }
	}
}
