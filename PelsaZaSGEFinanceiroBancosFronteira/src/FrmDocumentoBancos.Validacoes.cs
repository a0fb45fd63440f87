/*
 * Holds the validation and helper logic of the bank document form. It builds warning lists about
 * creditor advances and pending returns, and copies commitments from a DataSet into the payments
 * grid. It checks dates and the edit, reconciliation and cancellation state, totals values across
 * the detail grids, and builds the history text for each operation type. It also fills cheque
 * numbers and handles deletion. The grid helpers walk a grid's expand entry form with MoveFirst
 * and then MoveNext once per grid item, so they change that form's current record as they go.
 * Errors are reported by raising through Thread.Exception and then throwing an Exception that
 * carries its full description.
 */
#region NameSpaces

using PelsaZa.OfficeManager.ControleCl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brabevex;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;

#endregion NameSpaces

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira
{
    public partial class FrmDocumentoBancos : FrmBrabevexDataEntry
    {
        #region Eventos

        // Calculas os avisos para um instrumento de débito 
        private List<string> ObterAvisosAdiantamentos(BrabevexHashTable htCompromissos)
        {
            // Calcula o valor de adiantamentos para cada credor
            string adiantamentos = RecuperarSaldoAdiantamentoCredor(htCompromissos.ToString());
            BrabevexHashTable htCredorAdiantado = new BrabevexHashTable();
            // The string returned for the commitments is loaded into a fresh table only when it is
            // not empty. With an empty string the loop below sees no keys, and the method returns
            // an empty list.
            if (!adiantamentos.Equals(string.Empty))
                htCredorAdiantado.LoadString(adiantamentos);

            List<string> avisos = new List<string>();
            foreach (object credor in htCredorAdiantado.Keys)
            {
                // Only creditors with a positive advance balance get a warning; zero or negative
                // balances are skipped. Example: a balance of 150 produces one line with 150
                // formatted as currency in the current culture.
                if (Convert.ToDecimal(htCredorAdiantado[credor]) > 0)
                {
                    avisos.Add(string.Format("O credor {0} possui {1:C} adiantados.", credor, htCredorAdiantado[credor]));
                }
            }
            return avisos;
        }

        // Calcula os avisos para um crédito 
        private List<string> ObterAvisosDevolucoes(DataSet dadosCompromissos)
        {
            List<string> avisos = new List<string>();
            // Avisar sobre NFS de compra devolvidas
            if (dadosCompromissos != null && dadosCompromissos.Tables.Contains("Devolucoes"))
            {
                // A null dataset, or one without a Devolucoes table, yields an empty list.
                // Otherwise each row gives exactly one warning, with no filtering or merging of
                // repeated commitments.
                DataTable tabDevolucao = dadosCompromissos.Tables["Devolucoes"];
                foreach (DataRow rowDevolucao in tabDevolucao.Rows)
                {
                    avisos.Add(string.Format("Devolução pendente para o compromisso {0}. Veja NFS {1}", rowDevolucao["Compromisso"], rowDevolucao["NFS"]));
                }
            }
            return avisos;
        }

        /// <summary>
        /// Adds a payment record to the payments grid for each commitment in the Compromissos table
        /// that is not already there, then refreshes the grid. It throws on a null dataset. When
        /// the Compromissos table is missing or empty, nothing is added after the optional question
        /// below.
        /// </summary>
        private void PopularDadosCompromissos(DataSet dsCompromissos)
        {
            if (dsCompromissos == null)
                throw new ArgumentNullException("DataSet nulo ao popular dados dos compromissos.");

            // apenas no modo inclusão do documento/compromisso perguntar se usa campo data do compromisso como re do documento
            if (componTipo.PFValue != "" // modo de incluir ou alterar
                && RecuperarDocumento((int)componTipo.PKValue) == "BD") // apenas no caso de débito
            {
                // The answer is stored in UtilizarDataVencimentoDocumento and read in the loop
                // below, so it applies to every commitment added in this call. When the question
                // is not asked, the flag keeps whatever value it had before.
                if (DialogResult.Yes == MessageBox.Show("Deseja Utilizar a Data de Vencimento dos Compromissos?", "", MessageBoxButtons.YesNo))
                {
                    UtilizarDataVencimentoDocumento = true;
                }
                else
                {
                    UtilizarDataVencimentoDocumento = false;
                }
            }

            // Recuperar dados dos compromissos
            var dtbCompromissos = dsCompromissos.Tables["Compromissos"];
            if (dtbCompromissos != null && dtbCompromissos.Rows.Count > 0)
            {
                // All rows are written through this one expand entry form. Each NewHandler call
                // starts a new record in it, and CloseHandler after the loop closes the form
                // before the grid is refilled.
                BrabevexForm formCompon = componDgPagamentos.GetExpandEntryForm().FormCompon;

                foreach (DataRow dtrCompromisso in dtbCompromissos.Rows)
                {
                    // Commitments already in the grid are skipped, so calling this twice with the
                    // same dataset adds no duplicates. The unboxing cast requires the column to
                    // hold an Int32; any other type, or DBNull, throws InvalidCastException.
                    if (!CompromissoJaAdicionado((Int32)dtrCompromisso["CompromissoPagamento"]))
                    {
                        formCompon.NewHandler(null, null);

                        // The company filter comes from the document form itself, not from the
                        // dataset. The value columns that follow are copied one to one under the
                        // same names.
                        Utilidades.PreencherCampoFormulario(formCompon, "FiltroEmpresa", componFiltroEmpresa.PKValue);
                        Utilidades.PreencherCampoFormulario(formCompon, "CompromissoPagamento", dtrCompromisso["CompromissoPagamento"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "ValorLimite", dtrCompromisso["ValorLimite"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "ValorCompromisso", dtrCompromisso["ValorCompromisso"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "ValorPago", dtrCompromisso["ValorPago"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "ValorAutorizado", dtrCompromisso["ValorAutorizado"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "ValorAPagar", dtrCompromisso["ValorAPagar"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "ValorOriginal", dtrCompromisso["ValorOriginal"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "SaldoOriginalPagarAtualizado", dtrCompromisso["SaldoOriginalPagarAtualizado"]);
                        Utilidades.PreencherCampoFormulario(formCompon, "SaldoOriginalPagar", dtrCompromisso["SaldoOriginalPagar"]);

                        // With the due-date option, each record takes the commitment's own
                        // DataVencimento. Otherwise every record gets the document's entry date,
                        // and a MinValue result falls back to the current date and time.
                        if (UtilizarDataVencimentoDocumento)
                        {
                            Utilidades.PreencherCampoFormulario(formCompon, "Data", dtrCompromisso["DataVencimento"]);
                        }
                        else
                        {
                            DateTime dtData = Utilidades.ObterValorCampoData(componDataLancamento);
                            // Caso o campo seja anulo ou fora do SQL_DATETIME
                            if (dtData.Equals(DateTime.MinValue))
                                dtData = DateTime.Now;
                            Utilidades.PreencherCampoFormulario(formCompon, "Data", dtData);
                        }

                        // Runs for each added record after its fields are filled, so the
                        // accounting account is set on the record just created.
                        PopularContasContabeis(formCompon, dsCompromissos, dtrCompromisso);
                    }
                }

                formCompon.CloseHandler(null, null);

                bool tmpBool = false;
                // FillHandler requires the ref flag in its signature, and its resulting value is
                // not used here.
                componDgPagamentos.FillHandler(true, ref tmpBool);
            }
        }

        /// <summary>
        /// Looks up one commitment's accounting account in the Contas table and passes its
        /// ChaveAcesso to the payment form's ContaContabilPagamento field. The key is taken from
        /// the first column of the commitment row. Nothing happens when the table is missing or
        /// when zero or several rows match.
        /// </summary>
        private void PopularContasContabeis(BrabevexForm formPgto, DataSet dsCompromissos, DataRow dadosCompromisso)
        {
            //Busca a conta contabil da tabela Contas do dataset
            int pkCompromisso = Convert.ToInt32(dadosCompromisso[0]);
            DataTable tabContas = new DataTable();

            // DataTableCollection returns null for a table name it does not contain, and the check
            // below handles that case.
            tabContas = dsCompromissos.Tables["Contas"];

            if (tabContas != null)
            {
                // The filter is built by concatenation from an int, so it is always a plain
                // number. Example: key 42 gives the filter IdCompromisso=42.
                DataRow[] rowContasContabeis = tabContas.Select("IdCompromisso=" + pkCompromisso);
                if (rowContasContabeis != null && rowContasContabeis.Length == 1)
                {
                    ((BrabevexField)formPgto.Compons["ContaContabilPagamento"]).Validate(rowContasContabeis[0]["ChaveAcesso"]);
                }
            }
        }

        /// <summary>
        /// Every activation shows the tab for the current document type again. It then reruns the
        /// operation validation with a fresh CancelEventArgs, so the screen follows the selected
        /// operation whenever the form regains focus.
        /// </summary>
        private void FrmDocumentoBancos_Activated(object sender, EventArgs e)
        {
            MostrarAbaTipoDocumento();

            cpoOperacao_Validating(sender, new CancelEventArgs());
        }

        /// <summary>
        /// Rejects a document date later than the entry date by raising an error and throwing;
        /// equal dates pass. The check runs only when both text boxes are non-empty, and then both
        /// PKValue properties must hold DateTime values for the casts to work.
        /// </summary>
        private void ValidarDatas()
        {
            if (cpoData.Text != "" && cpoDataLancamento.Text != "" && (DateTime)componData.PKValue > (DateTime)componDataLancamento.PKValue)
            {
                Thread.Exception.Raise("FrmDocumentoBancosCl", 1, "Data inválida", "A data de lançamento tem que ser maior ou igual a data do documento.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Uses the same comparison as ValidarDatas but does not throw. Instead it passes an empty
        /// string to the entry date field's Validate.
        /// </summary>
        private void ValidarDataDocumento()
        {
            if (cpoData.Text != "" && cpoDataLancamento.Text != "" && (DateTime)componData.PKValue > (DateTime)componDataLancamento.PKValue)
            {
                componDataLancamento.Validate(string.Empty);
            }
        }

        /// <summary>
        /// Calls run in this order so the two later calls with false act on the Apuração and
        /// Contrapartida tabs after the whole document tab set was handled with true. The
        /// cash-account, counterpart and CPMF controls are then disabled one by one.
        /// </summary>
        private void bloquearCamposEdicao()
        {
            Utilidades.BloquearComponentes(cpoTabsDocumento.Controls, true);
            Utilidades.BloquearComponentes(cpoTabApuracao.Controls, false);
            Utilidades.BloquearComponentes(cpoTabContrapartida.Controls, false);

            cpoContaCaixaLancar.Enabled = false;
            btnContaCaixaLancar.Enabled = false;
            cpoTipoDocumentoContrapartida.Enabled = false;
            btnTipoDocumentoContrapartida.Enabled = false;
            cpoNumeroDocumentoContrapartida.Enabled = false;
            componCPMF.Enabled = false;
        }

        /// <summary>
        /// Locks fields, warns the user and returns false when the document is reconciled (bank
        /// number and reconciliation date both filled) or issued (situation E). Throws when the
        /// document is cancelled (situation C), and returns true otherwise. The checks run in that
        /// order, so a reconciled document that is also cancelled gets the warning, not the error.
        /// </summary>
        private bool ValidarEdicao()
        {
            if (!cpoNumeroBanco.Text.Equals("") && !cpoDataConciliacao.Text.Equals(""))
            {
                bloquearCamposEdicao();

                MessageBox.Show(this, "Este documento já foi conciliado. Somente a Apuração de Resultados é editável");
                return false;
            }
            if (Equals(componSituacao.PKValue, "E"))
            {
                bloquearCamposEdicao();

                MessageBox.Show(this, "Este documento já foi emitido. Somente a Apuração de Resultados é editável");
                return false;
            }
            if (Equals(componSituacao.PKValue, "C"))
            {
                Thread.Exception.Raise(PACOTE_ERRO, 7);
                throw new Exception(Thread.Exception.FullDescription);
            }
            return true;
        }

        /// <summary>
        /// Refuses reconciliation, first for a cancelled document and then for one already
        /// reconciled. EstaConciliado counts a document as reconciled when either field is filled,
        /// whereas ValidarEdicao requires both.
        /// </summary>
        private void CrivoConciliacao()
        {
            if (EstaCancelado())
            {
                Thread.Exception.Raise(PACOTE_ERRO, 7);
                throw new Exception(Thread.Exception.FullDescription);
            }
            if (EstaConciliado())
            {
                Thread.Exception.Raise("OfficeManager", (int)DocumentoEx.OPERACAO_INVALIDA, "Esse documento já está conciliado.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Undoing a reconciliation is refused only for cancelled documents; the current
        /// reconciliation state is not checked here.
        /// </summary>
        private void ValidarDesconciliacao()
        {
            if (EstaCancelado())
            {
                Thread.Exception.Raise(PACOTE_ERRO, 7);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Uses the same test as ValidarEdicao and TratarExclusao: the situation value compared
        /// with the string C.
        /// </summary>
        private bool EstaCancelado()
        {
            return ((object)componSituacao.PKValue).Equals("C");
        }

        /// <summary>
        /// Adds the re-presentation tab only once, since Contains stops a second Add. It makes the
        /// re-presented value and advance required and disables the main value. When an advance is
        /// chosen, the limit is set from the returned amount of that advance.
        /// </summary>
        private void ExibirReapresentacao()
        {
            if (!cpoTabsOperacao.TabPages.Contains(cpoTabReapresentacao))
            {
                cpoTabsOperacao.TabPages.Add(cpoTabReapresentacao);
            }

            componValorReapresentado.Required = true;
            componAdiantamentoReapresentado.Required = true;
            componValor.Enabled = false;
            if (componAdiantamentoReapresentado.PKValue != null)
            {
                componValorLimite.Validate(RecuperarValorDevolvidos(Convert.ToInt32(componAdiantamentoReapresentado.PKValue)));
            }
        }

        /// <summary>
        /// Sums ValorDevolucao over the commitments grid, skipping records whose current event is
        /// DELETE. The loop runs once per grid item and leaves the form's current record moved.
        /// Example: rows of 100, 50 (deleted) and 30 give 130.
        /// </summary>
        private decimal CalcularValorTotalDevolucaoCredor()
        {
            BrabevexEntryForm formCompon = componDgCompromissos.GetExpandEntryForm().FormCompon;
            decimal valBrutoTotal = 0;

            if (formCompon.Objects.Count > 0)
                formCompon.MoveFirst_Click(null, null);

            for (int i = 0; i < dgCompromissos.Items.Count; i++)
            {
                if (formCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DELETE)
                {
                    valBrutoTotal += Convert.ToDecimal(((BrabevexField)formCompon.Compons["ValorDevolucao"]).PKValue);
                }
                formCompon.MoveNext_Click(null, null);
            }
            return valBrutoTotal;
        }

        /// <summary>
        /// Compares each non-deleted commitment's return amount with its advance balance and throws
        /// at the first that exceeds it; equal amounts pass. The comparison runs only when the main
        /// value has changed, but the cursor moves to the first record either way. Example: a
        /// return of 80 against a balance of 50 throws, with both figures in the message.
        /// </summary>
        private void VerificarValorTotalDevolucaoCredor()
        {
            BrabevexEntryForm formCompon = componDgCompromissos.GetExpandEntryForm().FormCompon;
            decimal saldoAdiantamentoCompromisso = 0;
            decimal valorDevolucao = 0;

            if (formCompon.Objects.Count > 0)
                formCompon.MoveFirst_Click(null, null);

            if (componValor.ValueChanged)
            {
                for (int i = 0; i < dgCompromissos.Items.Count; i++)
                {
                    if (formCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DELETE)
                    {
                        saldoAdiantamentoCompromisso = RecuperaSaldoAdiantamento(Convert.ToInt32(((BrabevexField)formCompon.Compons["CompromissoAdiantamento"]).PKValue));
                        valorDevolucao = Convert.ToDecimal(((BrabevexField)formCompon.Compons["ValorDevolucao"]).PKValue);
                        if (valorDevolucao > saldoAdiantamentoCompromisso)
                        {
                            Thread.Exception.Raise("f-Bancos", 3, "O valor devolvido do compromisso não pode ser maior que o seu saldo. Valor devolvido: " + valorDevolucao + "  Saldo do compromisso: " + saldoAdiantamentoCompromisso);
                            throw new Exception(Thread.Exception.FullDescription);
                        }
                    }
                    formCompon.MoveNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Works like CalcularValorTotalDevolucaoCredor, but walks the receivables grid and sums
        /// its ValorDevolucao field.
        /// </summary>
        private decimal CalcularValorTotalDevolucaoCliente()
        {
            BrabevexEntryForm formCompon = componDgDocumentosReceber.GetExpandEntryForm().FormCompon;
            decimal valTotalDevolucao = 0;

            if (formCompon.Objects.Count > 0)
                formCompon.MoveFirst_Click(null, null);

            for (int i = 0; i < dgDocumentosReceber.Items.Count; i++)
            {
                if (formCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DELETE)
                {
                    valTotalDevolucao += Convert.ToDecimal(((BrabevexField)formCompon.Compons["ValorDevolucao"]).PKValue);
                }
                formCompon.MoveNext_Click(null, null);
            }
            return valTotalDevolucao;
        }

        /// <summary>
        /// Works the same way over the payments grid, summing ValorAPagar through
        /// Utilidades.ObterValorCampoDecimal rather than Convert.ToDecimal.
        /// </summary>
        private decimal CalcularValorTotalPagamento()
        {
            BrabevexEntryForm formCompon = componDgPagamentos.GetExpandEntryForm().FormCompon;
            decimal valorBrutoTotalPago = 0;

            if (formCompon.Objects.Count > 0)
                formCompon.MoveFirst_Click(null, null);

            for (int i = 0; i < dgPagamentos.Items.Count; i++)
            {
                if (formCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.DELETE)
                {
                    valorBrutoTotalPago += Utilidades.ObterValorCampoDecimal((BrabevexField)formCompon.Compons["ValorAPagar"]);
                }
                formCompon.MoveNext_Click(null, null);
            }
            return valorBrutoTotalPago;
        }

        /// <summary>
        /// More than one row gives a count-based text, exactly one row gives that commitment's
        /// display value, and an empty grid gives an empty string. An empty string makes
        /// cpoTabOperacao_Validating return without setting anything. Example: three rows give
        /// Devolução de 3 adiantamentos de credor.
        /// </summary>
        private string CriarHistoricoDevolucaoCredor()
        {
            string historico = "";
            if (dgCompromissos.Items.Count > 1)
            {
                historico = "Devolução de " + dgCompromissos.Items.Count + " adiantamentos de credor";
            }
            else if (dgCompromissos.Items.Count == 1)
            {
                BrabevexEntryForm formCompon = componDgCompromissos.GetExpandEntryForm().FormCompon;
                if (formCompon.Objects.Count > 0)
                    formCompon.MoveFirst_Click(null, null);

                historico = "Dev. do compromisso: " + ((BrabevexField)formCompon.Compons["CompromissoAdiantamento"]).PFValue;
            }
            return historico;
        }

        /// <summary>
        /// Follows the same rules as CriarHistoricoDevolucaoCredor over the receivables grid, using
        /// the DocumentoReceberAdiantamento display value.
        /// </summary>
        private string CriarHistoricoDevolucaoCliente()
        {
            string historico = "";
            if (dgDocumentosReceber.Items.Count > 1)
            {
                historico = "Devolução de " + dgDocumentosReceber.Items.Count + " adiantamentos de cliente";
            }
            else if (dgDocumentosReceber.Items.Count == 1)
            {
                BrabevexEntryForm formCompon = componDgDocumentosReceber.GetExpandEntryForm().FormCompon;
                if (formCompon.Objects.Count > 0)
                    formCompon.MoveFirst_Click(null, null);

                historico = "Dev. do documento: " + ((BrabevexField)formCompon.Compons["DocumentoReceberAdiantamento"]).PFValue;
            }
            return historico;
        }

        /// <summary>
        /// Math.Round with two decimals uses its default to-even rounding, so 10.125 becomes 10.12.
        /// The result is never empty, so the Reapresentacao case always goes on to set the history.
        /// </summary>
        private string CriarHistoricoReapresentacaoCliente()
        {
            string historico = "";
            historico = "Reapresentação do adiantamentos de cliente, no valor de R$" + Math.Round(Convert.ToDecimal(componValorReapresentado.PKValue), 2).ToString();
            return historico;
        }

        /// <summary>
        /// With a single payment, or when VerificarTipoHistoricoConfiguracao returns true, each
        /// commitment's own history is joined with trailing spaces. With two or more payments
        /// otherwise, a count-based text is used. The notes of the grid's commitments are then
        /// appended.
        /// </summary>
        private string CriarHistoricoPagamento()
        {
            string historico = "";
            if (dgPagamentos.Items.Count == 1 || VerificarTipoHistoricoConfiguracao())
            {
                BrabevexEntryForm formCompon = componDgPagamentos.GetExpandEntryForm().FormCompon;
                if (formCompon.Objects.Count > 0)
                    formCompon.MoveFirst_Click(null, null);
                for (int i = 0; i < dgPagamentos.Items.Count; i++)
                {
                    historico += RecuperarHistorico((int)((BrabevexField)formCompon.Compons["CompromissoPagamento"]).PKValue) + " ";
                    formCompon.MoveNextHandler(null, null);
                }
            }
            else if (dgPagamentos.Items.Count > 0)
            {
                historico = "Pgto de " + dgPagamentos.Items.Count + " compromissos";
            }

            //Montando o stringao com os compromissos
            string compromisso = "";
            // Builds a comma-separated list with a trailing comma from every grid object, with no
            // check of their event state. Example: commitments 12 and 15 give 12,15,.
            foreach (BrabevexDataObject obj in componDgPagamentos.Objects)
            {
                string valor = "" + componDgPagamentos.GetColumnValue("CompromissoPagamento", obj);
                compromisso = compromisso + valor + ",";
            }
            {
                // Notes are fetched only when the grid has objects. With an empty grid, the
                // history text is returned unchanged.
                if (componDgPagamentos.Objects.Count > 0)
                {
                    string obterObsDocumento = ObterObsDocumento(compromisso);
                    string texto = "";

                    // The notes text is cut to its first 175 characters and appended to the
                    // returned description, so the caller's 400-character limit also covers it.
                    if (obterObsDocumento.Length > 175)
                    {
                        texto = obterObsDocumento.Substring(0, 175);
                    }
                    else
                    {
                        texto = obterObsDocumento;
                    }

                    historico += texto;
                }
                return historico;
            }
        }

        /// <summary>
        /// Describes the transfer between the two cash accounts. For a credit document type it runs
        /// from the account to post to the document's account, and otherwise in reverse. Each
        /// account is shown as its text box value followed by its label text in parentheses.
        /// </summary>
        private string CriarHitoricoContrapartida()
        {
            bool tipoCredito = VerificarTipoDocumentoCredito((int)componTipo.PKValue);
            string historico = "";
            historico += "Transferência de ";
            historico += tipoCredito ? cpoContaCaixaLancar.Text + "(" + lblContaCaixaLancarPF.Text + ")" : cpoContaCaixaDocumento.Text + "(" + lblContaCaixaDocumentoPF.Text + ")";
            historico += " para ";
            historico += tipoCredito ? cpoContaCaixaDocumento.Text + "(" + lblContaCaixaDocumentoPF.Text + ")" : cpoContaCaixaLancar.Text + "(" + lblContaCaixaLancarPF.Text + ")";
            return historico;
        }

        /// <summary>
        /// When the history field is empty, it is filled from the current operation, and the main
        /// value is enabled or disabled to suit that operation. A history the user has typed is
        /// kept: historico then stays empty, and the early return or the Pagamento check skips the
        /// update.
        /// </summary>
        private void cpoTabOperacao_Validating(object sender, CancelEventArgs e)
        {
            string historico = "";
            // With no operation chosen, nothing on the form is changed.
            if (cpoOperacao.Text.Equals(""))
                return;

            // Unboxing requires PKValue to hold an Int16; a boxed value of another integer type
            // throws InvalidCastException.
            switch ((Int16)componOperacao.PKValue)
            {
                case (Int16)OperationType.DevolucaoCredor:
                    if (cpoHistorico.Text.Equals(""))
                    {
                        historico = CriarHistoricoDevolucaoCredor();
                    }
                    if (historico.Equals(""))
                        return;
                    // Here and in the cases below, longer texts are cut to their first 399
                    // characters before being passed to the history field.
                    if (historico.Length > 400)
                    {
                        historico = historico.Substring(0, 399);
                    }
                    componHistorico.Validate(historico);
                    componValor.Enabled = false;
                    break;

                case (Int16)OperationType.DevolucaoCliente:
                    if (cpoHistorico.Text.Equals(""))
                    {
                        historico = CriarHistoricoDevolucaoCliente();
                    }
                    if (historico.Equals(""))
                        return;
                    if (historico.Length > 400)
                    {
                        historico = historico.Substring(0, 399);
                    }
                    componHistorico.Validate(historico);
                    componValor.Enabled = false;
                    break;
                case (Int16)OperationType.Reapresentacao:
                    if (cpoHistorico.Text.Equals(""))
                    {
                        historico = CriarHistoricoReapresentacaoCliente();
                    }
                    if (historico.Equals(""))
                        return;
                    if (historico.Length > 400)
                    {
                        historico = historico.Substring(0, 399);
                    }
                    componHistorico.Validate(historico);
                    componValor.Enabled = false;
                    break;
                case (Int16)OperationType.Pagamento:
                    if (cpoHistorico.Text.Equals(""))
                    {
                        historico = CriarHistoricoPagamento();
                    }
                    // Unlike the other cases, Pagamento does not return on an empty history, so
                    // PreencherPortador runs on every pass through this branch.
                    if (!historico.Equals(""))
                    {
                        if (historico.Length > 400)
                        {
                            historico = historico.Substring(0, 399);
                        }

                        componHistorico.Validate(historico);
                        componValor.Enabled = false;
                    }

                    PreencherPortador();
                    break;
                case (Int16)OperationType.Contrapartida:
                    // A document type must also be chosen, since CriarHitoricoContrapartida casts
                    // componTipo.PKValue to int. The main value stays editable for transfers.
                    if (cpoHistorico.Text.Equals("") && !cpoTipo.Text.Equals(""))
                    {
                        historico = CriarHitoricoContrapartida();
                    }
                    if (historico.Equals(""))
                        return;
                    if (historico.Length > 400)
                    {
                        historico = historico.Substring(0, 399);
                    }
                    componHistorico.Validate(historico);
                    componValor.Enabled = true;
                    break;
                // Recebimento and Apropriacao use the selected type's label text as the history
                // and keep the value editable.
                case (Int16)OperationType.Recebimento:
                    if (cpoHistorico.Text.Equals(""))
                    {
                        componHistorico.Validate(lblTipoPF.Text);
                    }
                    componValor.Enabled = true;
                    break;
                case (Int16)OperationType.Apropriacao:
                    if (cpoHistorico.Text.Equals(""))
                    {
                        componHistorico.Validate(lblTipoPF.Text);
                    }
                    componValor.Enabled = true;
                    break;
                // Any other operation leaves the history alone and only enables the main value.
                default:
                    componValor.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Either the bank number or the reconciliation date on its own is enough to count as
        /// reconciled.
        /// </summary>
        private bool EstaConciliado()
        {
            if (!cpoNumeroBanco.Text.Equals("") || !cpoDataConciliacao.Text.Equals(""))
                return true;
            return false;
        }

        /// <summary>
        /// Proposes a cheque number only when all of these hold: an edit event is under way, no
        /// number is entered yet, a type is chosen, the first type tab is the cheque tab, and a
        /// cash account is set. A negative result from RecuperarNumeroCheque raises an error and
        /// throws instead of filling the field.
        /// </summary>
        private void PreencherNumero()
        {
            if (((BrabevexForm)FormCompon).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.NONE && !NumeroPreenchido() && !cpoTipo.Text.Equals("") && cpoTabsTipoDocumento.TabPages.Count > 0 && cpoTabsTipoDocumento.TabPages[0] == cpoTabCheque && !cpoContaCaixaDocumento.Text.Equals(""))
            {
                long numCheque = RecuperarNumeroCheque((int)componContaCaixaDocumento.PKValue);
                if (numCheque < 0)
                {
                    Thread.Exception.Raise(PACOTE_ERRO, 2);
                    throw new Exception(Thread.Exception.FullDescription);
                }
                componNumero.Validate(numCheque);
            }
        }

        /// <summary>
        /// Has the same preconditions as PreencherNumero, except that a number must already be
        /// present. Convert.ToInt64 throws FormatException when the text is not a whole number.
        /// </summary>
        private void ValidarNumero()
        {
            if (((BrabevexForm)FormCompon).Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.NONE && !cpoTipo.Text.Equals("") && cpoTabsTipoDocumento.TabPages.Count > 0 && cpoTabsTipoDocumento.TabPages[0] == cpoTabCheque && !cpoContaCaixaDocumento.Text.Equals("") && NumeroPreenchido())
            {
                ValidarCheque((int)componContaCaixaDocumento.PKValue, Convert.ToInt64(cpoNumero.Text));
            }
        }

        /// <summary>
        /// Aplicacao and Emprestimo operations are refused with an error that points to Contas a
        /// Receber. Document types that allow deletion run the pre-delete, delete and post-delete
        /// steps in that order. Other types are cancelled after a confirmation instead, or just
        /// report that they are already cancelled.
        /// </summary>
        private void TratarExclusao(Object sender, EventArgs e)
        {
            int operacao = Convert.ToInt32(componOperacao.PKValue);
            if (operacao == (int)OperationType.Aplicacao)
            {
                Thread.Exception.Raise("f-Bancos", 3, "O cancelamento deste documento só pode ser feito através do módulo de Contas a Receber. Clique em relogar, localize o documento no Contas a Receber e cancele-o.");
                throw new Exception(Thread.Exception.FullDescription);
            }
            else if (operacao == (int)OperationType.Emprestimo)
            {
                Thread.Exception.Raise("f-Bancos", 3, "O cancelamento deste documento só pode ser feito através do módulo de Contas a Receber. Clique em relogar, localize o documento no Contas a Receber e cancele-o.");
                throw new Exception(Thread.Exception.FullDescription);
            }

            if (PermiteExclusao((int)componTipo.PKValue))
            {
                componBrabevexFrm.DeleteObjectPre();
                componBrabevexFrm.DeleteObject();
                componBrabevexFrm.DeleteObjectPos();
            }
            else
            {
                if (!((object)componSituacao.PKValue).Equals("C"))
                {
                    if (MessageBox.Show("Deseja realmente cancelar este documento?", Text,
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The value returned by CancelarDocumento replaces the number text, and
                        // the situation text is set to Cancelado directly on the screen.
                        cpoNumero.Text = CancelarDocumento((int)componAutoId.PKValue);
                        Thread.Presentation.ShowMessage("Documento cancelado com sucesso!", "");
                        cpoSituacao.Text = "Cancelado";
                    }
                }
                else
                {
                    Thread.Presentation.ShowMessage("Este documento já está cancelado!", "");
                }
            }
        }
        #endregion
    }
}
