/*
 * Builds in-memory tables that mirror the outgoing invoice form for a preview, and brings sales
 * orders into that invoice. The three Empacotar methods read the current screen state. Header
 * fields go into a one-row table, product and service grid rows into one item table, and withheld
 * taxes into a third; rows marked for deletion are skipped. Order import runs SelecionarPedidos
 * and then AdicionarPedidos, which rejects orders already in the orders grid, adds the new keys to
 * that grid, and re-reads every order the grid holds. Each order is fetched, deserialized, checked
 * against the invoice and copied onto the form, after which the summed discount and freight are
 * written back; a failed check raises an error on the thread and throws, stopping the remaining
 * steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using Utl = PelsaZa.OfficeManager.ControleCl.Utilidades;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
    {
        #region Private Methods
        /// <summary>
        /// Builds a single-row table holding the invoice header as currently shown on screen. The
        /// columns are typed, so each assigned value must convert to the declared type. Ids and
        /// amounts go through Utl.ObterValorCampoInteiro and Utl.ObterValorCampoDecimal, while
        /// other columns take the component's PFValue or EKValue directly.
        /// </summary>
        private DataTable EmpacotarCabecalhoParaPreVisualizacao()
        {
            DataTable cabecalho = new DataTable();

            cabecalho.Columns.Add("SerieId", typeof(int));
            cabecalho.Columns.Add("ClienteId", typeof(int));
            cabecalho.Columns.Add("FornecedorNfeId", typeof(int));
            cabecalho.Columns.Add("EmpresaDestinoId", typeof(int));
            cabecalho.Columns.Add("TransportadorId", typeof(int));
            cabecalho.Columns.Add("RedespachoId", typeof(int));
            cabecalho.Columns.Add("Numero", typeof(int));
            cabecalho.Columns.Add("Serie", typeof(int));
            cabecalho.Columns.Add("CFOP", typeof(string));
            cabecalho.Columns.Add("TipoOperacaoEk", typeof(string));
            cabecalho.Columns.Add("DataEmissao", typeof(DateTime));
            cabecalho.Columns.Add("Observacao", typeof(string));
            cabecalho.Columns.Add("Desconto", typeof(decimal));
            cabecalho.Columns.Add("CondicaoPagamento", typeof(string));
            cabecalho.Columns.Add("MeioPagamento", typeof(string));
            cabecalho.Columns.Add("AgenteComercial", typeof(string));
            cabecalho.Columns.Add("AliquotaICMSFrete", typeof(decimal));
            cabecalho.Columns.Add("BaseCalculoICMSFrete", typeof(decimal));
            cabecalho.Columns.Add("ValorICMSFrete", typeof(decimal));
            cabecalho.Columns.Add("ValorFrete", typeof(decimal));
            cabecalho.Columns.Add("FreteValorST", typeof(decimal));
            cabecalho.Columns.Add("FreteBaseCalculoICMSST", typeof(decimal));
            cabecalho.Columns.Add("FreteAliquotaICMSST", typeof(decimal));
            cabecalho.Columns.Add("FreteValorICMSST", typeof(decimal));
            cabecalho.Columns.Add("Placa", typeof(string));
            cabecalho.Columns.Add("UFPlacaTransportador", typeof(string));
            cabecalho.Columns.Add("Marca", typeof(string));
            cabecalho.Columns.Add("PesoBruto", typeof(decimal));
            cabecalho.Columns.Add("PesoLiquido", typeof(decimal));
            cabecalho.Columns.Add("QuantidadeVolumes", typeof(string));
            cabecalho.Columns.Add("NumeroVolumes", typeof(string));
            cabecalho.Columns.Add("Especie", typeof(string));
            cabecalho.Columns.Add("ResponsavelFrete", typeof(string));
            cabecalho.Columns.Add("BaseCalculoICMS", typeof(decimal));
            cabecalho.Columns.Add("ValorTotalICMS", typeof(decimal));
            cabecalho.Columns.Add("BaseCalculoICMSSubstituicao", typeof(decimal));
            cabecalho.Columns.Add("ValorICMSSubstituicao", typeof(decimal));
            cabecalho.Columns.Add("ValorSeguro", typeof(decimal));
            cabecalho.Columns.Add("Despesas", typeof(decimal));
            cabecalho.Columns.Add("ValorTotalIPI", typeof(decimal));
            cabecalho.Columns.Add("ValorTotalNotaFiscal", typeof(decimal));
            cabecalho.Columns.Add("ValorTotalProdutos", typeof(decimal));
            cabecalho.Columns.Add("OrdemCompra", typeof(string));

            // NewRow only creates a row with this table's schema; the row is not part of the table
            // until Rows.Add below.
            DataRow linha = cabecalho.NewRow();
            linha["SerieId"] = Utl.ObterValorCampoInteiro(this.componSerie);
            linha["ClienteId"] = Utl.ObterValorCampoInteiro(this.componClienteNota);
            // DataTable resolves column names without regard to case when there is no exact match,
            // so this assignment reaches the column declared as FornecedorNfeId.
            linha["FornecedorNFEId"] = Utl.ObterValorCampoInteiro(this.componFornecedorNFE);
            linha["EmpresaDestinoId"] = Utl.ObterValorCampoInteiro(this.componEmpresaDestino);
            linha["TransportadorId"] = Utl.ObterValorCampoInteiro(this.componTransportadorNota);
            linha["RedespachoId"] = Utl.ObterValorCampoInteiro(this.componRedespacho);
            linha["Numero"] = Utl.ObterValorCampoInteiro(this.componNumero);
            // The series component feeds two columns: SerieId above gets its integer value, and
            // Serie gets its PFValue, which must convert to int because the column is typed int.
            linha["Serie"] = this.componSerie.PFValue;
            linha["CFOP"] = this.componCfopNota.PFValue;
            linha["TipoOperacaoEk"] = this.componTipoOperacaoNota.EKValue;
            linha["DataEmissao"] = Utl.ObterValorCampoData(this.componDataEmissao);
            linha["Observacao"] = this.cpoObservacoes.Text;
            // The preview discount is the commercial discount plus the ICMS exemption total, e.g.
            // 10.00 and 2.50 give 12.50, so Desconto does not match either field alone.
            linha["Desconto"] = Utl.ObterValorCampoDecimal(this.componValorTotalDescontoComercial) + Utl.ObterValorCampoDecimal(this.componValorTotalICMSDesoneracao);
            linha["CondicaoPagamento"] = this.componCondicaoPagamentoNota.PFValue;
            linha["MeioPagamento"] = this.componMeioPagamentoNota.PFValue;
            linha["AgenteComercial"] = this.componAgenteComercialNota.PFValue;
            linha["AliquotaICMSFrete"] = Utl.ObterValorCampoDecimal(this.componAliquotaICMSFrete);
            linha["BaseCalculoICMSFrete"] = Utl.ObterValorCampoDecimal(this.componBaseCalculoICMSFrete);
            linha["ValorICMSFrete"] = Utl.ObterValorCampoDecimal(this.componValorICMSFrete);
            linha["ValorFrete"] = Utl.ObterValorCampoDecimal(this.componValorFrete);
            linha["FreteValorST"] = Utl.ObterValorCampoDecimal(this.componFreteValorST);
            linha["FreteBaseCalculoICMSST"] = Utl.ObterValorCampoDecimal(this.componFreteBaseCalculoICMSST);
            linha["FreteAliquotaICMSST"] = Utl.ObterValorCampoDecimal(this.componFreteAliquotaICMSST);
            linha["FreteValorICMSST"] = Utl.ObterValorCampoDecimal(this.componFreteValorICMSST);
            // Placa, UF, Marca, volume counts and Especie are taken as EKValue strings, not
            // converted, which is why QuantidadeVolumes and NumeroVolumes are string columns.
            linha["Placa"] = this.componPlaca.EKValue;
            linha["UFPlacaTransportador"] = this.componUFPlacaTransportador.EKValue;
            linha["Marca"] = this.componMarca.EKValue;
            linha["PesoBruto"] = Utl.ObterValorCampoDecimal(this.componPesoBruto);
            linha["PesoLiquido"] = Utl.ObterValorCampoDecimal(this.componPesoLiquido);
            linha["QuantidadeVolumes"] = this.componQuantidadeVolumes.EKValue;
            linha["NumeroVolumes"] = this.componNumeroVolumes.EKValue;
            linha["Especie"] = this.componEspecie.EKValue;
            linha["ResponsavelFrete"] = this.componResponsavelFrete.PFValue;
            linha["BaseCalculoICMS"] = Utl.ObterValorCampoDecimal(this.componBaseCalculoICMS);
            linha["ValorTotalICMS"] = Utl.ObterValorCampoDecimal(this.componValorTotalICMS);
            linha["BaseCalculoICMSSubstituicao"] = Utl.ObterValorCampoDecimal(this.componBaseCalculoSubstituicao);
            linha["ValorICMSSubstituicao"] = Utl.ObterValorCampoDecimal(this.componValorICMSSubstituicao);
            linha["ValorFrete"] = Utl.ObterValorCampoDecimal(this.componValorFrete);
            linha["ValorSeguro"] = Utl.ObterValorCampoDecimal(this.componValorSeguro);
            linha["Despesas"] = Utl.ObterValorCampoDecimal(this.componDespesas);
            linha["ValorTotalIPI"] = Utl.ObterValorCampoDecimal(this.componValorTotalIPI);
            linha["ValorTotalNotaFiscal"] = Utl.ObterValorCampoDecimal(this.componValorTotalNota);
            linha["ValorTotalProdutos"] = Utl.ObterValorCampoDecimal(this.componValorTotalProdutos);
            linha["OrdemCompra"] = this.componOrdemCompraCliente.EKValue;

            // The returned table always has exactly one row, built from whatever the fields hold
            // at call time, including empty or zero values.
            cabecalho.Rows.Add(linha);

            return cabecalho;
        }

        /// <summary>
        /// Builds one item table named Itens holding both products and services in the same schema,
        /// products first. A product row has ServicoId 0, and a service row has MaterialId and
        /// VarianteId 0, which is how a consumer can tell the two kinds apart.
        /// </summary>
        private DataTable EmpacotarItensParaPrevisualizacao()
        {
            DataTable itens = new DataTable("Itens");
            itens.Columns.Add("Sequencial", typeof(int));
            itens.Columns.Add("MaterialId", typeof(int));
            itens.Columns.Add("ServicoId", typeof(int));
            itens.Columns.Add("VarianteId", typeof(int));
            itens.Columns.Add("UnidadeId", typeof(int));
            itens.Columns.Add("Quantidade", typeof(decimal));
            itens.Columns.Add("ValorUnitario", typeof(decimal));
            itens.Columns.Add("ValorTotal", typeof(decimal));
            itens.Columns.Add("ValorICMS", typeof(decimal));
            itens.Columns.Add("ValorIPI", typeof(decimal));
            itens.Columns.Add("AliquotaICMS", typeof(decimal));
            itens.Columns.Add("AliquotaIPI", typeof(decimal));

            // Only the row count of the grid control decides whether the loop runs; the rows
            // themselves are read from the grid's data objects.
            if (this.dgProdutos.Items.Count > 0)
            {
                // Each grid has its own counter starting at 0, so the numbers restart for
                // services: two products and one service yield Sequencial values 1, 2 and 1.
                int sequencial = 0;
                foreach (BrabevexDataObject obj in this.componDgProdutos.Objects)
                {
                    // Rows flagged for deletion are still present in Objects until the form saves,
                    // so they are excluded here so that the preview matches what will remain.
                    if (obj.Event != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.BRABEVEX_OBJ_DELETE)
                    {
                        // this.Get turns the grid row into a hashtable of its field values. LerInt
                        // and LerDecimal then read those values by the fixed field names below.
                        BrabevexHashTable htProduto = this.Get(obj);

                        // Values are passed by position and must follow the column order declared
                        // above: Sequencial, MaterialId, ServicoId, VarianteId, UnidadeId, then
                        // the amounts and rates.
                        itens.Rows.Add(++sequencial,
                                       UtilidadesGn.LerInt(htProduto, "MaterialItem"),
                                       0,
                                       UtilidadesGn.LerInt(htProduto, "VarianteItem"),
                                       UtilidadesGn.LerInt(htProduto, "UnidadeItem"),
                                       UtilidadesGn.LerDecimal(htProduto, "Quantidade"),
                                       UtilidadesGn.LerDecimal(htProduto, "ValorUnitario"),
                                       UtilidadesGn.LerDecimal(htProduto, "ValorTotal"),
                                       UtilidadesGn.LerDecimal(htProduto, "ValorICMS"),
                                       UtilidadesGn.LerDecimal(htProduto, "ValorIPI"),
                                       UtilidadesGn.LerDecimal(htProduto, "AliquotaICMS"),
                                       UtilidadesGn.LerDecimal(htProduto, "AliquotaIPI")
                                       );
                    }
                }
            }

            // Service rows are appended after all product rows in the same table, using the same
            // deleted-row filter.
            if (this.dgServicos.Items.Count > 0)
            {
                int sequencial = 0;
                foreach (BrabevexDataObject obj in this.componDgServicos.Objects)
                {
                    if (obj.Event != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.BRABEVEX_OBJ_DELETE)
                    {
                        BrabevexHashTable htServico = this.Get(obj);

                        // Services carry no material, variant or IPI, so those positions are
                        // filled with 0 and 0m, while quantity, price, total and ICMS come from
                        // the service row.
                        itens.Rows.Add(
                            ++sequencial,
                            0,
                            UtilidadesGn.LerInt(htServico, "ServicoItem"),
                            0,
                            UtilidadesGn.LerInt(htServico, "UnidadeItem"),
                            UtilidadesGn.LerDecimal(htServico, "Quantidade"),
                            UtilidadesGn.LerDecimal(htServico, "ValorUnitario"),
                            UtilidadesGn.LerDecimal(htServico, "ValorTotal"),
                            UtilidadesGn.LerDecimal(htServico, "ValorICMS"),
                            0m,
                            UtilidadesGn.LerDecimal(htServico, "AliquotaICMS"),
                            0m
                            );
                    }
                }
            }
            return itens;
        }

        /// <summary>
        /// Passa os dados que estão no browser.
        /// </summary>
        private DataTable EmpacotarImpostosRetidosParaPrevisualizacao()
        {
            // Unlike the item table, the hashtable keys here are the Name properties of the grid's
            // column components, so renaming those components changes which values are read.
            DataTable itens = new DataTable("ImpostosRetidos");
            itens.Columns.Add("ImpostoId", typeof(string));
            itens.Columns.Add("Percentual", typeof(decimal));
            itens.Columns.Add("Valor", typeof(decimal));

            if (this.dgImpostos.Items.Count > 0)
            {
                foreach (BrabevexDataObject obj in this.componDgImpostos.Objects)
                {
                    if (obj.Event != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.BRABEVEX_OBJ_DELETE)
                    {
                        BrabevexHashTable htImposto = this.Get(obj);

                        // The tax id is read as an int, but ImpostoId is a string column, so
                        // DataTable stores it as its text form.
                        itens.Rows.Add(
                            UtilidadesGn.LerInt(htImposto, this.componDgImpostosImpostoNota.Name),
                            UtilidadesGn.LerDecimal(htImposto, this.componDgImpostosPercentual.Name),
                            UtilidadesGn.LerDecimal(htImposto, this.componDgImpostosValor.Name)
                            );
                    }
                }
            }
            return itens;
        }


        /// <summary>
        /// Opens the sales order selection action form and reads back the keys the user picked. The
        /// result travels through FormCompon.ActivationInfo.CustomValue rather than a return value.
        /// </summary>
        private List<string> SelecionarPedidos()
        {
            Utl.ChamarFormularioAcao("ActSelecionarPedidosVendas", "PelsaZa.SGE.Vendas.Fronteira", this.FormCompon, this.Thread);
            // CustomValue must be a Hashtable or the cast throws. The as operator yields null when
            // the SelecaoMultipla entry is missing or not a List<string>, and AdicionarPedidos
            // treats that null the same as an empty selection.
            List<string> chavesAcessosPedidos = ((Hashtable)this.FormCompon.ActivationInfo.CustomValue)["SelecaoMultipla"] as List<string>;
            return chavesAcessosPedidos;
        }

        /// <summary>
        /// Clears the orders grid and, with it, the product and service grids. When no order is
        /// associated nothing is cleared, so items entered by hand without orders stay in place.
        /// </summary>
        private void RemoverPedidos()
        {
            if (this.componDgPedidos.Objects.Count > 0)
            {
                // remover todos os itens e servicos
                Utl.LimparGrid(this.componDgPedidos);
                Utl.LimparGrid(this.componDgProdutos);
                Utl.LimparGrid(this.componDgServicos);
            }
        }

        /// <summary>
        /// The steps run in this order so that a duplicate is rejected before any row is added.
        /// Association has to finish before import, because import reads the order ids back from
        /// the grid rather than from this list.
        /// </summary>
        private void AdicionarPedidos(List<string> chavesAcessosPedidos)
        {
            if (chavesAcessosPedidos != null && chavesAcessosPedidos.Count > 0)
            {
                this.CrivoPedidoInedito(chavesAcessosPedidos);
                this.AssociarPedidos(chavesAcessosPedidos);
                this.ImportarDadosPedidosAssociados();
            }
        }

        /// <summary>
        /// Adds one orders-grid row per selected key through the grid's expand entry form. Each key
        /// goes into the field named after the PedidoFaturado column component.
        /// </summary>
        private void AssociarPedidos(List<string> chavesAcessosPedidos)
        {
            BrabevexEntryForm frm = this.componDgPedidos.GetExpandEntryForm().FormCompon;

            foreach (string chavePedido in chavesAcessosPedidos)
            {
                // NewHandler opens a fresh entry for every key, so each PreencherCampoFormulario
                // call fills a new row instead of overwriting the previous one.
                frm.NewHandler(null, null);
                Utl.PreencherCampoFormulario(frm, this.componDgPedidosPedidoFaturado.Name, chavePedido);
            }

            // Closing the entry form and then running FillHandler refreshes the grid, so the newly
            // added rows are visible to ObterDadosGrid in ImportarDadosPedidosAssociados.
            frm.CloseHandler(null, null);
            bool preencher = true;
            this.componDgPedidos.FillHandler(true, ref preencher);
        }

        /// <summary>
        /// Imports every order in the grid and accumulates its discount and freight. The totals are
        /// written to the form only after all orders are imported, so one field update covers the
        /// whole set.
        /// </summary>
        private void ImportarDadosPedidosAssociados()
        {
            decimal descontoTotal = 0;
            decimal valorFreteTotal = 0;
            // All rows of the orders grid are read, including orders associated by earlier
            // selections, so those orders are imported again and the totals cover every associated
            // order, not just the new ones.
            ArrayList pedidosFaturados = Utl.ObterDadosGrid(this.componDgPedidos, this.componDgPedidosPedidoFaturado.Name);
            // Each grid value is cast to int by the foreach, so the PedidoFaturado values must be
            // boxed integers.
            foreach (int idPedido in pedidosFaturados)
            {
                PedidoNfsDto infoPedido = this.ObterInfoPedido(idPedido);
                this.ImportarPedido(infoPedido);

                descontoTotal += infoPedido.ValorDesconto;
                valorFreteTotal += infoPedido.ValorFrete;
            }
            // Totals are rounded to two decimals before validation, e.g. discounts 10.005 and
            // 3.333 sum to 13.338 and are written as 13.34.
            this.componValorTotalDescontoComercial.Validate(decimal.Round(descontoTotal, 2));
            this.componValorFrete.Validate(decimal.Round(valorFreteTotal, 2));
        }

        /// <summary>
        /// Imports a single order. Validation checks run first and throw on failure, so a rejected
        /// order changes no header field and adds no item.
        /// </summary>
        private void ImportarPedido(PedidoNfsDto infoPedido)
        {
            // The import log is cleared at the start of each order, so the warning at the end
            // reports only this order's items that were not imported.
            this.LimparLogImportacaoPedidos();
            this.CrivoPedidoMesmoClienteNota(infoPedido);
            this.CrivoLiberadoFaturamento(infoPedido);
            this.CrivoPedidoNaoEncerrado(infoPedido);

            // Each suggestion writes the order's value into the matching header field through
            // Validate, so with several orders the last order processed sets these fields.
            this.SugerirTipoOperacao(infoPedido.TipoOperacao);
            this.SugerirCliente(infoPedido.Cliente);
            this.SugerirAgenteComercial(infoPedido.AgenteComercial);
            this.SugerirCFOP(infoPedido.CFOP);
            this.SugerirCondicaoPagamento(infoPedido.CondicaoPagamento);
            this.SugerirMeioPagamento(infoPedido.MeioPagamento);
            this.SugerirResponsavelFrete(infoPedido.ResponsavelFrete);

            // These suggestions take the whole order object; most of them apply a value only when
            // the order has a non-empty one.
            this.SugerirColeta(infoPedido);
            this.SugerirConsignatarioFretePago(infoPedido);
            this.SugerirDestinatario(infoPedido);
            this.SugerirEntrega(infoPedido);
            this.SugerirEspecie(infoPedido);
            this.SugerirMarca(infoPedido);
            this.SugerirLoteExportacao(infoPedido);
            this.SugerirNaturezaCarga(infoPedido);
            this.SugerirOrdemCompraCliente(infoPedido);
            this.SugerirRemetente(infoPedido);
            this.SugerirRedespacho(infoPedido);
            this.SugerirRedespachoFretePago(infoPedido);
            this.SugerirTransportador(infoPedido);

            this.SugerirNotaFiscalTransporteComoDocumentoOriginario(infoPedido);
            this.SugerirVeiculoCTe(infoPedido);
            
            // Items are imported after the header suggestions, so the item import runs with the
            // operation type, client and CFOP already set from this order.
            this.ImportarItensPedidos(infoPedido.Produtos);
            this.ImportarItensServicos(infoPedido.Servicos);

            this.AvisarSobreItensPedidoNaoImportados();
        }

        /// <summary>
        /// Like most Sugerir methods below, this leaves the current field value untouched when the
        /// order has no value for it.
        /// </summary>
        private void SugerirColeta(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Coleta))
            {
                this.componColeta.Validate(infoPedido.Coleta);
            }
        }

        /// <summary>
        /// Unlike the string suggestions, this is validated without checking for an empty value, so
        /// the order's value always replaces the field.
        /// </summary>
        private void SugerirConsignatarioFretePago(PedidoNfsDto infoPedido)
        {
            this.componCosignatarioFretePago.Validate(infoPedido.CosignatarioFretePago);
        }

        private void SugerirDestinatario(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Destinatario))
            {
                this.componDestinatario.Validate(infoPedido.Destinatario);
            }
        }

        private void SugerirEntrega(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Entrega))
            {
                this.componEntrega.Validate(infoPedido.Entrega);
            }
        }

        private void SugerirEspecie(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Especie))
            {
                this.componEspecie.Validate(infoPedido.Especie);
            }
        }

        private void SugerirMarca(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Marca))
            {
                this.componMarca.Validate(infoPedido.Marca);
            }
        }

        private void SugerirLoteExportacao(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.LoteExportacao))
            {
                this.componLoteExportacaoNota.Validate(infoPedido.LoteExportacao);
            }
        }

        private void SugerirNaturezaCarga(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.NaturezaCarga))
            {
                this.componNaturezaCarga.Validate(infoPedido.NaturezaCarga);
            }
        }

        private void SugerirOrdemCompraCliente(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.OrdemCompraCliente))
            {
                this.componOrdemCompraCliente.Validate(infoPedido.OrdemCompraCliente);
            }
        }

        private void SugerirRemetente(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Remetente))
            {
                this.componRemetente.Validate(infoPedido.Remetente);
            }
        }

        private void SugerirRedespacho(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Redespacho))
            {
                this.componRedespacho.Validate(infoPedido.Redespacho);
            }
        }

        /// <summary>
        /// Also applied without an emptiness check, so the order always overwrites the redispatch
        /// freight-paid field.
        /// </summary>
        private void SugerirRedespachoFretePago(PedidoNfsDto infoPedido)
        {
            this.componRedespachoFretePago.Validate(infoPedido.RedespachoFretePago);
        }

        /// <summary>
        /// The transporter field is validated first, so that its PFValue holds the value the name
        /// field is then filled from.
        /// </summary>
        private void SugerirTransportador(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Transportador))
            {
                this.componTransportadorNota.Validate(infoPedido.Transportador);
                this.componTransportadorNome.Validate(componTransportadorNota.PFValue);
            }
        }

        /// <summary>
        /// Fetches the order's data as a serialized string and deserializes it into a PedidoNfsDto.
        /// An id of zero or less skips the fetch and returns null.
        /// </summary>
        private PedidoNfsDto ObterInfoPedido(int idPedido)
        {
            PedidoNfsDto dto = null;
            if (idPedido > 0)
            {
                string retorno = this.ObterInformacoesPedido(idPedido);
                dto = UtilidadesGn.Desserializar<PedidoNfsDto>(retorno);
            }
            return dto;
        }
        #endregion

        #region Private Methods - Crivos de Validação
        /// <summary>
        /// Rejects the selection if any order already in the orders grid is among the selected
        /// keys. Rows marked for deletion are checked as well, since all data objects are scanned.
        /// </summary>
        private void CrivoPedidoInedito(List<string> chavesAcessosPedidos)
        {
            foreach (BrabevexDataObject obj in this.componDgPedidos.Objects)
            {
                BrabevexHashTable ht = this.Get(obj);
                int idPedido = UtilidadesGn.LerInt(ht, this.componDgPedidosPedidoFaturado.Name);
                // The match is by string, so keys must be the plain decimal form of the id: a grid
                // id 123 matches the key "123" but not "0123".
                if (chavesAcessosPedidos.Contains(idPedido.ToString()))
                {
                    // The error is first registered on the thread and then thrown using its full
                    // description, which aborts AdicionarPedidos before anything is associated.
                    this.Thread.Exception.Raise("OfficeManager", 6, string.Format("O pedido {0} já está associado a esta nota fiscal.", idPedido));
                    throw new Exception(this.Thread.Exception.FullDescription);
                }
            }
        }

        /// <summary>
        /// Rejects an order whose client differs from the client already on the invoice. When the
        /// invoice has no client yet the check passes, and SugerirCliente later fills it in from
        /// the order.
        /// </summary>
        private void CrivoPedidoMesmoClienteNota(PedidoNfsDto infoPedido)
        {
            int idCliente = Utl.ObterValorCampoInteiro(this.componClienteNota);
            // The client id only decides whether to check; the comparison itself uses EKValue. For
            // example, an invoice client id of 0 skips the check, while a set client whose EKValue
            // differs from the order's Cliente throws and lists both clients and the order number.
            if (idCliente > 0 && this.componClienteNota.EKValue != infoPedido.Cliente)
            {
                this.Thread.Exception.Raise("OfficeManager", 6,
                    "O pedido é de um cliente diferente da nota fiscal." +
                    string.Format("{0}{0}Cliente da nota fiscal: {1}{0}Cliente do pedido: {2}{0}Número do pedido: {3}", Environment.NewLine, this.componClienteNota.EKValue, infoPedido.Cliente, infoPedido.IdPedido));
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }
        #endregion
    }
}
