using System;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Event;

namespace PelsaZa.SGE.Financeiro.Bancos.Fronteira {
    
    
    
    /// <summary>
    /// Fronteira responsável pelo formulário de FrmDocumentoBancos.
    /// </summary>
    public partial class FrmDocumentoBancos : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry {
        
        /// <summary>
        /// Abre uma janela perguntando se é para imprimir cópia do cheque ou Cancelar processo.
        /// </summary>
        private global::System.Windows.Forms.DialogResult PerguntarSeEhParaImprimirCostasCheque() {
            return MessageBox.Show(this, "Vire o cheque. \n Clique Sim para imprimir, NÃO para imprimir cópia do cheque ou Cancelar para terminar o processo de impressão.", "Impressão", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// Chama o método ImprimirCheque e informa que é para não imprimir cópia de cheque.
        /// </summary>
        private void ImprimirCostasCheque() {
            this.ImprimirCheque(false, "CHEQUE_Costas.xml");
        }
        
        /// <summary>
        /// Abre uma janela perguntando se é para imprimir cópia do cheque ou terminar o processo.
        /// </summary>
        private global::System.Windows.Forms.DialogResult PerguntarSeEhParaImprimirCopiaCheque() {
            return MessageBox.Show(this, "Insira a cópia do cheque e clique Sim para continuar ou NÃO para terminar o processo.", "Impressão", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// Chama o método ImprimirCheque e informa que é para imprimir cópia de cheque.
        /// </summary>
        private void ImprimirCopiaCheque() {
            this.ImprimirCheque(true, string.Empty);
        }
        
        /// <summary>
        /// Mostra mensagem informando que a impressão de cheque foi cancelada.
        /// </summary>
        private void AvisarCancelamentoImpressao() {
            MessageBox.Show("Impressão de cheque cancelada.");
        }
        
        /// <summary>
        /// Evento chamado para imprimir dados de cheque.
        /// </summary>
        /// <param name="sender">Objeto que emitiu o evento.</param>
        /// <param name="e">Argumentos do evento.</param>
        private void _documento_PrintPage(object sender, global::System.Drawing.Printing.PrintPageEventArgs e) {
            // The print phase in faseimpressao is passed through so the automation renders the
            // side currently being printed; the result is either the text to draw or a string
            // starting with "<ERRO>".
            string automationReturn = this.CriarCheque(((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)(this.componAutoId)).PKValue, this.faseimpressao, "", false);
            // Substring(0, 6) throws if the automation returns fewer than six characters, so an
            // empty or short reply fails here rather than being printed.
            if ((automationReturn.Substring(0, 6).Equals("<ERRO>") != true)) {
                System.IO.StringReader commandString = new System.IO.StringReader(automationReturn);
                global::System.Drawing.Font printFont = new System.Drawing.Font("Courier New", 10f);
                System.Drawing.StringFormat formatoLinha = new System.Drawing.StringFormat();
                float yPos = 0;
                int i = 0;
                // PageBounds is in hundredths of an inch, so dividing by 0.4 gives a line budget
                // far above what fits; e.g. a 1100-unit page yields 2749 lines. In practice the
                // loop stops when the reader runs out of text.
                int linesPerPage = (int)(e.PageBounds.Height / 0.4) - 1;
                string line = null;
                do  {
                    line = commandString.ReadLine();
                    if ((line == null)) {
                        break;
                    }
                    // Each line sits one font height below the previous one, starting at the top
                    // edge with no margin.
                    yPos = (i * printFont.GetHeight(e.Graphics));
                    e.Graphics.DrawString(line, printFont, System.Drawing.Brushes.Black, 0, yPos, formatoLinha);
                    i = (i + 1);
                }
                while ((i < linesPerPage));
                // Pads the remaining line budget with empty strings; nothing visible is drawn, so
                // this only spends time.
                while ((i < linesPerPage)) {
                    yPos = (i * printFont.GetHeight(e.Graphics));
                    e.Graphics.DrawString("", printFont, System.Drawing.Brushes.Black, 0, yPos, formatoLinha);
                    i = (i + 1);
                }
                // The whole document is drawn on a single page; any text beyond linesPerPage is
                // dropped.
                formatoLinha.Dispose();
                printFont.Dispose();
                e.HasMorePages = false;
            }
            else {
                // The error is registered under code 10 before throwing so the framework has its
                // description; the thrown exception itself carries no message.
                this.Thread.Exception.Raise(PACOTE_ERRO, 10, automationReturn);
                throw new System.Exception();
            }
        }
        
        /// <summary>
        /// Chama a automação passando as informações para imprimir cheque.
        /// </summary>
        private string ImprimirCheque() {
            string nomeModelo = string.Empty;
            // An empty bank code skips model selection, and the cheque is then printed with an
            // empty model name.
            string codigoBanco = this.RecuperarNumeroBanco(global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componContaCaixaDocumento));
            if ((codigoBanco != string.Empty)) {
                global::System.Data.DataSet dsModelos = global::PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(this.RecuperarModelos(codigoBanco));
                string[] nomes = new string[dsModelos.Tables[0].Rows.Count];
                int i = 0;
                foreach (System.Data.DataRow dr in dsModelos.Tables[0].Rows) {
                    // Column 1 holds the model name shown to the user and column 0 the model
                    // identifier passed to printing.
                    nomes[i++] = string.Format("{0}", dr[1]);
                }
                // With exactly one model, no dialog is shown and that model is used directly.
                if ((nomes.Length > 1)) {
                    global::PelsaZa.OfficeManager.ControleCl.FrmSelecionarItens frmSelecionarItens = new global::PelsaZa.OfficeManager.ControleCl.FrmSelecionarItens(nomes);
                    frmSelecionarItens.Text = "Selecionar Modelo";
                    // If the dialog returns an empty array (no model chosen), printing is
                    // skipped.
                    nomes = frmSelecionarItens.Mostrar();
                    if ((nomes.Length == 0)) {
                        return string.Empty;
                    }
                }
                foreach (System.Data.DataRow dr in dsModelos.Tables[0].Rows) {
                    // The first row whose name matches wins, so duplicate names always resolve to
                    // the earliest model.
                    if ((dr[1].ToString() == nomes[0].ToString())) {
                        nomeModelo = dr[0].ToString();
                        break;
                    }
                }
            }
            return this.ImprimirCheque(false, nomeModelo);
        }
        
        /// <summary>
        /// Chama a automação passando as informações para imprimir cheque.
        /// </summary>
        /// <param name="copia">Indica se é cópia ou não do documento.</param>
        ///          
        private string ImprimirCheque(bool copia, string modelo) {
            int autoid = global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componAutoId);
            string nomeImpressoraSelecionada = string.Empty;
            Brabevex.Collections.BrabevexHashTable key = new Brabevex.Collections.BrabevexHashTable();
            key.Add(autoid);
            // This overload only prepares the print job; its results come back through the session
            // CustomValue entries read below.
            this.ImprimirCheque(key.ToString(), (copia ? 1 : 0), modelo);
            try {
                // These session keys must be set by the call above; a missing MODOIMPRESSAO or
                // TAMANHOFONTE throws before anything prints, yet the finally block still clears
                // the keys.
                string printerName = ((string)(this.Thread.Session.CustomValue["NOMEIMPRESSORA"]));
                string htmlUrl = (this.Thread.Session.Application.FullOnlineRptExpPath + ((string)(this.Thread.Session.CustomValue["DOCUMENTOIMPRESSAO"])));
                string htmlFileName = ((string)(this.Thread.Session.CustomValue["DOCUMENTOIMPRESSAO"]));
                string modoImpressao = this.Thread.Session.CustomValue["MODOIMPRESSAO"].ToString();
                float tamanhoFonte = float.Parse(System.Convert.ToString(this.Thread.Session.CustomValue["TAMANHOFONTE"]));
                int linhas = System.Convert.ToInt32(this.Thread.Session.CustomValue["LINHAS"]);
                int espacamentoLinhas = System.Convert.ToInt32(this.Thread.Session.CustomValue["ESPACAMENTOLINHAS"]);
                // An empty mode falls back to browser printing; a mode that is neither browser nor
                // dot-matrix prints nothing and returns an empty printer name.
                if (((modoImpressao == global::PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.ModoImpressao.Browser.ToString()) 
                            || (string.IsNullOrEmpty(modoImpressao) == true))) {
                    this.ImprimirModoBrowser(htmlUrl);
                }
                else {
                    if ((modoImpressao == global::PelsaZa.OfficeManager.ControleGn.ParametrosImpressao.ModoImpressao.Matricial.ToString())) {
                        nomeImpressoraSelecionada = this.SelecionarImpressora(printerName);
                        this.ImprimirModoEpson(htmlFileName, nomeImpressoraSelecionada, tamanhoFonte, linhas, espacamentoLinhas);
                    }
                }
            }
            finally {
                // Always clears the print keys, even on failure, so a later print never reuses a
                // previous document or printer.
                this.CleanUpParametrosImpressaoThread();
            }
            // Empty unless the dot-matrix path ran; callers can use it to know which printer was
            // chosen.
            return nomeImpressoraSelecionada;
        }
        
        /// <summary>
        /// Envia o HTML para o navegador aberto para impressão.
        /// </summary>
        /// <param name="urlHtml">URL do documento a ser impresso.</param>
        ///          
        private void ImprimirModoBrowser(string urlHtml) {
            this.Thread.Presentation.NavigateTo(urlHtml);
            MessageBox.Show(this, "O cheque está disponível no navegador.");
        }
        
        
        /// <summary>
        /// Envia o HTML para impressão em modo DOS para impressora Epson.
        /// </summary>
        /// <param name="texto">Texto enviado para impressão.</param>
        /// <param name="nomeImpressora">Nome da impressora para impressão.</param>
        ///          
        private void ImprimirModoEpson(string texto, string nomeImpressora, float tamanhoFonte, int linhas, int espacamentoLinhas) {
            // tamanhoFonte packs the style into one number: below 100 means plain, 110 bold, 112
            // condensed, 210 bold with condensed-on, 212 condensed with condensed-on. A value such
            // as 150 selects none of them.
            bool usarFonteGrande = ((tamanhoFonte < 100) 
                        || ((tamanhoFonte == 210) 
                        || (tamanhoFonte == 212)));
            bool usarFonteNegrito = ((tamanhoFonte == 110) 
                        || (tamanhoFonte == 210));
            bool usarFonteCondensada = ((tamanhoFonte == 112) 
                        || (tamanhoFonte == 212));
            PelsaZa.OfficeManager.ControleGn.EpsonCodes codigosImpressora = new PelsaZa.OfficeManager.ControleGn.EpsonCodes();
            PelsaZa.OfficeManager.ControleGn.Reporter impressora = new PelsaZa.OfficeManager.ControleGn.Reporter();
            impressora.Output = nomeImpressora;
            impressora.StartJob();
            // Reset goes first so settings left by an earlier job do not carry into this one.
            impressora.PutText(codigosImpressora.Reset);
            if (usarFonteGrande) {
                impressora.PutText(codigosImpressora.CondensedOn);
            }
            // ESC C plus one byte sets the page length in lines; linhas must fit in a single byte
            // (0–255) or the char cast sends a wrong value.
            impressora.PutText(("\u001BC" 
                            + ((char)(linhas)).ToString()));
            if (usarFonteNegrito) {
                // ESC E turns on emphasized (bold) printing.
                impressora.PutText("\u001BE");
            }
            if (usarFonteCondensada) {
                impressora.PutText("\u001BM");
            }
            // ESC A with n sets line spacing in n/60 or n/72 inch depending on the printer; zero
            // or negative keeps the printer default.
            if ((espacamentoLinhas > 0)) {
                impressora.PutText(("\u001BA" 
                                + ((char)(espacamentoLinhas)).ToString()));
            }
            impressora.PutText(texto);
            // CondensedOff is sent only when CondensedOn was sent above, so the printer is left as
            // it was found.
            if (usarFonteGrande) {
                impressora.PutText(codigosImpressora.CondensedOff);
            }
            // EndJob closes the buffer before PrintJob sends it; printing a job that was not ended
            // is not attempted.
            impressora.EndJob();
            try {
                impressora.PrintJob();
            }
            catch (System.Exception e) {
                // The printer failure is reported with a blank line before the underlying message,
                // then rethrown with the full description so callers stop the print sequence.
                this.Thread.Exception.Raise("OfficeManager", 3, ("Não foi possível imprimir. A impressora pode não ter sido encontrada. " 
                                + string.Format("{0}{0}{1}", global::System.Environment.NewLine, e.Message)));
                throw new System.Exception(this.Thread.Exception.FullDescription);
            }
        }
        
        /// <summary>
        /// Seleciona o nome da impressora para impressão do documento.
        /// </summary>
        /// <param name="nomeImpressora">Nome da impressora ou várias separadas por ';'.</param>
        ///          
        private string SelecionarImpressora(string nomeImpressora) {
            string nomeImpressoraSelecionada = nomeImpressora;
            // Split on ';' never returns an empty array, so the Length == 0 check never matches;
            // an empty string gives one empty element.
            string[] nomeImpressoras = nomeImpressora.Split(new char[] {
                        ';'});
            if (((nomeImpressoras.Length == 0) 
                        || ((nomeImpressoras.Length == 1) 
                        && (nomeImpressoras[0] == string.Empty)))) {
                // No configured printer: the user chooses among locally installed printers.
                nomeImpressoraSelecionada = this.SelecionarImpressoraLocal();
            }
            else {
                // A single configured name is used as is, with no dialog.
                if ((nomeImpressoras.Length > 1)) {
                    nomeImpressoraSelecionada = this.SelecionarUmaDessasImpressoras(nomeImpressoras);
                }
            }
            return nomeImpressoraSelecionada;
        }
        
        /// <summary>
        /// Seleciona o nome da impressora local.
        /// </summary>
        ///          
        private string SelecionarImpressoraLocal() {
            string[] nomeImpressoras;
            try {
                nomeImpressoras = global::PelsaZa.OfficeManager.ControleGn.ControleImpresao.recuperarImpressorasInstaladas();
            }
            catch (global::System.Exception ) {
                // Failure to list local printers is swallowed, and the dialog is then shown with
                // no choices.
                nomeImpressoras = new string[0];
            }
            return this.SelecionarUmaDessasImpressoras(nomeImpressoras);
        }
        
        /// <summary>
        /// Abre uma tela para o usuário selecionar uma das impressoras informadas.
        /// </summary>
        /// <param name="impressoras">Impressoras disponíveis.</param>
        ///          
        private string SelecionarUmaDessasImpressoras(string[] impressoras) {
            // Copies the list so the dialog works on its own array and the caller's array is not
            // touched.
            string[] nomeImpressoras = new string[impressoras.Length];
            int i = 0;
            foreach (string impressora in impressoras) {
                nomeImpressoras[i++] = impressora;
            }
            global::PelsaZa.OfficeManager.ControleCl.FrmSelecionarItens frmSelecionarItens = new global::PelsaZa.OfficeManager.ControleCl.FrmSelecionarItens(nomeImpressoras);
            frmSelecionarItens.Text = "Selecionar Impressora";
            nomeImpressoras = frmSelecionarItens.Mostrar();
            if ((nomeImpressoras.Length >= 1)) {
                return nomeImpressoras[0];
            }
            // Cancelling or choosing nothing returns an empty name, which is then passed on as the
            // output printer.
            return string.Empty;
        }
        
        /// <summary>
        /// Limpa todos os objetos utilizados na troca de mensagens de impressão.
        /// </summary>
        ///          
        private void CleanUpParametrosImpressaoThread() {
            if (this.Thread.Session.CustomValue.ContainsKey("DOCUMENTOIMPRESSAO")) {
                this.Thread.Session.CustomValue.Remove("DOCUMENTOIMPRESSAO");
            }
            if (this.Thread.Session.CustomValue.ContainsKey("MODOIMPRESSAO")) {
                this.Thread.Session.CustomValue.Remove("MODOIMPRESSAO");
            }
            if (this.Thread.Session.CustomValue.ContainsKey("NOMEIMPRESSORA")) {
                this.Thread.Session.CustomValue.Remove("NOMEIMPRESSORA");
            }
            if (this.Thread.Session.CustomValue.ContainsKey("TAMANHOFONTE")) {
                this.Thread.Session.CustomValue.Remove("TAMANHOFONTE");
            }
            if (this.Thread.Session.CustomValue.ContainsKey("LINHAS")) {
                this.Thread.Session.CustomValue.Remove("LINHAS");
            }
            if (this.Thread.Session.CustomValue.ContainsKey("ESPACAMENTOLINHAS")) {
                this.Thread.Session.CustomValue.Remove("ESPACAMENTOLINHAS");
            }
        }
        
        /// <summary>
        /// Indica se um documento é de operacão de contrapartida.
        /// </summary>
        /// 
        /// <returns>Retorna um valor indicando se é contrapartida ou não.</returns>
        ///          
        private bool EhOperacaoContrapartida() {
            int operacao =  global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componOperacao);
            // It must match DefinirOperacao's Contrapartida case.
            return ( operacao == (int)OperationType.Contrapartida );
        }
        
        /// <summary>
        /// Indica se um documento é de operacão de pagamento.
        /// </summary>
        /// 
        /// <returns>Retorna um valor indicando se é pagamento ou não.</returns>
        ///          
        private bool EhOperacaoPagamento() {
            int operacao =  global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componOperacao);
            // It must match DefinirOperacao's Pagamento case.
            return ( operacao == (int)OperationType.Pagamento );
        }
        
