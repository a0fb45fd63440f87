/*
 * Server-side helpers for the sales-order outgoing invoice form that gather data from control and
 * entity classes and return it in simple forms: semicolon-joined strings, serialized
 * BrabevexHashTable text, or DataSet XML via UtilidadesGn.DataSetParaXML. Every method builds its
 * own control or entity objects around the shared brabevexPb and keeps no state between calls, so
 * they can run in any order. The two pre-posting generators take the same product/service XML
 * (first table products, second services). The two accounting generators each rebuild their inputs
 * and return XML. Lookups that find nothing mostly return an empty string, a sentinel value or an
 * empty serialized table instead of throwing. AnalisarCreditoCliente is the exception: a missing
 * company or client raises an exception.
 */
using System;
using System.Data;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using Brabevex.Collections;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Financeiro.ContasPagar.ControleSv;
using Brabevex.Security;
using PelsaZa.SGE.Vendas.ControleSv;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
    public partial class FrmNotaFiscalSaidaPedidoSv : Brabevex.Server.Forms.BrabevexDataEntrySv, Brabevex.Server.IBrabevexSideSv
    {
        /// <summary>
        /// Returns the product's PercIPI as text for the given material and company. Returns an
        /// empty string when no commercial data exists, so callers must accept both a number and
        /// "".
        /// </summary>
        private string ObterDadosComerciaisProduto(int codMaterial, string codigoEmpresa)
        {
            ControleProduto controleProduto = new ControleProduto(brabevexPb);

            DadoComercialProduto dadoComercialProduto = controleProduto.ObterDadoComercialProduto(codMaterial, codigoEmpresa);

            if (dadoComercialProduto != null)
            {
                return dadoComercialProduto.PercIPI.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Verifica se a interface de ContasReceber está ativa!
        /// </summary>
        /// <returns>true -> Está ativa.
        /// false -> Não está ativa</returns>
        private bool InterfaceContasReceberAtiva()
        {
            ControleSistema cs = new ControleSistema(brabevexPb);
            // Asks ControleSistema whether the interface identified by the codes "CR" and "FS" is
            // active and passes the result straight through.
            return cs.InterfaceEstaAtiva("CR","FS");
        }

        /// <summary>
        /// Returns Constants.MENOS_UM when the client is missing and Constants.ZERO when the client
        /// and the current company are in different countries. Otherwise it returns the ICMS rate
        /// between the company's state and the client's state. The country on each side is reached
        /// by chaining Pessoa → Endereco → Estado loads.
        /// </summary>
        private decimal ObterICMSClienteEmpresa(int idCliente)
        {
            ControleCliente controleCliente = new ControleCliente(brabevexPb);
            Cliente cliente = controleCliente.ObterCliente(idCliente);
            if (cliente == null)
            {
                // A separate sentinel from the foreign-client result, so callers can tell "client
                // not found" apart from "no rate applies".
                return Constants.MENOS_UM;
            }

            Pessoa clientePessoa = new Pessoa(brabevexPb);
            // Each Load uses the AutoId held by the previous record, so these lookups depend on
            // running in this order.
            clientePessoa.Load(cliente.PessoaCliente.AutoId);

            Endereco clienteEnd = new Endereco(brabevexPb);
            clienteEnd.Load(clientePessoa.EnderecoPessoa.AutoId);

            Estado clienteEstado = new Estado(brabevexPb);
            clienteEstado.Load(clienteEnd.EstadoEndereco.AutoId);
            // The state's country reference is read as a property value and converted to int, so
            // the two sides are compared as plain integers.
            int idPaisCliente = Convert.ToInt32(clienteEstado.GetSProperty(Estado.PaisEstado_Name));

            // Busca o estado da empresa corrente
            ControleEmpresa controleEmpresa = new ControleEmpresa(brabevexPb);
            Pessoa empPessoa = new Pessoa(brabevexPb);
            empPessoa.Load(controleEmpresa.EmpresaCorrente.Pessoa.AutoId);

            Endereco empEnd = new Endereco(brabevexPb);
            empEnd.Load(empPessoa.EnderecoPessoa.AutoId);

            Estado empEstado = new Estado(brabevexPb);
            empEstado.Load(empEnd.EstadoEndereco.AutoId);
            int idPaisEmp = Convert.ToInt32(empEstado.GetSProperty(Estado.PaisEstado_Name));

            // Example: company and client both in one country gives the rate from
            // ObterAliquotaICMSEntreEstados. A client abroad gives Constants.ZERO with no rate
            // lookup.
            if (idPaisCliente == idPaisEmp)
            {
                ControleICMSPorEstado controleIcmsPorEstado = new ControleICMSPorEstado(brabevexPb);

                decimal aliquotaICMS = controleIcmsPorEstado.ObterAliquotaICMSEntreEstados(empEstado, clienteEstado);

                return aliquotaICMS;
            }
            else
            {
                return Constants.ZERO;
            }
        }

        /// <summary>
        /// Returns a serialized table with one entry, keyed by Material.ForaUso_Name, holding the
        /// material's ForaUso value.
        /// </summary>
        private string ObterInformacaoProduto(int idProduto)
        {
            Material material = new Material(brabevexPb);
            material.Load(idProduto);

            BrabevexHashTable produtoInformacoesTable = new BrabevexHashTable();
            produtoInformacoesTable.Add(Material.ForaUso_Name, material.ForaUso);

            return produtoInformacoesTable.ToString();
        }

        /// <summary>
        /// Builds a positional, semicolon-separated record in this order: payment condition code,
        /// document type code, RetemIss, person Tipo, billing observation, receiving agent EKey,
        /// Suframa, foreign marker, IPICliente, and optionally NaturezaCliente EKey. That gives
        /// nine fields, or ten when the natureza is suggested, so parsers must read by position.
        /// </summary>
        private string ObterInformacoesCliente(int idCliente)
        {
            ControleCliente controleCliente = new ControleCliente(brabevexPb);
            Cliente cliente = controleCliente.ObterCliente(idCliente);           
            // The receivables configuration is read before the client null check, so it is fetched
            // even when the client does not exist.
            UtilitariosContasReceber utilitariosContasReceber = new ControleConfiguracaoContasReceber(brabevexPb).ObterConfiguracaoEmpresaCorrente(false);
            if (cliente == null)
            {
                // A missing client yields a completely empty string, not a record of empty fields.
                return "";
            }
            string retorno = "";
            // A missing payment condition or document type leaves an empty field. The later
            // optional fields use the literal text "null" instead, so callers must handle both
            // conventions.
            retorno += (cliente.CondicaoPagamentoCliente != null ? cliente.CondicaoPagamentoCliente.Codigo : "");
            retorno += ";";
            retorno += (cliente.TipoDocumentoCliente != null ? cliente.TipoDocumentoCliente.Codigo : "");
            retorno = retorno + ";" + cliente.RetemIss.ToString();
            retorno = retorno + ";" + cliente.PessoaCliente.Tipo;
            if (cliente.ObservacaoFaturamento != string.Empty)
            {
                // The default invoice observation is appended after a newline only when the client
                // has its own observation. Otherwise the field is "null" and no default text is
                // sent.
                retorno = retorno + ";" + cliente.ObservacaoFaturamento + Environment.NewLine + ObterObservacaoPadrao();
            }
            else
            {
                retorno += ";null";
            }
            if (cliente.AgenteRecebedorCliente != null)
            {
                retorno = retorno + ";" + cliente.AgenteRecebedorCliente.EKey;
            }
            else
            {
                retorno += ";null";
            }
            if (cliente.PessoaCliente.Suframa != null)
            {
                retorno = retorno + ";" + cliente.PessoaCliente.Suframa;
            }
            else
            {
                retorno += ";null";
            }
            // Verifica Fora do País:
            if (ObterCodigoPais(cliente.PessoaCliente.AutoId) == ObterCodigoPais(new ControleEmpresa(brabevexPb).EmpresaCorrente.Pessoa.AutoId))
            {
                retorno += ";null";
            }
            else
            {
                retorno += ";LocalizaForaPais";
            }
            retorno = retorno + ";" + cliente.IPICliente.ToString();
            // The natureza field is added only when SugerirNaturezaContasReceber is true. In that
            // case a missing natureza is sent as "null".
            if (utilitariosContasReceber.SugerirNaturezaContasReceber == true)
            {
                retorno = retorno + ";" + (cliente.NaturezaCliente != null ? cliente.NaturezaCliente.EKey : "null");
            }
            return retorno;
        }

        /// <summary>
        /// Reads ObservacaoPadraoNFS from the current company's invoice configuration; used by
        /// ObterInformacoesCliente.
        /// </summary>
        private string ObterObservacaoPadrao()
        {
            ControleConfiguracaoNotasFiscais controleConfiguracao = new ControleConfiguracaoNotasFiscais(brabevexPb);
            return controleConfiguracao.ConfiguracaoNotasFiscaisEmpresaCorrente.ObservacaoPadraoNFS;
        }

        /// <summary>
        /// Returns the order's item DataSet serialized to XML.
        /// </summary>
        private string ObterItensPedido(int numPedido)
        {
            ControlePedido controlePedido = new ControlePedido(brabevexPb);
            DataSet dados = controlePedido.ObterItens(numPedido);
            return UtilidadesGn.DataSetParaXML(dados);
        }

        /// <summary>
        /// Returns the invoice configuration parameters DataSet as XML.
        /// </summary>
        private string ObterParametrosNotasFiscais()
        {
            ControleConfiguracaoNotasFiscais ctrl = new ControleConfiguracaoNotasFiscais(brabevexPb);
            return UtilidadesGn.DataSetParaXML(ctrl.ObterParametros());
        }

        /// <summary>
        /// Returns the parameters of the given outgoing invoice as XML.
        /// </summary>
        private string ObterParametrosNotaFiscalSaida(int idNotaFiscalSaida)
        {
            ControleNotaFiscalSaida ctrl = new ControleNotaFiscalSaida(brabevexPb);
            return UtilidadesGn.DataSetParaXML(ctrl.ObterParametros(idNotaFiscalSaida));
        }

        /// <summary>
        /// Returns the serialized table of possible CFOPs for the operation type. Returns the
        /// literal text "Erro" when the control yields null, so callers must test for that marker
        /// before parsing.
        /// </summary>
        private string ObterCFOsPossiveisTipoOperacao(int idTipoOperacao)
        {
            ControleTipoOperacao controleTipoOperacao = new ControleTipoOperacao(brabevexPb);
            BrabevexHashTable cfOPDescricoes = controleTipoOperacao.MontarCFOsPossiveisTipoOperacao(idTipoOperacao);
            if (cfOPDescricoes != null)
            {
                return cfOPDescricoes.ToString();
            }
            else
            {
                return "Erro";
            }
        }

        /// <summary>
        /// Loads the CFOp record by id and returns only its Descricao.
        /// </summary>
        private string ObterDescricaoCFOP(int idCFOP)
        {
            CFOp ctrl = new CFOp(brabevexPb);
            ctrl.Load(idCFOP);
            return ctrl.Descricao;
        }

        /// <summary>
        /// Same contract as ObterCFOsPossiveisTipoOperacao: a serialized options table, or "Erro"
        /// when the control returns null.
        /// </summary>
        private string ObterHashTableTipoOperacao(int idTipoOperacao)
        {
            ControleTipoOperacao controleTipoOperacao = new ControleTipoOperacao(brabevexPb);
            BrabevexHashTable tableDics = controleTipoOperacao.MontarOpcoesTipoOperacao(idTipoOperacao);
            if (tableDics != null)
            {
                return tableDics.ToString();
            }
            else
            {
                return "Erro";
            }
        }

        /// <summary>
        /// Returns the order's Observacao, or an empty string when the order is not found.
        /// </summary>
        private string ObterObservacaoPedido(int numPedido)
        {
            ControlePedido controlePedido = new ControlePedido(brabevexPb);
            Pedido pedido = controlePedido.ObterPedido(numPedido);
            if (pedido == null)
            {
                return "";
            }
            return pedido.Observacao;
        }

        /// <summary>
        /// O método retorna os embarques que compuseram a nota fiscal de saída que foi passada como parâmetro.
        /// </summary>
        /// <param name="idNota">Representa o id da nota fiscal de saída</param>
        /// <returns>Retorna um objeto BrabevexHashTable na forma de serialização, contendo os embarques que compuseram a nota fiscal</returns>
        private string ObterEmbarquesNota(int idNota)
        {
            NotaFiscalSaida notaFiscalSaida = new NotaFiscalSaida(brabevexPb);
            // Only AutoId is set and the invoice is never loaded, so the shipment lookup receives
            // an invoice identified by its id alone.
            notaFiscalSaida.AutoId = idNota;
            Exportacao.ControleSv.ControleEmbarque controleEmbarque = new Exportacao.ControleSv.ControleEmbarque(brabevexPb);
            EmbarquesLotesExportacao embarquesLotesExportacao = controleEmbarque.ObterEmbarquesNota(notaFiscalSaida);
            BrabevexHashTable embarques = new BrabevexHashTable();
            // A null or empty result produces a serialized empty table. Otherwise each shipment is
            // keyed by its EKey with its PsFormat text as the value.
            if (embarquesLotesExportacao != null && embarquesLotesExportacao.HasObjects)
            {
                foreach (EmbarqueLoteExportacao embarque in embarquesLotesExportacao)
                {
                    embarques.Add(embarque.EKey, embarque.PsFormat());
                }
            }
            return embarques.ToString();
        }

        /// <summary>
        /// Retorna as informações do pedido de fornecimento do Ticket passado como parâmetro
        /// </summary>
        /// <param name="idTicket">Representa o id do Ticket cujas informações serão retornadas</param>
        /// <returns>Retorna o pedido de fornecimento do Ticket</returns>
        private string ObterInfoTicket(int idTicket)
        {
            BrabevexHashTable ticketPA = new BrabevexHashTable();
            // An idTicket of zero or less skips the lookup and returns a serialized empty table.
            if (idTicket > 0)
            {
                Siderurgia.Entidade.TicketPA tpa = new Siderurgia.Entidade.TicketPA(brabevexPb);
                tpa.Load(idTicket);
                ticketPA.Add("LoteEk", tpa.Lote != null ? tpa.Lote.EKey : "");
                // The cast to decimal happens before dividing, so the division is decimal and
                // keeps the fraction. Example: 25500 becomes 25.5, stored under
                // "PesoLiquidoToneladas".
                ticketPA.Add("PesoLiquidoToneladas", (decimal)tpa.PesoLiquido / 1000);
            }
            return ticketPA.ToString();
        }

        //Analisar Crédito Cliente no Momento da NF.
        /// <summary>
        /// Método realiza a análise de crédito do cliente sendo usado na dialog de emissão de nota fiscal.
        /// </summary>
        /// <param name="idEmpresa">Id da Empresa</param>
        /// <param name="idCliente">Id do Cliente</param>
        /// <param name="valorNota">Valor total da Nota Fiscal</param>
        /// <returns>retorna o dataset com o resultado da aprovação</returns>
        private DataSet AnalisarCreditoCliente(int idEmpresa, int idCliente, decimal valorNota, string akCondicaoPagamento)
        {
            PelsaZa.SGE.Entidade.Empresa empresa = new PelsaZa.SGE.Entidade.Empresa(brabevexPb);
            empresa.AutoId = idEmpresa;
            // The company is checked only for existence by AutoId; it is passed to AprovaPedido
            // without being loaded.
            if (empresa.Exists())
            {
                ControleCreditoClientes controleCreditoClientes = new ControleCreditoClientes(brabevexPb);
                ControleCliente controleCliente = new ControleCliente(brabevexPb);
                Cliente cliente = controleCliente.ObterCliente(idCliente);

                if (cliente != null)
                {
                    // Returns the credit approval DataSet from AprovaPedido unchanged. The call
                    // passes the fixed flags false and true together with the payment condition
                    // key.
                    return controleCreditoClientes.AprovaPedido(empresa, cliente, valorNota, false, true, akCondicaoPagamento);
                }
                else
                {
                    // Raises message 11 of "FrmPedidoCl" when the client is missing and message 12
                    // when the company is missing. It then throws an Exception carrying the
                    // resulting FullDescription.
                    Thread.Exception.Raise("FrmPedidoCl", 11);
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
            else
            {
                Thread.Exception.Raise("FrmPedidoCl", 12);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private string ObterComissoesAgenteComercial(int idAgenteComercial)
        {
            ControleAgenteComercial controleAgenteComercial = new ControleAgenteComercial(brabevexPb);
            AgenteComercial agenteComercial = controleAgenteComercial.ObterAgenteComercial(idAgenteComercial);
            if (agenteComercial == null)
            {
                return "";
            }

            // Joins four percentages in this order: products, services, product coordinator,
            // service coordinator. The later values are converted by string concatenation. A
            // missing agent returns an empty string.
            return agenteComercial.PercComissaoProdutos.ToString() + ";" +
                    agenteComercial.PercComissaoServicos + ";" +
                    agenteComercial.PercComissaoProdutoCoordenador + ";" +
                    agenteComercial.PercComissaoServicoCoordenador;
        }

        /// <summary>
        /// Método realiza a previsão de apuração do faturamento de saída.
        /// </summary>
        /// <param name="idCliente">Id do Cliente</param>
        /// <param name="valorTotalNota">Valor total da nota</param>
        /// <param name="dadosProdutosServicos">Dados dos itens que compõe a nota</param>
        /// <returns>retorna o XML do dataset da previsão de apuração do faturamento de saída.</returns>
        private String GerarPreLancamentosApuracao(int idCliente, decimal valorTotalNota, String dadosProdutosServicos)
        {
            // The XML must contain at least two tables, products first and services second. With
            // fewer tables the Tables[1] access throws.
            DataSet dadosGeraisDataSet = UtilidadesGn.XMLParaDataSet(dadosProdutosServicos);
            DataTable dadosProdutos = dadosGeraisDataSet.Tables[0];
            DataTable dadosServicos = dadosGeraisDataSet.Tables[1];

            Cliente cliente = new Cliente(brabevexPb);
            // The client is loaded directly by id, and the company used is the current company,
            // not one chosen by the caller.
            cliente.Load(idCliente);
            Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;

            GeradorPreLancamentosApuracaoFaturamentoSaida gerador = new GeradorPreLancamentosApuracaoFaturamentoSaida(brabevexPb);
            gerador.InformarCliente(cliente);
            gerador.InformarEmpresa(empresa);
            gerador.InformarValorTotalNotaFiscal(valorTotalNota);

            foreach (DataRow item in dadosProdutos.Rows)
            {
                int idMaterial = UtilidadesSv.LerInt(item, "IdMaterial");
                // Rows whose IdMaterial is zero or less are skipped. For products the fourth tax
                // value passed is ValorIPI, while for services the same position receives
                // ValorISS.
                if (idMaterial > 0)
                {
                    Material material = new Material(brabevexPb);
                    material.Load(idMaterial);

                    gerador.InformarItem(material,
                        UtilidadesSv.LerDecimal(item, "Valor"),
                        UtilidadesSv.LerDecimal(item, "ValorICMS"),
                        UtilidadesSv.LerDecimal(item, "ValorIPI"),
                        UtilidadesSv.LerDecimal(item, "ValorPIS"),
                        UtilidadesSv.LerDecimal(item, "ValorCofins"));
                }
            }
            foreach (DataRow item in dadosServicos.Rows)
            {
                int idServico = UtilidadesSv.LerInt(item, "IdServico");
                if (idServico > 0)
                {
                    ServicoPadronizado servicoPadronizado = new ServicoPadronizado(brabevexPb);
                    servicoPadronizado.Load(idServico);

                    gerador.InformarItem(servicoPadronizado,
                        UtilidadesSv.LerDecimal(item, "Valor"),
                        UtilidadesSv.LerDecimal(item, "ValorICMS"),
                        UtilidadesSv.LerDecimal(item, "ValorISS"),
                        UtilidadesSv.LerDecimal(item, "ValorPIS"),
                        UtilidadesSv.LerDecimal(item, "ValorCofins"));
                }
            }

            // The table returned by Gerar is wrapped in a new DataSet so it can be serialized with
            // DataSetParaXML.
            DataTable transientSet = gerador.Gerar();
            DataSet pre = new DataSet();
            pre.Tables.Add(transientSet);

            return UtilidadesGn.DataSetParaXML(pre);
        }

        private System.DateTime ObterDataBloqueioApuracao()
        {
            ControleImportacao controleImportacao = new ControleImportacao(brabevexPb);
            // Returns the blocking date given by ControleImportacao, with no adjustment.
            DateTime dataBloqueio = controleImportacao.ObterDataBloqueio();
            return dataBloqueio;
        }

        private String GerarPreLancamentosContabeis(DateTime data, int idCliente,
                                        int idTipoOperacao, String dadosImpostosRetidos,
                                        String dadosComplementares, String dadosProdutosServicos, decimal valor)
        {
            // Retained taxes and complementary data arrive as serialized BrabevexHashTable text
            // and are rebuilt with LoadString before use.
            BrabevexHashTable impostosRetidos = new BrabevexHashTable();
            impostosRetidos.LoadString(dadosImpostosRetidos);

            BrabevexHashTable dadosComplementaresTable = new BrabevexHashTable();
            dadosComplementaresTable.LoadString(dadosComplementares);

            DataSet dadosGeraisDataSet = UtilidadesGn.XMLParaDataSet(dadosProdutosServicos);
            // Uses the same two-table layout as GerarPreLancamentosApuracao: products in the first
            // table, services in the second.
            DataTable dadosProdutos = dadosGeraisDataSet.Tables[0];
            DataTable dadosServicos = dadosGeraisDataSet.Tables[1];

            GeradorPreLancamentosFaturamentoSaida geradorPre = new GeradorPreLancamentosFaturamentoSaida(brabevexPb);
            // All inputs are forwarded to GerarPreLancamentos, with the last argument fixed at 0.
            DataSet pre = geradorPre.GerarPreLancamentos(data, idCliente, idTipoOperacao,
                                                            impostosRetidos, dadosComplementaresTable,
                                                            dadosProdutos, dadosServicos, valor, 0);



            return UtilidadesGn.DataSetParaXML(pre);
        }

        private bool InterfaceApuracaoAtiva()
        {
            ControleSistema cs = new ControleSistema(brabevexPb);
            // Same check as InterfaceContasReceberAtiva, but with the interface codes "AR" and
            // "FS".
            return cs.InterfaceEstaAtiva("AR","FS");
        }

        ///<summary>
        ///Método de retorno da Data Limite para Alteração de lançamentos de contabilidade
        ///</summary>
        ///<returns>
        ///Retorna a data limite contabilidade.
        ///</returns>
        public DateTime ObterDataLimiteContabilidade()
        {
            ControleLancamento cl = new ControleLancamento(brabevexPb);
            // Asks ControleLancamento for the limit date using the code "FS" and returns it
            // unchanged.
            return cl.ObterDataLimiteContabilidade("FS");
        }
    }
}
