/*
 * Turns a second gross-weight entry, typed by hand or fed by a scale controller, into a total
 * gross weight, a net weight after tare, a check against the lot's remaining balance and a signed
 * difference from the note weight. Configuration and vehicle data are loaded once into cached hash
 * tables, and these feed the scale controller and the alarm flag. A weight edit goes through
 * ValidarPesoBruto, which calls AtualizarPesoBrutoTotal, CalcularPesoLiquido and ValidarSaldoLote
 * in that order, because each one reads the field the previous one wrote. Any failure there
 * restores the previous second gross value and cancels the edit. The alarm methods share the
 * cached UtilizaAlarme value, so the alarm tab is selected only when it was not removed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.SGE.Fronteira;
using PelsaZa.SGE.Siderurgia.ControleCl;
using Brabevex;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Client;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmSaidaProdutoAcabadoBitrem : FrmBrabevexDataEntry
    {
        #region Metodos

        /// <summary>
        /// Packs date, lot id and net weight into a three-entry parameter set, runs the named
        /// server operation on it and converts its returned value to bool. The parameter table and
        /// the input DataSet are disposed before returning.
        /// </summary>
        bool VerificarPossibilidadeExpedicao(DateTime data, decimal pesoLiquido, int idLote)
        {
            BrabevexHashTable parameterSet = new BrabevexHashTable(3);
            parameterSet["data"] = data;
            parameterSet["idLote"] = idLote;
            parameterSet["pesoLiquido"] = pesoLiquido;
            DataSet inputtedDataSet = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameterSet);
            DataSet returnedDataSet = componBrabevexFrm.ProcessOperation("VerificarPossibilidadeExpedicao3498", inputtedDataSet);
            bool returnedValue = System.Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(returnedDataSet));
            parameterSet.Dispose();
            parameterSet = null;
            inputtedDataSet.Dispose();
            inputtedDataSet = null;
            return returnedValue;
        }

        /// <summary>
        /// Loads the configuration string into a hash table on first access and reuses it for the
        /// life of the form.
        /// </summary>
        BrabevexHashTable DadosConfig
        {
            get
            {
                if (_dadosConfig == null)
                {
                    _dadosConfig = new BrabevexHashTable();
                    _dadosConfig.LoadString(ObterDadosConfiguracaoCarvao());
                }

                return _dadosConfig;
            }
        }

        /// <summary>
        /// The vehicle table is built from the vehicle-set type value read on first access. It is
        /// rebuilt only if _dadosVeiculo is set back to null, so a later change of that field does
        /// not reload it here.
        /// </summary>
        BrabevexHashTable DadosVeiculo
        {
            get
            {
                if (_dadosVeiculo == null)
                {
                    _dadosVeiculo = new BrabevexHashTable();

                    int valor = Utilidades.ObterValorCampoInteiro(componTipoConjuntoVeiculo);
                    _dadosVeiculo.LoadString(ObterInfoVeiculo(valor));
                }

                return _dadosVeiculo;
            }
        }

        /// <summary>
        /// Created on first access and bound to the second gross field, the stop-reading button and
        /// the automatic-weight control, so the controller can write readings into the form and
        /// toggle those controls.
        /// </summary>
        ControladorBalanca CtrlBalanca
        {
            get
            {
                if (_ctrlBalanca == null)
                {
                    _ctrlBalanca = new ControladorBalanca(this.Thread, this, this.DadosConfig, componPesoBruto2, btnPararLeitura, componPesoSaidaAutomatico);
                }
                return _ctrlBalanca;
            }
        }

        /// <summary>
        /// Uses a nullable cache so the configuration key is read only once, whether its value is
        /// true or false.
        /// </summary>
        bool UtilizaAlarme
        {
            get
            {
                if (_utilizaAlarme == null)
                {
                    _utilizaAlarme = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.LerBoolean(DadosConfig, "UtilizaAlarme");
                }
                return (bool)_utilizaAlarme;
            }
        }

        /// <summary>
        /// Not cached itself, but it reads from the cached DadosVeiculo table.
        /// </summary>
        bool VeiculoNecessitaPesagemEmDuasEtapas
        {
            get
            {
                return UtilidadesGn.LerBoolean(DadosVeiculo, "NecessitaPesagemDuasEtapas");
            }
        }

        #endregion

        #region Crivos

        /// <summary>
        /// A positive second gross weight locks the field and the automatic toggle and hides the
        /// stop button. Zero, negative or empty input re-enables them and restarts the scale
        /// reading. Reading CtrlBalanca in the else-if also creates the controller on first use.
        /// </summary>
        void CrivoEdicaoPesoBruto()
        {
            if (Utilidades.ObterValorCampoDecimal(componPesoBruto2) > 0)
            {
                Utilidades.HabilitarComponente(componPesoBruto2, false);

                Utilidades.HabilitarComponente(componPesoSaidaAutomatico, false);
                btnPararLeitura.Visible = false;

            }
            else if (CtrlBalanca != null )
            {
                Utilidades.HabilitarComponente(componPesoBruto2, true);

                Utilidades.HabilitarComponente(componPesoSaidaAutomatico, true);
                btnPararLeitura.Visible = true;
                CtrlBalanca.PermitirPesoAutomatico();
                CtrlBalanca.ReiniciarLeituraBalanca();
            }
        } 

        /// <summary>
        /// valorOriginal is kept so a failed recalculation can put the field back as it was. The
        /// inner catch returns, so its errors never reach the outer catch.
        /// </summary>
        void ValidarPesoBruto(System.ComponentModel.CancelEventArgs e, bool automatico)
        {
            object valorOriginal = componPesoBruto2.EKValue;
            try
            {
                componPesoBruto2.Validate(cpoPesoBruto2.Text);

                if (componPesoBruto2.ValueChanged)
                {

                    try
                    {

                        // The order is required: the total gross weight written first is read by
                        // the net calculation, and the net value it writes is read by the lot
                        // balance check.
                        AtualizarPesoBrutoTotal(automatico);
                        CalcularPesoLiquido(automatico);
                        ValidarSaldoLote();
                    }
                    catch
                    {
                        // Also reached when ValidarSaldoLote rejects the weight. The field reverts
                        // to its prior value and e.Cancel keeps focus on it.
                        Thread.Presentation.ShowException();
                        componPesoBruto2.Validate(valorOriginal);
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch
            {
                // Reached when the typed text fails validation. The error is reported with the
                // offending text, and the field is then cleared instead of restored.
                if (automatico)
                {
                    componPesoBruto2.Validate(false);
                }

                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6, "Bruto inválido: " + cpoPesoBruto2.Text);
                Thread.Presentation.ShowException();

                //valor invalido para campo peso bruto, limpa campo
                componPesoBruto2.Validate("");

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sums both gross readings, for example 25000 + 18000 = 43000. Manual entry goes through
        /// Validate, while automatic readings write the text directly.
        /// </summary>
        void AtualizarPesoBrutoTotal(bool automatico)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric first-gross text. The second
                // gross uses TryParse, so empty text counts as 0.
                int cpoPesoBruto1Val = System.Convert.ToInt32(cpoPesoBruto1.Text);
                int cpoPesoBruto2Val = 0;
                int.TryParse(cpoPesoBruto2.Text, out cpoPesoBruto2Val);

                int pesoBrutoTotal = cpoPesoBruto1Val + cpoPesoBruto2Val;

                if (!automatico)
                {
                    componPesoBruto.Validate(pesoBrutoTotal);
                }
                else
                {
                    cpoPesoBruto.Text = pesoBrutoTotal.ToString();
                }

            }
            catch(Exception e)
            {
                // Any failure is reported as message 11 and rethrown with the full description for
                // ValidarPesoBruto to handle.
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11, e.Message);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// The lookup buttons are enabled only while Utilidades.ModoEdicao reports the form is not
        /// in edit mode.
        /// </summary>
        void CorrigirProblemaLupa()
        {
            bool habilitar = !Utilidades.ModoEdicao(FormCompon);
            btnVeiculo.Enabled = habilitar;
            btnMotorista.Enabled = habilitar;
            btnCliente.Enabled = habilitar;
            btnTransportador.Enabled = habilitar;
            btnBalanceiroSaida.Enabled = habilitar;
            btnLote.Enabled = habilitar;
            btnProduto.Enabled = habilitar;
            btnCodigoFrete.Enabled = habilitar;
        }

        /// <summary>
        /// Example: note 30000 and net 29500 give 500 with a "+" label in green, and net 31000
        /// gives 1000 with a "-" label in red. If either field is empty, the label and color are
        /// reset and the difference is cleared.
        /// </summary>
        void VerificarDiferença()
        {
            if (cpoPesoNota.Text != "" && cpoPesoLiquido.Text != "")
            {
                decimal PesoNota = Convert.ToDecimal(componPesoNota.PKValue);
                decimal PesoLiquido = Convert.ToDecimal(componPesoLiquido.PKValue);

                decimal Diferenca = new decimal(0);
                if (PesoNota > PesoLiquido)
                {
                    Diferenca = PesoNota - PesoLiquido;
                    lblDiferenca.Text = "Diferença +";
                    this.cpoDiferenca.ForeColor = Color.Green;
                }

                else
                {
                    Diferenca = PesoLiquido - PesoNota;
                    lblDiferenca.Text = "Diferença -";
                    this.cpoDiferenca.ForeColor = Color.Red;
                }

                // Equal weights fall into the red "-" branch, but the difference field is cleared
                // rather than showing 0.
                if (Diferenca == new decimal(0))
                {
                    componDiferenca.Validate(null);
                }
                else
                {
                    componDiferenca.Validate(Diferenca);
                }
            }
            else
            {
                lblDiferenca.Text = "Diferença";
                this.cpoDiferenca.ForeColor = Color.Blue;
                componDiferenca.Validate(null);
            }
        }

        /// <summary>
        /// The guard checks the second gross and tare texts, but the subtraction uses the total
        /// gross, for example 43000 - 15000 = 28000. If either guard text is empty, the net field
        /// is cleared.
        /// </summary>
        void CalcularPesoLiquido(bool automatico)
        {
            try
            {
                if (!String.IsNullOrEmpty(cpoPesoBruto2.Text) &&
                    !String.IsNullOrEmpty(cpoTara.Text))
                {
                    int cpoPesoBrutoVal = Convert.ToInt32(cpoPesoBruto.Text);
                    int cpoTaraVal = Convert.ToInt32(componTara.PKValue);

                    int pesoLiquido = cpoPesoBrutoVal - cpoTaraVal;

                    if (!automatico)
                    {
                        componPesoLiquido.Validate(Convert.ToInt32(pesoLiquido));
                    }
                    else
                    {
                        cpoPesoLiquido.Text = Convert.ToInt32(pesoLiquido).ToString();
                    }
                }
                else
                {
                    componPesoLiquido.Validate("");
                }
            }
            catch(Exception e)
            {
                // Clearing first makes FullDescription carry only this error.
                Thread.Exception.Clear();
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 11, e.Message);
                componPesoLiquido.Validate("");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Skipped when net weight or lot is empty, or when NotaFiscalxTicket() is true. Otherwise
        /// a positive net weight above the lot balance is rejected.
        /// </summary>
        void ValidarSaldoLote()
        {
            if (!cpoPesoLiquido.Text.Equals("") && !cpoLote.Text.Equals("") && !NotaFiscalxTicket())
            {
                decimal SaldoLote = ObterSaldoLotePA(System.Convert.ToInt32(componLote.PKValue));
                // The net text is divided by 100 before the comparison, for example 280000 becomes
                // 2800.
                decimal pesoLiquido = Convert.ToInt32(cpoPesoLiquido.Text) / (new decimal(100));

                if (pesoLiquido > new decimal(0) && SaldoLote < pesoLiquido)
                {
                    // Stops the scale and blocks automatic weighing before clearing the net
                    // weight, so no new reading refills the field while the error is shown.
                    if (CtrlBalanca != null)
                    {
                        CtrlBalanca.PararLeituraBalanca();
                        CtrlBalanca.ProibirPesoAutomatico();
                        componPesoLiquido.Validate("");
                    }

                    string vl = string.Format("Saldo do Lote :{0} Peso líquido : {1}", SaldoLote, pesoLiquido);
                    Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 12, vl);
                    throw new BrabevexException(Thread.Exception.FullDescription);
                }
            }
        }

        /// <summary>
        /// Asks the server whether the ticket was alarmed. If it was, the form shows the alarm tab
        /// and a message, sends the observation collected by the message controller in a second
        /// call, and refreshes the form after each step.
        /// </summary>
        void CrivoAlarmePesagemTicket()
        {
            if (UtilizaAlarme)
            {
                int id_Ticket = Utilidades.ObterValorCampoInteiro(componAutoId);

                string dadosAlarme = VerificarAlarmePesagem(id_Ticket, "");

                BrabevexHashTable dadosAlarmeHash = new BrabevexHashTable();
                dadosAlarmeHash.LoadString(dadosAlarme);

                bool ticketFoiAlarmado = UtilidadesGn.LerBoolean(dadosAlarmeHash, "TicketFoiAlarmado");

                if (ticketFoiAlarmado)
                {
                    cpoTabs.SelectedTab = cpoTabAlarme;
                    this.FormCompon.RefreshObject();

                    ControleMensagemAlarmePesagem controle = new ControleMensagemAlarmePesagem();
                    controle.ApresentarMenasagemTicketFoiAlarmado();
                    VerificarAlarmePesagem(id_Ticket, controle.ObservacaoAlarme);
                    this.FormCompon.RefreshObject();
                }
            }
        }

        /// <summary>
        /// The tab is removed only when alarms are off. Because UtilizaAlarme is cached,
        /// CrivoAlarmePesagemTicket never selects the removed tab.
        /// </summary>
        void CrivoApresentarAbaAlarme()
        {
            if (!UtilizaAlarme)
            {
                cpoTabs.TabPages.Remove(cpoTabAlarme);
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not from a finalizer.
            // The base class is always called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