        /// <summary>
        /// Indica se um documento é de operacão de recebimento.
        /// </summary>
        /// 
        /// <returns>Retorna um valor indicando se é recebimento ou não.</returns>
        ///          
        private bool EhOperacaoRecebimento() {
            int operacao =  global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componOperacao);
            return ( operacao == (int)OperationType.Recebimento );
        }
        
        /// <summary>
        /// Indica se a operação e o tipo estão de acordo para exigir a apuração de resultado.
        /// </summary>
        /// 
        /// <returns> Retorna se a operação e o tipo estão aptos para serem lançados na apuração </returns>
        private bool ExigirApuracao() {
            // Payments and receipts never require appraisal, even when the document type generates
            // it.
            return ( ( this.interfaceApuracaoAtiva == true ) 
                        && ( ( this.TipoGeraApuracao() == true )
                        && ( ( this.EhOperacaoPagamento() == false )
                        && ( this.EhOperacaoRecebimento() == false ) ) ) );
        }
        
        /// <summary>
        /// Indica se o tipo informado gera apuração.
        /// </summary>
        /// 
        /// <returns>Indica se o tipo informado gera apuração.</returns>
        ///          
        private bool TipoGeraApuracao() {
            // With no type selected, appraisal is assumed to be required.
            bool retorno = true;
            int idTipo =  global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTipo);
            if ( idTipo > 0 ){
                // Each type is queried once per form instance; later changes to the type's flag
                // are not seen until the form is recreated.
                if (!cacheTipoGeraApuracao.ContainsKey(idTipo))
                {
                    string data = this.ObterInformacaoTipoDocumento(idTipo);
                    Brabevex.Collections.BrabevexHashTable htDados = new Brabevex.Collections.BrabevexHashTable();  
                    htDados.LoadString(data);
                    // A missing GeraApuracao key converts to false.
                    retorno =  System.Convert.ToBoolean(htDados["GeraApuracao"]);
                    cacheTipoGeraApuracao.Add(idTipo, retorno);
                }
                retorno =  System.Convert.ToBoolean(cacheTipoGeraApuracao[idTipo]);

            }

