/*
 * Serves sales orders (pedidos) on the server through the persistence broker inherited from the
 * base class. It finds an order by number and tells whether its items still have quantity left to
 * invoice. It hands out yearly order numbers in the form NNN/year from a counter kept in the sales
 * configuration, checks stock in the default warehouse, and marks an order as invoiced. It also
 * packs order data into DataSets for callers: the remaining items with prices converted by today's
 * currency quote, the full order as a typed PedidoDataset, a customer's latest sales invoices, and
 * a raw order set. ObterPedido is the shared lookup for the methods that take an order number, and
 * the current company comes either from the session value "EmpresaCorrente" or from
 * ControleEmpresa.EmpresaCorrente.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Vendas.DefinicoesGn;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;


namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControlePedido : BrabevexControlSv
    {

        /// <summary>
        /// Column types for the product and service DataTables built in ObterItensPedido.
        /// </summary>
        private Type tInt = Type.GetType("System.Int32");
        private Type tString = Type.GetType("System.String");
        private Type tDouble = Type.GetType("System.Double");
        private Type tDecimal = Type.GetType("System.Decimal");
        private Type tDateTime = Type.GetType("System.DateTime");
        
        /// <summary>
        /// Every method reaches storage through brabevexPb, which is not declared here and so comes
        /// from the base class that receives this broker.
        /// </summary>
        public ControlePedido(BrabevexPersistenceBroker tpb) : base (tpb) {}

        #region ObterPedido
        /// <summary>
        /// Método que obtém um pedido em vendas pelo numero
        /// </summary>
        /// <param name="idPedido">Numero do pedido procurado</param>
        /// <returns>Objeto pedido</returns>
        public Pedido ObterPedido(int idPedido)
        {
            // Only Numero is set on the new object, and Exists() decides whether that number is
            // known. The same instance is returned when it is; otherwise null is returned, and
            // every caller here checks for null.
            Pedido pedido = new Pedido(brabevexPb);
            pedido.Numero = idPedido;
            if(pedido.Exists())
                return pedido;
            else
                return null;

        }
        #endregion ObterPedido

        #region PedidoEncerrado

        /// <summary>
        /// Returns false as soon as a product or service item still has QuantidadeFaturadaNF below
        /// QtdFaturada and its situation is not "E". For example, 10 ordered with 6 on invoices and
        /// situation "A" gives false, while the same numbers with "E" are skipped. An unknown order
        /// number gives true.
        /// </summary>
        public bool PedidoEncerrado(int idPedido)
        {
            Pedido pedido = this.ObterPedido(idPedido);
                    
            if (pedido != null)
            {
                // Product and service items are tested by the same rule, products first; the first
                // pending item ends the method.
                foreach (ItemPedidoProduto ipp in pedido.ItemProdutoDoPedido)
                    if ((ipp.QuantidadeFaturadaNF < ipp.QtdFaturada) && (ipp.SituacaoFaturamentoItemPedido != "E"))
                        return false;

                foreach (ItemPedidoServico ips in pedido.ItemDeServicoPedido)
                    if ((ips.QuantidadeFaturadaNF < ips.QtdFaturada) && (ips.SituacaoFaturamentoItemPedido != "E"))
                        return false;
            }

            // Reached when the order does not exist or when no item is still pending.
            return true;
        }

        #endregion

        #region ObterNumeroStringPedido
        /// <summary>
        /// Método que retorna uma string com a ordem de pedido na forma XXX/XXXX, que
        /// a primeira parte é usada como pedido do cliente
        /// </summary>
        /// <returns>número de pedido</returns>
        public string ObterNumeroStringPedido()
        {
            ControleConfiguracaoVendas controleConfiguracaoVendas = new ControleConfiguracaoVendas(brabevexPb);
            // The configuration whose counter is advanced below is the one for the company stored
            // in the session under "EmpresaCorrente".
            ConfiguracaoVendas configuracaoVendas = controleConfiguracaoVendas.ObterConfiguracaoVendas(Thread.Session.CustomValue["EmpresaCorrente"].ToString());

            ControleEmpresa controleEmpresa = new ControleEmpresa(brabevexPb);
            string numeroString = "";

            // Only CurrentObject of this one-row load is used by the year test below, so that test
            // depends on the sort placing the most recent order of the current company first.
            Pedidos pedidos = new Pedidos(brabevexPb);
            pedidos.FilterByEmpresaPedido(controleEmpresa.EmpresaCorrente);
            pedidos.SortByData(true);
            pedidos.LoadSet(false, 1);

            //Vendo se está no primeiro pedido do ano
            configuracaoVendas.Edit();

            // A first order dated in an earlier year restarts the counter at 1 and gives "001/"
            // plus the current year. When the company has no orders at all, HasObjects is false
            // and the else branch runs instead.
            if (pedidos.HasObjects && pedidos.CurrentObject.Data.Year < DateTime.Today.Year)
            {
                //Está no primeiro pedido do ano
                numeroString = "001/" + DateTime.Today.Year;
                configuracaoVendas.NumeradorAnualPedido = 1;
            }
            else
            {
                // The counter plus one is passed through RepararNumeradorAnualPedido, which can
                // move it past numbers already used this year. "000" pads to three digits without
                // cutting: 7 gives "007/" plus the year, 1234 gives "1234/" plus the year.
                configuracaoVendas.NumeradorAnualPedido = this.RepararNumeradorAnualPedido(controleEmpresa.EmpresaCorrente, configuracaoVendas.NumeradorAnualPedido + 1);
                numeroString = configuracaoVendas.NumeradorAnualPedido.ToString("000") + "/" + DateTime.Today.Year;
            }

            // Edit (called before the branch) and this Update must stay paired. The new counter is
            // saved before the string is returned, so the next call starts from it even if the
            // caller never stores an order with this number.
            configuracaoVendas.Update();
            return numeroString;
        }
        #endregion ObterNumeroStringPedido

        #region RepararNumeradorAnualPedido
        /// <summary>
        /// Método que verifica se há algum pedido mais atualizado que o numerador anual, caso haja ele retorna o pr
        /// próximo numerador a ser utilizado
        /// </summary>
        /// <param name="empresa">Empresa para verificar os pedidos</param>
        /// <param name="numeradorAnualConfiguracao">Numerador de pedido atual na configuração.</param>
        /// <returns>Numerador do pedido</returns>
        private int RepararNumeradorAnualPedido(Empresa empresa, int numeradorAnualConfiguracao)
        {
            Pedidos pedidos = new Pedidos(brabevexPb);
            pedidos.FilterByEmpresaPedido(empresa);
            // The pattern, built from the current year, selects this company's order strings for
            // the current year.
            pedidos.FilterByNumeroString(string.Format("%/{0}", DateTime.Today.Year));
            // The sort is on the string, so every row is read and the highest numeric prefix is
            // kept, whatever its number of digits.
            pedidos.SortByNumeroString(true);
            pedidos.LoadSet();

            // Starting at 0 means that with no orders this year, any counter of 1 or more is
            // returned unchanged.
            int numeroPedidoAtual = 0;

            foreach (Pedido pedido in pedidos)
            {
                // The digits before the '/' are parsed, so "042/" plus the year gives 42. Each
                // loaded string comes from the year filter above, which ends it with "/" and the
                // year.
                int numero = Convert.ToInt32(pedido.NumeroString.Substring(0, pedido.NumeroString.IndexOf('/')));
                if (numero > numeroPedidoAtual)
                    numeroPedidoAtual = numero;
            }

            // When the highest used number is at or ahead of the counter, the next free one is returned,
            // e.g. used 42 and counter 40 gives 43; otherwise the counter passed in is kept.
            if (numeroPedidoAtual >= numeradorAnualConfiguracao)
                numeradorAnualConfiguracao = numeroPedidoAtual + 1;

            return numeradorAnualConfiguracao;

        }
        #endregion RepararNumeradorAnualPedido
        /// <summary>
        /// Builds a DataSet with a "Produtos" table and a "Servicos" table. They hold only the
        /// items that still have quantity to invoice, with the prices multiplied by today's quote
        /// for the order currency and rounded to four places. The tables are added in that order,
        /// so they can be read by index 0 and 1 or by name.
        /// </summary>
        public DataSet ObterItensPedido(int numPedido)
        {
            DataSet dataSet = new DataSet();
            DataTable Produtos = new DataTable("Produtos");
            DataTable Servicos = new DataTable("Servicos");
            Produtos.Columns.Add("Produto"                      , tInt);
            Produtos.Columns.Add("ProdutoKey"                   , tString);
            Produtos.Columns.Add("Unidade"                      , tString);
            Produtos.Columns.Add("Quantidade"                   , tDecimal);
            Produtos.Columns.Add("PrecoUnitario"                , tDecimal);
            Produtos.Columns.Add("PrecoTotal"                   , tDecimal);
            Produtos.Columns.Add("ValorDesconto"                , tDecimal);
            Produtos.Columns.Add("PrecoFinal"                   , tDecimal);
            Produtos.Columns.Add("PercComissaoAgenteComercial"  , tDecimal);
            Produtos.Columns.Add("PercComissaoCoordenador"      , tDecimal);
            Produtos.Columns.Add("Variante"                     , tString);
            Produtos.Columns.Add("Embalagem"                    , tString);
            Produtos.Columns.Add("ItemPedidoOrigem"             , tInt);
            Produtos.Columns.Add("SitFaturamentoItemPedido"     , tString);
            Produtos.Columns.Add("SituacaoTributariaItem"       , tString);
            Produtos.Columns.Add("ClassificacaoFiscalItem"      , tString);
            //Informações para a NF
            Produtos.Columns.Add("Observacao"                   , tString);
            // These three columns have no type argument, so they take the DataColumn default type,
            // string.
            Produtos.Columns.Add("Modelo");
            Produtos.Columns.Add("CodigoEmpresaPedido");
            Produtos.Columns.Add("DataEntrega");

            Servicos.Columns.Add("Servico"                      , tString);
            Servicos.Columns.Add("DescricaoServico"             , tString);
            Servicos.Columns.Add("AliquotaISS"                  , tDecimal);
            Servicos.Columns.Add("Unidade"                      , tString);
            Servicos.Columns.Add("Quantidade"                   , tDecimal);
            Servicos.Columns.Add("PrecoUnitario"                , tDecimal);
            Servicos.Columns.Add("PrecoTotal"                   , tDecimal);
            Servicos.Columns.Add("ValorDesconto"                , tDecimal);
            Servicos.Columns.Add("PrecoFinal"                   , tDecimal);
            Servicos.Columns.Add("PercComissaoAgenteComercial"  , tDecimal);
            Servicos.Columns.Add("PercComissaoCoordenador"      , tDecimal);
            Servicos.Columns.Add("ItemPedidoOrigem"             , tInt);
            Servicos.Columns.Add("SitFaturamentoItemPedido"     , tString);

            // One row variable is reused for both tables; each row is added to its table before
            // the variable is reassigned.
            DataRow row = null;

            // ObterPedido returns null for an unknown number, which gives the two tables empty.
            Pedido p = ObterPedido(numPedido);
            // Both tables are still added for an unknown order, so callers can always read the two
            // tables by name, empty in that case.
            if (p == null)
            {
                dataSet.Tables.Add(Produtos);
                dataSet.Tables.Add(Servicos);
                return dataSet;
            }
            // A factor of 1 leaves prices unchanged when the order has no currency or no quote
            // exists for today. For example, a unit price of 10.5 with a ValorMedio of 5.2 becomes
            // 54.6.
            decimal pecoConvertido = 1.00m;

            //obtendo cotação
            if (p.Moeda != null)
            {
                Cotacoes cotacoes = new Cotacoes(brabevexPb);
                // Only a quote dated today is used; an older quote is not a fallback.
                cotacoes.FilterByDataCotacao(DateTime.Today);
                cotacoes.FilterByCodigo(p.Moeda);
                cotacoes.LoadSet();

                // With several quotes for the day, the first loaded one (CurrentObject) is taken.
                if (cotacoes.HasObjects)
                    pecoConvertido = cotacoes.CurrentObject.ValorMedio;

            }

            ItensPedidoProduto itensPedidoProduto = new ItensPedidoProduto(brabevexPb);
            itensPedidoProduto.FilterByPedidoItem(p);
            itensPedidoProduto.LoadSet();

            int i = 0;

            ControleProduto controleProduto = new ControleProduto(brabevexPb);

            // When the loaded set is empty or its cursor is past the end, the loop is skipped and
            // the Produtos table stays empty.
            if (!itensPedidoProduto.IsAfterLast)
                foreach (ItemPedidoProduto ipp in itensPedidoProduto)
                    if (ipp.QtdFaturada - ipp.QuantidadeFaturadaNF > 0)
                    {
                        // Commercial data is read per product for the order's company; its
                        // SitTributariaA fills the SituacaoTributariaItem column below.
                        DadoComercialProduto dcp = controleProduto.ObterDadoComercialProduto(ipp.ProdutoItem.AutoId, p.EmpresaPedido.Codigo);

                        row = Produtos.NewRow();
                        row.BeginEdit();
                        row["Produto"] = ipp.ProdutoItem.AutoId;
                        row["ProdutoKey"] = ipp.ProdutoItem.EKey;
                        row["Unidade"] = ipp.UnidadeItem.Codigo;
                        row["Quantidade"] = ipp.QtdFaturada - ipp.QuantidadeFaturadaNF;
                        // Math.Round on decimal rounds half to even, so 1.23465 becomes 1.2346,
                        // not 1.2347. The same rounding applies to the four price columns of both
                        // tables.
                        row["PrecoUnitario"] = Math.Round(ipp.PrecoUnitario * pecoConvertido, 4);
                        row["PrecoTotal"] = Math.Round(ipp.PrecoTotal * pecoConvertido, 4);
                        row["ValorDesconto"] = Math.Round(ipp.ValorDesconto * pecoConvertido, 4);
                        row["PrecoFinal"] = Math.Round(ipp.PrecoFinal * pecoConvertido, 4);
                        // Commission percentages are copied without the currency factor.
                        row["PercComissaoAgenteComercial"] = ipp.PercComissao;
                        row["PercComissaoCoordenador"] = ipp.PercComissaoCoordenador;
                        // A missing variant or packaging becomes an empty string rather than
                        // DBNull.
                        if (ipp.VarianteItem != null)
                            row["Variante"] = ipp.VarianteItem.EKey;
                        else
                            row["Variante"] = string.Empty;
                        if (ipp.EmbalagemItem != null)
                            row["Embalagem"] = ipp.EmbalagemItem.EKey;
                        else
                            row["Embalagem"] = string.Empty;

                        // ItemPedidoOrigem keeps the order item's AutoID so that each row can be
                        // traced back to the item it came from.
                        row["ItemPedidoOrigem"] = ipp.AutoID;
                        row["SitFaturamentoItemPedido"] = ipp.SituacaoFaturamentoItemPedido;
                        row["SituacaoTributariaItem"] = dcp.SitTributariaA.EKey;
                        row["ClassificacaoFiscalItem"] = ipp.ProdutoItem.ClassificacaoFiscalMaterial.EKey;
                        row["Observacao"] = ipp.Observacao;
                        row["Modelo"] = ipp.ProdutoItem.Modelo;
                        row["CodigoEmpresaPedido"] = p.EmpresaPedido.Codigo;
                        row["DataEntrega"] = ipp.DataEntrega;
                        row.EndEdit();
                        Produtos.Rows.Add(row);
                        i++;
                    }

            // Service items use the same remaining-quantity filter and currency factor, but no
            // commercial data lookup.
            ItensPedidoServico ips1 = new ItensPedidoServico(brabevexPb);
            ips1.FilterByPedidoItem(p);
            ips1.LoadSet();

            if (!ips1.IsAfterLast)
                foreach (ItemPedidoServico ips in ips1)
                    if (ips.QtdFaturada - ips.QuantidadeFaturadaNF > 0)
                    {
                        row = Servicos.NewRow();
                        row.BeginEdit();
                        // The Servico column holds the service Codigo as a string, while Produtos
                        // holds the product AutoId as an int.
                        row["Servico"] = ips.ServicoItem.Codigo;
                        row["DescricaoServico"] = ips.ServicoItem.Descricao;
                        row["AliquotaISS"] = ips.ServicoItem.PercISS;
                        row["Unidade"] = ips.UnidadeItem.Codigo;
                        row["Quantidade"] = ips.QtdFaturada - ips.QuantidadeFaturadaNF;
                        row["PrecoUnitario"] = Math.Round(ips.PrecoUnitario * pecoConvertido, 4);
                        row["PrecoTotal"] = Math.Round(ips.PrecoTotal * pecoConvertido, 4);
                        row["ValorDesconto"] = Math.Round(ips.ValorDesconto * pecoConvertido, 4);
                        row["PrecoFinal"] = Math.Round(ips.PrecoFinal * pecoConvertido, 4);
                        row["PercComissaoAgenteComercial"] = ips.PercComissao;
                        row["PercComissaoCoordenador"] = ips.PercComissaoCoordenador;
                        row["ItemPedidoOrigem"] = ips.AutoID;
                        row["SitFaturamentoItemPedido"] = ips.SituacaoFaturamentoItemPedido;
                        row.EndEdit();
                        Servicos.Rows.Add(row);
                        i++;
                    }

            dataSet.Tables.Add(Produtos);
            dataSet.Tables.Add(Servicos);

            return dataSet;
        }

        /// <summary>
        /// Returns false at the first product item whose stock in the configured default warehouse
        /// is below its QtdFaturada; for example, 5 in stock against 8 ordered gives false. An
        /// unknown order or a missing sales configuration gives true, and service items are not
        /// checked.
        /// </summary>
        public bool VerificaEstoqueAtendePedido(int numPedido)
        {
            Pedido pedido = ObterPedido(numPedido);

            if (pedido == null)
                return true;

            string empresaCorrente = Thread.Session.CustomValue["EmpresaCorrente"].ToString();

            ControleEstoque controleEstoque = new ControleEstoque(brabevexPb);

            ControleConfiguracaoVendas controleConfiguracaoVendas = new ControleConfiguracaoVendas(brabevexPb);

            ConfiguracaoVendas configuracaoVendas = controleConfiguracaoVendas.ObterConfiguracaoVendas(empresaCorrente);

            if (configuracaoVendas == null)
                return true;

            // The full QtdFaturada is compared, not the part still to invoice, so quantities
            // already on invoices are counted again.
            foreach (ItemPedidoProduto itemPedidoProduto in pedido.ItemProdutoDoPedido)
                if (controleEstoque.ObterQuantidadeMaterialEstoque(empresaCorrente, itemPedidoProduto.ProdutoItem.AutoId, configuracaoVendas.AlmoxarifadoPadrao.AutoId) < itemPedidoProduto.QtdFaturada)
                    return false;

            return true;
        }

        /// <summary>
        /// Sets Faturado only when every product and service item has situation "E". An order with
        /// no items at all is also marked, and the flag is never cleared here.
        /// </summary>
        public void MarcarPedidoFaturado(Pedido p)
        {
            bool faturado = true;

            foreach (ItemPedidoProduto ipp in p.ItemProdutoDoPedido)
                if (ipp.SituacaoFaturamentoItemPedido != "E")
                    faturado = false;

            foreach (ItemPedidoServico ips in p.ItemDeServicoPedido)
                if (ips.SituacaoFaturamentoItemPedido != "E")
                    faturado = false;

            if (faturado)
            {
                p.Edit();
                p.Faturado = true;
                p.Update(true);

            }
        }

        #region DataSet ObterDadosUltimasComprasPorCliente(int idCliente)
        /// <summary>
        /// Método que obtém a data,numero e serie da nota fiscal de saida e o nome da condição de pagamento,
        /// do cliente especificado
        /// </summary>
        /// <param name="idCliente">id do cliente</param>
        /// <returns>dados obtidos</returns>
        public DataSet ObterDadosUltimasComprasPorCliente(int idCliente, System.Int32 Numero)
        {
            DataTable dtUltimasCompras  = new DataTable("UltimasCompras");

            // Every column except the invoice id is a string, so dates and totals reach the caller
            // already formatted.
            dtUltimasCompras.Columns.Add("AutoId_NFS",          Type.GetType("System.Int32"));
            dtUltimasCompras.Columns.Add("DataCompra",          Type.GetType("System.String"));
            dtUltimasCompras.Columns.Add("NumeroNotaFiscal",    Type.GetType("System.String"));
            dtUltimasCompras.Columns.Add("SerieNotaFiscal",     Type.GetType("System.String"));
            dtUltimasCompras.Columns.Add("CondicaoPagamento",   Type.GetType("System.String"));
            dtUltimasCompras.Columns.Add("ValorTotal",          Type.GetType("System.String"));

            Clientes clientes = new Clientes(brabevexPb);
            clientes.FilterByAutoId(idCliente);
            clientes.LoadSet();

            ControleEmpresa ctrlEmp = new ControleEmpresa(brabevexPb);
            Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;

            // The operation types and the customer set are not loaded here; they are passed as set
            // filters to the invoice query below.
            TiposOperacoesNF toNF = new TiposOperacoesNF(brabevexPb);
            toNF.FilterByEntradaSaida("S");
            toNF.FilterByCaracterizaVenda("S");

            NotasFiscaisSaida nsf = new NotasFiscaisSaida(brabevexPb);
            nsf.FilterByEmpresaNota(empresa);
            nsf.FilterByTipoOperacaoNota(toNF);
            nsf.FilterByCancelada(false);
            nsf.FilterByClienteNota(clientes);
            nsf.SortByAutoId(true);
            nsf.LoadSet();


            // The requested count is clamped so the loop below never moves the cursor past the
            // loaded invoices.
            if (nsf.ObjectsCount < Numero)
                Numero = nsf.ObjectsCount;

            // The cursor is read through CurrentObject and advanced with MoveNext, so the rows
            // follow the loaded order starting from the first object.
            for (int i = 0; i < Numero; i++)
            {
                DataRow drw = dtUltimasCompras.NewRow();
                drw["AutoId_NFS"] = nsf.CurrentObject.AutoId;
                drw["DataCompra"] = nsf.CurrentObject.DataEmissao.ToString("dd/MM/yyyy");
                drw["NumeroNotaFiscal"] = nsf.CurrentObject.Numero;
                drw["SerieNotaFiscal"] = nsf.CurrentObject.Serie.Serie;
                drw["CondicaoPagamento"] = nsf.CurrentObject.CondicaoPagamentoNota.Descricao;
                // "C" formats the value with the currency symbol and pattern of the current
                // culture.
                drw["ValorTotal"] = nsf.CurrentObject.ValorTotalNota.ToString("C");
                dtUltimasCompras.Rows.Add(drw);
                nsf.MoveNext();
            }

            DataSet dsUltimasCompras = new DataSet();
            dsUltimasCompras.Tables.Add(dtUltimasCompras);

            return dsUltimasCompras;
        }
        #endregion

        /// <summary>
        /// Returns the broker's raw object set for the order with that Numero, with the redespacho
        /// data selected; an unknown number is not checked here.
        /// </summary>
        public DataSet ObterParametros(int idPedido)
        {

            Pedidos p = new Pedidos(brabevexPb);
            //dados do pedido
            p.SelectRedespacho();
            p.FilterByNumero(idPedido);
            p.LoadSet();

            return p.BrabevexObjectsSet;

        }
        /// <summary>
        /// Fills a typed PedidoDataset with one order row, every product and service item, today's
        /// quote if there is one, commercial data for the order's products and one sales parameter
        /// row. The order is looked up by AutoId, while the row's AutoId is filled with the order's
        /// Numero.
        /// </summary>
        public DataSet ObterItens(int idPedido)
        {
            Pedidos pedidos = new Pedidos(brabevexPb);
            pedidos.FilterByAutoId(idPedido);
            pedidos.LoadSet();
            Pedido p = pedidos.CurrentObject;

            PedidoDataset dataSet = new PedidoDataset();

            PedidoDataset.PedidoRow pedidoRow = dataSet.Pedido.NewPedidoRow();
            pedidoRow.AgenteComercialAutoId = p.AgenteComercialPedido.AutoId;
            pedidoRow.AutoId = p.Numero;
            pedidoRow.ClienteAutoId = p.ClientePedido.AutoId;
            // Optional references become empty strings. MoedaAutoId and TransportadorAutoId are
            // left unassigned when their reference is null.
            pedidoRow.ColetaEKey = p.Coleta != null ? p.Coleta.EKey : string.Empty;
            pedidoRow.CondicaoPagamentoAutoId = p.CondicaoPagamentoPedido.AutoId;
            pedidoRow.CosignatarioFretePago = p.CosignatarioFretePago;
            pedidoRow.DestinatarioEKey = p.Destinatario != null ? p.Destinatario.EKey : string.Empty;
            pedidoRow.EKey = p.EKey;
            pedidoRow.EmpresaAutoId = p.EmpresaPedido.AutoId;
            pedidoRow.EntregaEKey = p.Entrega != null ? p.Entrega.EKey : string.Empty;
            pedidoRow.Especie = p.Especie;
            pedidoRow.LoteExportacaoEKey = p.LoteExportacaoPedido != null ? p.LoteExportacaoPedido.EKey : string.Empty;
            pedidoRow.MeioPagamentoEKey = p.MeioPagamento != null ? p.MeioPagamento.EKey : string.Empty;
            if (p.Moeda != null)
                pedidoRow.MoedaAutoId = p.Moeda.AutoId;
            pedidoRow.MoedaEKey = p.Moeda != null ? p.Moeda.EKey : string.Empty;
            pedidoRow.NaturezaCarga = p.NaturezaCarga;
            pedidoRow.NotaFiscalTransporteNumero = p.NumeroNotaFiscalTransporte;
            pedidoRow.NotaFiscalTransporteValor = p.ValorNotaFiscalTransporte;
            pedidoRow.RedespachoEKey = p.RedespachoTransporte != null ? p.RedespachoTransporte.EKey : string.Empty;
            pedidoRow.RedespachoFretePago = p.RedespachoFretePago;
            pedidoRow.RemetenteEKey = p.Remetente != null ? p.Remetente.EKey : string.Empty;
            pedidoRow.ResponsavelFrete = p.ResponsavelFrete;
            pedidoRow.TipoOperacaoEKey = p.TipoOperacao != null ? p.TipoOperacao.EKey : string.Empty;
            if (p.Transportador != null)
                pedidoRow.TransportadorAutoId = p.Transportador.AutoId;
            pedidoRow.ValorDesconto = p.ValorDesconto;
            pedidoRow.VeiculoEKey = p.Veiculo != null ? p.Veiculo.EKey : string.Empty;

            dataSet.Pedido.AddPedidoRow(pedidoRow);
            //inserindo os itens de produto
            foreach (ItemPedidoProduto ipp in p.ItemProdutoDoPedido)
            {

                PedidoDataset.ItemProdutoRow ipr = dataSet.ItemProduto.NewItemProdutoRow();
                ipr.AliquotaCOFINS = ipp.AliquotaCOFINS;
                ipr.AliquotaICMS = ipp.AliquotaICMS;
                ipr.AliquotaIPI = ipp.AliquotaIPI;
                ipr.AliquotaPIS = ipp.AliquotaPIS;
                ipr.AutoId = ipp.AutoID;
                ipr.BaseCalculoICMS = ipp.BaseCalculoICMS;
                ipr.BaseCalculoSubstituicaoTributaria = ipp.BaseCalcSubsTributaria;
                ipr.DataEntrega = ipp.DataEntrega;
                ipr.EKey = ipp.EKey;
                // Set to empty first so that the row never carries an unassigned packaging key
                // when the item has none.
                ipr.EmbalagemEKey = string.Empty;
                if (ipp.EmbalagemItem != null)
                    ipr.EmbalagemEKey = ipp.EmbalagemItem.EKey;
                ipr.Observacao = ipp.Observacao;
                ipr.PercentualComissaoAgenteComercial = ipp.PercComissao;
                ipr.PercentualComissaoCoordenador = ipp.PercComissaoCoordenador;
                ipr.PercentualDesconto = ipp.PercDesconto;
                ipr.PrecoFinal = ipp.PrecoFinal;
                ipr.PrecoTotal = ipp.PrecoTotal;
                ipr.PrecoUnitario = ipp.PrecoUnitario;
                ipr.ProdutoAbreviatura = ipp.ProdutoItem.Abreviatura;
                ipr.ProdutoAutoId = ipp.ProdutoItem.AutoId;
                ipr.ProdutoClassificacaoFiscalEKey = ipp.ProdutoItem.ClassificacaoFiscalMaterial.EKey;
                ipr.ProdutoEKey = ipp.ProdutoItem.EKey;
                ipr.ProdutoModelo = ipp.ProdutoItem.Modelo;
                // Quantidade carries the item's QtdFaturada and QuantidadeFaturada carries
                // QuantidadeFaturadaNF; unlike ObterItensPedido, all items are copied with their
                // full values and no currency conversion.
                ipr.Quantidade = ipp.QtdFaturada;
                ipr.QuantidadeFaturada = ipp.QuantidadeFaturadaNF;
                ipr.SituacaoFaturamento = ipp.SituacaoFaturamentoItemPedido;
                ipr.UnidadeEKey = ipp.UnidadeItem.EKey;
                ipr.ValorCOFINS = ipp.ValorCOFINS;
                ipr.ValorDesconto = ipp.ValorDesconto;
                ipr.ValorICMS = ipp.ValorICMS;
                ipr.ValorIPI = ipp.ValorIPI;
                ipr.ValorPIS = ipp.ValorPIS;
                ipr.ValorSubstituicaoTributaria = ipp.ValorSubsTributaria;
                ipr.VarianteEKey = string.Empty;
                if (ipp.VarianteItem != null)
                    ipr.VarianteEKey = ipp.VarianteItem.EKey;

                dataSet.ItemProduto.AddItemProdutoRow(ipr);
            }

            //inserindo os itens de servico
            foreach (ItemPedidoServico ips in p.ItemDeServicoPedido)
            {
                PedidoDataset.ItemServicoRow isr = dataSet.ItemServico.NewItemServicoRow();
                isr.AliquotaCOFINS = ips.AliquotaCOFINS;
                isr.AliquotaICMS = ips.AliquotaICMS;
                isr.AliquotaISS = ips.AliquotaISS;
                isr.AliquotaPIS = ips.AliquotaPIS;
                isr.AutoId = ips.AutoID;
                isr.BaseCalculoICMS = ips.BaseCalculoICMS;
                isr.EKey = ips.EKey;
                isr.PercentualComissaoAgenteComercial = ips.PercComissao;
                isr.PercentualComissaoCoordenador = ips.PercComissaoCoordenador;
                isr.PrecoFinal = ips.PrecoFinal;
                isr.PrecoTotal = ips.PrecoTotal;
                isr.PrecoUnitario = ips.PrecoUnitario;
                isr.Quantidade = ips.QtdFaturada;
                isr.QuantidadeFaturada = ips.QuantidadeFaturadaNF;
                isr.ServicoAutoId = ips.ServicoItem.AutoID;
                isr.ServicoDescricao = ips.ServicoItem.Descricao;
                isr.ServicoEKey = ips.ServicoItem.EKey;
                isr.SituacaoFaturamento = ips.SituacaoFaturamentoItemPedido;
                isr.UnidadeEKey = ips.UnidadeItem.EKey;
                isr.ValorCOFINS = ips.ValorCOFINS;
                isr.ValorDesconto = ips.ValorDesconto;
                isr.ValorISS = ips.ValorISS;
                isr.ValorICMS = ips.ValorICMS;
                isr.ValorPIS = ips.ValorPIS;

                dataSet.ItemServico.AddItemServicoRow(isr);
            }

            //carregando a cotação
            Cotacoes cotacoes = new Cotacoes(brabevexPb);
            // Only the average value of today's quote for the order currency is read; with no
            // quote, the Cotacao table stays empty and callers must allow for that.
            cotacoes.SelectValorMedio();
            cotacoes.FilterByDataCotacao(DateTime.Today);
            cotacoes.FilterByCodigo(p.Moeda);
            cotacoes.LoadSet();

            if (cotacoes.HasObjects)
            {
                PedidoDataset.CotacaoRow cotacaoRow = dataSet.Cotacao.NewCotacaoRow();

                cotacaoRow.ValorMedio = cotacoes.CurrentObject.ValorMedio;

                dataSet.Cotacao.AddCotacaoRow(cotacaoRow);
            }

            // This item set is not loaded; it serves as a filter so that only commercial data of
            // products that appear on the loaded order's items is read.
            ItensPedidoProduto itensPedidoProduto = new ItensPedidoProduto(brabevexPb);
            itensPedidoProduto.SelectProdutoItem();
            itensPedidoProduto.FilterByPedidoItem(pedidos);

            DadosComerciaisProduto dadosComerciaisProduto = new DadosComerciaisProduto(brabevexPb);
            dadosComerciaisProduto.SelectICMS();
            dadosComerciaisProduto.SelectNroVolumes();
            dadosComerciaisProduto.SelectPercIPI();
            dadosComerciaisProduto.SelectPesoBruto();
            dadosComerciaisProduto.SelectPesoLiquido();
            dadosComerciaisProduto.SelectProdutoDado();
            dadosComerciaisProduto.SelectSitTributariaA();
            dadosComerciaisProduto.SelectUnidadeVenda();
            // Commercial data is limited to the order's company, matching the per-product lookup
            // in ObterItensPedido.
            dadosComerciaisProduto.FilterByFiltroEmpresa(p.EmpresaPedido.Codigo);
            dadosComerciaisProduto.FilterByProdutoDado(true, itensPedidoProduto);
            dadosComerciaisProduto.LoadSet();

            foreach (DadoComercialProduto dcp in dadosComerciaisProduto)
            {
                PedidoDataset.DadoComercialProdutoRow dcpr = dataSet.DadoComercialProduto.NewDadoComercialProdutoRow();
                dcpr.AliquotaIPI = dcp.PercIPI;
                // Only "S" maps to true; any other ICMS value, empty included, maps to false.
                dcpr.ICMS = dcp.ICMS == "S" ? true : false;
                dcpr.PesoBruto = dcp.PesoBruto;
                dcpr.PesoLiquido = dcp.PesoLiquido;
                dcpr.ProdutoAutoId = dcp.ProdutoDado.AutoId;
                dcpr.QuantidadeVolumes = dcp.NroVolumes;
                dcpr.SituacaoTributariaAEKey = dcp.SitTributariaA.EKey;
                dcpr.UnidadeEKey = dcp.UnidadeVenda.EKey;

                dataSet.DadoComercialProduto.AddDadoComercialProdutoRow(dcpr);

            }

            //Inserindo os parametros de vendas
            ConfiguracoesVendas cv = new ConfiguracoesVendas(brabevexPb);
            cv.SelectAlmoxarifadoPadrao();
            // The sales configuration of the current company supplies the default warehouse; only
            // the first loaded configuration's AlmoxarifadoPadrao is used.
            cv.FilterByEmpresaConfiguracao(new ControleEmpresa(brabevexPb).EmpresaCorrente);
            cv.LoadSet();

            PedidoDataset.ParametroVendaRow paramRow = dataSet.ParametroVenda.NewParametroVendaRow();

            paramRow.AlmoxarifadoEKey = cv.CurrentObject.AlmoxarifadoPadrao.EKey;

            dataSet.ParametroVenda.AddParametroVendaRow(paramRow);

            return dataSet;
        }

        /// <summary>
        /// Returns true when the order is linked to at least one sales invoice that is not
        /// cancelled; only whether a link exists matters, not how many there are.
        /// </summary>
        public Boolean VerificarEmissaoNotasParaPedido(Pedido pedido)
        {
            NotasFiscaisSaida notas = new NotasFiscaisSaida(brabevexPb);
            notas.FilterByCancelada(false);

            PedidosNotaFiscalSaida pedidosNotaFiscalSaida = new PedidosNotaFiscalSaida(brabevexPb);
            // The invoice set is passed unloaded as a filter, so cancelled invoices linked to the
            // order are ignored.
            pedidosNotaFiscalSaida.FilterByPedidoFaturado(pedido);
            pedidosNotaFiscalSaida.FilterByNFS(notas);
            pedidosNotaFiscalSaida.LoadSet(false, 1);

            return pedidosNotaFiscalSaida.HasObjects;
        }

    }
}
