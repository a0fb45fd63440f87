/*
 * Recomputes the invoice totals from the product, service and credit/debit grids, writes them into
 * the header fields, and re-checks them before use. Each grid is walked row by row by moving the
 * cursor of its expanded entry form, and rows in deletion mode are skipped. TotalizaGridServicos
 * sums the service rows and adds the cached product-side values to fill the combined tax fields.
 * It then calls AtualizaValorTotalNota, which sums the header fields into the invoice total and
 * tells the accounting controller when the total changes. The Verificar* methods rebuild the same
 * figures from the grids and throw if any header field differs. GerarObservacao fills the
 * placeholders in the observation text.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Security;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE;
using PelsaZa.SGE.ControleCl;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaida
    {
        /// <summary>
        /// Totaliza os valores dos itens de serviço da nota fiscal.
        /// </summary>
        private void TotalizaGridServicos()
        {
            // Verifica se a nota fiscal de é Complementar, caso sim, termina o método.
            if (infTipoOperacao != null && ((Hashtable)infTipoOperacao)[NOTA_COMPLEMENTAR].ToString() == "S") { return; }

            // A new invoice is not totalled at all, so its fields keep whatever they held.
            // Complementary invoices are excluded by the return just above.
            if (!flagNovaNota)
            {
                // The count is read once, so the loop below runs a fixed number of cursor moves
                // even if the grid changes during it.
                int quantidadeItens = this.dgServicos.Items.Count;
                // The constructor gives a zero with scale 1, that is 0.0. Scale changes how the
                // value prints, not how it compares, so 0.0 equals 0.
                decimal valorITotalComissaoVendedor     = new decimal(0, 0, 0, false, 1);
                decimal valorITotalComissaoCoordenador  = new decimal(0, 0, 0, false, 1);
                decimal valorITotalServicos             = new decimal(0, 0, 0, false, 1);
                decimal valorITotalISS                  = new decimal(0, 0, 0, false, 1);
                decimal valorITotalPIS                  = new decimal(0, 0, 0, false, 1);
                decimal valorITotalCOFINS               = new decimal(0, 0, 0, false, 1);
                decimal valorITotalICMS                 = new decimal(0, 0, 0, false, 1);
                decimal valorITotalBaseCalculoICMS      = new decimal(0, 0, 0, false, 1);
                decimal valorITotalBaseCaluloPIS        = new decimal(0, 0, 0, false, 1);
                decimal valorITotalBaseCalculoCOFINS    = new decimal(0, 0, 0, false, 1);
                // The ST, FCP and interstate ICMS sums start as plain zeros. The ST pair is still
                // written after the item block when the grid is empty.
                decimal valorTotalBaseCalculoST         = 0;
                decimal valorTotalST                    = 0;
                decimal valorTotalFcpDestino            = 0;
                decimal valorTotalIcmsDestino           = 0;
                decimal valorTotalIcmsRemetente         = 0;

                // When there are no service rows, the whole block is skipped. The cached service
                // values for commission, PIS, COFINS, ICMS, ISS, FCP and interstate ICMS then keep
                // their previous values; only the ST pair at the end is reset.
                if (quantidadeItens > 0)
                {

                    // Rows are read through the grid's expanded entry form, not from grid cells,
                    // so every value comes from the row the form cursor is on.
                    BrabevexEntryForm frmItemNotaFiscalServico = (BrabevexEntryForm)this.componDgServicos.GetExpandEntryForm().FormCompon;

                    // The cursor goes back to the first row so that pass i reads row i.
                    frmItemNotaFiscalServico.MoveFirst_Click(null, null);

                    for (int i = 0; i < quantidadeItens; i++)
                    {
                        // Rows marked for deletion add nothing, but the MoveNext below still runs
                        // for them so the cursor stays aligned with i.
                        if (!Utilidades.ModoDelecao(frmItemNotaFiscalServico))
                        {
                            // The first four fields are added only when the raw value is a boxed
                            // decimal. Any other type or null adds nothing. The later fields go
                            // through ObterValorCampoDecimal instead.
                            object objValue = frmItemNotaFiscalServico.GetFieldValue("ValorComissaoVendedor");
                            if (objValue != null && objValue is decimal)
                            {
                                valorITotalComissaoVendedor += (decimal)objValue;
                            }

                            objValue = frmItemNotaFiscalServico.GetFieldValue("ValorComissaoCoordenador");
                            if (objValue != null && objValue is decimal)
                            {
                                valorITotalComissaoCoordenador += (decimal)objValue;
                            }

                            objValue = frmItemNotaFiscalServico.GetFieldValue("ValorTotal");
                            if (objValue != null && objValue is decimal)
                            {
                                valorITotalServicos += (decimal)objValue;
                            }

                            objValue = frmItemNotaFiscalServico.GetFieldValue("ValorISS");
                            if (objValue != null && objValue is decimal)
                            {
                                valorITotalISS += (decimal)objValue;
                            }

                            valorITotalICMS                 += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorICMS");
                            valorITotalPIS                  += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorPIS");
                            valorITotalCOFINS               += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorCOFINS");
                            valorITotalBaseCalculoICMS      += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "BaseCalculoICMS");
                            valorITotalBaseCaluloPIS        += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "BaseCalculoPIS");
                            valorITotalBaseCalculoCOFINS    += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "BaseCalculoCOFINS");
                            valorTotalBaseCalculoST         += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "BaseCalculoST");
                            valorTotalST                    += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorST");
                            valorTotalFcpDestino            += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorFcpDestino");
                            valorTotalIcmsDestino           += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorIcmsDestino");
                            valorTotalIcmsRemetente         += Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorIcmsRemetente");
                        }

                        // Advances the form to the next row. This must happen on every pass,
                        // whether or not the row was counted.
                        frmItemNotaFiscalServico.MoveNext_Click(null, null);
                    }

                    // The services total and ISS fields hold services alone. The tax fields
                    // further down hold services plus products.
                    componValorTotalServicos.Validate(valorITotalServicos);

                    componValorTotalISS.Validate(valorITotalISS);
                    
                    // Caches the service-side sums in fields, so the products totalling can
                    // combine them with its own sums without walking this grid again.
                    this.valorServicos = valorITotalServicos;
                    this.valorComissaoAgenteComercialServicos = valorITotalComissaoVendedor;
                    this.valorComissaoCoordenadorServicos = valorITotalComissaoCoordenador;

                    //PIS
                    bool houveAlteracaoPIS = valorITotalPIS + this.valorPISProdutos != Utilidades.ObterValorCampoDecimal(componValorTotalPIS);
                    // houveAlteracaoPIS was computed from the field's old value. It has to be
                    // taken before the Validate below overwrites that field, or the comparison
                    // would always see the new value.
                    this.valorPISServicos = valorITotalPIS;
                    // The combined PIS is the new services sum plus the cached products PIS. For
                    // example, 12.50 from services plus 30.00 from products writes 42.50.
                    componValorTotalPIS.Validate(valorITotalPIS + this.valorPISProdutos);
                    this.valorBaseCalculoPISServicos = valorITotalBaseCaluloPIS;
                    componBaseCalculoPIS.Validate(valorITotalBaseCaluloPIS + this.valorBaseCalculoPISProdutos);
                    
                    //COFINS
                    bool houveAlteracaoCOFINS = valorITotalCOFINS + this.valorCOFINSProdutos != Utilidades.ObterValorCampoDecimal(componValorTotalCOFINS);
                    this.valorCOFINSServicos                = valorITotalCOFINS;
                    // Like PIS, the COFINS change flag is taken before this Validate replaces the
                    // field's value.
                    componValorTotalCOFINS.Validate(valorITotalCOFINS + this.valorCOFINSProdutos);
                    this.valorBaseCalculoCOFINSServicos     = valorITotalBaseCalculoCOFINS;
                    componBaseCalculoCOFINS.Validate(valorITotalBaseCalculoCOFINS + this.valorBaseCalculoCOFINSProdutos);

                    //ICMS
                    this.valorICMSServicos              = valorITotalICMS;                                                        
                    // ICMS has no precomputed flag. Its change is read afterwards through the
                    // component's ValueChanged.
                    componValorTotalICMS.Validate(valorITotalICMS + this.valorICMSProdutos);                    

                    this.valorBaseCalculoICMSServicos   = valorITotalBaseCalculoICMS;                                         
                    componBaseCalculoICMS.Validate(valorITotalBaseCalculoICMS + this.valorBaseCalculoICMSProdutos);                   
                    
                    //ISS
                    this.valorISSServicos                       = valorITotalISS;

                    //Fcp
                    this.valorTotalFcpDestinoServicos = valorTotalFcpDestino;
                    // FCP and the two interstate ICMS fields follow the same pattern: cache the
                    // service part, then write services plus products.
                    componValorTotalFcpDestino.Validate(valorTotalFcpDestino + this.valorTotalFcpDestinoProdutos);

                    //Icms Destino
                    this.valorTotalIcmsDestinoServicos = valorTotalIcmsDestino;
                    componValorTotalIcmsDestino.Validate(valorTotalIcmsDestino + this.valorTotalIcmsDestinoProdutos);
                    
                    //Icms Remetente
                    this.valorTotalIcmsRemetenteServicos = valorTotalIcmsRemetente;
                    componValorTotalIcmsRemetente.Validate(valorTotalIcmsRemetente + this.valorTotalIcmsRemetenteProdutos);

                    #region Atualização Contabilidade
                    //Chama atualização de interface contábil somente se houveram alterações relevantes para a contabilidade.
                    //ValorTotalICMS, ValorTotalPIS, ValorTotalIPI, ValorTotalISS, ValorTotalNota.
                    if (houveAlteracaoCOFINS ||
                        componValorTotalICMS.ValueChanged ||
                        houveAlteracaoPIS ||
                        componValorTotalISS.ValueChanged)
                    {
                        // Only COFINS, PIS, ICMS and ISS changes reach the accounting controller
                        // here. The invoice total change is reported separately inside
                        // AtualizaValorTotalNota. Nothing is reported when the controller is null.
                        if (this.ctrlContabil != null)
                        {
                            this.ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
                        }
                    }
                    #endregion

                    // Caso atualmente haja um cliente selecionado, eu preciso pegar as informaçãos desses impostos para subtrair do total.
                    if (cpoClienteNota.Text != string.Empty)
                    {
                        // Retorna as informações do cliente
                        String strRetorno = this.ObterInformacoesCliente(Convert.ToInt32(componClienteNota.PKValue));

                        // Cria a Hashtable
                        BrabevexHashTable htRetorno = new BrabevexHashTable();
                        // The customer data comes back as a serialized string and is loaded into a
                        // hashtable to be read by key.
                        htRetorno.LoadString(strRetorno);

                        // Atribui ao valor o valor retornado
                        if (((Hashtable)htRetorno)["RetISS"].ToString().Equals("F"))
                        {
                            // Only the cached valorServicos is reduced by the retained taxes. The
                            // services total field written above keeps the full sum.
                            this.valorServicos -= this.TotalizaImpostosRetidos();
                        }
                    }

                    // This runs after the services total, ISS, tax and ST-independent fields are
                    // written, because the invoice total is summed from those fields.
                    this.AtualizaValorTotalNota();
           
                    // The commission fields get product and service commissions together. The
                    // product parts are cached fields filled outside this method.
                    componComissaoAgenteComercial.Validate(valorComissaoAgenteComercialProdutos + valorComissaoAgenteComercialServicos);
                    componComissaoCoordenador.Validate(valorComissaoCoordenadorProdutos + valorComissaoCoordenadorServicos);
                }
                
                // This runs with or without service rows. With none, the service ST part is 0 and
                // each field gets the products ST rounded to 2 places. For example, 10.005
                // products ST becomes 10.00 under decimal.Round's default banker's rounding.
                this.valorBaseCalculoSTServicos = valorTotalBaseCalculoST;                        
                componBaseCalculoSubstituicao.Validate(decimal.Round(valorTotalBaseCalculoST + this.valorBaseCalculoSTProdutos, 2));

                this.valorSTServicos        = valorTotalST;                        
                componValorICMSSubstituicao.Validate(decimal.Round(valorTotalST + this.valorSTProdutos, 2));
            }
        }

        /// <summary>
        /// <para>Método que atualiza o campo Total do Desconto Comercial. Somando os itens de produto e serviçoes.</para>
        /// </summary>
        private void AtualizarTotalDescontoComercial()
        {
            // Inicializa o Total de Desconto Comercial.
            decimal totalDescontoComercial = TotalizarValorGrid(componDgProdutos, "ValorDescontoComercial") + TotalizarValorGrid(componDgServicos, "ValorDesconto");

            // Products are summed on "ValorDescontoComercial" and services on "ValorDesconto". The
            // field is written only when the sum is positive, so a zero or negative sum leaves the
            // previous discount in place.
            if (totalDescontoComercial > 0)
            {
                componValorTotalDescontoComercial.Validate(Math.Round(totalDescontoComercial, 2));
            }
        }

        /// <summary>
        /// <para>Método que atualiza o campo Total do ICMS Desonerado. Somando os itens de produto.</para>
        /// </summary>
        private void AtualizarTotalDesoneracao()
        {
            // Inicializa o Total Desonerado.
            decimal totalDesonerado = TotalizarValorGrid(componDgProdutos, "ValorICMSDesonerado");

            // Unlike the discount, a zero sum is written too, as the desoneration total has no
            // source but the lines.
            if (totalDesonerado >= 0)
            {
                // The desoneration covers product lines only. It is rounded to 2 places before
                // being written.
                componValorTotalICMSDesoneracao.Validate(Math.Round(totalDesonerado, 2));
            }
        }

        /// <summary>
        /// Método que atualiza o total da nota, com base nos tributos.
        /// Isso já usa as informações de interface contábil. Só atualize se for
        /// de valor que afetem os tributos, como vai gerar interface contábil, vai usar.
        /// </summary>
        public void AtualizaValorTotalNota()
        {
            // Verifica se a nota fiscal de é Complementar, caso sim, termina o método.
            if (infTipoOperacao != null && ((Hashtable)infTipoOperacao)[NOTA_COMPLEMENTAR].ToString() == "S") { return; }

            // As in TotalizaGridServicos, a new invoice is left untouched.
            if (!flagNovaNota)
            {
                // The discount and desoneration fields are refreshed first because the total below
                // reads them back from those same fields.
                AtualizarTotalDescontoComercial();
                AtualizarTotalDesoneracao();

                // Sums the header fields. For example, products 100, services 50, IPI 10, expenses
                // 5, discount 8, desoneration 2, packaging 3, ST 7 and retained taxes 4 give 161.
                decimal valorTotalNotaFiscal = Utilidades.ObterValorCampoDecimal(componValorTotalProdutos) +
                                               Utilidades.ObterValorCampoDecimal(componValorTotalServicos) +
                                               Utilidades.ObterValorCampoDecimal(componValorTotalIPI) +
                                               Utilidades.ObterValorCampoDecimal(componDespesas) -
                                               Utilidades.ObterValorCampoDecimal(componValorTotalDescontoComercial) -
                                               Utilidades.ObterValorCampoDecimal(componValorTotalICMSDesoneracao) +
                                               Utilidades.ObterValorCampoDecimal(componValorEmbalagem) +
                                               Utilidades.ObterValorCampoDecimal(componValorICMSSubstituicao) -
                                               TotalizaImpostosRetidos();

                if (FretePorContaDestinatario())
                {
                    // Freight is added only when FretePorContaDestinatario says so. In the example
                    // above, freight 12 would lift 161 to 173.
                    valorTotalNotaFiscal += Utilidades.ObterValorCampoDecimal(componValorFrete);
                }

                // Trata os impostos Retidos do Cliente
                if (clienteRetemISS)
                {
                    // When the customer withholds ISS, the cached services ISS is taken off.
                    // TotalizaGridServicos must have filled it first. In the example, ISS 5 brings
                    // 173 to 168.
                    valorTotalNotaFiscal -= this.valorISSServicos;
                }

                // Complementary credits and debits adjust the total row by row. For example, a "D"
                // row of 10 and a credit row of 20 move 168 to 178.
                if (componDgCreditosDebitosComplementares.Objects.Count > 0)
                {
                    BrabevexEntryForm frmItemNotaFiscalCreditoDebitoComplementar = (BrabevexEntryForm)componDgCreditosDebitosComplementares.GetExpandEntryForm().FormCompon;

                    // This grid's form uses the MoveFirstHandler/MoveNextHandler pair, and its
                    // loop bound comes from the form's own Objects count.
                    frmItemNotaFiscalCreditoDebitoComplementar.MoveFirstHandler(null, null);
                    for (int i = 0; i < frmItemNotaFiscalCreditoDebitoComplementar.Objects.Count; i++)
                    {
                        decimal valor = Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalCreditoDebitoComplementar, "Valor");

                        object TipoCreditoDebito = Utilidades.ObterValorCampoFormulario(frmItemNotaFiscalCreditoDebitoComplementar, "TipoCreditoDebito");
                        // Only the exact string "D" subtracts. Any other type code, including an
                        // empty one, is added as a credit.
                        if ((string)TipoCreditoDebito == "D")
                        {
                            valorTotalNotaFiscal = valorTotalNotaFiscal - valor;
                        }
                        else
                        {
                            valorTotalNotaFiscal = valorTotalNotaFiscal + valor;
                        }
                        frmItemNotaFiscalCreditoDebitoComplementar.MoveNextHandler(null, null);
                    }
                }

                // The total is rounded to 2 places before being written. ValueChanged below
                // therefore reflects the rounded value.
                componValorTotalNota.Validate(Decimal.Round(valorTotalNotaFiscal, 2));

                #region Atualização Contabilidade

                //Chama atualização de interface contábil somente se houveram alterações relevantes para a contabilidade.
                //ValorTotalICMS, ValorTotalPIS, ValorTotalIPI, ValorTotalISS, ValorTotalNota.
                if (componValorTotalNota.ValueChanged)
                {
                    // The accounting controller is notified only when the written total actually
                    // changed.
                    if (this.ctrlContabil != null)
                    {
                       this.ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
                    }

                    // The accounting interface is regenerated right away only when the static
                    // real-time flag in ControleContabil is set.
                    if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
                    {
                        this.TratarInterfaceContabil();
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Total dos valores de produtos
        /// </summary>
        private decimal VerificarValorTotalProdutos()
        {
            // Starts at 0.00. Equality with the header field does not depend on scale, so 0.00
            // equals 0.
            decimal valorTotalProdutos = new decimal(0, 0, 0, false, 2);

            if (dgProdutos.Items.Count > 0)
            {
                BrabevexEntryForm frmItemNotaFiscalProduto = (BrabevexEntryForm)componDgProdutos.GetExpandEntryForm().FormCompon;

                frmItemNotaFiscalProduto.MoveFirst_Click(null, null);

                // The Verificar* loops re-read Items.Count on each pass and skip rows in deletion
                // mode, like the totalling pass.
                for (int i = 0; i < dgProdutos.Items.Count; i++)
                {
                    if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(frmItemNotaFiscalProduto))
                    {
                        valorTotalProdutos = valorTotalProdutos + Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalProduto, "ValorTotal");
                    }
                    frmItemNotaFiscalProduto.MoveNext_Click(null, null);
                }
            }

            // Any difference from the products total field, even one cent, raises error 16 under
            // "f-NotasFiscais" and then throws an Exception carrying that error's full
            // description.
            if (Utilidades.ObterValorCampoDecimal(componValorTotalProdutos) != valorTotalProdutos)
            {
                Thread.Exception.Raise("f-NotasFiscais",
                                        16,
                                        string.Format("Existem problemas no cálculo do valor total dos produtos desta nota fiscal.{0}Por favor verifique se o valor total desta nota fiscal está correta.{0}Caso este erro persista entre em contato com o suporte.", Environment.NewLine));
                throw new Exception(Thread.Exception.FullDescription);
            }

            return valorTotalProdutos;
        }

        /// <summary>
        /// Total do IPI dos produtos
        /// </summary>
        private decimal VerificarValorTotalIPI()
        {
            // Rebuilds the IPI total from each live product row's "ValorIPI" and compares it with
            // the IPI header field.
            decimal valorTotalIPI = new decimal(0, 0, 0, false, 2);

            if (dgProdutos.Items.Count > 0)
            {
                BrabevexEntryForm frmItemNotaFiscalProduto = (BrabevexEntryForm)componDgProdutos.GetExpandEntryForm().FormCompon;

                frmItemNotaFiscalProduto.MoveFirst_Click(null, null);

                for (int i = 0; i < dgProdutos.Items.Count; i++)
                {
                    if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(frmItemNotaFiscalProduto))
                    {
                        valorTotalIPI = valorTotalIPI + Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalProduto, "ValorIPI");
                    }
                    frmItemNotaFiscalProduto.MoveNext_Click(null, null);
                }
            }

            if (Utilidades.ObterValorCampoDecimal(componValorTotalIPI) != valorTotalIPI)
            {
                Thread.Exception.Raise("f-NotasFiscais",
                                        16,
                                        string.Format("Existem problemas no cálculo do valor total do IPI dos produtos desta nota fiscal.{0}Por favor verifique se o valor total desta nota fiscal está correta.{0}Caso este erro persista entre em contato com o suporte.", Environment.NewLine));
                throw new Exception(Thread.Exception.FullDescription);
            }

            return valorTotalIPI;
        }

        /// <summary>
        /// Total dos valores de serviços
        /// </summary>
        private decimal VerificarValorTotalServicos()
        {
            // Same check as for products, but on the service rows' "ValorTotal" against the
            // services total field.
            decimal valorTotalServicos = new decimal(0, 0, 0, false, 2);

            if (dgServicos.Items.Count > 0)
            {
                BrabevexEntryForm frmItemNotaFiscalServico = (BrabevexEntryForm)componDgServicos.GetExpandEntryForm().FormCompon;

                frmItemNotaFiscalServico.MoveFirst_Click(null, null);

                for (int i = 0; i < dgServicos.Items.Count; i++)
                {
                    if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(frmItemNotaFiscalServico))
                    {
                        valorTotalServicos = valorTotalServicos + Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorTotal");
                    }
                    frmItemNotaFiscalServico.MoveNext_Click(null, null);
                }
            }

            if (Utilidades.ObterValorCampoDecimal(componValorTotalServicos) != valorTotalServicos)
            {
                Thread.Exception.Raise("f-NotasFiscais",
                                        16,
                                        string.Format("Existem problemas no cálculo do valor total dos serviços desta nota fiscal.{0}Por favor verifique se o valor total desta nota fiscal está correta.{0}Caso este erro persista entre em contato com o suporte.", Environment.NewLine));
                throw new Exception(Thread.Exception.FullDescription);
            }

            return valorTotalServicos;
        }

        /// <summary>
        /// Total do ISS dos serviços
        /// </summary>
        private decimal VerificarValorTotalISS()
        {
            // Despite its name, this accumulator sums each live service row's "ValorISS", and it
            // is compared with the ISS field.
            decimal valorTotalServicos = new decimal(0, 0, 0, false, 2);

            if (dgServicos.Items.Count > 0)
            {
                BrabevexEntryForm frmItemNotaFiscalServico = (BrabevexEntryForm)componDgServicos.GetExpandEntryForm().FormCompon;

                frmItemNotaFiscalServico.MoveFirst_Click(null, null);

                for (int i = 0; i < dgServicos.Items.Count; i++)
                {
                    if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(frmItemNotaFiscalServico))
                    {
                        valorTotalServicos = valorTotalServicos + Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalServico, "ValorISS");
                    }
                    frmItemNotaFiscalServico.MoveNext_Click(null, null);
                }
            }

            if (Utilidades.ObterValorCampoDecimal(componValorTotalISS) != valorTotalServicos)
            {
                Thread.Exception.Raise("f-NotasFiscais",
                                        16,
                                        string.Format("Existem problemas no cálculo do valor total ISS dos serviços desta nota fiscal.{0}Por favor verifique se o valor total desta nota fiscal está correta.{0}Caso este erro persista entre em contato com o suporte.", Environment.NewLine));
                throw new Exception(Thread.Exception.FullDescription);
            }

            return valorTotalServicos;
        }

        /// <summary>
        /// Realiza a validação do Valor Total da Nota
        /// </summary>
        private void VerificarValorTotalNota()
        {
            // Mirrors the sum in AtualizaValorTotalNota, but products, services and IPI come from
            // the grid walks, in that order. Each of those calls throws on its own mismatch before
            // the final comparison is reached.
            decimal valorTotalNotaFiscal =  this.VerificarValorTotalProdutos() + 
                                            this.VerificarValorTotalServicos() + 
                                            this.VerificarValorTotalIPI() + 
                                            Utilidades.ObterValorCampoDecimal(componDespesas) - 
                                            Utilidades.ObterValorCampoDecimal(componValorTotalDescontoComercial) - 
                                            Utilidades.ObterValorCampoDecimal(componValorTotalICMSDesoneracao) +
                                            Utilidades.ObterValorCampoDecimal(componValorEmbalagem) +
                                            Utilidades.ObterValorCampoDecimal(componValorICMSSubstituicao) -
                                            this.TotalizaImpostosRetidos();

            if( this.FretePorContaDestinatario() )
            {
                valorTotalNotaFiscal += Utilidades.ObterValorCampoDecimal(componValorFrete);
            }

            //Trata os impostos Retidos do Cliente
            if( this.clienteRetemISS )
            {
                // ISS is recomputed from the grid here. AtualizaValorTotalNota uses the cached
                // valorISSServicos at this point instead.
                valorTotalNotaFiscal -= this.VerificarValorTotalISS();
            }

            // The credit/debit adjustment repeats the rule in AtualizaValorTotalNota: "D"
            // subtracts and every other code adds.
            if (componDgCreditosDebitosComplementares.Objects.Count > 0)
            {
                BrabevexEntryForm frmItemNotaFiscalCreditoDebitoComplementar = (BrabevexEntryForm)componDgCreditosDebitosComplementares.GetExpandEntryForm().FormCompon;

                frmItemNotaFiscalCreditoDebitoComplementar.MoveFirstHandler(null, null);
                for (int i = 0; i < frmItemNotaFiscalCreditoDebitoComplementar.Objects.Count; i++)
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(frmItemNotaFiscalCreditoDebitoComplementar, "Valor");

                    object TipoCreditoDebito = Utilidades.ObterValorCampoFormulario(frmItemNotaFiscalCreditoDebitoComplementar, "TipoCreditoDebito");
                    if ((string)TipoCreditoDebito == "D")
                    {
                        valorTotalNotaFiscal = valorTotalNotaFiscal - valor;
                    }
                    else
                    {
                        valorTotalNotaFiscal = valorTotalNotaFiscal + valor;
                    }
                    frmItemNotaFiscalCreditoDebitoComplementar.MoveNextHandler(null, null);
                }
            }

            // The total is rounded to 2 places before comparing, the same rounding
            // AtualizaValorTotalNota applies when writing the field, so an unchanged invoice
            // matches.
            valorTotalNotaFiscal = decimal.Round(valorTotalNotaFiscal, 2);
            if (Utilidades.ObterValorCampoDecimal(componValorTotalNota) != valorTotalNotaFiscal)
            {
                Thread.Exception.Raise("f-NotasFiscais",
                                        16,
                                        string.Format("Existem problemas no cálculo do valor total desta nota fiscal.{0}Por favor verifique se o valor total desta nota fiscal está correta.{0}Caso este erro persista entre em contato com o suporte.", Environment.NewLine));
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Atualiza os itens de Nota Fiscal de Saida (Serviços ou Produtos) com as porcentagens informadas.
        /// </summary>
        /// <param name="percComAgComProd">Percentual de Comissão do Agente Comercial dos Produtos</param>
        /// <param name="percComAgComServ">Percentual de Comissão do Agente Comercial dos Serviços</param>
        /// <param name="percComCoordProd">Percentual de Comissão do Coordenador dos Produtos</param>
        /// <param name="percComCoordServ">Percentual de Comissão do Coordenador dos Serviços</param>
        public void AtualizaComissoesNosItens(object percComAgComProd, object percComAgComServ, object percComCoordProd, object percComCoordServ)
        {
            // One calculator instance serves every row of both grids.
            ControleCl.ControleCalculoItemNFS controleCalculoItemNFS = new ControleCl.ControleCalculoItemNFS();

            // Product rows are updated first, then service rows. Each grid is re-totalled right
            // after its own loop.
            int quantidadeItens = this.dgProdutos.Items.Count;
            if (quantidadeItens > 0)
            {
                // Rows in deletion mode are not skipped here, so they also receive the new
                // percentages and commissions.
                BrabevexEntryForm frmItemNotaFiscalProduto = (BrabevexEntryForm)componDgProdutos.GetExpandEntryForm().FormCompon;

                frmItemNotaFiscalProduto.MoveFirst_Click(null, null);

                for (int i = 0; i < quantidadeItens; i++)
                {
                    //Atualiza as Porcentagens de Comissão
                    Utilidades.PreencherCampoFormulario(frmItemNotaFiscalProduto, "PercentualComissaoVendedor", percComAgComProd);
                    // The percentages are written first. The recalculation below receives them as
                    // arguments rather than reading them back from the row.
                    Utilidades.PreencherCampoFormulario(frmItemNotaFiscalProduto, "PercentualComissaoCoordenador", percComCoordProd);

                    //Recalcula as comissões
                    object valorQuantidade = frmItemNotaFiscalProduto.GetFieldValue("Quantidade");
                    // Only quantity, unit price and the two commission percentages are passed.
                    // Every other input is 0 or false, so the result is used only for its two
                    // commission values.
                    object valorUnitario = frmItemNotaFiscalProduto.GetFieldValue("ValorUnitario");

                    BrabevexHashTable htRetorno = controleCalculoItemNFS.CalculaCamposItemNFSProduto(
                                                                valorQuantidade,
                                                                valorUnitario,
                                                                0,
                                                                0,
                                                                0,
                                                                0,
                                                                0,
                                                                0,
                                                                percComAgComProd,
                                                                percComCoordProd, 0, 0, false);

                    // When the result carries the "CalculoNaoRealizado" key, the row keeps its old
                    // commission values but still has the new percentages written above.
                    if (!htRetorno.ContainsKey("CalculoNaoRealizado"))
                    {
                        Utilidades.PreencherCampoFormulario(frmItemNotaFiscalProduto, "ValorComissaoVendedor", htRetorno["ValorComissaoAgenteComercial"]);
                        Utilidades.PreencherCampoFormulario(frmItemNotaFiscalProduto, "ValorComissaoCoordenador", htRetorno["ValorComissaoCoordenador"]);
                    }

                    frmItemNotaFiscalProduto.MoveNext_Click(null, null);
                }

                // Re-totals the product grid so the header commission fields pick up the new row
                // values.
                this.TotalizaGridProdutos();
            }

            int quantServicos = this.dgServicos.Items.Count;
            if (quantServicos > 0)
            {
                BrabevexEntryForm frmItemNotaFiscalServico = (BrabevexEntryForm)componDgServicos.GetExpandEntryForm().FormCompon;

                frmItemNotaFiscalServico.MoveFirst_Click(null, null);

                for (int i = 0; i < quantServicos; i++)
                {
                    //Atualiza as Porcentagens de Comissão
                    Utilidades.PreencherCampoFormulario(frmItemNotaFiscalServico, "PercentualComissaoVendedor", percComAgComServ);
                    // Service rows get their own percentages, which may differ from the product
                    // ones passed in.
                    Utilidades.PreencherCampoFormulario(frmItemNotaFiscalServico, "PercentualComissaoCoordenador", percComCoordServ);

                    //Recalcula as comissões
                    object valorQuantidade = frmItemNotaFiscalServico.GetFieldValue("Quantidade");
                    // The service calculation takes fewer inputs. Only quantity, unit price and
                    // the two percentages are non-zero.
                    object valorUnitario = frmItemNotaFiscalServico.GetFieldValue("ValorUnitario");

                    BrabevexHashTable htRetorno = controleCalculoItemNFS.CalculaCamposItemNFSServico(   valorQuantidade,
                                                                                                    valorUnitario,
                                                                                                    0,
                                                                                                    percComAgComServ,
                                                                                                    percComCoordServ, 0, 0);

                    if (!htRetorno.ContainsKey("CalculoNaoRealizado"))
                    {
                        Utilidades.PreencherCampoFormulario(frmItemNotaFiscalServico, "ValorComissaoVendedor", htRetorno["ValorComissaoAgenteComercial"]);
                        Utilidades.PreencherCampoFormulario(frmItemNotaFiscalServico, "ValorComissaoCoordenador", htRetorno["ValorComissaoCoordenador"]);
                    }

                    frmItemNotaFiscalServico.MoveNext_Click(null, null);
                }

                // TotalizaGridServicos rewrites the combined commission fields and, through
                // AtualizaValorTotalNota, the invoice total. It does nothing on a new or
                // complementary invoice.
                this.TotalizaGridServicos();
            }
        }

        /// <summary>
        /// Gera a Observacao da Nota fiscal, com base no cpté que tem a observacao e nas variáveis de substituição para campos.
        /// </summary>
        /// <param name="htRetorno">Hash com os dados relacionados ao cálculo da nota.</param>
        private string GerarObservacao(BrabevexHashTable htRetorno)
        {
            // Matches are found in this unchanged copy, so replacing text in novaObservacao never
            // shifts or hides later placeholders.
            string observacaoAnterior = cpoObservacoes.Text;
            string novaObservacao = cpoObservacoes.Text;       //grava a observação que será setada no campo.

            //Realiza o "Replace" dos campos que estão dentro dos sinais de <>           
            Regex reg = new Regex(@"<[\w\s\-\:]*\|{0,1}[A-Za-z_0-9]+>");
            // The pattern takes a token in angle brackets: optional words, spaces, hyphens or
            // colons, at most one pipe, then a name of letters, digits or underscores. Both
            // "<ValorTotal>" and "<Valor total|ValorTotal>" match.
            for (Match m = reg.Match(observacaoAnterior, 0); m == null || m.Success; m = m.NextMatch())
            {
                // ObterValor turns the placeholder text into its value using the calculation
                // hashtable. Replace then swaps every copy of that token at once.
                string valor = this.ObterValor(m.Value, htRetorno);
                novaObservacao = novaObservacao.Replace(m.Value, valor);
            }
         
            // Leading line breaks are removed one at a time. A placeholder at the very start that
            // resolved to nothing would otherwise leave an empty first line.
            while (novaObservacao.StartsWith(Environment.NewLine))
            {
                novaObservacao = novaObservacao.Substring(Environment.NewLine.Length);
            }

            // Each Replace pass merges pairs of line breaks, so the loop repeats until no blank
            // line is left. Three breaks become two after one pass and one after the next.
            while (novaObservacao.IndexOf(Environment.NewLine + Environment.NewLine) != -1)
            {
                novaObservacao = novaObservacao.Replace((Environment.NewLine + Environment.NewLine), Environment.NewLine);
            }

            // The text is returned and not written back to cpoObservacoes, so setting the field is
            // left to the caller.
            return novaObservacao;
        }
    }
}
