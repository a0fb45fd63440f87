/*
 * Persistent accumulator of one provider's services and IR retained in one payment month for one
 * company. It is built like the INSS accumulators: a static shared definition, and properties that
 * go through base-class accessors keyed by the constants. AcumuladoresServicosPeriodo filters
 * these records by month, company and provider.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.Entidade
{
	/// <summary>Serviços e IR retido de um prestador no mês de pagamento MM/aaaa (tabela acumuladoresservicosperiodo).</summary>
	public class AcumuladorServicoPerido : BrabevexPersistentObject
	{
		public const string MesAno_Name = "MesAno";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string PrestadorServico_Name = "PrestadorServico";
		public const string TotalServicoAcumulado_Name = "TotalServicoAcumulado";
		public const string ValorIRRetido_Name = "ValorIRRetido";

		/// <summary>
		/// Shared by every instance; MetaDef ignores its thread argument and returns this same
		/// object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AcumuladoresServicosPeriodo").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public AcumuladorServicoPerido(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string MesAno { get { return GetString(MesAno_Name); } set { SetSProperty(MesAno_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// The provider is stored as a Credor object reference, not as text like the month and
		/// company.
		/// </summary>
		public Credor PrestadorServico { get { return GetObject<Credor>(PrestadorServico_Name); } set { SetObject(PrestadorServico_Name, value); } }
		public decimal TotalServicoAcumulado { get { return GetDecimal(TotalServicoAcumulado_Name); } set { SetSProperty(TotalServicoAcumulado_Name, value); } }
		public decimal ValorIRRetido { get { return GetDecimal(ValorIRRetido_Name); } set { SetSProperty(ValorIRRetido_Name, value); } }
	}
}
