/*
 * Persistent entity for the ICMS rate between an origin and a destination Estado, bound to the
 * static "IcmsPorEstados" definition. Estado comes from the imported OfficeManager entity
 * namespace. The two collections that read this table filter by these state links.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Alíquota de ICMS de um estado de origem para um de destino (tabela icmsporestados).</summary>
	public class IcmsPorEstado : BrabevexPersistentObject
	{
		public const string EstadoOrigem_Name = "EstadoOrigem";
		public const string EstadoDestino_Name = "EstadoDestino";
		public const string ICMS_Name = "ICMS";

		/// <summary>
		/// Both IcmsPorEstados and ICMSSPorEstado hold this same type, so they work on the same
		/// definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("IcmsPorEstados");

		public IcmsPorEstado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Origin and destination are separate links to the same Estado type, so a pair and its
		/// reverse are two distinct records.
		/// </summary>
		public Estado EstadoOrigem { get { return GetObject<Estado>(EstadoOrigem_Name); } set { SetObject(EstadoOrigem_Name, value); } }
		public Estado EstadoDestino { get { return GetObject<Estado>(EstadoDestino_Name); } set { SetObject(EstadoDestino_Name, value); } }
		/// <summary>
		/// The rate is held as a decimal and read through GetDecimal.
		/// </summary>
		public decimal ICMS { get { return GetDecimal(ICMS_Name); } set { SetSProperty(ICMS_Name, value); } }
	}
}
