/*
 * Maps one purchase-request line: the material, unit, requested and pending quantities, target
 * date, release flag, storeroom, application nature and the ProcessoCompra it belongs to. Each
 * property delegates to the base class by its _Name constant. Every instance shares the static
 * definition that MetaDef and Def return.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Item de pedido (requisição) de compra de um material (tabela itenspedidoscompra).</summary>
	public class ItemPedidoCompra : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Material_Name = "Material";
		public const string Unidade_Name = "Unidade";
		public const string Quantidade_Name = "Quantidade";
		public const string QuantidadePendente_Name = "QuantidadePendente";
		public const string DataObjetiva_Name = "DataObjetiva";
		public const string Observacao_Name = "Observacao";
		public const string Liberado_Name = "Liberado";
		public const string Almoxarifado_Name = "Almoxarifado";
		public const string NaturezaAplicacao_Name = "NaturezaAplicacao";
		public const string ProcessoCompra_Name = "ProcessoCompra";

		/// <summary>
		/// Unlike ItemOrdemCompra, no Key is declared here, even though a Codigo property exists.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensPedidosCompra");

		public ItemPedidoCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Codigo { get { return GetInt(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public Material Material { get { return GetObject<Material>(Material_Name); } set { SetObject(Material_Name, value); } }
		public Unidade Unidade { get { return GetObject<Unidade>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		/// <summary>
		/// QuantidadePendente is stored apart from Quantidade; nothing here lowers it when
		/// Quantidade changes.
		/// </summary>
		public decimal QuantidadePendente { get { return GetDecimal(QuantidadePendente_Name); } set { SetSProperty(QuantidadePendente_Name, value); } }
		/// <summary>
		/// DataObjetiva is a non-nullable DateTime, so the type has no null state for an unset
		/// target date.
		/// </summary>
		public DateTime DataObjetiva { get { return GetDate(DataObjetiva_Name); } set { SetSProperty(DataObjetiva_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// Liberado is read with GetBool and written with the same SetSProperty used for the
		/// decimal, string and date fields.
		/// </summary>
		public bool Liberado { get { return GetBool(Liberado_Name); } set { SetSProperty(Liberado_Name, value); } }
		public Almoxarifado Almoxarifado { get { return GetObject<Almoxarifado>(Almoxarifado_Name); } set { SetObject(Almoxarifado_Name, value); } }
		public NaturezaAplicacao NaturezaAplicacao { get { return GetObject<NaturezaAplicacao>(NaturezaAplicacao_Name); } set { SetObject(NaturezaAplicacao_Name, value); } }
		public ProcessoCompra ProcessoCompra { get { return GetObject<ProcessoCompra>(ProcessoCompra_Name); } set { SetObject(ProcessoCompra_Name, value); } }
	}
}
