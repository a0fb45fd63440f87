/*
 * Keeps the charcoal ticket form's quantities, prices and money totals consistent, and opens the
 * related bulletin and invoice forms. Edits go through the Alterar methods, which validate a
 * rounded value into its component, convert between weight and volume through the dry density, and
 * then call AtualizarValorTotal. That method multiplies price by quantity according to the billing
 * mode, then recalculates every additional-cost row in the grid and the supplier, transporter,
 * payment and charcoal-cost totals that depend on them. Filters for the opened forms travel either
 * in an activation hashtable or under a key in the session's hashtable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using System.Drawing;
using Brabevex.Reflection;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	public partial class FrmTicket : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
	{
        /// <summary>
        /// Runs the named server process with an empty parameter set and converts its single
        /// returned value to bool. Both parameter objects are disposed before the result is
        /// returned.
        /// </summary>
        private bool VerificarSeNFFSubstituiNFE()
        {
            BrabevexHashTable parametrosTela = new BrabevexHashTable(1);
            DataSet parameters = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(parametrosTela);
            DataSet processResult = componBrabevexFrm.ProcessOperation("VerificarSeNFFSubstituiNFE894", parameters);
            bool valor = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(processResult));
            parametrosTela.Dispose(); parametrosTela = null;
            parameters.Dispose(); parameters = null;
            return valor;
        }

        /// <summary>
        /// Converts a weight to a volume as peso * 1000 / density, rounded to 3 places. A density
        /// of zero or below yields 0 instead of dividing by zero. Example: peso 12 with density 250
        /// gives 12000 / 250 = 48.000.
        /// </summary>
        private decimal PesoParaVolume(decimal peso)
        {
            decimal densidade = this.ObterDensidadeParaSincronizarVolumePesoPagamento();
            decimal retorno = (densidade > 0) ? ((peso * 1000) / densidade) : 0;
            return Math.Round(retorno, 3);           
        }

        /// <summary>
        /// Inverse of PesoParaVolume: volume * density / 1000, rounded to 3 places. Example: 48
        /// with density 250 gives 12.000. A zero density yields 0 without a guard. Because both
        /// directions round, a round trip can drift in the last digit.
        /// </summary>
        private decimal VolumeParaPeso(decimal volume)
        {
            decimal densidade = this.ObterDensidadeParaSincronizarVolumePesoPagamento();
            decimal retorno = (volume * densidade) / 1000;
            return Math.Round(retorno, 3);
        }

        #region Seção de eventos de controle (eventos de forms e controles)

        /// <summary>
        /// Only reacts in creation or edit mode. The total is recomputed only when the component
        /// reports that the value changed, so leaving the combo without changing it triggers no
        /// recalculation cascade.
        /// </summary>
        private void comboModoFaturamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(this.FormCompon) || PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon))
            {
                this.componModoFaturamento.Validate(this.comboModoFaturamento.SelectedItem);
                if (this.componModoFaturamento.ValueChanged)
                {
                    this.AtualizarValorTotal();
                }
            }
        }

        /// <summary>
        /// Same as the two-argument overload with force set to false.
        /// </summary>
        private void AlterarPesoPagamento(decimal valor)
        {
            this.AlterarPesoPagamento(valor, false);
        }

        /// <summary>
        /// The weight is validated first so that the volume sync reads the new value. The force
        /// flag is passed through to the sync, and both totals are refreshed afterwards.
        /// </summary>
        private void AlterarPesoPagamento(decimal valor, bool force)
        {
            this.componPesoPagamento.Validate(Math.Round(valor, 3));
            this.SincronizarVolumeNotaComPesoPagamento(force);
            this.AtualizarValorTotal();
            this.AtualizarValorTotalComplementar();
        }

        /// <summary>
        /// The volume-based unit price is rounded to 2 places. Prices are synchronized before the
        /// total, so the total is computed from the synchronized values.
        /// </summary>
        private void AlterarPrecoUnitario(decimal valor)
        {
            this.componPrecoUnitarioNota.Validate(Math.Round(valor, 2));
            this.SincronizarPrecosEmFuncaoVolume();
            this.AtualizarValorTotal();
            this.AtualizarValorTotalComplementar();
        }

        private void AlterarPrecoUnitarioComplementar(decimal valor)
        {
            this.AtualizarValorTotalComplementar();
        }

        /// <summary>
        /// The weight-based unit price is rounded to 2 places and prices are synced from it before
        /// the total is recomputed. Unlike AlterarPrecoUnitario, this method does not refresh the
        /// complementary total.
        /// </summary>
        private void AlterarPrecoUnitarioPeso(decimal valor)
        {
            this.componPrecoUnitarioPeso.Validate(Math.Round(valor, 2));
            this.SincronizarPrecosEmFuncaoPeso();
            this.AtualizarValorTotal();
        }

        /// <summary>
        /// The volume is rounded to 3 places, then the payment weight is derived from it through
        /// the density before any total is computed.
        /// </summary>
        private void AlterarVolume(decimal valor)
        {
            this.componVolumeNota.Validate(Math.Round(valor, 3));
            this.SincronizarPesoPagamentoComVolumeNota();
            this.AtualizarValorTotal();
            this.AtualizarValorTotalComplementar();
        }

        private void AlterarVolumeComplementar(decimal valor)
        {
            this.AtualizarValorTotalComplementar();
        }

        /// <summary>
        /// Charcoal cost is the invoice value plus the additional costs, rounded to 2 places.
        /// Example: 1500.00 + 230.456 = 1730.456, stored as 1730.46. Failures are raised to the
        /// thread's exception handler and then rethrown to the caller.
        /// </summary>
        private void AtualizarCustoCarvao()
        {
            try
            {
                decimal custoNota = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componValorTotalNota);
                decimal custoAdicional = this.TotalizarCustosAdicionais("", true, true, true, true, false);  // Todos
                decimal valorTotal = custoNota + custoAdicional;
                this.componCustoCarvao.Validate(Math.Round(valorTotal, 2));
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 55, ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Dependent totals run first. AtualizarValorTotal then cascades into the grid
        /// recalculation, which refreshes the dependent totals again from the new invoice value.
        /// </summary>
        private void AtualizarTodosTotais()
        {
            this.AtualizarTotaisDependentesCustosAdicionais();
            this.AtualizarValorTotal();
            this.AtualizarValorTotalComplementar();
        }

        /// <summary>
        /// Recomputes every additional-cost row in memory so the user sees realistic totals while
        /// creating or editing. If the grid has no rows or ctrlCusto is null, only the supplier,
        /// transporter and payment totals are refreshed.
        /// </summary>
        private void AtualizarTotaisCustosNaGrid()
        {
            BrabevexEntryForm entryForm = (BrabevexEntryForm)componDgCustosAdicionais.GetExpandEntryForm().FormCompon;
            // Se a forma de entrada não tiver nenhum objeto, então nem adianta mandar recalcular...
            if (entryForm.Objects.Count > 0 && (this.ctrlCusto != null))
            {
                // Runs once before the loop so the calculator is configured before any row is read
                // into it.
                this.ParametrizarCustosAdicionais();
                // Os cálculos dos valores previstos dos custos adicionais e, portanto, dos totais
                // do ticket, serão feitas em tempo de execução no BDE de Boletim de Ticket.
                // Aqui devemos atualizar os cálculos para que o usuário veja os totais realisticamente durante o seu modo de criação ou edição do Ticket.
                entryForm.MoveFirstHandler(null, null);
                // MoveFirstHandler before the loop and MoveNextHandler at the end of each pass
                // keep the form's cursor on row i. The field reads and writes use that cursor and
                // not the loop index.
                for (int i = 0; i < entryForm.Objects.Count; i++)
                {
                    // Incidence, value and range value are loaded from the current row into the
                    // calculator before Calcular runs.
                    ctrlCusto.Incidencia = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoFormulario(entryForm, CAMPO_INCIDENCIA).ToString();
                    ctrlCusto.ValorCustoAdicional = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(entryForm, CAMPO_VALOR);
                    ctrlCusto.ValorObtidoFaixaMedida = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(entryForm, CAMPO_VALOROBTIDOFAIXAMEDIDA);

                    ctrlCusto.Calcular();

                    // Como esse procedimento atualização dos totais dos custos adicionais não é feito no 
                    // banco de dados, e sim em memória, os Campos Quantidade, Valor e Total podem não estar instanciados
                    // na grid de custos adicionais. Por isso, se assegure aqui de que esteja instanciado.
                    if (!ctrlCusto.EhIncidenciaAbsoluta() && !ctrlCusto.EhIncidenciaMultiploQuantidade())
                    {
                        // Values can only be written back while the entry form is in creation or
                        // edit mode, so edit mode is entered only when neither mode is active.
                        if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(entryForm) && 
                            !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(entryForm))
                        {
                            entryForm.EditHandler(null, null);
                        }
                        // Rounding differs by field: quantity to 3 places, unit value to 4,
                        // percentage base to 2 and total to 2.
                        PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(entryForm, CAMPO_QUANTIDADE, Math.Round(ctrlCusto.QuantidadeCustoAdicional, 3));
                        PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(entryForm, CAMPO_VALOR, Math.Round(ctrlCusto.ValorCustoAdicional, 4));
                        PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(entryForm, CAMPO_VALOR_BASE_PARA_PERCENTUAL, Math.Round(ctrlCusto.ValorBasePercentualCustoAdicional, 2));
                        PelsaZa.OfficeManager.ControleCl.Utilidades.PreencherCampoFormulario(entryForm, CAMPO_TOTAL, Math.Round(ctrlCusto.ValorTotalCustoAdicional, 2));
                    }
                    entryForm.MoveNextHandler(null, null);
                }
                // Refills the grid so the values written into the rows become visible, then
                // refreshes the totals that depend on them.
                bool b = true;
                this.componDgCustosAdicionais.FillHandler(true, ref b);
                this.AtualizarTotaisDependentesCustosAdicionais();
            }
            else
            {
                this.AtualizarTotalFornecedor();
                this.AtualizarTotalTransportador();
                this.AtualizarTotalPagamento();
            }
            // Runs in both branches so the charcoal cost reflects whichever totals were just
            // written.
            this.AtualizarCustoCarvao();
        }

        /// <summary>
        /// Recomputes the supplier, transporter, complementary invoice and payment totals and then
        /// the charcoal cost. Unlike those methods, errors here are not rethrown: they are raised
        /// and shown to the user, and the caller continues.
        /// </summary>
        private void AtualizarTotaisDependentesCustosAdicionais()
        {
            try
            {
                this.AtualizarTotalFornecedor();
                this.AtualizarTotalTransportador();
                this.AtualizarTotalNFC();
                this.AtualizarTotalPagamento();
                this.AtualizarCustoCarvao();
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PelsaZa.SGE.Siderurgia.Carvao.ControleCl.Constantes.PACOTE_MENSAGENS_ERRO, 37, "Erro ao tentar atualizar os totais dependente dos custos adicionais.", ex.Message);
                this.Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Supplier total is the invoice value plus the costs filtered by "F". The component
        /// receives the value rounded to 2 places, while the text field and the return value use
        /// the unrounded sum. Example: 1000 + 85.555 stores 1085.56 but returns 1085.555.
        /// </summary>
        private decimal AtualizarTotalFornecedor()
        {
            try
            {
                decimal custoNota = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componValorTotalNota);
                decimal custoAdicional = this.TotalizarCustosAdicionais("F", true, false, false, false, false);
                decimal total = custoNota + custoAdicional;
                this.componTotalFornecedor.Validate(Math.Round(total, 2));
                this.cpoTotalFornecedor.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.FormatarCampoMoeda(total);
                return total;
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PelsaZa.SGE.Siderurgia.Carvao.ControleCl.Constantes.PACOTE_MENSAGENS_ERRO, 37, "Não foi possível calcular o total previsto para pagamento do fornecedor.", ex.Message, ex.Message);
                // Wraps the original exception with the raised message's full description so the
                // caller receives the formatted text.
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        private decimal AtualizarTotalNFC()
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PelsaZa.SGE.Siderurgia.Carvao.ControleCl.Constantes.PACOTE_MENSAGENS_ERRO, 37, "Não foi possível calcular o total previsto da nota fiscal complementar.", ex.Message, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Payment total is the invoice value plus the costs selected by the second flag alone.
        /// Only the net invoice component is updated; no text field is written here.
        /// </summary>
        private decimal AtualizarTotalPagamento()
        {
            try
            {
                decimal custoNota = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componValorTotalNota);
                decimal custoAdicional = this.TotalizarCustosAdicionais("", false, true, false, false, false);
                decimal total = custoNota + custoAdicional;
                this.componTotalLiquidoNF.Validate(Math.Round(total, 2));
                return total;
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PelsaZa.SGE.Siderurgia.Carvao.ControleCl.Constantes.PACOTE_MENSAGENS_ERRO, 37, "Não foi possível calcular o total previsto da nota fiscal de entrada.", ex.Message, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Transporter total holds only the costs filtered by "T", because the base cost is fixed
        /// at zero. The rounded value goes to the component, the formatted unrounded value to the
        /// text field, and the unrounded value is returned.
        /// </summary>
        private decimal AtualizarTotalTransportador()
        {
            try
            {
                decimal custo = 0.0m;
                decimal custoAdicional = this.TotalizarCustosAdicionais("T", true, false, false, false, false);
                this.componTotalTransportador.Validate(Math.Round((custo + custoAdicional), 2));
                this.cpoTotalTransportador.Text = PelsaZa.OfficeManager.ControleCl.Utilidades.FormatarCampoMoeda(custo + custoAdicional);
                return (custo + custoAdicional);
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PelsaZa.SGE.Siderurgia.Carvao.ControleCl.Constantes.PACOTE_MENSAGENS_ERRO, 37, "Não foi possível calcular o total previsto para pagamento do transportador.", ex.Message, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Chooses the price and quantity pair by billing mode: "Metro Cúbico" uses the volume
        /// price and the invoice volume, "Tonelada" uses the weight price and the payment weight.
        /// Any other selection leaves both at zero, so the total is 0. Example: 45.50 * 32.125 =
        /// 1461.6875, stored as 1461.69. The grid and all dependent totals follow.
        /// </summary>
        private void AtualizarValorTotal()
        {
            try
            {
                decimal custo = 0.0m;
                decimal quantidade = 0.0m;

                // The literal must match the combo item exactly as added in
                // MontarComboModoFaturamento.
                if ("Metro Cúbico".Equals(this.comboModoFaturamento.SelectedItem))
                {
                    custo = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componPrecoUnitarioNota);
                    quantidade = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componVolumeNota);
                }
                else if ("Tonelada".Equals(this.comboModoFaturamento.SelectedItem))
                {
                    custo = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componPrecoUnitarioPeso);
                    quantidade = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componPesoPagamento);
                }

                this.componValorTotalNota.Validate(Math.Round(custo * quantidade, 2));
                this.AtualizarTotaisCustosNaGrid();
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PelsaZa.SGE.Siderurgia.Carvao.ControleCl.Constantes.PACOTE_MENSAGENS_ERRO, 34, ex.Message);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        private void AtualizarValorTotalComplementar()
        {

        }

        /// <summary>
        /// Passes the ticket key, the payable-creditor key and the creditor key as entries in the
        /// activation's custom hashtable, then opens the payment bulletin form with this form as
        /// caller.
        /// </summary>
        private void ChamarTelaBoletimPagamento(string chaveAcessoCredorPagamento, string chaveAcessoCredor)
        {
            BrabevexReturnedInfo returnedInfo = null;
            BrabevexActivationInfo activationInfo = new BrabevexActivationInfo(0, 1);

            ((Hashtable)activationInfo.CustomValue).Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroTicketEspecifico", this.componAutoId.PKValue);
            ((Hashtable)activationInfo.CustomValue).Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroCredorAPagar", chaveAcessoCredorPagamento);
            ((Hashtable)activationInfo.CustomValue).Add("PelsaZa.SGE.Siderurgia.Carvao.HashFiltroCredor", chaveAcessoCredor);
            
            BrabevexProviderInfo brabevexProviderInfo =
                new BrabevexProviderInfo("FrmBoletimPagamento", "PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "FrmBoletimPagamento", "1");
     
            BrabevexActionForm.CallActionForm(brabevexProviderInfo, null, this.componBrabevexFrm, activationInfo, out returnedInfo, this.Thread);
        }

        /// <summary>
        /// Replaces any existing context menu on the cost grid with one holding a single "Remover
        /// da lista" item, wired to RemoverItemListaCustos.
        /// </summary>
        private void ConfigurarMenuGrid()
        {
            dgCustosAdicionais.ContextMenu = new System.Windows.Forms.ContextMenu();
            dgCustosAdicionais.ContextMenu.MenuItems.Add(0, new MenuItem("Remover da lista", new EventHandler(RemoverItemListaCustos)));
        }

        // Retorna se o preço foi alterado
        private bool DeterminarPrecoOuNao()
        {
            // Runs only when the AutoReferenciaPrecoDensidade setting is on. The price references
            // matching this ticket's supplier, class and density come back as a string loaded into
            // a hashtable. Exactly one match applies its reference and price; zero or several
            // matches throw, which blocks closing the ticket.
            bool retorno = false;
            // Captured before any change, because AlterarPrecoUnitario fills this field. A price
            // written into an empty field therefore does not count as a change.
            bool precoEstavaVazio = this.cpoPrecoUnitarioNota.Text.Equals(string.Empty);
            if (DadosConfig.AutoReferenciaPrecoDensidade)
            {
                // Pegar tudo que precisa para mandar para a process
                int chaveEntrada = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componAutoId);
                int chaveCredor = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componFornecedorCarvao);
                int chaveClasseCarvaoRecebido = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componClasseCarvaoRecebido);
                string retornoPrecos = this.DeterminarPrecoPelaDensidade(chaveEntrada, chaveCredor, chaveClasseCarvaoRecebido); 
                BrabevexHashTable dadosReferenciaPreco = new BrabevexHashTable();
                dadosReferenciaPreco.LoadString(retornoPrecos);
                int quantidadeEncontrada = Convert.ToInt32(dadosReferenciaPreco["QuantidadeEncontrada"]);
                if (quantidadeEncontrada == 1)
                {
                    object preco = dadosReferenciaPreco["PrecoUnitario"];
                    object chaveRefPreco = dadosReferenciaPreco["ChaveEntrada"];
                    // The reference is validated only when it differs from the current one, and
                    // the same holds for the price below.
                    if (!chaveRefPreco.Equals(this.componReferenciaPreco.EKValue))
                    {
                        this.componReferenciaPreco.Validate(chaveRefPreco);
                    }
                    if (!preco.Equals(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componPrecoUnitarioNota)))
                    {
                        // Goes through AlterarPrecoUnitario so that the price sync and every total
                        // follow the new price.
                        this.AlterarPrecoUnitario(Convert.ToDecimal(preco));
                        retorno = true;
                    }
                }
                else if (quantidadeEncontrada <= 0)
                {
                    // The message includes the dry density so the user can see which range is
                    // missing from the price references.
                    throw new Brabevex.BrabevexApplicationException(
                        string.Concat("Não existe faixa de densidade de carvão nas referências de preços cadastradas que contenha a densidade desse fornecimento de carvão." +
                                      " Uma referência de preço deve ser cadastrada para que você possa fechar esse ticket.\r\n" +
                                      "Densidade seca: ", PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componDensidadeSeca))
                        );
                }
                else
                {
                    // With several matches, the ChaveEntrada entry is put into the message so the
                    // user can find the overlapping references.
                    object preco = dadosReferenciaPreco["ChaveEntrada"];
                    throw new Brabevex.BrabevexApplicationException(
                        string.Concat("Foram encontradas ", 
                                      quantidadeEncontrada, 
                                      " referências de preços cujas faixas de densidade de carvão contêm a densidade desse fornecimento de carvão. Você deve verificar o cadastrado de referências de preços e editá-las ou excluir algumas, até que não haja sobreposição de faixas. Só então você poderá fechar esse ticket.\r\n" +
                                      "Densidade seca: ", PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componDensidadeSeca), 
                                      "\r\nReferências de preços encontradas: ", preco.ToString())
                    );
                }
            }
            // True only when the price changed and the field already had a price before this call.
            return (retorno && !precoEstavaVazio);
        }

        /// <summary>
        /// When the ticket has a supplier invoice number, that invoice is registered separately
        /// first and the user is told if it was. The incoming invoice data is then built for the
        /// ticket and type, stored in the session, and the incoming invoice form is opened. Errors
        /// are raised with the prior full description and rethrown.
        /// </summary>
        private void EmitirNotaFiscal(string tipo)
        {
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componNFFNumero) > 0)
            {
                bool notaRegistradaNFF = this.GerarNotaFornecedorIsolada(PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componAutoId));
                if (notaRegistradaNFF)
                {
                    MessageBox.Show(this, 
                        "A nota fiscal do fornecedor foi registrada para escrita fiscal (Decreto 45.263 de 21/12/2009). " +
                        "A emissão da nota fiscal de entrada própria seguirá normalmente.", 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            try
            {
                string parametros = ObterDadosParaNota(Convert.ToInt32(this.componAutoId.PKValue), tipo);

                // The XML is loaded into a DataSet and serialized back before being stored in the
                // session.
                DataSet ds = PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(parametros);
                // The old entry is removed first because Hashtable.Add throws when the key already
                // exists.
                if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico"))
                {
                    ((Hashtable)this.Thread.Session.CustomValue).Remove("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico");
                }
                ((Hashtable)this.Thread.Session.CustomValue).Add("PelsaZa.OfficeManager.DefinicoesGn.ParametosPreenchimentoAutomatico", PelsaZa.OfficeManager.ControleGn.UtilidadesGn.DataSetParaXML(ds));

                BrabevexActionForm.CallActionForm(new BrabevexProviderInfo("FrmNotaFiscalEntrada", "PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "1"), null, this.componBrabevexFrm, this.Thread);
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(PelsaZa.SGE.Siderurgia.Carvao.ControleCl.Constantes.PACOTE_MENSAGENS_ERRO, 99, "Erro ao tentar gerar a nota:\r\n" + this.Thread.Exception.FullDescription + "\r\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Fills the two billing modes, hooks Validating, defaults to "Metro Cúbico" and syncs. The
        /// combo is then overlaid on the component's own control by copying its location, parent,
        /// size and tab index. DropDownList prevents typed text, so the string comparisons in
        /// AtualizarValorTotal keep matching.
        /// </summary>
        private void MontarComboModoFaturamento()
        {
            this.comboModoFaturamento.Items.Clear();
            this.comboModoFaturamento.Items.Add("Metro Cúbico");
            this.comboModoFaturamento.Items.Add("Tonelada");
            this.comboModoFaturamento.Validating += new System.ComponentModel.CancelEventHandler(this.comboModoFaturamento_Validating);
            this.componModoFaturamento.Validate("Metro Cúbico");
            this.SincronizarModoFaturamento();
            this.comboModoFaturamento.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboModoFaturamento.Location = this.componModoFaturamento.EKControl.Location;
            this.comboModoFaturamento.Parent = this.componModoFaturamento.EKControl.Parent;
            this.comboModoFaturamento.Size = this.componModoFaturamento.EKControl.Size;
            this.comboModoFaturamento.TabIndex = this.componModoFaturamento.EKControl.TabIndex;
            this.comboModoFaturamento.TabStop = true;
            this.comboModoFaturamento.Visible = true;
            this.comboModoFaturamento.BringToFront();
        }

        /// <summary>
        /// The handler is attached before the list is filled, so an automatic single selection also
        /// populates the origin fields.
        /// </summary>
        private void MontarComboSugestaoEnderecoOrigem() {
            cpoInscricoesProdutorRural.SelectedIndexChanged += new EventHandler(cpoInscricoesProdutorRural_SelectedIndexChanged);
            this.AtualizarComboSugestaoEnderecoOrigem();
        }
        /// <summary>
        /// The combo is cleared on every call and is enabled and filled only in edit mode, not in
        /// creation mode. Suggestions are requested only when a supplier key above zero is set; the
        /// contract key is passed as read.
        /// </summary>
        private void AtualizarComboSugestaoEnderecoOrigem() {
            this.cpoInscricoesProdutorRural.Items.Clear();
            this.cpoInscricoesProdutorRural.Enabled = PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon);
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon)) {
                int ekCredor = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componFornecedorCarvao);
                int ekContrato = PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componContrato);
                if (ekCredor > 0)
                {
                    string retorno = this.SugerirEnderecoOrigem(ekCredor, ekContrato);
                    DefinicoesGn.InscricaoProdutorRuralDataSet ds = (DefinicoesGn.InscricaoProdutorRuralDataSet)PelsaZa.OfficeManager.ControleGn.UtilidadesGn.XMLParaDataSet(typeof(DefinicoesGn.InscricaoProdutorRuralDataSet), retorno, true);
                    foreach (DefinicoesGn.InscricaoProdutorRuralDataSet.InscricaoProdutorRuralRow row in ds.InscricaoProdutorRural)
                    {
                        this.cpoInscricoesProdutorRural.Items.Add(new ControleCl.ItemInscricaoPR(row));
                    }
                    {
                        ControleCl.ItemInscricaoPR item;
                        // If the current origin is not among the suggestions, the inscription and
                        // address are cleared. Contains relies on the item type's Equals.
                        if (this.componEnderecoOrigem.EKValue != string.Empty)
                        {
                            item = new ControleCl.ItemInscricaoPR(this.componInscricaoProdutorRural.EKValue, this.componEnderecoOrigem.EKValue, this.componEnderecoOrigem.PFValue, PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(this.componDistanciaConsumidoraEstimada), this.componRoteiroTransporte.EKValue, this.componMunicipioDesmate.EKValue);
                            if (!this.cpoInscricoesProdutorRural.Items.Contains(item))
                            {
                                this.componInscricaoProdutorRural.Validate("");
                                this.componEnderecoOrigem.Validate("");
                            }
                        }
                        // With exactly one suggestion, setting SelectedIndex raises
                        // SelectedIndexChanged, which copies that item into the form's fields.
                        if (this.cpoInscricoesProdutorRural.Items.Count == 1)
                        {
                            this.cpoInscricoesProdutorRural.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the supplier only on the supplier invoice slots that already hold one (a key
        /// above zero), so empty slots stay empty.
        /// </summary>
        private void AtualizarFornecedorNFF(string ekCredor)
        {                 
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componNFFFornecedor) > 0)
			{
				componNFFFornecedor.Validate(ekCredor);
			}
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componNFF2Fornecedor) > 0)
			{
				componNFF2Fornecedor.Validate(ekCredor);
			}
        }

        /// <summary>
        /// Acts only in edit mode. A selection copies five values from the item into the form; no
        /// selection (index -1) clears the same five fields.
        /// </summary>
        private void cpoInscricoesProdutorRural_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(this.FormCompon))
            {
                if (this.cpoInscricoesProdutorRural.SelectedIndex >= 0)
                {
                    ControleCl.ItemInscricaoPR item = (ControleCl.ItemInscricaoPR)this.cpoInscricoesProdutorRural.SelectedItem;
                    this.componInscricaoProdutorRural.Validate(item.inscricao);
                    this.componEnderecoOrigem.Validate(item.ekEndereco);
                    this.componMunicipioDesmate.Validate(item.ekMunicipio);
                    this.componRoteiroTransporte.Validate(item.roteiro);
                    this.componDistanciaConsumidoraEstimada.Validate(item.distancia);
                }
                else {
                    this.componInscricaoProdutorRural.Validate("");
                    this.componEnderecoOrigem.Validate("");
                    this.componMunicipioDesmate.Validate("");
                    this.componRoteiroTransporte.Validate("");
                    this.componDistanciaConsumidoraEstimada.Validate("");
                }
            }
        }

        /// <summary>
        /// Weight and volume conversions both use the dry density field; an empty field reads as a
        /// value that makes PesoParaVolume return 0.
        /// </summary>
        private decimal ObterDensidadeParaSincronizarVolumePesoPagamento() {
            return PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoDecimal(this.componDensidadeSeca);
        }

        /// <summary>
        /// The observation becomes required exactly when the alarm value converts to true, and
        /// optional again otherwise.
        /// </summary>
        private void ObrigarObservacaoAlarme()
        {
            Boolean alarmado = Convert.ToBoolean(this.componAlarmado.PKValue);
            this.componObservacaoAlarme.Required = alarmado;
        }

        /// <summary>
        /// An empty string means the bulletin may be issued. Only when the server-side check passes
        /// is the supplier total also required to be above zero. That call also rewrites the
        /// supplier total fields. Example: a total of 0 returns the message.
        /// </summary>
        private string PodeEmitirBoletimFornecedor()
        {
            string retorno = PodeEmitirBoletimFornecedor(Convert.ToInt32(this.componAutoId.PKValue));
            if ((retorno.Equals("")) && (this.AtualizarTotalFornecedor() <= 0.0m))
            {
                retorno = "O total do boletim de fornecedor é menor ou igual a zero.";
            }
            return retorno;
        }

        /// <summary>
        /// Same rule as for the supplier, using the transporter total, which also rewrites the
        /// transporter fields.
        /// </summary>
        private string PodeEmitirBoletimTransportador()
        {
            string retorno = PodeEmitirBoletimTransportador(Convert.ToInt32(this.componAutoId.PKValue));
            if ((retorno.Equals("")) && (this.AtualizarTotalTransportador() <= 0.0m))
            {
                retorno = "O total do boletim de transportador é menor ou igual a zero.";
            }
            return retorno;
        }

        /// <summary>
        /// The biller is always set to the session user. The closing date is set to today only when
        /// it is empty (DateTime.MinValue). The billing mode is cleared and validated again with
        /// its captured value, or with "Metro Cúbico" when it was null or empty, then synced.
        /// </summary>
        private void PreencherCamposDefault()
        {
            this.componFaturista.Validate(Thread.Session.UserId);
            if (PelsaZa.OfficeManager.ControleCl.Utilidades.ObterValorCampoData(this.componDataFechamento) == DateTime.MinValue)
            {
                this.componDataFechamento.Validate(DateTime.Today);
            }
            string ekModoFaturamento = this.componModoFaturamento.EKValue;
            this.componModoFaturamento.Validate("");
            if (ekModoFaturamento == null || ekModoFaturamento == string.Empty)
            {
                this.componModoFaturamento.Validate("Metro Cúbico");
            }
            else
            {
                this.componModoFaturamento.Validate(ekModoFaturamento);
            }
            this.SincronizarModoFaturamento();
        }

        /// <summary>
        /// Event-handler adapter that forwards to the parameterless overload.
        /// </summary>
        private void ParametrizarCustosAdicionais(object sender, System.EventArgs e)
        {
            this.ParametrizarCustosAdicionais();
        }
	}
}
	#endregion
