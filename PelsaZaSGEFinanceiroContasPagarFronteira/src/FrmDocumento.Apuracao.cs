using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Client.Data;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;

using PelsaZa.SGE.ControleCl;
using PelsaZa.OfficeManager;
using System.Data;
using Brabevex.Context;

namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira
{

    /// <summary>
    /// Formulário destinado a manutenção das despesas do contas a pagar
    /// </summary>
    public partial class FrmDocumento : FrmBrabevexDataEntry
    {
        /// <summary>
        /// Propriedade destinada ao controle e retorno do total a ser apurado caso exista aplicação de vinculo de notas fiscais,
        /// formando um conjunto de documentos a serem efetivados e apurados. Inicializa com ValorDocumento - Desconto.
        /// </summary>
        private decimal TotalApuracaoNotaFiscal
        {
            get
            {
                // The backing field is nullable so that a computed zero is cached too; the lookup
                // runs once until the setter assigns a value, including null, which forces it to
                // run again on the next read.
                if (_totalApuracaoNotaFiscal == null)
                {
                    // Verifica se a rotina está em modo de edição, se não for retorna ZERO
                    if (Utilidades.ModoEdicao(FormCompon))
                        _totalApuracaoNotaFiscal = ObterTotalApuracaoNFAssociada(Utilidades.ObterValorCampoInteiro(componAutoId));
                    else
                        _totalApuracaoNotaFiscal = 0m;
                }

                // Non-null here: either the lookup above or a previous set has filled it. If a
                // caller sets it back to null it is recomputed rather than read.
                return (decimal)_totalApuracaoNotaFiscal;
            }

            set
            {
                _totalApuracaoNotaFiscal = value;
            }
        }

        /// <summary>
        /// Propriedade de verdade caso o valor da Apuração seja maior que ZERO.
        /// </summary>
        private bool UsarTotalApuracaoNotaFiscal
        {
            get
            {
                // A zero or negative total means no linked invoice drives the apportionment, so
                // callers fall back to document value minus discount.
                return TotalApuracaoNotaFiscal > 0;
            }
        }

        /// <summary>
        /// Obtem o total de pre-lançamentos para apuração tratando se for o caso da existência
        /// de notas fiscais associadas ao documento.
        /// </summary>
        /// <returns>Valor do total que está sendo apurado. Sendo MAIOR que ZERO para
        /// apurar o total existente em notas fiscais.</returns>
        private decimal ObterTotalParaPreLancamentosApuracao()
        {
            if (UsarTotalApuracaoNotaFiscal)
            {
                return TotalApuracaoNotaFiscal;
            }
            else
            {
                // Fallback when no linked invoice total exists, for example value 1000.00 and
                // discount 50.00 give 950.00. Taxes are not subtracted here, unlike
                // PreencherTotal.
                return Utilidades.ObterValorCampoDecimal(componValorDocumento) -
                    Utilidades.ObterValorCampoDecimal(componDesconto);
            }
        }

        /// <summary>
        /// Verifica se algum dos campos que afeta a apuração foi alterado .
        /// Tipo documento,Autorizante,Credor,dataemissao,datarecbimentodoc,numero,valor,obscomplementar,natureza
        /// </summary>
        /// <returns>Retorna true ou false </returns>
        private bool VerificarAlteracaoDocumento()
        {
            if (componTipoDocDocumento.ValueChanged ||
                componAutorizantecompromisso.ValueChanged ||
                componDataEmissao.ValueChanged ||
                componDataRecebimentoDocto.ValueChanged ||
                componNumeroDocumento.ValueChanged ||
                componValorDocumento.ValueChanged ||
                componCredorDocumento.ValueChanged ||
                componNaturezaDocumento.ValueChanged ||
                componObsComplementar.ValueChanged ||
                componFiltroEmpresa.ValueChanged)
            {

                // The flag is only added, never overwritten, so repeated edits leave a single
                // entry; Add would throw on a duplicate key.
                if (!((Hashtable)Thread.Session.CustomValue).ContainsKey("verificarApuracao"))
                {
                    ((Hashtable)Thread.Session.CustomValue).Add("verificarApuracao", true);
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Trata da exibição da aba de apuração de resultado de acordo com a existência da interface
        /// de apuração.
        /// </summary>
        private void TratarAbaApuracao()
        {
            ExibirTabApuracao(interfaceApuracaoAtiva);

            int nTipoDoc = Utilidades.ObterValorCampoInteiro(componTipoDocDocumento);

            // Locked when no document type is chosen (zero or less) or the type is not subject to
            // apportionment, even if the tab itself is shown.
            Utilidades.BloquearComponentes(cpoTabApuracao.Controls, ((nTipoDoc <= 0) || (!TipoDocumentoApuravel(nTipoDoc))));
        }

        /// <summary>
        /// Realiza todas as operações nas grids de apuração que efetuam validação do 
        /// lançamento de apuração bem como a exibição de erro caso exista diferença entre o
        /// valor lançado e o esperado pelo sistema.
        /// </summary>
        private bool ControleInterfaceApuracao()
        {
            // The cast requires a document type to be selected; a null or DBNull key would fail
            // here.
            if (InterfaceApuracaoAtiva() && TipoDocumentoApuravel((int)componTipoDocDocumento.PKValue))
            {
                PelsaZa.SGE.ControleCl.ControleIApuracaoCl controlei = new PelsaZa.SGE.ControleCl.ControleIApuracaoCl();
                // The history text is assembled from the current field values, so it must be
                // recorded before those fields change.
                controlei.adicionarHistorico(
                    (Thread.Session.CustomValue),
                    "Contas a Pagar do credor " +
                    componCredorDocumento.PFValue + ", " +
                    "do documento " + cpoNumeroDocumento.Text +
                    " referente " + componNaturezaDocumento.PFValue);

                // Both sides are rounded to two decimals before comparing, so sub-cent differences
                // from the grid sum do not trigger the warning; for example 99.995 and 100.00 both
                // become 100.00.
                decimal totalLancadoGridApuracao = Math.Round(controlei.totalLancadoGridApuracao(componDgApuracao), 2);

                decimal totalGridEsperado = Math.Round(ObterTotalParaPreLancamentosApuracao(), 2);

                // A mismatch only warns; the user may still accept it, and "No" is the default
                // button so pressing Enter cancels.
                if (totalLancadoGridApuracao != totalGridEsperado)
                {
                    DialogResult r = MessageBox.Show(this, "Total de apuração lançado (" + totalLancadoGridApuracao + ") diferente do esperado (" + totalGridEsperado + "). Confirma esse valor assim mesmo?",
                        this.Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2);

                    // Returning false tells the caller to stop the save; any other answer lets it
                    // continue.
                    if (r.Equals(DialogResult.No))
                        return false;


                }
            }

            // Also true when apportionment is inactive or the document type does not apply, so
            // those documents are never blocked here.
            return true;
        }

        #region Controle de apuração

        /// <summary>
        /// Atualiza os totais do formulário sendo eles:
        /// - Valor Total 
        /// - Valor Total Lançado
        /// - Valor Total Pendente.
        /// </summary>
        private void AtualizarTotais()
        {
            PelsaZa.SGE.ControleCl.ControleIApuracaoCl controlei = new PelsaZa.SGE.ControleCl.ControleIApuracaoCl();

            // Totals are only pushed while the apportionment tab is part of the tab control; when
            // hidden, nothing is recalculated.
            if (cpoTabDocumento.TabPages.Contains(cpoTabApuracao))
            {
                controlei.AtualizarTotais(
                    componDgApuracao,
                    ObterTotalParaPreLancamentosApuracao(),
                    btnValorTotalDocumento, btnValorTotalPendente, btnValorTotalLancado);

            }
        }

        #region Eventos de tratamento

        /// <summary>
        /// Evento disparado ao selecionar a aba do documento atualizando os totais na aba da apuração em caso
        /// da interface de apuração está disponível.
        /// </summary>
        private void cpoTabDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Totals are refreshed lazily, only when the user opens the apportionment tab, so they
            // reflect edits made on other tabs.
            if (cpoTabDocumento.SelectedTab == cpoTabApuracao)
            {
                AtualizarTotais();
            }
        }

        /// <summary>
        /// Exibe ou esconde a aba de apuração de resultado de acordo com a parametrização existente e verificações
        /// de constraints do sistema.
        /// </summary>
        /// <param name="exibir">Verdade para exibir a aba e falso para esconder a mesma.</param>
        private void ExibirTabApuracao(bool exibir)
        {
            if (exibir)
            {
                // Se a aba ainda não estiver criada...
                if (!cpoTabDocumento.TabPages.Contains(cpoTabApuracao))
                {
                    // Recupera se existe ou não aba de lançamentos contábeis.
                    bool flTabContabil = cpoTabDocumento.TabPages.Contains(cpoTabLancamentosContabeis);

                    // retira a aba de lançamentos contábeis caso ela exista para inserir a 
                    // aba de apuração depois da aba de documento.
                    if (flTabContabil)
                        cpoTabDocumento.TabPages.Remove(cpoTabLancamentosContabeis);

                    // The accounting tab is removed and re-added around this line so that
                    // apportionment always sits before it in the tab order.
                    cpoTabDocumento.TabPages.Add(cpoTabApuracao);

                    if (flTabContabil)
                        cpoTabDocumento.TabPages.Add(cpoTabLancamentosContabeis);
                }
            }
            else
            {
                // Se a aba existir
                if (cpoTabDocumento.TabPages.Contains(cpoTabApuracao))
                {
                    // Remove a aba.
                    bool flAbaSelecionada = (cpoTabDocumento.SelectedTab == cpoTabApuracao);
                    cpoTabDocumento.TabPages.Remove(cpoTabApuracao);
                    if (flAbaSelecionada)
                        cpoTabDocumento.SelectedIndex = 0;
                }
            }
        }

        #endregion

        /// <summary>
        /// Remove a sugestão de natureza informada anteriormente. (R001)
        /// </summary>
        private void RemoverSugestaoNaturezaApuracao()
        {
            // Contains and Remove are guarded together so clearing an absent suggestion does
            // nothing.
            if (((Hashtable)Thread.Session.CustomValue).Contains("PelsaZa.SGE.Financeiro.FiltroNatureza"))
            {
                ((Hashtable)Thread.Session.CustomValue).Remove("PelsaZa.SGE.Financeiro.FiltroNatureza");
            }
        }
        /// <summary>
        /// Sugere a natureza caso a mesma tenha sido informada anteriormente. (R001) Ou para contas de Exigível em caso de ser credor não sujeito a apuração, lança no plano de
        /// contas Exigível.(Regra 5524c)
        /// </summary>
        private void SugerirNaturezaApuracao()
        {
            int nAutoIdCredor = Utilidades.ObterValorCampoInteiro(componCredorDocumento);

            // Without a selected creditor the previous suggestion is left in place.
            if (nAutoIdCredor > 0)
            {
                // The old key is removed first because Hashtable.Add throws when the key already
                // exists.
                if (((Hashtable)Thread.Session.CustomValue).Contains("PelsaZa.SGE.Financeiro.FiltroNatureza"))
                {
                    ((Hashtable)Thread.Session.CustomValue).Remove("PelsaZa.SGE.Financeiro.FiltroNatureza");
                }

                ((Hashtable)Thread.Session.CustomValue).Add("PelsaZa.SGE.Financeiro.FiltroNatureza",
                    RecuperarNaturezaParaApuracao(nAutoIdCredor, ObterContaPreLancamentoContabil()));
            }
        }

        /// <summary>
        /// Cancela os lançamentos de apuração.
        /// </summary>
        /// <param name="componDg">Grid destino que contem os lançamentos de apuração para o 
        /// atual documento em processamento.</param>
        protected void CancelarLancamentosApuracao(BrabevexGrid componDg)
        {
            // Nothing is undone or deleted when the grid is empty or has no item list.
            if ((componDg.GridControl.Items != null) &&
                (componDg.GridControl.Items.Count > 0))
            {
                // Recupera o formulário de edição da grid.
                BrabevexEntryForm formApuracao = componDg.GetExpandEntryForm().FormCompon;
                // The count is taken before the loop because undoing a pending insert can remove
                // the record and shrink the list.
                int iCountImpostos = formApuracao.Objects.Count;

                // First pass, from the start: discards pending inserts and edits so the delete
                // pass works on saved state.
                formApuracao.MoveFirstHandler(null, null);
                for (int iImposto = 0; iImposto < iCountImpostos; iImposto++)
                {
                    if (Utilidades.ModoCriacao(formApuracao))
                        formApuracao.UndoHandler(null, null);
                    else
                        if (Utilidades.ModoEdicao(formApuracao))
                            formApuracao.UndoHandler(null, null);

                    formApuracao.MoveNextHandler(null, null);
                }
                // Re-read because the undo pass may have dropped unsaved new records.
                iCountImpostos = formApuracao.Objects.Count;
                // Second pass runs from the end backwards so deleting a record does not shift the
                // ones still to visit.
                formApuracao.MoveLastHandler(null, null);
                for (int iImposto = 0; iImposto < iCountImpostos; iImposto++)
                {
                    // Records already marked for deletion are skipped so none is deleted twice.
                    if (!Utilidades.ModoDelecao(formApuracao))
                        formApuracao.DeleteHandler(null, null);

                    formApuracao.MovePreviousHandler(null, null);
                }

                // The entry form is closed before the refill so the grid reloads without an open
                // edit.
                formApuracao.CloseHandler(null, null);

                bool flHasChanged = false;
                componDg.FillHandler(true, ref flHasChanged);
            }
        }

        /// <summary>
        /// Efetua a validação da data de bloqueio da apuração.
        /// </summary>
        private void ValidarDataBloqueioApuracao()
        {
            try
            {
                // An empty issue date becomes DateTime.MaxValue, which is never earlier than the
                // lock date, so cancellation is not blocked.
                DateTime dateEmissao = (cpoDataEmissao.Text != "") ? Convert.ToDateTime(componDataEmissao.PKValue)
                                    : DateTime.MaxValue;
                DateTime dateApuracao = obterDataBloqueioApuracao();

                // Cancellation is blocked only when the issue date precedes the apportionment lock
                // date and the document has no payment.
                if ((dateEmissao < dateApuracao) &&
                    !PossuiPagamento(componAutoId.PKValue))
                {
                    // Raise records the message and code; the throw that follows carries the full
                    // description back to the caller.
                    Thread.Exception.Raise("f-ContasPagar", 29, "O cancelamento deste documento não é possível pois " +
                        "a data de emissão do documento (" + dateEmissao.ToShortDateString() + ") é menor que a data de " +
                        "bloqueio da apuração (" + dateApuracao.ToShortDateString() + "). Verifique com o responsável " +
                        "pela Apuração de Resultados um possível desbloqueio para que este cancelamento possa ser efetuado.");

                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Verificação de existência de notas fiscais de acordo com os dados do documento a serem efetuados...
        /// </summary>
        private void VerificarDuplicidadeDocumentoNF()
        {
            // The duplicate check applies only to document type 2; every other type skips it.
            if (Utilidades.ObterValorCampoInteiro(componTipoDocDocumento) == 2)
            {
                string ConsultaDuplicidade = TestarExistenciaDocumento(cpoNumeroDocumento.Text, (int)componCredorDocumento.PKValue, (int)componTipoDocDocumento.PKValue);

                DataSet ds = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(ConsultaDuplicidade);

                // Only the first table of the returned XML is read; with no matching rows no
                // prompt appears.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DialogResult r = DialogResult.No;
                    r = MessageBox.Show(this, "Existem documentos e ou notas fiscais com os mesmos dados informados. Esta operação pode estar duplicando um documento já existente no contas a pagar! \nDeseja visualizar estes dados? Para continuar sem a visualização, clique em Não. \nNota: As linhas azuis correspondem a documentos gerados por notas fiscais do faturamento!!!",
                                                          this.Text,
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);

                    if (r == DialogResult.Yes)
                    {
                        ListaMensagens lstMsg = new ListaMensagens("Vermelho : Não existem notas fiscais equivalentes. " +
                            Environment.NewLine +
                            "Azul :       Existe uma nota fiscal com dados equivalentes ao documento. Clique duas vezes no registro para conferir!",
                            "Listagem de Notas Fiscais de Entrada");

                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // A missing or DBNull invoice id marks a document entered directly in
                            // payables; one with an id was generated from a billing invoice and
                            // gets the invoice details.
                            if ((dr["autoIdNFE"].Equals(null)) || (dr["autoIdNFE"].Equals(DBNull.Value)))
                            {
                                lstMsg.AdicionarMensagem(string.Format("Tipo Documento : {0}   Documento Numero : {1}   Serie: {2}   Credor: {3}    Valor: {4}",
                                            dr["TipoDocumento"],
                                            dr["NumeroDocumento"],
                                            dr["serieDoc"],
                                            dr["Fornecedor"],
                                            dr["ValorDocumento"]
                                            ),
                                            "Documento gerado no contas a pagar. Esta operação pode estar duplicando este documento !",
                                            true);
                            }
                            else
                            {
                                lstMsg.AdicionarMensagem(string.Format("Tipo Documento : {0}   Documento Numero: {1}   Serie: {2}   Credor: {3}    Valor: {4}",
                                            dr["TipoDocumento"],
                                            dr["NumeroDocumento"],
                                            dr["serieDoc"],
                                            dr["Fornecedor"],
                                            dr["ValorDocumento"]
                                            ),
                                            "Documento gerado pelo faturamento. Existe uma nota fiscal que gerou este documento. " +
                                            "\n\n Numero Nota Fiscal : " + dr["numeroNFE"].ToString() +
                                            "\n Fornecedor : " + dr["Fornecedor"].ToString() +
                                            "\n Valor da Nota : " + dr["valorNFE"].ToString() +
                                            "\n Série Nota : " + dr["serieNFE"].ToString(),
                                            false);
                            }
                        }
                        // The list is only informative; closing it does not cancel the operation.
                        lstMsg.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Verifica a numeração automática do documento
        /// </summary>
        /// <param name="valueChanged">Flag que informa se o valor do componente foi alterado</param>
        private void VerificarNumeracaoAutomatica(bool valueChanged)
        {
            if ((componTipoDocDocumento.PKValue != null) && !(componTipoDocDocumento.PKValue is DBNull))
            {
                // Numbering is adjusted only right after append or edit; other events leave the
                // field as it is.
                if ((FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.AFTER_APPEND) ||
                   (FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.AFTER_EDIT))
                {
                    // For automatically numbered types the number field is neither required nor
                    // editable, and focus moves on to the nature field.
                    if (VerificarTipoNumeracaoAutomatica((int)componTipoDocDocumento.PKValue))
                    {
                        cpoNumeroDocumento.Enabled = false;
                        componNumeroDocumento.Required = false;
                        componNumeroDocumento.Enabled = false;

                        // Se o tipo do documentos ou credor do documento tiver mudado, e o 
                        // mesmo for listado como automático, deixa o foco no campo de natureza do documento
                        if (componCredorDocumento.ValueChanged ||
                           componTipoDocDocumento.ValueChanged)
                        {
                            componNaturezaDocumento.Focus();
                        }
                    }
                    else
                    {
                        //Só habilita o campo nº do documento de acordo com a natureza do mesmo...
                        //caso seja chamada através do processamento contábil, não deve habilitar o componente.
                        if ((!ctrlContabil.InterfaceContabilAtiva ||
                            Utilidades.ModoCriacao(FormCompon)) ||
                            //Não habilita o campo quando os pré-lançamentos contábeis do documento já foram processados.
                            (!PrelancamentosContatabeisProcessados(
                                Utilidades.ObterValorCampoInteiro(componAutoId))))
                        {
                            // Enabled when the accounting interface is inactive, the record is
                            // new, or its accounting pre-entries are not processed yet.
                            cpoNumeroDocumento.Enabled = true;
                            componNumeroDocumento.Required = true;
                            componNumeroDocumento.Enabled = true;
                        }

                        // Se o tipo do documento tiver mudado, deve se tratar o número do documento com
                        // o seu mascarado de acordo com o tipo de documento.
                        if (componTipoDocDocumento.ValueChanged)
                            componNumeroDocumento.Validate(cpoNumeroDocumento.Text);

                        if (valueChanged)
                        {
                            componNumeroDocumento.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Preenche a Natureza.
        /// </summary>
        private void PreencherNatureza()
        {
            //Preenche os campos de natureza da dispesa se os mesmos estiverem em branco com
            //o valor da natureza do credor da despesa...[PSI.1012987]

            if (cpoNaturezaDocumento.Text.Equals(""))
            {
                // An empty nature is filled from the creditor's nature; a value already typed is
                // kept.
                componNaturezaDocumento.Validate(ObterNaturezaCredor(Utilidades.ObterValorCampoInteiro(componCredorDocumento)));
            }
        }
        /// <summary>
        /// Prenche Condição de Pagamento
        /// </summary>
        private void PreencherCondicaoPagamento()
        {
            //Preenche os campos da condicao de pagamento se os mesmos estiverem em branco com
            //o valor da condicao de pagamento do credor da despesa...[PSI.293006]

            if (cpoCondicaoPgtoDocumento.Text.Equals(""))
            {
                // An empty payment condition is filled from the creditor; a value already typed is
                // kept.
                componCondicaoPgtoDocumento.Validate(
                    RecuperarCondicaoPagamentoCredor(componCredorDocumento.PKValue));
            }
        }

        /// <summary>
        /// Sets which tabs stay editable for an invoice document on open or after edit: status "CS"
        /// and documents with payments both lock most tabs but keep taxes, notes and nature
        /// editable.
        /// </summary>
        private void TratarDocumentoFatura()
        {
            if ((FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.AFTER_EDIT) ||
                (FormCompon.Objects.CurrentEvent == TELOSOBJECT_EVENT_TYPE.FORM_OPEN))
            {
                // Compromisso em aprovação, aba compromisso habilitada, demais habilitada também, possibilita alteração da natureza mas não do total.

                if (VerificaStatusCompromisso(Utilidades.ObterValorCampoInteiro(componAutoId), "CS"))
                {
                    Utilidades.BloquearComponentes(this.cpoTabSubstituicaoDocumentos.Controls, true);
                    Utilidades.BloquearComponentes(this.cpoTabApuracao.Controls, true);
                    Utilidades.BloquearComponentes(this.cpoTabCompromissos.Controls, true);
                    Utilidades.BloquearComponentes(this.cpoTabDadosBasicos.Controls, true);
                    Utilidades.BloquearComponentes(this.cpoTabDocumento.Controls, true);
                    Utilidades.BloquearComponentes(this.cpoTabHistorico.Controls, true);
                    // The tax tab stays open here, and notes and nature are re-enabled below, so
                    // those remain editable while the total does not.
                    Utilidades.BloquearComponentes(this.cpoTabImposto.Controls, false);
                    Utilidades.BloquearComponentes(this.cpoTabLancamentosContabeis.Controls, true);
                    cpoObsComplementar.Enabled = true;
                    componObsComplementar.Enabled = true;
                    cpoNaturezaDocumento.Enabled = true;
                    componNaturezaDocumento.Enabled = true;
                }
                else
                {
                    // With a payment the commitment tab also stays editable, unlike the "CS"
                    // branch.
                    if (PossuiPagamento(componAutoId.PKValue))
                    {
                        Utilidades.BloquearComponentes(this.cpoTabSubstituicaoDocumentos.Controls, true);
                        Utilidades.BloquearComponentes(this.cpoTabApuracao.Controls, true);
                        Utilidades.BloquearComponentes(this.cpoTabDadosBasicos.Controls, true);
                        Utilidades.BloquearComponentes(this.cpoTabDocumento.Controls, true);
                        Utilidades.BloquearComponentes(this.cpoTabCompromissos.Controls, false);
                        Utilidades.BloquearComponentes(this.cpoTabHistorico.Controls, true);
                        Utilidades.BloquearComponentes(this.cpoTabImposto.Controls, false);
                        Utilidades.BloquearComponentes(this.cpoTabLancamentosContabeis.Controls, true);
                        cpoObsComplementar.Enabled = true;
                        componObsComplementar.Enabled = true;
                        cpoNaturezaDocumento.Enabled = true;
                        componNaturezaDocumento.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds each billed document not yet in the substitution grid and adds its value to
        /// valorTotalItens, then sets the document value to that sum and recomputes the total.
        /// </summary>
        private void PopularGridFatura(DataTable dtDocumentosFatura)
        {
            if ((dtDocumentosFatura != null) &&
                (dtDocumentosFatura.Rows.Count > 0))
            {
                BrabevexForm form = componDgDocumentosSubstituicao.GetExpandEntryForm().FormCompon;
                foreach (DataRow row in dtDocumentosFatura.Rows)
                {
                    // Skips ids already in the grid so the same billed document is never counted
                    // twice in the sum.
                    if (!DocumentoJaAdicionado(Convert.ToInt32(row["AutoIdFatura"])))
                    {
                        form.NewHandler(null, null);
                        Utilidades.PreencherCamposFormulario(form, row, false, false, true);

                        valorTotalItens += Convert.ToDecimal(row["ValorDocumento"]);
                    }
                }
                // The running field sums every row added so far, not only this batch.
                componValorDocumento.Validate(valorTotalItens, true);
                PreencherTotal();

                // The entry form is closed before refilling so the grid shows the new rows.
                form.CloseHandler(null, null);
                bool flTmp = false;
                componDgDocumentosSubstituicao.FillHandler(true, ref flTmp);
            }
        }


        /// <summary>
        /// Identifica se o documento ja existe na grid, para não permitir a inclusão mais de uma vez.
        /// </summary>
        /// <param name="idDocumento">Auto id do documento faturado.</param>
        private bool DocumentoJaAdicionado(int idDocumento)
        {
            // Linear scan by the DocumentoFaturado column; cost grows with the grid size.
            for (int iRegistro = 0; iRegistro < dgDocumentosSubstituicao.Items.Count; iRegistro++)
            {
                if (Convert.ToInt32(componDgDocumentosSubstituicao.GetColumnValue("DocumentoFaturado", iRegistro)) == idDocumento)
                {
                    return true;
                }
            }
            return false;
        }

        private void ModificaStatusCompromissoDocFaturados()
        {
            if (componDgDocumentosSubstituicao.Objects.Count > 0)
            {
                StringBuilder strAutoID = new StringBuilder();
                foreach (BrabevexDataObject telosdata in componDgDocumentosSubstituicao.Objects)
                {
                    strAutoID.Append(Convert.ToInt32(componDgDocumentosSubstituicao.GetColumnValue("DocumentoFaturado", telosdata)) + ";");
                }
            }
        }

        /// <summary>
        /// Recomputes the document value as the sum of the billed documents not marked for
        /// deletion, then the total as value minus discount minus withheld taxes.
        /// </summary>
        private void ValidarValorDocumentoFatura()
        {
            //objetivo é atualizar o valor do documento como "soma das faturas que fazem parte do compromisso"
            decimal valorDocumento = 0;

            if (dgDocumentosSubstituicao.Items.Count > 0)
            {
                BrabevexEntryForm form = componDgDocumentosSubstituicao.GetExpandEntryForm().FormCompon;
                form.MoveFirstHandler(null, null);
                for (int iRegistro = 0; iRegistro < dgDocumentosSubstituicao.Items.Count; iRegistro++)
                {
                    // Rows in deletion mode are left out of the sum, so a pending delete already
                    // lowers the value.
                    if (!Utilidades.ModoDelecao(form))
                    {
                        valorDocumento += RecuperarValorDocumento(Convert.ToInt32(componDgDocumentosSubstituicao.GetColumnValue("DocumentoFaturado", iRegistro)));
                    }
                    // The entry form cursor moves in step with the row index so the deletion check
                    // matches the row read.
                    form.MoveNextHandler(null, null);
                }

                if ((dgDocumentosSubstituicao.Items.Count > 0) &&
                    !((Hashtable)Thread.Session.CustomValue).ContainsKey("HistoricoDocumentoFatura"))
                {
                    ((Hashtable)Thread.Session.CustomValue).Add("HistoricoDocumentoFatura", true);
                }

                // The total is recalculated after the new document value; for example 1000.00
                // minus 50.00 discount minus 30.00 taxes gives 920.00.
                componValorDocumento.Validate(valorDocumento, true);
                decimal valorTotal = Utilidades.ObterValorCampoDecimal(componValorDocumento) -
                Utilidades.ObterValorCampoDecimal(componDesconto) -
                CalcularTotalImpostosAbater();

                componTotal.Validate(valorTotal, true);
            }
        }

        /// <summary>
        /// Calcula o valor total.
        /// Este método foi criado por uma correção em que o valor do documento era atualizado
        /// nos impostos e o valor total não.
        /// </summary>
        private void PreencherTotal()
        {
            PreencherTotal(false);
        }

        /// <summary>
        /// Calcula o valor total.
        /// Este método foi criado por uma correção em que o valor do documento era atualizado
        /// nos impostos e o valor total não.
        /// </summary>
        private void PreencherTotal(bool forcarInterfaceContabil)
        {
            // Total equals document value minus discount minus taxes to withhold, rounded to two
            // decimals before it is set.
            decimal total = Utilidades.ObterValorCampoDecimal(componValorDocumento) -
            Utilidades.ObterValorCampoDecimal(componDesconto) -
            CalcularTotalImpostosAbater();

            componTotal.Validate(decimal.Round(total, 2));
            // Accounting is only flagged when the total actually changed, unless the caller forces
            // it.
            if (componTotal.ValueChanged || forcarInterfaceContabil)
            {
                ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
                // Accounting entries are regenerated immediately only when real-time generation is
                // switched on; otherwise only the change flag is set.
                if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL)
                {
                    TratarInterfaceContabil();
                }
            }
        }

        /// <summary>
        /// Bloqueia a edição do formulário.
        /// </summary>
        private void BloquearEdicao()
        {
            // Locks the main tabs and stops changes in the history, accounting, tax and
            // apportionment grids. The tax grid keeps expand enabled, so it can still be viewed.
            Utilidades.BloquearComponentes(cpoTabDadosBasicos.Controls, true);
            Utilidades.BloquearComponentes(cpoTabDocumento.Controls, true);
            Utilidades.BloquearComponentes(cpoTabLancamentosContabeis.Controls, true);

            //Bloqueia grids
            componDgHistorico.DisableDelete = true;
            componDgHistorico.DisableEdit = true;
            componDgHistorico.DisableExpand = true;
            componDgHistorico.DisableNew = true;

            componDgPreLancamentosContabeis.DisableDelete = true;
            componDgPreLancamentosContabeis.DisableEdit = true;
            componDgPreLancamentosContabeis.DisableExpand = true;
            componDgPreLancamentosContabeis.DisableNew = true;

            // DisableExpand is not set for the tax grid, unlike the others, so its detail stays
            // viewable.
            componDgImpostos.DisableDelete = true;
            componDgImpostos.DisableEdit = true;
            componDgImpostos.DisableNew = true;

            componDgApuracao.DisableDelete = true;
            componDgApuracao.DisableEdit = true;
            componDgApuracao.DisableExpand = true;
            componDgApuracao.DisableNew = true;
        }
    }
}
