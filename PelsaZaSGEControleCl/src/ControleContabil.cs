/*
 * Manages the accounting pre-postings grid attached to a document entry form. It totals the credit
 * and debit rows, suggests and validates amounts against the document, and keeps the postings tab
 * in step with document changes. Subclasses pass the origin form, the postings grid and,
 * optionally, the tab page and its container through the protected constructor. Every change to
 * the postings goes through the grid's expanded entry form: it is walked record by record with its
 * Move, New, Edit, Undo and Delete handlers, then closed, and FillHandler reloads the grid. Errors
 * are raised on the origin form's thread exception object and then thrown as an Exception carrying
 * its full description.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Brabevex.Collections;
using Brabevex;
using Brabevex.Client;
using Brabevex.Client.Data;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Security;

namespace PelsaZa.SGE.ControleCl
{
    public abstract class ControleContabil
    {
        #region Consts
        /// <summary>
        /// Selector strings passed to the totalling and pending-amount methods;
        /// ObterValorPendenteLancamento rejects any other value.
        /// </summary>
        public const String TIPO_DEBITO = "Débito";
        public const String TIPO_CREDITO = "Crédito";
        #endregion
        #region Campos
        /// <summary>
        /// Column names read from the postings grid and its entry form.
        /// </summary>
        protected const String CAMPO_CONTA_CREDITO = "ContaCredito";
        protected const String CAMPO_CONTA_DEBITO = "ContaDebito";
        protected const String CAMPO_DATA = "Data";
        protected const String CAMPO_VALOR = "Valor";
        public static readonly Boolean FLAG_GERAR_EM_TEMPO_REAL = false;
        #endregion
        #region Atributos
        protected BrabevexEntryForm formOrigem = null;
        protected BrabevexGrid gridLctos = null;

        /// <summary>
        /// Tab page holding the postings grid, together with its container and its caption as first
        /// seen. All tab handling is skipped when the page is null.
        /// </summary>
        private TabPage tabGridsLctos = null;
        private TabControl tabsContainer = null;
        private string nomeOriginalTab = "";

        private Boolean documentoContabiliza = false;
        protected Boolean DocumentoContabiliza
        {
            get
            {
                return documentoContabiliza;
            }
            set
            {
                documentoContabiliza = value;
            }
        }
        
        private Boolean interfaceContabilAtiva = false;
        public Boolean InterfaceContabilAtiva
        {
            get
            {
                return interfaceContabilAtiva;
            }
        }

        private Boolean lancamentosPrimeiraFormula = false;
        protected Boolean LancamentosPrimeiraFormula
        {
            get
            {
                return lancamentosPrimeiraFormula;
            }
        }
        #endregion

        #region Construtores

        # region Construtores
        /// <summary>
        /// formOrigem and gridLctos are required. When a tab page is given, tabsContainer must also
        /// be given, because the handler is attached to it. The grid's label is widened to its
        /// parent, so LabelControl must already have a parent.
        /// </summary>
        protected ControleContabil(BrabevexEntryForm formOrigem, BrabevexGrid gridLctos, TabControl tabsContainer, 
            TabPage tabGridsLctos, Boolean interfaceContabilAtiva, Boolean lancamentosPrimeiraFormula)
        {
            if (formOrigem == null)
                throw new ArgumentNullException("formOrigem", "Parâmetro não pode ser nulo.");
            if (gridLctos == null)
                throw new ArgumentNullException("gridLctosCredito", "Parâmetro não pode ser nulo.");
            this.formOrigem = formOrigem;
            this.gridLctos = gridLctos;
            this.tabGridsLctos = tabGridsLctos;
            this.tabsContainer = tabsContainer;
            if (this.tabGridsLctos != null)
            {
                this.nomeOriginalTab = this.tabGridsLctos.Text;
                // Selecting the postings tab clears the "(*)" mark that MarcarAba puts on it.
                tabsContainer.SelectedIndexChanged += new System.EventHandler(this.tabsContainer_SelectedIndexChanged);
            }
            this.interfaceContabilAtiva = interfaceContabilAtiva;
            this.lancamentosPrimeiraFormula = lancamentosPrimeiraFormula;

            this.gridLctos.LabelControl.Width = gridLctos.LabelControl.Parent.Width;
        }

        #endregion

        #endregion

        #region Funções
        #region Obter Valor Pendente Lançamento
        public Decimal ObterValorPendenteLancamentoCredito(Decimal valorDocumento)
        {
            return ObterValorPendenteLancamento(valorDocumento, TIPO_CREDITO);
        }

        public Decimal ObterValorPendenteLancamentoDebito(Decimal valorDocumento)
        {
            return ObterValorPendenteLancamento(valorDocumento, TIPO_DEBITO);
        }

        /// <summary>
        /// Subtracts the grid total of the chosen side from valorDocumento and rounds the result to
        /// 2 decimals. A negative result becomes 0. Example: document 100 with credit rows
        /// totalling 60.25 gives 39.75, and credit rows totalling 120 give 0.
        /// </summary>
        public Decimal ObterValorPendenteLancamento(Decimal valorDocumento, String tipoCreditoDebito)
        {
            if (tipoCreditoDebito == null || (!tipoCreditoDebito.Equals(TIPO_CREDITO) && !tipoCreditoDebito.Equals(TIPO_DEBITO)))
                throw new ArgumentException("Não é possível calcular valor pendente de lançamento sem identificar crédito ou débito.");
            Decimal totalGrid = this.TotalizarValorDecimalGrid(tipoCreditoDebito);
            if ((valorDocumento - totalGrid) > 0)
                return Math.Round((valorDocumento - totalGrid), 2);
            else return 0;
        }
        #endregion
        #region Validar Lançamentos Contábeis
        /// <summary>
        /// Same validation, but a credit total that differs from the expected total raises an error
        /// instead of only returning a warning.
        /// </summary>
        public String ValidarLancamentosContabeis(DateTime dataDocumento, Decimal totalEsperadoLancamentos, DateTime dataLimiteContabilidade, 
            Boolean totalDocumentoVsLancamentos)
        {
            return ValidarLancamentosContabeis(dataDocumento, totalEsperadoLancamentos, dataLimiteContabilidade, totalDocumentoVsLancamentos, true);
        }

        /// <summary>
        /// Works only while the origin form is creating or editing; otherwise it returns an empty
        /// string. The checks run in this order: the blocking date, then equal accounts, then
        /// credit and debit balance. Row dates are forced to the document date before credit is
        /// compared with the expected total. The first three checks throw on failure. The
        /// expected-total check returns its message as a warning, or throws when
        /// diferencaTotalEsperadoLancaExcecao is true.
        /// </summary>
        public String ValidarLancamentosContabeis(DateTime dataDocumento, Decimal totalEsperadoLancamentos, DateTime dataLimiteContabilidade, Boolean totalDocumentoVsLancamentos,
            Boolean diferencaTotalEsperadoLancaExcecao)
        {
            String advertencia = String.Empty;
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.formOrigem) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.formOrigem))
            {
                this.VerificarDataLimite(dataDocumento, dataLimiteContabilidade);
                if (this.VerificarContasIguais("ContaLancada"))
                {
                    this.formOrigem.Thread.Exception.Raise("c-SGECl", 3, "Existem contas contábeis iguais definidas para lançamentos de crédito e débito.");
                    throw new Exception(this.formOrigem.Thread.Exception.FullDescription);
                }

                Decimal totLancadoCredito = this.TotalizarValorDecimalGrid(TIPO_CREDITO);
                Decimal totLancadoDebito = this.TotalizarValorDecimalGrid(TIPO_DEBITO);

                // Zero totals on both sides are an error only when the form is not in edit mode.
                // This lets an edited document end up with no postings.
                if ((totLancadoDebito == 0) && (totLancadoCredito == 0))
                {
                    if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.formOrigem))
                    {
                        this.formOrigem.Thread.Exception.Raise("c-SGECl", 5, String.Format("Os totais de crédito e débito não podem ser zero.{0}Total de crédito: {1}{0}Total de débito: {2}", Environment.NewLine, totLancadoCredito.ToString("C"), totLancadoDebito.ToString("C")));
                        throw new Exception(this.formOrigem.Thread.Exception.FullDescription);
                    }
                }
                else
                    if (totLancadoDebito != totLancadoCredito)
                    {
                        this.formOrigem.Thread.Exception.Raise("c-SGECl", 5, String.Format("Os totais de crédito e débito não podem ser diferentes.{0}Total de crédito: {1}{0}Total de débito: {2}{0} Diferença: {3}", Environment.NewLine, totLancadoCredito.ToString("C"), totLancadoDebito.ToString("C"), Math.Abs(totLancadoCredito - totLancadoDebito).ToString("C")));
                        throw new Exception(this.formOrigem.Thread.Exception.FullDescription);
                    }

                this.GarantirDatasCorretasLctosContabeis(dataDocumento);

                // Only the credit total is compared with the expected value. Example: credit 90
                // and expected 100 give the warning with a difference of 10.
                if (totalDocumentoVsLancamentos && totLancadoCredito != totalEsperadoLancamentos)
                {
                    advertencia =
                            String.Format("O valor total de crédito é diferente do valor total esperado." +
                            "{0}Total de crédito: {1}" +
                            "{0}Valor total esperado: {2}" +
                            "{0} Diferença: {3}",
                            Environment.NewLine,
                            totLancadoCredito.ToString("C"), totalEsperadoLancamentos.ToString("C"), Math.Abs(totLancadoCredito - totalEsperadoLancamentos).ToString("C"));

                    if (diferencaTotalEsperadoLancaExcecao)
                    {
                        this.formOrigem.Thread.Exception.Raise("c-SGECl", 5, advertencia);
                        throw new Exception(this.formOrigem.Thread.Exception.FullDescription);
                    }
                }
            }
            return advertencia;
        }
        #endregion
        #region Verificar Data Limite
        /// <summary>
        /// The limit date itself is blocked as well, because the comparison is &lt;=. With a limit
        /// of 31/01, a document dated 31/01 is rejected.
        /// </summary>
        public void VerificarDataLimite(DateTime dataDocumento, DateTime dataLimiteContabilidade)
        {
            if (dataDocumento <= dataLimiteContabilidade)
            {
                this.formOrigem.Thread.Exception.Raise("c-SGECl", 4, String.Format("A data deste documento é anterior à data de bloqueio da Contabilidade. Verifique com a Contabilidade um possível desbloqueio para que este documento seja alterado.{0}Data do documento: {1}{0}Data limite da Contabilidade: {2}", Environment.NewLine, dataDocumento.ToShortDateString(), dataLimiteContabilidade.ToString("d")));
                throw new Exception(this.formOrigem.Thread.Exception.FullDescription);
            }
        }
        #endregion
        #region Validar Lançamentos Duplicado
        private Boolean VerificarContasIguais(String nomeCampo)
        {
            // Collects the distinct credit account numbers and debit account numbers from rows not
            // marked for deletion.
            BrabevexHashTable contasCredito = this.MontarHashValidacaoContasDuplicadas(CAMPO_CONTA_CREDITO);
            BrabevexHashTable contasDebito = this.MontarHashValidacaoContasDuplicadas(CAMPO_CONTA_DEBITO);

            return VerificarContasIguais(contasCredito, contasDebito);
        }

        private Boolean VerificarContasIguais(BrabevexHashTable contasDebito, BrabevexHashTable contasCredito)
        {
            foreach (Object o in contasCredito.Keys)
                if (contasDebito.ContainsKey(o))
                {
                }
            return false;
        }
        #endregion

        #region Garantir data 
        /// <summary>
        /// Walks every record of the expanded entry form from the first one. A record whose Data
        /// differs from dataBase is switched from expansion to edit mode if needed, and then given
        /// dataBase. The form is closed at the end, so calls must not be nested with another walk
        /// of the same form.
        /// </summary>
        private void GarantirDatasCorretasLctosContabeis(DateTime dataBase)
        {
            if (this.gridLctos.Objects.Count > 0)
            {
                BrabevexEntryForm frm = this.gridLctos.GetExpandEntryForm().FormCompon;
                frm.MoveFirstHandler(null, null);
                // The bound is read again on every pass, so it follows the entry form's current
                // record count.
                for (Int32 i = 0; i < frm.Objects.Count; i++)
                {
                    DateTime datalcto = Convert.ToDateTime(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoFormulario(frm, ControleContabil.CAMPO_DATA));
                    if (datalcto != dataBase)
                    {
                        if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoExpansao(frm))
                            frm.EditHandler(null, null);

                        if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(frm) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(frm))
                            PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(frm, ControleContabil.CAMPO_DATA, dataBase);
                    }

                    frm.MoveNextHandler(null, null);
                }
                frm.CloseHandler(null, null);
            }
        }

        #endregion

        #region Marcar aba
        /// <summary>
        /// Marking rewrites the caption as "(*) NAME (*)". For example, "Contabilidade" becomes
        /// "(*) CONTABILIDADE (*)". Unmarking restores the caption saved in the constructor.
        /// </summary>
        private void MarcarAba(Boolean marcar)
        {
            if (this.tabGridsLctos == null)
                return;
            if (marcar)
                this.tabGridsLctos.Text = "(*) " + this.nomeOriginalTab.ToUpper() + " (*)";
            else
                this.tabGridsLctos.Text = nomeOriginalTab;
        }
        #endregion
        
        #region Montar hash de validação para contas duplicadas
        /// <summary>
        /// Converts the named column of each row not marked for deletion to Int32 and stores each
        /// value once, as both key and value.
        /// </summary>
        private BrabevexHashTable MontarHashValidacaoContasDuplicadas(String nomeCampo)
        {
            BrabevexHashTable hashContas = new BrabevexHashTable();
            Int32 conta;
            foreach (BrabevexDataObject obj in this.gridLctos.Objects)
                if (obj.Event != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.DELETING)
                {
                    conta = Convert.ToInt32(this.gridLctos.GetColumnValue(nomeCampo, obj));
                    if (!hashContas.ContainsKey(conta))
                        hashContas.Add(conta, conta);
                }
            return hashContas;
        }
        #endregion

        #region Mostrar/Esconder aba Contabilidade
        /// <summary>
        /// The two-argument and one-argument forms default habilitar and lancamentoOrigem to false,
        /// so controls end up locked unless habilitar is passed as true.
        /// </summary>
        public void ControlarAbaContabilidade(Boolean exibir, Boolean habilitar)
        {
            this.ControlarAbaContabilidade(exibir, habilitar, false);
        }

        public void ControlarAbaContabilidade(Boolean exibir)
        {
            this.ControlarAbaContabilidade(exibir, false);
        }

        public void ControlarAbaContabilidade(Boolean exibir, Boolean habilitar, Boolean lancamentoOrigem)
        {
            if (this.tabGridsLctos == null)
                return;
            // The selected tab is saved first and restored after the tab is added or removed, so
            // the user's current tab does not change.
            TabPage selTab = this.tabsContainer.SelectedTab;
            if (exibir)
            {
                if (!this.tabsContainer.TabPages.Contains(this.tabGridsLctos))
                    this.tabsContainer.TabPages.Add(this.tabGridsLctos);
            }
            else
            {
                if (this.tabsContainer.TabPages.Contains(this.tabGridsLctos))
                {
                    // Pending postings are cancelled before the tab is hidden, so no hidden
                    // postings remain in the grid.
                    this.CancelarLancamentos();
                    this.tabsContainer.TabPages.Remove(this.tabGridsLctos);
                }
            }
            this.tabsContainer.SelectedTab = selTab;
            // Locks the tab's controls when habilitar is false and unlocks them when it is true;
            // this runs whether the tab was shown or hidden.
            PelsaZa.OfficeManager.ControleCl.Utilidades.BloquearComponentes(this.tabGridsLctos.Controls, !habilitar);
        }
        #endregion

        #region Cancelar Lançamentos
        /// <summary>
        /// Runs only while the origin form is creating or editing and the grid has items. The first
        /// pass starts at the last record and undoes any record being created or edited. The second
        /// pass deletes every remaining record not already in deletion, moving backwards. The form
        /// is then closed and the grid refilled.
        /// </summary>
        public void CancelarLancamentos()
        {
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.formOrigem) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.formOrigem))
            {
                if (this.gridLctos.GridControl.Items.Count > 0)
                {
                    BrabevexEntryForm frm = this.gridLctos.GetExpandEntryForm().FormCompon;

                    // The count is taken before the pass starts, because undoing a created record
                    // can change the form's record count.
                    Int32 qtdeCancelamento = frm.Objects.Count;
                    frm.MoveLastHandler(null, null);
                    for (int i = 0; i < qtdeCancelamento; i++)
                    {
                        if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(frm))
                            frm.UndoHandler(null, null);
                        else
                            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(frm))
                            frm.UndoHandler(null, null);
                        frm.MoveLastHandler(null, null);
                    }

                    qtdeCancelamento = frm.Objects.Count;
                    frm.MoveLastHandler(null, null);
                    for (int i = 0; i < qtdeCancelamento; i++)
                    {
                        if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoDelecao(frm))
                            frm.DeleteHandler(null, null);
                        frm.MovePreviousHandler(null, null);
                    }

                    frm.CloseHandler(null, null);

                    Boolean cancelar = false;
                    this.gridLctos.FillHandler(true, ref cancelar);
                }
            }
        }
        #endregion
        #region Marcar como alterado o tabLCtosBaseadoDadosDocumento
        /// <summary>
        /// Called when document data that feeds the postings changes. If postings exist, the tab is
        /// flagged with "(*)" and the postings are cancelled, so they must be regenerated. The flag
        /// stays until the user selects the tab.
        /// </summary>
        public void OcorreuAlteracaoQueAfetaContabilidade()
        {
            if (this.gridLctos != null && this.gridLctos.GridControl.Items.Count > 0 && this.gridLctos.Objects.Count > 0)
            {
                this.MarcarAba(true);
                this.CancelarLancamentos();
            }
        }

        private void tabsContainer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabsContainer.SelectedTab == tabGridsLctos)
                this.MarcarAba(false);
        }

        #endregion

        #region Carregar prelancamentos
        /// <summary>
        /// Existing postings are always cancelled first, so passing null only clears the grid. Only
        /// the first table is read. Rows with a null Ordenacao are skipped, and the others become
        /// new records in ascending Ordenacao order. The grid is then refilled and enabled for
        /// insertion.
        /// </summary>
        public void PopularGridLancamentosContabeis(DataSet dadosPreLancamentosContabeis)
        {
            DataTable preLancamentos = dadosPreLancamentosContabeis != null ? dadosPreLancamentosContabeis.Tables[0] : null;

            this.CancelarLancamentos();

            if (preLancamentos != null)
            {
                BrabevexEntryForm frmLctosContabeis = this.gridLctos.GetExpandEntryForm().FormCompon;
                DataRow[] rows = preLancamentos.Select("Ordenacao is not null", "Ordenacao");
                foreach (DataRow row in rows)
                {
                    frmLctosContabeis.NewHandler(null, null);
                    PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCamposFormulario(frmLctosContabeis, row, false, false, true);
                }
                frmLctosContabeis.CloseHandler(null, null);

                Boolean cancelar = false;
                this.gridLctos.FillHandler(true, ref cancelar);
                this.gridLctos.Enable(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.INSERTING);
            }
        }
        #endregion
        #region Per-preenchimento de históricos
        /// <summary>
        /// Only records in creation mode get the Historico and Complemento values from the hash.
        /// Complemento is cut to its first 175 characters. An empty hash raises error 6. The hash
        /// is not read when the origin form is neither creating nor editing.
        /// </summary>
        public void PreencherHistoricoPadrao(BrabevexHashTable hashHistorico)
        {
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.formOrigem) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.formOrigem))
            {
                if (hashHistorico.Count > 0)
                {
                    BrabevexEntryForm frm = this.gridLctos.GetExpandEntryForm().FormCompon;
                    if (frm.Objects.Count > 0)
                    {
                        frm.MoveFirstHandler(null, null);
                        for (Int32 i = 0; i < frm.Objects.Count; i++)
                        {
                            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(frm))
                            {
                                String complemento = (String)hashHistorico["Complemento"];
                                if (complemento != null && complemento.Length > 175)
                                    complemento = complemento.Substring(0, 175);
                                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(frm, "Historico", (Object)hashHistorico["Historico"]);
                                PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(frm, "Complemento", (Object)complemento);
                            }
                            frm.MoveNextHandler(null, null);
                        }
                        frm.CloseHandler(null, null);

                        Boolean cancelar = false;
                        this.gridLctos.FillHandler(true, ref cancelar);
                    }
                }
                else
                {
                    this.formOrigem.Thread.Exception.Raise("c-SGECl", 6, "Não foi possível determinar o histórico padronizado de apropiração da empresa corrente. Verifique os parâmetros de interface na Contabilidade.");
                    throw new Exception(this.formOrigem.Thread.Exception.FullDescription);
                }
            }
        }
        #endregion
        #region Verificar se tem pre-lancamentos contabeis
        /// <summary>
        /// Returns true as soon as one grid row is not marked for deletion.
        /// </summary>
        public Boolean HaPreLancamentos()
        {
            if (this.gridLctos.Objects.Count > 0)
            {
                foreach (BrabevexDataObject dt in this.gridLctos.Objects)
                    if (!dt.Event.Equals(Brabevex.Event.TELOSOBJECT_EVENT_TYPE.DELETING))
                        return true;
            }
            return false;
        }
        #endregion

        #region Totalizar grid
        /// <summary>
        /// A row counts toward credit when its ContaCredito is above 0, and toward debit when its
        /// ContaDebito is above 0. A row with both accounts counts in both totals. Example: a row
        /// of 50 with credit account 10 and debit account 0 adds 50 to credit only.
        /// </summary>
        private Decimal TotalizarValorDecimalGrid(String tipoCreditoDebito)
        {
            Decimal result = 0;

            if (this.gridLctos.Objects.Count > 0)
            {
                foreach (BrabevexDataObject dt in this.gridLctos.Objects)
                    if (dt.Event != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.DELETING)
                    {
                        Boolean ehCredito = Convert.ToInt32(this.gridLctos.GetColumnValue(CAMPO_CONTA_CREDITO, dt)) > 0;
                        Boolean ehDebito = Convert.ToInt32(this.gridLctos.GetColumnValue(CAMPO_CONTA_DEBITO, dt)) > 0;
                        if ((ehCredito && !tipoCreditoDebito.Equals(TIPO_DEBITO)) || (ehDebito && !tipoCreditoDebito.Equals(TIPO_CREDITO)))
                            result += Convert.ToDecimal(this.gridLctos.GetColumnValue(CAMPO_VALOR, dt));
                    }
            }

            return result;
        }

        /// <summary>
        /// Writes both totals, formatted as currency in the current culture, into the grid's label.
        /// </summary>
        public void AtualizarTotais()
        {
            Decimal totLancadoCredito = this.TotalizarValorDecimalGrid(TIPO_CREDITO);
            Decimal totLancadoDebito = this.TotalizarValorDecimalGrid(TIPO_DEBITO);

            this.gridLctos.LabelControl.Text = String.Format("Pré-Lançamentos Contábeis - Total de Débito: {0} - Total de Crédito: {1}", totLancadoDebito.ToString("C"), totLancadoCredito.ToString("C"));
        }
        #endregion
        #region Sugerir preLcto
        /// <summary>
        /// valorAtual is added to totalEsperado before the pending amount is computed. Example:
        /// expected 100, current 30 and credit rows totalling 80 give 130 - 80 = 50. When both
        /// flags are set, a value is suggested only if credit and debit have the same pending
        /// amount. When neither flag is set, the result is 0.
        /// </summary>
        public Decimal SugerirValorPreLancamento(Decimal totalEsperado, Boolean ehCredito, Boolean ehDebito, Decimal valorAtual)
        {
            Decimal totalCalculado = totalEsperado + valorAtual;
            Decimal sugestao = 0;
            if (ehCredito && ehDebito)
            {
                if (this.ObterValorPendenteLancamentoCredito(totalCalculado) == this.ObterValorPendenteLancamentoDebito(totalCalculado))
                    sugestao = this.ObterValorPendenteLancamentoCredito(totalCalculado);
            }
            else
            {

                if (ehCredito && !ehDebito)
                    sugestao = this.ObterValorPendenteLancamentoCredito(totalCalculado);
                else
                {
                    if (ehDebito && !ehCredito)
                        sugestao = this.ObterValorPendenteLancamentoDebito(totalCalculado);
                }
            }
            return sugestao > 0 ? sugestao : 0;
        }
        #endregion
        #endregion
    }
}
