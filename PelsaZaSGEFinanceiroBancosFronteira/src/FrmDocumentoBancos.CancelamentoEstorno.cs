/*
 * Part of the banking document entry form that handles cancelling single payments, filling
 * dependent fields from the selected cash account, document type and transfer type, and building
 * the reversal (estorno) grid and its total. Most methods read or write the same form components
 * and share the fields interfaceContabilAtiva, mudancaInterfereContabilidade and operacaoAtual.
 * The first decides whether accounting checks and the account list apply at all. The second is set
 * when the chosen ledger account changes and is later read by the accounting lock check. Several
 * steps move the cursor of an expanded grid entry form row by row, so they only work if the cursor
 * starts at the first row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Collections;
using Brabevex.Client;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
    public partial class FrmDocumentoBancos : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
        #region Métodos

        #region Cancelar Pagamento

        /// <summary>
        /// Cancels the payment row selected in the payments grid. It first checks the accounting
        /// lock date, then that the form is in expansion mode. It then requires at least two
        /// non-cancelled payments, asks for confirmation, and undoes the payment unless the
        /// commitment's document type is rejected.
        /// </summary>
        private void btnCancelarPagamento_Click(object sender, EventArgs e)
        {
            // Refreshes interface state before interfaceContabilAtiva is read below.
            ControleInterfaceApuracao();

            #region Validação Bloqueio Contabilidade

            // The lock check sits outside the try block below, so the exception thrown here leaves
            // the handler instead of going to the local catch.
            if (interfaceContabilAtiva)
            {
                DateTime dataLimiteContabilidade = ObterDataLimiteContabilidade();

                DateTime dataLancamento = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(componData);           

                // A document dated on or before the lock date cannot be changed. For example, with
                // a lock of 31/01 and a document dated 31/01, the check fails.
                if (dataLancamento <= dataLimiteContabilidade)
                {
                    Thread.Exception.Raise("f-Bancos", 2, "A data deste documento(" + dataLancamento + ") é menor que a data de bloqueio da Contabilidade (" + dataLimiteContabilidade + "). Verifique com a Contabilidade um possível desbloqueio para que o pagamento possa ser cancelado.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }

            #endregion

            #region Validação Modo Expansão

            // Cancelling is refused while the document is being created or edited, and the method
            // returns without changing anything.
            if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoExpansao(this.FormCompon))
            {
                MessageBox.Show(this, "Essa opção não está disponível durante a edição/criação do documento.");
                return;
            }            

            #endregion

            #region Cancelamento Pagamento

            try
            {
                ValidarEdicao();                

                BrabevexEntryForm formPg = this.componDgPagamentos.GetExpandEntryForm().FormCompon;

                // Puts the expanded form's cursor on the first row so that the cursor walk in the
                // loop below stays in step with the grid index j.
                if (formPg.Objects.Count > 1)
                {
                    formPg.MoveFirstHandler(null, null);
                }

                int i = 0;

                #region Contar Cancelados

                // Counts the payments that are not cancelled. With three payments of which one is
                // cancelled, i is 2 and cancelling may go on. With two payments of which one is
                // cancelled, i is 1 and the warning below is shown.
                foreach (BrabevexDataObject tdo in componDgPagamentos.Objects)
                {
                    if (!Convert.ToBoolean(componDgPagamentos.GetColumnValue("Cancelado", tdo)))
                    {
                        i++;
                    }
                }

                #endregion

                if (i > 1)
                {
                    if (this.dgPagamentos.SelectedItems.Count > 0)
                    {
                        // Each pass either stops at the selected index or moves the form cursor
                        // one row forward. This leaves the expanded form on the selected payment
                        // when j matches.
                        for (int j = 0; j < dgPagamentos.Items.Count; j++)
                        {
                            // Only the first selected row is used, even if several are selected.
                            if (j == dgPagamentos.SelectedIndices[0])
                            {
                                if (ConfirmarCancelamentoPagamento(formPg))
                                {
                                    // Reads the fields from the form positioned on the selected
                                    // row, not from the grid, so the cursor walk above must come
                                    // first.
                                    BrabevexForm form = this.componDgPagamentos.GetExpandEntryForm().FormCompon;

                                    bool cancelado = Convert.ToBoolean(form.GetFieldValue("Cancelado"));

                                    if (!cancelado)
                                    {
                                        string compromisso = form.GetFieldValue("CompromissoPagamento").ToString();

                                        int idPagamento = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(form, "AutoID");

                                        // The commitment id comes back as text and is converted to
                                        // int for the document type check. A false result means
                                        // the payment is an advance, and it is left untouched.
                                        if (VerificarTipoDocumento(Convert.ToInt32(compromisso)))
                                        {                                            
                                            DesfazerPagamento(idPagamento);

                                            // Reloads the objects so the grid shows the payment as
                                            // cancelled after it has been undone.
                                            RefreshObjects();
                                        }
                                        else
                                        {
                                            MessageBox.Show(this, "Este pagamento é um adiantamento e não pode ser cancelado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(this, "O compromisso já foi cancelado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }

                                // Returns after handling the selected row whether or not the user
                                // confirmed, so later rows are never visited.
                                return;
                            }

                            formPg.MoveNextHandler(null, null);
                        }
                    }
                }

                else
                {
                    MessageBox.Show(this, "O compromisso não foi cancelado,deve existir pelo menos dois compromisso não cancelados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                // Errors from validation or from undoing the payment are shown through the
                // thread's exception presenter, and the form stays open.
                this.Thread.Presentation.ShowException();
                Console.WriteLine(er.Message);
            }

            #endregion

        }

        private bool ConfirmarCancelamentoPagamento(BrabevexEntryForm pg)
        {
            // Returns true only when the user answers Yes. The message shows the display value of
            // the commitment field on the given form.
            return System.Windows.Forms.DialogResult.Yes == MessageBox.Show("O cancelamento deste pagamento irá subtrair seu valor do valor pago do compromisso:\n" + ((BrabevexField)pg.Compons["CompromissoPagamento"]).PFValue + ".\nDeseja realmete cancelar este pagamento?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private bool ConfirmarExclusaoPagamento(BrabevexEntryForm pg)
        {
            // Same Yes/No confirmation as for cancelling, but the text warns that the document
            // value is reduced too.
            return System.Windows.Forms.DialogResult.Yes == MessageBox.Show("A exclusão deste pagamento irá subtrair seu valor do valor pago do compromisso\n e do valor deste documento:\n" + ((BrabevexField)pg.Compons["CompromissoPagamento"]).PFValue + ".\nDeseja realmete cancelar este pagamento?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
       
        #endregion

        #region Preencher Portador Cheque

        /// <summary>
        /// Fills the cheque bearer only when it is still empty. With more than one payment, it uses
        /// the bank name of the document's cash account. With exactly one payment, it uses the
        /// creditor of that payment's commitment. With no payments, nothing is filled.
        /// </summary>
        private void PreencherPortador()
        {
            if (cpoPortadorCheque.Text.Equals(""))
            {
                if (dgPagamentos.Items.Count > 1)
                {
                    // With several payments, a bank name can only be looked up once a cash account
                    // is chosen.
                    if (!cpoContaCaixaDocumento.Text.Equals(""))
                    {
                        string nomeBanco = RecuperarNomeBanco((int)componContaCaixaDocumento.PKValue);

                        // The bearer name is cut to its first 100 characters; a 130-character name
                        // keeps characters 0 to 99.
                        if (nomeBanco.Length > 100)
                        {
                            nomeBanco = nomeBanco.Substring(0, 100);
                        }

                        componPortadorCheque.Validate(nomeBanco);
                    }
                }
                else if (dgPagamentos.Items.Count == 1)
                {
                    // Row 0 is the only payment in this branch, so its commitment identifies the
                    // creditor.
                    string nomeBanco = RecuperarNomeCredor((int)componDgPagamentos.GetColumnValue(componDgPagamentosCompromissoPagamento.Name, 0));
                    
                    if (nomeBanco.Length > 100)
                    {
                        nomeBanco = nomeBanco.Substring(0,100);
                    }
                    
                    componPortadorCheque.Validate(nomeBanco);
                }
            }
        }

        #endregion

        #region Preencher Tipo Lancamento

        /// <summary>
        /// Sets the entry type and the agreement (convenio) fields from the selected bordero
        /// service type. Cases that do not touch componTipoLancamento keep the Enabled and Required
        /// state left by an earlier call. Diversos is the only case that makes the agreement
        /// optional.
        /// </summary>
        private void PreencherTipoLancamento()
        {
            switch ((short)componTipoServicoBordero.PKValue)
            {
                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.Diversos:
                    
                    componConvenio.Required = false;

                    break;

                // These types fix the entry type to a single text value and lock the field, so the
                // user cannot change it.
                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.CreditoContaCorrentePropriobanco:

                    componTipoLancamento.Validate("Crédito em Conta Corrente do Próprio Banco");

                    componTipoLancamento.Enabled = false;

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.CreditoContaCorrente:

                    // Clears the entry type and makes the user pick one, since this credit type
                    // has no fixed value.
                    componTipoLancamento.Validate(string.Empty);

                    componTipoLancamento.Enabled = true;

                    componTipoLancamento.Required = true;

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.PagamentoContasBancoMesmaPosicao:

                    componTipoLancamento.Validate("Liquidação de Títulos do Próprio Banco");

                    componTipoLancamento.Enabled = false;

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.PagamentoContasOutroBancoMesmaPosicao:

                    componTipoLancamento.Validate("Pagamento de Títulos em Outros Bancos");

                    componTipoLancamento.Enabled = false;

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.DepositoCodigoBarras:

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.PagamentoTitulos:

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.PagamentoTributos:

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.TEDMesmaTitularidadeCLORRA:

                    componConvenio.Required = true;

                    break;

                case (short)PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.TEDOutrasTitularidadesCLIORRA:

                    componTipoLancamento.Enabled = true;

                    componConvenio.Required = true;

                    break;

                // Any other service type clears, locks and makes optional the entry type, while
                // still requiring the agreement.
                default:

                    componTipoLancamento.Validate(string.Empty);

                    componTipoLancamento.Enabled = false;

                    componTipoLancamento.Required = false;

                    componConvenio.Required = true;
                    break;
            }
        }

        #endregion
        #region Preencher Listas de Conta

        /// <summary>
        /// Preenche a lista de contas baseado na conta de caixa selecionado
        /// </summary>
        private void PreencherListaContas()
        {
            if (interfaceContabilAtiva)
            {
                // Loads the ledger accounts for the selected document type. Index 0 of the combo
                // is a blank entry, so real accounts start at index 1.
                System.Data.DataRowCollection rowContas = RecuperarContasContabeis((int)componTipo.PKValue).Tables[0].Rows;
                cpoListaContas.Items.Clear();
                cpoListaContas.Items.Add("");
                PelsaZa.OfficeManager.ControleCl.ItemComboBox selecionado = null;
                foreach (System.Data.DataRow rowConta in rowContas)
                {
                    PelsaZa.OfficeManager.ControleCl.ItemComboBox item = new PelsaZa.OfficeManager.ControleCl.ItemComboBox(rowConta["Apresentacao"], rowConta["ChaveAcesso"]);
                    cpoListaContas.Items.Add(item);

                    // Keeps the item whose access key equals the key already stored in the ledger
                    // account field, so an existing choice stays selected.
                    if (componContaContabil.EKValue.Equals(rowConta["ChaveAcesso"]))
                    {
                        selecionado = item;
                    }
                }
                // If the stored account is not among the loaded rows but the field holds a
                // positive id, it is appended as an extra item so the current value is not lost.
                if (selecionado == null && PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componContaContabil) > 0)
                {
                    PelsaZa.OfficeManager.ControleCl.ItemComboBox item = new PelsaZa.OfficeManager.ControleCl.ItemComboBox(componContaContabil.PFValue, componContaContabil.EKValue);
                    cpoListaContas.Items.Add(item);
                    selecionado = item;
                }
                if (selecionado != null)
                {
                    cpoListaContas.SelectedItem = selecionado;
                }
                // With exactly one account row, index 1 is that row. It is selected even if an
                // extra item was appended above, and the validating handler is called directly so
                // the ledger field receives its value.
                if(rowContas.Count == 1)
                {
                    cpoListaContas.SelectedIndex = 1;
                    cpoListaContas_Validating(cpoListaContas,new System.ComponentModel.CancelEventArgs());
                }
            }
        }

        /// <summary>
        /// Validar o componente de conta contabil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cpoListaContas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies the chosen item's internal value into the ledger account field. The blank
            // first entry is not an ItemComboBox, so picking it clears the field.
            if (interfaceContabilAtiva && cpoListaContas.SelectedIndex >= 0)
            {
                if (cpoListaContas.SelectedItem is PelsaZa.OfficeManager.ControleCl.ItemComboBox)
                {
                    componContaContabil.Validate(((PelsaZa.OfficeManager.ControleCl.ItemComboBox)cpoListaContas.SelectedItem).ValorInterno);
                }
                else
                {
                    componContaContabil.Validate("");
                }
                // A real change of account marks the document as changing accounting data, which
                // CrivoDataLimiteContabilidade then checks against the lock date.
                if (componContaContabil.ValueChanged)
                {
                    mudancaInterfereContabilidade = true;
                }
            }
        }

        /// <summary>
        /// Ativar e desativar o uso da conta contabil conforme valores de exportação
        /// </summary>
        /// <param name="ativar"></param>
        private void AtivarContaContabil(bool ativar)
        {
            // Shows or hides the account list and its label, and makes the ledger account required
            // only when active.
            cpoListaContas.Visible = ativar;
            lblListaContas.Visible = ativar;
            componContaContabil.Required = ativar;

            // When turned off, the list is emptied and the field cleared so no stale account stays
            // on the document.
            if (!ativar)
            {
                cpoListaContas.Items.Clear();
                componContaContabil.Validate("");
            }

            // The list is editable only in create or edit mode, whatever value of ativar is
            // passed.
            cpoListaContas.Enabled = PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon);
        }

        #endregion

        #region Eventos da form
        #region DataSelect

        /// <summary>
        /// True when the current operation is the payments operation. The grid total and the
        /// document value depend on this.
        /// </summary>
        private bool EPagamento()
        {
            return operacaoAtual == (int)PelsaZa.OfficeManager.BANCOS.OperacaoBanco.Pagamentos;
        }

        /// <summary>
        /// Defaults all outputs to false, false and null, and keeps them when no document type is
        /// selected (id zero or less). Otherwise it parses the type's information string into a
        /// hash and reads three keys from it.
        /// </summary>
        private void ObterInformacaoTipoDocumento(out bool numeracaoAutomatica, out bool tipoGeraContabilidade, out string ekTipoContrapartida)
        {
            numeracaoAutomatica = false;
            tipoGeraContabilidade = false;
            ekTipoContrapartida = null;
            int tipoDocumento = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componTipo);
            if (tipoDocumento > 0)
            {
                string info = ObterInformacaoTipoDocumento(tipoDocumento);
                BrabevexHashTable hashInfo = new BrabevexHashTable();
                hashInfo.LoadString(info);
                numeracaoAutomatica = Convert.ToBoolean(hashInfo["NumeracaoAutomatica"]);
                tipoGeraContabilidade = Convert.ToBoolean(hashInfo["GeraContabilidade"]);
                ekTipoContrapartida = (string)hashInfo["EkTipoContrapartida"];
            }
        }

        /// <summary>
        /// Only the GeraContabilidade flag of the document type is used here; the other two outputs
        /// are discarded.
        /// </summary>
        private bool Contabilizar()
        {
            bool numeracaoAutomatica;
            bool tipoGeraContabilidade;
            string ekTipoContrapartida;
            ObterInformacaoTipoDocumento(out numeracaoAutomatica, out tipoGeraContabilidade, out ekTipoContrapartida);
            return Contabilizar(tipoGeraContabilidade);
        }

        /// <summary>
        /// Verifica se deve contabilizar documento
        /// </summary>
        /// <returns></returns>
        private bool Contabilizar(bool tipoGeraContabilidade)
        {
            // A document is posted to accounting only when its type generates accounting, the
            // accounting interface is on, and it has no origin, receipt settlement or receipt
            // document. A document created from a receipt therefore returns false.
            return tipoGeraContabilidade && interfaceContabilAtiva && cpoDocumentoOrigem.Text.Equals("") && cpoDocBaixaRecebimento.Text.Equals("") && cpoDocRecebimento.Text.Equals("");
        }
        #endregion


        #region Crivo da Data limite da Contabilidade

        /// <summary>
        /// Realiza o cálculo de validação de CRIVO para acesso a data definida pela contabilidade.
        /// </summary>
        private void CrivoDataLimiteContabilidade()
        {
            // An empty date becomes DateTime.MaxValue, so a document without a date is never
            // treated as locked.
            if (interfaceContabilAtiva)
            {
                DateTime dataLimiteContabilidade = ObterDataLimiteContabilidade();

                DateTime dataLancamento = cpoData.Text.Trim() != "" ? Convert.ToDateTime(componData.PKValue) : DateTime.MaxValue;

                //Somente desabilitar ao mudar alguma conta, data, valor contábil
                if (mudancaInterfereContabilidade && dataLancamento <= dataLimiteContabilidade)
                {
                    // Locks every control on the document tabs before raising, so the user cannot
                    // keep editing accounting data in a locked period.
                    PelsaZa.OfficeManager.ControleCl.Utilidades.BloquearComponentes(cpoTabsDocumento.Controls, true);

                    Thread.Exception.Raise("f-Bancos", 2, "A data deste documento(" + dataLancamento + ") é menor que a data de bloqueio da Contabilidade (" + dataLimiteContabilidade + "). Verifique com a Contabilidade um possível desbloqueio para que este documento possa ser excluído.");
                    throw new Exception(Thread.Exception.FullDescription);
 
                }
            }
        }

        #endregion
        #endregion
        #region CompromissoJaAdicionado

        /// <summary>
        /// Linear scan of the payments grid comparing each row's commitment id, so the cost grows
        /// with the number of rows.
        /// </summary>
        private bool CompromissoJaAdicionado(int idCompromisso)
        {
            for (int i = 0; i < dgPagamentos.Items.Count; i++)
            {
                if ((int)componDgPagamentos.GetColumnValue(componDgPagamentosCompromissoPagamento.Name, i) == idCompromisso)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Preencher ComboTipoLancamento

        private void cpoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only while editing, choosing "Abate de CPMF" is undone: the combo text is cleared
            // and the blank value is validated into the field.
            if (Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EDIT == ((BrabevexForm)this.FormCompon).Objects.CurrentEvent)
            {
                if (this.cpoOperacao.Text.Equals("Abate de CPMF"))
                {
                    this.cpoOperacao.Text = "";
                    this.componOperacao.Validate(this.cpoOperacao.Text);
                }
            }
        }

        #endregion
        #region Preencher Dados Conciliação

        /// <summary>
        /// Copies cash account, type, value, entry date and history from the basic data into the
        /// reconciliation tab, then locks the basic data controls.
        /// </summary>
        private void PreencherDadosAbaConciliacao()
        {
            // The key text is copied only when both key and display values exist, but the display
            // label is always assigned.
            if (componContaCaixaDocumento.EKPFValue != null && componContaCaixaDocumento.PFValue != null)
            {
                cpoContaCaixa2.Text = componContaCaixaDocumento.EKPFValue;
            }

            lblContaCaixa2PF.Text = componContaCaixaDocumento.PFValue;

            // The reconciliation tab only shows these values; its lookup buttons are turned off.
            btnContaCaixa2.Enabled = false;

            if (componTipo.EKPFValue != null && componTipo.PFValue != null)
            {
                cpoTipoContaCaixa.Text = componTipo.EKPFValue;
            }
            lblTipoContaCaixaPF.Text = componTipo.PFValue;

            btnTipoContaCaixa.Enabled = false;

            // adiciona no valor do input aba conciliação o valor do documento
            if (cpoValor.Text != "")
            {
                cpoValorDocumento.Text = cpoValor.Text;
            }

                // adiciona no campo data e hora do dia do documento a data no input aba conciliação
                if (cpoDataLancamento.Text != "")
                {
                    cpoDataLancamento2.Text = cpoDataLancamento.Text;
                }

                // o histórico do documento será colocado no input do histórico da aba conciliação
                if (cpoHistorico.Text != "")
                {
                    cpoHistorico2.Text = cpoHistorico.Text;
                }

            PelsaZa.OfficeManager.ControleCl.Utilidades.BloquearComponentes(cpoDadosBasicos.Controls, true);            
        }

        #endregion

        #region Gerenciar Eventos

        /// <summary>
        /// Opens the commitment selection action and loads the commitments picked there into the
        /// payments grid. For the payments operation it then sets the document value to the new
        /// total.
        /// </summary>
        private void PreencherGridPagamento(object sender, EventArgs e)
        {
            // The TratarFilialMatriz flag is added to the activation info at most once, and only
            // when the cash account allows it.
            if (!((BrabevexHashTable)this.FormCompon.ActivationInfo.CustomValue).ContainsKey("TratarFilialMatriz"))
            {
                if (this.componContaCaixaDocumento.PKValue != null && !this.componContaCaixaDocumento.PKValue.Equals(System.DBNull.Value))
                {
                    if (VerificarPossibilidade(Convert.ToInt32(componContaCaixaDocumento.PKValue)))
                    {
                        ((BrabevexHashTable)this.FormCompon.ActivationInfo.CustomValue).Add("TratarFilialMatriz", true);
                    }
                }
            }

            ((BrabevexHashTable)this.Thread.CustomValue).Add("ActSelecaoCompromissos.Autorizado", 1);

            try
            {
                // If editing is not allowed, the method returns here and nothing is loaded or
                // recalculated.
                if (!ValidarEdicao())
                {
                    return;
                }
                
                BrabevexActionForm.CallActionForm(new Brabevex.Reflection.BrabevexProviderInfo("", "ActSelecaoCompromissos", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ActSelecaoCompromissos", "", "Seleção de Compromissos"), null, this.componBrabevexFrm, this.Thread);
            }
            catch (Exception ex)
            {
                // Clears the shown flag so the re-raised error is displayed again. Execution then
                // goes on to load whatever was selected.
                this.Thread.Exception.WasShowed = false;
                this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                this.Thread.Presentation.ShowException();
            }
            finally
            {
                ((BrabevexHashTable)this.Thread.CustomValue).Remove("ActSelecaoCompromissos.Autorizado");
            }

            CarregarCompromissosSelecionados();

            // A new document is switched to edit mode so the loaded commitments can be saved with
            // it.
            if (FormCompon.Objects.CurrentEvent == Brabevex.Event.TELOSOBJECT_EVENT_TYPE.NEW)
            {
                FormCompon.EditHandler(sender, e);
            }

            if (EPagamento())
            {
                // Recomputes the document value from the grid and shows it on the total button
                // after the PREFIXO_TOTAL prefix.
                PreencherValor(CalcularValorTotalPagamento());
                btnTotalPagamentos.Text = PREFIXO_TOTAL + cpoValor.Text;
            }
        }     

        #endregion

        #region Evento Link Clicked

        private void lblPagamentos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link opens the selection only while the payments grid is empty.
            if (this.componDgPagamentos.Objects.Count == 0)
            {
                PreencherGridPagamento(sender, e);
            }
        }

        #endregion
        #region MontarBotaoListagemProcuracoes

        /// <summary>
        /// Builds a 32x32 button at run time that lists powers of attorney. It is placed 30 pixels
        /// to the right of the entry date field, on the same vertical position, inside the basic
        /// data panel.
        /// </summary>
        private void MontarBotaoListagemProcuracoes()
        {
            Button btnListagemProcuracoes = new Button();
            btnListagemProcuracoes.Size = new System.Drawing.Size(32, 32);
            // Reads the image resource with the en-US culture, whatever the current UI culture is.
            btnListagemProcuracoes.Image = ((System.Drawing.Image)(resources.GetObject("btnListagemProcuracoes.Image", new System.Globalization.CultureInfo("en-US"))));
            btnListagemProcuracoes.Location = new System.Drawing.Point(cpoDataLancamento.Location.X + cpoDataLancamento.Width + 30, cpoDataLancamento.Location.Y);
            btnListagemProcuracoes.Click += new EventHandler(btnListagemProcuracoes_Click);
            btnListagemProcuracoes.TabStop = false;
            this.brabevexTip.SetToolTip(btnListagemProcuracoes, "Listar procurações.");
            this.cpoPnlDadosBasicos.Controls.Add(btnListagemProcuracoes);
        }

        #endregion

        public void SugerirDatas()
        {
            // Suggests today's date for both dates only when both are empty. If either one is
            // already filled, neither is touched.
            if (cpoData.Text.Equals(string.Empty) && cpoDataLancamento.Text.Equals(string.Empty))
            {
                componData.Validate(System.DateTime.Now.ToShortDateString());

                componDataLancamento.Validate(System.DateTime.Now.ToShortDateString());
            }
        }

        #region Validar Data Previsao Compromisso
        /// <summary>
        /// For documents of type "BD", warns about commitments in the data set that are not yet in
        /// the grid and whose expected date has passed. A null data set throws before anything else
        /// is checked.
        /// </summary>
        public void ValidarDataCompromissosBordero(System.Data.DataSet dsCompromissos)
        {
            if (dsCompromissos == null)
            {
                throw new ArgumentNullException("DataSet nulo ao popular dados dos compromissos.");
            }

            if (componTipo.PFValue != "" && RecuperarDocumento((int)componTipo.PKValue).Equals("BD"))
            {
                // Collects all warnings into one message list, and the dialog opens only if at
                // least one was added.
                PelsaZa.OfficeManager.ControleCl.ListaMensagens form = new PelsaZa.OfficeManager.ControleCl.ListaMensagens();
                System.Data.DataTable dtCompromissos = dsCompromissos.Tables["Compromissos"];
                if (dtCompromissos != null && dtCompromissos.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dtCompromissos.Rows)
                    {
                        // DataPrevisao is compared by date only with DateTime.Today, so a
                        // prediction date of today does not count as earlier.
                        if (!CompromissoJaAdicionado((int)dr["CompromissoPagamento"])
                            && Convert.ToDateTime(dr["DataPrevisao"]).Date < DateTime.Today)
                        {
                            form.AdicionarMensagem("O compromisso: " + dr["CompromissoDescricao"].ToString() + " possui data de previsão inferior a data de hoje.", "", false);
                        }
                    }
                    if (form.QuantidadeMensagens > 0)
                    {
                        form.ShowDialog();
                    }
                }
            }
        }
        #endregion

        #region GerenciarAbasCarteiraSinal

        private void GerenciarAbasCarteiraSinal()
        {
            // Adds or removes the third-party card and cheque tabs from a deserialized hash whose
            // keys are the tab control names.
            BrabevexHashTable abas = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.Desserializar(VerificarHabilitacaoAbasCarteiraSinal());

            ///Cartão de Crédito
            if (Convert.ToBoolean(abas[cpoTabCartaoTerceiros.Name]))
            {
                // The Contains check keeps a tab from being added twice when this runs again.
                if (!cpoTabsDocumento.TabPages.Contains(cpoTabCartaoTerceiros))
                {
                    cpoTabsDocumento.TabPages.Add(cpoTabCartaoTerceiros);
                }
            }
            else
            {
                if (cpoTabsDocumento.TabPages.Contains(cpoTabCartaoTerceiros))
                {
                    cpoTabsDocumento.TabPages.Remove(cpoTabCartaoTerceiros);
                }
            }

            ///Cheque
            if (Convert.ToBoolean(abas[cpoTabChequeTerceiros.Name]))
            {
                if (!cpoTabsDocumento.TabPages.Contains(cpoTabChequeTerceiros))
                {
                    cpoTabsDocumento.TabPages.Add(cpoTabChequeTerceiros);
                }
            }
            else
            {
                if (cpoTabsDocumento.TabPages.Contains(cpoTabChequeTerceiros))
                {
                    cpoTabsDocumento.TabPages.Remove(cpoTabChequeTerceiros);
                }
            }

            // Always returns to the basic data tab, since the tab that was selected may just have
            // been removed.
            cpoTabsDocumento.SelectedTab = cpoTabDadosBasicos;
        }
        #endregion

        #region PagamentosEstornos

        #region Métodos

        /// <summary>
        /// Realiza carregamento caso seja necessário dos pagamentos selecionados
        /// </summary>
        private void CarregarPagamentosEstornosSelecionados()
        {
            // Runs only when the activation info carries payment ids to reverse. They come as a
            // serialized hash mapping payment AutoId to payment value.
            if (((BrabevexHashTable)this.FormCompon.ActivationInfo.CustomValue).ContainsKey("AutoIdPagamentos"))
            {
                BrabevexHashTable hashAutoIds = new BrabevexHashTable();
                hashAutoIds.LoadString(((BrabevexHashTable)this.FormCompon.ActivationInfo.CustomValue)["AutoIdPagamentos"].ToString());
                BrabevexEntryForm formPagamentosEstornados = this.componDgPagamentosEstornados.GetExpandEntryForm().FormCompon;
                foreach (System.Collections.DictionaryEntry de in hashAutoIds)
                {
                    // Creates one row per payment id not already in the reversals grid, and fills
                    // the reversed payment and its value.
                    if (!PagamentoEstornoJaAdicionado(Convert.ToInt32(de.Key)))
                    {
                        formPagamentosEstornados.NewHandler(null, null);

                        PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formPagamentosEstornados, "PagamentoEstornado", de.Key);
                        PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(formPagamentosEstornados, "ValorPagamento", de.Value);
                    }
                }
                // Closes the expanded form and refills the grid so the new rows appear. The
                // dataError flag returned by the fill is not checked.
                formPagamentosEstornados.CloseHandler(null, null);
                bool dataError = false;
                this.componDgPagamentosEstornados.FillHandler(true, ref dataError);

            }
        }

        #region PagamentoEstornoJaAdicionado

        /// <summary>
        /// Verificar se o pagamento já foi participante da operação de estorno
        /// </summary>
        /// <param name="idPagamento">Pagamento</param>
        /// <returns>Se já foi selecionado</returns>
        private bool PagamentoEstornoJaAdicionado(int idPagamento)
        {
            // Linear scan of the reversals grid comparing the reversed payment id in each row.
            for (int i = 0; i < dgPagamentosEstornados.Items.Count; i++)
            {
                if ((int)componDgPagamentosEstornados.GetColumnValue(componDgPagamentosEstornadosPagamentoEstornado.Name, i) == idPagamento)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        /// <summary>
        /// Calcular valor total do estorno feito de acordo com os itens da grid.
        /// </summary>
        /// <returns>O valor total da tabela</returns>
        private decimal CalcularValorTotalEstorno()
        {
            // Adds up the values by walking the expanded form's cursor from the first row, one
            // step per grid row. Rows whose current event is DELETE are skipped.
            BrabevexEntryForm formPagamentosEstornados = this.componDgPagamentosEstornados.GetExpandEntryForm().FormCompon;
            decimal valorTotal = new decimal(0);
            if ( formPagamentosEstornados.Objects.Count > 0)
            {
                formPagamentosEstornados.MoveFirst_Click(null, null);
            }
            for (int i = 0; i < dgPagamentosEstornados.Items.Count; i++)
            {
                if (formPagamentosEstornados.Objects.CurrentEvent != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.DELETE)
                {
                    valorTotal += PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal((BrabevexField)formPagamentosEstornados.Compons["ValorPagamento"]);
                }
                formPagamentosEstornados.MoveNext_Click(null, null);
            }
            // Rounds to two places with banker's rounding. For example, 10.005 plus 20.000 gives
            // 30.005, which becomes 30.00.
            return decimal.Round(valorTotal,2);
        }

        /// <summary>
        /// Atualizar o total do estorno
        /// </summary>
        private void AtualizarTotalEstorno()
        {
            // Shows the total on the button and writes it into the document value, so the two stay
            // in step.
            decimal total = CalcularValorTotalEstorno();
            this.btnTotalizadorEstorno.Text = "Total R$" + total.ToString();
            componValor.Validate(total);
        }

        #region Validar Valor Total Estorno Versus valor do Pagamento
        /// <summary>
        /// Caso seja do tipo Estorno, o valor do documento deve ser igual ao valor total da grid de estornos
        /// </summary>
        private void ValidarValorTotalEstorno()
        {
            // Applies only to the reversal operation. Both sides are rounded to two places, so a
            // document value of 150.004 against a grid total of 150.00 passes.
            if (operacaoAtual == (int)PelsaZa.OfficeManager.BANCOS.OperacaoBanco.Estorno)
            {
                decimal valorTotalGrid = CalcularValorTotalEstorno();
                decimal valorDocumento = decimal.Round(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(componValor),2);
                if (valorTotalGrid != valorDocumento)
                {
                    Thread.Exception.Raise("f-Bancos", 15, "O valor do documento tem que ser o mesmo que o total da grid de estornos.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }
        #endregion

        #region Criar Historico Padrão Estorno
        private void CriarHistoricoEstorno()
        {
            if (operacaoAtual == (int)PelsaZa.OfficeManager.BANCOS.OperacaoBanco.Estorno)
            {
                string conteudo = "";
                
                // Fills a default history only when none was typed and the grid has rows. With
                // three reversed payments it gives "Estorno de 3 pagamentos.".
                if (this.cpoHistorico.Text.Equals(string.Empty) && dgPagamentosEstornados.Items.Count > 0)
                {
                    conteudo = "Estorno de " + dgPagamentosEstornados.Items.Count + " pagamentos.";
                    componHistorico.Validate(conteudo);
                }
            }

        }
        #endregion

        #endregion

        #endregion

        #region Preencher "Acertar a posição da dica"
        private void AjustarDicaConciliacao()
        {
            //O número do Banco do documento deve estar tendo o mesmo Top da dica.
            this.btnDicaConciliacao.Top = this.cpoNumeroBanco.Top;
            // Sets the hint text before AutoSize below, so the size follows the final text.
            this.btnDicaConciliacao.Text = "Para conciliar, clique no primeiro botão \"Conciliar\" disponível acima.";            
            //Ajeitar o tamanho da dica de acordo com o texto.
            this.btnDicaConciliacao.AutoSize = true;
        }
        #endregion

        #region NumeroPreenchido
        private bool NumeroPreenchido()
        {
            // The number counts as filled only when it is not empty and is not the "(auto)"
            // placeholder in any letter case. "(AUTO)" and "" both return false.
            return !cpoNumero.Text.ToLower().Equals("(auto)") && !string.IsNullOrEmpty(cpoNumero.Text);
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
