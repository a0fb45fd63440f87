/*
 * Computes the invoice's summary totals from the product and service grids and checks them before
 * use. Each grid totaler stores its own share of every combined tax in fields. It then writes to
 * the summary component that share plus the other grid's stored share, so either totaler can run
 * alone without losing the other side. Both totalers finish through AtualizaValorTotalNota, which
 * builds the note total from the summary components, not from the grids. Any change to the tax
 * totals or the note total tells the accounting controller. The Verificar methods recompute single
 * totals from the grids and throw when they differ from the components.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira {
    using PelsaZa.OfficeManager.ControleCl;
    using PelsaZa.SGE.ControleCl;
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using Brabevex;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Context;
    public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry {
        /// <summary>
        /// Sums the product grid row by row and writes the results into the summary components. The
        /// products' shares are kept in fields such as valorPISProdutos and valorICMSProdutos,
        /// which TotalizaGridServicos adds to its own. With atualizarPesos false, the weight totals
        /// are summed but not passed on.
        /// </summary>
        private void TotalizaGridProdutos(bool atualizarPesos) {
            // While flagNovaNota is set, no total is touched, including the note total reached
            // through AtualizaValorTotalNota.
            if (flagNovaNota) {
                return;
            }
            int quantColunasProdutos = this.dgProdutos.Items.Count;
            decimal totalPesoBrutoProdutos = 0.0m;
            decimal totalPesoLiquidoProdutos = 0.0m;
            decimal totalVolumesProdutos = 0;
            decimal totalComissaoAgenteComercialProdutos = 0.0m;
            decimal totalComissaoCoordenadorProdutos = 0.0m;
            decimal totalValorProdutos = 0.0m;
            decimal totalValorICMSProdutos = 0.0m;
            decimal totalValorIPIProdutos = 0.0m;
            decimal totalValorPISProdutos = 0.0m;
            decimal totalValorCOFINSProdutos = 0.0m;
            decimal totalBaseCalculoICMSProdutos = 0.0m;
            decimal totalBaseCalculoPISProdutos = 0.0m;
            decimal totalBaseCalculoCOFINSProdutos = 0.0m;
            decimal totalValorProdutosST = 0.0m;
            decimal totalValorST = 0.0m;
            decimal totalFcpDestino = 0;
            decimal totalIcmsDestino = 0;
            decimal totalIcmsRemetente = 0;
            //Percorrendo os registros desta aba
            if (quantColunasProdutos > 0) {
                // The rows are read through the grid's expanded entry form, whose cursor is
                // shared. Starting from MoveFirst makes the walk independent of where an earlier
                // walk left it. One MoveNext per grid item visits each row once.
                BrabevexEntryForm entryForm = this.componDgProdutos.GetExpandEntryForm().FormCompon;
                entryForm.MoveFirst_Click(null, null);
                for (int i = 0; i < quantColunasProdutos; i++) {
                    // Rows in deletion mode are stepped over but not summed. Example: rows with
                    // ValorTotal 100 and 50, the second in deletion mode, give totalValorProdutos
                    // 100.
                    if (!Utilidades.ModoDelecao(entryForm)) {
                        totalPesoBrutoProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "PesoBrutoTotal");
                        totalPesoLiquidoProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "PesoLiquidoTotal");
                        totalVolumesProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "QuantTotalVolumes");
                        totalComissaoAgenteComercialProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorComissaoVendedor");
                        totalComissaoCoordenadorProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorComissaoCoordenador");
                        totalValorProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorTotal");
                        totalValorICMSProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorICMS");
                        totalValorIPIProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorIPI");
                        totalValorPISProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorPIS");
                        totalValorCOFINSProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorCOFINS");
                        totalBaseCalculoICMSProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "BaseCalculoICMS");
                        totalBaseCalculoPISProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "BaseCalculoPIS");
                        totalBaseCalculoCOFINSProdutos += Utilidades.ObterValorCampoDecimal(entryForm, "BaseCalculoCOFINS");
                        totalFcpDestino += Utilidades.ObterValorCampoDecimal(entryForm, "ValorFcpDestino");
                        totalIcmsDestino += Utilidades.ObterValorCampoDecimal(entryForm, "ValorIcmsDestino");
                        totalIcmsRemetente += Utilidades.ObterValorCampoDecimal(entryForm, "ValorIcmsRemetente");
                        // Rows whose tax situation key is 60 add nothing to the substitution base
                        // or value. For the others the base always adds, but the substitution
                        // value counts only when that row's base is above zero: a row with base 0
                        // and value 8 adds 0 to both.
                        if (!Utilidades.ObterChaveAcessoCampoFormulario(
                                entryForm,
                                "SituacaoTributariaItemB").ToString().Equals("60")) {
                            decimal valorBaseCalculoST = Utilidades.ObterValorCampoDecimal(entryForm, "BaseCalculoSubstituicao");
                            totalValorProdutosST += valorBaseCalculoST;
                            if (valorBaseCalculoST > 0) {
                                totalValorST += Utilidades.ObterValorCampoDecimal(entryForm, "ValorSubstituicaoTributaria");
                            }
                        }
                    }
                    entryForm.MoveNext_Click(null, null);
                }//Fim For
                // Everything below runs only when the grid has rows, so an empty grid leaves every
                // summary component and stored share with its earlier value.
                if (atualizarPesos) {
                    this.AtualizarPesos(totalPesoBrutoProdutos, totalPesoLiquidoProdutos);
                }
                this.componValorTotalProdutos.Validate(totalValorProdutos);
                this.valorPISProdutos = totalValorPISProdutos;
                this.componValorTotalPIS.Validate(totalValorPISProdutos + this.valorPISServicos);
                this.valorCOFINSProdutos = totalValorCOFINSProdutos;
                this.componValorTotalCOFINS.Validate(totalValorCOFINSProdutos + this.valorCOFINSServicos);
                // When the freight responsible party is 1 or 4, the freight's ICMS and ICMS base
                // are folded into the products' figures. Because valorICMSProdutos is stored after
                // this addition, the freight ICMS also stays in the combined ICMS that
                // TotalizaGridServicos writes.
                if (this.FretePorContaDestinatario()) {
                    totalValorICMSProdutos += Utilidades.ObterValorCampoDecimal(this.componValorICMSFrete);
                    totalBaseCalculoICMSProdutos += Utilidades.ObterValorCampoDecimal(this.componBaseCalculoICMSFrete);
                }
                this.componBaseCalculoICMS.Validate(totalBaseCalculoICMSProdutos);
                this.componBaseCalculoPIS.Validate(totalBaseCalculoPISProdutos);
                this.componBaseCalculoCOFINS.Validate(totalBaseCalculoCOFINSProdutos);
                this.componValorTotalICMS.Validate(totalValorICMSProdutos + this.valorICMSServicos);
                this.valorICMSProdutos = totalValorICMSProdutos;
                this.componValorTotalIPI.Validate(totalValorIPIProdutos);
                this.valorIPIProdutos = totalValorIPIProdutos;
                this.valorTotalFcpDestinoProdutos = totalFcpDestino;
                this.componValorTotalFcpDestino.Validate(totalFcpDestino + this.valorTotalFcpDestinoServicos);
                this.valorTotalIcmsDestinoProdutos = totalIcmsDestino;
                this.componValorTotalIcmsDestino.Validate(totalIcmsDestino + this.valorTotalIcmsDestinoServicos);
                this.valorTotalIcmsRemetenteProdutos = totalIcmsRemetente;
                this.componValorTotalIcmsRemetente.Validate(totalIcmsRemetente + this.valorTotalIcmsRemetenteServicos);

                // ValueChanged is read after all four Validate calls, so a change in any of ICMS,
                // IPI, PIS or COFINS tells the accounting controller.
                if (this.componValorTotalICMS.ValueChanged
                    || this.componValorTotalIPI.ValueChanged
                    || this.componValorTotalPIS.ValueChanged
                    || this.componValorTotalCOFINS.ValueChanged) {
                    ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
                }
                this.valorProdutos = totalValorProdutos;
                this.valorComissaoAgenteComercialProdutos = totalComissaoAgenteComercialProdutos;
                this.valorComissaoCoordenadorProdutos = totalComissaoCoordenadorProdutos;
                // The agent commission sum is rounded to two places; the coordinator sum is
                // written as summed.
                this.componComissaoAgenteComercial.Validate(
                    Math.Round(this.valorComissaoAgenteComercialProdutos + this.valorComissaoAgenteComercialServicos, 2)
                );
                this.componComissaoCoordenador.Validate(this.valorComissaoCoordenadorProdutos + this.valorComissaoCoordenadorServicos);
                // Substitution totals and the note total need a client. With the client field
                // empty, a message is shown and neither the ST components nor the note total are
                // refreshed here, though the totals above were already written.
                if (!cpoClienteNota.Text.Equals("")) {
                    // The client's substitution data arrives as a string, loaded into a
                    // BrabevexHashTable so its fields can be read by key.
                    string infoSubstituicao = this.ObterSubstituicao(System.Convert.ToInt32(this.componClienteNota.PKValue));
                    BrabevexHashTable campoSubstituicao = new BrabevexHashTable();
                    campoSubstituicao.LoadString(infoSubstituicao);
                    decimal percentualST = System.Convert.ToDecimal(campoSubstituicao["AliquotaSubstituicao"]);
                    decimal indiceFinalST = System.Convert.ToDecimal(campoSubstituicao["IndiceSubstituicao"]);
                    // Freight joins the ST base only when the products carry some ST base and
                    // SomarFrete holds. Example: base 300 with freight 20 gives 320; base 0 stays
                    // 0 whatever the freight.
                    if (totalValorProdutosST > 0.00m && this.SomarFrete) {
                        totalValorProdutosST += Utilidades.ObterValorCampoDecimal(this.componValorFrete);
                    }
                    this.valorBaseCalculoSTProdutos = totalValorProdutosST;
                    // The combined base is the products' share plus the services' stored share,
                    // rounded to two places; the combined ST value is written unrounded here.
                    this.componBaseCalculoSubstituicao.Validate(decimal.Round(totalValorProdutosST + this.valorBaseCalculoSTServicos, 2));
                    this.valorSTProdutos = totalValorST;
                    this.componValorICMSSubstituicao.Validate(totalValorST + this.valorSTServicos);
                    // Called last so the note total reads the ST value just written.
                    this.AtualizaValorTotalNota();
                } else {
                    MessageBox.Show("Não foi possível calcular a substituição tributária porque o cliente não foi especificado!");
                }
            }//Fim If
        }

        /// <summary>
        /// Verifica se o frete é por conta do destinatário.
        /// </summary>
        /// <returns></returns>
        private Boolean FretePorContaDestinatario() {
            // An empty responsible-party field means the freight is not the recipient's.
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.CampoNulo(this.componResponsavelFrete)) {
                return false;
            }
            String pkValorFrete = Convert.ToString(this.componResponsavelFrete.PKValue);
            // The key is compared as text, so only primary keys 1 and 4 count.
            return pkValorFrete == "1" || pkValorFrete == "4";
        }

        // ********************************************* SERVICOS ***************
        private void TotalizaGridServicos() {
            if (flagNovaNota) {
                return;
            }
            int quantColunasServicos = this.dgServicos.Items.Count;
            decimal totalComissaoAgenteComercialServicos = 0.0m;
            decimal totalComissaoCoordenadorServicos = 0.0m;
            decimal totalValorServicos = 0.0m;
            decimal totalValorISSServicos = 0.0m;
            decimal totalValorICMSServicos = 0.0m;
            decimal totalValorPISServicos = 0.0m;
            decimal totalValorCOFINSServicos = 0.0m;
            decimal totalValorProdutosST = 0.0m;
            decimal totalValorST = 0.0m;
            decimal totalFcpDestino = 0;
            decimal totalIcmsDestino = 0;
            decimal totalIcmsRemetente = 0;
            if (quantColunasServicos > 0) {
                // Same cursor walk as for products: start at the first row, make one MoveNext per
                // item, and skip rows in deletion mode.
                BrabevexEntryForm entryForm = this.componDgServicos.GetExpandEntryForm().FormCompon;
                entryForm.MoveFirst_Click(null, null);
                for (int i = 0; i < quantColunasServicos; i++) {
                    if (!Utilidades.ModoDelecao(entryForm)) {
                        totalComissaoAgenteComercialServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorComissaoVendedor");
                        totalComissaoCoordenadorServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorComissaoCoordenador");
                        totalValorServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorTotal");
                        totalValorISSServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorISS");
                        totalValorICMSServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorICMS");
                        totalValorPISServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorPIS");
                        totalValorCOFINSServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorCOFINS");
                        totalValorProdutosST += Utilidades.ObterValorCampoDecimal(entryForm, "BaseCalculoST");
                        totalValorST += Utilidades.ObterValorCampoDecimal(entryForm, "ValorST");
                        totalFcpDestino += Utilidades.ObterValorCampoDecimal(entryForm, "ValorFcpDestino");
                        totalIcmsDestino += Utilidades.ObterValorCampoDecimal(entryForm, "ValorIcmsDestino");
                        totalIcmsRemetente += Utilidades.ObterValorCampoDecimal(entryForm, "ValorIcmsRemetente");
                    }
                    entryForm.MoveNext_Click(null, null);
                } // Fim For
                this.componValorTotalServicos.Validate(totalValorServicos);
                this.componValorTotalISS.Validate(totalValorISSServicos);
                this.valorServicos = totalValorServicos;
                this.valorComissaoAgenteComercialServicos = totalComissaoAgenteComercialServicos;
                this.valorComissaoCoordenadorServicos = totalComissaoCoordenadorServicos;
                this.valorPISServicos = totalValorPISServicos;
                // The PIS and COFINS change flags are taken before Validate, by comparing the new
                // combined sum with the value the component still holds; ICMS and ISS use
                // ValueChanged after their Validate. Example: a field at 12.00 and a new sum of
                // 12.50 set comparaPISValido.
                bool comparaPISValido = ((totalValorPISServicos + this.valorPISProdutos) != Utilidades.ObterValorCampoDecimal(this.componValorTotalPIS));
                this.componValorTotalPIS.Validate(totalValorPISServicos + this.valorPISProdutos);
                this.valorCOFINSServicos = totalValorCOFINSServicos;
                bool comparaCOFINSValido = ((totalValorCOFINSServicos + this.valorCOFINSProdutos) != Utilidades.ObterValorCampoDecimal(this.componValorTotalCOFINS));
                this.componValorTotalCOFINS.Validate(totalValorCOFINSServicos + this.valorCOFINSProdutos);
                this.valorICMSServicos = totalValorICMSServicos;
                this.componValorTotalICMS.Validate(totalValorICMSServicos + this.valorICMSProdutos);
                this.valorISSServicos = totalValorISSServicos;
                this.valorTotalFcpDestinoServicos = totalFcpDestino;
                this.componValorTotalFcpDestino.Validate(totalFcpDestino + this.valorTotalFcpDestinoProdutos);
                this.valorTotalIcmsDestinoServicos = totalIcmsDestino;
                this.componValorTotalIcmsDestino.Validate(totalIcmsDestino + this.valorTotalIcmsDestinoProdutos);
                this.valorTotalIcmsRemetenteServicos = totalIcmsRemetente;
                this.componValorTotalIcmsRemetente.Validate(totalIcmsRemetente + this.valorTotalIcmsRemetenteProdutos);

                // A change in any of the four tells the accounting controller.
                if (comparaCOFINSValido || this.componValorTotalICMS.ValueChanged ||
                    comparaPISValido || this.componValorTotalISS.ValueChanged) {

                    ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
                }

                // IniciarInformacoesCliente runs before infCliente is read. When its fourth item
                // is F, the retained taxes from TotalizaImpostosRetidos are taken off the stored
                // services value; AtualizaValorTotalNota subtracts them separately from the
                // component totals.
                this.IniciarInformacoesCliente();
                if (this.infCliente[3].ToString().Equals("F")) {
                    this.valorServicos -= this.TotalizaImpostosRetidos();
                }

                // The note total is refreshed before the commission components are rewritten;
                // commissions play no part in it.
                this.AtualizaValorTotalNota();
                this.componComissaoAgenteComercial.Validate(
                    Math.Round(this.valorComissaoAgenteComercialProdutos + this.valorComissaoAgenteComercialServicos, 2)
                );
                this.componComissaoCoordenador.Validate(this.valorComissaoCoordenadorProdutos + this.valorComissaoCoordenadorServicos);
            } // Fim IF
            // These ST lines run even with an empty service grid, so the services' ST share
            // becomes zero and the components are rewritten from the products' share alone.
            // Example: a product base of 200.004 and no services give 200.00.
            this.valorBaseCalculoSTServicos = totalValorProdutosST;
            this.componBaseCalculoSubstituicao.Validate(decimal.Round(totalValorProdutosST + this.valorBaseCalculoSTProdutos, 2));
            this.valorSTServicos = totalValorST;
            this.componValorICMSSubstituicao.Validate(decimal.Round(totalValorST + this.valorSTProdutos, 2));
        }

        /// <summary>
        /// Writes the combined product and service discount only when the sum exceeds zero, so a
        /// zero sum leaves the previous discount in place.
        /// </summary>
        private void AtualizarTotalDescontoComercial() {
            decimal valorTotalDesconto = this.TotalizarValorGrid(componDgProdutos, "ValorDescontoComercial")
                    + this.TotalizarValorGrid(componDgServicos, "ValorDesconto");
            if (valorTotalDesconto > 0) {
                this.componValorTotalDescontoComercial.Validate(Math.Round(valorTotalDesconto, 2));
            }
        }
        
        private void AtualizarTotalDesoneracao() {
            // Only the product grid is summed for desonerated ICMS.
            decimal valorTotalDesoneracao = this.TotalizarValorGrid(componDgProdutos, "ValorICMSDesonerado");
            // Unlike the discount, a zero sum is written too, as the exemption total has no
            // source but the lines.
            if (valorTotalDesoneracao >= 0) {
                this.componValorTotalICMSDesoneracao.Validate(Math.Round(valorTotalDesoneracao, 2));
            }
        }
        
        /// <summary>
        /// Builds the note total from the summary components, so it reflects whatever the totalers
        /// last wrote. Example: products 1000, IPI 50, expenses 10, discount 20, packaging 5, ST 30
        /// and nothing retained give 1075. With SomarFrete and freight 40 it is 1115, and a client
        /// retaining ISS of 15 brings it to 1100.
        /// </summary>
        public void AtualizaValorTotalNota() {
            if (flagNovaNota) {
                return;
            }
            // Discount and desoneration are refreshed first because the sum below subtracts their
            // component values.
            this.AtualizarTotalDescontoComercial();
            this.AtualizarTotalDesoneracao();
            decimal valorTotal = Utilidades.ObterValorCampoDecimal(this.componValorTotalProdutos)
                                + Utilidades.ObterValorCampoDecimal(this.componValorTotalServicos)
                                + Utilidades.ObterValorCampoDecimal(this.componValorTotalIPI)
                                + Utilidades.ObterValorCampoDecimal(this.componDespesas)
                                - Utilidades.ObterValorCampoDecimal(this.componValorTotalDescontoComercial)
                                - Utilidades.ObterValorCampoDecimal(this.componValorTotalICMSDesoneracao)
                                + Utilidades.ObterValorCampoDecimal(this.componValorEmbalagem)
                                + Utilidades.ObterValorCampoDecimal(this.componValorICMSSubstituicao)
                                - this.TotalizaImpostosRetidos();
            if (this.SomarFrete) {
                valorTotal = valorTotal + Utilidades.ObterValorCampoDecimal(this.componValorFrete);
            }

            // Retained ISS is taken off using the stored services ISS share, not the ISS
            // component.
            if (this.clienteRetemISS) {
                valorTotal = valorTotal - this.valorISSServicos;
            }


            this.componValorTotalNota.Validate(valorTotal);

            // Only a real change of the note total reaches accounting. When
            // ControleContabil.FLAG_GERAR_EM_TEMPO_REAL is set, TratarInterfaceContabil also runs
            // straight away.
            if (componValorTotalNota.ValueChanged) {
                this.ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
                if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL) {
                    TratarInterfaceContabil();
                }
            }
        }
        /// <summary>
        /// Verifica valor total dos produtos.
        /// </summary>
        /// <returns>Retorna o valor total dos produtos.</returns>
        private decimal VerificarValorTotalProdutos() {
            // Recomputes the products total from the grid's total column and requires exact
            // equality with the summary component. A difference of even 0.01 raises the error and
            // throws, so callers get a value only when the two agree. An empty grid gives 0, which
            // the component must then match.
            decimal totalProdutos = 0.00m;
            // Verificar há no menos um registro na grid de produtos.
            if (this.dgProdutos.Items.Count > 0) {
                // Realizar o somátorio dos totais dos produtos.
                ArrayList dados = Utilidades.ObterDadosGrid(this.componDgProdutos, this.componDgProdutosValorTotal.Name);
                // The foreach unboxes each ArrayList item as decimal, so an item of any other type
                // throws InvalidCastException.
                foreach (decimal valorTotal in dados) {
                    totalProdutos += valorTotal;
                }
            }
            // Compara os valores totais.
            if (Utilidades.ObterValorCampoDecimal(this.componValorTotalProdutos) != totalProdutos) {
                // The error is registered on the thread's exception holder first, then thrown as a
                // plain Exception carrying its full description. All four checks use this same
                // error code.
                this.Thread.Exception.Raise(
                    "f-NotasFiscais",
                    (int)ExceptionCodesSgeCL.ERROR_PRODUTOS_VALOR_TOTAL,
                    $"Existem problemas no cálculo do valor total dos produtos desta nota fiscal.{Environment.NewLine}" +
                    $"Por favor verifique se o valor total desta nota fiscal está correta.{Environment.NewLine}" +
                    $"Caso este erro persista entre em contato com o suporte."
                );
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            return totalProdutos;
        }
        /// <summary>
        /// Verifica valor total do IPI unitario.
        /// </summary>
        /// <returns>Retorna o valor total do IPI unitario.</returns>
        private decimal VerificarValorTotalIPI() {
            // Same check for IPI, summing the product grid's IPI column against the IPI total
            // component.
            decimal valorTotalIPI = 0.00m;
            // Verificar há no menos um registro na grid de produtos.
            if (this.dgProdutos.Items.Count > 0) {
                // Realizar o somátorio dos IPI unitarios.
                ArrayList dados = Utilidades.ObterDadosGrid(this.componDgProdutos, this.componDgProdutosValorIPI.Name);
                BrabevexEntryForm entryForm = this.componDgProdutos.GetExpandEntryForm().FormCompon;
                foreach (decimal valorTotal in dados) {
                    valorTotalIPI += valorTotal;
                }
            }
            // Faz a comparação dos totais da nota.
            if (Utilidades.ObterValorCampoDecimal(this.componValorTotalIPI) != valorTotalIPI) {
                this.Thread.Exception.Raise(
                    "f-NotasFiscais",
                    (int)ExceptionCodesSgeCL.ERROR_PRODUTOS_VALOR_TOTAL,
                    $"Existem problemas no cálculo do valor total do IPI dos produtos desta nota fiscal.{Environment.NewLine}" +
                    $"Por favor verifique se o valor total desta nota fiscal está correta.{Environment.NewLine}" +
                    $"Caso este erro persista entre em contato com o suporte."
                );
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            return valorTotalIPI;
        }

        /// <summary>
        /// Verifica valor total dos serviços.
        /// </summary>
        /// <returns>Retorna o valor total dos serviços.</returns>
        private decimal VerificarValorTotalServicos() {
            // Services are summed with the cursor walk, skipping rows in deletion mode as
            // TotalizaGridServicos does, so the comparison uses the same rows that produced the
            // component.
            decimal totalServicos = 0.00m;
            // Verificar há no menos um registro na grid de serviços.
            if (this.dgServicos.Items.Count > 0) {
                BrabevexEntryForm entryForm = this.componDgServicos.GetExpandEntryForm().FormCompon;
                entryForm.MoveFirst_Click(null, null);
                for (int i = 0; i < this.dgServicos.Items.Count; i++) {
                    if (!Utilidades.ModoDelecao(entryForm)) {
                        totalServicos += Utilidades.ObterValorCampoDecimal(entryForm, "ValorTotal");
                    }
                    entryForm.MoveNext_Click(null, null);
                }
            }
            // Faz a comparação dos totais da nota.
            if (Utilidades.ObterValorCampoDecimal(this.componValorTotalServicos) != totalServicos) {
                this.Thread.Exception.Raise(
                    "f-NotasFiscais",
                    (int)ExceptionCodesSgeCL.ERROR_PRODUTOS_VALOR_TOTAL,
                    $"Existem problemas no cálculo do valor total dos serviços desta nota fiscal.{Environment.NewLine}" +
                    $"Por favor verifique se o valor total desta nota fiscal está correta.{Environment.NewLine}" +
                    $"Caso este erro persista entre em contato com o suporte."
                );
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            return totalServicos;
        }
        /// <summary>
        /// Verifica valor total do ISS dos serviços.
        /// </summary>
        /// <returns>Retorna o valor total do ISS dos serviços.</returns>
        private decimal VerificarValorTotalISS() {
            // Same walk for ISS, compared with the ISS total component; as with the other checks,
            // any difference throws.
            decimal totalISS = 0.00m;
            // Verificar há no menos um registro na grid de serviços.
            if (this.dgServicos.Items.Count > 0) {
                BrabevexEntryForm entryForm = this.componDgServicos.GetExpandEntryForm().FormCompon;
                entryForm.MoveFirst_Click(null, null);
                for (int i = 0; i < this.dgServicos.Items.Count; i++) {
                    if (!Utilidades.ModoDelecao(entryForm)) {
                        totalISS += Utilidades.ObterValorCampoDecimal(entryForm, "ValorISS");
                    }
                    entryForm.MoveNext_Click(null, null);
                }
            }
            // Faz a comparação dos totais da nota.
            if (Utilidades.ObterValorCampoDecimal(this.componValorTotalISS) != totalISS) {
                this.Thread.Exception.Raise(
                    "f-NotasFiscais",
                    (int)ExceptionCodesSgeCL.ERROR_PRODUTOS_VALOR_TOTAL,
                    $"Existem problemas no cálculo do valor total ISS dos serviços desta nota fiscal.{Environment.NewLine}" +
                    $"Por favor verifique se o valor total desta nota fiscal está correta.{Environment.NewLine}" +
                    $"Caso este erro persista entre em contato com o suporte."
                );
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            return totalISS;
        }
    }
}
