/*
 * Backs a form that records raw material leaving by weighbridge. It builds alarm list rows,
 * refreshes the description line and fills the form object through the form component's
 * Pre/main/Pos hooks. It sends named operations to the data broker to check lots, creditors,
 * suppliers, freight codes, vehicles and weighing alarms. It validates tare against gross weight
 * to derive net weight and sets required fields from session flags and cached configuration.
 * Configuration is read once into DadosConfig and shared by the scale controller and the alarm
 * switch, so the first use of either triggers the remote read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;

using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

using PelsaZa.SGE.Siderurgia.ControleCl;
using Brabevex.Client;

/// <summary>
/// SGE.Siderurgia.Fronteira
/// </summary>
namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmSaidaMateriaPrima : FrmBrabevexDataEntry, IFrmBrabevexDataEntry
    {
        #region Listers

        /// <summary>
        /// Builds one ListViewItem for the alarm grid in three steps: MountRowPre gives back the
        /// event type and attributes and may set modified, MountRow builds the item from them, and
        /// MountRowPos finishes it. If any step throws, item stays null and null is returned after
        /// the error is shown.
        /// </summary>
        public System.Windows.Forms.ListViewItem dgGridAlarmes_MountRow(System.Data.DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem item = null;

            try
            {
                Brabevex.Event.TELOSOBJECT_EVENT_TYPE type;
                Brabevex.Collections.BrabevexHashTable attr;
                componDgGridAlarmes.MountRowPre(objRow, out type, out attr, ref modified);

                item = componDgGridAlarmes.MountRow(objRow, type, attr, rowIndex);
                componDgGridAlarmes.MountRowPos(item);
            }
            catch (System.Exception e)
            {
                // A generic unexpected error is raised only when no error is already pending, so a
                // more specific error set by the component is kept and shown instead.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                Thread.Presentation.ShowException();
            }

            return item;
        }

        #endregion
        #region brabevexDescLine Methods

        public void brabevexDescLine_Refresh()
        {
            try
            {
                // Reads the description line from the form component and writes it straight back,
                // so the displayed text matches the component's current data.
                string descLine;
                descLine = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(descLine);
            }

            catch (System.Exception e)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                Thread.Presentation.ShowException();
            }
        }
        #endregion
        #region brabevexObject Methods
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                // The Pre, main and Pos fill steps run in this order with the same refreshing
                // flag. A failure in any step skips the rest and shows the error.
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (System.Exception e)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, e.Message, e);
                }
                Thread.Presentation.ShowException();
            }
        }
        public void brabevexObject_LeaveExpansion()
        {
        }
        public void brabevexObject_UpdateTree()
        {
        }
        #endregion

        /// <summary>
        /// Sends the lot id to the ConsistirLotexMaterial1762 operation and returns the reply as a
        /// string. Convert.ToString turns a null reply into an empty string. Nothing is caught
        /// here, so broker or conversion errors reach the caller.
        /// </summary>
        private string ConsistirLotexMaterial(int idLote)
        {
            // Every broker helper below follows this pattern. Named values go into a hash table,
            // MountParametersSet turns it into a parameter DataSet, ProcessOperation runs the
            // named operation, and GetReturnedValue extracts the single result that is then
            // converted. The parameter objects are disposed only once the call returns normally.
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);
            htParameters["idLote"] = idLote;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("ConsistirLotexMaterial1762", dsParameters);

            string xmlDados = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return xmlDados;

        }

        /// <summary>
        /// Asks the CredorBanido2293 operation about the given creditor id. A null reply becomes
        /// false through Convert.ToBoolean.
        /// </summary>
        public bool CredorBanido(int idcredor)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);
            htParameters["idcredor"] = idcredor;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("CredorBanido2293", dsParameters);

            bool credorBanido = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;
            
            return (credorBanido);
        }

        /// <summary>
        /// Returns the FornecedorXMaterial2176 result for the supplier and material pair. The
        /// caller passes the material first, while the table lists the supplier first. Parameters
        /// are sent by name, so their order does not matter.
        /// </summary>
        internal bool FornecedorXMaterial(int idMaterial, int idFornecedor)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(2);
            htParameters["idFornecedor"] = idFornecedor;
            htParameters["idMaterial"] = idMaterial;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("FornecedorXMaterial2176", dsParameters);

            bool fornecedorXmaterial = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return (fornecedorXmaterial);
        }

        /// <summary>
        /// No entries are added to the table, so the operation receives an empty parameter set. The
        /// returned string is what DadosConfig loads.
        /// </summary>
        private string ObterDadosConfiguracaoCarvao()
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("ObterDadosConfiguracaoCarvao745", dsParameters);

            string xmlDados = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return xmlDados;
        }

        /// <summary>
        /// Returns the vehicle data string for idVeiculo. CrivoSugerirTaraVeiculo loads it into a
        /// hash table and reads the TaraCadastrada key from it.
        /// </summary>
        private string ObterDadosVeiculo(int idVeiculo)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);
            htParameters["idVeiculo"] = idVeiculo;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("ObterDadosVeiculo3572", dsParameters);

            string xmlDados = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;
            return xmlDados;
        }

        /// <summary>
        /// Asks the server for a freight code matching product, supplier and carrier.
        /// ValidarRetornarCodigoFrete fills the field only when this string is non-empty.
        /// </summary>
        private string RetornaCodigoFrete(int idproduto, int idFornecedor, int idTransportador)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(3);
            htParameters["idTransportador"] = idTransportador;
            htParameters["idproduto"] = idproduto;
            htParameters["idFornecedor"] = idFornecedor;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("RetornaCodigoFrete936", dsParameters);

            string codigoFrete = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return codigoFrete;

        }

        /// <summary>
        /// Returns the freight value for idFrete as a decimal. Convert.ToDecimal turns a null reply
        /// into 0.
        /// </summary>
        private decimal RetornaValorFrete(int idFrete)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);
            htParameters["idFrete"] = idFrete;
            
            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("RetornaValorFrete937", dsParameters);

            decimal valorFrete = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return valorFrete;
        }

        /// <summary>
        /// Sends an empty parameter set and returns the server's boolean answer. A null reply
        /// becomes false.
        /// </summary>
        public bool VeirificaConfigAdministradorBalanca()
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);
         
            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("VeirificaConfigAdministradorBalanca2418", dsParameters);

            bool TipoBalanca = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return TipoBalanca;
        }

        /// <summary>
        /// Checks on the server that an entered freight code fits the supplier, product and
        /// carrier. ValidarRetornarCodigoFrete calls this only when the code is greater than zero.
        /// </summary>
        public bool VerificaCodigoFreteValido(int idFrete, int idFornecedor, int idProd, int idTransportador)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(4);

            htParameters["idProd"] = idProd;
            htParameters["idTransportador"] = idTransportador;
            htParameters["idFornecedor"] = idFornecedor;
            htParameters["idFrete"] = idFrete;
            

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("VerificaCodigoFreteValido1865", dsParameters);

            bool freteValido = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return freteValido;
        }

        /// <summary>
        /// Returns whether the lot is open according to the VerificaLoteAberto1763 operation.
        /// </summary>
        private bool VerificaLoteAberto(int idLote)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);
            htParameters["idLote"] = idLote;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("VerificaLoteAberto1763", dsParameters);

            bool loteAberto = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return loteAberto;
        }

        /// <summary>
        /// Used in two ways by CrivoAlarmePesagemTicket. With an empty observation its reply is
        /// read for TicketFoiAlarmado. With the user's observation the operation is called again
        /// and the reply is ignored.
        /// </summary>
        private string VerificarAlarmePesagem(int idTicket, string observacaoAlarme)
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(2);
            htParameters["observacaoAlarme"] = observacaoAlarme;
            htParameters["idTicket"] = idTicket;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("VerificarAlarmePesagem3462", dsParameters);

            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        /// <summary>
        /// Sends an empty parameter set to VerificaTransportadorxVeiculo2180 and returns its
        /// boolean answer.
        /// </summary>
        private bool VerificaTransportadorxVeiculo()
        {
            Brabevex.Collections.BrabevexHashTable htParameters = new Brabevex.Collections.BrabevexHashTable(1);

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(htParameters);

            DataSet dsResult = componBrabevexFrm.ProcessOperation("VerificaTransportadorxVeiculo2180", dsParameters);

            bool transportadorxveiculoExistente = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            htParameters.Dispose();
            htParameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return transportadorxveiculoExistente;
        }

        #region Propriedades

        private Brabevex.Collections.BrabevexHashTable DadosConfig
        {
            get
            {
                // Loaded once per form instance on first access and kept in _dadosConfig. Later
                // reads reuse it without a server call.
                if (_dadosConfig == null)
                {
                    _dadosConfig = new Brabevex.Collections.BrabevexHashTable();
                    _dadosConfig.LoadString(this.ObterDadosConfiguracaoCarvao());
                }
                return _dadosConfig;
            }
        }

        private ControladorBalanca CtrlBalanca
        {
            get
            {
                // Built on first access. Building it reads DadosConfig, so configuration is loaded
                // before the scale controller gets the tare component, the stop-reading button and
                // the automatic weight component.
                if (_ctrlBalanca == null)
                {
                    _ctrlBalanca = new ControladorBalanca(Thread, this, DadosConfig, componTara1, btnPararLeitura, componPesoSaidaAutomatico);
                }
                return _ctrlBalanca;
            }
        }

        private bool UtilizaAlarme
        {
            get
            {
                // _utilizaAlarme stays null until first read, so the UtilizaAlarme key is looked
                // up only once. After that the cached value is returned.
                if (_utilizaAlarme == null)
                {
                    _utilizaAlarme = UtilidadesGn.LerBoolean(DadosConfig, "UtilizaAlarme");
                }

                return (bool)_utilizaAlarme;
            }
        }

        #endregion
        #region Validações

        /// <summary>
        /// Validates the tare in cpoTara1 and, if it is accepted, derives net weight. On any
        /// failure the event is cancelled and componTara is put back to the value captured on
        /// entry. In automatic mode the tare text is not validated and the tare-versus-gross check
        /// is skipped. Example: tare 15000 with gross 12000 in manual mode raises error 10 and
        /// cancels, while in automatic mode it goes straight to CalcularPesoLiquido.
        /// </summary>
        private void ValidarTara(CancelEventArgs e, Boolean automatico)
        {
            // Saved before anything changes so both catch blocks can restore componTara to its
            // earlier value.
            Object taraValue = ((Brabevex.Client.Component.Atomics.BrabevexEditableComponent)componTara).EKValue;

            try
            {
                if (!automatico)
                {
                    componTara1.Validate(cpoTara1.Text);
                }

                // Both fields must be non-empty. If either is blank, nothing is compared or
                // computed and the event is not cancelled.
                if (!cpoTara1.Text.Equals("") && !cpoPesoBruto.Text.Equals(""))
                {
                    decimal taraDecimal = Convert.ToDecimal(cpoTara1.Text);
                    decimal pesoBruto = Convert.ToDecimal(componPesoBruto.PKValue);

                    if (taraDecimal >= pesoBruto && !automatico)
                    {
                        Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 10,
                                                "Tara: " + taraDecimal + " / Peso bruto: " + pesoBruto);
                        Thread.Presentation.ShowException();
                        e.Cancel = true;
                    }

                    else
                    {
                        // CalcularPesoLiquido has already raised error 11 before throwing, so this
                        // block only shows that pending error and does not raise a new one.
                        try
                        {
                            CalcularPesoLiquido(automatico);
                        }

                        catch
                        {
                            if (automatico)
                            {
                                componPesoSaidaAutomatico.Validate(false);
                            }

                            Thread.Presentation.ShowException();
                            componTara.Validate(taraValue);
                            e.Cancel = true;
                        }
                    }                    

                }
            }
            catch
            {
                // Reached when the tare text or gross value cannot be converted, or when manual
                // validation throws. In automatic mode the automatic weight component is set to
                // false before error 6 is raised with the tare text.
                if (automatico)
                {
                    componPesoSaidaAutomatico.Validate(false);
                }

                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6,
                                        "Tara inválida: " + cpoTara.Text);
                Thread.Presentation.ShowException();
                componTara.Validate(taraValue);
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Computes net weight as gross minus tare. Example: 42350 - 15120 gives 27230. componTara
        /// receives the tare as an integer. Convert.ToInt32 rounds a decimal to the nearest
        /// integer, with halves going to the even neighbour, so 27230.5 becomes 27230.
        /// </summary>
        private void CalcularPesoLiquido(Boolean automatico)
        {
            try
            {
                if (!cpoPesoBruto.Text.Equals("") && !cpoTara1.Text.Equals(""))
                {
                    decimal pesoBruto = Convert.ToDecimal(componPesoBruto.PKValue);
                    decimal taraDecimal = Convert.ToDecimal(cpoTara1.Text);
                    decimal calculo = pesoBruto - taraDecimal;

                    componTara.Validate(Convert.ToInt32(taraDecimal));
                    // In manual mode the net value goes through the component's Validate. In
                    // automatic mode it is written directly into the text box.
                    if (!automatico)
                    {
                        componPesoLiquido.Validate(Convert.ToInt32(calculo));
                    }
                    else
                    {
                        cpoPesoLiquido.Text = Convert.ToInt32(calculo).ToString();
                    }
                }
            }

            catch (System.Exception e)
            {
                if (automatico)
                {
                    componPesoSaidaAutomatico.Validate(false);
                }

                // Any pending error is cleared so error 11 carries the original message. The
                // exception is then thrown again with the full description, and ValidarTara's
                // inner catch relies on it.
                Thread.Exception.Clear();
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11, e.Message);
                throw new System.Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Reads supplier, product, carrier and freight code from the form as integers. A code of 0
        /// asks the server for a matching code and fills it in when one comes back. A positive code
        /// that the server rejects is replaced with an empty value, error 34 is raised and the
        /// exception is thrown to the caller. Negative codes match neither branch.
        /// </summary>
        private void ValidarRetornarCodigoFrete()
        {
            int idFornecedor, idProduto, idTransportador, idFrete;
            idFornecedor = Utilidades.ObterValorCampoInteiro(componFornecedor);
            idProduto = Utilidades.ObterValorCampoInteiro(componProduto);
            idTransportador = Utilidades.ObterValorCampoInteiro(componTransportador);
            idFrete = Utilidades.ObterValorCampoInteiro(componCodigoFrete);
            string retornoCodigoFrete = string.Empty;

            if (idFrete == 0)
            {
                retornoCodigoFrete = RetornaCodigoFrete(idProduto, idFornecedor, idTransportador);
                if (!string.IsNullOrEmpty(retornoCodigoFrete))
                {
                    Utilidades.PreencherCampoFormulario(FormCompon, "CodigoFrete", retornoCodigoFrete);
                }
            }
            else if (idFrete > 0 && !VerificaCodigoFreteValido(idFrete, idFornecedor, idProduto, idTransportador))
            {
                // retornoCodigoFrete is still string.Empty at this point, so this blanks the
                // freight code field before the error is thrown.
                Utilidades.PreencherCampoFormulario(FormCompon, "CodigoFrete", retornoCodigoFrete);
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 34);
                throw new System.Exception(Thread.Exception.FullDescription);

            }
        }

        private void CrivoObrigatoriedadeFrete()
        {
            bool crivar = false;

            // The session flag is used once. It is removed as soon as it is found, so the freight
            // code is made required only for this check and not for later ones unless the flag is
            // set again.
            if (Thread.Session.CustomValue.ContainsKey("FrmSaidaMateriaPrimaFreteObrigatorioPesagemTicket"))
            {
                crivar = true;
                Thread.Session.CustomValue.Remove("FrmSaidaMateriaPrimaFreteObrigatorioPesagemTicket");
            }

            if (crivar)
            {
                Hashtable obrigatoriedade = new Hashtable();
                obrigatoriedade.Add(componCodigoFrete.Name, true);
                Utilidades.RedefinirObrigatoriedadeCampos(FormCompon, obrigatoriedade);
            }
        }

        /// <summary>
        /// Runs only when alarms are enabled and the weighing is single-stage. The first call
        /// queries whether the ticket was alarmed.
        /// </summary>
        private void CrivoAlarmePesagemTicket()
        {
            if (this.UtilizaAlarme && !this.EhPesagenDuasEtapas())
            {
                int idTicket = Utilidades.ObterValorCampoInteiro(this.componAutoId);
                String xmlDados = this.VerificarAlarmePesagem(idTicket, string.Empty);
                Brabevex.Collections.BrabevexHashTable htDados = new Brabevex.Collections.BrabevexHashTable();
                htDados.LoadString(xmlDados);

                bool ticketFoiAlarmado = UtilidadesGn.LerBoolean(htDados, "TicketFoiAlarmado");

                // When the ticket was alarmed, the form switches to the alarm tab and refreshes.
                // The user is shown the message, and the server is called again with the
                // observation the user entered. A second refresh then shows the stored result.
                if (ticketFoiAlarmado)
                {
                    this.cpoTabs.SelectedTab = this.cpoTabAlarme;

                    this.FormCompon.RefreshObject();

                    ControleMensagemAlarmePesagem ctrlMsgAlarmePesagem = new ControleMensagemAlarmePesagem();
                    ctrlMsgAlarmePesagem.ApresentarMenasagemTicketFoiAlarmado();

                    this.VerificarAlarmePesagem(idTicket, ctrlMsgAlarmePesagem.ObservacaoAlarme);

                    this.FormCompon.RefreshObject();
                }
            }
        }

        /// <summary>
        /// A weighing counts as two-stage when the second gross weight field holds a value above
        /// zero. Zero, and whatever ObterValorCampoInteiro returns for an empty field, count as
        /// single-stage.
        /// </summary>
        private Boolean EhPesagenDuasEtapas()
        {
            return Utilidades.ObterValorCampoInteiro(this.componPesoBruto2) > 0;
        }

        /// <summary>
        /// Reading UtilizaAlarme here loads the configuration if it has not been loaded yet. When
        /// alarms are off, the alarm tab is removed from the tab control.
        /// </summary>
        private void CrivoApresentarAbaAlarme()
        {
            if (!UtilizaAlarme)
            {
                this.cpoTabs.TabPages.Remove(this.cpoTabAlarme);
            }
        }

        /// <summary>
        /// Marks componTara1 as required on the form through the shared helper, using the
        /// component's Name as the key.
        /// </summary>
        private void ConfigurarObrigatoriedadeCampos()
        {
            Hashtable obrigatoriedade = new Hashtable();
            obrigatoriedade.Add(componTara1.Name, true);
            Utilidades.RedefinirObrigatoriedadeCampos(FormCompon, obrigatoriedade);

        }

        /// <summary>
        /// Suggests a tare from the vehicle record. Nothing happens if the reply is empty, has no
        /// TaraCadastrada key or holds a value of 0 or less. Otherwise the automatic weight
        /// component is set to false, the tare is validated with the second argument true, and
        /// focus moves to the supplier field.
        /// </summary>
        private void CrivoSugerirTaraVeiculo()
        {
            int idVeiculo = Utilidades.ObterValorCampoInteiro(componVeiculo);

            string retornoDados = ObterDadosVeiculo(idVeiculo);

            if (!string.IsNullOrEmpty(retornoDados))
            {
                Brabevex.Collections.BrabevexHashTable dadosConfig = new Brabevex.Collections.BrabevexHashTable();
                dadosConfig.LoadString(retornoDados);

                if (dadosConfig.ContainsKey("TaraCadastrada"))
                {
                    int tara = UtilidadesGn.LerInt(dadosConfig, "TaraCadastrada");
                    if (tara > 0)
                    {
                        componPesoSaidaAutomatico.Validate(false);
                        componTara1.Validate(tara, true);
                        componFornecedor.Focus();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container when called from Dispose rather than from a
        /// finalizer. It then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
