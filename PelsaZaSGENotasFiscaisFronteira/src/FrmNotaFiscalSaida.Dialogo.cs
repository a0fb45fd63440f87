/*
 * Handles the header logic of the outgoing invoice entry form: validating the operation type and
 * the client, checking item CFOPs against the note's CFOP, checking the note before products are
 * inserted, and arranging the tab pages from a system parameter. Validating the operation type
 * loads its settings and its allowed CFOs into BrabevexHashTable fields. Validating the client
 * loads client data and reads those settings, so it expects the operation type to be chosen first.
 * Both methods store derived values in the thread's and session's CustomValue dictionaries under
 * "FrmNFS*" and similar keys, always removing a key before adding it again. Tab setup either keeps
 * every tab except the alternative header tab, or rebuilds the tab strip in the order the
 * parameter lists.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using PelsaZa.OfficeManager.ControleCl;
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.SGE.ControleCl;
    using Brabevex.Client;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using Brabevex.Collections;
    using Brabevex.Context;
    public partial class FrmNotaFiscalSaida : FrmBrabevexDataEntry {
        /// <summary>
        /// Empty text, or text that Utilidades.CaractereReservado flags, goes to the else branch,
        /// which drops the cached operation type data. The CST, accounting and Apuração tab steps
        /// at the end run in both cases, and forcarCST is only passed on to
        /// ValidarCOFINS_PIS_DESCONTO_IPI.
        /// </summary>
        private void ValidarTipoOperacao(bool forcarCST) {
            if ((!this.cpoTipoOperacaoNota.Text.Equals("")) && (!Utilidades.CaractereReservado(this.cpoTipoOperacaoNota.Text))) {
                String hashTableTipos;
                // o usuário selecionou um tipo de operação
                hashTableTipos = this.ObterHashTableTipoOperacao(Convert.ToInt32(this.componTipoOperacaoNota.PKValue));
                // The lookup returns a serialized table, or the literal "Erro" when it fails; the
                // thrown message is only a short key.
                if (hashTableTipos.Equals("Erro")) {
                    throw new Exception("InfTipoOperacao");
                }
                // LoadString fills the new table from the serialized text; 12 is only the initial
                // capacity.
                this.infTipoOperacao = new BrabevexHashTable(12);
                this.infTipoOperacao.LoadString(hashTableTipos);
                // A client with a SUFRAMA code cannot use an operation that highlights ICMS. The
                // check raises framework error 6 of the OfficeManager package and then throws its
                // full description, before any CFO or CustomValue entry is written.
                if (this.Suframa && this.TipoOperacaoDestacaICMS()) {
                    this.Thread.Exception.Raise("OfficeManager", 6, "O cliente possui código SUFRAMA, portanto o tipo de operação não pode destacar ICMS. Selecione um tipo de operação apropriado ou verifique se o cliente informado é o correto.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
                // obtém os CFOs possíveis, para o tipo de operação selecionado
                this.cfosPossiveis = new BrabevexHashTable(25);
                // The same string variable is reused for the serialized CFO table; "Erro" again
                // marks a failed lookup.
                hashTableTipos = this.ObterCFOsPossiveisTipoOperacao(Convert.ToInt32(this.componTipoOperacaoNota.PKValue));
                if (hashTableTipos.Equals("Erro")) {
                    throw new Exception("CFOs");
                }
                this.cfosPossiveis.LoadString(hashTableTipos);
                String cfos = "";
                // Each entry is itself a serialized table and only its "Codigo" is kept. Two
                // entries with codes X and Y give "'X','Y',", trailing comma included.
                foreach (Object key in this.cfosPossiveis.Keys) {
                    BrabevexHashTable hashTableCfos = UtilidadesGn.Desserializar(this.cfosPossiveis[key].ToString());
                    cfos += "'" + hashTableCfos["Codigo"].ToString() + "',";
                }
                // The CFO list goes into the session's CustomValue, unlike the other values, which
                // go into the thread's. Remove-then-Add replaces the list left by an earlier
                // selection.
                if (this.Thread.Session.CustomValue.ContainsKey("FrmNFS*CFOS")) {
                    this.Thread.Session.CustomValue.Remove("FrmNFS*CFOS");
                }
                this.Thread.Session.CustomValue.Add("FrmNFS*CFOS", cfos);
                // The CFOP field is revalidated against the new set of possible CFOs before
                // ValidarCFOP and the field restrictions of the new operation type run.
                this.cpoCfopNota_Validating("TipoOperacao", null);
                this.ValidarCFOP();
                this.RestringeCamposTipoOperacao();
                // caso o tipo de operação requeira agente comercial, verificando se o campo do agente comercial está nulo
                if (this.infTipoOperacao["CaracterizaVenda"].ToString().Equals("S") && this.cpoAgenteComercialNota.Text.Length == 0) {
                    if (this.dgProdutos.Items.Count > 0 || this.dgServicos.Items.Count > 0) {
                        MessageBox.Show("O Tipo de Operação selecionado caracteriza venda. Favor selecionar o Agente Comercial.", "Atenção!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.cpoAgenteComercialNota.Focus();
                    }
                }
                // gravando o valor do campo AlteraEstoque
                if (this.Thread.CustomValue.ContainsKey("FrmNFS*AlteraEstoque")) {
                    this.Thread.CustomValue.Remove("FrmNFS*AlteraEstoque");
                }
                this.Thread.CustomValue.Add("FrmNFS*AlteraEstoque", this.infTipoOperacao["AlteraEstoque"]);
                // gravando o valor do campo Transferencia
                if (this.Thread.CustomValue.ContainsKey("FrmNFS*Transferencia")) {
                    this.Thread.CustomValue.Remove("FrmNFS*Transferencia");
                }
                this.Thread.CustomValue.Add("FrmNFS*Transferencia", this.infTipoOperacao["Transferencia"]);
                // Seta os valores de alíquota de PIS E COFINS
                if (this.cpoNotaFiscalEntradaNota.Text.Equals(String.Empty)) {
                    if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaPIS")) {
                        this.Thread.CustomValue.Remove("FrmNFS*AliquotaPIS");
                    }
                    this.Thread.CustomValue.Add("FrmNFS*AliquotaPIS", this.infTipoOperacao["AliquotaPIS"]);
                    if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaCOFINS")) {
                        this.Thread.CustomValue.Remove("FrmNFS*AliquotaCOFINS");
                    }
                    this.Thread.CustomValue.Add("FrmNFS*AliquotaCOFINS", this.infTipoOperacao["AliquotaCOFINS"]);
                } else {
                    // caso a nota tenha itens, os itens podem ter as aliquotas
                    if (Utilidades.ModoEdicao(this.FormCompon) && dgProdutos.Items.Count > 0) {
                        // The product entry form is moved to its first item and the rates are read
                        // from that item only; the form is closed once both values are stored.
                        BrabevexEntryForm brabevexEntryForm = componDgProdutos.GetExpandEntryForm().FormCompon;
                        brabevexEntryForm.MoveFirst_Click(null, null);
                        if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaPIS")) {
                            this.Thread.CustomValue.Remove("FrmNFS*AliquotaPIS");
                        }
                        this.Thread.CustomValue.Add("FrmNFS*AliquotaPIS",Utilidades.ObterValorCampoDecimal(brabevexEntryForm,"AliquotaPIS"));
                        if (this.Thread.CustomValue.ContainsKey("FrmNFS*AliquotaCOFINS")) {
                            this.Thread.CustomValue.Remove("FrmNFS*AliquotaCOFINS");
                        }
                        this.Thread.CustomValue.Add("FrmNFS*AliquotaCOFINS",Utilidades.ObterValorCampoDecimal(brabevexEntryForm,"AliquotaCOFINS"));    
                        brabevexEntryForm.CloseHandler(null,null);
                    }
                }
                // Yes/no settings go through one helper and the Simples Remessa, revenue nature
                // and ICMS reduction settings through another that keeps the raw value.
                this.AdicionarChaveTipoOperacaoNotaTipoSimNao(NOTA_COMPLEMENTAR);
                this.AdicionarChaveTipoOperacaoNotaTipoSimNao("DestacaICMS");
                this.AdicionarChaveTipoOperacaoNotaTipoSimNao("DestacaIPI");
                this.AdicionarChaveTipoOperacaoNotaTipoSimNao("CaracterizaVenda");
                // Campos do Simples Remessa
                this.AdicionarChaveTipoOperacaoNotaRawValue("SimplesRemessaRetorno");
                this.AdicionarChaveTipoOperacaoNotaRawValue("DiasRetornoRemessaSimples");
                this.AdicionarChaveTipoOperacaoNotaRawValue("DevolucaoSimplesRemessa");
                this.AdicionarChaveTipoOperacaoNotaRawValue("EhSimplesRemessa");
                // Natureza de receita para ser reportado ao fisco
                this.AdicionarChaveTipoOperacaoNotaRawValue("NaturezaReceitaST");
                // PercentualReducaoValorICMS para ser reportado ao fisco
                this.AdicionarChaveTipoOperacaoNotaRawValue("PercentualReducaoValorICMS");
                // caso o modo é de criação, o modo é inclusão, então são inseridas as observações
                if (Utilidades.ModoCriacao(this.FormCompon)) {
                    String observacao = (String)this.infTipoOperacao["Observacao"];
                    if (observacao != null && !observacao.Equals(String.Empty)) {
                        // é necessário apenas validar para que a interface seja alterada
                        this.componObservacoes.Validate(observacao + Environment.NewLine + this.componObservacoes.EKValue);
                    }
                }
                // sugerindo o valor da série
                this.SugerirSerieTipoOperacao();
                // sugerindo o valor da finalidade de emissão
                this.SugerirFinalidadeEmissaoTipoOperacao();
                // sugerindo o valor do modelo
                this.SugerirModeloTipoOperacao();
                // sugerindo a natureza financeira
                this.SugerirNaturezaFinanceira();
                // sugerindo o controle situação fiscal
                this.SugerirSituacaoFiscal();
            } else {
                // Disposing and nulling both tables means code such as ValidarCliente and
                // ValidarInsercaoProdutos sees infTipoOperacao as null once the field is cleared.
                if (this.infTipoOperacao != null) {
                    this.infTipoOperacao.Dispose();
                }
                this.infTipoOperacao = null;
                if (this.cfosPossiveis != null) {
                    this.cfosPossiveis.Dispose();
                }
                this.cfosPossiveis = null;
            }
            // valida os campos CST COFINS É CST PIS
            this.ValidarCOFINS_PIS_DESCONTO_IPI(forcarCST);
            // Real-time accounting is regenerated only when the global ControleContabil flag is
            // set.
            if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL) {
                this.TratarInterfaceContabil();
            }
            // Se a interface contábil é feita atráves da intercalação de abas
            if (ctrlContabil != null) {
                // The accounting tab is shown or hidden according to whether the current operation
                // type's id makes the document post to accounting, and the accounting control is
                // told something changed.
                ctrlContabil.ControlarAbaContabilidade(ctrlContabil.InterfaceContabilAtiva, ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(this.componTipoOperacaoNota)));
                ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
            }
            // Controlando a exibição da Aba Apuração
            ControlarAbaApuracao();
        }

        /// <summary>
        /// Event-handler form of client validation; it always fills in the client's default values.
        /// </summary>
        private void ValidarCliente(object sender, System.ComponentModel.CancelEventArgs e) {
            this.ValidarCliente(sender, e, true);
        }

        /// <summary>
        /// The stored client key is removed first, so an empty client field leaves no stale key
        /// behind. When atribuirValores is false, the payment, agent, financial nature and
        /// observation defaults, and the CFOP check, are skipped.
        /// </summary>
        private void ValidarCliente(object sender, System.ComponentModel.CancelEventArgs e, bool atribuirValores) {
            if (this.componClienteNota.Thread.CustomValue.ContainsKey("Cliente.PKValue")) {
                this.componClienteNota.Thread.CustomValue.Remove("Cliente.PKValue");
            }
            if (!this.cpoClienteNota.Text.Equals("")) {
                this.componClienteNota.Thread.CustomValue.Add("Cliente.PKValue", this.componClienteNota.PKValue);
                // An operation type must be chosen before the client. The check is skipped when
                // sender is null or when its ToString is "SelNotaFiscalSaida_ImportacaoXML".
                if (this.infTipoOperacao == null && sender != null && !sender.ToString().Equals("SelNotaFiscalSaida_ImportacaoXML")) {
                    throw new Exception("NaoTemTO");
                }
                // infCliente is read from here on, so it has to be loaded by this call.
                this.IniciarInformacoesCliente();
                if (this.componClienteNota.Thread.CustomValue.ContainsKey("ClienteDestacaIPI")) {
                    this.componClienteNota.Thread.CustomValue.Remove("ClienteDestacaIPI");
                }
                this.componClienteNota.Thread.CustomValue.Add("ClienteDestacaIPI", Convert.ToBoolean(this.infCliente["DestacaIPI"]));

                //Armazena se cliente retém ISS na operação
                if (infCliente["RetISS"].ToString().Equals("True")) {
                    clienteRetemISS = true;
                } else {
                    clienteRetemISS = false;
                }
                if (atribuirValores) {
                    // condição de pagamento do cliente
                    if (this.cpoCondicaoPagamentoNota.Text.Equals(String.Empty)) {
                        this.cpoCondicaoPagamentoNota.Text = this.infCliente.ContainsKey("CondicaoPagamento") ? this.infCliente["CondicaoPagamento"].ToString() : "";
                        this.cpoCondicaoPagamentoNota_Validating(null, null);
                    }
                    // meio de pagamento
                    if (this.cpoMeioPagamentoNota.Text.Equals(String.Empty)) {
                        this.cpoMeioPagamentoNota.Text = this.infCliente["TipoDocumento"].ToString();
                        this.cpoMeioPagamentoNota_Validating(null, null);
                    }
                    // Se o campo Agente Comercial estiver habilitado
                    if (this.cpoAgenteComercialNota.Enabled) {
                        if (this.infCliente.ContainsKey("Agente")) {
                            String vendedor = this.infCliente["Agente"].ToString();
                            // Only the text after the first dot is kept: "A.B" gives "B", and a
                            // value with no dot is kept whole because IndexOf returns -1 and -1 +
                            // 1 is 0.
                            this.cpoAgenteComercialNota.Text = vendedor.Substring(vendedor.IndexOf(".")+1);
                            this.cpoAgenteComercialNota_Validating(sender, e);
                        }
                    }
                    // se a natureza financeira nao foi modificada pelo usuario, pode ser que o cliente determine um novo valor
                    this.SugerirNaturezaFinanceira();
                    if (this.infCliente["ObservacaoFaturamento"].ToString() != String.Empty) {
                        String observacoes = String.Empty;
                        if (this.cpoObservacoes.Text != String.Empty) {
                             observacoes = this.cpoObservacoes.Text + Environment.NewLine;
                        }
                        // The client's billing observation is appended only if the current text
                        // does not already contain it, so validating the same client twice does
                        // not duplicate it.
                        if (observacoes.IndexOf(this.infCliente["ObservacaoFaturamento"].ToString()) == -1) {
                            this.componObservacoes.Validate(observacoes + this.infCliente["ObservacaoFaturamento"]);
                        }
                    }
                }
                clienteLocalizaForaEstado = Convert.ToBoolean(this.infCliente["LocalizaForaEstado"]);
                clienteLocalizaForaPais = Convert.ToBoolean(this.infCliente["LocalizaForaPais"]);
                // Both shipping fields are reset to optional first and become required only for a
                // client located outside the country.
                this.componEmbarqueLocal.Required = false;
                this.componEmbarqueUF.Required = false;
                if (clienteLocalizaForaPais != null && Convert.ToBoolean(clienteLocalizaForaPais)) {
                    this.componEmbarqueLocal.Required = true;
                    this.componEmbarqueUF.Required = true;
                }
                if (this.Thread.CustomValue.ContainsKey("FrmNotaFiscalSaida*AgenteRecebedor")) {
                    this.Thread.CustomValue.Remove("FrmNotaFiscalSaida*AgenteRecebedor");
                }
                this.Thread.CustomValue.Add("FrmNotaFiscalSaida*AgenteRecebedor", this.infCliente["AgenteRecebedor"]);

                // atribuindo o valor da suframa
                String suframa = Convert.ToString(this.infCliente["CodigoSuframa"]);
                if (Thread.CustomValue.ContainsKey("FrmNFS*Suframa")) {
                    this.Thread.CustomValue.Remove("FrmNFS*Suframa");
                }
                if (!suframa.Equals(String.Empty)) {
                    this.Thread.CustomValue.Add("FrmNFS*Suframa", suframa);
                }
                // caso o cliente seja da suframa e o tipo de operação seja uma venda por exemplo, nao será possível continuar com a operação
                if (Suframa && TipoOperacaoDestacaICMS()) {
                    this.Thread.Exception.Raise("OfficeManager", 6, "O cliente possui código SUFRAMA, portanto o tipo de operação não pode destacar ICMS. Selecione um tipo de operação apropriado ou verifique se o cliente informado é o correto.");
                    throw new Exception(Thread.Exception.FullDescription);
                }

                // Tipo de pessoa do cliente
                String pessoaTipo = Convert.ToString(this.infCliente["PessoaTipo"]);
                if (Thread.CustomValue.ContainsKey("FrmNFS*PessoaTipo")) {
                    this.Thread.CustomValue.Remove("FrmNFS*PessoaTipo");
                }
                if (!pessoaTipo.Equals(String.Empty)) {
                    this.Thread.CustomValue.Add("FrmNFS*PessoaTipo", pessoaTipo);
                }

                // valida os campos CST COFINS, CST PIS e Destaca IPI
                this.ValidarCOFINS_PIS_DESCONTO_IPI(false);
                if (atribuirValores) {
                    this.ValidarCFOP();
                    // Focus moves to the payment condition unless the operation type marks a
                    // complementary note.
                    if (this.infTipoOperacao != null && !this.infTipoOperacao[NOTA_COMPLEMENTAR].ToString().Equals("S")) {
                        this.cpoCondicaoPagamentoNota.Focus();
                    }
                }
                // A negative rate means no ICMS rate is set up between the company and the client.
                // The stored rate is then removed and a message is shown, but validation goes on.
                Decimal aliquotaICMS = this.ObterICMSClienteEmpresa(Convert.ToInt32(this.componClienteNota.PKValue));
                if (aliquotaICMS < 0.0M) {
                    if (Thread.CustomValue.ContainsKey("FrmNFS*AliquotaICMS")) {
                        this.Thread.CustomValue.Remove("FrmNFS*AliquotaICMS");
                    }
                    MessageBox.Show(String.Format("Não foi possível recuperar a alíquota de ICMS entre a empresa e o cliente. Você deverá cadastrá-la no sistema.{0}{0}Acesso ao cadastro de alíquotas de ICMS: [Tabelas Básicas] -> [ICMS por Estado]", Environment.NewLine));
                } else {
                    if (Thread.CustomValue.ContainsKey("FrmNFS*AliquotaICMS")) {
                        this.Thread.CustomValue.Remove("FrmNFS*AliquotaICMS");
                    }
                    this.Thread.CustomValue.Add("FrmNFS*AliquotaICMS", aliquotaICMS);
                }
                // Credit analysis runs only for operation types that count as a sale. Of its
                // results, only "NaoTemConfiguracaoVendas" stops validation; any other result lets
                // it continue.
                if (this.infTipoOperacao != null && this.infTipoOperacao["CaracterizaVenda"].ToString().Equals("S")) {
                    String retorno;
                    retorno = this.FazAnaliseCreditoCliente();
                    if (retorno != "Aprovado" && retorno == "NaoTemConfiguracaoVendas") {
                        throw new Exception(retorno);
                    }
                }
                if (ControleContabil.FLAG_GERAR_EM_TEMPO_REAL) {
                    this.TratarInterfaceContabil();
                }
                // Client and supplier exclude each other: a filled client disables the supplier
                // and clears it, and an empty client enables it again.
                this.cpoFornecedor.Enabled = false;
                this.btnFornecedor.Enabled = false;
                this.componFornecedor.Validate(String.Empty);
                this.cpoCfopNota.Focus();
            } else {
                this.cpoFornecedor.Enabled = true;
                this.btnFornecedor.Enabled = true;
            }
            // Se a interface contábil é feita atráves da intercalação de abas
            if (ctrlContabil != null) {
                ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
            }
        }

        /// <summary>
        /// Returns one message per product item whose CFOP key differs from the note's CFOP,
        /// skipping items in deletion mode; the list is empty when there are no products or all of
        /// them match.
        /// </summary>
        private ArrayList VerificarCFOpItens() {
            ArrayList arrayCFOp = new ArrayList();
            // se há itens
            if (this.componDgProdutos.Objects.Count > 0) {
                BrabevexEntryForm formProduto = this.componDgProdutos.GetExpandEntryForm().FormCompon;
                // The expanded form is moved to its first item, and each pass of the loop then
                // advances it once, so the loop visits every item in order before the form is
                // closed.
                formProduto.MoveFirstHandler(null, null);
                String stringCFOpNota = this.componCfopNota.EKValue;
                for (int i = 0; i < formProduto.Objects.Count; i++) {
                    if (!Utilidades.ModoDelecao(formProduto)) {
                        String cfopItem = (String)Utilidades.ObterChaveAcessoCampoFormulario(formProduto,"CFOPItem");
                        if (!stringCFOpNota.Equals(cfopItem)) {
                            String descricaoMaterial = Utilidades.ObterApresentacaoCampoFormulario(formProduto, "DescricaoMaterial");
                            String cfopItemString = Utilidades.ObterApresentacaoCampoFormulario(formProduto, "CFOPItem");
                            // Argument 0 (the newline) is not used by the template, so each
                            // message reads "Material: <description> - CFOp: <code>" on one line.
                            String concatenacaoInformacoesProduto = String.Format("Material: {1} - CFOp: {2}", Environment.NewLine, descricaoMaterial, cfopItemString );
                            arrayCFOp.Add(concatenacaoInformacoesProduto);
                        }
                    }
                    formProduto.MoveNextHandler(null, null);
                }
                formProduto.CloseHandler(null, null);
            }
            return arrayCFOp;
        }
        
        /// <summary>
        /// Checks the note before products are inserted: operation type data must be loaded (or is
        /// loaded now from the field), a sale needs a commercial agent, and an enabled client field
        /// must be filled.
        /// </summary>
        private void ValidarInsercaoProdutos() {
            if (this.infTipoOperacao == null) {
                // caso o formulário esteja em modo de edição ou inserção, e o campo do tipo de operação nao esteja nulo
                // ele precisa estar preenchido
                if (!this.cpoTipoOperacaoNota.Text.Equals(String.Empty)) {
                    this.ValidarTipoOperacao();
                } else {
                    // An empty operation type field raises error 9 of PACOTE_ERRO and throws its
                    // full description.
                    this.Thread.Exception.Raise(PACOTE_ERRO, 9);
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
            // se o agente comercial estiver nulo nos itens da nota, lança exceção
            if (this.infTipoOperacao["CaracterizaVenda"].ToString().Equals("S")) {
                // Both null and DBNull count as no agent; error 7 gets the operation type's
                // PFValue as its argument.
                if (this.componAgenteComercialNota.PKValue == null || this.componAgenteComercialNota.PKValue == DBNull.Value) {
                    this.Thread.Exception.Raise(PACOTE_ERRO,7, this.componTipoOperacaoNota.PFValue); 
                    throw new Exception(this.Thread.Exception.FullDescription);
                }
            }
            // valida se os campos das condições de pagamento e agente comercial são válidos para a operação
            this.AdicionarValores();
            // na validação de inserção, é necessário inserir o valor do cliente manualmente, pois como o campo agora esta desabilitado se torna impossível
            // capturar o valor dele na interface
            if (this.cpoClienteNota.Enabled) {
                if (!this.cpoClienteNota.Text.Equals(String.Empty)) {
                    // The client key is put into the form's ActivationInfo as "Cliente", replacing
                    // any earlier value; an empty client raises error 30.
                    if (FormCompon.ActivationInfo.CustomValue.ContainsKey("Cliente")) {
                        FormCompon.ActivationInfo.CustomValue.Remove("Cliente");
                    }
                    this.FormCompon.ActivationInfo.CustomValue.Add("Cliente", this.componClienteNota.PKValue);
                } else {
                    this.Thread.Exception.Raise(PACOTE_ERRO, 30);
                    throw new Exception(this.Thread.Exception.FullDescription);
                }
            }
        }

        /// <summary>
        /// The six total fields (note, ICMS, IPI, ISS, COFINS, PIS) are always enabled or disabled
        /// together.
        /// </summary>
        private void HabilitarComponentes(Boolean habilitar) {
            Utilidades.HabilitarComponente(this.componValorTotalNota, habilitar);
            Utilidades.HabilitarComponente(this.componValorTotalICMS, habilitar);
            Utilidades.HabilitarComponente(this.componValorTotalIPI, habilitar);
            Utilidades.HabilitarComponente(this.componValorTotalISS, habilitar);
            Utilidades.HabilitarComponente(this.componValorTotalCOFINS, habilitar);
            Utilidades.HabilitarComponente(this.componValorTotalPIS, habilitar);
        }

        /// <summary>
        /// Needs infTipoOperacao to be loaded. Only the exact string "S" counts as a return.
        /// </summary>
        private Boolean EhDevolucao() {
            return (String)this.infTipoOperacao["Devolucao"] == "S";
        }

        private Boolean EhDevolucaoOuTransferencia() {
            return this.EhDevolucao() || this.EhTransferencia();
        }

        /// <summary>
        /// Same precondition and "S" rule as EhDevolucao, for the Transferencia setting.
        /// </summary>
        private Boolean EhTransferencia() {
            return (String)this.infTipoOperacao["Transferencia"] == "S";
        }

        /// <summary>
        /// An empty parameter keeps every tab except the alternative header tab. Otherwise the text
        /// is upper-cased, "CARVAO" is renamed to "TICKET", and it is split on ';'. Trim applies to
        /// the whole string only, so spaces around a separator stay in the entry names.
        /// </summary>
        private void ConfigurarAbas() {
            String config = ParametrosSistema.ParametroNotasFiscais[0].ConfiguracaoAbasNotaFiscalSaida;

            if (String.IsNullOrEmpty(config)) {
                ExibirTodasAbasExcetoAbaCabecalhoAlternativo();
                return;
            }

            config = config.ToUpper().Replace("CARVAO", "TICKET");
            string[] abasParaExibir = config.ToUpper().Trim().Split(';');

            // caso apenas a aba de controle de empreiteiros esteja configurada, exibe todas as abas
            if (abasParaExibir.Length == 1 && abasParaExibir[0] == "CONTROLEEMPREITEIROS") {
                ExibirTodasAbasExcetoAbaCabecalhoAlternativo();
                return;
            }
            // caso contrário tem um tratamento mais especial
            else {
                // All tabs are removed and then added back in the listed order. A name with no
                // matching TabPage is skipped, because EncontrarAba returns null and ExibirAba
                // ignores it.
                RemoverTodasAbas();
                foreach (string nomeAmigavelAba in abasParaExibir) {
                    TabPage aba = EncontrarAba(nomeAmigavelAba);
                    ExibirAba(aba);
                }
                // The alternative header and products layouts are built only when the parameter
                // names the alternative header tab.
                if (UsandoAbaCabecalhoAlternativo()) {
                    ConfigurarConteudoAbaCabecalhoAlternativo();
                    ConfigurarConteudoAbaProdutosAlternativa();
                }
            }
        }

        /// <summary>
        /// The other tabs are left where they are; only the alternative header tab is removed, and
        /// only if it is present.
        /// </summary>
        private void ExibirTodasAbasExcetoAbaCabecalhoAlternativo() {
            if (this.cpoTabs.Contains(cpoTabAlternativa)) {
                this.cpoTabs.TabPages.Remove(cpoTabAlternativa);
            }
        }

        private void RemoverTodasAbas() {
            this.cpoTabs.Controls.Clear();
        }

        /// <summary>
        /// Maps a configured name to the control "cpoTab" + name, so "PRODUTOS" is looked up as
        /// "cpoTabPRODUTOS". It returns null for an empty name or a control that is not a TabPage.
        /// </summary>
        private TabPage EncontrarAba(string nomeAmigavelAba) {
            TabPage aba = null;
            if (!String.IsNullOrEmpty(nomeAmigavelAba)) {
                string nomeCodigoAba = "cpoTab" + nomeAmigavelAba;
                object o = Utilidades.EncontrarComponente(this, nomeCodigoAba);
                if (o is TabPage) {
                    aba = (TabPage)o;
                }
            }
            return aba;
        }

        private void ExibirAba(TabPage aba) {
            if (aba != null) {
                // Setting Parent adds the page at the end of the tab strip, which is why tabs
                // follow the order of the configuration.
                aba.Parent = cpoTabs;
            }
        }

        /// <summary>
        /// The tab's name without its "cpoTab" prefix is looked for in the raw parameter, ignoring
        /// case. A control named "cpoTabX" matches any parameter that contains "x" anywhere, even
        /// inside another entry.
        /// </summary>
        private bool UsandoAbaCabecalhoAlternativo() {
            string nomeAmigavelAba = cpoTabAlternativa.Name.Remove(0, "cpoTab".Length);
            string config = ParametrosSistema.ParametroNotasFiscais[0].ConfiguracaoAbasNotaFiscalSaida;
            return !string.IsNullOrEmpty(config) && config.IndexOf(nomeAmigavelAba, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Seven header fields move to the alternative tab, each starting a new row of its flow
        /// layout and not placed in any group box.
        /// </summary>
        private void ConfigurarConteudoAbaCabecalhoAlternativo() {
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoNumero, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoTipoOperacaoNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoDataEmissao, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoNotaFiscalEntradaNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoClienteNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoValorTotalNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoCancelada, null);
        }

        /// <summary>
        /// Moves a field so that it starts a new row in the flow layout.
        /// </summary>
        private void MoverParaAbaCabecalhoAlternativaQuebrandoLinha(Control c, GroupBox container) {
            MoverParaAbaCabecalhoAlternativa(c, container, true);
        }

        /// <summary>
        /// Moves a field so that it stays on the current row of the flow layout.
        /// </summary>
        private void MoverParaAbaCabecalhoAlternativaSemQuebraLinha(Control c, GroupBox container) {
            MoverParaAbaCabecalhoAlternativa(c, container, false);
        }

        /// <summary>
        /// The field's label, lookup button and display label are found through Utilidades and
        /// moved along with it, so the field keeps its companions on the alternative tab.
        /// </summary>
        private void MoverParaAbaCabecalhoAlternativa(Control c, GroupBox container, bool quebraLinhaFlowLayout) {
            Label rotulo = Utilidades.ObterRotuloAssociadoAoCampo(this, c);
            Button lupa = Utilidades.ObterBotaoLupaAssociadoAoCampo(this, c);
            Label rotuloApresentacao = Utilidades.ObterRotuloApresentacaoAssociadoAoCampo(this, c);
            MoverParaAbaCabecalhoAlternativa(rotulo, c, lupa, rotuloApresentacao, container, quebraLinhaFlowLayout);
        }
    }
}