            return retorno;
        }
        
        /// <summary>
        /// Lógica realizada quando a apuração está disponível. É chamada o método da verificação da data de bloqueio da apuração
        /// com a data do documento, sugestão de lançamento e verificação do total lançado na apuração com o valor do documento
        /// </summary>
        private void ControleInterfaceApuracao() {
            if (interfaceApuracaoAtiva) {
                // Suggestions run before the checks so that an empty grid gets its automatic entry
                // before its total is compared.
                this.SugerirParametrosApuracao();
                this.SugerirParametrosApuracaoContrapartida();
                // Blocks the save when the document date falls within the locked appraisal period.
                this.ctrlApuracao.barrarLancamento(this.ObterDataBloqueioApuracao(), global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(this.componData), this.Thread);
                decimal valorTotalDocumento = global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componValor);
                if (this.ExigirApuracao()) {
                    decimal valorTotalGridApuracao = this.ctrlApuracao.totalLancadoGridApuracao(this.componDgApuracao);
                    this.ctrlApuracao.verificarTotalLancado(this.Thread, valorTotalDocumento, valorTotalGridApuracao);
                    if(EhOperacaoContrapartida()) {
                        decimal valorTotalGridApuracaoCPartida = this.ctrlApuracao.totalLancadoGridApuracao(this.componDgApuracaoContraPartida);
                        try {
                            // The counter-entry grid must also total the document value; its
                            // failure is re-raised with code 11 so the message names the
                            // counter-entry side.
                            this.ctrlApuracao.verificarTotalLancado(this.Thread, valorTotalDocumento, valorTotalGridApuracaoCPartida);
                        }
                        catch {
                            this.Thread.Exception.Raise(PACOTE_ERRO, 11, " Verifique o total da apuração na contrapartida");
                            throw new System.Exception(this.Thread.Exception.FullDescription);
                        }
                        
                    
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Calcula os totais dos valores lançados na apuração. Exibe o valor total do documento, lançado e pendente.
        /// </summary>
        private void AtualizarTotais() {
            // Totals are not recalculated while no form event is active, i.e. with no record being
            // created, opened or modified.
            if (ExigirApuracao() && !FormCompon.Objects.CurrentEvent.Equals(TELOSOBJECT_EVENT_TYPE.NULL)) {
                AtualizarTotais(btnValorTotalDocumento, btnValorTotalLancado, btnValorTotalPendente, this.componDgApuracao);
                AtualizarTotais(btnValorTotalDocumentoCPartida, btnValorTotalLancadoCPartida, btnValorTotalPendenteCPartida, this.componDgApuracaoContraPartida);
            }
            
        }

        private void AtualizarTotais(System.Windows.Forms.Label valorTotalDocumento, System.Windows.Forms.Label valorTotalLancado, System.Windows.Forms.Label valorTotalPendente, Brabevex.Client.Component.Compounds.BrabevexGrid grid) {
            decimal valorDocumento = global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componValor);
            this.ctrlApuracao.AtualizarTotais(grid, valorDocumento, valorTotalDocumento, valorTotalPendente, valorTotalLancado);
        }
        
        /// <summary>
        /// Remove o lancamento de apuração que tenha sido pré-sugerido ao selecionar o tipo de documento.
        /// </summary>
        private void LimparPreLancamentosApuracao() {
            // The grid is cleared only while creating or editing; in view mode the existing
            // entries stay.
            if (((global::PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) 
                        || global::PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon)) 
                        == true)) {
                global::PelsaZa.OfficeManager.ControleCl.Utilidades.LimparGrid(this.componDgApuracao);
            }
        }
        
        /// <summary>
        /// Ao mudar a aba do documento, valida se é preciso atualizar os totais da aba de apuracao.
        /// </summary>
        private void cpoTabsDocumento_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The Operação tab also shows the totals, so it is refreshed along with the appraisal
            // tab.
            if (((this.cpoTabsDocumento.SelectedTab == this.cpoTabApuracao) || (this.cpoTabsDocumento.SelectedTab == this.cpoTabOperacao))) {
                this.AtualizarTotais();
            }
        }
        
        /// <summary>
        /// Método que define a exibição da aba de apuração. Ela só aparece quando o tipo de documento tem flag para apurar
        /// </summary>
        private void DefinirExibicaoApuracao() {
            if (ExigirApuracao()) {
                this.ExibirApuracao();
                if (EhOperacaoContrapartida()) {
                    this.ExibirApuracaoContraPartida();
                }
                else {
                    this.OcultarApuracaoContraPartida();

                }
                this.AtualizarTotais();
            }
            else {
                this.OcultarApuracao();
                this.OcultarApuracaoContraPartida();
            }
        }

        /// <summary>
        /// Método que define a habilitação do campo data de acordo com a data de bloqueio da apuração
        /// </summary>
        private void ControlarHabilitacaoDataConformeBloqueiApuracao() {
            if (this.interfaceApuracaoAtiva) {
                System.DateTime dataFornecidaNoDocumento =  global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(this.componData);
                // MinValue means no date was entered; the field then keeps its current enabled
                // state.
                if (dataFornecidaNoDocumento > System.DateTime.MinValue) {
                    // Keeps the field's current state so a date after the lock never enables a
                    // field that was disabled for another reason.
                    bool bloquear = this.componData.Enabled;
                    System.DateTime dataLimiteApuracao = this.ObterDataBloqueioApuracao();
                    // A date on the lock date itself also disables the field, while the deletion
                    // check below uses a strict less-than, so a document dated exactly on the lock
                    // date can still be deleted.
                    if (dataFornecidaNoDocumento <= dataLimiteApuracao) {
                        this.componData.Enabled = false;
                    }
                    else {
                        this.componData.Enabled = bloquear;
                    }
                }
            }
        }
        
        /// <summary>
        /// Verifica se a data do documento está abaixo da data limite da apuração, se estiver retorna mensagem de erro.
        /// </summary>
        private void CrivoDataLimiteApuracao() {
            if (this.interfaceApuracaoAtiva) {
                System.DateTime dataLimiteApuracao = this.ObterDataBloqueioApuracao();
                // An empty date becomes MaxValue so the check never blocks a document without a
                // date.
                System.DateTime dataDocumento = this.cpoData.Text.Trim() != "" ? System.Convert.ToDateTime(this.componData.PKValue) : System.DateTime.MaxValue;
                if (dataDocumento < dataLimiteApuracao) {
                    this.Thread.Exception.Raise("f-Bancos", 1, "A data deste documento(" + dataDocumento + ") é menor que a data de bloqueio da apuração ("+ dataLimiteApuracao + "). Verifique com o responsável pela Apuração de Resultados um possível desbloqueio para que este documento possa ser excluído.");
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }
            }
        }
        
        /// <summary>
        /// Exibe o tabpage de apuração.
        /// </summary>
        private void ExibirApuracao() {
            if (!this.cpoTabsDocumento.Contains(this.cpoTabApuracao)) {
                // Adding or removing a tab can change the selection, so the current tab is
                // restored afterwards.
                global::System.Windows.Forms.TabPage abaSelecionada = this.cpoTabsDocumento.SelectedTab;
                this.cpoTabsDocumento.TabPages.Add(this.cpoTabApuracao);
                this.cpoTabsDocumento.SelectedTab = abaSelecionada;
            }
        }
        
        /// <summary>
        /// Oculta o tabpage de apuração.
        /// </summary>
        private void OcultarApuracao() {
            if (this.cpoTabsDocumento.Contains(this.cpoTabApuracao)) {
                global::System.Windows.Forms.TabPage abaSelecionada = this.cpoTabsDocumento.SelectedTab;
                // Pre-suggested entries are cleared before hiding so they are not saved for a type
                // that no longer requires appraisal.
                this.LimparPreLancamentosApuracao();
                this.cpoTabsDocumento.TabPages.Remove(this.cpoTabApuracao);
                this.cpoTabsDocumento.SelectedTab = abaSelecionada;
            }
        }
        
        /// <summary>
        /// Exibe a interface de leitura dos lançamentos da contrapartida
        /// </summary>
        private void ExibirApuracaoContraPartida() {
            this.cpoPainelApuracao.Visible = true;
        }
        
        /// <summary>
        /// Oculta a interface de leitura dos lançamentos da contrapartida
        /// </summary>
        private void OcultarApuracaoContraPartida() {
            this.cpoPainelApuracao.Visible = false;
        }
        
        private bool SugerirParametrosApuracao() {
            return SugerirParametrosApuracao( global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTipo), this.componDgApuracao );
        }

        private bool SugerirParametrosApuracaoContrapartida() {
            return SugerirParametrosApuracao( global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componTipoDocumentoContrapartida), this.componDgApuracaoContraPartida );
        }

        
        
        /// <summary>
        /// Se não houver nenhum lançamento na apuração, propõe um lançamento automático com os parâmetros de apuração do tipo informado.
        /// </summary>
        private bool SugerirParametrosApuracao(int idTipo, Brabevex.Client.Component.Compounds.BrabevexGrid gridApuracao ) {
            if (gridApuracao == null) {
                throw new System.ArgumentNullException();
            }

            bool sugerido = false;
            // Only proposes an entry when the grid has no non-cancelled rows, so user entries are
            // never overwritten.
            if ( ( idTipo > 0 ) 
                        && ( this.ExigirApuracao() 
                        && ( global::PelsaZa.OfficeManager.ControleCl.Utilidades.ContarItensGridNaoCancelados(gridApuracao) <= 0 ) ) ) {
                string parametrosApuracao = this.ObterParametrosApuracao(idTipo);
                if ((parametrosApuracao != string.Empty)) {
                    Brabevex.Collections.BrabevexHashTable htParametros = new Brabevex.Collections.BrabevexHashTable();
                    htParametros.LoadString(parametrosApuracao);
                    if ((htParametros.Count > 0)) {
                        // The suggested entry always takes the full document value, regardless of
                        // the type's parameters.
                        htParametros[this.componDgApuracaoValor.Name] = global::PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componValor);
                        Brabevex.Client.Component.Compounds.Forms.BrabevexEntryForm formEntrada = gridApuracao.GetExpandEntryForm().FormCompon;
                        // The entry form is opened as new, filled and closed to commit one row;
                        // FillHandler then reloads the grid so it appears.
                        formEntrada.NewHandler(null, null);
                        global::PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCamposFormulario(formEntrada, htParametros, true, false);
                        formEntrada.CloseHandler(null, null);
						bool refreshDataSource = true;
						gridApuracao.FillHandler(true, ref refreshDataSource);
                        sugerido = true;
                    }
                }
            }

            return sugerido;
        }
        
        /// <summary>
        /// Inicializar os componentes.
        /// </summary>
        private void Inicializar() {
            this.Activated += new EventHandler(this.FrmDocumentoBancos_Activated);
            this.cpoTabOperacao.Validating += new System.ComponentModel.CancelEventHandler(this.cpoTabOperacao_Validating);
			this.dgPagamentos.MultiSelect = false;
            btnCancelarPagamento = new Button();
            btnCancelarPagamento.Parent = cpoTabPagamento;
            btnCancelarPagamento.Location = new Point(10, 83);
            btnCancelarPagamento.Size = new Size(20, 20);
            btnCancelarPagamento.ImageList = Thread.Presentation.ImageList;
            btnCancelarPagamento.ImageIndex = 11;
            btnCancelarPagamento.FlatStyle = FlatStyle.Flat;
            btnCancelarPagamento.ForeColor = System.Drawing.Color.Black;
            btnCancelarPagamento.BackColor = System.Drawing.Color.LightGray;
            btnCancelarPagamento.Click += new System.EventHandler(btnCancelarPagamento_Click);
        }
        
                
        private void MostrarAbaTipoDocumento() {
            this.RemoverAbasTipoDocumento();
            this.RemoverObrigatoriedadesTipos();
            // An empty type text or null key leaves all document-type tabs hidden and none of
            // their fields required.
            if (((this.cpoTipo.Text.Equals("") != true) 
                        && (this.componTipo.PKValue != null))) {
                int autoId = ((int)(this.componTipo.PKValue));
                string docType;
                if (((docType = this.RecuperarDocumento(autoId)) != null)) {
                    // Codes other than CH, BD and AP show no tab, and their fields stay optional.
                    switch (docType) {
                        case "CH":
                            this.cpoTabsTipoDocumento.TabPages.Add(this.cpoTabCheque);
                            this.ModificarObrigatoriedadeCheque(true);
                            break;
                        case "BD":
                            this.cpoTabsTipoDocumento.TabPages.Add(this.cpoTabBordero);
                            this.ModificarObrigatoriedadeBordero(true);
                            break;
                        case "AP":
                            this.cpoTabsTipoDocumento.TabPages.Add(this.cpoTabAplicacao);
                            this.ModificarObrigatoriedadeAplicacao(true);
                            break;
                    }
                }

            }
            // The origin document can only be changed while creating, not when modifying or
            // opening a record.
            this.cpoDocumentoOrigem.Enabled = (((this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.MODIFICATION) 
                        && (this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.OPEN)) 
                        == true);
            btnDocumentoOrigem.Enabled = (((this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.MODIFICATION) 
                        && (this.FormCompon.Objects.CurrentEvent != TELOSOBJECT_EVENT_TYPE.OPEN)) 
                        == true);
        }
        
        /// <summary>
        /// Remove as TabPages da guia Tipo de Documento.
        /// </summary>
        private void RemoverAbasTipoDocumento() {
            if ((this.cpoTabsTipoDocumento.TabPages != null)) {
                // Removing items from the collection being enumerated can skip pages or throw,
                // depending on the collection's enumerator.
                foreach (System.Windows.Forms.TabPage abaAtual in this.cpoTabsTipoDocumento.TabPages) {
                    this.cpoTabsTipoDocumento.TabPages.Remove(abaAtual);
                }
            }
        }
        
        /// <summary>
        /// Remove as obrigatoriedades da guia Tipo de Documento.
        /// </summary>
        private void RemoverObrigatoriedadesTipos() {
            this.ModificarObrigatoriedadeCheque(false);
            this.ModificarObrigatoriedadeAplicacao(false);
            this.ModificarObrigatoriedadeBordero(false);
        }
        
        /// <summary>
        /// Remove as obrigatoriedades da guia de Operacões dependendo do tipo de operação.
        /// </summary>
        private void RemoverObrigatoriedadesOperacoes() {
            this.ModificarObrigatoriedadePagamento(false);
            this.ModificarObrigatoriedadeContraPartida(false);
        }
        
        /// <summary>
        /// Atualizar as obrigatoriedades da guia Tipo de Documento.
        /// </summary>
        /// <param name="requerido">Indica se é requerido o preenchimento.</param>
         private void ModificarObrigatoriedadeCheque(bool requerido) {
            this.componLocalCheque.Required = requerido;
            this.componPortadorCheque.Required = requerido;
        }
        
        /// <summary>
        /// Atualizar as obrigatoriedades da guia Tipo de Documento.
        /// </summary>
        /// <param name="requerido">Indica se é requerido o preenchimento.</param>
        private void ModificarObrigatoriedadeAplicacao(bool requerido) {
            this.componMoedaAplicacao.Required = requerido;
            this.componValorAplicado.Required = requerido;
            this.componSituacaoAplicacao.Required = requerido;
            this.componDataVecimento.Required = requerido;
        }
        
        /// <summary>
        /// Atualizar as obrigatoriedades da guia Tipo de Documento.
        /// </summary>
        /// <param name="requerido">Indica se é requerido o preenchimento.</param>
        private void ModificarObrigatoriedadeBordero(bool requerido) {
            this.componTipoServicoBordero.Required = requerido;
        }
        
        /// <summary>
        /// Atualizar as obrigatoriedades da guia dos compromissos.
        /// </summary>
        /// <param name="requerido">Indica se é requerido o preenchimento.</param>
        private void ModificarObrigatoriedadePagamento(bool requerido) {
            this.componDgPagamentos.Required = requerido;
        }
        
        /// <summary>
        /// Atualizar as obrigatoriedades da guia de Contrapartida.
        /// </summary>
        /// <param name="requerido">Indica se é requerido o preenchimento.</param>
        private void ModificarObrigatoriedadeContraPartida(bool requerido) {
            this.componContaCaixaLancar.Required = requerido;
            this.componTipoDocumentoContrapartida.Required = requerido;
            this.componNumeroDocumentoContrapartida.Required = requerido;
        }
        
        /// <summary>
        /// Define exibição da guía Operação Financeira, de acordo com a operação selecionada.
        /// </summary>
        private void DefinirOperacao() {
            // Clears all operation requirements first so only the selected operation's fields are
            // required.
            this.RemoverObrigatoriedadesOperacoes();
            if ((this.cpoOperacao.Text != "")) {
                // The unboxing cast requires PKValue to be a boxed short; any other type throws
                // InvalidCastException.
                switch (((short)(this.componOperacao.PKValue))) {
                    case (short)OperationType.DevolucaoCliente:
                        this.AtivarContaContabil(false);
                        return;
                    case (short)OperationType.Reapresentacao:
                        this.AtivarContaContabil(false);
                        this.ExibirReapresentacao();
                        return;
                    case (short)OperationType.DevolucaoCredor:
                        this.AtivarContaContabil(false);
                        return;
                    case (short)OperationType.Contrapartida:
                        this.ModificarObrigatoriedadeContraPartida(true);
                        this.AtivarContaContabil(false);
                        return;
                    case (short)OperationType.Pagamento:
                        this.ModificarObrigatoriedadePagamento(true);
                        this.AtivarContaContabil(false);
                        return;
                    case (short)PelsaZa.OfficeManager.BANCOS.OperacaoBanco.Estorno:
                        this.AtivarContaContabil(false);
                        return;
                    default:
                        // Only operations not listed above may post to an accounting account, and
                        // only when Contabilizar allows it.
                        this.AtivarContaContabil(this.Contabilizar());
                        this.componValorReapresentado.Required = false;
                        this.componAdiantamentoReapresentado.Required = false;
                        return;
                }
            }

        }
        
        /// <summary>
        /// Carrega a lista de compromissos selecionados.
        /// </summary>
        private void CarregarCompromissosSelecionados() {
            if (Thread.CustomValue.ContainsKey("CompromissosSelecionados")) {

                System.Data.DataTable lstCompromissos = (System.Data.DataTable) Thread.CustomValue["CompromissosSelecionados"];
                // The list is removed on read so the same selection is not loaded twice.
                Thread.CustomValue.Remove("CompromissosSelecionados");
                if (lstCompromissos.Rows.Count > 0) {
                    Brabevex.Collections.BrabevexHashTable htCompromissos = new Brabevex.Collections.BrabevexHashTable();
                    foreach (System.Data.DataRow compromisso in lstCompromissos.Rows) {
                        // Duplicate AutoIDs in the selection are sent only once.
                        if (!htCompromissos.Contains(compromisso["AutoID"])) {
                            htCompromissos.Add(compromisso["AutoId"]);
                        }
                    }
                    string automationReturn = ObterDadosCompromissos(htCompromissos.ToString());
                    System.Data.DataSet resultadoCompromissos =  global::PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(automationReturn);
                    this.AvisarSituacoesAdversasCompromissos(htCompromissos, resultadoCompromissos);
                    this.ValidarDataCompromissosBordero(resultadoCompromissos);
                    this.PopularDadosCompromissos(resultadoCompromissos);

                }
            }
        }

        private void AvisarSituacoesAdversasCompromissos(Brabevex.Collections.BrabevexHashTable htCompromissos, System.Data.DataSet resultadoCompromissos) {
            System.Collections.Generic.List<string> listaMensagens = this.ObterAvisosAdiantamentos(htCompromissos);
            System.Collections.Generic.List<string> devolucoes = this.ObterAvisosDevolucoes(resultadoCompromissos);
            listaMensagens.AddRange(devolucoes);
            global::PelsaZa.OfficeManager.ControleCl.ListaMensagens listaAvisosSituacoesCompromissos = new global::PelsaZa.OfficeManager.ControleCl.ListaMensagens();
            foreach (string mensagem in listaMensagens) {
                listaAvisosSituacoesCompromissos.AdicionarMensagem(mensagem, mensagem, false);
            }
            // The warning dialog is shown only when at least one warning exists.
            if ((listaAvisosSituacoesCompromissos.QuantidadeMensagens != 0)) {
                listaAvisosSituacoesCompromissos.ShowDialog();
            }

        }
    }
}
