/*
 * Persistent mapping that links a material, a company and a unit. All three are references, read
 * and written through GetObject and SetObject under the name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Suprimentos.Entidades
{
	/// <summary>Unidade em que uma empresa produz/consome um material (tabela unidadesproducaomateriais).</summary>
	public class UnidadeProducaoMaterial : BrabevexPersistentObject
	{
		public const string MaterialProducao_Name = "MaterialProducao";
		public const string EmpresaProducao_Name = "EmpresaProducao";
		public const string UnidadeProducao_Name = "UnidadeProducao";

		/// <summary>
		/// The static definition is shared by every instance and returned by both MetaDef and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("UnidadesProducaoMateriais");

		public UnidadeProducaoMaterial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Material MaterialProducao { get { return GetObject<Material>(MaterialProducao_Name); } set { SetObject(MaterialProducao_Name, value); } }
		public Empresa EmpresaProducao { get { return GetObject<Empresa>(EmpresaProducao_Name); } set { SetObject(EmpresaProducao_Name, value); } }
		public Unidade UnidadeProducao { get { return GetObject<Unidade>(UnidadeProducao_Name); } set { SetObject(UnidadeProducao_Name, value); } }
	}
}
