/*
 * Persistent entity for one service group, bound to a single static definition built from
 * "GruposServicos". Each property reads or writes its field through the base class's typed getters
 * and setters, keyed by the matching _Name constant. GrupoPai points to another GrupoServicos, so
 * groups can link upward into a tree.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo de serviços; Estrutura é o código hierárquico (1.2.3), GrupoPai o grupo superior (tabela gruposservicos).</summary>
	public class GrupoServicos : BrabevexPersistentObject
	{
		/// <summary>
		/// These keys are shared with the GruposServicos filters and sorts, so changing one string
		/// changes the field both sides address.
		/// </summary>
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string DetalheTotalizador_Name = "DetalheTotalizador";
		public const string GrupoPai_Name = "GrupoPai";

		/// <summary>
		/// One definition serves every instance, and both MetaDef and Def hand back this same
		/// object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposServicos");

		public GrupoServicos(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not read.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string DetalheTotalizador { get { return GetString(DetalheTotalizador_Name); } set { SetSProperty(DetalheTotalizador_Name, value); } }
		/// <summary>
		/// The parent is the same type, so a chain of GrupoPai reads walks up the hierarchy one
		/// level at a time.
		/// </summary>
		public GrupoServicos GrupoPai { get { return GetObject<GrupoServicos>(GrupoPai_Name); } set { SetObject(GrupoPai_Name, value); } }
	}
}
