/*
 * Defines a strongly typed ADO.NET DataSet holding one sales order, its product and service items,
 * an exchange rate, per-product commercial data and sales parameters in six independent
 * DataTables. Each nested table class builds its columns in its constructor. Each also overrides
 * GetRowType and NewRowFromBuilder so that NewRow produces the matching typed row class, whose
 * properties read and write the same columns by name. Callers create rows with a table's New...Row
 * method, fill them, and attach them with Add...Row; the dataset constructor creates the six
 * tables and registers them in Tables once. No relations or constraints tie the tables together,
 * so matching items to commercial data by product id is left to the code that consumes the
 * dataset.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.Vendas.DefinicoesGn
{
	/// <summary>
	/// Um pedido de venda com os seus itens de produto e de serviço, a cotação da moeda do dia, os dados comerciais dos
	/// produtos e os parâmetros de venda, como o servidor o entrega à nota fiscal de saída (tabelas Pedido, ItemProduto,
	/// ItemServico, Cotacao, DadoComercialProduto, ParametroVenda). Textos vazios e números zero quando não preenchidos;
	/// MoedaAutoId e TransportadorAutoId ficam nulos sem moeda ou transportador.
	/// </summary>
	public class PedidoDataset : DataSet
	{
		/// <summary>
		/// Each field holds the same table instance that the constructor registers in Tables, so a
		/// typed property and a lookup such as Tables["Pedido"] reach the same object; reassigning
		/// a field alone would split them.
		/// </summary>
		private PedidoDataTable tablePedido;
		private ItemProdutoDataTable tableItemProduto;
		private ItemServicoDataTable tableItemServico;
		private CotacaoDataTable tableCotacao;
		private DadoComercialProdutoDataTable tableDadoComercialProduto;
		private ParametroVendaDataTable tableParametroVenda;

		/// <summary>
		/// Creates all six tables empty and adds them to Tables in a fixed order, so Tables[0] is
		/// Pedido and Tables[5] is ParametroVenda, and index-based access depends on this sequence.
		/// Adding a second table with an existing name would make Tables.Add throw
		/// DuplicateNameException.
		/// </summary>
		public PedidoDataset()
		{
			// DataSetName becomes the root element name when the dataset is written to or read
			// from XML, so changing it changes the XML shape.
			DataSetName = "PedidoDataset";
			tablePedido = new PedidoDataTable();
			Tables.Add(tablePedido);
			tableItemProduto = new ItemProdutoDataTable();
			Tables.Add(tableItemProduto);
			tableItemServico = new ItemServicoDataTable();
			Tables.Add(tableItemServico);
			tableCotacao = new CotacaoDataTable();
			Tables.Add(tableCotacao);
			tableDadoComercialProduto = new DadoComercialProdutoDataTable();
			Tables.Add(tableDadoComercialProduto);
			tableParametroVenda = new ParametroVendaDataTable();
			Tables.Add(tableParametroVenda);
		}

		/// <summary>
		/// The properties return the table objects held in the fields, not new copies, so rows
		/// added through Pedido are also visible through Tables.
		/// </summary>
		public PedidoDataTable Pedido { get { return tablePedido; } }
		public ItemProdutoDataTable ItemProduto { get { return tableItemProduto; } }
		public ItemServicoDataTable ItemServico { get { return tableItemServico; } }
		public CotacaoDataTable Cotacao { get { return tableCotacao; } }
		public DadoComercialProdutoDataTable DadoComercialProduto { get { return tableDadoComercialProduto; } }
		public ParametroVendaDataTable ParametroVenda { get { return tableParametroVenda; } }

		/// <summary>
		/// Holds the order header columns. Unlike the other five tables, it also exposes Count, an
		/// indexer, enumeration and removal, so callers can read and walk its rows without touching
		/// Rows directly.
		/// </summary>
		public class PedidoDataTable : DataTable
		{
			/// <summary>
			/// The base constructor sets TableName to "Pedido". That name is the key under which
			/// the dataset's Tables collection finds this table and the element name used in XML.
			/// </summary>
			public PedidoDataTable() : base("Pedido")
			{
				// Columns are added in this order, so their ordinals and ItemArray positions
				// follow it. NewRow copies each DefaultValue into the new row, which is why a
				// fresh row reads 0, empty text or 0m instead of DBNull; for example,
				// NewPedidoRow().ValorFrete returns 0m without any assignment.
				Columns.Add("AutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("EKey", typeof(string)).DefaultValue = "";
				Columns.Add("EmpresaAutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("ClienteAutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("AgenteComercialAutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("CondicaoPagamentoAutoId", typeof(int)).DefaultValue = 0;
				// MoedaAutoId has no DefaultValue, so a new row holds DBNull here. The MoedaAutoId
				// getter unboxes with (int) and throws InvalidCastException until a value is set,
				// which is what IsMoedaAutoIdNull is there to check first.
				Columns.Add("MoedaAutoId", typeof(int));
				Columns.Add("MoedaEKey", typeof(string)).DefaultValue = "";
				// Same rule as MoedaAutoId: there is no default, the column holds DBNull on a new
				// row, and IsTransportadorAutoIdNull guards the read.
				Columns.Add("TransportadorAutoId", typeof(int));
				Columns.Add("ColetaEKey", typeof(string)).DefaultValue = "";
				Columns.Add("EntregaEKey", typeof(string)).DefaultValue = "";
				Columns.Add("DestinatarioEKey", typeof(string)).DefaultValue = "";
				Columns.Add("RemetenteEKey", typeof(string)).DefaultValue = "";
				Columns.Add("RedespachoEKey", typeof(string)).DefaultValue = "";
				Columns.Add("VeiculoEKey", typeof(string)).DefaultValue = "";
				Columns.Add("TipoOperacaoEKey", typeof(string)).DefaultValue = "";
				Columns.Add("MeioPagamentoEKey", typeof(string)).DefaultValue = "";
				Columns.Add("LoteExportacaoEKey", typeof(string)).DefaultValue = "";
				Columns.Add("CosignatarioFretePago", typeof(string)).DefaultValue = "";
				Columns.Add("RedespachoFretePago", typeof(string)).DefaultValue = "";
				Columns.Add("ResponsavelFrete", typeof(string)).DefaultValue = "";
				Columns.Add("ResponsavelFretePF", typeof(string)).DefaultValue = "";
				Columns.Add("NaturezaCarga", typeof(string)).DefaultValue = "";
				Columns.Add("Especie", typeof(string)).DefaultValue = "";
				Columns.Add("Marca", typeof(string)).DefaultValue = "";
				Columns.Add("OrdemCompraCliente", typeof(string)).DefaultValue = "";
				Columns.Add("CFOPEKey", typeof(string)).DefaultValue = "";
				Columns.Add("CFOPDescricao", typeof(string)).DefaultValue = "";
				Columns.Add("NotaFiscalTransporteNumero", typeof(int)).DefaultValue = 0;
				Columns.Add("NotaFiscalTransporteValor", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorDesconto", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorFrete", typeof(decimal)).DefaultValue = 0m;
			}

			/// <summary>
			/// Rows.Count includes rows marked Deleted but not yet accepted; RemovePedidoRow,
			/// below, does not leave such rows behind.
			/// </summary>
			public int Count { get { return Rows.Count; } }
			/// <summary>
			/// The cast to PedidoRow holds because NewRowFromBuilder builds only PedidoRow
			/// instances for this table. An index outside 0 to Count - 1 throws from Rows.
			/// </summary>
			public PedidoRow this[int index] { get { return (PedidoRow)Rows[index]; } }
			/// <summary>
			/// DataTable is not enumerable by itself, so this public GetEnumerator is what lets
			/// foreach run over PedidoDataTable. Each element is a DataRow that is in fact a
			/// PedidoRow, so foreach (PedidoRow r in table) casts each one.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
			/// <summary>
			/// Rows.Remove takes the row out of the collection at once, unlike Delete, so no
			/// Deleted row remains for change tracking.
			/// </summary>
			public void RemovePedidoRow(PedidoRow row) { Rows.Remove(row); }
			/// <summary>
			/// NewRow returns a detached row with every column default already applied. The row is
			/// not part of Rows until AddPedidoRow is called, so Count stays unchanged after this
			/// call.
			/// </summary>
			public PedidoRow NewPedidoRow() { return (PedidoRow)NewRow(); }
			/// <summary>
			/// Attaches a row made by NewPedidoRow. Passing a row that already belongs to this or
			/// another table makes Rows.Add throw ArgumentException.
			/// </summary>
			public void AddPedidoRow(PedidoRow row) { Rows.Add(row); }
			/// <summary>
			/// GetRowType and NewRowFromBuilder together make the DataTable machinery create
			/// PedidoRow objects. Without them, NewRow would return a plain DataRow and the casts
			/// in NewPedidoRow and the indexer would throw InvalidCastException.
			/// </summary>
			protected override Type GetRowType() { return typeof(PedidoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PedidoRow(builder); }
		}

		/// <summary>
		/// Each property reads or writes the column of the same name through the DataRow indexer. A
		/// column renamed in the table constructor therefore breaks only at run time, when the
		/// indexer throws ArgumentException.
		/// </summary>
		public class PedidoRow : DataRow
		{
			/// <summary>
			/// The constructor is internal, so rows are built only by the table through
			/// NewRowFromBuilder; outside this assembly, NewPedidoRow is the way to obtain one.
			/// </summary>
			internal PedidoRow(DataRowBuilder builder) : base(builder) { }

			public int AutoId { get { return (int)this["AutoId"]; } set { this["AutoId"] = value; } }
			/// <summary>
			/// String getters use as string ?? "", so DBNull, which is not a string, reads back as
			/// empty text instead of throwing. The int and decimal getters use a direct cast and
			/// have no such fallback.
			/// </summary>
			public string EKey { get { return this["EKey"] as string ?? ""; } set { this["EKey"] = value; } }
			public int EmpresaAutoId { get { return (int)this["EmpresaAutoId"]; } set { this["EmpresaAutoId"] = value; } }
			public int ClienteAutoId { get { return (int)this["ClienteAutoId"]; } set { this["ClienteAutoId"] = value; } }
			public int AgenteComercialAutoId { get { return (int)this["AgenteComercialAutoId"]; } set { this["AgenteComercialAutoId"] = value; } }
			public int CondicaoPagamentoAutoId { get { return (int)this["CondicaoPagamentoAutoId"]; } set { this["CondicaoPagamentoAutoId"] = value; } }
			/// <summary>
			/// The int setter cannot put DBNull back; returning MoedaAutoId to the no-currency
			/// state needs row["MoedaAutoId"] = DBNull.Value.
			/// </summary>
			public int MoedaAutoId { get { return (int)this["MoedaAutoId"]; } set { this["MoedaAutoId"] = value; } }
			/// <summary>
			/// IsNull looks at the column's current value, so it turns false as soon as MoedaAutoId
			/// is assigned, including an assignment of 0.
			/// </summary>
			public bool IsMoedaAutoIdNull() { return IsNull("MoedaAutoId"); }
			public string MoedaEKey { get { return this["MoedaEKey"] as string ?? ""; } set { this["MoedaEKey"] = value; } }
			/// <summary>
			/// Same null handling as MoedaAutoId: read this only after IsTransportadorAutoIdNull
			/// returns false.
			/// </summary>
			public int TransportadorAutoId { get { return (int)this["TransportadorAutoId"]; } set { this["TransportadorAutoId"] = value; } }
			public bool IsTransportadorAutoIdNull() { return IsNull("TransportadorAutoId"); }
			public string ColetaEKey { get { return this["ColetaEKey"] as string ?? ""; } set { this["ColetaEKey"] = value; } }
			public string EntregaEKey { get { return this["EntregaEKey"] as string ?? ""; } set { this["EntregaEKey"] = value; } }
			public string DestinatarioEKey { get { return this["DestinatarioEKey"] as string ?? ""; } set { this["DestinatarioEKey"] = value; } }
			public string RemetenteEKey { get { return this["RemetenteEKey"] as string ?? ""; } set { this["RemetenteEKey"] = value; } }
			public string RedespachoEKey { get { return this["RedespachoEKey"] as string ?? ""; } set { this["RedespachoEKey"] = value; } }
			public string VeiculoEKey { get { return this["VeiculoEKey"] as string ?? ""; } set { this["VeiculoEKey"] = value; } }
			public string TipoOperacaoEKey { get { return this["TipoOperacaoEKey"] as string ?? ""; } set { this["TipoOperacaoEKey"] = value; } }
			public string MeioPagamentoEKey { get { return this["MeioPagamentoEKey"] as string ?? ""; } set { this["MeioPagamentoEKey"] = value; } }
			public string LoteExportacaoEKey { get { return this["LoteExportacaoEKey"] as string ?? ""; } set { this["LoteExportacaoEKey"] = value; } }
			public string CosignatarioFretePago { get { return this["CosignatarioFretePago"] as string ?? ""; } set { this["CosignatarioFretePago"] = value; } }
			public string RedespachoFretePago { get { return this["RedespachoFretePago"] as string ?? ""; } set { this["RedespachoFretePago"] = value; } }
			public string ResponsavelFrete { get { return this["ResponsavelFrete"] as string ?? ""; } set { this["ResponsavelFrete"] = value; } }
			public string ResponsavelFretePF { get { return this["ResponsavelFretePF"] as string ?? ""; } set { this["ResponsavelFretePF"] = value; } }
			public string NaturezaCarga { get { return this["NaturezaCarga"] as string ?? ""; } set { this["NaturezaCarga"] = value; } }
			public string Especie { get { return this["Especie"] as string ?? ""; } set { this["Especie"] = value; } }
			public string Marca { get { return this["Marca"] as string ?? ""; } set { this["Marca"] = value; } }
			public string OrdemCompraCliente { get { return this["OrdemCompraCliente"] as string ?? ""; } set { this["OrdemCompraCliente"] = value; } }
			public string CFOPEKey { get { return this["CFOPEKey"] as string ?? ""; } set { this["CFOPEKey"] = value; } }
			public string CFOPDescricao { get { return this["CFOPDescricao"] as string ?? ""; } set { this["CFOPDescricao"] = value; } }
			public int NotaFiscalTransporteNumero { get { return (int)this["NotaFiscalTransporteNumero"]; } set { this["NotaFiscalTransporteNumero"] = value; } }
			public decimal NotaFiscalTransporteValor { get { return (decimal)this["NotaFiscalTransporteValor"]; } set { this["NotaFiscalTransporteValor"] = value; } }
			public decimal ValorDesconto { get { return (decimal)this["ValorDesconto"]; } set { this["ValorDesconto"] = value; } }
			public decimal ValorFrete { get { return (decimal)this["ValorFrete"]; } set { this["ValorFrete"] = value; } }
		}

		/// <summary>
		/// Product lines of the order, one row per item. No column has a DataColumn.Expression, so
		/// PrecoTotal, ValorDesconto, PrecoFinal and the tax values hold whatever the filler
		/// stores, and none is computed from the others here.
		/// </summary>
		public class ItemProdutoDataTable : DataTable
		{
			public ItemProdutoDataTable() : base("ItemProduto")
			{
				Columns.Add("AutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("EKey", typeof(string)).DefaultValue = "";
				Columns.Add("ProdutoAutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("ProdutoEKey", typeof(string)).DefaultValue = "";
				Columns.Add("ProdutoAbreviatura", typeof(string)).DefaultValue = "";
				Columns.Add("ProdutoModelo", typeof(string)).DefaultValue = "";
				Columns.Add("ProdutoClassificacaoFiscalEKey", typeof(string)).DefaultValue = "";
				Columns.Add("UnidadeEKey", typeof(string)).DefaultValue = "";
				Columns.Add("EmbalagemEKey", typeof(string)).DefaultValue = "";
				Columns.Add("VarianteEKey", typeof(string)).DefaultValue = "";
				// Quantities are decimal, so fractional units keep exact values. Both quantity
				// columns start at 0m, and the table has no constraint relating QuantidadeFaturada
				// to Quantidade.
				Columns.Add("Quantidade", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("QuantidadeFaturada", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("SituacaoFaturamento", typeof(string)).DefaultValue = "";
				// DataEntrega has no default, so it holds DBNull on a new row, and the DataEntrega
				// getter throws InvalidCastException until a date is assigned. There is no
				// Is...Null method for it, so a check goes through IsNull("DataEntrega").
				Columns.Add("DataEntrega", typeof(DateTime));
				Columns.Add("Observacao", typeof(string)).DefaultValue = "";
				Columns.Add("PrecoUnitario", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PrecoTotal", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PercentualDesconto", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorDesconto", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PrecoFinal", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PercentualComissaoAgenteComercial", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PercentualComissaoCoordenador", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaICMS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaIPI", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaPIS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaCOFINS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("BaseCalculoICMS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("BaseCalculoSubstituicaoTributaria", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorICMS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorIPI", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorPIS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorCOFINS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorSubstituicaoTributaria", typeof(decimal)).DefaultValue = 0m;
			}

			/// <summary>
			/// Item tables expose only creation and adding; reading goes through Rows or Select
			/// plus a cast to ItemProdutoRow.
			/// </summary>
			public ItemProdutoRow NewItemProdutoRow() { return (ItemProdutoRow)NewRow(); }
			/// <summary>
			/// Rows.Add appends, so item order in Rows is insertion order; nothing here sorts by
			/// AutoId.
			/// </summary>
			public void AddItemProdutoRow(ItemProdutoRow row) { Rows.Add(row); }
			/// <summary>
			/// These two overrides pair the same way as in PedidoDataTable, so NewRow and the Rows
			/// collection yield ItemProdutoRow objects.
			/// </summary>
			protected override Type GetRowType() { return typeof(ItemProdutoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemProdutoRow(builder); }
		}

		/// <summary>
		/// Every ItemProduto column has a default except DataEntrega, so only that getter can fail
		/// on a freshly created row.
		/// </summary>
		public class ItemProdutoRow : DataRow
		{
			internal ItemProdutoRow(DataRowBuilder builder) : base(builder) { }

			public int AutoId { get { return (int)this["AutoId"]; } set { this["AutoId"] = value; } }
			public string EKey { get { return this["EKey"] as string ?? ""; } set { this["EKey"] = value; } }
			public int ProdutoAutoId { get { return (int)this["ProdutoAutoId"]; } set { this["ProdutoAutoId"] = value; } }
			public string ProdutoEKey { get { return this["ProdutoEKey"] as string ?? ""; } set { this["ProdutoEKey"] = value; } }
			public string ProdutoAbreviatura { get { return this["ProdutoAbreviatura"] as string ?? ""; } set { this["ProdutoAbreviatura"] = value; } }
			public string ProdutoModelo { get { return this["ProdutoModelo"] as string ?? ""; } set { this["ProdutoModelo"] = value; } }
			public string ProdutoClassificacaoFiscalEKey { get { return this["ProdutoClassificacaoFiscalEKey"] as string ?? ""; } set { this["ProdutoClassificacaoFiscalEKey"] = value; } }
			public string UnidadeEKey { get { return this["UnidadeEKey"] as string ?? ""; } set { this["UnidadeEKey"] = value; } }
			public string EmbalagemEKey { get { return this["EmbalagemEKey"] as string ?? ""; } set { this["EmbalagemEKey"] = value; } }
			public string VarianteEKey { get { return this["VarianteEKey"] as string ?? ""; } set { this["VarianteEKey"] = value; } }
			public decimal Quantidade { get { return (decimal)this["Quantidade"]; } set { this["Quantidade"] = value; } }
			public decimal QuantidadeFaturada { get { return (decimal)this["QuantidadeFaturada"]; } set { this["QuantidadeFaturada"] = value; } }
			public string SituacaoFaturamento { get { return this["SituacaoFaturamento"] as string ?? ""; } set { this["SituacaoFaturamento"] = value; } }
			/// <summary>
			/// The unboxing cast requires a DateTime to have been stored; DBNull here throws.
			/// </summary>
			public DateTime DataEntrega { get { return (DateTime)this["DataEntrega"]; } set { this["DataEntrega"] = value; } }
			public string Observacao { get { return this["Observacao"] as string ?? ""; } set { this["Observacao"] = value; } }
			public decimal PrecoUnitario { get { return (decimal)this["PrecoUnitario"]; } set { this["PrecoUnitario"] = value; } }
			public decimal PrecoTotal { get { return (decimal)this["PrecoTotal"]; } set { this["PrecoTotal"] = value; } }
			public decimal PercentualDesconto { get { return (decimal)this["PercentualDesconto"]; } set { this["PercentualDesconto"] = value; } }
			public decimal ValorDesconto { get { return (decimal)this["ValorDesconto"]; } set { this["ValorDesconto"] = value; } }
			public decimal PrecoFinal { get { return (decimal)this["PrecoFinal"]; } set { this["PrecoFinal"] = value; } }
			public decimal PercentualComissaoAgenteComercial { get { return (decimal)this["PercentualComissaoAgenteComercial"]; } set { this["PercentualComissaoAgenteComercial"] = value; } }
			public decimal PercentualComissaoCoordenador { get { return (decimal)this["PercentualComissaoCoordenador"]; } set { this["PercentualComissaoCoordenador"] = value; } }
			public decimal AliquotaICMS { get { return (decimal)this["AliquotaICMS"]; } set { this["AliquotaICMS"] = value; } }
			public decimal AliquotaIPI { get { return (decimal)this["AliquotaIPI"]; } set { this["AliquotaIPI"] = value; } }
			public decimal AliquotaPIS { get { return (decimal)this["AliquotaPIS"]; } set { this["AliquotaPIS"] = value; } }
			public decimal AliquotaCOFINS { get { return (decimal)this["AliquotaCOFINS"]; } set { this["AliquotaCOFINS"] = value; } }
			public decimal BaseCalculoICMS { get { return (decimal)this["BaseCalculoICMS"]; } set { this["BaseCalculoICMS"] = value; } }
			public decimal BaseCalculoSubstituicaoTributaria { get { return (decimal)this["BaseCalculoSubstituicaoTributaria"]; } set { this["BaseCalculoSubstituicaoTributaria"] = value; } }
			public decimal ValorICMS { get { return (decimal)this["ValorICMS"]; } set { this["ValorICMS"] = value; } }
			public decimal ValorIPI { get { return (decimal)this["ValorIPI"]; } set { this["ValorIPI"] = value; } }
			public decimal ValorPIS { get { return (decimal)this["ValorPIS"]; } set { this["ValorPIS"] = value; } }
			public decimal ValorCOFINS { get { return (decimal)this["ValorCOFINS"]; } set { this["ValorCOFINS"] = value; } }
			public decimal ValorSubstituicaoTributaria { get { return (decimal)this["ValorSubstituicaoTributaria"]; } set { this["ValorSubstituicaoTributaria"] = value; } }
		}

		/// <summary>
		/// Service lines. They are shaped like ItemProduto but carry ISS instead of IPI, and they
		/// have no product fields, delivery date, Observacao, discount percentage or substituição
		/// tributária columns. Every column has a default, so all getters work on a new row.
		/// </summary>
		public class ItemServicoDataTable : DataTable
		{
			public ItemServicoDataTable() : base("ItemServico")
			{
				Columns.Add("AutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("EKey", typeof(string)).DefaultValue = "";
				Columns.Add("ServicoAutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("ServicoEKey", typeof(string)).DefaultValue = "";
				Columns.Add("ServicoDescricao", typeof(string)).DefaultValue = "";
				Columns.Add("UnidadeEKey", typeof(string)).DefaultValue = "";
				Columns.Add("Quantidade", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("QuantidadeFaturada", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("SituacaoFaturamento", typeof(string)).DefaultValue = "";
				Columns.Add("PrecoUnitario", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PrecoTotal", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorDesconto", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PrecoFinal", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PercentualComissaoAgenteComercial", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PercentualComissaoCoordenador", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaICMS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaISS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaPIS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("AliquotaCOFINS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("BaseCalculoICMS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorICMS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorISS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorPIS", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("ValorCOFINS", typeof(decimal)).DefaultValue = 0m;
			}

			public ItemServicoRow NewItemServicoRow() { return (ItemServicoRow)NewRow(); }
			public void AddItemServicoRow(ItemServicoRow row) { Rows.Add(row); }
			protected override Type GetRowType() { return typeof(ItemServicoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemServicoRow(builder); }
		}

		/// <summary>
		/// Typed access to ItemServico columns with the same getter rules as the other rows:
		/// strings fall back to empty text, and numbers are unboxed directly.
		/// </summary>
		public class ItemServicoRow : DataRow
		{
			internal ItemServicoRow(DataRowBuilder builder) : base(builder) { }

			public int AutoId { get { return (int)this["AutoId"]; } set { this["AutoId"] = value; } }
			public string EKey { get { return this["EKey"] as string ?? ""; } set { this["EKey"] = value; } }
			public int ServicoAutoId { get { return (int)this["ServicoAutoId"]; } set { this["ServicoAutoId"] = value; } }
			public string ServicoEKey { get { return this["ServicoEKey"] as string ?? ""; } set { this["ServicoEKey"] = value; } }
			public string ServicoDescricao { get { return this["ServicoDescricao"] as string ?? ""; } set { this["ServicoDescricao"] = value; } }
			public string UnidadeEKey { get { return this["UnidadeEKey"] as string ?? ""; } set { this["UnidadeEKey"] = value; } }
			public decimal Quantidade { get { return (decimal)this["Quantidade"]; } set { this["Quantidade"] = value; } }
			public decimal QuantidadeFaturada { get { return (decimal)this["QuantidadeFaturada"]; } set { this["QuantidadeFaturada"] = value; } }
			public string SituacaoFaturamento { get { return this["SituacaoFaturamento"] as string ?? ""; } set { this["SituacaoFaturamento"] = value; } }
			public decimal PrecoUnitario { get { return (decimal)this["PrecoUnitario"]; } set { this["PrecoUnitario"] = value; } }
			public decimal PrecoTotal { get { return (decimal)this["PrecoTotal"]; } set { this["PrecoTotal"] = value; } }
			public decimal ValorDesconto { get { return (decimal)this["ValorDesconto"]; } set { this["ValorDesconto"] = value; } }
			public decimal PrecoFinal { get { return (decimal)this["PrecoFinal"]; } set { this["PrecoFinal"] = value; } }
			public decimal PercentualComissaoAgenteComercial { get { return (decimal)this["PercentualComissaoAgenteComercial"]; } set { this["PercentualComissaoAgenteComercial"] = value; } }
			public decimal PercentualComissaoCoordenador { get { return (decimal)this["PercentualComissaoCoordenador"]; } set { this["PercentualComissaoCoordenador"] = value; } }
			public decimal AliquotaICMS { get { return (decimal)this["AliquotaICMS"]; } set { this["AliquotaICMS"] = value; } }
			public decimal AliquotaISS { get { return (decimal)this["AliquotaISS"]; } set { this["AliquotaISS"] = value; } }
			public decimal AliquotaPIS { get { return (decimal)this["AliquotaPIS"]; } set { this["AliquotaPIS"] = value; } }
			public decimal AliquotaCOFINS { get { return (decimal)this["AliquotaCOFINS"]; } set { this["AliquotaCOFINS"] = value; } }
			public decimal BaseCalculoICMS { get { return (decimal)this["BaseCalculoICMS"]; } set { this["BaseCalculoICMS"] = value; } }
			public decimal ValorICMS { get { return (decimal)this["ValorICMS"]; } set { this["ValorICMS"] = value; } }
			public decimal ValorISS { get { return (decimal)this["ValorISS"]; } set { this["ValorISS"] = value; } }
			public decimal ValorPIS { get { return (decimal)this["ValorPIS"]; } set { this["ValorPIS"] = value; } }
			public decimal ValorCOFINS { get { return (decimal)this["ValorCOFINS"]; } set { this["ValorCOFINS"] = value; } }
		}

		/// <summary>
		/// Holds the currency quotation as a single ValorMedio column. There is no key column, so
		/// nothing ties a row to MoedaAutoId or MoedaEKey in Pedido, and the consumer chooses which
		/// row to use.
		/// </summary>
		public class CotacaoDataTable : DataTable
		{
			public CotacaoDataTable() : base("Cotacao")
			{
				// A row added without setting ValorMedio carries 0m, not DBNull, so it cannot be
				// told apart from an explicit zero rate.
				Columns.Add("ValorMedio", typeof(decimal)).DefaultValue = 0m;
			}

			public CotacaoRow NewCotacaoRow() { return (CotacaoRow)NewRow(); }
			public void AddCotacaoRow(CotacaoRow row) { Rows.Add(row); }
			protected override Type GetRowType() { return typeof(CotacaoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CotacaoRow(builder); }
		}

		/// <summary>
		/// Typed access to the single ValorMedio column; its getter always finds a decimal unless
		/// DBNull was stored explicitly.
		/// </summary>
		public class CotacaoRow : DataRow
		{
			internal CotacaoRow(DataRowBuilder builder) : base(builder) { }

			public decimal ValorMedio { get { return (decimal)this["ValorMedio"]; } set { this["ValorMedio"] = value; } }
		}

		/// <summary>
		/// Per-product commercial data. ProdutoAutoId is an ordinary column without a primary key
		/// or unique constraint, so duplicate product ids are accepted and a lookup by product must
		/// pick among them.
		/// </summary>
		public class DadoComercialProdutoDataTable : DataTable
		{
			public DadoComercialProdutoDataTable() : base("DadoComercialProduto")
			{
				Columns.Add("ProdutoAutoId", typeof(int)).DefaultValue = 0;
				Columns.Add("UnidadeEKey", typeof(string)).DefaultValue = "";
				Columns.Add("SituacaoTributariaAEKey", typeof(string)).DefaultValue = "";
				// ICMS is a bool flag defaulting to false, unlike the decimal AliquotaICMS columns
				// on the item tables; this table carries only the IPI rate as a number.
				Columns.Add("ICMS", typeof(bool)).DefaultValue = false;
				Columns.Add("AliquotaIPI", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PesoBruto", typeof(decimal)).DefaultValue = 0m;
				Columns.Add("PesoLiquido", typeof(decimal)).DefaultValue = 0m;
				// QuantidadeVolumes is int while the two weights are decimal, so the volume count
				// holds whole numbers only.
				Columns.Add("QuantidadeVolumes", typeof(int)).DefaultValue = 0;
			}

			public DadoComercialProdutoRow NewDadoComercialProdutoRow() { return (DadoComercialProdutoRow)NewRow(); }
			public void AddDadoComercialProdutoRow(DadoComercialProdutoRow row) { Rows.Add(row); }
			protected override Type GetRowType() { return typeof(DadoComercialProdutoRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DadoComercialProdutoRow(builder); }
		}

		/// <summary>
		/// All eight DadoComercialProduto columns have defaults, so every getter works on a fresh
		/// row.
		/// </summary>
		public class DadoComercialProdutoRow : DataRow
		{
			internal DadoComercialProdutoRow(DataRowBuilder builder) : base(builder) { }

			public int ProdutoAutoId { get { return (int)this["ProdutoAutoId"]; } set { this["ProdutoAutoId"] = value; } }
			public string UnidadeEKey { get { return this["UnidadeEKey"] as string ?? ""; } set { this["UnidadeEKey"] = value; } }
			public string SituacaoTributariaAEKey { get { return this["SituacaoTributariaAEKey"] as string ?? ""; } set { this["SituacaoTributariaAEKey"] = value; } }
			/// <summary>
			/// The bool cast fails only if DBNull was stored explicitly, since NewRow applies the
			/// default false.
			/// </summary>
			public bool ICMS { get { return (bool)this["ICMS"]; } set { this["ICMS"] = value; } }
			public decimal AliquotaIPI { get { return (decimal)this["AliquotaIPI"]; } set { this["AliquotaIPI"] = value; } }
			public decimal PesoBruto { get { return (decimal)this["PesoBruto"]; } set { this["PesoBruto"] = value; } }
			public decimal PesoLiquido { get { return (decimal)this["PesoLiquido"]; } set { this["PesoLiquido"] = value; } }
			public int QuantidadeVolumes { get { return (int)this["QuantidadeVolumes"]; } set { this["QuantidadeVolumes"] = value; } }
		}

		/// <summary>
		/// Sales parameters reduced to one string column, AlmoxarifadoEKey. Like Cotacao, it has no
		/// key, so how many rows it holds is up to whoever fills it.
		/// </summary>
		public class ParametroVendaDataTable : DataTable
		{
			public ParametroVendaDataTable() : base("ParametroVenda")
			{
				Columns.Add("AlmoxarifadoEKey", typeof(string)).DefaultValue = "";
			}

			public ParametroVendaRow NewParametroVendaRow() { return (ParametroVendaRow)NewRow(); }
			public void AddParametroVendaRow(ParametroVendaRow row) { Rows.Add(row); }
			protected override Type GetRowType() { return typeof(ParametroVendaRow); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ParametroVendaRow(builder); }
		}

		public class ParametroVendaRow : DataRow
		{
			internal ParametroVendaRow(DataRowBuilder builder) : base(builder) { }

			/// <summary>
			/// Returns empty text both for DBNull and for the default value, so an unset
			/// AlmoxarifadoEKey reads the same as an explicit empty string.
			/// </summary>
			public string AlmoxarifadoEKey { get { return this["AlmoxarifadoEKey"] as string ?? ""; } set { this["AlmoxarifadoEKey"] = value; } }
		}
	}
}
