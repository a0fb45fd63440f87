/*
 * Sets up and fills the filter grids and combo boxes of a receivables selection screen. It gives
 * each combo a fixed list of labels, gives each ListView grid a checkbox column and its other
 * columns, and lays out the action buttons. Each Recuperar method reads the filter controls and
 * turns labels into treatment constants and null component values into 0, MinValue or empty
 * values. It then runs a query that returns a DataSet and shows the result through PreencherGrid.
 * Several queries also take id strings built from what is selected in the other grids, so a
 * selection in one grid narrows the queries behind the others.
 */
using System;
using Brabevex.Client.Presentation.Forms;
using System.Drawing;
using Brabevex.Client.Component.Atomics;
using PelsaZa.OfficeManager.ControleCl;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace PelsaZa.SGE.Financeiro.ContasReceber.Relatorio
{
    public partial class ActSelecaoGeralDocumentosReceber : FrmBrabevexAction
    {
        private void MontarComboTratamentoExportacao(ComboBox cbxExportacao)
        {
            cbxExportacao.Items.Clear();
            cbxExportacao.Sorted = false;

            cbxExportacao.Items.Add("Todos");
            cbxExportacao.Items.Add("Que constituem Exportação");
            cbxExportacao.Items.Add("Que não constituem Exportação");

            cbxExportacao.Text = "Todos";
        }

        private void MontarComboTratamentoDesconto(ComboBox cbxDesconto)
        {
            cbxDesconto.Items.Clear();
            cbxDesconto.Sorted = false;

            cbxDesconto.Items.Add("Todos");
            cbxDesconto.Items.Add("Que constituem desconto");
            cbxDesconto.Items.Add("Que não constituem desconto");

            cbxDesconto.Text = "Todos";
        }

        /// <summary>
        /// Follows the same pattern for legal status; RecuperarTiposRec passes this combo to
        /// ObterTratamentoJuricico, so its labels must keep matching whatever that method compares
        /// against.
        /// </summary>
        private void MontarComboTratamentoJuridico(ComboBox cbxJuridico)
        {
            cbxJuridico.Items.Clear();
            cbxJuridico.Sorted = false;

            cbxJuridico.Items.Add("Todos");
            cbxJuridico.Items.Add("Que constituem jurídico");
            cbxJuridico.Items.Add("Que não constituem jurídico");

            cbxJuridico.Text = "Todos";
        }

        private void MontarComboConsolidacao(BrabevexAppObject componConsolidacao)
        {
            // The code array and the label array are parallel: position i of one pairs with
            // position i of the other, so "FH" goes with "Apenas Filhas" and "CF" with "Empresa
            // Corrente e Filiais". Both must keep the same length and order.
            object[] pPropriedadesPK = new object[] { "C", "FH", "F", "CFH", "CF" };
            object[] pPropriedadesEK = new object[] { "Apenas Empresa Corrente", "Apenas Filhas", "Apenas Filiais", "Empresa Corrente e Filhas", "Empresa Corrente e Filiais" };
            Utilidades.MontarDropDownList(ref componConsolidacao, pPropriedadesPK, pPropriedadesEK);
            // Selects the first pair by its label, which corresponds to code "C".
            componConsolidacao.Validate("Apenas Empresa Corrente");
        }

        /// <summary>
        /// Builds the column layout of every grid; the receipt-type layout is used twice, for the
        /// document filter and for the settlement filter. ListView.Clear removes items as well as
        /// columns, so calling this after the grids are filled empties them.
        /// </summary>
        private void MontarGrids()
        {
            MontarGridDocumentosReceber();
            MontarGridTipoRecebimento(dgFiltroTipoRecebimentoDoc);
            MontarGridDocumentoBaixa();
            MontarGridTipoRecebimento(dgFiltroTipoRecebimentoRecebimento);
            MontarGridRecebimento();
            MontarGridLancamentoComplementar();
            MontarGridAdiantamento();
        }

        private void MontarGridDocumentosReceber()
        {
            // Clear drops existing columns too, so running this method again rebuilds the layout
            // instead of appending a second set of columns.
            dgFiltroDocumento.Clear();

            dgFiltroDocumento.CheckBoxes = true;

            // The first column has no header and is 25 pixels wide to hold the checkbox. Columns
            // given width 0, such as AutoId, Valor Documento or Observacao, still exist on the row
            // but are not visible.
            dgFiltroDocumento.Columns.Add("", 25, HorizontalAlignment.Center);
            dgFiltroDocumento.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Empresa", 115, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Número Documento", 115, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Tipo de Documento", 110, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Série", 50, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Cliente", 330, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Agente Recebedor", 120, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Tipo de Recebimento", 0, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Renegociação", 0, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Data Emissao", 110, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Data de Vencimento", 110, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Valor Documento", 0, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Desconto", 0, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Valor a Receber", 140, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Valor Renegociado", 130, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Total Recebido", 140, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Total Principal Recebido", 0, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Valor Debitado Adiantamento", 0, HorizontalAlignment.Right);
            dgFiltroDocumento.Columns.Add("Observacao", 0, HorizontalAlignment.Left);
            dgFiltroDocumento.Columns.Add("Status", 120, HorizontalAlignment.Left);
        }

        /// <summary>
        /// Takes the grid as a parameter so that dgFiltroTipoRecebimentoDoc and
        /// dgFiltroTipoRecebimentoRecebimento share one identical layout.
        /// </summary>
        private void MontarGridTipoRecebimento(ListView grid)
        {
            grid.Clear();

            grid.CheckBoxes = true;

            grid.Columns.Add("", 25, HorizontalAlignment.Center);
            grid.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            grid.Columns.Add("Código", 50, HorizontalAlignment.Left);
            grid.Columns.Add("Descrição", 300, HorizontalAlignment.Left);
            grid.Columns.Add("Mov Conta/Caixa", 103, HorizontalAlignment.Center);
            grid.Columns.Add("Desconto", 90, HorizontalAlignment.Center);
            grid.Columns.Add("Juridico", 90, HorizontalAlignment.Center);
            grid.Columns.Add("Exportacao", 95, HorizontalAlignment.Center);
            grid.Columns.Add("Tipo de Operação", 105, HorizontalAlignment.Left);
        }

        private void MontarGridDocumentoBaixa()
        {
            // Gives the settlement document grid its own layout; unlike the other grids, its
            // checkbox column is left-aligned.
            dgFiltroDocBaixa.Clear();

            dgFiltroDocBaixa.CheckBoxes = true;

            dgFiltroDocBaixa.Columns.Add("", 25, HorizontalAlignment.Left);
            dgFiltroDocBaixa.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            dgFiltroDocBaixa.Columns.Add("Número Documento", 115, HorizontalAlignment.Right);
            dgFiltroDocBaixa.Columns.Add("Agente Recebedor", 120, HorizontalAlignment.Left);
            dgFiltroDocBaixa.Columns.Add("Tipo de Recebimento", 100, HorizontalAlignment.Left);
            dgFiltroDocBaixa.Columns.Add("Data Documento", 100, HorizontalAlignment.Right);
            dgFiltroDocBaixa.Columns.Add("Data de Recebimento", 115, HorizontalAlignment.Right);
            dgFiltroDocBaixa.Columns.Add("Data de Crédito", 100, HorizontalAlignment.Right);
            dgFiltroDocBaixa.Columns.Add("Valor Total", 100, HorizontalAlignment.Right);
        }

        private void MontarGridRecebimento()
        {
            // The receipt grid shows only document, settlement document, value and note besides
            // the hidden AutoId.
            dgFiltroRecebimentoReceber.Clear();

            dgFiltroRecebimentoReceber.CheckBoxes = true;

            dgFiltroRecebimentoReceber.Columns.Add("", 25, HorizontalAlignment.Center);
            dgFiltroRecebimentoReceber.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            dgFiltroRecebimentoReceber.Columns.Add("Documento", 250, HorizontalAlignment.Right);
            dgFiltroRecebimentoReceber.Columns.Add("Documento de Baixa", 250, HorizontalAlignment.Right);
            dgFiltroRecebimentoReceber.Columns.Add("Valor", 250, HorizontalAlignment.Right);
            dgFiltroRecebimentoReceber.Columns.Add("Observação", 350, HorizontalAlignment.Right);
        }

        private void MontarGridLancamentoComplementar()
        {
            // Complementary entries show the receipt, the type and the value; AutoId stays hidden
            // at width 0.
            dgFiltroCDComplementarReceb.Clear();

            dgFiltroCDComplementarReceb.CheckBoxes = true;

            dgFiltroCDComplementarReceb.Columns.Add("", 25, HorizontalAlignment.Center);
            dgFiltroCDComplementarReceb.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            dgFiltroCDComplementarReceb.Columns.Add("Recebimento", 200, HorizontalAlignment.Left);
            dgFiltroCDComplementarReceb.Columns.Add("Tipo", 200, HorizontalAlignment.Left);
            dgFiltroCDComplementarReceb.Columns.Add("Valor", 150, HorizontalAlignment.Right);
        }

        private void MontarGridAdiantamento()
        {
            // Has almost the same column names as the document grid, but in a slightly different
            // order (Série comes before Tipo de Documento) and with other widths, so the two
            // layouts are not interchangeable.
            dgFiltroAdiantamento.Clear();

            dgFiltroAdiantamento.CheckBoxes = true;

            dgFiltroAdiantamento.Columns.Add("", 25, HorizontalAlignment.Center);
            dgFiltroAdiantamento.Columns.Add("AutoId", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Empresa", 115, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Número Documento", 115, HorizontalAlignment.Right);
            dgFiltroAdiantamento.Columns.Add("Série", 30, HorizontalAlignment.Right);
            dgFiltroAdiantamento.Columns.Add("Tipo de Documento", 110, HorizontalAlignment.Right);
            dgFiltroAdiantamento.Columns.Add("Cliente", 330, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Agente Recebedor", 120, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Tipo de Operação", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Renegociação", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Data Emissao", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Data de Vencimento", 115, HorizontalAlignment.Right);
            dgFiltroAdiantamento.Columns.Add("Valor Documento", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Desconto", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Valor a Receber", 150, HorizontalAlignment.Right);
            dgFiltroAdiantamento.Columns.Add("Valor Renegociado", 150, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Total Recebido", 150, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Total Principal Recebido", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Valor Debitado Adiantamento", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Observacao", 0, HorizontalAlignment.Left);
            dgFiltroAdiantamento.Columns.Add("Status", 120, HorizontalAlignment.Left);
        }

        private void IniciarActions()
        {
            // Places the clear-all button at fixed pixel coordinates and sizes it. The finish
            // button is renamed and then hidden, so it is not reachable from this screen.
            btnBrabevexClearCtrls.Location = new Point(600, 605); btnBrabevexClearCtrls.Width = 128; btnBrabevexClearCtrls.Height = 30;
            btnBrabevexClearCtrls.TextAlign = ContentAlignment.MiddleCenter; btnBrabevexClearCtrls.Text = "Limpar Tudo";

            btnBrabevexFinish.Text = "Selecionar"; btnBrabevexFinish.Visible = false;

            // Each of the three clear links uses image 19 on its left and has TabStop off, so
            // keyboard tabbing skips them. Only their position differs.
            btnLimparDoc.Location = new Point(488, 312); btnLimparDoc.TabStop = false; btnLimparDoc.ImageIndex = 19; btnLimparDoc.ImageAlign = ContentAlignment.MiddleLeft; btnLimparDoc.TextAlign = ContentAlignment.MiddleRight; btnLimparDoc.LinkBehavior = LinkBehavior.HoverUnderline;
            btnLimparDocBaixa.Location = new Point(528, 360); btnLimparDocBaixa.TabStop = false; btnLimparDocBaixa.ImageIndex = 19; btnLimparDocBaixa.ImageAlign = ContentAlignment.MiddleLeft; btnLimparDocBaixa.TextAlign = ContentAlignment.MiddleRight; btnLimparDocBaixa.LinkBehavior = LinkBehavior.HoverUnderline;
            btnLimparRecebimentos.Location = new Point(616, 344); btnLimparRecebimentos.TabStop = false; btnLimparRecebimentos.ImageIndex = 19; btnLimparRecebimentos.ImageAlign = ContentAlignment.MiddleLeft; btnLimparRecebimentos.TextAlign = ContentAlignment.MiddleRight; btnLimparRecebimentos.LinkBehavior = LinkBehavior.HoverUnderline;
        }

        private void RecuperarDocumentos()
        {
            // Any failure while reading filters, running the query or filling the grid is caught
            // below and shown as a message. The grid keeps its previous rows because PreencherGrid
            // is never reached.
            try
            {
                int idpessoa = 0;
                string numeroDocumento = ""; string numeroDocBaixa = "";
                int idTipoDocumento = 0;
                int idAgenteRebedor = 0; int idAgenteComercial = 0;
                // These start as the current time but are always overwritten by ObterValorData,
                // which yields MinValue when the date component is empty.
                DateTime pDataInicial = DateTime.Now; DateTime pDataFinal = DateTime.Now;
                decimal pValorDocumento = 0;
                string pDataBaseDocumento = "";
                string pTratamentoPrevisaoDoc = "";
                string pTratamentoAdiantamentoDoc = "";
                string pTratamentoRecebimentoDoc = "";
                string pTratamentoRenegociacaoDoc = "";
                string pObservacao = "";
                string pIdsRecebimentos = "";
                string[] ids;
                string pIdCRTipoRecebimento = "";
                string pIdDocumentosBaixa = "";
                string pSerie = "";

                if (!cpoClienteDoc.Text.Equals(""))
                {
                    // Splits the client text on dots and takes the second piece as the person id;
                    // for example "ABC.42.X" gives the pieces "ABC", "42" and "X", so idpessoa
                    // becomes 42. An empty client field leaves idpessoa at 0.
                    ids = cpoClienteDoc.Text.Split(Convert.ToChar("."));
                    idpessoa = Convert.ToInt32(ids[1].ToString());
                }

                numeroDocumento = cpoNumeroDoc.Text;
                idTipoDocumento = ObterValorInteiro(componTipoDocumentoDoc.PKValue);
                idAgenteRebedor = ObterValorInteiro(componAgenteRecebedorDoc.PKValue);
                idAgenteComercial = ObterValorInteiro(componAgenteComercialDoc.PKValue);
                pDataInicial = ObterValorData(componDataInicialDoc.PKValue);
                pDataFinal = ObterValorData(componDataFinalDoc.PKValue);
                pValorDocumento = ObterValorDecimal(componValorDocumentoDoc.PKValue);
                pDataBaseDocumento = ObterDataBaseDocumentoReceber();
                pTratamentoPrevisaoDoc = ObterTratamentoPrevisao();
                pTratamentoAdiantamentoDoc = ObterTratamentoAdiantamento();
                pTratamentoRecebimentoDoc = ObterTratamentoRecebimento();
                pTratamentoRenegociacaoDoc = ObterTratamentoRenegociacao();
                pObservacao = cpoObservacaoDoc.Text;
                // These id strings come from the receipt, receipt-type and settlement grids, so
                // whatever is checked there restricts the documents returned here.
                pIdsRecebimentos = ObterIdsRecebimentos(dgFiltroRecebimentoReceber);
                pIdCRTipoRecebimento = ObterIdsTiposRecebimentos(dgFiltroTipoRecebimentoDoc);
                pIdDocumentosBaixa = ObterIdsDocumentosBaixa(dgFiltroDocBaixa);
                numeroDocBaixa = cpoNroDocumentoBaixa.Text;
                pSerie = cpoSerie.Text;

                // Consolidation is passed here as the component's EKValue, while the receipt and
                // settlement queries pass PKValue.ToString() of their consolidation components.
                DataSet dsDados = RecuperarDocumentosReceber(idpessoa, numeroDocumento, idTipoDocumento
                                                , idAgenteRebedor, idAgenteComercial
                                                , pDataBaseDocumento, pDataInicial, pDataFinal, pValorDocumento
                                                , pTratamentoPrevisaoDoc, pTratamentoAdiantamentoDoc, pTratamentoRecebimentoDoc, pTratamentoRenegociacaoDoc
                                                , pObservacao, pIdsRecebimentos, pIdCRTipoRecebimento, pIdDocumentosBaixa, Utilidades.ObterValorCampoInteiro(componNaturezaDocumentosReceber), Utilidades.ObterValorCampoInteiro(componCentroResultado)
                                                , componConsolidacaoDocRec.EKValue, numeroDocBaixa, pSerie
                                                , Utilidades.ObterValorCampoData(componDataOcorrencia), Utilidades.ObterValorCampoData(componDataOcorrenciaFinal));
                PreencherGrid(dgFiltroDocumento, dsDados);
            }
            catch (Exception e)
            {
                Thread.Presentation.ShowMessage("Problemas no Processamento", e.Message, e.StackTrace, true);
            }
        }

        private void RecuperarLancamento()
        {
            // A null component value becomes 0. A non-null value is unboxed directly as int, so it
            // must be a boxed int, or the cast throws; nothing in this method catches that.
            int pIdTipoCredDeb = componTipoCredDebtCompRecebimento.PKValue != null ? (int)componTipoCredDebtCompRecebimento.PKValue : 0;
            // Convert.ToDecimal accepts any numeric or parsable value; a null component value
            // gives 0.
            decimal pValorCDC = componValorCDCReceb.PKValue != null ? Convert.ToDecimal(componValorCDCReceb.PKValue) : 0;

            DataSet dsDados = RecuperarCDComplementar(pIdTipoCredDeb, pValorCDC);

            PreencherGrid(dgFiltroCDComplementarReceb, dsDados);
        }

        private void RecuperarRecebimentos()
        {
            // There is no try block here, so a parse failure or a null consolidation PKValue
            // further down ends the method before the grid is touched.
            decimal pValorTotalRecebimentos = componValorRecebidoRecebimento.PKValue != null ? Convert.ToDecimal(componValorRecebidoRecebimento.PKValue) : 0;
            string pObservacao = cpoObservacaoRecebimento.Text;
            // The receipt query is narrowed by what is checked in four other grids: complementary
            // entries, advances, receivable documents and settlement documents.
            string pIdsLancamentos = ObterIdsLancamentosComplementares(dgFiltroCDComplementarReceb);
            string pIdsadiantamento = ObterIdsAdiantamentos(dgFiltroAdiantamento);
            string pIdsDocumentos = ObterIdsDocumentosReceber(dgFiltroDocumento);
            string pIdsDocumentosBaixa = ObterIdsDocumentosBaixa(dgFiltroDocBaixa);
            DataSet dsDados = RecuperarRecebimento(pValorTotalRecebimentos, pObservacao, pIdsLancamentos, pIdsadiantamento, pIdsDocumentos, pIdsDocumentosBaixa, componConsolidacaoRecebs.PKValue.ToString());
            PreencherGrid(dgFiltroRecebimentoReceber, dsDados);
        }

        private void RecuperarTiposRec(ListView dgGrid, ComboBox Exportacao, ComboBox Desconto, ComboBox Juridico, string strCodigo, string strDescricao, string strOperacao)
        {
            string pCodigo = "";
            string pDescricao = "";
            string pOperacao = "";
            string pExportacao = Todos;
            string pDesconto = Todos;
            string pJuridico = Todos;

            // An exception from any assignment below is swallowed. Values assigned before the
            // failure are kept and the rest keep their defaults, and the query still runs.
            try
            {
                pCodigo = strCodigo;
                pDescricao = strDescricao;
                pOperacao = strOperacao;
                pExportacao = ObterTratamentoExportacao(Exportacao);
                pDesconto = ObterTratamentoDesconto(Desconto);
                pJuridico = ObterTratamentoJuricico(Juridico);
            }
            catch { }

            DataSet dsDados = RecuperarTiposRecebimento(pCodigo, pDescricao, pOperacao, pExportacao, pDesconto, pJuridico);
            PreencherGrid(dgGrid, dsDados);
        }

        private void RecuperarDocBaixa()
        {
            // Each empty text field leaves its default: an empty string, 0, DateTime.MinValue or
            // an empty id list.
            string pNroDocumento = "";
            int pIdAgenteRecebedor = 0;
            string pTratamentoData = "";
            DateTime pDataInicio = DateTime.MinValue;
            DateTime pDataFim = DateTime.MinValue;
            string pObservacao = "";
            decimal pValorTotalRecebido = 0;
            string pIdsTipoRecebimentos = "";
            string pIdsRecebimentos = "";
            string pIdsDocumentosReceber = "";
            // Errors while reading filters are shown in a message box and are not rethrown. The
            // query below then runs with whatever was gathered up to the failure.
            try
            {
                pNroDocumento = cpoNroDocumentoBaixa.Text;

                // The agent id is read from the component only when its text box is not empty, and
                // a null PKValue still gives 0.
                if (!cpoAgenteRecebedorDocumentoBaixa.Text.Equals(""))
                {
                    pIdAgenteRecebedor = componAgenteRecebedorDocumentoBaixa.PKValue != null ? (int)componAgenteRecebedorDocumentoBaixa.PKValue : 0;
                }
                pTratamentoData = ObterDataBaseDocumentoBaixa();
                // Convert.ToDateTime parses the text using the current culture, so for example
                // "05/03/2024" is read by the culture's own day and month order.
                if (!cpoDataInicialDocBaixa.Text.Equals(""))
                {
                    pDataInicio = Convert.ToDateTime(cpoDataInicialDocBaixa.Text);
                }
                if (!cpoDataFinalDocBaixa.Text.Equals(""))
                {
                    pDataFim = Convert.ToDateTime(cpoDataFinalDocBaixa.Text);
                }
                pObservacao = cpoObservacaoDocBaixa.Text;
                // The text box is checked for emptiness, but the number is taken from the
                // component's PKValue; a null PKValue there converts to 0.
                if (!cpoValorTotalRecebidoDocBaixa.Text.Equals(""))
                {
                    pValorTotalRecebido = Convert.ToDecimal(componValorTotalRecebidoDocBaixa.PKValue);
                }
                // The settlement query uses the receipt-type grid of the settlement tab and not
                // the one from the document tab.
                pIdsTipoRecebimentos = ObterIdsTiposRecebimentos(dgFiltroTipoRecebimentoRecebimento);
                pIdsRecebimentos = ObterIdsRecebimentos(dgFiltroRecebimentoReceber);
                pIdsDocumentosReceber = ObterIdsDocumentosReceber(dgFiltroDocumento);
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
            // This call is outside the try, so a null consolidation PKValue or a query failure
            // here goes back to the caller.
            DataSet dsDados = RecuperarDocumentosBaixa(pNroDocumento, pIdAgenteRecebedor, pTratamentoData
                                                                    , pDataInicio, pDataFim, pObservacao
                                                                    , pValorTotalRecebido, pIdsTipoRecebimentos
                                                                    , pIdsRecebimentos, pIdsDocumentosReceber, componConsolidacaoDocBai.PKValue.ToString());

            PreencherGrid(dgFiltroDocBaixa, dsDados);
        }

        /// <summary>
        /// Items are cleared first, so an empty result leaves the grid empty rather than showing
        /// stale rows. Columns are not touched.
        /// </summary>
        private void PreencherGrid(ListView dgFiltro, DataSet dsFiltro)
        {
            bool preenchido = false;
            dgFiltro.Items.Clear();

            // Both a null DataSet and a first table with zero rows count as no result. Only
            // Tables[0] is read.
            if (dsFiltro != null && dsFiltro.Tables[0].Rows.Count > 0)
            {
                preenchido = true;
                // The shared manipuladorListView field is replaced on every successful fill, so it
                // always refers to the grid filled last.
                manipuladorListView = new ManipuladorListView(dgFiltro, dsFiltro.Tables[0].Rows);
                manipuladorListView.AssociarDados();
                manipuladorListView.AlternarCorLinhas();
            }

            if (!preenchido)
            {
                // The message appears once for each empty fill, so actions that refill several
                // grids can show it more than once.
                MessageBox.Show("Nenhum Registro Recuperado!", "Contas Receber", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Null becomes 0. A non-null value is unboxed as int, so a boxed long or a string throws
        /// an InvalidCastException here.
        /// </summary>
        private int ObterValorInteiro(object PKValue)
        {
            if (ValorValido(PKValue))
            {
                return (int)PKValue;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Unlike the int helper, this one converts the value, so numeric strings and other numeric
        /// types are accepted; null gives 0.
        /// </summary>
        private decimal ObterValorDecimal(object PKValue)
        {
            if (ValorValido(PKValue))
            {
                return Convert.ToDecimal(PKValue);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// DateTime.MinValue stands for "no date" both here and in RecuperarDocBaixa, and a
        /// non-null value must be a boxed DateTime.
        /// </summary>
        private DateTime ObterValorData(object PKValue)
        {
            if (ValorValido(PKValue))
            {
                return (DateTime)PKValue;
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Null gives an empty string; any other value gives its ToString text.
        /// </summary>
        private string ObterValorString(object EKValue)
        {
            if (ValorValido(EKValue))
            {
                return EKValue.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The only test is for null; an empty string or a zero still counts as valid.
        /// </summary>
        private bool ValorValido(object valor)
        {
            return (valor != null);
        }

        /// <summary>
        /// "Data de Emissão" and any unknown text, including an empty combo, both map to
        /// Data_Emissao.
        /// </summary>
        private string ObterDataBaseDocumentoReceber()
        {
            string tratamento = "";

            switch (cpoDataBasedoc.Text)
            {
                case "Data de Emissão": tratamento = Data_Emissao;
                    break;
                case "Data de Vencimento": tratamento = Data_Vencimento;
                    break;
                case "Data Prevista": tratamento = Data_Prevista;
                    break;
                default: tratamento = Data_Emissao;
                    break;
            }

            return tratamento;
        }

        /// <summary>
        /// Any text other than the two labels below maps to Data_Documento.
        /// </summary>
        private string ObterDataBaseDocumentoBaixa()
        {
            string tratamento = "";

            switch (cpoDataBaseDocumentoBaixa.Text)
            {
                case "Data de Recebimento": tratamento = Data_Recebimento;
                    break;
                case "Data de Crédito": tratamento = Data_Credito;
                    break;
                default: tratamento = Data_Documento;
                    break;
            }

            return tratamento;
        }

        private string ObterTratamentoRecebimento()
        {
            string tratamento = "";

            switch (cpoTratamentoRecebimento.Text)
            {
                case "Todos": tratamento = Todos;
                    break;
                case "A Receber": tratamento = Pendente;
                    break;
                case "Recebidos": tratamento = Recebido;
                    break;
                default: tratamento = Todos;
                    break;
            }

            return tratamento;
        }

        private string ObterTratamentoAdiantamento()
        {
            string tratamento = "";

            switch (cpoTratamentoAdiantamento.Text)
            {
                case "Todos": tratamento = Todos;
                    break;
                case "Só os Adiantamentos": tratamento = Com_Adiantamento;
                    break;
                case "Sem os Adiantamentos": tratamento = Sem_Adiantamento;
                    break;
                default: tratamento = Todos;
                    break;
            }

            return tratamento;
        }

        private string ObterTratamentoRenegociacao()
        {
            string tratamento = "";

            switch (cpoTratamentoRenegociacaoDoc.Text)
            {
                case "Todos": tratamento = Todos;
                    break;
                case "Renegociados": tratamento = Com_Renegociacao;
                    break;
                case "A Renegociar": tratamento = A_Renegociar;
                    break;
                default: tratamento = Todos;
                    break;
            }

            return tratamento;
        }

        private string ObterTratamentoPrevisao()
        {
            string tratamento = "";

            switch (cpoTratamentoPrevisaoDoc.Text)
            {
                case "Todos": tratamento = Todos;
                    break;
                case "Sem Previsões": tratamento = Sem_Previsao;
                    break;
                case "Só as Previsões": tratamento = Com_Previsao;
                    break;
                default: tratamento = Todos;
                    break;
            }

            return tratamento;
        }

        /// <summary>
        /// Takes the combo as a parameter so that any combo built by
        /// MontarComboTratamentoExportacao can be mapped; the labels must match those three strings
        /// exactly.
        /// </summary>
        private string ObterTratamentoExportacao(ComboBox combo)
        {
            string tratamento = "";

            switch (combo.Text)
            {
                case "Todos": tratamento = Todos;
                    break;
                case "Que constituem Exportação": tratamento = Constituem_Exportacao;
                    break;
                case "Que não constituem Exportação": tratamento = Nao_Constituem_Exportacao;
                    break;
                default: tratamento = Todos;
                    break;
            }

            return tratamento;
        }

        private string ObterTratamentoDesconto(ComboBox combo)
        {
            string tratamento = "";

            switch (combo.Text)
            {
                case "Todos": tratamento = Todos;
                    break;
                case "Que constituem desconto": tratamento = Constituem_Desconto;
                    break;
                case "Que não constituem desconto": tratamento = Nao_Constituem_Desconto;
                    break;
                default: tratamento = Todos;
                    break;
            }

            return tratamento;
        }
    }
}
