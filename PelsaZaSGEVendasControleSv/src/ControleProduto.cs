/*
 * Prices products and checks their stock for sales. Products are Material records, and their
 * commercial data is looked up per product and company code, which defaults to the current
 * company. ValorTabelaPreco starts from the sale price and builds a divisor from 1. It moves that
 * divisor with credit/debit percentage items, the ICMS for the client's state, the
 * payment-condition surcharge and limit percentages, then divides, rounds and multiplies by net
 * weight. VerificaEstoqueProduto compares a requested quantity with the default warehouse. When
 * stock is short, it collects message rows through PesquisaAlmoxsEmpresa and AdicionaMensagem,
 * which all write into one shared table with a "Texto" column.
 */
using System;
using System.Data;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;


namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleProduto : BrabevexControlSv
    {

        public ControleProduto(BrabevexPersistenceBroker tpb) : base(tpb) { }

        /// <summary>
        /// Returns the Material with that AutoId, or null when it does not exist.
        /// </summary>
        public Material ObterProduto(Int32 idProduto)
        {
            Material dado = new Material(brabevexPb);
            dado.AutoId = idProduto;
            if (dado.Exists())
                return dado;
            else
                return null;
        }

        /// <summary>
        /// Uses the code of the current company taken from ControleEmpresa.
        /// </summary>
        public DadoComercialProduto ObterDadoComercialProduto(Int32 idProduto)
        {
            return this.ObterDadoComercialProduto(idProduto, new ControleEmpresa(this.brabevexPb).EmpresaCorrente.Codigo);
        }

        public DadoComercialProduto ObterDadoComercialProduto(Int32 idProduto, String codigoEmpresa)
        {
            Material produto = new Material(brabevexPb);
            produto.AutoId = idProduto;
            if (produto.Exists())
            {
                return this.RecuperarDado(produto, codigoEmpresa);
            }
            return null;
        }

        /// <summary>
        /// Loads the product by its alternate key string instead of AutoId, and returns null when
        /// no product is found.
        /// </summary>
        public DadoComercialProduto ObterDadoComercialProduto(String akProduto)
        {
            Material produto = new Material(brabevexPb);
            produto.Load(akProduto);
            if (produto.Exists())
            {
                return this.RecuperarDado(produto, new ControleEmpresa(this.brabevexPb).EmpresaCorrente.Codigo);
            }
            return null;
        }
        /// <summary>
        /// Returns the first commercial data row for this product and company code. If the loaded
        /// set is already past its end, which means it is empty, it returns null.
        /// </summary>
        private DadoComercialProduto RecuperarDado(Material m, String codigoEmpresa)
        {
            DadosComerciaisProduto dados = new DadosComerciaisProduto(brabevexPb);
            dados.FilterByProdutoDado(m);
            dados.FilterByFiltroEmpresa(codigoEmpresa);
            dados.LoadSet();
            if (dados.IsAfterLast)
            {
                return null;
            }
            return dados.CurrentObject;
        }

        /// <summary>
        /// With _cliente 0 the client section is skipped, so the result is PrecoVenda rounded and
        /// multiplied by PesoLiquido. Example: a price of 12.50 and a weight of 2 give 25.00.
        /// </summary>
        public decimal ValorTabelaPreco(DadoComercialProduto dcp, int idLimite, int idCondicao, int _cliente, AgenteComercial _agente)
        {
            Limite dl = new Limite(brabevexPb);

            Cliente _cli = new Cliente(brabevexPb);

            // A client id of 0 loads nothing, and the wholesale/retail section below runs only for
            // a nonzero id.
            if (_cliente != 0)
                _cli.Load(_cliente);

            // Markup rows are looked up by product first. When there are none or more than one,
            // the lookup falls back to the product's group hierarchy and then to the client's
            // state.
            MarkupsGruposProdutos mp = new MarkupsGruposProdutos(this.brabevexPb);

            if (_cli.PessoaCliente != null)
            {
                mp.FilterByProduto(dcp.ProdutoDado);
                mp.LoadSet();

                // When more than one product row is found, HasObjects is true, so neither the
                // group walk nor the region lookup runs and the product rows stay loaded.
                if (mp.ObjectsCount > 1 || !mp.HasObjects)
                {
                    GrupoMateriais grupo = dcp.ProdutoDado.Grupo;
                    while (!mp.HasObjects && grupo != null)
                    {
                        mp.Clear();
                        mp.FilterByGrupo(grupo);
                        mp.LoadSet();
                        // The walk moves up one level per step by taking the parent, and
                        // stops at the first group that has rows.
                        grupo = grupo.GrupoPai;
                    }
                    // The region lookup by the client's address state runs only when no group up
                    // the hierarchy had rows.
                    if (!mp.HasObjects)
                    {
                        mp.Clear();
                        mp.FilterByRegiao(_cli.PessoaCliente.EnderecoPessoa.EstadoEndereco);
                        mp.LoadSet();
                    }
                }
            }

            // Gets the sales configuration of the current company. Its CurrentObject supplies the
            // retail items and the wholesale client category used below.
            ConfiguracoesVendas conf = new ConfiguracoesVendas(this.brabevexPb);
            ControleEmpresa ce = new ControleEmpresa(this.brabevexPb);
            conf.FilterByEmpresaConfiguracao(ce.EmpresaCorrente);
            conf.LoadSet();

            ICMSSPorEstado icms = new ICMSSPorEstado(this.brabevexPb);
            ItensCDAtacadistas it = new ItensCDAtacadistas(this.brabevexPb);
            ItensCDVarejos iv = new ItensCDVarejos(this.brabevexPb);
            iv.FilterByConfiguracao(conf.CurrentObject);
            iv.LoadSet();

            // Without a client, ICMS loads with no state filter and the first row's rate is used;
            // when there are no rows the rate is 0.
            if (_cli.PessoaCliente != null)
                icms.FilterByEstadoDestino(_cli.PessoaCliente.EnderecoPessoa.EstadoEndereco);
            icms.LoadSet();
            decimal valorIcms = icms.HasObjects ? icms.CurrentObject.ICMS : 0;

            decimal markup = 0;
            // tmp is the divisor. Each percentage is subtracted from or added to 1, so percentages
            // are treated as fractions.
            decimal tmp = 1;
            decimal descontoLimite = 0;
            decimal acresLimite = 0;
            decimal percCustoEstoque = 0;
            decimal acrescimoFormaPgto = 0;
            decimal valorfinal = 0;

            valorfinal = dcp.PrecoVenda;

            CondicaoPagamento it_pgto = new CondicaoPagamento(this.brabevexPb);
            // Gets the surcharge of the payment condition, or 0 when idCondicao is not found.
            acrescimoFormaPgto = it_pgto.Exists(idCondicao) ? it_pgto.Acrescimo : 0;
            if (_cliente != 0)
            {
                // A client is wholesale when its category code equals the configured wholesale
                // category code; every other client takes the retail branch.
                if (_cli.CategoriaClienteCliente.Codigo == conf.CurrentObject.CategoriaClienteAtacadista.Codigo)
                {
                    // Tries the most specific wholesale record first: client and product, then
                    // client and group, then the client alone. The first match filters the items.
                    // If none match, the items are never loaded and the loop adds nothing.
                    DadoAtacadista dp = new DadoAtacadista(this.brabevexPb);
                    //Procurando por Cliente,Produto
                    dp.ClienteAtacado = _cli;
                    dp.ProdutoAtacado = dcp.ProdutoDado;
                    dp.Grupo = null;
                    if (dp.Exists())
                    {
                        it.FilterByDadoAtacadista(dp);
                        it.LoadSet();
                    }
                    else
                    {
                        //Procurando por Cliente,Grupo
                        dp.Clear();
                        dp.ClienteAtacado = _cli;
                        dp.ProdutoAtacado = null;
                        dp.Grupo = dcp.ProdutoDado.Grupo;
                        if (dp.Exists())
                        {
                            it.FilterByDadoAtacadista(dp);
                            it.LoadSet();
                        }
                        else
                        {
                            //PROCURANDO POR CLIENTE
                            dp.Clear();
                            dp.ClienteAtacado = _cli;
                            dp.ProdutoAtacado = null;
                            dp.Grupo = null;
                            if (dp.Exists())
                            {
                                it.FilterByDadoAtacadista(dp);
                                it.LoadSet();
                            }
                        }
                    }

                    // Credit items ("C") lower the divisor and so raise the price; all other items
                    // raise the divisor.
                    foreach (ItensCDAtacadista i in it)
                    {
                        if (i.CreditoDebito.CreditoDebito == "C")
                            tmp -= i.Percentual;
                        else
                            tmp += i.Percentual;
                    }

                    // Example: items that net to 0, ICMS 0.18 and a surcharge of 0.02 give tmp
                    // 0.80, so a price of 100 becomes 100 / 0.80 = 125.
                    tmp -= valorIcms;
                    tmp -= descontoLimite;
                    tmp -= acrescimoFormaPgto;
                    valorfinal = valorfinal / tmp;
                }
                else
                {
                    // The retail branch applies the configured retail items to every non-wholesale
                    // client.
                    foreach (ItensCDVarejo i in iv)
                    {
                        if (i.CreditoDebito.CreditoDebito == "C")
                            tmp -= i.Percentual;
                        else
                            tmp += i.Percentual;
                    }

                    // Each limit value falls back to 0 when idLimite does not exist.
                    markup = dl.Exists(idLimite) ? dl.PercComissao : 0;
                    acresLimite = dl.Exists(idLimite) ? dl.PercAcrescimo : 0;
                    descontoLimite = dl.Exists(idLimite) ? dl.Desconto : 0;
                    percCustoEstoque = dl.Exists(idLimite) ? dl.PercMargemVarejo : 0;

                    // Example: with tmp at 1, margin 0.10, ICMS 0.18, commission 0.05 and
                    // surcharge 0.02, tmp becomes 0.65, so a price of 65 divides to 100.
                    tmp -= percCustoEstoque;
                    tmp -= valorIcms;
                    tmp -= markup;
                    tmp -= acrescimoFormaPgto;

                    valorfinal = valorfinal / tmp;

                    // The increase and the discount apply as fractions of the divided price.
                    // Example: 100 with an increase of 0.05 and a discount of 0.03 gives 102.
                    valorfinal = valorfinal + (valorfinal * acresLimite) - (valorfinal * descontoLimite);
                }
            }
            // Rounds the unit price before multiplying by weight and rounds again after. Example:
            // 10.456 rounds to 10.46, and 10.46 times 1.5 gives 15.69.
            valorfinal = decimal.Round(valorfinal, 2);
            valorfinal *= dcp.PesoLiquido;

            return decimal.Round(valorfinal, 2);
        }

        /// <summary>
        /// Sums valor × Percentual × Indexador over the installments, with an Indexador of 0 acting
        /// as 1. Example: 100 with two installments of 0.5 and indexers 1.02 and 0 gives 51 + 50 =
        /// 101. An unknown condition returns valor unchanged and unrounded, and an empty
        /// installment list gives 0.
        /// </summary>
        public decimal CalculaValorIndexador(decimal valor, int idCondicaoPagamento)
        {
            CondicaoPagamento condicao = new CondicaoPagamento(this.brabevexPb);
            condicao.AutoId = idCondicaoPagamento;
            if (condicao.Exists())
            {
                decimal result = 0;
                foreach (ParcelaCondicaoPagamento parcela in condicao.ListaPacelas)
                {
                    if (parcela.Indexador != 0)
                        result += valor * parcela.Percentual * parcela.Indexador;
                    else
                        result += valor * parcela.Percentual;
                }
                return decimal.Round(result, 2);
            }
            return valor;
        }

        /// <summary>
        /// Adds one message row for each warehouse of company e. When almoxPadrao is given, the
        /// warehouse with its code is skipped so the default is not listed twice.
        /// </summary>
        public void PesquisaAlmoxsEmpresa(Empresa e, Int32 idProduto, ref DataTable dataTable, Almoxarifado almoxPadrao, bool imprimeEmpresa)
        {
            String almoxPadraoCodigo = "";
            if (almoxPadrao != null)
                almoxPadraoCodigo = almoxPadrao.Codigo;
            Almoxarifados lstAlmox = new Almoxarifados(this.brabevexPb);
            lstAlmox.FilterByEmpresaAlmoxarifado(e);
            lstAlmox.LoadSet();
            foreach (Almoxarifado a in lstAlmox)
            {
                if (a.Codigo != almoxPadraoCodigo)
                {
                    // Each warehouse's quantity comes from ControleEstoque and is formatted with
                    // "F".
                    decimal qtdeEstoque = new ControleEstoque(brabevexPb).ObterQuantidadeMaterialEstoque(e.Codigo, idProduto, a.AutoId);
                    String mensagemEmAdicao = qtdeEstoque.ToString("F") + " - Quantidade disponível no almoxarifado " + a.Descricao;
                    // The company name is added only when the caller asks for it, as in the
                    // sister-company listing.
                    if (imprimeEmpresa)
                        mensagemEmAdicao += " na empresa " + e.Pessoa.Nome;
                    this.AdicionaMensagem(ref dataTable, mensagemEmAdicao);
                }
            }
        }

        /// <summary>
        /// The table must already have a "Texto" column; the new row is appended to the table the
        /// caller passed in.
        /// </summary>
        public void AdicionaMensagem(ref DataTable dataTable, string mensagem)
        {
            DataRow dr = dataTable.NewRow();
            dr.BeginEdit();
            dr["Texto"] = mensagem;
            dr.EndEdit();
            dataTable.Rows.Add(dr);
        }

        /// <summary>
        /// Returns null when there is no configuration, when the stock check is not "S", or when
        /// stock is enough. A DataSet of messages comes back only when the quantity exceeds the
        /// stock in the default warehouse.
        /// </summary>
        public DataSet VerificaEstoqueProduto( String codigoEmpresa, int idProduto, decimal quantidade)
        {
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable("Retorno");
            dataTable.Columns.Add("Texto", Type.GetType("System.String"));

            ControleConfiguracaoVendas controleConfVendas = new ControleConfiguracaoVendas(this.brabevexPb);
            ConfiguracaoVendas configVendas = controleConfVendas.ObterConfiguracaoVendas(codigoEmpresa);

            if (configVendas != null)
            {
                if (configVendas.VerificaEstoque == "S")
                {
                    decimal qtdeEstoque = new ControleEstoque(brabevexPb).ObterQuantidadeMaterialEstoque(codigoEmpresa, idProduto, configVendas.AlmoxarifadoPadrao.AutoId);

                    // A quantity equal to the available stock passes the check.
                    if (quantidade > qtdeEstoque)
                    {
                        this.AdicionaMensagem(ref dataTable, "Não há estoque disponível no almoxarifado padrão");
                        this.AdicionaMensagem(ref dataTable, quantidade.ToString("F") + " - Quantidade solicitada");
                        this.AdicionaMensagem(ref dataTable, qtdeEstoque.ToString("F") + " - Quantidade disponível no almoxarifado " + configVendas.AlmoxarifadoPadrao.Descricao + " (padrão)");

                        Empresa empTmp = new ControleEmpresa(brabevexPb).ObterEmpresa(codigoEmpresa);

                        this.PesquisaAlmoxsEmpresa(empTmp, idProduto, ref dataTable, configVendas.AlmoxarifadoPadrao, false);

                        // Sister companies share the same EmpresaPai; this company is left out by
                        // code, and their warehouses are listed without skipping a default.
                        if (configVendas.VerificaAlmoxEmpresasIrmas == "S" && empTmp.EmpresaPai != null)
                        {
                            Empresas emps = new Empresas(this.brabevexPb);
                            emps.FilterByEmpresaPai(empTmp.EmpresaPai);
                            emps.LoadSet();
                            foreach (Empresa emp in emps)
                            {
                                if (emp.Codigo != empTmp.Codigo)
                                    this.PesquisaAlmoxsEmpresa(emp, idProduto, ref dataTable, null, true);
                            }
                        }

                        dataSet.Tables.Add(dataTable);
                        return dataSet;
                    }
                }
            }
            return null;
        }
    }
}
