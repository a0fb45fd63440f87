/*
 * Persistent link from a group of materials to a conta contábil, a standard history and a nature
 * reference. Each of these is an object reference, read and written through GetObject/SetObject on
 * its named column. ContasContabeisGruposNaturezas queries this entity by Grupo using the same
 * Grupo_Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Conta contábil, histórico e natureza (referência) dos RPAs de frete de um grupo de materiais (tabela contascontabeisgruposnaturezas).</summary>
	public class ContaContabilGrupoNatureza : BrabevexPersistentObject
	{
		public const string Grupo_Name = "Grupo";
		public const string ContaContabil_Name = "ContaContabil";
		public const string Historico_Name = "Historico";
		public const string Referencia_Name = "Referencia";

		/// <summary>
		/// One static definition serves every instance and is returned unchanged by both MetaDef
		/// and Def.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasContabeisGruposNaturezas");

		public ContaContabilGrupoNatureza(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// All four properties are references to other entities; this class stores no scalar values
		/// of its own.
		/// </summary>
		public GrupoMateriais Grupo { get { return GetObject<GrupoMateriais>(Grupo_Name); } set { SetObject(Grupo_Name, value); } }
		public Conta ContaContabil { get { return GetObject<Conta>(ContaContabil_Name); } set { SetObject(ContaContabil_Name, value); } }
		public HistoricoPadronizado Historico { get { return GetObject<HistoricoPadronizado>(Historico_Name); } set { SetObject(Historico_Name, value); } }
		public Natureza Referencia { get { return GetObject<Natureza>(Referencia_Name); } set { SetObject(Referencia_Name, value); } }
	}
}
