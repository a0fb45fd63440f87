/*
 * Persistent monthly accumulator for one provider and company, holding the accumulated calculation
 * base and the INSS retained so far in that month. Its properties read and write fields through
 * base-class accessors keyed by the constants below. AcumuladoresINSSRetidoPFisica filters these
 * records by month, company and provider.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Base e INSS retido de um prestador pessoa física no mês do RPA MM/aaaa, para o teto (tabela acumuladoresinssretidopfisica).</summary>
	public class AcumuladorINSSRetidoPFisica : BrabevexPersistentObject
	{
		public const string MesAno_Name = "MesAno";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string PrestadorServico_Name = "PrestadorServico";
		public const string TotalBaseCalculoAcumulado_Name = "TotalBaseCalculoAcumulado";
		/// <summary>
		/// The string is the key passed to GetDecimal and SetSProperty, so changing it changes
		/// which stored field is read and written.
		/// </summary>
		public const string ValorINSSRetiro_Name = "ValorINSSRetiro";

		/// <summary>
		/// One definition is shared by all instances and returned by both MetaDef and Def; its
		/// Reference links FiltroEmpresa to Empresa.Codigo.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AcumuladoresINSSRetidoPFisica").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public AcumuladorINSSRetidoPFisica(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string MesAno { get { return GetString(MesAno_Name); } set { SetSProperty(MesAno_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Credor PrestadorServico { get { return GetObject<Credor>(PrestadorServico_Name); } set { SetObject(PrestadorServico_Name, value); } }
		public decimal TotalBaseCalculoAcumulado { get { return GetDecimal(TotalBaseCalculoAcumulado_Name); } set { SetSProperty(TotalBaseCalculoAcumulado_Name, value); } }
		public decimal ValorINSSRetiro { get { return GetDecimal(ValorINSSRetiro_Name); } set { SetSProperty(ValorINSSRetiro_Name, value); } }
	}
}
