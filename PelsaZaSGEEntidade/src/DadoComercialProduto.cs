/*
 * Persistent entity holding a product's commercial data per company: price, weights, tax codes,
 * volumes and label fields. Links to Material, Unidade, SituacaoTributariaA and Gramatura go
 * through GetObject and SetObject. The company is kept as FiltroEmpresa text, tied by the
 * definition's Reference call to Empresa's code field. Plain values use the typed getters and
 * SetSProperty under the matching _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Dados comerciais de um produto numa empresa: preço, pesos, impostos e dados da etiqueta (tabela dadoscomerciaisproduto).</summary>
	public class DadoComercialProduto : BrabevexPersistentObject
	{
		public const string ProdutoDado_Name = "ProdutoDado";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string UnidadeVenda_Name = "UnidadeVenda";
		public const string SitTributariaA_Name = "SitTributariaA";
		public const string Gramatura_Name = "Gramatura";
		public const string PrecoVenda_Name = "PrecoVenda";
		public const string PesoBruto_Name = "PesoBruto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string PercIPI_Name = "PercIPI";
		public const string ICMS_Name = "ICMS";
		public const string NroVolumes_Name = "NroVolumes";
		public const string Cor_Name = "Cor";
		public const string Desenho_Name = "Desenho";
		public const string Etiqueta_Name = "Etiqueta";
		public const string Largura_Name = "Largura";

		/// <summary>
		/// The Reference call pairs FiltroEmpresa with Empresa.Codigo_Name, so the company is
		/// identified by its code text rather than by an Empresa object; the definition is built
		/// once and shared by all instances.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DadosComerciaisProduto").Reference(FiltroEmpresa_Name, Empresa.Codigo_Name);

		public DadoComercialProduto(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Material ProdutoDado { get { return GetObject<Material>(ProdutoDado_Name); } set { SetObject(ProdutoDado_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public Unidade UnidadeVenda { get { return GetObject<Unidade>(UnidadeVenda_Name); } set { SetObject(UnidadeVenda_Name, value); } }
		public SituacaoTributariaA SitTributariaA { get { return GetObject<SituacaoTributariaA>(SitTributariaA_Name); } set { SetObject(SitTributariaA_Name, value); } }
		/// <summary>
		/// The property and its type share the name Gramatura; in GetObject&lt;Gramatura&gt; the
		/// type argument position only looks up types, so the name still resolves to the class and
		/// not to this property.
		/// </summary>
		public Gramatura Gramatura { get { return GetObject<Gramatura>(Gramatura_Name); } set { SetObject(Gramatura_Name, value); } }
		public decimal PrecoVenda { get { return GetDecimal(PrecoVenda_Name); } set { SetSProperty(PrecoVenda_Name, value); } }
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		/// <summary>
		/// PercIPI is a decimal rate while ICMS below is stored as text, so the two taxes are read
		/// with different getters and need different handling by callers.
		/// </summary>
		public decimal PercIPI { get { return GetDecimal(PercIPI_Name); } set { SetSProperty(PercIPI_Name, value); } }
		public string ICMS { get { return GetString(ICMS_Name); } set { SetSProperty(ICMS_Name, value); } }
		public int NroVolumes { get { return GetInt(NroVolumes_Name); } set { SetSProperty(NroVolumes_Name, value); } }
		public string Cor { get { return GetString(Cor_Name); } set { SetSProperty(Cor_Name, value); } }
		public string Desenho { get { return GetString(Desenho_Name); } set { SetSProperty(Desenho_Name, value); } }
		public string Etiqueta { get { return GetString(Etiqueta_Name); } set { SetSProperty(Etiqueta_Name, value); } }
		public decimal Largura { get { return GetDecimal(Largura_Name); } set { SetSProperty(Largura_Name, value); } }
	}
}
