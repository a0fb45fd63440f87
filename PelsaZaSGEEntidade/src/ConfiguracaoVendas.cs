/*
 * Maps one company's sales settings row. It holds three history strings and three
 * TipoMovtoCCAgenteComercial references for commission movements, flags for what the commission
 * base considers or deducts, and default references such as AlmoxarifadoPadrao,
 * CategoriaClienteAtacadista, CondicaoPagamentoAVista and SitVendaPadraoCredReprovado. Plain
 * values go through GetString, GetBool and GetInt, and references go through GetObject and
 * SetObject, all keyed by the _Name constants. ConfiguracoesVendas filters on
 * EmpresaConfiguracao_Name and selects on AlmoxarifadoPadrao_Name, so those two strings tie this
 * class to that collection.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração de vendas de uma empresa: históricos e tipos dos movimentos de comissão, base da comissão (tabela configuracoesvendas).</summary>
	public class ConfiguracaoVendas : BrabevexPersistentObject
	{
		/// <summary>
		/// Column that ties the row to its Empresa. ConfiguracoesVendas.FilterByEmpresaConfiguracao
		/// passes this string to FilterBy, so it must stay equal to the stored column name.
		/// </summary>
		public const string EmpresaConfiguracao_Name = "EmpresaConfiguracao";
		/// <summary>
		/// The three history columns are stored as free text. The matching movement types declared
		/// below are object references instead.
		/// </summary>
		public const string HistoricoMovtoCCAgComVenda_Name = "HistoricoMovtoCCAgComVenda";
		public const string HistoricoMovtoCCAgComReceb_Name = "HistoricoMovtoCCAgComReceb";
		public const string HistoricoMovtoCCAgComLiquid_Name = "HistoricoMovtoCCAgComLiquid";
		public const string TipoMovtoCCAgComVenda_Name = "TipoMovtoCCAgComVenda";
		public const string TipoMovtoCCAgComRecebimento_Name = "TipoMovtoCCAgComRecebimento";
		public const string TipoMovtoCCAgComLiquidacao_Name = "TipoMovtoCCAgComLiquidacao";
		/// <summary>
		/// The four ComissaoConsidera flags and the two Abater flags are stored as booleans. This
		/// class only holds them and applies none of them to any value.
		/// </summary>
		public const string ComissaoConsideraIPI_Name = "ComissaoConsideraIPI";
		public const string ComissaoConsideraICMS_Name = "ComissaoConsideraICMS";
		public const string ComissaoConsideraFrete_Name = "ComissaoConsideraFrete";
		public const string ComissaoConsideraDespesa_Name = "ComissaoConsideraDespesa";
		public const string AbaterPIS_Name = "AbaterPIS";
		public const string AbaterCOFINS_Name = "AbaterCOFINS";
		/// <summary>
		/// AlmoxarifadoPadrao_Name is also used by ConfiguracoesVendas.SelectAlmoxarifadoPadrao.
		/// </summary>
		public const string AlmoxarifadoPadrao_Name = "AlmoxarifadoPadrao";
		public const string CategoriaClienteAtacadista_Name = "CategoriaClienteAtacadista";
		public const string CondicaoPagamentoAVista_Name = "CondicaoPagamentoAVista";
		public const string ConsiderarPedidodeVendaCliente_Name = "ConsiderarPedidodeVendaCliente";
		public const string DiasToleranciaAnaliseCredito_Name = "DiasToleranciaAnaliseCredito";
		public const string NumeradorAnualPedido_Name = "NumeradorAnualPedido";
		public const string SitVendaPadraoCredReprovado_Name = "SitVendaPadraoCredReprovado";
		/// <summary>
		/// These four Verifica/Utiliza columns are read with GetString, not GetBool, so their
		/// values are text. Their accepted values are not defined in this class.
		/// </summary>
		public const string VerificaAlmoxEmpresasIrmas_Name = "VerificaAlmoxEmpresasIrmas";
		public const string VerificaCreditoPedido_Name = "VerificaCreditoPedido";
		public const string VerificaEstoque_Name = "VerificaEstoque";
		public const string UtilizaEstoqueTextil_Name = "UtilizaEstoqueTextil";

		/// <summary>
		/// A single static definition is shared by every instance and returned by both MetaDef and
		/// Def. Unlike Conta or ContaCaixa, it declares no key columns.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesVendas");

		public ConfiguracaoVendas(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored; the same static definition is returned for any thread.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Reference to the owning company, stored through SetObject. This is the value the
		/// collection filter compares against.
		/// </summary>
		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		public string HistoricoMovtoCCAgComVenda { get { return GetString(HistoricoMovtoCCAgComVenda_Name); } set { SetSProperty(HistoricoMovtoCCAgComVenda_Name, value); } }
		public string HistoricoMovtoCCAgComReceb { get { return GetString(HistoricoMovtoCCAgComReceb_Name); } set { SetSProperty(HistoricoMovtoCCAgComReceb_Name, value); } }
		public string HistoricoMovtoCCAgComLiquid { get { return GetString(HistoricoMovtoCCAgComLiquid_Name); } set { SetSProperty(HistoricoMovtoCCAgComLiquid_Name, value); } }
		/// <summary>
		/// The three movement-type references share one type, TipoMovtoCCAgenteComercial, and
		/// differ only in the column they are stored under.
		/// </summary>
		public TipoMovtoCCAgenteComercial TipoMovtoCCAgComVenda { get { return GetObject<TipoMovtoCCAgenteComercial>(TipoMovtoCCAgComVenda_Name); } set { SetObject(TipoMovtoCCAgComVenda_Name, value); } }
		public TipoMovtoCCAgenteComercial TipoMovtoCCAgComRecebimento { get { return GetObject<TipoMovtoCCAgenteComercial>(TipoMovtoCCAgComRecebimento_Name); } set { SetObject(TipoMovtoCCAgComRecebimento_Name, value); } }
		public TipoMovtoCCAgenteComercial TipoMovtoCCAgComLiquidacao { get { return GetObject<TipoMovtoCCAgenteComercial>(TipoMovtoCCAgComLiquidacao_Name); } set { SetObject(TipoMovtoCCAgComLiquidacao_Name, value); } }
		public bool ComissaoConsideraIPI { get { return GetBool(ComissaoConsideraIPI_Name); } set { SetSProperty(ComissaoConsideraIPI_Name, value); } }
		public bool ComissaoConsideraICMS { get { return GetBool(ComissaoConsideraICMS_Name); } set { SetSProperty(ComissaoConsideraICMS_Name, value); } }
		public bool ComissaoConsideraFrete { get { return GetBool(ComissaoConsideraFrete_Name); } set { SetSProperty(ComissaoConsideraFrete_Name, value); } }
		public bool ComissaoConsideraDespesa { get { return GetBool(ComissaoConsideraDespesa_Name); } set { SetSProperty(ComissaoConsideraDespesa_Name, value); } }
		public bool AbaterPIS { get { return GetBool(AbaterPIS_Name); } set { SetSProperty(AbaterPIS_Name, value); } }
		public bool AbaterCOFINS { get { return GetBool(AbaterCOFINS_Name); } set { SetSProperty(AbaterCOFINS_Name, value); } }
		/// <summary>
		/// Default warehouse reference. It is the column behind
		/// ConfiguracoesVendas.SelectAlmoxarifadoPadrao.
		/// </summary>
		public Almoxarifado AlmoxarifadoPadrao { get { return GetObject<Almoxarifado>(AlmoxarifadoPadrao_Name); } set { SetObject(AlmoxarifadoPadrao_Name, value); } }
		public CategoriaCliente CategoriaClienteAtacadista { get { return GetObject<CategoriaCliente>(CategoriaClienteAtacadista_Name); } set { SetObject(CategoriaClienteAtacadista_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoAVista { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoAVista_Name); } set { SetObject(CondicaoPagamentoAVista_Name, value); } }
		public bool ConsiderarPedidodeVendaCliente { get { return GetBool(ConsiderarPedidodeVendaCliente_Name); } set { SetSProperty(ConsiderarPedidodeVendaCliente_Name, value); } }
		/// <summary>
		/// Integer settings read with GetInt. Their units and ranges are not checked here.
		/// </summary>
		public int DiasToleranciaAnaliseCredito { get { return GetInt(DiasToleranciaAnaliseCredito_Name); } set { SetSProperty(DiasToleranciaAnaliseCredito_Name, value); } }
		public int NumeradorAnualPedido { get { return GetInt(NumeradorAnualPedido_Name); } set { SetSProperty(NumeradorAnualPedido_Name, value); } }
		public SituacaoVenda SitVendaPadraoCredReprovado { get { return GetObject<SituacaoVenda>(SitVendaPadraoCredReprovado_Name); } set { SetObject(SitVendaPadraoCredReprovado_Name, value); } }
		/// <summary>
		/// Although named like yes/no options, these getters return strings, so callers get text
		/// rather than a bool.
		/// </summary>
		public string VerificaAlmoxEmpresasIrmas { get { return GetString(VerificaAlmoxEmpresasIrmas_Name); } set { SetSProperty(VerificaAlmoxEmpresasIrmas_Name, value); } }
		public string VerificaCreditoPedido { get { return GetString(VerificaCreditoPedido_Name); } set { SetSProperty(VerificaCreditoPedido_Name, value); } }
		public string VerificaEstoque { get { return GetString(VerificaEstoque_Name); } set { SetSProperty(VerificaEstoque_Name, value); } }
		public string UtilizaEstoqueTextil { get { return GetString(UtilizaEstoqueTextil_Name); } set { SetSProperty(UtilizaEstoqueTextil_Name, value); } }
	}
}
