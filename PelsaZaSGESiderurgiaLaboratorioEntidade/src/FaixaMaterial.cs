/*
 * Links a material to one chemical element through two reference fields, read and written with
 * GetObject and SetObject. The shared static definition serves all instances, and FaixasMaterial
 * selects the rows by material.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Laboratorio.Entidade
{
	/// <summary>Faixa de especificação de um elemento num material (tabela faixasmaterial).</summary>
	public class FaixaMaterial : BrabevexPersistentObject
	{
		/// <summary>
		/// These two names are the only fields mapped here; FaixasMaterial's filter reuses the
		/// material one.
		/// </summary>
		public const string MaterialFaixaLote_Name = "MaterialFaixaLote";
		public const string ElementoFaixaLote_Name = "ElementoFaixaLote";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasMaterial");

		public FaixaMaterial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Material MaterialFaixaLote { get { return GetObject<Material>(MaterialFaixaLote_Name); } set { SetObject(MaterialFaixaLote_Name, value); } }
		public ElementoQuimico ElementoFaixaLote { get { return GetObject<ElementoQuimico>(ElementoFaixaLote_Name); } set { SetObject(ElementoFaixaLote_Name, value); } }
	}
}
