/*
 * Decides whether a customer's order may go ahead on credit and explains the decision in a
 * DataSet. AprovaPedido reads the company's sales configuration and, when invoicing, its invoice
 * configuration. It returns early for missing configuration, a cash payment condition, a disabled
 * credit check or a zero limit. Otherwise SomaDocumentosEmAberto sums open receivable documents
 * and lists each one in the Documentos table, and SomaPedidosEmAberto adds the pending value of
 * unbilled orders. The result is then compared with the customer's limit. Every outcome returns
 * both the Documentos and Resumo tables, each with string columns Texto and Valor filled through
 * PreencheLinhaTexto.
 */
using System;
using System.Data;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Vendas.ControleSv;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleCreditoClientes : BrabevexControlSv
    {
        public ControleCreditoClientes(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
        }

        /// <summary>
        /// Returns the customer's unbilled orders in the company given by
        /// ControleEmpresa.EmpresaCorrente. Orders in the credit-rejected situation are left out
        /// unless recuperarBloqueados is true.
        /// </summary>
        public Pedidos ObterPedidosEmAberto(Cliente cliente, SituacaoVenda sitVendaCreditoReprovado, bool recuperarBloqueados)
        {
            ControleEmpresa cEmpresa = new ControleEmpresa(this.brabevexPb);
            Pedidos pedidos = new Pedidos(this.brabevexPb);
            pedidos.FilterByClientePedido(cliente);
            pedidos.FilterByEmpresaPedido(cEmpresa.EmpresaCorrente);
            pedidos.FilterByFaturado(false);
            if (!recuperarBloqueados)
                pedidos.FilterBySituacaoVendaPedido("!=", sitVendaCreditoReprovado);
            pedidos.LoadSet();
            return pedidos;
        }


        /// <summary>
        /// Pending value of the customer's unbilled orders outside the credit-rejected situation.
        /// For each product and service item not in situation "E", QtdFaturada minus
        /// QuantidadeFaturadaNF, times PrecoUnitario, is added: QtdFaturada 10,
        /// QuantidadeFaturadaNF 4 and PrecoUnitario 25 add 150.
        /// </summary>
        private decimal SomaPedidosEmAberto(Cliente c, SituacaoVenda sitVendaCreditoReprovado)
        {
            decimal val = 0;
            Pedidos pedidos = new Pedidos(this.brabevexPb);
            pedidos.FilterByClientePedido(c);
            pedidos.FilterByFaturado(false);
            pedidos.FilterBySituacaoVendaPedido("<>", sitVendaCreditoReprovado);
            pedidos.LoadSet();

            // Both item sets are filtered by the whole loaded order set rather than one order at a
            // time, and services follow the same rule as products.
            ItensPedidoProduto produtosPedido = new ItensPedidoProduto(this.brabevexPb);
            produtosPedido.FilterByPedidoItem(pedidos);
            produtosPedido.FilterBySituacaoFaturamentoItemPedido("<>", "E");
            produtosPedido.LoadSet();           

            ItensPedidoServico servicosPedido = new ItensPedidoServico(this.brabevexPb);
            servicosPedido.FilterByPedidoItem(pedidos);
            servicosPedido.FilterBySituacaoFaturamentoItemPedido("<>", "E");
            servicosPedido.LoadSet();

            foreach (ItemPedidoProduto i in produtosPedido)
            {
                val += (i.QtdFaturada - i.QuantidadeFaturadaNF) * i.PrecoUnitario;
            }

            foreach (ItemPedidoServico i in servicosPedido)
            {
                val += (i.QtdFaturada - i.QuantidadeFaturadaNF) * i.PrecoUnitario;
            }


            return val;
        }

        /// <summary>
        /// A status set is loaded first through FilterByCodigo, and the customer's documents are
        /// then filtered by those statuses.
        /// </summary>
        public DocumentosRecebidos ObterDocumentosEmAberto(Cliente cliente)
        {
            StatusDocumentosRecebidos st = new StatusDocumentosRecebidos(this.brabevexPb);
            string siss = "in ( 'PD', ";
            st.FilterByCodigo(0, "", 0, siss, "RP", 1);
            st.LoadSet();

            DocumentosRecebidos documentos = new DocumentosRecebidos(this.brabevexPb);
            documentos.FilterByClienteDocumento(cliente);
            documentos.FilterByStatusDocumento(st);

            documentos.LoadSet();
            return documentos;
        }

        /// <summary>
        /// Fills dtDocs with one line per open document and returns two totals. Every document
        /// counts toward totalDocumentosEmAberto, and those due before the cutoff also count toward
        /// totalDocumentosAtrasados. A closing line with the late total is always added, even when
        /// it is zero.
        /// </summary>
        private void SomaDocumentosEmAberto(Cliente c, int numDiasAtrasoPermitido, out decimal totalDocumentosEmAberto, out decimal totalDocumentosAtrasados, ref DataTable dtDocs)
        {
            totalDocumentosEmAberto = 0;
            totalDocumentosAtrasados = 0;
            // The cutoff is the current moment moved back by the tolerance days, and zero or
            // negative tolerance leaves it unchanged. With tolerance 5 and today the 20th the
            // cutoff is the 15th: a document due on the 10th is late by 10 days, and one due on
            // the 17th is not.
            DateTime DataAtual = DateTime.Now;
            if (numDiasAtrasoPermitido > 0)
                DataAtual = DataAtual.AddDays(numDiasAtrasoPermitido * -1);

            DocumentosRecebidos documentos = this.ObterDocumentosEmAberto(c);
            foreach (DocumentosReceber i in documentos)
            {
                if (i.DataVencimentoDocumento < DataAtual)
                {
                    TimeSpan diasAtraso = DateTime.Today - i.DataVencimentoDocumento;
                    this.PreencheLinhaTexto(ref dtDocs, i.TotalaReceber.ToString("C") + " - Documento " + i.NumeroDocumento + ", vencido em " + i.DataVencimentoDocumento.ToShortDateString() + " (" + diasAtraso.Days + " dias atrasado)");
                    totalDocumentosAtrasados += i.TotalaReceber;
                }
                else
                {
                    // Documents past due but inside the tolerance window reach this branch with a
                    // negative day count. Due on the 17th with today the 20th gives -3, printed as
                    // 3 days after the due date. Future due dates print the days remaining.
                    TimeSpan diasVencidos = i.DataVencimentoDocumento - DateTime.Today;

                    if (diasVencidos.Days < 0)
                        this.PreencheLinhaTexto(ref dtDocs, i.TotalaReceber.ToString("C") + " - Documento " + i.NumeroDocumento + ", vencido em " + i.DataVencimentoDocumento.ToShortDateString() + " (" + (diasVencidos.Days * -1) + " dias após o vencimento)");
                    else
                        this.PreencheLinhaTexto(ref dtDocs, i.TotalaReceber.ToString("C") + " - Documento " + i.NumeroDocumento + ", com vencimento em " + i.DataVencimentoDocumento.ToShortDateString() + " (" + diasVencidos.Days + " dias para o vencimento)");
                }
                totalDocumentosEmAberto += i.TotalaReceber;
            }
            PreencheLinhaTexto(ref dtDocs, totalDocumentosAtrasados.ToString("C") + " - Total de Documentos Atrasados");
        }

        /// <summary>
        /// Adds a row whose Valor holds fixed text saying no detail is available. The table must
        /// already have Texto and Valor columns, as the tables built in AprovaPedido do.
        /// </summary>
        private void PreencheLinhaTexto(ref DataTable dataTable, string texto)
        {
            DataRow row = dataTable.NewRow();
            row.BeginEdit();
            row["Texto"] = texto;
            row["Valor"] = "Não há detalhe disponível para este item.";
            row.EndEdit();
            dataTable.Rows.Add(row);
        }

        /// <summary>
        /// Same as the other overload, but puts the given decimal into Valor.
        /// </summary>
        private void PreencheLinhaTexto(ref DataTable dataTable, string texto, decimal valor)
        {
            DataRow row = dataTable.NewRow();
            row.BeginEdit();
            row["Texto"] = texto;
            row["Valor"] = valor;
            row.EndEdit();
            dataTable.Rows.Add(row);
        }

        /// <summary>
        /// The outcome code is the Texto of the first Resumo row: NaoTemConfiguracaoVendas,
        /// Aprovado, LimiteNaoExiste, DocumentosAtrasados or LimiteEstourado. Explanatory lines
        /// follow it when the limit is exceeded.
        /// </summary>
        public DataSet AprovaPedido(Empresa empresa, Cliente cliente, decimal valorPedido, bool isPedido, bool isFaturamento, string akCondicaoPagamentoPedido)
        {
            DataSet set = new DataSet();
            DataTable dtDocs = new DataTable("Documentos");
            DataTable dtResumo = new DataTable("Resumo");
            dtDocs.Columns.Add("Texto", System.Type.GetType("System.String"));
            dtDocs.Columns.Add("Valor", System.Type.GetType("System.String"));
            dtResumo.Columns.Add("Texto", System.Type.GetType("System.String"));
            dtResumo.Columns.Add("Valor", System.Type.GetType("System.String"));
            ControleConfiguracaoVendas cfgVendas = new ControleConfiguracaoVendas(this.brabevexPb);
            ConfiguracaoVendas configuracao = cfgVendas.ObterConfiguracaoVendas(empresa);
            if (configuracao == null)
            {
                PreencheLinhaTexto(ref dtResumo, "NaoTemConfiguracaoVendas");
                set.Tables.Add(dtDocs);
                set.Tables.Add(dtResumo);
                return set;
            } 
            // A payment condition whose key equals the configured cash condition is approved
            // without any credit analysis.
            if (configuracao.CondicaoPagamentoAVista.EKey == akCondicaoPagamentoPedido)
            {
                PreencheLinhaTexto(ref dtResumo, "Aprovado");
                set.Tables.Add(dtDocs);
                set.Tables.Add(dtResumo);
                return set;
            }
            ConfiguracaoNotasFiscais configNotas = new ConfiguracaoNotasFiscais(this.brabevexPb);
            // Invoice configuration is required only when isFaturamento is set, and the && in the
            // next test keeps VerificarCreditoFaturamento from being read otherwise.
            if(isFaturamento)
            {
                configNotas.EmpresaConfiguracao = empresa;
                if (!configNotas.Exists())
                {
                    PreencheLinhaTexto(ref dtResumo, "NaoTemConfiguracaoVendas");
                    set.Tables.Add(dtDocs);
                    set.Tables.Add(dtResumo);
                    return set;
                }
            }
            // An "N" flag for the operation being checked approves the order at once. When both
            // isPedido and isFaturamento are set, either flag being "N" is enough.
            if (((isFaturamento) && (configNotas.VerificarCreditoFaturamento.Equals("N"))) ||
                 ((isPedido) && (configuracao.VerificaCreditoPedido.Equals("N"))) )
            {
                PreencheLinhaTexto(ref dtResumo, "Aprovado");
                set.Tables.Add(dtDocs);
                set.Tables.Add(dtResumo);
                return set;
            }
            decimal limite = cliente.ValorLimiteCredito;
            // A zero limit stops the analysis with LimiteNaoExiste before any documents or orders
            // are summed.
            if (cliente.ValorLimiteCredito == 0)
            {
                PreencheLinhaTexto(ref dtResumo, "LimiteNaoExiste");
                set.Tables.Add(dtDocs);
                set.Tables.Add(dtResumo);
                return set;
            }
            decimal totalDocumentosEmAberto, totalDocumentosAtrasados;
            this.SomaDocumentosEmAberto(cliente, configuracao.DiasToleranciaAnaliseCredito, out totalDocumentosEmAberto, out totalDocumentosAtrasados, ref dtDocs);
            // Late documents add a DocumentosAtrasados row, but the limit check still runs. With
            // this row present LimiteEstourado is not added below, and an Aprovado row may still
            // follow.
            if (totalDocumentosAtrasados > 0) PreencheLinhaTexto(ref dtResumo, "DocumentosAtrasados");
            decimal valorPedidos = SomaPedidosEmAberto(cliente, configuracao.SitVendaPadraoCredReprovado);
            decimal total = 0;
            // When ConsiderarPedidodeVendaCliente is true, total stays 0 and only open documents
            // are compared with the limit; otherwise pending orders and the current valorPedido
            // are added.
            if (!configuracao.ConsiderarPedidodeVendaCliente)
                total = valorPedidos + valorPedido;
            decimal acimaLimite = totalDocumentosEmAberto + total;
            // Example: documents 3,000, pending orders 1,500, this order 800 and limit 5,000 give
            // 5,300, so the lines below report an excess of 300. A total exactly equal to the
            // limit is approved.
            if (acimaLimite > limite)
            {
                if (totalDocumentosAtrasados == 0) PreencheLinhaTexto(ref dtResumo, "LimiteEstourado");
                PreencheLinhaTexto(ref dtResumo, "Total de Documentos em Aberto: " + totalDocumentosEmAberto.ToString("C"));
                PreencheLinhaTexto(ref dtResumo, "Valor dos Documentos Atrasados: " + totalDocumentosAtrasados.ToString("C"));
                if (!configuracao.ConsiderarPedidodeVendaCliente)
                {
                    PreencheLinhaTexto(ref dtResumo, "Total de Pedidos em Aberto: " + valorPedidos.ToString("C"));
                    if (valorPedido > 0) PreencheLinhaTexto(ref dtResumo, "Valor do Pedido Atual:" + valorPedido.ToString("C"));
                }
                
                PreencheLinhaTexto(ref dtResumo, "Total em Aberto: " + acimaLimite.ToString("C"));
                PreencheLinhaTexto(ref dtResumo, "Limite de Crédito do Cliente: " + limite.ToString("C"));
                decimal exedente = acimaLimite - limite;
                PreencheLinhaTexto(ref dtResumo, "Valor acima do Limite de Crédito: " + exedente.ToString("C"));
            }
            else PreencheLinhaTexto(ref dtResumo, "Aprovado");
            set.Tables.Add(dtDocs);
            set.Tables.Add(dtResumo);
            return set;
        }
    }
}
