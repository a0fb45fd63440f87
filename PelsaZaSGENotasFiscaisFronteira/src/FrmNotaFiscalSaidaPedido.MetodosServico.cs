/*
 * Holds the checks and helpers that the outbound invoice-from-orders entry form runs on its
 * product, service, ticket, contractor and referenced-invoice data. Most grid routines get the
 * grid's expanded entry form, move it to the first record and call MoveNext once per grid item, so
 * the entry form's current record stays aligned with the loop index. Routines that change rows
 * then call CloseHandler and FillHandler so the grid shows the edited records. Errors are reported
 * by raising a description on Thread.Exception and then throwing, which aborts the surrounding
 * operation. Shared state includes infTipoOperacao, which feeds the Sugerir defaults, the thread's
 * custom hashtable, which gates the COFINS/PIS recalculation, and the memorized totals that
 * ReiniciarMemorizacaoValores zeroes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using Brabevex.Client.Component.Compounds;
using Brabevex.Presentation;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleGn;
using System.ComponentModel;
using Brabevex.Client.Component.Atomics;
using System.Data;
using Brabevex.Client;
#region System_Comercial_PelsaZa
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    /// <summary>
    /// Descrição resumida de FrmNotaFiscalSaidaPedido.
    /// </summary>
    public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
    {
        #region Método(s) de Interface

        /// <summary>
        /// Refuses to cancel a selected product row whose PedidoOrigem is not a key of
        /// pedidosImportados. The first selected row that fails raises the error and throws, so
        /// cancellation stops there. With an empty grid nothing is checked. A null PedidoOrigem
        /// converts to 0 through Convert.ToInt32, so that row passes only if 0 is a key.
        /// </summary>
        public void FrmNotaFiscalSaidaPedido_PermitirCancelamentoItemProduto(object sender, EventArgs e)
        {
            if (this.dgProdutos.Items.Count > 0)
            {
                BrabevexEntryForm frmNfsProdutos = this.componDgProdutos.GetExpandEntryForm().FormCompon;
                // Starting at the first record and advancing once per pass keeps the entry form's
                // current record on the same row as index cont.
                frmNfsProdutos.MoveFirst_Click(null, null);
                for (int cont = 0; cont < this.dgProdutos.Items.Count; cont++)
                {
                    if (this.dgProdutos.Items[cont].Selected)
                    {
                        // The order number is read from the entry form's current record, not from
                        // the grid item, which is why the two must stay in step.
                        int pedido = Convert.ToInt32(frmNfsProdutos.GetFieldValue("PedidoOrigem"));
                        if (!this.pedidosImportados.ContainsKey(pedido))
                        {
                            this.Thread.Exception.Raise("OfficeManager", 6, "Não é permitido o cancelamento deste item.");
                            // The thrown exception has no message; the readable text is the one
                            // already raised on Thread.Exception.
                            throw new Exception();
                        }
                    }
                    frmNfsProdutos.MoveNext_Click(null, null);
                }
            }
        }
        #endregion

        #region Métodos de Serviço
        /// <summary>
        /// Requires every product with a positive ICMS or IPI rate to have a positive matching
        /// value, and the same for ICMS on service rows that are not being deleted. The first item
        /// that fails raises an error and throws.
        /// </summary>
        private void VerificarValorICMSIPI()
        {
            if (this.dgProdutos.Items.Count > 0)
            {
                // The four lists are read as parallel columns and indexed with the same i, so they
                // are assumed to have as many entries as the ICMS rate list. Example: rate 18 with
                // value 0 fails, while rate 0 skips the value check whatever the value is.
                ArrayList aliquotasICMSProdutos = Utilidades.ObterDadosGrid(this.componDgProdutos, this.componDgProdutosAliquotaICMS.Name, EDITABLE_COMPON_VALUE_TYPE.DataValue);
                ArrayList ValorICMSProdutos = Utilidades.ObterDadosGrid(this.componDgProdutos, this.componDgProdutosValorICMS.Name, EDITABLE_COMPON_VALUE_TYPE.DataValue);
                ArrayList aliquotasIPIProdutos = Utilidades.ObterDadosGrid(this.componDgProdutos, this.componDgProdutosAliquotaIPI.Name, EDITABLE_COMPON_VALUE_TYPE.DataValue);
                ArrayList ValorIPIProdutos = Utilidades.ObterDadosGrid(this.componDgProdutos, this.componDgProdutosValorIPI.Name, EDITABLE_COMPON_VALUE_TYPE.DataValue);

                for (int i = 0; i < aliquotasICMSProdutos.Count; i++)
                {
                    // GetAsDecimal turns empty cells into 0, so a missing rate is treated as no
                    // tax and is not checked.
                    Decimal aliquotaICMS = GetAsDecimal(aliquotasICMSProdutos[i]);
                    if (aliquotaICMS > 0.00m)
                    {
                        Decimal valorICMS = GetAsDecimal(ValorICMSProdutos[i]);
                        if (valorICMS <= 0.00m)
                        {
                            this.Thread.Exception.Raise("OfficeManager", 1, "Valor de ICMS incorreto. Verifique o valor de ICMS dos itens.");
                            throw new Exception(this.Thread.Exception.FullDescription);
                        }

                    }
                    Decimal aliquotaIPI = GetAsDecimal(aliquotasIPIProdutos[i]);
                    if (aliquotaIPI > 0.00m)
                    {
                        Decimal valorIPI = GetAsDecimal(ValorIPIProdutos[i]);
                        if (valorIPI <= 0.00m)
                        {
                            this.Thread.Exception.Raise("OfficeManager", 1, "Valor de IPI incorreto. Verifique o valor de IPI dos itens.");
                            throw new Exception(this.Thread.Exception.FullDescription);
                        }
                    }
                }
            }

            if (this.dgServicos.Items.Count > 0)
            {
                // Services are walked through the entry form rather than read as column arrays, so
                // each record's mode can be tested and deleted rows skipped.
                BrabevexEntryForm frmNfsServico = this.componDgServicos.GetExpandEntryForm().FormCompon;
                frmNfsServico.MoveFirst_Click(null, null);
                for (int cont = 0; cont < this.dgServicos.Items.Count; cont++)
                {
                    //só valido se não estiver no modo de deleção
                    if (!Utilidades.ModoDelecao(frmNfsServico))
                    {
                        Decimal aliquotaICMS = Utilidades.ObterValorCampoDecimal(frmNfsServico, "AliquotaICMS");
                        if (aliquotaICMS > 0.00m)
                        {
                            Decimal valorICMS = Utilidades.ObterValorCampoDecimal(frmNfsServico, "ValorICMS");
                            if (valorICMS <= 0.00m)
                            {
                                this.Thread.Exception.Raise("OfficeManager", 1, "Valor de ICMS incorreto. Verifique o valor de ICMS dos itens.");
                                throw new Exception();
                            }
                        }
                    }
                    frmNfsServico.MoveNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Returns 0 for null or DBNull and otherwise uses Convert.ToDecimal, which throws for
        /// values that cannot be converted.
        /// </summary>
        private decimal GetAsDecimal(object obj)
        {
            decimal resultado = 0.0m;

            if (obj != null && obj != DBNull.Value)
            {
                resultado = Convert.ToDecimal(obj);
            }

            return resultado;
        }

        /// <summary>
        /// Returns the TicketPA value of the first ticket row, or 0 when the grid holds no objects.
        /// As a side effect it leaves the ticket entry form positioned on its first record.
        /// </summary>
        private int ObterIdPrimeiroTicket()
        {
            if (this.componDgListaTickets.Objects.Count > 0)
            {
                BrabevexEntryForm frmNfsTickets = this.componDgListaTickets.GetExpandEntryForm().FormCompon;
                frmNfsTickets.MoveFirstHandler(null, null);
                return Utilidades.ObterValorCampoInteiro(frmNfsTickets, this.componDgListaTicketsTicketPA.Name);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Enables and requires the six contractor fields only when the contractor code is greater
        /// than 0. Example: with no contractor the code reads as 0, all six are disabled and made
        /// optional, and saving does not demand them.
        /// </summary>
        private void ControlarObrigatoriedadeHabilitacaoEmpreiteiro()
        {
            bool empreiteiroPreenchido = Utilidades.ObterValorCampoInteiro(this.componEmpreiteiro) > 0;

            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(this.componEmpreiteiroData, this.componEmpreiteiroData.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(this.componEmpreiteiroPesoDescarregado, this.componEmpreiteiroPesoDescarregado.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(this.componEmpreiteiroValorTotal, this.componEmpreiteiroValorTotal.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(this.componEmpreiteiroValorUnitarioPeso, this.componEmpreiteiroValorUnitarioPeso.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(this.componEmpreiteiroValorUnitarioVolume, this.componEmpreiteiroValorUnitarioVolume.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(this.componEmpreiteiroVolumeDescarregado, this.componEmpreiteiroVolumeDescarregado.EKControl, empreiteiroPreenchido);
        }

        private void ControlarObrigatoriedadeHabilitacaoEmpreiteiro(BrabevexField compon, Control cpo, bool empreiteiroPreenchido)
        {
            // Both the field wrapper and its underlying control are toggled, and Required follows
            // the same flag, so a disabled field is never left mandatory.
            compon.Enabled = empreiteiroPreenchido;
            cpo.Enabled = empreiteiroPreenchido;
            compon.Required = empreiteiroPreenchido;
        }

        /// <summary>
        /// Recomputes the contractor total and the opposite unit price from whichever side the user
        /// edited. Example: weight 1000 and price per weight 2.50 give a total of 2500.00, and with
        /// volume 40 the price per volume becomes 62.50. A sender outside both pairs, such as the
        /// total itself, changes nothing. Values go through Validate so the derived fields pass the
        /// usual field validation.
        /// </summary>
        private void SincronizarValoresEmpreiteiro(BrabevexField sender)
        {
            decimal volume = Utilidades.ObterValorCampoDecimal(this.componEmpreiteiroVolumeDescarregado);
            decimal peso = Utilidades.ObterValorCampoDecimal(this.componEmpreiteiroPesoDescarregado);

            decimal valor;

            if (sender == this.componEmpreiteiroValorUnitarioPeso || sender == this.componEmpreiteiroPesoDescarregado)
            {
                valor = Utilidades.ObterValorCampoDecimal(this.componEmpreiteiroValorUnitarioPeso);
                this.componEmpreiteiroValorTotal.Validate(Math.Round(peso * valor, 2));

                // Dividing only when the other quantity is positive avoids a division by zero and
                // leaves the other unit price unchanged when it is empty.
                if (volume > 0)
                {
                    this.componEmpreiteiroValorUnitarioVolume.Validate(Math.Round(peso * valor / volume, 2));
                }
            }
            else if (sender == this.componEmpreiteiroValorUnitarioVolume || sender == this.componEmpreiteiroVolumeDescarregado)
            {
                valor = Utilidades.ObterValorCampoDecimal(this.componEmpreiteiroValorUnitarioVolume);
                this.componEmpreiteiroValorTotal.Validate(Math.Round(volume * valor, 2));

                if (peso > 0)
                {
                    this.componEmpreiteiroValorUnitarioPeso.Validate(Math.Round(volume * valor / peso, 2));
                }
            }
        }

        /// <summary>
        /// Validating handler for the contractor numeric fields. Text that cannot be parsed, or a
        /// negative value, is reported together with the typed text. Fields are synchronized only
        /// when the value actually changed. On any error the exception is shown, the field is
        /// cleared and e.Cancel keeps focus on it.
        /// </summary>
        private void ValidarValorEmpreiteiro(BrabevexNum sender, CancelEventArgs e)
        {
            // Clearing first makes the Number check in the catch block reflect only errors raised
            // during this call.
            this.Thread.Exception.Clear();
            try
            {
                try
                {
                    // A parse failure raises a message that includes the typed text and is
                    // rethrown, so the outer catch shows that message instead of a generic one.
                    sender.Validate(sender.EKControl.Text);
                }
                catch
                {
                    this.Thread.Exception.Raise("OfficeManager", 1, "Valor: " + sender.EKControl.Text);
                    throw;
                }

                if (sender.ValueChanged)
                {
                    if (Utilidades.ObterValorCampoDecimal(sender) < 0)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 1, "Valor: " + sender.EKControl.Text);
                        throw new Exception();
                    }

                    this.SincronizarValoresEmpreiteiro(sender);
                }
            }
            catch (Exception erro)
            {
                //o serviço do brabevex internamente captura as exceções para evitar quedas dos aplicativos
                if (this.Thread.Exception.Number == 0)
                {
                    // The generic unexpected code is used only when nothing was raised yet, so
                    // specific messages raised above are not overwritten.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, erro.Message);
                }

                this.Thread.Presentation.ShowException();
                Utilidades.LimparComponente(sender);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Makes the originating documents and vehicles grids required when any of the sender,
        /// recipient or redispatch fields has text, and optional when all three are empty.
        /// </summary>
        public void VerificarRedefinirObrigatoriedadeCamposAbaTransporte()
        {
            if (!cpoRemetente.Text.Equals(string.Empty) || !cpoDestinatario.Text.Equals(string.Empty) || !cpoRedespacho.Text.Equals(string.Empty))
            {
                componDgDocumentosOriginarios.Required = true;
                componDgVeiculos.Required = true;
            }
            else
            {
                componDgDocumentosOriginarios.Required = false;
                componDgVeiculos.Required = false;
            }
        }

        /// <summary>
        /// Each Sugerir method copies one default from infTipoOperacao into its field through
        /// Validate, and only when the dictionary exists and contains that key. Otherwise the field
        /// keeps its current value.
        /// </summary>
        private void SugerirFinalidadeEmissaoTipoOperacao()
        {
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("FinalidadeEmissao"))
            {
                componFinalidadeEmissao.Validate(infTipoOperacao["FinalidadeEmissao"]);
            }
        }

        private void SugerirModeloTipoOperacao()
        {
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("ModeloDocumento"))
            {
                componModeloDocumento.Validate(infTipoOperacao["ModeloDocumento"]);
            }
        }

        private void SugerirSerieTipoOperacao()
        {
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("SeriePadrao"))
            {
                // The series default is cast to string before PreencherSerie is called, so a value
                // of any other type throws InvalidCastException.
                PreencherSerie((string)infTipoOperacao["SeriePadrao"]);
            }
        }

        private void SugerirSituacaoFiscal()
        {
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("SituacaoFiscalPadrao"))
            {
                componSituacaoFiscal.Validate(infTipoOperacao["SituacaoFiscalPadrao"]);
            }
        }

        /// <summary>
        /// Runs only when the thread's custom hashtable holds all three FrmNFS keys; otherwise it
        /// returns without touching any row. Products are handled before services.
        /// </summary>
        private void ValidarCOFINS_PIS_DESCONTO()
        {
            if (!((Hashtable)Thread.CustomValue).ContainsKey("FrmNFS*PessoaTipo") ||
                !((Hashtable)Thread.CustomValue).ContainsKey("FrmNFS*AliquotaCOFINS") ||
                !((Hashtable)Thread.CustomValue).ContainsKey("FrmNFS*AliquotaPIS"))
            {
                return;
            }

            ValidarCOFINS_PIS_DESCONTO_IPI_Produtos();

            ValidarCOFINS_PIS_DESCONTO_Servicos();

        }

        /// <summary>
        /// Rewrites each product row's COFINS/PIS bases and rates and its IPI rate. Default rates
        /// are fractions written to the form as percentages, so 0.0165 becomes 1.65. When Suframa
        /// is set, bases and rates are zeroed and the Suframa discount is written as the relief
        /// percentage.
        /// </summary>
        private void ValidarCOFINS_PIS_DESCONTO_IPI_Produtos()
        {
            if (dgProdutos.Items.Count > 0)
            {
                decimal aliquotaDefaultCOFINS = this.AliquotaDefaultCOFINS;
                decimal aliquotaDefaultPIS = this.AliquotaDefaultPIS;

                BrabevexEntryForm frmNfsProdutos = this.componDgProdutos.GetExpandEntryForm().FormCompon;

                // Posiciona no primeiro registro
                frmNfsProdutos.MoveFirst_Click(null, null);

                decimal baseCalculoCOFINS, baseCalculoPIS, aliquotaIPIItem, aliquotaIPIMaterial;

                for (int cont = 0; cont < this.dgProdutos.Items.Count; cont++)
                {
                    // A row is put into edit mode only when the main form is editing and the row
                    // is not already being created, deleted or edited. This avoids switching a row
                    // out of the mode it is in.
                    if (Utilidades.ModoEdicao(this.FormCompon)
                        && !Utilidades.ModoCriacao(frmNfsProdutos)
                        && !Utilidades.ModoDelecao(frmNfsProdutos)
                        && !Utilidades.ModoEdicao(frmNfsProdutos))
                    {
                        frmNfsProdutos.EditHandler(null, null);
                    }

                    baseCalculoCOFINS = 0.00m;
                    baseCalculoPIS = 0.00m;

                    if (!this.Suframa)
                    {
                        // One test covers both taxes. Example: COFINS 0.03 with PIS 0 still gives
                        // both bases the row's ValorTotal, while PIS is written with a 0 rate.
                        if (aliquotaDefaultCOFINS > 0.00m || aliquotaDefaultPIS > 0.00m)
                        {
                            baseCalculoCOFINS = Utilidades.ObterValorCampoDecimal(frmNfsProdutos, "ValorTotal");
                            baseCalculoPIS = Utilidades.ObterValorCampoDecimal(frmNfsProdutos, "ValorTotal");
                        }
                    }
                    else
                    {
                        //Troca as alíquotas
                        aliquotaDefaultCOFINS = 0;
                        // These locals stay at zero for the rest of the loop, but they are
                        // reloaded from the properties on each call.
                        aliquotaDefaultPIS = 0;

                        baseCalculoCOFINS = 0.00m;
                        baseCalculoPIS = 0.00m;
                        // The Suframa discount is also a fraction scaled by 100, so 0.07 is
                        // written as 7.
                        Utilidades.PreencherCampoFormulario(frmNfsProdutos, "PercentualDesoneracao", PercentualDescontoSuframa * 100, true);
                    }

                    //Preenche os campos de base de cálculo
                    Utilidades.PreencherCampoFormulario(frmNfsProdutos, "BaseCalculoCOFINS", baseCalculoCOFINS);
                    Utilidades.PreencherCampoFormulario(frmNfsProdutos, "BaseCalculoPIS", baseCalculoPIS);

                    Utilidades.PreencherCampoFormulario(frmNfsProdutos, "AliquotaCOFINS", aliquotaDefaultCOFINS * 100, true);
                    Utilidades.PreencherCampoFormulario(frmNfsProdutos, "AliquotaPIS", aliquotaDefaultPIS * 100, true);
                    aliquotaIPIItem = Utilidades.ObterValorCampoDecimal(frmNfsProdutos, "AliquotaIPI");
                    aliquotaIPIMaterial = 0.00m;
                    
                    // The material's IPI rate is looked up only when both the client and the
                    // operation type allow IPI to be shown; otherwise the target rate stays 0 and
                    // any nonzero item rate gets rewritten.
                    if (this.ClienteDestacaIPI() && this.TipoOperacaoDestacaIPI())
                    {
                        // CR3950 - Inclusão do IPI
                        string cnpjEmp = ((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
                        int idMaterial = Utilidades.ObterValorCampoInteiro(frmNfsProdutos, "MaterialItem");
                        if (idMaterial > 0)
                        {
                            // The rate comes back as a string for the material and the current
                            // company taken from the session, is converted with Convert.ToDecimal
                            // and is then rounded to 4 places.
                            string AliqIPIAtual = this.ObterDadosComerciaisProduto(idMaterial, cnpjEmp);
                            aliquotaIPIMaterial = Convert.ToDecimal(AliqIPIAtual);
                            aliquotaIPIMaterial = Decimal.Round(aliquotaIPIMaterial, 4);
                        }
                    }

                    // The field is rewritten only when the values differ, with the rate scaled by
                    // 100 and rounded to 2 places, so 0.05 becomes 5.00.
                    if (aliquotaIPIMaterial != aliquotaIPIItem)
                        Utilidades.PreencherCampoFormulario(frmNfsProdutos, "AliquotaIPI", Decimal.Round(aliquotaIPIMaterial * 100, 2), true);

                    frmNfsProdutos.MoveNext_Click(null, null);
                }

                // Closing the entry form and then filling the grid pushes the edited records back
                // into the products grid.
                frmNfsProdutos.CloseHandler(null, null);

                bool alterou = true;
                componDgProdutos.FillHandler(true, ref alterou);
            }
        }

        /// <summary>
        /// Applies the same COFINS/PIS base and rate rules to every service row. It has no relief
        /// percentage and no IPI step, and it closes and refills the services grid at the end.
        /// </summary>
        private void ValidarCOFINS_PIS_DESCONTO_Servicos()
        {
            if (dgServicos.Items.Count > 0)
            {
                decimal aliquotaDefaultCOFINS = this.AliquotaDefaultCOFINS;
                decimal aliquotaDefaultPIS = this.AliquotaDefaultPIS;

                BrabevexEntryForm frmNfsServicos = this.componDgServicos.GetExpandEntryForm().FormCompon;

                // Posiciona no primeiro registro
                frmNfsServicos.MoveFirst_Click(null, null);

                decimal baseCalculoCOFINS, baseCalculoPIS;

                for (int cont = 0; cont < this.dgServicos.Items.Count; cont++)
                {
                    if (Utilidades.ModoEdicao(this.FormCompon)
                        && !Utilidades.ModoCriacao(frmNfsServicos)
                        && !Utilidades.ModoDelecao(frmNfsServicos)
                        && !Utilidades.ModoEdicao(frmNfsServicos))
                    {
                        frmNfsServicos.EditHandler(null, null);
                    }

                    baseCalculoCOFINS = 0.00m;
                    baseCalculoPIS = 0.00m;

                    if (!this.Suframa)
                    {
                        if (aliquotaDefaultCOFINS > 0.00m || aliquotaDefaultPIS > 0.00m)
                        {
                            baseCalculoCOFINS = Utilidades.ObterValorCampoDecimal(frmNfsServicos, "ValorTotal");
                            baseCalculoPIS = Utilidades.ObterValorCampoDecimal(frmNfsServicos, "ValorTotal");
                        }
                    }
                    else
                    {
                        //Troca as alíquotas
                        aliquotaDefaultCOFINS = 0;
                        aliquotaDefaultPIS = 0;

                        //Zera a base de cálculo
                        baseCalculoCOFINS = 0.00m;
                        baseCalculoPIS = 0.00m;
                    }

                    //Preenche os campos de base de cálculo
                    Utilidades.PreencherCampoFormulario(frmNfsServicos, "BaseCalculoCOFINS", baseCalculoCOFINS);
                    Utilidades.PreencherCampoFormulario(frmNfsServicos, "BaseCalculoPIS", baseCalculoPIS);

                    Utilidades.PreencherCampoFormulario(frmNfsServicos, "AliquotaCOFINS", aliquotaDefaultCOFINS * 100, true);
                    Utilidades.PreencherCampoFormulario(frmNfsServicos, "AliquotaPIS", aliquotaDefaultPIS * 100, true);

                    //Muda para o próximo registro
                    frmNfsServicos.MoveNext_Click(null, null);
                }

                frmNfsServicos.CloseHandler(null, null);

                bool alterou = true;
                componDgServicos.FillHandler(true, ref alterou);
            }
        }

        /// <summary>
        /// Hides only the first products column whose header starts with CFOP, ignoring case, by
        /// giving it a width of 0. The column itself stays in Columns.
        /// </summary>
        private void OcultarColunaCFOp()
        {
            // RF0000077525
            // O usuário não pode editar a coluna da operação fiscal 
            for (int cont = 0; cont < dgProdutos.Columns.Count; cont++)
            {
                // O campo CFOP poderá aparecer como (CFOPItem,CFOPEntSaida, etc), 
                //  por isso a verificação do campo é feita da seguinte forma: 
                if (dgProdutos.Columns[cont].Text.StartsWith("CFOP", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Configura o tamanho da coluna para 0
                    dgProdutos.Columns[cont].Width = 0;
                    break;
                }
            }
        }

        /// <summary>
        /// Adds the named decimal across the grid's rows that are not marked removed; a grid with
        /// no such rows gives 0.
        /// </summary>
        private decimal TotalizarValorGrid(BrabevexGrid grid, string nomeCampoDecimal)
        {
            decimal valorTotal = 0;
            decimal[] vetorValores = ObterValoresGrid(grid, nomeCampoDecimal);

            foreach (decimal valor in vetorValores)
            {
                valorTotal += valor;
            }

            return valorTotal;
        }

        /// <summary>
        /// Skips objects whose event marks them as removed. For each remaining object it reads the
        /// named decimal from the row's hashtable, keeping the grid's object order.
        /// </summary>
        private decimal[] ObterValoresGrid(BrabevexGrid grid, string nomeCampoDecimal)
        {
            var listResultado = new List<decimal>();

            foreach (BrabevexDataObject obj in grid.Objects)
            {
                if (obj.Event != TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_REMOVE)
                {
                    listResultado.Add(UtilidadesGn.LerDecimal(Get(obj), nomeCampoDecimal));
                }
            }

            return listResultado.ToArray();
        }

        /// <summary>
        /// Hands back the hashtable stored in the row's BrabevexObj_Lg column, so LerDecimal can
        /// read individual fields from it.
        /// </summary>
        private BrabevexHashTable Get(BrabevexDataObject obj)
        {
            object obj_Lg = obj.BrabevexRowView.Row["BrabevexObj_Lg"];
            // A row without a BrabevexHashTable in BrabevexObj_Lg gives an empty table, so LerDecimal
            // reads from a table with nothing in it.
            if (obj_Lg == null || obj_Lg == DBNull.Value || !(obj_Lg is BrabevexHashTable))
            {
                return new BrabevexHashTable();
            }
            return (BrabevexHashTable)obj.BrabevexRowView.Row["BrabevexObj_Lg"];
        }

        /// <summary>
        /// Calls the selection action form and then reads its result from the form's activation
        /// custom values. The stored string is deserialized into a hashtable of access keys. If the
        /// result key is absent an empty table is returned, which
        /// PreencherNotasFiscaisReferenciadas treats as nothing to add.
        /// </summary>
        private BrabevexHashTable SelecionarNotasFiscais()
        {
            string Name = "ActSelecionarNotasFiscaisSaida";
            string Assembly = "PelsaZa.SGE.NotasFiscais.Fronteira";
            string FrmName = "ActSelecionarNotasFiscaisSaida";
            BrabevexProviderInfo providerInfo = new BrabevexProviderInfo(Name, Assembly, FrmName, "3");

            BrabevexActionForm.CallActionForm(providerInfo, null, this.componBrabevexFrm, Thread);

            BrabevexHashTable chavesAcessoNFS = null;
            if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey("ActSelecionarNotasFiscaisSaida_Retorno"))
            {
                chavesAcessoNFS = UtilidadesGn.Desserializar((string)this.FormCompon.ActivationInfo.CustomValue["ActSelecionarNotasFiscaisSaida_Retorno"]);
            }
            else
            {
                chavesAcessoNFS = new BrabevexHashTable();
            }

            return chavesAcessoNFS;
        }

        /// <summary>
        /// Adds one referenced-invoice record per value in the table, filling the reference field
        /// with that access key. A null or empty table leaves the entry form unopened.
        /// </summary>
        private void PreencherNotasFiscaisReferenciadas(BrabevexHashTable chavesAcessoNFS)
        {
            if (chavesAcessoNFS != null && chavesAcessoNFS.Count > 0)
            {
                BrabevexEntryForm frmNotaFiscalReferenciada = this.componDgNFSReferenciadas.GetExpandEntryForm().FormCompon;
                try
                {
                    foreach (string chaveAcessoNFS in chavesAcessoNFS.Values)
                    {
                        frmNotaFiscalReferenciada.NewHandler(null, null);
                        Utilidades.PreencherCampoFormulario(frmNotaFiscalReferenciada, this.componDgNFSReferenciadasNotaFiscalReferencia.Name, chaveAcessoNFS);
                    }
                }
                finally
                {
                    // Because this runs in finally, records added before a failure are still
                    // closed and shown in the grid.
                    frmNotaFiscalReferenciada.CloseHandler(null, null);
                    bool alterou = true;
                    this.componDgNFSReferenciadas.FillHandler(true, ref alterou);
                }
            }
        }

        /// <summary>
        /// Zeroes all fourteen memorized product and service totals: COFINS, PIS, ICMS, IPI, ISS,
        /// commissions and base values.
        /// </summary>
        private void ReiniciarMemorizacaoValores()
        {
            this.valorCOFINSProdutos = 0.00m;
            this.valorCOFINSServicos = 0.00m;
            this.valorComissaoAgenteComercialProdutos = 0.00m;
            this.valorComissaoAgenteComercialServicos = 0.00m;
            this.valorComissaoCoordenadorProdutos = 0.00m;
            this.valorComissaoCoordenadorServicos = 0.00m;
            this.valorICMSProdutos = 0.00m;
            this.valorICMSServicos = 0.00m;
            this.valorIPIProdutos = 0.00m;
            this.valorISSServicos = 0.00m;
            this.valorPISProdutos = 0.00m;
            this.valorPISServicos = 0.00m;
            this.valorProdutos = 0.00m;
            this.valorServicos = 0.00m;
        }

        #endregion
    }
}
#endregion
