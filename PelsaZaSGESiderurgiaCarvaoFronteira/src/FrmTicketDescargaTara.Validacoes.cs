/*
 * Handles the tare-weighing step of a charcoal unload ticket form: loading the form, checking
 * field input, and keeping the derived weight, volume and density fields in step. Each server call
 * follows one pattern: pack named arguments into a BrabevexHashTable, build a parameter DataSet,
 * run a named operation through componBrabevexFrm.ProcessOperation, and convert the single
 * returned value. The validators usually keep the field's previous value, commit the typed text,
 * and rerun the dependent calculations only when the value changed. On failure they raise a
 * numbered error, show it, restore the old value and set e.Cancel. Configuration (DadosConfig) and
 * the scale controller (CtrlBalanca) are built lazily on first use and then cached.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation;
using Brabevex.Collections;

using PelsaZa.OfficeManager.ControleCl;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class FrmTicketDescargaTara : FrmBrabevexDataEntry
	{
        /// <summary>
        /// Runs the fill in three fixed stages, pre, main and post, so later stages see what
        /// earlier ones set; any exception from a stage stops the remaining ones.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {

                componBrabevexFrm.FillObjectPre(refreshing);

                componBrabevexFrm.FillObject(refreshing);

                componBrabevexFrm.FillObjectPos(refreshing);
            }
            catch (Exception e)
            {
                // A generic error is raised only when no error number is already recorded, so a
                // more specific error raised deeper in the fill keeps its number and message when
                // shown.
                if (Thread.Exception.Number == 0)
                    Thread.Exception.Raise("BrabevexCl", (short)BrabevexErrorList.BrabevexAuxFormRaise, e.Message, e);

                Thread.Presentation.ShowException();
            }
        }

        public void brabevexObject_LeaveExpansion()
        {
        }

        public void brabevexObject_UpdateTree()
        {
        }


        /// <summary>
        /// Passes all eleven measurements under their own names to the server operation and returns
        /// its single result as a decimal; the table capacity of 11 equals the number of entries.
        /// </summary>
        private decimal CalcularMetragem (int idFornecedor, decimal diferencaAltura, string maisMenos, decimal umidade, decimal cinzas, decimal alturaGaiola, decimal larguraGaiola, decimal comprimentoGaiola, decimal descontoTico, decimal descontoTerraAbsoluto, decimal descontoTerraPercentual)
        {
            BrabevexHashTable parameters = new BrabevexHashTable(11);

            parameters["alturaGaiola"] = alturaGaiola;
            parameters["comprimentoGaiola"] = comprimentoGaiola;
            parameters["descontoTico"] = descontoTico;
            parameters["maisMenos"] = maisMenos;
            parameters["umidade"] = umidade;
            parameters["diferencaAltura"] = diferencaAltura;
            parameters["cinzas"] = cinzas;
            parameters["idFornecedor"] = idFornecedor;
            parameters["descontoTerraAbsoluto"] = descontoTerraAbsoluto;
            parameters["descontoTerraPercentual"] = descontoTerraPercentual;
            parameters["larguraGaiola"] = larguraGaiola;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet dsResult = componBrabevexFrm.ProcessOperation("CalcularMetragem1842", dsParameters);

            // Convert.ToDecimal turns a null returned value into 0, which SugerirMetragem treats
            // as no suggestion.
            decimal retorno = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            // The parameter objects are released only after the returned value has been read,
            // because the result is taken from the result set, not from them.
            parameters.Dispose();
            parameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        /// <summary>
        /// Sends the vehicle id and a tare value to the server and returns the operation's reply as
        /// text; Convert.ToString turns a null reply into an empty string.
        /// </summary>
        private string DefinirTaraVeiculoSeIndefinida(int idVeiculo, int tara)
        {
            BrabevexHashTable parameters = new BrabevexHashTable(2);

            parameters["tara"] = tara;
            parameters["idVeiculo"] = idVeiculo;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet dsResult = componBrabevexFrm.ProcessOperation("DefinirTaraVeiculoSeIndefinida852", dsParameters);

            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            parameters.Dispose();
            parameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        /// <summary>
        /// Returns the server's reply for the ticket as text; the overload without parameters below
        /// reads it as XML and treats null or empty as no alarms.
        /// </summary>
        private string EstimarAlarmesPotenciais(int idTicket)
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            parameters["idTicket"] = idTicket;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet dsResult = componBrabevexFrm.ProcessOperation("EstimarAlarmesPotenciais3567", dsParameters);

            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            parameters.Dispose();
            parameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        /// <summary>
        /// Asks the server whether the lot is open; a null reply converts to false.
        /// </summary>
        public bool LoteAberto(int idLote)
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);

            parameters["idLote"] = idLote;

            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet dsResult = componBrabevexFrm.ProcessOperation("LoteAberto1916", dsParameters);

            bool retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            parameters.Dispose();
            parameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        /// <summary>
        /// Sends an empty parameter table because the operation needs no arguments; the reply is
        /// the text that DadosConfig parses with LoadString.
        /// </summary>
        private string ObterDadosConfiguracaoCarvao()
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);


            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet dsResult = componBrabevexFrm.ProcessOperation("ObterDadosConfiguracaoCarvao853", dsParameters);

            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            parameters.Dispose();
            parameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        /// <summary>
        /// Returns the vehicle's dimensions as the server's raw text reply, unparsed.
        /// </summary>
        private string ObterDimensoesVeiculo(int idVeiculo)
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            parameters["idVeiculo"] = idVeiculo;


            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet dsResult = componBrabevexFrm.ProcessOperation("ObterDimensoesVeiculo851", dsParameters);

            string retorno = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            parameters.Dispose();
            parameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        /// <summary>
        /// A true reply makes DataExpirada show the overdue-revision warning.
        /// </summary>
        private bool VerificarDataDeRevisao(int idVeiculo)
        {
            BrabevexHashTable parameters = new BrabevexHashTable(1);
            parameters["idVeiculo"] = idVeiculo;


            DataSet dsParameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parameters);
            DataSet dsResult = componBrabevexFrm.ProcessOperation("VerificarDataDeRevisao854", dsParameters);

            bool retorno = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(dsResult));

            parameters.Dispose();
            parameters = null;
            dsParameters.Dispose();
            dsParameters = null;

            return retorno;
        }

        #region Propriedades
        /// <summary>
        /// The configuration is fetched and parsed on first access only and then reused for the
        /// form's lifetime, so later server-side changes are not seen until a new form is opened.
        /// </summary>
        private BrabevexHashTable DadosConfig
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
        /// Built on first use with the cached configuration, so first access may also trigger the
        /// configuration request; it receives the first tare field, the stop-reading button and the
        /// automatic-weight flag field.
        /// </summary>
        private PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca CtrlBalanca
        {
            get
            {
                if (_ctrlBalanca == null)
                    _ctrlBalanca = new PelsaZa.SGE.Siderurgia.ControleCl.ControladorBalanca(Thread, this, DadosConfig, componTara1, btnPararLeitura, componPesoSaidaAutomatico);

                return _ctrlBalanca;
            }
        }
        #endregion  

        /// <summary>
        /// The total tare is the sum of both partial tares, e.g. 12000 + 3500 = 15000.
        /// </summary>
        private void AtualizarTaraTotal()
        {
            int tara1 = Utilidades.ObterValorCampoInteiro(componTara1);
            int tara2 = Utilidades.ObterValorCampoInteiro(componTara2);

            int taraTotal = tara1 + tara2;

            // A zero total clears the field instead of writing 0, so an empty tare stays empty and
            // TaraFoiInformada stays false.
            if (taraTotal > 0)
                componTara.Validate(taraTotal);
            else
                componTara.Validate(String.Empty);
        }

        /// <summary>
        /// Compares the tare as a decimal; TaraFoiInformada compares it as an integer, and both
        /// require a value above zero.
        /// </summary>
        private bool LancouTara()
        {
            return Utilidades.ObterValorCampoDecimal(componTara) > 0;
        }

        /// <summary>
        /// Fills only blank date and time fields with the current day and time, so values already
        /// typed or loaded are never overwritten.
        /// </summary>
        private void PreencherDataHoraDescarga()
        {
            if (cpoDataEntradaDescarga.Text.Equals(""))
                componDataEntradaDescarga.Validate(DateTime.Today);

            if (cpoHoraEntradaDescarga.Text.Equals(""))
                componHoraEntradaDescarga.Validate(DateTime.Now.ToShortTimeString());

            if (cpoDataSaidaDescarga.Text.Equals(""))
                componDataSaidaDescarga.Validate(DateTime.Today);

            if (cpoHoraSaidaDescarga.Text.Equals(""))
                componHoraSaidaDescarga.Validate(DateTime.Now.ToShortTimeString());
        }

        /// <summary>
        /// Same rule for the exit date and time: blanks get the current values, filled fields are
        /// kept.
        /// </summary>
        private void PreencherDataHoraSaida()
        {
            if (cpoDataSaida.Text.Equals(""))
                componDataSaida.Validate(DateTime.Today);

            if (cpoHoraSaida.Text.Equals(""))
                componHoraSaida.Validate(DateTime.Now.ToShortTimeString());
        }

        /// <summary>
        /// Records the logged-in session user as the weigher on exit.
        /// </summary>
        private void PreencherBalanceiro()
        {
            componBalanceiroSaida.Validate(Thread.Session.UserId);
        }

        /// <summary>
        /// Commits the first tare from the text box; a manual entry (automatico false) also clears
        /// the automatic-weight flag.
        /// </summary>
        void ValidarTara(CancelEventArgs e, bool automatico)
        {
            try
            {
                componTara1.Validate(cpoTara1.Text);

                if (!automatico)
                    componPesoSaidaAutomatico.Validate(false);


                if (componTara1.ValueChanged)
                {
                    // A new first tare discards the second tare, so the total becomes the first
                    // tare alone until the second is entered again.
                    componTara2.Validate(String.Empty);

                    AtualizarTaraTotal();

                    // Errors thrown by the net-weight and density calculation also land in the
                    // catch below, which reports them as an invalid tare and clears the field.
                    CalcularPesoLiquidoDensidade(automatico);
                }
            }
            catch
            {
                // The tare field is cleared rather than restored, and e.Cancel keeps focus in the
                // field.
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6, "Tara inválida: " + cpoTara1.Text);
                Thread.Presentation.ShowException();
                Utilidades.LimparComponente(componTara1);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Asks the server for a suggested volume and writes it into componMetragem; it returns
        /// true only when a value above zero was written.
        /// </summary>
        private bool SugerirMetragem()
        {
            try
            {
                int idVeiculo = Utilidades.ObterValorCampoInteiro(componPlacaVeiculo);

                // A suggestion needs the height difference, the plus/minus choice and a vehicle id
                // above zero; otherwise nothing is written and false is returned.
                if ((!cpoDiferencaAltura.Text.Equals("")) && (!cpoAlturaMaisMenos.Text.Equals("") && 0 < idVeiculo))
                {
                    // The soil discount field is sent as the absolute discount, and the percentage
                    // discount is always sent as 0.
                    decimal valorMetragem = CalcularMetragem(Utilidades.ObterValorCampoInteiro(componFornecedorCarvao), Utilidades.ObterValorCampoDecimal(componDiferencaAltura), componAlturaMaisMenos.PKValue.ToString(), Utilidades.ObterValorCampoDecimal(componUmidade), Utilidades.ObterValorCampoDecimal(componCinza), Utilidades.ObterValorCampoDecimal(componAlturaMedida), Utilidades.ObterValorCampoDecimal(componLarguraMedida), Utilidades.ObterValorCampoDecimal(componComprimentoMedido), Utilidades.ObterValorCampoDecimal(componDescontoTico), Utilidades.ObterValorCampoDecimal(componDescontoTerra), 0.0m);

                    if (valorMetragem > 0)
                    {
                        // Rounded to three decimals, e.g. 42.12345 becomes 42.123.
                        componMetragem.Validate(Math.Round(valorMetragem, 3));
                        return true;
                    }
                }

            }
            catch(Exception e)
            {
                // Errors are handled here and not rethrown, so the validators that call this
                // method do not see them.
                Thread.Exception.Raise ( PACOTE_MENSAGENS_ERRO, 26, e.Message);
                Thread.Presentation.ShowException();
                // Writing 0 makes VolumeFoiInformado false, so the next calculation clears the
                // density.
                componMetragem.Validate(0);
            }
            return false;
        }

        #region Validação

        /// <summary>
        /// The parameter hides the form field of the same name, so the field passed in is the one
        /// validated and restored.
        /// </summary>
        public void ValidarDiferencaAltura(CancelEventArgs e, BrabevexText componDiferencaAltura)
        {
            object ultimoValor = componDiferencaAltura.EKValue;

            try
            {
                componDiferencaAltura.Validate(componDiferencaAltura.EKControl.Text);

                if (componDiferencaAltura.ValueChanged && !componDiferencaAltura.EKControl.Text.Equals(""))
                {
                    decimal diferenca = Convert.ToDecimal(componDiferencaAltura.PKValue);

                    // A negative difference is rejected by throwing into the shared catch; the
                    // direction must come from the plus/minus box instead.
                    if (diferenca < 0.0m)
                        throw new System.Exception();

                    SugerirMetragem();
                }
            }
            catch
            {
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Diferença de altura inválida: " + componDiferencaAltura.EKControl.Text + " / Não use sinal negativo. Use a caixa 'Mais/Menos' para indicar se a diferença é para mais ou para menos.");
                Thread.Presentation.ShowException();
                // Restores the value held before this edit, so a rejected entry leaves no trace.
                componDiferencaAltura.Validate(ultimoValor);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rejects negative discounts; a new suggestion is requested only when the value actually
        /// changed.
        /// </summary>
        public void ValidarDesconto(CancelEventArgs e, BrabevexText componDesconto)
        {
            object ultimoValor = componDesconto.EKValue;

            try
            {
                componDesconto.Validate(componDesconto.EKControl.Text);

                // The sign check runs before the change check, so a negative value is rejected
                // even when unchanged.
                if (Utilidades.ObterValorCampoDecimal(componDesconto) < 0)
                    throw new System.Exception();

                if (componDesconto.ValueChanged)
                    this.SugerirMetragem();
            }
            catch
            {
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 8, "Desconto de voluem inválido: " + componDesconto.EKControl.Text);
                Thread.Presentation.ShowException();
                componDesconto.Validate(ultimoValor);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Before validation, text without a reserved character is turned into a full key built
        /// with the current company from the session, and the text box shows that key.
        /// </summary>
        private void ValidarLote(CancelEventArgs e, BrabevexField compon, TextBox cpo)
        {
            object ultimoValor = compon.EKValue;

            try
            {
                // Text that already contains a reserved character is validated as typed.
                if (!Utilidades.CaractereReservado(cpo.Text))
                    cpo.Text = Utilidades.MontarChave(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString(), cpo.Text);

                compon.Validate(cpo.Text);
            }
            catch (Exception )
            {
                Thread.Exception.Raise("f-Carvao", 10, "Lote inválido: " + cpo.Text);
                Thread.Presentation.ShowException();
                compon.Validate(ultimoValor);

                e.Cancel = true;
            }
        }


        /// <summary>
        /// The inner blocks each raise their own message and rethrow, so the outer catch only has
        /// to show the error, restore the old value and cancel.
        /// </summary>
        private void ValidarMedida(CancelEventArgs e, BrabevexNum compon)
        {
            object ultimoValor = compon.EKValue;

            try
            {
                try
                {
                    compon.Validate(compon.EKControl.Text);

                    // Zero is allowed here; only negative measurements are rejected.
                    if (Utilidades.ObterValorCampoDecimal(compon) < 0)
                        throw new Exception();
                }
                catch
                {
                    Thread.Exception.Raise("f-Carvao", 4, 
                        "A medida tem que ser um número não negativo com precisão máxima de 3 casas decimais.");
                    throw;
                }

                try
                {
                    if (compon.ValueChanged)
                        this.SugerirMetragem();
                }
                catch (Exception exc)
                {
                    Thread.Exception.Raise("f-Carvao", 8, 
                        exc.Message);
                    throw;
                }
            }
            catch
            {
                Thread.Presentation.ShowException();
                compon.Validate(ultimoValor);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// When changed, the volume must be above zero, unlike the measurements, which may be zero;
        /// a valid change then recomputes net weight and density.
        /// </summary>
        public void ValidarMetragem(CancelEventArgs e)
        {
            object ultimoValor = componMetragem.EKValue;

            try
            {
                try
                {
                    componMetragem.Validate(componMetragem.EKControl.Text);
                }
                catch
                {
                    Thread.Exception.Raise (PACOTE_MENSAGENS_ERRO, 8, 
                        "Metragem inválida: " + componMetragem.EKControl.Text);
                    // Rethrown with the full error text so the outer catch shows the raised
                    // message and restores the previous volume.
                    throw new System.Exception(Thread.Exception.FullDescription);
                }

                if (componMetragem.ValueChanged)
                {

                    decimal diferenca = Convert.ToDecimal(componMetragem.PKValue);

                    if (diferenca <= 0.0m)
                    {
                        Thread.Exception.Raise (PACOTE_MENSAGENS_ERRO, 8, 
                            "Metragem inválida: " + componMetragem.EKControl.Text);
                        throw new System.Exception(Thread.Exception.FullDescription);
                    }

                    // Errors from this call carry their full description and are also caught by
                    // the outer handler.
                    CalcularPesoLiquidoDensidade(false);

                }

            }
            catch
            {
                Thread.Presentation.ShowException();
                componMetragem.Validate(ultimoValor);

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only when a tare above zero is present; otherwise nothing is touched, and earlier
        /// net weight and density stay as they were.
        /// </summary>
        private void CalcularPesoLiquidoDensidade(bool automatico)
        {
            try
            {
                if (TaraFoiInformada())
                {
                    decimal pesoBruto = Utilidades.ObterValorCampoDecimal(componPesoBruto);
                    decimal peso = (decimal)Utilidades.ObterValorCampoInteiro(componTara);
                    // Net weight is gross minus tare, e.g. 30000 − 12000 = 18000.
                    decimal pesoLiquido = pesoBruto - peso;
                    decimal umidade = Utilidades.ObterValorCampoDecimal(componUmidade);

                    // Convert.ToInt32 rounds a fractional net weight to the nearest integer, with
                    // halves going to the even neighbour.
                    componPesoLiquido.Validate(Convert.ToInt32(pesoLiquido));

                    if (VolumeFoiInformado())
                    {
                        decimal metragem = Convert.ToDecimal(componMetragem.PKValue);
                        decimal densidadeCarvaoSemUmidade = 0.0m;

                        // The ticket controller computes the density from net weight, volume and
                        // moisture and returns it through the out parameter.
                        this.ctrlTicket.CalcularPesoLiquidoDensidade(pesoLiquido, metragem, umidade, out densidadeCarvaoSemUmidade);

                        componDensidadeUmida.Validate(Math.Round(densidadeCarvaoSemUmidade, 2));
                    }
                    else
                    {
                        // Without a volume above zero the density is cleared, so a value based on
                        // an old volume is not kept.
                        componDensidadeUmida.Validate("");
                    }
                }

            }
            catch (Exception exc)
            {
                // Clearing first makes the full description hold only this error, which is then
                // carried in the rethrown exception's message.
                Thread.Exception.Clear();
                Thread.Exception.Raise (PACOTE_MENSAGENS_ERRO, 11, exc.Message);
                throw new System.Exception(Thread.Exception.FullDescription);
            }
            
        }

        /// <summary>
        /// Computes only the net weight, with the same rule as above, and leaves the density alone.
        /// </summary>
        private void CalcularPesoLiquido_OBSOLETO()
        {
            if (TaraFoiInformada())
            {
                decimal pesoBruto = Utilidades.ObterValorCampoDecimal(componPesoBruto);
                decimal peso = (decimal)Utilidades.ObterValorCampoInteiro(componTara);
                decimal pesoLiquido = pesoBruto - peso;

                componPesoLiquido.Validate(Convert.ToInt32(pesoLiquido));
            }
        }

        /// <summary>
        /// Only warns: the message is owned by this form and uses its caption, and the entry is not
        /// blocked.
        /// </summary>
        private void DataExpirada(int idveiculo)
        {
            if (VerificarDataDeRevisao(idveiculo))
                MessageBox.Show(this, "Prazo de revisão de medidas / peso do caminhão expirado, há necessidade de rever estas medidas.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The tare is read as an integer, so any value that does not read as above zero counts as
        /// not entered.
        /// </summary>
        private bool TaraFoiInformada()
        {
            return Utilidades.ObterValorCampoInteiro(componTara) > 0;
        }

        /// <summary>
        /// A volume of zero or less counts as not entered.
        /// </summary>
        private bool VolumeFoiInformado()
        {
            return Utilidades.ObterValorCampoDecimal(componMetragem) > 0.0m;
        }

        #endregion

    

        /// <summary>
        /// Reads the edit permission from the cached configuration; if the entry is null,
        /// Convert.ToBoolean gives false.
        /// </summary>
        private bool PodeEditarTara()
        {
            bool PodeEditar = Convert.ToBoolean(DadosConfig["PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.PerfilLiberador.PodeEditar"]);
            return PodeEditar;
        }

        /// <summary>
        /// Uses the ticket's own id, turns the returned XML into a DataSet, and shows the summary
        /// only when the first table has rows.
        /// </summary>
        private void EstimarAlarmesPotenciais()
        {
            string xmlTickets = EstimarAlarmesPotenciais(Utilidades.ObterValorCampoInteiro(componAutoId));
            if (!String.IsNullOrEmpty(xmlTickets))
            {
                DataSet dsTickets = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(xmlTickets);

                if (dsTickets.Tables.Count > 0 && dsTickets.Tables[0].Rows.Count > 0)
                {
                    SGE.Siderurgia.Carvao.ControleCl.ResumoAlarmesPotenciais resumo = new PelsaZa.SGE.Siderurgia.Carvao.ControleCl.ResumoAlarmesPotenciais();
                    resumo.Mostrar(dsTickets.Tables[0]);
                }
            }
        }

	}
}
