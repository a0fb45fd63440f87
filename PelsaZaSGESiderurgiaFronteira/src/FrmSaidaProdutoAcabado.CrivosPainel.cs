/*
 * Holds the checks and external-panel helpers of the finished-product exit form. The freight check
 * reads client, product, carrier and freight code from form fields. It then either fills
 * CodigoFrete from RetornaCodigoFrete or checks the code already entered, raising an error through
 * Thread.Exception and throwing when the check fails. Other checks change field requirements
 * through RedefinirObrigatoriedadeCampos, read settings parsed from strings into
 * BrabevexHashTable, and manage the alarm tab. Panel code builds controlePainel from a serial
 * configuration, and sends go through EnviarInformacaoPainel, whose modoSegurancaPainel flag
 * decides whether send failures are shown to the user.
 */
#region[Using]
using System;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using System.Collections;
using Brabevex.Collections;
using Brabevex.Client.Presentation.Forms;
using PelsaZa.SGE.Siderurgia.Fronteira;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Siderurgia.ControleCl;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleSv;
using ManagerOfficeManager = PelsaZa.OfficeManager.ControleCl.Utilidades;
#endregion

namespace PelsaZa.SGE.Siderurgia.Fronteira
{
    public partial class FrmSaidaProdutoAcabado : FrmBrabevexDataEntry
    {
        #region[Crivos]
        /// <summary>
        /// Does nothing unless PodeValidarRetornarCodigoFrete allows it. A code of zero, or a true
        /// SugerirFrete, makes it look up and fill a code and store the client, product and carrier
        /// in the ultimo fields. Otherwise a positive code is kept but checked against those three
        /// values, and a failed check raises message 30 of PACOTE_MENSAGENS_ERRO and throws, which
        /// stops the caller.
        /// </summary>
        private void ValidarRetornarCodigoFrete()
        {
            // All four values are read before the guard, so the ultimo fields receive the values
            // as they stood on entry.
            int clienteAtual = ManagerOfficeManager.ObterValorCampoInteiro(componCliente);
            int produtoAtual = ManagerOfficeManager.ObterValorCampoInteiro(componProduto);
            int transportadorAtual = ManagerOfficeManager.ObterValorCampoInteiro(componTransportador);
            int codigoFreteAtual = ManagerOfficeManager.ObterValorCampoInteiro(componCodigoFrete);

            if (PodeValidarRetornarCodigoFrete())
            {
                if (codigoFreteAtual == 0 || SugerirFrete())
                {
                    string _RetornaCodigoFrete = RetornaCodigoFrete(produtoAtual, clienteAtual, transportadorAtual);

                    ManagerOfficeManager.PreencherCampoFormulario(FormCompon, "CodigoFrete", _RetornaCodigoFrete);

                    ultimoCliente = clienteAtual;
                    ultimoProduto = produtoAtual;
                    ultimoTransportador = transportadorAtual;
                }
                else if (codigoFreteAtual > 0)
                {
                    if (!VerificaCodigoFreteValido(codigoFreteAtual, clienteAtual, produtoAtual, transportadorAtual))
                    {
                        Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 30, "");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
            }
        }
        private void CrivoObrigatoriedadeFrete()
        {
            bool MostrarCriticaFreteObrigatorio = false;
            
            // The session key works as a one-shot flag: it is removed as soon as it is seen, so
            // the requirement change applies only to the first call after the key was set.
            if (Thread.Session.CustomValue.ContainsKey("FrmSaidaProdutoAcabadoFreteObrigatorioPesagemTicket"))
            {
                MostrarCriticaFreteObrigatorio = true;
                Thread.Session.CustomValue.Remove("FrmSaidaProdutoAcabadoFreteObrigatorioPesagemTicket");
            }
            
            if (MostrarCriticaFreteObrigatorio)
            {
                Hashtable PermitirPreenchimentoCampos = new Hashtable();

                // Only CodigoFrete is placed in the table, so RedefinirObrigatoriedadeCampos
                // receives no other field.
                PermitirPreenchimentoCampos.Add(this.componCodigoFrete.Name, true);
                ManagerOfficeManager.RedefinirObrigatoriedadeCampos(FormCompon, PermitirPreenchimentoCampos);
            } 
        }
        private void CrivoAlarmePesagemTicket()
        {
            // Verifica se utiliza o alarme de ticket pesagem
            if (UtilizaAlarme)
            {
                int _AutoId = ManagerOfficeManager.ObterValorCampoInteiro(componAutoId);
                // Called first with an empty observation to read the ticket's alarm settings as a
                // string, and again below with the observation collected by the message.
                string _configuracao = VerificarAlarmePesagem(_AutoId, string.Empty);
                BrabevexHashTable _HashTable = new BrabevexHashTable();
                _HashTable.LoadString(_configuracao);

                // Verificar se o ticket foi marcado com ticket alarmado
                bool _TicketFoiAlarmado = UtilidadesGn.LerBoolean(_HashTable, "TicketFoiAlarmado");

                if (_TicketFoiAlarmado)
                {
                    // Seleciona a aba de alarme
                    cpoTabs.SelectedTab = cpoTabAlarme;
                    // Refreshes after the tab switch so the alarm tab is already showing when the
                    // message dialog opens.
                    FormCompon.RefreshObject();

                    ControleMensagemAlarmePesagem _MensagemAlarmePesagem = new ControleMensagemAlarmePesagem();
                    _MensagemAlarmePesagem.ApresentarMenasagemTicketFoiAlarmado();

                    // The string returned by this second call is not read.
                    VerificarAlarmePesagem(_AutoId, _MensagemAlarmePesagem.ObservacaoAlarme);
                    FormCompon.RefreshObject();
                }
            }
        }
        private void CrivoApresentarAbaAlarme()
        {
            // With no alarm in use the tab is removed from the tab control entirely rather than
            // hidden.
            if (!UtilizaAlarme)
                this.cpoTabs.TabPages.Remove(cpoTabAlarme);
        }
        private void CrivoCalculoPesoLiquido()
        {
            Hashtable PermitirPreenchimentoCampos = new Hashtable();

            // The flag is the inverse of VeiculoNecessitaPesagemEmDuasEtapas, so a vehicle that
            // needs two-stage weighing passes false for PesoLiquido.
            PermitirPreenchimentoCampos.Add(this.componPesoLiquido.Name, !VeiculoNecessitaPesagemEmDuasEtapas);
            ManagerOfficeManager.RedefinirObrigatoriedadeCampos(FormCompon, PermitirPreenchimentoCampos);
        }
        private void CrivoPesagensEmDuasEtapas()
        {
            int TipoConjuntoVeiculo = ManagerOfficeManager.ObterValorCampoInteiro(componTipoConjuntoVeiculo);
            string _DadosTipoConjuntoVeiculo = ObterDadosTipoVeiculo(TipoConjuntoVeiculo);

            if (!string.IsNullOrEmpty(_DadosTipoConjuntoVeiculo))
            {
                BrabevexHashTable _HashTable = new BrabevexHashTable();
                _HashTable.LoadString(_DadosTipoConjuntoVeiculo);

                bool PesagemDuasEtapas = UtilidadesGn.LerBoolean(_HashTable, "PesagemDuasEtapas");
                int Tara2 = ManagerOfficeManager.ObterValorCampoInteiro(componTara2);

                // Example: a vehicle type with PesagemDuasEtapas true and Tara2 of 0 raises the
                // error and throws. An empty type description skips the check entirely.
                if (PesagemDuasEtapas && Tara2 <= 0)
                {
                    Thread.Exception.Raise("OfficeManager", 6, "O Tipo de Veículo informado necessita da pesagem em duas etapas, por isso é obrigatório registrar a Tara2.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }
            }
        }
        private void ConfigurarPainelExibicao()
        {
            string _configPainelExterno = ObterConfiguracaoSerialPainelMensagem();

            // With no configuration string controlePainel is not assigned here, and
            // EnviarInformacaoPainel skips sending while it is null.
            if (!string.IsNullOrEmpty(_configPainelExterno))
            {
                BrabevexHashTable _HashConfigPainelExterno = UtilidadesGn.Desserializar(_configPainelExterno);

                controlePainel = new PelsaZa.SGE.Siderurgia.ControleCl.ControlePainelExternoBalanca(_HashConfigPainelExterno);
                controlePainel.botaoAumentarFonte = btnAumentarFonte;
                controlePainel.botaoDiminuirFonte = btnDiminuirFonte;
                // Called after controlePainel is assigned, because
                // RedefinirPosicaoComandoConfiguracaoPainel does nothing while it is null.
                RedefinirPosicaoComandoConfiguracaoPainel();
            }
        }
        private void ControlarExibicaoPesoCaminhao()
        {
            // Não executar em modo de edição
            if (!ManagerOfficeManager.ModoEdicao(FormCompon))
            {
                // Sends the vehicle text followed by one space.
                EnviarInformacaoPainel(this.cpoVeiculo.Text + " ");
            }
        }

        #region[EnviarInformacaoPainel]
        /// <summary>
        /// Catches every exception from the panel. When modoSegurancaPainel is true the user is
        /// asked; answering Yes clears the flag, so later failures pass silently, while No or
        /// Cancel keeps it set and the next failure asks again.
        /// </summary>
        private void EnviarInformacaoPainel(string mensagem)
        {
            try
            {
                if (controlePainel != null)
                    controlePainel.EnviarInformacaoPainel(mensagem);
            }
            catch (Exception ex)
            {
                if (modoSegurancaPainel)
                {
                    DialogResult _result = MessageBox.Show("Erro ao enviar mensagem ao painel: " + ex.Message +
                                                            System.Environment.NewLine +
                                                                "Este erro ocorreu pois o painel está configurado para a balanca." +
                                                            System.Environment.NewLine +
                                                                "Caso queira ignorar este erro em caráter de exceção clique em SIM",
                                                                    "Aviso",
                                                                        MessageBoxButtons.YesNoCancel,
                                                                            MessageBoxIcon.Error);

                    modoSegurancaPainel = _result == DialogResult.Yes ? false : true;
                }
            }
        }
        #endregion

        private void RedefinirPosicaoComandoConfiguracaoPainel()
        {
            if (controlePainel != null)
            {
                btnTextoInformativoCtrlFonte.Text = "Tamanho Fonte Painel";
                // Puts the label above the buttons, e.g. cpoDiferenca.Top 200 and a button height
                // of 25 give 200 - 25 + 5 = 180.
                btnTextoInformativoCtrlFonte.Top = cpoDiferenca.Top - btnAumentarFonte.Height + 5;
                btnTextoInformativoCtrlFonte.Left = cpoGusaLingotado.Left - 10;
                btnAumentarFonte.Top = cpoDiferenca.Top;
                btnAumentarFonte.Left = cpoGusaLingotado.Left;
                btnDiminuirFonte.Top = cpoDiferenca.Top;
                // The decrease button sits on the same row, 5 pixels to the right of the increase
                // button.
                btnDiminuirFonte.Left = btnAumentarFonte.Right + 5;
            }
        }
        /// <summary>
        /// Disables the vehicle, exit weigher and product lookup buttons, and does not re-enable
        /// them.
        /// </summary>
        private void DesabilitarLupaBrabevex()
        {
            this.btnVeiculo.Enabled = false;
            this.btnBalanceiroSaida.Enabled = false;
            this.btnProduto.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true and the container
            // exists; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
