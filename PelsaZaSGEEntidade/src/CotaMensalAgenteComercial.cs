/*
 * Stores a sales target for one AgenteComercial, one GrupoMateriais and one month, read and
 * written through the base accessors keyed by the _Name constants. CotasMensaisAgenteComercial
 * filters on MesCota, AgenteComercialCota and Grupo with those same keys.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Cota de venda de um agente comercial num mês (MesCota = dia 1) para um grupo de materiais (tabela cotasmensaisagentecomercial).</summary>
	public class CotaMensalAgenteComercial : BrabevexPersistentObject
	{
		public const string AgenteComercialCota_Name = "AgenteComercialCota";
		public const string Grupo_Name = "Grupo";
		public const string MesCota_Name = "MesCota";
		public const string Cota_Name = "Cota";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CotasMensaisAgenteComercial");

		public CotaMensalAgenteComercial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AgenteComercial AgenteComercialCota { get { return GetObject<AgenteComercial>(AgenteComercialCota_Name); } set { SetObject(AgenteComercialCota_Name, value); } }
		public GrupoMateriais Grupo { get { return GetObject<GrupoMateriais>(Grupo_Name); } set { SetObject(Grupo_Name, value); } }
		/// <summary>
		/// The setter stores the DateTime exactly as passed and does not move it to the first of
		/// the month. Callers must do that themselves before setting the value or filtering by it.
		/// </summary>
		public DateTime MesCota { get { return GetDate(MesCota_Name); } set { SetSProperty(MesCota_Name, value); } }
		public decimal Cota { get { return GetDecimal(Cota_Name); } set { SetSProperty(Cota_Name, value); } }
	}
}
