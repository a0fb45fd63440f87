/*
 * Maps one purchase-order line to its persisted row: the material, quantities, prices, taxes,
 * discounts, freight, currency, carrier and dates. Each property is a thin wrapper that passes its
 * _Name constant to the base class; references go through GetObject and SetObject, and scalars go
 * through the typed getters and SetSProperty. The static definition names the table and a two-part
 * key, and MetaDef and Def hand back that same instance. The class computes none of its quantities
 * or values from the others.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de uma ordem de compra: material, quantidades, preços e entrega (tabela itensordenscompra).</summary>
	public class ItemOrdemCompra : BrabevexPersistentObject
	{
		/// <summary>
		/// Each _Name string is the single key that both accessors of a property use. Changing one
		/// alters what is read and written for that property. Codigo_Name and OrdemCompra_Name also
		/// feed the key in the definition.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string OrdemCompra_Name = "OrdemCompra";
		public const string Material_Name = "Material";
		public const string QuantidadeOrdenada_Name = "QuantidadeOrdenada";
		public const string QuantidadeCancelada_Name = "QuantidadeCancelada";
		public const string QuantidadeRecebida_Name = "QuantidadeRecebida";
		public const string QuantidadePendente_Name = "QuantidadePendente";
		public const string Unidade_Name = "Unidade";
		public const string PrecoUnitario_Name = "PrecoUnitario";
		public const string ValorTotal_Name = "ValorTotal";
		public const string IPI_Name = "IPI";
		public const string ICMS_Name = "ICMS";
		public const string SubstituicaoTributaria_Name = "SubstituicaoTributaria";
		public const string Desconto_Name = "Desconto";
		public const string DescontoAbsoluto_Name = "DescontoAbsoluto";
		public const string ValorFinal_Name = "ValorFinal";
		public const string Acrescimo_Name = "Acrescimo";
		public const string NaturezaAplicacaoItem_Name = "NaturezaAplicacaoItem";
		public const string AlmoxarifadoReferencia_Name = "AlmoxarifadoReferencia";
		public const string PrevisaoEntrega_Name = "PrevisaoEntrega";
		public const string ValorFrete_Name = "ValorFrete";
		public const string MoedaCompra_Name = "MoedaCompra";
		public const string Transportador_Name = "Transportador";
		public const string DataAtendimento_Name = "DataAtendimento";
		public const string Observacao_Name = "Observacao";
		public const string QuantidadePendenteItemPedido_Name = "QuantidadePendenteItemPedido";

		/// <summary>
		/// Built once and shared by every instance. Key receives OrdemCompra_Name first and then
		/// Codigo_Name, so editing either constant also changes the key definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensOrdensCompra").Key(OrdemCompra_Name, Codigo_Name);

		public ItemOrdemCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores its thread argument and returns the static definition, the same object Def
		/// returns, so static and per-instance lookups agree.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Codigo is read as an int and, together with OrdemCompra, forms the key given to the
		/// definition.
		/// </summary>
		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public OrdemCompra OrdemCompra { get { return GetObject<OrdemCompra>(OrdemCompra_Name); } set { SetObject(OrdemCompra_Name, value); } }
		public Material Material { get { return GetObject<Material>(Material_Name); } set { SetObject(Material_Name, value); } }
		/// <summary>
		/// The ordered, cancelled, received and pending quantities are stored independently, and
		/// none is derived from the others. A pending figure is whatever was last set; for example,
		/// it stays 10 after QuantidadeRecebida is set to 4 unless it is written too.
		/// </summary>
		public decimal QuantidadeOrdenada { get { return GetDecimal(QuantidadeOrdenada_Name); } set { SetSProperty(QuantidadeOrdenada_Name, value); } }
		public decimal QuantidadeCancelada { get { return GetDecimal(QuantidadeCancelada_Name); } set { SetSProperty(QuantidadeCancelada_Name, value); } }
		public decimal QuantidadeRecebida { get { return GetDecimal(QuantidadeRecebida_Name); } set { SetSProperty(QuantidadeRecebida_Name, value); } }
		public decimal QuantidadePendente { get { return GetDecimal(QuantidadePendente_Name); } set { SetSProperty(QuantidadePendente_Name, value); } }
		public Unidade Unidade { get { return GetObject<Unidade>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
		public decimal PrecoUnitario { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
		/// <summary>
		/// ValorTotal, ValorFinal and the tax, discount and surcharge fields are plain stored
		/// decimals. No getter here recalculates them from PrecoUnitario or the quantities.
		/// </summary>
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal IPI { get { return GetDecimal(IPI_Name); } set { SetSProperty(IPI_Name, value); } }
		public decimal ICMS { get { return GetDecimal(ICMS_Name); } set { SetSProperty(ICMS_Name, value); } }
		public decimal SubstituicaoTributaria { get { return GetDecimal(SubstituicaoTributaria_Name); } set { SetSProperty(SubstituicaoTributaria_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal DescontoAbsoluto { get { return GetDecimal(DescontoAbsoluto_Name); } set { SetSProperty(DescontoAbsoluto_Name, value); } }
		public decimal ValorFinal { get { return GetDecimal(ValorFinal_Name); } set { SetSProperty(ValorFinal_Name, value); } }
		public decimal Acrescimo { get { return GetDecimal(Acrescimo_Name); } set { SetSProperty(Acrescimo_Name, value); } }
		public NaturezaAplicacao NaturezaAplicacaoItem { get { return GetObject<NaturezaAplicacao>(NaturezaAplicacaoItem_Name); } set { SetObject(NaturezaAplicacaoItem_Name, value); } }
		public Almoxarifado AlmoxarifadoReferencia { get { return GetObject<Almoxarifado>(AlmoxarifadoReferencia_Name); } set { SetObject(AlmoxarifadoReferencia_Name, value); } }
		/// <summary>
		/// Dates are exposed as DateTime, not DateTime?, so the property type itself has no null
		/// state.
		/// </summary>
		public DateTime PrevisaoEntrega { get { return GetDate(PrevisaoEntrega_Name); } set { SetSProperty(PrevisaoEntrega_Name, value); } }
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public Moeda MoedaCompra { get { return GetObject<Moeda>(MoedaCompra_Name); } set { SetObject(MoedaCompra_Name, value); } }
		/// <summary>
		/// Transportador holds a Credor reference rather than a dedicated carrier type.
		/// </summary>
		public Credor Transportador { get { return GetObject<Credor>(Transportador_Name); } set { SetObject(Transportador_Name, value); } }
		public DateTime DataAtendimento { get { return GetDate(DataAtendimento_Name); } set { SetSProperty(DataAtendimento_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// QuantidadePendenteItemPedido is stored apart from QuantidadePendente, and neither
		/// property reads the other.
		/// </summary>
		public decimal QuantidadePendenteItemPedido { get { return GetDecimal(QuantidadePendenteItemPedido_Name); } set { SetSProperty(QuantidadePendenteItemPedido_Name, value); } }
	}
}
