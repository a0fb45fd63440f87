/*
 * Persistent sales order. It holds customer, company, agent, payment-condition and sale-status
 * references, dates, totals and discounts, plus transport and freight details, each mapped to a
 * field by a name constant through the base class getters and SetSProperty/SetObject. The
 * definition declares Numero as key, and Pedidos uses the same constants to filter and sort. Two
 * read-only properties return the order's product and service items by building a fresh
 * collection, filtering it on this order and loading it. PedidoNotaFiscalSaida refers to Pedido as
 * the order that was billed.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pedido de venda de um cliente (tabela pedidos).</summary>
	public class Pedido : BrabevexPersistentObject
	{
		public const string ClientePedido_Name = "ClientePedido";
		public const string Data_Name = "Data";
		public const string Numero_Name = "Numero";
		public const string NumeroString_Name = "NumeroString";
		public const string EmpresaPedido_Name = "EmpresaPedido";
		public const string AgenteComercialPedido_Name = "AgenteComercialPedido";
		public const string CondicaoPagamentoPedido_Name = "CondicaoPagamentoPedido";
		public const string SituacaoVendaPedido_Name = "SituacaoVendaPedido";
		public const string MesAnoCompetencia_Name = "MesAnoCompetencia";
		public const string Faturado_Name = "Faturado";
		public const string Moeda_Name = "Moeda";
		public const string Transportador_Name = "Transportador";
		public const string Coleta_Name = "Coleta";
		public const string Entrega_Name = "Entrega";
		public const string Destinatario_Name = "Destinatario";
		public const string Remetente_Name = "Remetente";
		public const string RedespachoTransporte_Name = "RedespachoTransporte";
		public const string Redespacho_Name = "Redespacho";
		public const string Veiculo_Name = "Veiculo";
		public const string TipoOperacao_Name = "TipoOperacao";
		public const string MeioPagamento_Name = "MeioPagamento";
		public const string LoteExportacaoPedido_Name = "LoteExportacaoPedido";
		public const string CosignatarioFretePago_Name = "CosignatarioFretePago";
		public const string RedespachoFretePago_Name = "RedespachoFretePago";
		public const string ResponsavelFrete_Name = "ResponsavelFrete";
		public const string NaturezaCarga_Name = "NaturezaCarga";
		public const string Especie_Name = "Especie";
		public const string NumeroNotaFiscalTransporte_Name = "NumeroNotaFiscalTransporte";
		public const string ValorNotaFiscalTransporte_Name = "ValorNotaFiscalTransporte";
		public const string ValorDesconto_Name = "ValorDesconto";
		public const string ContatoCliente_Name = "ContatoCliente";
		public const string Observacao_Name = "Observacao";
		public const string OrdemCompra_Name = "OrdemCompra";
		public const string PedidoAgenteComercial_Name = "PedidoAgenteComercial";
		public const string TotalPedido_Name = "TotalPedido";
		public const string TotalProdutos_Name = "TotalProdutos";
		public const string TotalServicos_Name = "TotalServicos";
		public const string DescontoProdutos_Name = "DescontoProdutos";
		public const string DescontoServicos_Name = "DescontoServicos";
		public const string ValorFrete_Name = "ValorFrete";
		public const string Marca_Name = "Marca";

		/// <summary>
		/// Key(Numero_Name) makes the integer Numero the definition's key. NumeroString is a
		/// separate text field and is not part of the key, so the two can be set independently.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Pedidos").Key(Numero_Name);

		public Pedido(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Cliente ClientePedido { get { return GetObject<Cliente>(ClientePedido_Name); } set { SetObject(ClientePedido_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		/// <summary>
		/// Key field per the definition; Pedidos.FilterByNumero filters on it, while Pedidos offers
		/// sorting only on NumeroString.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// Separate text field with its own setter; nothing here derives it from Numero or the
		/// reverse, and Pedidos can both filter and sort on it.
		/// </summary>
		public string NumeroString { get { return GetString(NumeroString_Name); } set { SetSProperty(NumeroString_Name, value); } }
		public Empresa EmpresaPedido { get { return GetObject<Empresa>(EmpresaPedido_Name); } set { SetObject(EmpresaPedido_Name, value); } }
		public AgenteComercial AgenteComercialPedido { get { return GetObject<AgenteComercial>(AgenteComercialPedido_Name); } set { SetObject(AgenteComercialPedido_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoPedido { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoPedido_Name); } set { SetObject(CondicaoPagamentoPedido_Name, value); } }
		public SituacaoVenda SituacaoVendaPedido { get { return GetObject<SituacaoVenda>(SituacaoVendaPedido_Name); } set { SetObject(SituacaoVendaPedido_Name, value); } }
		/// <summary>
		/// Stored as a full DateTime through GetDate; nothing here trims it to month and year, so
		/// Pedidos.FilterByMesAnoCompetencia compares against whatever value was written.
		/// </summary>
		public DateTime MesAnoCompetencia { get { return GetDate(MesAnoCompetencia_Name); } set { SetSProperty(MesAnoCompetencia_Name, value); } }
		/// <summary>
		/// Pedidos.FilterByFaturado filters on this flag. PedidoNotaFiscalSaida separately records
		/// which invoice an order went into, and nothing here keeps the two in step.
		/// </summary>
		public bool Faturado { get { return GetBool(Faturado_Name); } set { SetSProperty(Faturado_Name, value); } }
		public Moeda Moeda { get { return GetObject<Moeda>(Moeda_Name); } set { SetObject(Moeda_Name, value); } }
		/// <summary>
		/// The carrier is a Credor reference, while RedespachoTransporte is a Pessoa, and a
		/// separate free-text Redespacho field also exists.
		/// </summary>
		public Credor Transportador { get { return GetObject<Credor>(Transportador_Name); } set { SetObject(Transportador_Name, value); } }
		public Municipio Coleta { get { return GetObject<Municipio>(Coleta_Name); } set { SetObject(Coleta_Name, value); } }
		public Municipio Entrega { get { return GetObject<Municipio>(Entrega_Name); } set { SetObject(Entrega_Name, value); } }
		public Pessoa Destinatario { get { return GetObject<Pessoa>(Destinatario_Name); } set { SetObject(Destinatario_Name, value); } }
		public Pessoa Remetente { get { return GetObject<Pessoa>(Remetente_Name); } set { SetObject(Remetente_Name, value); } }
		public Pessoa RedespachoTransporte { get { return GetObject<Pessoa>(RedespachoTransporte_Name); } set { SetObject(RedespachoTransporte_Name, value); } }
		/// <summary>
		/// Free text, distinct from the RedespachoTransporte reference; Pedidos.SelectRedespacho
		/// selects this column.
		/// </summary>
		public string Redespacho { get { return GetString(Redespacho_Name); } set { SetSProperty(Redespacho_Name, value); } }
		public Veiculo Veiculo { get { return GetObject<Veiculo>(Veiculo_Name); } set { SetObject(Veiculo_Name, value); } }
		public TipoOperacaoNF TipoOperacao { get { return GetObject<TipoOperacaoNF>(TipoOperacao_Name); } set { SetObject(TipoOperacao_Name, value); } }
		/// <summary>
		/// Typed as TipoDocumento even though the property is named for the means of payment.
		/// </summary>
		public TipoDocumento MeioPagamento { get { return GetObject<TipoDocumento>(MeioPagamento_Name); } set { SetObject(MeioPagamento_Name, value); } }
		/// <summary>
		/// PedidoVenda has a reference with the same LoteExportacaoPedido name to the same
		/// LoteExportacao type.
		/// </summary>
		public LoteExportacao LoteExportacaoPedido { get { return GetObject<LoteExportacao>(LoteExportacaoPedido_Name); } set { SetObject(LoteExportacaoPedido_Name, value); } }
		public string CosignatarioFretePago { get { return GetString(CosignatarioFretePago_Name); } set { SetSProperty(CosignatarioFretePago_Name, value); } }
		public string RedespachoFretePago { get { return GetString(RedespachoFretePago_Name); } set { SetSProperty(RedespachoFretePago_Name, value); } }
		public string ResponsavelFrete { get { return GetString(ResponsavelFrete_Name); } set { SetSProperty(ResponsavelFrete_Name, value); } }
		public string NaturezaCarga { get { return GetString(NaturezaCarga_Name); } set { SetSProperty(NaturezaCarga_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		/// <summary>
		/// The transport invoice number and value are plain int and decimal fields, not a reference
		/// to a NotaFiscalSaida.
		/// </summary>
		public int NumeroNotaFiscalTransporte { get { return GetInt(NumeroNotaFiscalTransporte_Name); } set { SetSProperty(NumeroNotaFiscalTransporte_Name, value); } }
		public decimal ValorNotaFiscalTransporte { get { return GetDecimal(ValorNotaFiscalTransporte_Name); } set { SetSProperty(ValorNotaFiscalTransporte_Name, value); } }
		public decimal ValorDesconto { get { return GetDecimal(ValorDesconto_Name); } set { SetSProperty(ValorDesconto_Name, value); } }
		public string ContatoCliente { get { return GetString(ContatoCliente_Name); } set { SetSProperty(ContatoCliente_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public string OrdemCompra { get { return GetString(OrdemCompra_Name); } set { SetSProperty(OrdemCompra_Name, value); } }
		public string PedidoAgenteComercial { get { return GetString(PedidoAgenteComercial_Name); } set { SetSProperty(PedidoAgenteComercial_Name, value); } }
		/// <summary>
		/// TotalPedido, TotalProdutos, TotalServicos, the two discounts and ValorFrete are
		/// independent stored values. No getter here computes one from the others, so the totals
		/// change only when a caller writes them.
		/// </summary>
		public decimal TotalPedido { get { return GetDecimal(TotalPedido_Name); } set { SetSProperty(TotalPedido_Name, value); } }
		public decimal TotalProdutos { get { return GetDecimal(TotalProdutos_Name); } set { SetSProperty(TotalProdutos_Name, value); } }
		public decimal TotalServicos { get { return GetDecimal(TotalServicos_Name); } set { SetSProperty(TotalServicos_Name, value); } }
		public decimal DescontoProdutos { get { return GetDecimal(DescontoProdutos_Name); } set { SetSProperty(DescontoProdutos_Name, value); } }
		public decimal DescontoServicos { get { return GetDecimal(DescontoServicos_Name); } set { SetSProperty(DescontoServicos_Name, value); } }
		/// <summary>
		/// Each read creates a new ItensPedidoProduto on this order's broker, filters it by this
		/// order and calls LoadSet, so every access reloads. Keep the returned collection in a
		/// local variable when you use it more than once.
		/// </summary>
		public ItensPedidoProduto ItemProdutoDoPedido { get { ItensPedidoProduto c = new ItensPedidoProduto(brabevexPb); c.FilterByPedidoItem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// Uses the same pattern through ItensPedidoServico; product and service items come from
		/// two separate loads and are never merged.
		/// </summary>
		public ItensPedidoServico ItemDeServicoPedido { get { ItensPedidoServico c = new ItensPedidoServico(brabevexPb); c.FilterByPedidoItem(this); c.LoadSet(); return c; } }
		/// <summary>
		/// Declared after the item getters but mapped like the other totals, through GetDecimal and
		/// its name constant.
		/// </summary>
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public string Marca { get { return GetString(Marca_Name); } set { SetSProperty(Marca_Name, value); } }
	}
}
