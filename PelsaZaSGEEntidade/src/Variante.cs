/*
 * Persistent variant record holding a description and the Material it applies to. The text goes
 * through GetString/SetSProperty, while the Material link goes through GetObject/SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Variante aplicável a um material (camada, altura, papelão...) (tabela variantes).</summary>
	public class Variante : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string MaterialAplicavel_Name = "MaterialAplicavel";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Variantes");

		public Variante(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Stored as an object reference rather than text, and Variantes.FilterByMaterialAplicavel
		/// filters on this same key.
		/// </summary>
		public Material MaterialAplicavel { get { return GetObject<Material>(MaterialAplicavel_Name); } set { SetObject(MaterialAplicavel_Name, value); } }
	}
}
