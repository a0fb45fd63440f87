using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Material; FatorConversao da unidade de compra para a de estoque (tabela materiais).</summary>
	public class Material : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string FatorConversao_Name = "FatorConversao";
		public const string UnidadeCompra_Name = "UnidadeCompra";
		public const string UnidadeEstoque_Name = "UnidadeEstoque";
		public const string Descricao_Name = "Descricao";
		public const string Grupo_Name = "Grupo";
		public const string FabricanteMaterial_Name = "FabricanteMaterial";
		public const string ForaUso_Name = "ForaUso";
		public const string Descontinuado_Name = "Descontinuado";
		public const string Abreviatura_Name = "Abreviatura";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string TipoItem_Name = "TipoItem";
		public const string ClassificacaoFiscalMaterial_Name = "ClassificacaoFiscalMaterial";
		public const string CodigoAnpProduto_Name = "CodigoAnpProduto";
		public const string PercentualAproximadoTributos_Name = "PercentualAproximadoTributos";
		public const string ValorAproximadoTributos_Name = "ValorAproximadoTributos";
		public const string CodigoBarra_Name = "CodigoBarra";
		public const string Modelo_Name = "Modelo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Materiais");

		public Material(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public decimal FatorConversao { get { return GetDecimal(FatorConversao_Name); } set { SetSProperty(FatorConversao_Name, value); } }
		public Unidade UnidadeCompra { get { return GetObject<Unidade>(UnidadeCompra_Name); } set { SetObject(UnidadeCompra_Name, value); } }
		public Unidade UnidadeEstoque { get { return GetObject<Unidade>(UnidadeEstoque_Name); } set { SetObject(UnidadeEstoque_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public GrupoMateriais Grupo { get { return GetObject<GrupoMateriais>(Grupo_Name); } set { SetObject(Grupo_Name, value); } }
		public Fabricante FabricanteMaterial { get { return GetObject<Fabricante>(FabricanteMaterial_Name); } set { SetObject(FabricanteMaterial_Name, value); } }
		public bool ForaUso { get { return GetBool(ForaUso_Name); } set { SetSProperty(ForaUso_Name, value); } }
		public bool Descontinuado { get { return GetBool(Descontinuado_Name); } set { SetSProperty(Descontinuado_Name, value); } }
		public string Abreviatura { get { return GetString(Abreviatura_Name); } set { SetSProperty(Abreviatura_Name, value); } }
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public string TipoItem { get { return GetString(TipoItem_Name); } set { SetSProperty(TipoItem_Name, value); } }
		public ClassificacaoFiscal ClassificacaoFiscalMaterial { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscalMaterial_Name); } set { SetObject(ClassificacaoFiscalMaterial_Name, value); } }
		public string CodigoAnpProduto { get { return GetString(CodigoAnpProduto_Name); } set { SetSProperty(CodigoAnpProduto_Name, value); } }
		public decimal PercentualAproximadoTributos { get { return GetDecimal(PercentualAproximadoTributos_Name); } set { SetSProperty(PercentualAproximadoTributos_Name, value); } }
		public decimal ValorAproximadoTributos { get { return GetDecimal(ValorAproximadoTributos_Name); } set { SetSProperty(ValorAproximadoTributos_Name, value); } }
		public string CodigoBarra { get { return GetString(CodigoBarra_Name); } set { SetSProperty(CodigoBarra_Name, value); } }
		public string Modelo { get { return GetString(Modelo_Name); } set { SetSProperty(Modelo_Name, value); } }
	}
}
