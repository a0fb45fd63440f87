/*
 * Methods for a credit-analysis data-entry form. They ask the server whether the current user is a
 * correspondent and, if so, disable the controls on eight tabs. They also require at least one
 * phone number, fill address, state, origin country and development fields from lookups, and set a
 * filter for the unit search. The rest guards the form's edit-mode actions with confirmation
 * dialogs: the differentiated-process flag, proponent inversion and finishing a new analysis. Most
 * decisions read the form's edit mode through Utilidades.ModoEdicao(FormCompon), and the
 * new-analysis methods share the componEncaminharNovaAnalise flag.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using Brabevex.Collections;
using Brabevex.Client;
using Brabevex.Client.Presentation;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using PelsaZa.SGE;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira {
    /// <summary>
    /// Classe que implementa formulario FrmAnaliseCredito.
    /// </summary>
    public partial class FrmAnaliseCredito : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexDataEntry, Brabevex.Client.Presentation.Forms.IFrmBrabevexData, Brabevex.Client.Presentation.Forms.IFrmBrabevex, System.IDisposable, Brabevex.Client.Presentation.Forms.IFrmBrabevexNet {

        #region Metodos
        private bool UsuarioEhCorrespondente()
        {
                // No entries are added, so the server operation is called with an empty parameter
                // set.
                Brabevex.Collections.BrabevexHashTable Param = new Brabevex.Collections.BrabevexHashTable(1);

                System.Data.DataSet parameters = this.componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(Param);
                System.Data.DataSet result = this.componBrabevexFrm.ProcessOperation("UsuarioEhCorrespondente3250", parameters);

                // The operation's single returned value is converted to the yes/no answer.
                bool EhCorrespondente = System.Convert.ToBoolean(this.componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(result));

                // The parameter table and parameter set are released once the answer is read.
                Param.Dispose();
                Param = null;
                parameters.Dispose();
                parameters = null;

                return EhCorrespondente;
        }

        private void DesabilitarCamposCorrespondente()
        {
            // The server query runs once, and the same answer is applied to all eight tabs.
            bool ehCorrespondente = UsuarioEhCorrespondente();
            ControleHabilitacaoTabCorrespondente(cpoTabInteressado, ehCorrespondente);
            ControleHabilitacaoTabCorrespondente(cpoTabComplementar, ehCorrespondente);
            ControleHabilitacaoTabCorrespondente(cpoTabDocumentacao, ehCorrespondente);
            ControleHabilitacaoTabCorrespondente(cpoTabQualificacao, ehCorrespondente);
            ControleHabilitacaoTabCorrespondente(cpoTabOutros, ehCorrespondente);
            ControleHabilitacaoTabCorrespondente(cpoTabAgendamentos, ehCorrespondente);
            ControleHabilitacaoTabCorrespondente(cpoTabSolicitacaoAnalise, ehCorrespondente);
            ControleHabilitacaoTabCorrespondente(cpoTabVisita, ehCorrespondente);
        }

        private void ControleHabilitacaoTabCorrespondente(TabPage tab, bool ehCorrespondente)
        {
            // Only the tab's direct child controls are set. In Windows Forms a disabled container
            // also makes its nested controls unusable. When the flag is false every direct child
            // is enabled, including one disabled before this call.
            foreach (System.Windows.Forms.Control c in tab.Controls)
            {
                c.Enabled = !(ehCorrespondente);
            }

        }

        private void VerificarPreenchimentoContatoTelefone()
        {
            // Despite its name, the flag is true when all three phone fields are empty. For
            // example, cell, work and home all "" gives true and the error is raised, while any
            // one filled gives false.
            bool preenchida = (cpoTelefoneCelular.Text == String.Empty && cpoTelefoneComercial.Text == String.Empty && cpoTelefoneResidencial.Text == String.Empty);
            if (preenchida)
            {
                // The message is registered in the thread's error state with code 1. The plain
                // Exception then carries its full description out of the method, so the calling
                // step stops.
                Thread.Exception.Raise("OfficeManager", 1, "Informe ao menos um telefone.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }


        /*<summary>
            "Método que preenche os campos de endereço automaticamente de acordo com o CEP informado em tempo de execução."
            </summary>*/
        private void PreencherCamposEndereco()
        {
            Brabevex.Collections.BrabevexHashTable auxHash = new Brabevex.Collections.BrabevexHashTable();
            // An empty result means the CEP produced no address, and the fields are left as they
            // were.
            string endereco = ObterEnderecoCep(this.cpoEnderecoCEP.Text);
            if (!endereco.Equals("")) {
                // The returned string is parsed into the table, whose Logradouro, Bairro and
                // Municipio keys feed the three components below.
                auxHash.LoadString(endereco);
                this.componEnderecoLogradouro.Validate(auxHash["Logradouro"]);
                this.componEnderecoBairro.Validate(auxHash["Bairro"]);
                this.componEnderecoMunicipio.Validate(auxHash["Municipio"]);
                // This runs after the municipality is filled, so the state suggestion can use the
                // value just set.
                this.SugerirEstadoEndereco();
                // Focus moves to the street number, which the CEP lookup does not supply.
                this.componEnderecoNumero.Focus();
            }
        }

        /*<summary>
            "Método que preenche automaticamente o pais de origem do cliente com base em suas informaçoes de naturalidade."
            </summary>*/
        private void SugerirPaisOrigem()
        {
            String naturalidade = this.cpoNaturalidade.Text;
            // An empty birthplace leaves the origin country untouched rather than clearing it.
            if (naturalidade != String.Empty)
            {
                String chavePais = ControleFormulariosFunil.ObterChavePais(naturalidade);
                this.componPaisOrigem.Validate(chavePais);
            }
        }

        /*<summary>
            "Método que preenche automaticamente o estado do endereço do cliente com base no município informado."
            </summary>*/
        private void SugerirEstadoEndereco()
        {
            String municipio = this.cpoEnderecoMunicipio.Text;
            if (municipio != String.Empty)
            {
                // The state key is looked up from the municipality text, then applied through the
                // state component's Validate.
                String chaveEstado = ControleFormulariosFunil.ObterChaveEstado(municipio);
                this.componEnderecoEstado.Validate(chaveEstado);
            }
        }

        /*<summary>
            "Método que preenche automaticamente o empreendimento de interesse do cliente com base na unidade informada."
            </summary>*/
        private void SugerirEmpreendimento()
        {
            // The unit text, not a development name, is the lookup key for the development.
            String empreendimento = this.cpoUnidade.Text;
            if (empreendimento != String.Empty)
            {
                String chaveEmpreendimento = ControleFormulariosFunil.ObterChaveEmpreendimento(empreendimento);
                this.componEmpreendimento.Validate(chaveEmpreendimento);
            }
        }

        /*<summary>
            "Método que implementa o filtro da unidade, fazendo com que apareçam apenas unidades com a situação sendo disponível."
            </summary>*/
        private void PesquisaSomenteUnidadeDisponiveis(Brabevex.Client.Component.Compounds.Forms.BrabevexActivationInfo activationInfo) {
            ((System.Collections.Hashtable)activationInfo.CustomValue)["SomenteDisponiveis"] = true;
        }
        /*<summary>
            "Método que desabilita o textEdit e botão da pesquisa do responsável de análise."
            </summary>*/
        private void DesabilitarResponsavelAnalise()
        {
            // The text field and its search button are both disabled, so the value can be changed
            // through neither.
            this.cpoResponsavelAnalise.Enabled = false;
            this.btnResponsavelAnalise.Enabled = false;
        }
        /*<summary>
            "Método que implementa a mensagem de aviso ao usuário, visto que este campo define se a análise será de processo diferenciado."
            </summary>*/
        private void cpoProcessoDiferenciado_CheckedChanged(object sender, EventArgs e) {
            // The check runs on every change of the box, including changes made in code.
            CrivoAvisoProcessoDiferenciado();
        }

        private void CrivoAvisoProcessoDiferenciado() {
            // The warning appears only in edit mode and only when the box becomes checked.
            // Unchecking it, or any change outside edit mode, shows nothing.
            if (Utilidades.ModoEdicao(FormCompon) && cpoProcessoDiferenciado.Checked) {
                DialogResult res = MessageBox.Show(
                    "A análise de crédito, caso salva como processo diferenciado, modificará o correspondente desta análise." + Environment.NewLine +
                    "Confirma a ação?", "Confirmação Processo Diferenciado", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.No) {
                    // Unchecking raises CheckedChanged again. Because Checked is now false, the
                    // re-entered check shows no second dialog.
                    cpoProcessoDiferenciado.Checked = false;
                }
            }
        }

        private void IniciarProcessoInversaoProponente() {
            // Prior error state is cleared so the Number test in the catch reflects only errors
            // from this attempt.
            Thread.Exception.Clear();
            try {
                // Names and ids are read from the same grid column by column, so position n in
                // each list refers to the same row.
                System.Collections.ArrayList pessoas = Utilidades.ObterDadosGrid(this.componDgGridProponentes, "PessoaProponente", EDITABLE_COMPON_VALUE_TYPE.Str);
                System.Collections.ArrayList ids = Utilidades.ObterDadosGrid(this.componDgGridProponentes, "AutoId", EDITABLE_COMPON_VALUE_TYPE.Int);
                String[] pessoasArray = (string[])pessoas.ToArray(typeof(String));

                FrmSelecionarItens FrmSelIt = new FrmSelecionarItens(pessoasArray);
                FrmSelIt.Text = "Selecionar o Proponente a ser trocado";
                // The dialog returns the chosen names. An empty array means nothing was chosen.
                pessoasArray = FrmSelIt.Mostrar();

                if (pessoasArray.Length > 0) {
                    // IndexOf returns the first row with that name, so duplicate names resolve to
                    // the first one. Example: names ["A","B"] with ids [10,20]; choosing "B" gives
                    // position 1 and id 20.
                    int pos = pessoas.IndexOf(pessoasArray[0]);
                    int idProponenteSelecionado = System.Convert.ToInt32(ids[pos]);
                    // Only the chosen id is recorded here. The inversion itself is carried out
                    // when the record is saved, as the message tells the user.
                    componControleInverterProponente.Validate(idProponenteSelecionado);
                    MessageBox.Show("Processo de inversão de Proponentes iniciado, este será concluído após salvar.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    MessageBox.Show("Nenhum Proponente Selecionado", "Processamento Cancelado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            } catch (Exception ex) {
                // WasShowed is reset so ShowException displays this error. When no Brabevex error
                // number is set, the .NET message is wrapped as BrabevexCl 36 so there is something
                // to show.
                Thread.Exception.WasShowed = false;
                if (Thread.Exception.Number == 0) {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                Thread.Presentation.ShowException();
            }

        }

        private void TratarHabilitacaoBotaoInversaoProponentes() {
            // The inversion button is usable only while the form is in edit mode.
            btnInverterProponente.Enabled = Utilidades.ModoEdicao(FormCompon);
        }

        private void TratarHabilitacaoVisibilidadeBotaoFinalizarNovaAnalise() {
            // The button is shown only while the record is marked as forwarded to a new analysis.
            btnFinalizarNovaAnalise.Visible = Utilidades.ObterValorCampoBoolean(this.componEncaminharNovaAnalise);
        }

        private void FinalizarNovaAnalise() {
            bool finalizarNovaAnalise = Utilidades.ObterValorCampoBoolean(this.componEncaminharNovaAnalise);
            if (finalizarNovaAnalise) {
                // The form is put into edit mode through the edit button's handler, so the flag
                // can be changed and saved.
                if (!Utilidades.ModoEdicao(FormCompon)) {
                    this.btnBrabevexEdit_Click(null, null);
                }
                DialogResult resp = MessageBox.Show("Esta ação irá finalizar a nova análise e libera-lá para o reinício das fases de crédito. Confirmar a ação?", 
                    "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                // Only a Yes answer clears the new-analysis flag.
                if (resp == DialogResult.Yes) {
                    this.componEncaminharNovaAnalise.Validate(false);
                }
                // The save runs after either answer. After No, the record is saved with the flag
                // still set.
                this.btnBrabevexSave_Click(null, null);
            }

        }

        private bool VerificarSituacaoNovaAnalise() {
            bool finalizarNovaAnalise = Utilidades.ObterValorCampoBoolean(this.componEncaminharNovaAnalise);

            // With a new analysis pending, the user must confirm saving without finishing it. The
            // method returns false only when the user answers No; with no pending analysis it
            // returns true without asking.
            if (finalizarNovaAnalise) {
                DialogResult resp = MessageBox.Show("Está ação irá salvar as alterações feitas, porém não finalizará a nova análise. Confirmar a ação?",
                    "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                return resp == DialogResult.Yes;
            }
            return true;
        }
        /*<summary>
            "Método que sobrepoe Dispose para liberar os componentes do formulário."
            </summary>*/
        protected override void
        Dispose(bool disposing) {
            // The designer's components are released only on an explicit Dispose, not from a
            // finalizer, and the base class is always disposed afterwards.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
