/*
 * Holds how a billing parameter is posted for a company: a company filter string, a standardized
 * history, and two complement strings, Complemento and ComplementoCR. All are accessed through the
 * base class under their *_Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contabilização de um parâmetro de faturamento numa empresa (tabela contasparametrosfaturamentos).</summary>
	public class ContaParametroFaturamento : BrabevexPersistentObject
	{
		public const string FiltroEmpresaNormal_Name = "FiltroEmpresaNormal";
		public const string Historico_Name = "Historico";
		public const string Complemento_Name = "Complemento";
		public const string ComplementoCR_Name = "ComplementoCR";

		/// <summary>
		/// Static definition shared by every instance and returned by MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasParametrosFaturamentos");

		public ContaParametroFaturamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresaNormal { get { return GetString(FiltroEmpresaNormal_Name); } set { SetSProperty(FiltroEmpresaNormal_Name, value); } }
		public HistoricoPadronizado Historico { get { return GetObject<HistoricoPadronizado>(Historico_Name); } set { SetObject(Historico_Name, value); } }
		public string Complemento { get { return GetString(Complemento_Name); } set { SetSProperty(Complemento_Name, value); } }
		/// <summary>
		/// ComplementoCR is stored under its own name, separate from Complemento.
		/// </summary>
		public string ComplementoCR { get { return GetString(ComplementoCR_Name); } set { SetSProperty(ComplementoCR_Name, value); } }
	}
}
