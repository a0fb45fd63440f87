/*
 * Persistent record that ties a company to a destination state, with a substitute-taxpayer state
 * registration and three decimal figures. Empresa and Estado references go through GetObject and
 * SetObject, and plain values go through GetString, GetDecimal and SetSProperty, all keyed by the
 * name constants. The static def is what both MetaDef and Def return.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Inscrição estadual de substituto tributário de uma empresa noutro estado (tabela infssubsttributaria).</summary>
	public class InfSubstTributaria : BrabevexPersistentObject
	{
		public const string EmpresaSubstituicao_Name = "EmpresaSubstituicao";
		public const string EstadoDestino_Name = "EstadoDestino";
		public const string InscEstSubstTrib_Name = "InscEstSubstTrib";
		public const string AliquotaSubstTrib_Name = "AliquotaSubstTrib";
		public const string PercRedSubstTrib_Name = "PercRedSubstTrib";
		public const string IndiceSubstTrib_Name = "IndiceSubstTrib";

		/// <summary>
		/// Shared by all instances; MetaDef returns it without needing an object and ignores the
		/// thread context.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("InfsSubstTributaria");

		public InfSubstTributaria(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Company and state are the two keys InfsSubstTributaria can filter on.
		/// </summary>
		public Empresa EmpresaSubstituicao { get { return GetObject<Empresa>(EmpresaSubstituicao_Name); } set { SetObject(EmpresaSubstituicao_Name, value); } }
		public Estado EstadoDestino { get { return GetObject<Estado>(EstadoDestino_Name); } set { SetObject(EstadoDestino_Name, value); } }
		public string InscEstSubstTrib { get { return GetString(InscEstSubstTrib_Name); } set { SetSProperty(InscEstSubstTrib_Name, value); } }
		/// <summary>
		/// The three decimals are stored as set; nothing here computes or checks them.
		/// </summary>
		public decimal AliquotaSubstTrib { get { return GetDecimal(AliquotaSubstTrib_Name); } set { SetSProperty(AliquotaSubstTrib_Name, value); } }
		public decimal PercRedSubstTrib { get { return GetDecimal(PercRedSubstTrib_Name); } set { SetSProperty(PercRedSubstTrib_Name, value); } }
		public decimal IndiceSubstTrib { get { return GetDecimal(IndiceSubstTrib_Name); } set { SetSProperty(IndiceSubstTrib_Name, value); } }
	}
}
