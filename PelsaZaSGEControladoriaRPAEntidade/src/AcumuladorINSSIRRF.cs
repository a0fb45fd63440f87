/*
 * Persistent record of one service provider's figures for one company and one MM/aaaa month: an
 * accumulated services total and a retained value. Each property reads and writes its field
 * through the base-class accessors, keyed by the string constants below. AcumuladoresINSSIRRF
 * finds these records by month, company or provider.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>INSS retido de um prestador no mês de pagamento MM/aaaa, deduzido da base do IR (tabela acumuladoresinssirrf).</summary>
	public class AcumuladorINSSIRRF : BrabevexPersistentObject
	{
		public const string MesAno_Name = "MesAno";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string PrestadorServico_Name = "PrestadorServico";
		public const string TotalServicoAcumulado_Name = "TotalServicoAcumulado";
		public const string ValorRetido_Name = "ValorRetido";

		/// <summary>
		/// Built once and shared by every instance; MetaDef and Def both return it, and the
		/// Reference call ties FiltroEmpresa to the Codigo field of Empresa.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AcumuladoresINSSIRRF").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public AcumuladorINSSIRRF(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// MesAno is stored as text, so a filter on it must pass the same MM/aaaa string that was
		/// written.
		/// </summary>
		public string MesAno { get { return GetString(MesAno_Name); } set { SetSProperty(MesAno_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Credor PrestadorServico { get { return GetObject<Credor>(PrestadorServico_Name); } set { SetObject(PrestadorServico_Name, value); } }
		public decimal TotalServicoAcumulado { get { return GetDecimal(TotalServicoAcumulado_Name); } set { SetSProperty(TotalServicoAcumulado_Name, value); } }
		public decimal ValorRetido { get { return GetDecimal(ValorRetido_Name); } set { SetSProperty(ValorRetido_Name, value); } }
	}
}
