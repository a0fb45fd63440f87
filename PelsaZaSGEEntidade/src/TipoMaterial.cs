/*
 * Describes a row of the TiposMateriais table, keyed on Codigo, holding a Descricao and five
 * ExibirPO flags (Compras, Estoque, Planejamento, Producao, Vendas). Each flag is read with
 * GetBool and written with SetSProperty under its constant name, and the single static definition
 * backs both MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de material: as visões (abas de parâmetros operacionais) que o cadastro do material mostra (tabela tiposmateriais).</summary>
	public class TipoMaterial : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string ExibirPOCompras_Name = "ExibirPOCompras";
		public const string ExibirPOEstoque_Name = "ExibirPOEstoque";
		public const string ExibirPOPlanejamento_Name = "ExibirPOPlanejamento";
		public const string ExibirPOProducao_Name = "ExibirPOProducao";
		public const string ExibirPOVendas_Name = "ExibirPOVendas";

		/// <summary>
		/// Key registers Codigo, so the code string identifies a material type. The five flags are
		/// independent of each other, and any combination of true and false can be stored.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposMateriais").Key(Codigo_Name);

		public TipoMaterial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool ExibirPOCompras { get { return GetBool(ExibirPOCompras_Name); } set { SetSProperty(ExibirPOCompras_Name, value); } }
		public bool ExibirPOEstoque { get { return GetBool(ExibirPOEstoque_Name); } set { SetSProperty(ExibirPOEstoque_Name, value); } }
		public bool ExibirPOPlanejamento { get { return GetBool(ExibirPOPlanejamento_Name); } set { SetSProperty(ExibirPOPlanejamento_Name, value); } }
		public bool ExibirPOProducao { get { return GetBool(ExibirPOProducao_Name); } set { SetSProperty(ExibirPOProducao_Name, value); } }
		public bool ExibirPOVendas { get { return GetBool(ExibirPOVendas_Name); } set { SetSProperty(ExibirPOVendas_Name, value); } }
	}
}
