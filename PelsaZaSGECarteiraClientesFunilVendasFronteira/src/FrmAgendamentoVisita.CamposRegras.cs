#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Event;
using Brabevex.Client;

#endregion

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira
{
    public partial class FrmAgendamentoVisita : FrmBrabevexDataEntry
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Any exception from Validate is swallowed and only cancels the event, which keeps focus
        /// on the field until it validates. Every *_Validating handler below follows this pattern;
        /// unlike cpoUnidade, none of them shows or replaces the error here.
        /// </summary>
        public void cpoProspeccaoFunil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componProspeccaoFunil.Validate(cpoProspeccaoFunil.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoQuantidadeProponentes_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componQuantidadeProponentes.GotFocus(sender, e);
        }

        public void cpoQuantidadeProponentes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componQuantidadeProponentes.Validate(cpoQuantidadeProponentes.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRegiaoInteresse_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componRegiaoInteresse.GotFocus(sender, e);
        }

        public void cpoRegiaoInteresse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componRegiaoInteresse.Validate(cpoRegiaoInteresse.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRendaCliente_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componRendaCliente.GotFocus(sender, e);
        }

        public void cpoRendaCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componRendaCliente.Validate(cpoRendaCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRendaComplementarCliente_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componRendaComplementarCliente.GotFocus(sender, e);
        }

        public void cpoRendaComplementarCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componRendaComplementarCliente.Validate(cpoRendaComplementarCliente.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRendaComprovada_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componRendaComprovada.GotFocus(sender, e);
        }

        public void cpoRendaComprovada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                // This is a check box, so the Checked state is validated instead of Text.
                // cpoRepique follows the same rule.
                componRendaComprovada.Validate(cpoRendaComprovada.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoRepique_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componRepique.GotFocus(sender, e);
        }

        public void cpoRepique_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componRepique.Validate(cpoRepique.Checked);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSaldoFGTS_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componSaldoFGTS.GotFocus(sender, e);
        }

        public void cpoSaldoFGTS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componSaldoFGTS.Validate(cpoSaldoFGTS.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSegundaMidia_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componSegundaMidia.GotFocus(sender, e);
        }

        public void cpoSegundaMidia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componSegundaMidia.Validate(cpoSegundaMidia.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSexoProspeccao_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componSexoProspeccao.GotFocus(sender, e);
        }

        public void cpoSexoProspeccao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componSexoProspeccao.Validate(cpoSexoProspeccao.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoSumarioRelato_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componSumarioRelato.GotFocus(sender, e);
        }

        public void cpoSumarioRelato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componSumarioRelato.Validate(cpoSumarioRelato.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneCelular_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componTelefoneCelular.GotFocus(sender, e);
        }

        public void cpoTelefoneCelular_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componTelefoneCelular.Validate(cpoTelefoneCelular.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneCelularAlternativo_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componTelefoneCelularAlternativo.GotFocus(sender, e);
        }

        public void cpoTelefoneCelularAlternativo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componTelefoneCelularAlternativo.Validate(cpoTelefoneCelularAlternativo.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneComercial_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componTelefoneComercial.GotFocus(sender, e);
        }

        public void cpoTelefoneComercial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componTelefoneComercial.Validate(cpoTelefoneComercial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoTelefoneResidencial_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componTelefoneResidencial.GotFocus(sender, e);
        }

        public void cpoTelefoneResidencial_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componTelefoneResidencial.Validate(cpoTelefoneResidencial.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoUFOrgaoEmissor_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componUFOrgaoEmissor.GotFocus(sender, e);
        }

        public void cpoUFOrgaoEmissor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componUFOrgaoEmissor.Validate(cpoUFOrgaoEmissor.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoUnidade_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componUnidade.GotFocus(sender, e);
        }

        /// <summary>
        /// Validation of the unit field. A failure is rethrown to the outer handler, which shows
        /// the error and clears the field. The development is suggested only when the unit really
        /// changed.
        /// </summary>
        public void cpoUnidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo com tratamento para mudanca de empreendimento
            Thread.Exception.Clear();

            // The error context was cleared just above, so the Number check in the outer catch
            // reflects only errors raised during this validation.
            try
            {
                try
                {
                    componUnidade.Validate(cpoUnidade.Text);
                }
                catch
                {
                    // This registers the rejected text as the error before rethrowing. The outer
                    // catch then sees a nonzero Number and keeps this error instead of the generic
                    // one.
                    Thread.Exception.Raise(
                        "OfficeManager",
                        1,
                        cpoUnidade.Text);
                    // The bare rethrow keeps the original stack and skips SugerirEmpreendimento,
                    // so no development is suggested for a rejected unit.
                    throw;
                }

                // This avoids a lookup and a re-validation of the development when the unit text
                // did not change.
                if (componUnidade.ValueChanged)
                    SugerirEmpreendimento();
            }
            catch (Exception ex)
            {
                // Indicacao para que este erro substitua o erro original (nao mostrado)
                Thread.Exception.WasShowed = false;
                // The generic error is raised only when nothing else was registered, for example
                // when SugerirEmpreendimento fails without raising. A more specific error is never
                // overwritten.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);

                // Exibicao do erro substituido
                Thread.Presentation.ShowException();

                // The unit is emptied together with cancelling the event, so focus stays on a
                // blank field rather than on the rejected value.
                Utilidades.LimparComponente(
                    componUnidade);

                e.Cancel = true;
            }
        }

        public void cpoValorSinalEntrada_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componValorSinalEntrada.GotFocus(sender, e);
        }

        public void cpoValorSinalEntrada_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componValorSinalEntrada.Validate(cpoValorSinalEntrada.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        public void cpoVinculoAcompanhante_GotFocus(object sender, EventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento do ganho do foco do campo
            componVinculoAcompanhante.GotFocus(sender, e);
        }

        public void cpoVinculoAcompanhante_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trecho de codigo gerado pelo LayoutManager:
            // Evento de validacao do campo
            try
            {
                componVinculoAcompanhante.Validate(cpoVinculoAcompanhante.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Three steps in fixed order. FillPre supplies the highlight color that Fill uses, and
        /// FillPos runs after the rows are filled.
        /// </summary>
        public void dgAgendamentosVisitas_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                var color = new Color();

                // The initial Color is replaced, because FillPre assigns it as an out argument.
                componDgAgendamentosVisitas.FillPre(refreshing, out color);
                componDgAgendamentosVisitas.Fill(refreshing, color, ref hasModifiedRows);
                componDgAgendamentosVisitas.FillPos(refreshing);
            }
            catch (Exception ex)
            {
                // The generic error is raised only when none was registered, so a specific error
                // from the grid component is kept. The error is shown and not rethrown, so the
                // caller never sees the exception. The grid and form handlers below use the same
                // pattern.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosVisitas_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgAgendamentosVisitas.MountColumnsPre();
                // hasAppCols is passed by reference, so the caller learns whether application
                // columns were mounted.
                componDgAgendamentosVisitas.MountColumns(ref hasAppCols);
                componDgAgendamentosVisitas.MountColumnsPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// If any of the three steps fails, the error is shown and null is returned. The caller
        /// then gets no row item for this DataRow.
        /// </summary>
        public ListViewItem dgAgendamentosVisitas_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem listItem = null;

            try
            {
                TELOSOBJECT_EVENT_TYPE type;
                BrabevexHashTable rowProperties;

                // MountRowPre decides the event type and row properties that MountRow needs. It
                // can also flag the row as modified through the ref argument.
                componDgAgendamentosVisitas.MountRowPre(objRow, out type, out rowProperties, ref modified);

                listItem = componDgAgendamentosVisitas.MountRow(objRow, type, rowProperties, rowIndex);

                componDgAgendamentosVisitas.MountRowPos(listItem);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }

            return listItem;
        }

        // Evento
        public void dgAgendamentosVisitas_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                componDgAgendamentosVisitas.EditObjectPre();
                componDgAgendamentosVisitas.EditObject();
                componDgAgendamentosVisitas.EditObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosVisitas_Expand_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in finally, so it is reset even when the expansion
            // fails.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Indica inicio do processo
                componDgAgendamentosVisitas.ExpandObjectPre();

                // Efetua o processo
                componDgAgendamentosVisitas.ExpandObject();

                // Indica fim do processo
                componDgAgendamentosVisitas.ExpandObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// These values go into the shared activation hashtable before the new object is created,
        /// so they are already in place when CreateNewObject runs. The casts require CustomValue to
        /// be a Hashtable. Otherwise the cast throws and the error is shown through the catch
        /// below.
        /// </summary>
        public void dgAgendamentosVisitas_New_Click(object sender, EventArgs e)
        {
            try
            {
                ((Hashtable) this.componBrabevexFrm.ActivationInfo.CustomValue)["DadoAgendamentoLoja"] =
                    this.cpoLoja.Text;
                ((Hashtable) this.componBrabevexFrm.ActivationInfo.CustomValue)["DadoAgendamentoCorretor"] =
                    this.cpoCorretor.Text;
                ((Hashtable) this.componBrabevexFrm.ActivationInfo.CustomValue)["DadoAgendamentoProspeccao"] =
                    this.cpoProspeccaoFunil.Text;
                ((Hashtable) this.componBrabevexFrm.ActivationInfo.CustomValue)["DadoAgendamentoResponsavel"] =
                    this.ObterResponsavel();

                // ObterResponsavel above makes a server call on every click. If it fails, no new
                // object is created.
                this.componDgAgendamentosVisitas.CreateNewObjectPre();
                this.componDgAgendamentosVisitas.CreateNewObject();
                this.componDgAgendamentosVisitas.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
        }

        public void dgAgendamentosVisitas_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                componDgAgendamentosVisitas.UndoObjectEventPre();

                // Efetua o processo
                int undoObjectResult = componDgAgendamentosVisitas.UndoObjectEvent();

                // Indica fim do processo
                componDgAgendamentosVisitas.UndoObjectEventPos(undoObjectResult);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// The descriptor line is read and written back through the form component, so any change
        /// the component makes between the two calls takes effect.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                // Recupera a linha de descritores
                string descLine = componBrabevexFrm.GetDescLine();

                // Atualiza a linha de descritores
                componBrabevexFrm.SetDescLine(descLine);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
        }

        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                // Pre, fill and post steps run in this order. If one fails, the later steps are
                // skipped and only the error is shown.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);

                Thread.Presentation.ShowException();
            }
        }

        public void brabevexObject_LeaveExpansion()
        {
        }

        public void brabevexObject_UpdateTree()
        {
        }

        #region Regras especificas

        /// <summary>
        /// Obtém o endereco CEP.
        /// </summary>
        private string ObterEnderecoCep(string cep)
        {
            // The table holds exactly one parameter, the postal code, under the key "cep".
            var parametersHash = new BrabevexHashTable(1);
            parametersHash["cep"] = cep;
            DataSet parametersSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametersHash);
            DataSet returnedDataSet = componBrabevexFrm.ProcessOperation("ObterEnderecoCep3302", parametersSet);
            // Convert.ToString returns an empty string for null or DBNull. That is the "no address
            // found" case tested by the caller.
            string endereco = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet));
            parametersHash.Dispose();
            parametersHash = null;
            parametersSet.Dispose();
            parametersSet = null;
            return endereco;
        }

        /// <summary>
        /// Obtém o responsável pelo agendamento.
        /// </summary>
        private string ObterResponsavel()
        {
            // The operation takes no parameters, but a parameter set is still built from an empty
            // table.
            var parametersHash = new BrabevexHashTable(1);
            DataSet parametersSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametersHash);
            DataSet returnedDataSet = componBrabevexFrm.ProcessOperation("ObterResponsavel3246", parametersSet);
            string nome = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet));
            parametersHash.Dispose();
            parametersHash = null;
            parametersSet.Dispose();
            parametersSet = null;
            return nome;
        }

        /// <summary>
        /// Verificação do preenchimento dos campos de contato.
        /// </summary>
        private void VerificarPreenchimentoContatoTelefone()
        {
            // At least one of the home, business or mobile phones must be non-empty. The
            // alternative mobile phone does not count. The comparison is with String.Empty only,
            // so a value of spaces counts as filled.
            bool temTelefonePreenchido = !(cpoTelefoneCelular.Text == String.Empty && cpoTelefoneComercial.Text == String.Empty && cpoTelefoneResidencial.Text == String.Empty);

            if (!temTelefonePreenchido)
            {
                // The message is registered first and then thrown with the full description, so a
                // caller's catch receives the same text that is registered for display.
                Thread.Exception.Raise("OfficeManager", 1, "Informe ao menos um telefone.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Método para preencher os campos de endereço
        /// </summary>
        private void PreencherCamposEndereco()
        {
            // An empty lookup result returns early and leaves the address fields unchanged.
            // Otherwise the result is loaded as key/value pairs read by the names Logradouro,
            // Bairro and Municipio.
            var parametersHash = new BrabevexHashTable();
            string endereco = ObterEnderecoCep(cpoEnderecoCEP.Text);

            if (!endereco.Equals(""))
            {
                parametersHash.LoadString(endereco);
            }
            else
            {
                return;
            }

            componEnderecoLogradouro.Validate(parametersHash["Logradouro"]);
            componEnderecoBairro.Validate(parametersHash["Bairro"]);
            componEnderecoMunicipio.Validate(parametersHash["Municipio"]);

            // SugerirEstadoEndereco reads the municipality field, so it must run after the
            // municipality has been validated.
            SugerirEstadoEndereco();

            // Focus moves to the house number because the postal-code lookup does not fill it.
            componEnderecoNumero.Focus();
        }

        /// <summary>
        /// Método para sugerir o país de origem
        /// </summary>
        private void SugerirPaisOrigem()
        {
            // obter País de origem da naturalidade
            string naturalidade = cpoNaturalidade.Text;

            // An empty birthplace skips the lookup and leaves the current country of origin as it
            // is. SugerirEstadoEndereco and SugerirEmpreendimento follow the same rule.
            if (naturalidade != String.Empty)
            {
                string codPaisOrigem = ControleFormulariosFunil.ObterChavePais(naturalidade);
                componPaisOrigem.Validate(codPaisOrigem);
            }
        }

        /// <summary>
        /// Método para sugerir o estado de endereço
        /// </summary>
        private void SugerirEstadoEndereco()
        {
            // obter estado do município de endereço
            string municipio = cpoEnderecoMunicipio.Text;

            if (municipio != String.Empty)
            {
                string sigla = ControleFormulariosFunil.ObterChaveEstado(municipio);
                componEnderecoEstado.Validate(sigla);
            }
        }

        /// <summary>
        /// Método para sugerir o empreendimento
        /// </summary>
        private void SugerirEmpreendimento()
        {
            // obter empreendimento da unidade
            string unidade = cpoUnidade.Text;

            if (unidade != String.Empty)
            {
                string codEmpreendimento = ControleFormulariosFunil.ObterChaveEmpreendimento(unidade);
                componEmpreendimento.Validate(codEmpreendimento);
            }
        }

        /// <summary>
        /// Método para desabilitar a opção Novo dentro da tela de agendamento de visita. Essa opção só é habilitada via tela de cliente.
        /// </summary>
        private void DesabilitarNovoDentroFormularioAgendamento(BrabevexActivationInfo activationInfo)
        {
            ((Hashtable) activationInfo.CustomValue)["DesabilitarNovoAgendamento"] = true;
        }

        /// <summary>
        /// Método para indicar que a pesquisa de unidade deve exibir somente unidade desponíveis/liberadas. Usado no momento em que o usuário preenche manualmente o campo 'Unidade'.
        /// </summary>
        private void PesquisaSomenteUnidadeDisponiveis(BrabevexActivationInfo activationInfo)
        {
            ((Hashtable) activationInfo.CustomValue)["SomenteDisponiveis"] = true;
        }

        /// <summary>
        /// Método para registrar a data possível desistência a data atual
        /// </summary>
        private void RegistrarPossivelDesistencia()
        {
            // The withdrawal date is set only when a reason is given and no date is set yet; a
            // value at or below DateTime.MinValue counts as unset. An existing date is never
            // overwritten. DateTime.Today has no time part.
            if (cpoMotivoDesistencia.Text.Length >= 1 && Utilidades.ObterValorCampoData(componDataDesistencia) <= DateTime.MinValue)
                componDataDesistencia.Validate(DateTime.Today);
        }

        #endregion
    }
}
