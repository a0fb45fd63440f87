/*
 * Lays out controls on the alternative header tab and runs the header-level checks and
 * recalculations of the outgoing invoice form. Controls are moved in a left-to-right flow: each
 * one is placed from the last control already in the target container, wrapped to a new row on
 * request, and narrowed to fit. The item routines walk products, services or tickets by driving
 * the grid's expanded entry form with MoveFirst and MoveNext, reading its current row and writing
 * fields back through the shared utility class. Validation failures are recorded on
 * this.Thread.Exception before a bare Exception is thrown, so callers read the message there and
 * not from the exception.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelsaZa.OfficeManager.ControleCl;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Context;
using Brabevex.Client;
using OficinaUtilidades = PelsaZa.OfficeManager.ControleCl.Utilidades;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaida : FrmBrabevexDataEntry
    {
        #region Métodos auxiliares para usar o formato alternativo do rodapé

        /// <summary>
        /// Mover um componente da aba CabecalhoAlternativo.
        /// </summary>
        /// <param name="rotulo">O rótulo a ser movido.</param>
        /// <param name="campo">O campo a ser movido.</param>
        /// <param name="botaoLupa">O botão a ser movido.</param>                
        /// <param name="rotuloFormatoApresentacao">O rótulo de mostrar o formato de dados do campo.</param>                
        /// <param name="container">O container onde o campo e rótulo estão inseridos.</param>
        /// <param name="quebraLinhaFlowLayout">Se for false, significa que o campo será posicionado no final do Flowlayout e na linha atual.</param>
        private void MoverParaAbaCabecalhoAlternativa(Label rotulo, Control campo, Button botaoLupa, Label rotuloFormatoApresentacao, GroupBox container, Boolean quebraLinhaFlowLayout)
        {
            // The last control must be read before anything is added, because once the label is
            // added it would become the last control and the field would be placed beside its own
            // label. If the container is empty, anterior is null and the field keeps its current
            // location.
            Control anterior = EncontrarUltimoCampoAbaCabecalhoAlternativa(container);
            // With no previous control the label is only added and clipped; its real position is
            // set at the end, once the field has been placed.
            this.MoverParaAbaCabecalhoAlternativa(rotulo, null, container, false);
            this.MoverParaAbaCabecalhoAlternativa(campo, anterior, container, quebraLinhaFlowLayout);
            // The button and the format label follow on the same row, each to the right of the one
            // before. Passing null for either skips it; the format label is then placed relative
            // to a null button, so it keeps its own position.
            this.MoverParaAbaCabecalhoAlternativa(botaoLupa, campo, container, false);
            this.MoverParaAbaCabecalhoAlternativa(rotuloFormatoApresentacao, botaoLupa, container, false);
            if (rotulo != null)
            {
                // Places the label directly on top of the field, left-aligned with it; e.g. a
                // field at (8, 57) and a label 13 high put the label at (8, 44).
                rotulo.Location = new Point(campo.Location.X, campo.Location.Y - rotulo.Height);
            }
        }

        /// <summary>
        /// Mover um componente da aba CabecalhoAlternativo.
        /// </summary>
        /// <param name="c">O componente a ser movido, pode ser: campo, rótulo ou botão.</param>
        /// <param name="anterior">O componente anterior, usado para calcular a posição horizontal ou vertical.</param>
        /// <param name="container">O container onde o campo e rótulo estão inseridos. Se for null, será usado cpoTabAlternativa.</param>        
        /// <param name="quebraLinhaFlowLayout">Se for false, significa que o campo será posicionado no final do Flowlayout e na linha atual.</param>
        private void MoverParaAbaCabecalhoAlternativa(Control c, Control anterior, Control container, Boolean quebraLinhaFlowLayout)
        {
            // A null container falls back to the alternative tab.
            if (container == null)
            {
                container = cpoTabAlternativa;
            }

            int deslocamentoX, deslocamentoXFlowLayout, deslocamentoYFlowLayout;

            // The left offset of cpoNumero serves both as the left margin of every row and as the
            // gap between neighbours on a row.
            deslocamentoX = cpoNumero.Location.X;
            deslocamentoXFlowLayout = anterior != null ? anterior.Width + deslocamentoX : 0;
            // Moving down a row skips the previous control's height plus a label height and 3
            // pixels, which leaves room for the label that sits above the next field. Example:
            // margin 8, previous control at (8, 20), 100 wide and 21 high, lblNumero 13 high.
            // Staying on the row gives (8 + 100 + 8, 20) = (116, 20); breaking the row gives (8,
            // 20 + 21 + 13 + 3) = (8, 57).
            deslocamentoYFlowLayout = anterior != null ? anterior.Height + lblNumero.Height + 3 : 0;

            if (c != null)
            {
                // Adding a control that belongs to another parent takes it out of that parent in
                // WinForms, which is what moves it onto this tab; the check keeps a control
                // already here from being added again.
                if (!container.Controls.Contains(c))
                {
                    container.Controls.Add(c);
                }

                // Without a previous control the location is left as it was.
                if (anterior != null)
                {
                    if (quebraLinhaFlowLayout)
                    {
                        c.Location = new Point(deslocamentoX, anterior.Location.Y + deslocamentoYFlowLayout);
                    }
                    else
                    {
                        c.Location = new Point(anterior.Location.X + deslocamentoXFlowLayout, anterior.Location.Y);
                    }
                }

                // Clipping runs even when the location was not changed, so a control wider than
                // the remaining space is narrowed either way.
                this.ClipControl(c, container, deslocamentoX);
            }
        }

        /// <summary>
        /// Ajustar o controle e garantir que apareça por inteiro no container.
        /// </summary>
        /// <param name="c">Controle a ser ajustado.</param>
        /// <param name="container">O container onde o controle deve aparecer por inteiro.</param>
        /// <param name="margemX">A distância de deslocamento, eixo x, que o formulário iniciará a posição dos componentes.</param>
        private void ClipControl(Control c, Control container, int margemX)
        {
            // Overflow is how far the right edge passes the container width less the margin, so
            // the same margin is kept on the right. Example: container 400 wide, margin 8, control
            // at X 300 and 150 wide: 300 + 150 - 392 = 58, so the width becomes 92.
            int deslocamentoX = c.Location.X + c.Width - (container.Width - margemX);
            if (deslocamentoX > 0)
            {
                // The control is only narrowed when some width would remain; if the overflow is
                // equal to or larger than the width, it is left untouched rather than set to zero
                // or a negative width. Its position never changes.
                if (c.Width > deslocamentoX)
                {
                    c.Width = c.Width - deslocamentoX;
                }
            }
        }

        /// <summary>
        /// Encontrar o último campo na aba CabecalhoAlternativo, é usado como base para posicionar o último componente.
        /// </summary>
        /// <param name="container">O container a ser pesquisado, se null cpoTabAlternativa será usado.</param>
        /// <returns>O controle localizado ou null.</returns>
        private Control EncontrarUltimoCampoAbaCabecalhoAlternativa(Control container)
        {
            if (container == null)
            {
                container = cpoTabAlternativa;
            }

            // Returns the control at the highest index of the collection, which is the most
            // recently added one unless the order was changed. It is not necessarily the one
            // furthest right or lowest on screen. An empty container gives null.
            if (container.Controls.Count > 0)
            {
                return container.Controls[container.Controls.Count - 1];
            }

            return null;
        }

        /// <summary>
        /// Configurar a aba Produtos.
        /// </summary>
        private void ConfigurarConteudoAbaProdutosAlternativa()
        {
            // The flag is published first, then the ICMS and IPI columns are hidden from the
            // products grid.
            this.DisponibilizarInformacaoSobreUsoAbaCabecalhoAlternativoParaFormulariosGrids();

            this.OcultarColunasIpiIcmsGridProdutos();
        }

        /// <summary>
        /// Ocultar as colunas relacionadas ao ICMS e IPI do grid de produtos.
        /// </summary>
        private void OcultarColunasIpiIcmsGridProdutos()
        {
            for (int i = 0; i < this.dgProdutos.Columns.Count; i++)
            {
                // Matching is a case-sensitive substring test on the header text, so any header
                // that contains ICMS or IPI anywhere is hidden.
                if (this.dgProdutos.Columns[i].Text.Contains("ICMS") || this.dgProdutos.Columns[i].Text.Contains("IPI"))
                {
                    // A zero width hides the column without removing it, so its data stays in the
                    // grid.
                    this.dgProdutos.Columns[i].Width = 0;
                }
            }
        }

        /// <summary>
        /// Disponibilizar informação sobre o uso da aba cabeçalho alternativo para formulários em grids.
        /// </summary>
        private void DisponibilizarInformacaoSobreUsoAbaCabecalhoAlternativoParaFormulariosGrids()
        {
            // Only a true value is ever written; when the tab is not in use the key is left as it
            // was. The activation info's CustomValue must hold a Hashtable, otherwise the cast
            // throws.
            if (this.UsandoAbaCabecalhoAlternativo())
            {
                ((Hashtable)((BrabevexForm)this.FormCompon).ActivationInfo.CustomValue)["FrmNotaFiscalSaida.UsandoAbaCabecalhoAlternativo"] = true;
            }
        }

        #endregion

        private void CalcularValorICMSFrete()
        {
            // Freight ICMS is base times rate, with the rate multiplied as read from its field and
            // no division by 100; e.g. base 1000.00 and rate 0.12 give 120.00.
            decimal baseCalculo = OficinaUtilidades.ObterValorCampoDecimal(componBaseCalculoICMSFrete);
            decimal aliquotaICMS = OficinaUtilidades.ObterValorCampoDecimal(componAliquotaICMSFrete);

            decimal valorICMSFrete = baseCalculo * aliquotaICMS;

            // decimal.Round uses banker's rounding, so 12.345 becomes 12.34 and 12.355 becomes
            // 12.36. The text is written in the current culture's number format.
            cpoValorICMSFrete.Text = decimal.Round(valorICMSFrete, 2).ToString();

            // Setting Text alone does not raise validation, so the handler is invoked by hand to
            // make the component take the new value.
            componValorICMSFrete.ValidatingHandler(null, null);
        }

        private void AtualizarPesos(decimal pesoBrutoTotal, decimal pesoLiquidoTotal)
        {
            bool atualizar = true;
            // The comparison uses the stored old and new weight fields, not the totals passed in;
            // the user is only asked when those fields disagree.
            if (pesoBrutoAntigo != pesoBrutoNovo || pesoLiquidoAntigo != pesoLiquidoNovo)
            {
                if (MessageBox.Show("Os valores dos pesos líquido e bruto informados no cabeçalho diferem do valor calculado do(s) item(s). Deseja atualizar o cabeçalho da nota fiscal?", "BribeNex", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Answering No leaves the header and all four stored weights unchanged, so the
                    // question comes back on the next call.
                    atualizar = false;
                }
            }

            if (atualizar)
            {
                componPesoBruto.Validate(pesoBrutoTotal);
                componPesoLiquido.Validate(pesoLiquidoTotal);

                // After an update all four stored weights equal the new totals, so no question is
                // asked until the fields diverge again.
                pesoBrutoAntigo = pesoBrutoTotal;
                pesoBrutoNovo = pesoBrutoTotal;
                pesoLiquidoAntigo = pesoLiquidoTotal;
                pesoLiquidoNovo = pesoLiquidoTotal;
            }
        }

        private void VerificarAtendimentoItem()
        {
            if (dgProdutos.Items.Count > 0)
            {
                // Rows are visited through the grid's expanded entry form: MoveFirst, then one
                // MoveNext per grid item, with the entry form's current row standing for the row
                // being checked.
                BrabevexEntryForm formEntryProdutos = this.componDgProdutos.GetExpandEntryForm().FormCompon;

                formEntryProdutos.MoveFirst_Click(null, null);
                for (int i = 0; i < dgProdutos.Items.Count; i++)
                {
                    //se está aberto o form para criar ou alterar um item
                    if (OficinaUtilidades.ModoCriacao(formEntryProdutos) ||
                        OficinaUtilidades.ModoEdicao(formEntryProdutos))
                    {
                        // Only rows flagged AtendimentoItem are checked, and only while the entry
                        // form is creating or editing; the cast expects the column to hold a
                        // boolean.
                        if ((bool)formEntryProdutos.Objects.BrabevexCurrentRowView["AtendimentoItem"])
                        {
                            //se for um item de atendimento, o item deve estar atrelado a um lote ou corrida
                            BrabevexEntryForm formEntryCorrida = ((BrabevexGrid)((Hashtable)formEntryProdutos.CompoundCompons)["Corridas"]).GetExpandEntryForm().FormCompon;
                            BrabevexEntryForm formEntryLote = ((BrabevexGrid)((Hashtable)formEntryProdutos.CompoundCompons)["Lotes"]).GetExpandEntryForm().FormCompon;

                            // An item of this kind passes when either the runs grid or the lots
                            // grid has at least one object.
                            if (formEntryCorrida.Objects.Count == 0 && formEntryLote.Objects.Count == 0)
                            {
                                // The message is recorded on the thread before the bare exception
                                // is thrown. The exception only stops the walk and the caller,
                                // which must read the thread's exception for the text.
                                this.Thread.Exception.Raise("OfficeManager", 3, "Verifique os produtos cadastrados desta nota fiscal. Pois há produtos que deverá ser informado o lote ou a corrida.");
                                throw new Exception();
                            }

                            //não pode ter quantidades pendentes
                            if ((formEntryProdutos.Objects.BrabevexObjectsTable.Columns.Contains("QuantidadePendente"))
                                && (Convert.ToBoolean(formEntryProdutos.Objects.BrabevexCurrentRowView["QuantidadePendente"])))
                            {
                                // The pending-quantity check is skipped when the table has no
                                // QuantidadePendente column.
                                this.Thread.Exception.Raise("OfficeManager", 3, "Não pode existir quantidade pendente no atendimento ao item. Nos itens desta nota fiscal, verifique as quantidades lançadas no atendimento ao item.");
                                throw new Exception();
                            }

                            //material
                            if ((formEntryProdutos.Objects.BrabevexObjectsTable.Columns.Contains("MaterialLoteDiferente"))
                                && (Convert.ToBoolean(formEntryProdutos.Objects.BrabevexCurrentRowView["MaterialLoteDiferente"])))
                            {
                                // Likewise, the material check is skipped when
                                // MaterialLoteDiferente is absent from the table.
                                this.Thread.Exception.Raise("OfficeManager", 3, "O material do item da nota fiscal não pode ser diferente do material informado no atendimento ao item. Verifique os itens desta nota fiscal.");
                                throw new Exception();
                            }
                        }
                    }

                    // MoveNext runs for every row, checked or not, so the entry form stays in step
                    // with the loop counter.
                    formEntryProdutos.MoveNext_Click(null, null);
                }
            }
        }

        private void SugerirValoresTicketPA()
        {
            // Only the first ticket row found with its entry form in creation mode is used, and
            // the method returns right after it. If no row is in creation mode, nothing is filled.
            if (dgListaTickets.Items.Count > 0)
            {
                BrabevexEntryForm formEntryListaTickets = this.componDgListaTickets.GetExpandEntryForm().FormCompon;

                formEntryListaTickets.MoveFirst_Click(null, null);
                for (int i = 0; i < dgListaTickets.Items.Count; i++)
                {
                    //se está aberto o form para criar um item
                    if (OficinaUtilidades.ModoCriacao(formEntryListaTickets))
                    {
                        // Each header field is filled only when it is empty, so values already
                        // typed are kept.
                        if (cpoPlaca.Text == String.Empty)
                        {
                            // Hyphens are removed from the vehicle plate before it is written,
                            // e.g. ABC-1234 becomes ABC1234.
                            cpoPlaca.Text = (formEntryListaTickets.Objects.BrabevexCurrentRowView["VeiculoPlaca"]).ToString().Replace("-", String.Empty);
                            // Plate and state are set as text and then validated by hand; the
                            // carrier name and key below are passed straight to Validate instead.
                            this.componPlaca.ValidatingHandler(null, null);
                        }

                        if (cpoUFPlacaTransportador.Text == String.Empty)
                        {
                            cpoUFPlacaTransportador.Text = (formEntryListaTickets.Objects.BrabevexCurrentRowView["VeiculoMunicipioUF"]).ToString();
                            this.componUFPlacaTransportador.ValidatingHandler(null, null);
                        }

                        if (cpoTransportadorNome.Text == String.Empty)
                        {
                            this.componTransportadorNome.Validate((formEntryListaTickets.Objects.BrabevexCurrentRowView["TransportadorNome"]));
                        }

                        if (cpoTransportadorNota.Text == String.Empty)
                        {
                            this.componTransportadorNota.Validate((formEntryListaTickets.Objects.BrabevexCurrentRowView["TransportadorEKey"]));
                        }

                        return;
                    }

                    formEntryListaTickets.MoveNext_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Nothing runs unless the thread's CustomValue Hashtable holds all three FrmNFS keys.
        /// Products are then processed before services, both with the same forcarCST flag.
        /// </summary>
        private void ValidarCOFINS_PIS_DESCONTO_IPI(bool forcarCST)
        {
            //somente irá setar os valores se a NF foi criada a partir da tela da NFS, logo a NFS deve enviar os valores de PessoaTipo, AliquotaCOFINS e AliquotaPIS.
            if (!((Hashtable)this.Thread.CustomValue).ContainsKey("FrmNFS*PessoaTipo") ||
                !((Hashtable)this.Thread.CustomValue).ContainsKey("FrmNFS*AliquotaCOFINS") ||
                !((Hashtable)this.Thread.CustomValue).ContainsKey("FrmNFS*AliquotaPIS")) 
            { return; }

            this.ValidarCOFINS_PIS_DESCONTO_IPI_Produtos(forcarCST);
            this.ValidarCOFINS_PIS_DESCONTO_IPI_Servicos(forcarCST);
        }

        private void ValidarCOFINS_PIS_DESCONTO_IPI_Produtos(bool forcarCST)
        {
            if (dgProdutos.Items.Count > 0)
            {
                // The rates start from the form's defaults on every call. In the Suframa case they
                // are zeroed and stay zero for the remaining rows.
                decimal aliquotaCOFINS = this.AliquotaDefaultCOFINS;
                decimal aliquotaPIS = this.AliquotaDefaultPIS;

                BrabevexEntryForm formEntryProduto = this.componDgProdutos.GetExpandEntryForm().FormCompon;

                // The entry form's required flags are removed for the walk and kept in the
                // returned table. The finally block hands that table back to restore them, even if
                // a row throws.
                Hashtable hashCamposObrigatorios = OficinaUtilidades.RemoverObrigatoriedadeCampos(formEntryProduto);
                try
                {
                    formEntryProduto.MoveFirst_Click(null, null);
                    for (int i = 0; i < dgProdutos.Items.Count; i++)
                    {
                        //se o form está aberto, no modo edição, então vamos passar o modo edição para o formulário interno, pela importância de executar o cabeçalho
                        if (OficinaUtilidades.ModoEdicao((BrabevexDataForm)this.FormCompon) &&
                            !OficinaUtilidades.ModoCriacao(formEntryProduto) &&
                            !OficinaUtilidades.ModoDelecao(formEntryProduto) &&
                            !OficinaUtilidades.ModoEdicao(formEntryProduto))
                        {
                            // EditHandler is called only when the main form is editing and the
                            // entry form is idle, meaning not creating, deleting or editing.
                            formEntryProduto.EditHandler(null, null);
                        }

                        decimal baseCalculoCOFINS = 0.00M, baseCalculoPIS = 0.00M;
                        
                        if (!this.Suframa)
                        {
                            // The bases are the row's ValorTotal when either rate is positive;
                            // with both rates at zero they stay 0.00.
                            if (aliquotaCOFINS > new decimal(0.00) || aliquotaPIS > new decimal(0.00))
                            {
                                baseCalculoCOFINS = OficinaUtilidades.ObterValorCampoDecimal(formEntryProduto, "ValorTotal");
                                baseCalculoPIS = OficinaUtilidades.ObterValorCampoDecimal(formEntryProduto, "ValorTotal");
                            }
                        }
                        else //Se a nota é referente a uma empresa suframa, não se pode adicionar tributos como COFINS/PIS, zerando aliquotas/bases
                        {
                            aliquotaCOFINS = new decimal(0);
                            aliquotaPIS = new decimal(0);
                            baseCalculoCOFINS = 0.00M;
                            baseCalculoPIS = 0.00M;
                            // For Suframa the percentage is written as PercentualDescontoSuframa
                            // times 100, e.g. 0.07 becomes 7.
                            OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, "PercentualDesoneracao", PercentualDescontoSuframa * 100, true);
                        }
                       
                        // Math.Round to 2 places uses banker's rounding. Example: ValorTotal
                        // 1000.00 with PIS 0.0165 and COFINS 0.076 gives 16.50 and 76.00.
                        decimal valorPis = System.Math.Round((aliquotaPIS * baseCalculoPIS), 2);
                        decimal valorCofins = System.Math.Round((aliquotaCOFINS * baseCalculoCOFINS), 2);

                        OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, "BaseCalculoCOFINS", baseCalculoCOFINS);
                        OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, "BaseCalculoPIS", baseCalculoPIS);
                        // Rates are written multiplied by 100, so 0.0165 is stored as 1.65; bases
                        // and values are written as computed.
                        OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, "AliquotaCOFINS", aliquotaCOFINS * 100, true);
                        OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, "AliquotaPIS", aliquotaPIS * 100, true);
                        OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, "ValorPIS", valorPis);
                        OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, "ValorCOFINS", valorCofins);

                        // With forcarCST, the situation codes and the IPI legal framing taken from
                        // the form's properties overwrite those of every row.
                        if (forcarCST)
                        {
                            OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, SITUACAO_TRIBUTARIA_COFINS, this.SituacaoTributariaCOFINS);
                            OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, SITUACAO_TRIBUTARIA_PIS, this.SituacaoTributariaPIS);
                            OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, SITUACAO_TRIBUTARIA_IPI, this.SituacaoTributariaIPI);
                            OficinaUtilidades.PreencherCampoFormulario(formEntryProduto, ENQUADRAMENTO_LEGAL_IPI, this.EnquadramentoLegalIPI);
                        }

                        formEntryProduto.MoveNext_Click(null, null);
                    }

                    // The entry form is closed after the last row, before the required flags are
                    // restored.
                    formEntryProduto.CloseHandler(null, null);
                }
                finally
                {
                    OficinaUtilidades.RedefinirObrigatoriedadeCampos(formEntryProduto, hashCamposObrigatorios);
                }

                bool sucesso = true;
                // The grid is refilled afterwards so that it shows the values written through the
                // entry form; the success flag it returns is not read.
                this.componDgProdutos.FillHandler(true, ref sucesso);
            }
        }

        /// <summary>
        /// Same walk as for products, with three differences: no PIS or COFINS value is computed,
        /// the Suframa case writes PercentualDesconto instead of PercentualDesoneracao, and
        /// forcarCST writes SITUACAOTRIBUTARIA_B instead of the IPI fields.
        /// </summary>
        private void ValidarCOFINS_PIS_DESCONTO_IPI_Servicos(bool forcarCST)
        {
            if (dgServicos.Items.Count > 0)
            {
                decimal aliquotaCOFINS = this.AliquotaDefaultCOFINS;
                decimal aliquotaPIS = this.AliquotaDefaultPIS;

                BrabevexEntryForm formEntryServico = this.componDgServicos.GetExpandEntryForm().FormCompon;

                // Required flags are restored in the finally block whatever happens in the loop.
                Hashtable hashCamposObrigatorios = OficinaUtilidades.RemoverObrigatoriedadeCampos(formEntryServico);
                try
                {
                    formEntryServico.MoveFirst_Click(null, null);
                    for (int i = 0; i < dgServicos.Items.Count; i++)
                    {
                        //se o form está aberto, no modo edição, então vamos passar o modo edição para o formulário interno, pela importância de executar o cabeçalho
                        if (OficinaUtilidades.ModoEdicao((BrabevexDataForm)this.FormCompon) &&
                            !OficinaUtilidades.ModoCriacao(formEntryServico) &&
                            !OficinaUtilidades.ModoDelecao(formEntryServico) &&
                            !OficinaUtilidades.ModoEdicao(formEntryServico))
                        {
                            formEntryServico.EditHandler(null, null);
                        }

                        decimal baseCalculoCOFINS = 0.00M, baseCalculoPIS = 0.00M;

                        if (!this.Suframa)
                        {
                            if (aliquotaCOFINS > new decimal(0.00) || aliquotaPIS > new decimal(0.00))
                            {
                                baseCalculoCOFINS = OficinaUtilidades.ObterValorCampoDecimal(formEntryServico, "ValorTotal");
                                baseCalculoPIS = OficinaUtilidades.ObterValorCampoDecimal(formEntryServico, "ValorTotal");
                            }
                        }
                        else //Se a nota é referente a uma empresa suframa, não se pode adicionar tributos como COFINS/PIS, zerando aliquotas/bases
                        {
                            aliquotaCOFINS = new decimal(0);
                            aliquotaPIS = new decimal(0);
                            baseCalculoCOFINS = 0.00M;
                            baseCalculoPIS = 0.00M;
                            // The percentage is stored times 100, in the same way as the rates
                            // below.
                            OficinaUtilidades.PreencherCampoFormulario(formEntryServico, "PercentualDesconto", PercentualDescontoSuframa * 100, true);
                        }
                        OficinaUtilidades.PreencherCampoFormulario(formEntryServico, "BaseCalculoCOFINS", baseCalculoCOFINS);
                        OficinaUtilidades.PreencherCampoFormulario(formEntryServico, "BaseCalculoPIS", baseCalculoPIS);
                        OficinaUtilidades.PreencherCampoFormulario(formEntryServico, "AliquotaCOFINS", aliquotaCOFINS * 100, true);
                        OficinaUtilidades.PreencherCampoFormulario(formEntryServico, "AliquotaPIS", aliquotaPIS * 100, true);

                        if (forcarCST)
                        {
                            OficinaUtilidades.PreencherCampoFormulario(formEntryServico, SITUACAO_TRIBUTARIA_COFINS, this.SituacaoTributariaCOFINS);
                            OficinaUtilidades.PreencherCampoFormulario(formEntryServico, SITUACAO_TRIBUTARIA_PIS, this.SituacaoTributariaPIS);
                            OficinaUtilidades.PreencherCampoFormulario(formEntryServico, SITUACAOTRIBUTARIA_B, this.SituacaoTributariaB);
                        }

                        formEntryServico.MoveNext_Click(null, null);
                    }

                    formEntryServico.CloseHandler(null, null);
                }
                finally
                {
                    OficinaUtilidades.RedefinirObrigatoriedadeCampos(formEntryServico, hashCamposObrigatorios);
                }

                bool sucesso = true;
                // Refills the services grid; sucesso is not checked.
                this.componDgServicos.FillHandler(true, ref sucesso);
            }
        }

        private string MontarChaveGerarDocumentosReceber()
        {
            // Outside edit mode the key is just the text of the current event.
            string chave = ((BrabevexForm)this.FormCompon).Objects.CurrentEvent.ToString();
            if (OficinaUtilidades.ModoEdicao((BrabevexDataForm)this.FormCompon))
            {
                // In edit mode the key joins labels and values without separators, e.g. client 15,
                // condition 3 and total 1500.25 give Cliente15CondicaoPagamento3DataEmissao, then
                // the date text, then ValorTotal1500.25. The agent part is put in front only when
                // the agent field is not empty.
                if (cpoAgenteComercialNota.Text == String.Empty)
                {
                    // The total is rounded to 2 places with banker's rounding before formatting,
                    // so digits beyond the cents do not change the key; a null value converts to
                    // 0. Numbers and dates are formatted in the current culture.
                    chave = String.Format("Cliente{0}" + "CondicaoPagamento{1}" + "DataEmissao{2}" + "ValorTotal{3}",
                    this.componClienteNota.PKValue,
                    this.componCondicaoPagamentoNota.PKValue,
                    this.componDataEmissao.PKValue,
                    Decimal.Round(Convert.ToDecimal(this.componValorTotalNota.PKValue), 2));
                }
                else
                {
                    chave = String.Format("AgenteComercial{0}" + "Cliente{1}" + "CondicaoPagamento{2}" + "DataEmissao{3}" + "ValorTotal{4}",
                    this.componAgenteComercialNota.PKValue,
                    this.componClienteNota.PKValue,
                    this.componCondicaoPagamentoNota.PKValue,
                    this.componDataEmissao.PKValue,
                    Decimal.Round(Convert.ToDecimal(this.componValorTotalNota.PKValue), 2));
                }
            }
            return chave;
        }

        private void ControlarObrigatoriedadeHabilitacaoEmpreiteiro()
        {
            // A contractor counts as filled when its integer value is above zero. The six
            // dependent fields are then enabled and required; otherwise they are disabled and
            // optional.
            bool empreiteiroPreenchido = OficinaUtilidades.ObterValorCampoInteiro(componEmpreiteiro) > 0;

            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroData, componEmpreiteiroData.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroPesoDescarregado, componEmpreiteiroPesoDescarregado.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroValorTotal, componEmpreiteiroValorTotal.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroValorUnitarioPeso, componEmpreiteiroValorUnitarioPeso.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroValorUnitarioVolume, componEmpreiteiroValorUnitarioVolume.EKControl, empreiteiroPreenchido);
            ControlarObrigatoriedadeHabilitacaoEmpreiteiro(componEmpreiteiroVolumeDescarregado, componEmpreiteiroVolumeDescarregado.EKControl, empreiteiroPreenchido);
        }

        private void ControlarObrigatoriedadeHabilitacaoEmpreiteiro(BrabevexField compon, Control cpo, bool empreiteiroPreenchido)
        {
            // The component and its edit control are enabled together, and Required follows the
            // same flag, so a disabled field is never mandatory.
            compon.Enabled = empreiteiroPreenchido;
            cpo.Enabled = empreiteiroPreenchido;
            compon.Required = empreiteiroPreenchido;
        }

        private void SincronizarValoresEmpreiteiro(BrabevexField sender)
        {
            // Both quantities are read up front. Which unit price drives the calculation depends
            // on the sender, and any other sender changes nothing.
            decimal volumeDescarregado = OficinaUtilidades.ObterValorCampoDecimal(componEmpreiteiroVolumeDescarregado);
            decimal pesoDescarregado = OficinaUtilidades.ObterValorCampoDecimal(componEmpreiteiroPesoDescarregado);
            decimal valorUnitario;

            if (sender == componEmpreiteiroValorUnitarioPeso || sender == componEmpreiteiroPesoDescarregado)
            {
                valorUnitario = OficinaUtilidades.ObterValorCampoDecimal(componEmpreiteiroValorUnitarioPeso);

                // The total is weight times price per weight, e.g. 2000 and 0.50 give 1000.00.
                componEmpreiteiroValorTotal.Validate(Decimal.Round(pesoDescarregado * valorUnitario, 2));

                //o valor não é recalculado caso o volume seja <= 0 que é o esperado
                if (volumeDescarregado > new decimal(0))
                {
                    // The price per volume is derived from the unrounded product, so with volume
                    // 40 the example gives 25.00. A zero or negative volume leaves the field as it
                    // was and avoids a division by zero.
                    componEmpreiteiroValorUnitarioVolume.Validate(Decimal.Round(pesoDescarregado * valorUnitario / volumeDescarregado, 2));
                }
            }
            else if (sender == componEmpreiteiroValorUnitarioVolume || sender == componEmpreiteiroVolumeDescarregado)
            {
                valorUnitario = OficinaUtilidades.ObterValorCampoDecimal(componEmpreiteiroValorUnitarioVolume);

                // Mirror case: the total is volume times price per volume, e.g. 40 and 25.00 give
                // 1000.00.
                componEmpreiteiroValorTotal.Validate(Decimal.Round(volumeDescarregado * valorUnitario, 2));

                //o valor não é recalculado caso o peso seja <= 0 que é o esperado
                if (pesoDescarregado > new decimal(0))
                {
                    // The price per weight is the unrounded product divided by the weight, so 2000
                    // gives 0.50. A weight of zero or less leaves the field unchanged.
                    componEmpreiteiroValorUnitarioPeso.Validate(Decimal.Round(volumeDescarregado * valorUnitario / pesoDescarregado, 2));
                }
            }
        }

        private void ValidarValorEmpreiteiro(BrabevexNum sender, CancelEventArgs e)
        {
            // The thread's exception is cleared first so that the Number test in the catch only
            // sees errors raised during this validation.
            this.Thread.Exception.Clear();
            try
            {
                try
                { 
                    // A value the component cannot accept is reported with the typed text and
                    // rethrown to the outer handler.
                    sender.Validate(sender.EKControl.Text); 
                }
                catch
                { 
                    this.Thread.Exception.Raise("OfficeManager", 1, "Valor: " + sender.EKControl.Text);
                    throw; 
                }

                // The negative check and the synchronisation only run when the value actually
                // changed; zero is accepted.
                if (sender.ValueChanged)
                {
                    //validação extra para números negativos
                    if (OficinaUtilidades.ObterValorCampoDecimal(sender) < 0)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 1, "Valor: " + sender.EKControl.Text);
                        throw new Exception();
                    }

                    // Recalculates the dependent total and unit price from the value just
                    // validated.
                    this.SincronizarValoresEmpreiteiro(sender);
                }            
            }
            catch (Exception ex)
            { 
                //a exception pode vir sem número, então o thread não terá exception setada
                if (this.Thread.Exception.Number == 0)
                {
                    // Ensures there is a message to show when the failure came without a numbered
                    // error.
                    this.Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
                }
                
                this.Thread.Presentation.ShowException(); 
                // The rejected value is cleared, and setting Cancel stops the Validating event
                // from completing, so focus stays on the field.
                OficinaUtilidades.LimparComponente(sender);
                e.Cancel = true; 
            }
        }
    }
}
