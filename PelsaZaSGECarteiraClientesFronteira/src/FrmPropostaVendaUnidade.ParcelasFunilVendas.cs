/*
 * Builds installment-preview data, enforces proposal edit rules, reads an administrative discount
 * from a receivables model, and links the proposal form to a sales-funnel caller. The preview
 * method walks the payment-condition grid through its expanded entry form and copies each record
 * that is not being deleted into a DataTable. It then publishes that table, with the proposal
 * number, in this form's ActivationInfo.CustomValue, from which the removal method takes the table
 * back out. The funnel methods read a serialized payload from the container form's CustomValue to
 * fill and lock fields, and write the new proposal id back there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
    using ControleCl = PelsaZa.OfficeManager.ControleCl;
    public partial class FrmPropostaVendaUnidade : FrmBrabevexDataEntry
    {
        #region Métodos

        /// <summary>
        /// Collects the grid's payment conditions for the installment preview. It moves the
        /// expanded entry form to the first record, then calls MoveNext once per grid object,
        /// copying fields only from records not in deletion mode. The form is closed at the end.
        /// </summary>
        private void DisponibilizarDadosPreVisualizacaoParcelas()
        {
            #region Monta um Dataset com as informações das Condições de Pagamento

            // Column names match the field names read below and column types match the reader used
            // for each field, so a new field needs both a column here and a matching assignment.
            DataTable cpDataTable = new DataTable();
            cpDataTable.Columns.Add("CobrarTaxaBoleto", typeof(Boolean));
            cpDataTable.Columns.Add("RecebeValorSeguro", typeof(Boolean));
            cpDataTable.Columns.Add("DataBaseReajuste", typeof(DateTime));
            cpDataTable.Columns.Add("DataInicioReajuste", typeof(DateTime));
            cpDataTable.Columns.Add("DataPrimeiroVencimento", typeof(DateTime));
            cpDataTable.Columns.Add("Deflacao", typeof(Boolean));
            cpDataTable.Columns.Add("Descricao", typeof(String));
            cpDataTable.Columns.Add("DiasCarenciaJuros", typeof(Int16));
            cpDataTable.Columns.Add("DiasCarenciaMulta", typeof(Int16));
            cpDataTable.Columns.Add("PercentualDesconto", typeof(Decimal));
            cpDataTable.Columns.Add("PercentualJurosDiaAtraso", typeof(Decimal));
            cpDataTable.Columns.Add("PercentualMultaAtraso", typeof(Decimal));
            cpDataTable.Columns.Add("PercentualPrecoVenda", typeof(Decimal));
            cpDataTable.Columns.Add("QuantidadeParcelas", typeof(Int16));
            cpDataTable.Columns.Add("Retroagir", typeof(Int16));
            cpDataTable.Columns.Add("Sequencial", typeof(Int16));
            cpDataTable.Columns.Add("TaxaJurosMensal", typeof(Decimal));
            cpDataTable.Columns.Add("TipoAmortizacao", typeof(String));
            cpDataTable.Columns.Add("TirarCorrecaoAntecipacaoParcel", typeof(Boolean));
            cpDataTable.Columns.Add("ValorParcelas", typeof(Decimal));
            cpDataTable.Columns.Add("ValorPrincipal", typeof(Decimal));
            cpDataTable.Columns.Add("Correcao", typeof(System.Int32));
            cpDataTable.Columns.Add("IndiceCorrecao", typeof(System.Int32));
            cpDataTable.Columns.Add("IndiceCorrecaoAposEntrega", typeof(System.Int32));
            cpDataTable.Columns.Add("TipoSerie", typeof(System.Int32));

            // With an empty grid no form is opened, but a DataSet holding this empty, fully typed
            // table is still published.
            if (this.componDgRecebimentos.Objects.Count > 0)
            {
                BrabevexEntryForm cpForm = (BrabevexEntryForm)this.componDgRecebimentos.GetExpandEntryForm().FormCompon;

                // Positions the cursor on the first record so the MoveNext calls visit records in
                // grid order.
                cpForm.MoveFirstHandler(null, null);

                for (int cpIndex = 0; cpIndex < this.componDgRecebimentos.Objects.Count; cpIndex++)
                {
                    // A record marked for deletion produces no row, but the cursor still advances
                    // below, so later records are not skipped.
                    if (!ControleCl.Utilidades.ModoDelecao(cpForm))
                    {
                        DataRow cpDataRow = cpDataTable.NewRow();

                        cpDataRow["CobrarTaxaBoleto"] = ControleCl.Utilidades.ObterValorCampoBoolean(cpForm, "CobrarTaxaBoleto");
                        cpDataRow["RecebeValorSeguro"] = ControleCl.Utilidades.ObterValorCampoBoolean(cpForm, "RecebeValorSeguro");
                        cpDataRow["DataBaseReajuste"] = ControleCl.Utilidades.ObterValorCampoData(cpForm, "DataBaseReajuste");
                        cpDataRow["DataInicioReajuste"] = ControleCl.Utilidades.ObterValorCampoData(cpForm, "DataInicioReajuste");
                        cpDataRow["DataPrimeiroVencimento"] = ControleCl.Utilidades.ObterValorCampoData(cpForm, "DataPrimeiroVencimento");
                        cpDataRow["Deflacao"] = ControleCl.Utilidades.ObterValorCampoBoolean(cpForm, "Deflacao");
                        // Descricao and TipoAmortizacao are read as the field's access key rather
                        // than its value, unlike the other columns.
                        cpDataRow["Descricao"] = ControleCl.Utilidades.ObterChaveAcessoCampoFormulario(cpForm, "Descricao");
                        cpDataRow["DiasCarenciaJuros"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "DiasCarenciaJuros");
                        cpDataRow["DiasCarenciaMulta"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "DiasCarenciaMulta");
                        cpDataRow["PercentualDesconto"] = ControleCl.Utilidades.ObterValorCampoDecimal(cpForm, "PercentualDesconto");
                        cpDataRow["PercentualJurosDiaAtraso"] = ControleCl.Utilidades.ObterValorCampoDecimal(cpForm, "PercentualJurosDiaAtraso");
                        cpDataRow["PercentualMultaAtraso"] = ControleCl.Utilidades.ObterValorCampoDecimal(cpForm, "PercentualMultaAtraso");
                        cpDataRow["PercentualPrecoVenda"] = ControleCl.Utilidades.ObterValorCampoDecimal(cpForm, "PercentualPrecoVenda");
                        cpDataRow["QuantidadeParcelas"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "QuantidadeParcelas");
                        cpDataRow["Retroagir"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "Retroagir");
                        cpDataRow["Sequencial"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "Sequencial");
                        cpDataRow["TaxaJurosMensal"] = ControleCl.Utilidades.ObterValorCampoDecimal(cpForm, "TaxaJurosMensal");
                        cpDataRow["TipoAmortizacao"] = ControleCl.Utilidades.ObterChaveAcessoCampoFormulario(cpForm, "TipoAmortizacao");
                        cpDataRow["TirarCorrecaoAntecipacaoParcel"] = ControleCl.Utilidades.ObterValorCampoBoolean(cpForm, "TirarCorrecaoAntecipacaoParcel");
                        cpDataRow["ValorParcelas"] = ControleCl.Utilidades.ObterValorCampoDecimal(cpForm, "ValorParcelas");
                        cpDataRow["ValorPrincipal"] = ControleCl.Utilidades.ObterValorCampoDecimal(cpForm, "ValorPrincipal");
                        cpDataRow["Correcao"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "Correcao");
                        cpDataRow["IndiceCorrecao"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "IndiceCorrecao");
                        cpDataRow["IndiceCorrecaoAposEntrega"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "IndiceCorrecaoAposEntrega");
                        cpDataRow["TipoSerie"] = ControleCl.Utilidades.ObterValorCampoInteiro(cpForm, "TipoSerie");
                        cpDataTable.Rows.Add(cpDataRow);
                    }
                    cpForm.MoveNextHandler(null, null);
                }

                // Closes the expanded form once every record has been visited.
                cpForm.CloseHandler(null, null);
            }
            DataSet cpDataSet = new DataSet();
            cpDataSet.Tables.Add(cpDataTable);

            // Overwrites any preview data stored by an earlier call under the same key.
            this.FormCompon.ActivationInfo.CustomValue[FrmPropostaVendaUnidade.CHAVE_DADOS_PREVISUALIZACAO] = cpDataSet;
            #endregion

            // Stores the proposal number alongside the preview;
            // IndisponibilizarDadosPreVisualizacaoParcelas removes only the dataset key, so this
            // value remains.
            this.FormCompon.ActivationInfo.CustomValue[FrmPropostaVendaUnidade.CHAVE_PROPOSTA] = ControleCl.Utilidades.ObterValorCampoInteiro(this.componNumero);
        }

        /// <summary>
        /// Blocks editing when VerificarPropostaEditavel rejects the proposal identified by
        /// componAutoId.
        /// </summary>
        private void ValidarEditacao()
        {
            Int32 idProposta = ControleCl.Utilidades.ObterValorCampoInteiro(this.componAutoId);

            if (!this.VerificarPropostaEditavel(idProposta))
            {
                // Records the message on the thread's exception object, and the throw below passes
                // its full description up, so the calling operation stops.
                this.Thread.Exception.Raise("OfficeManager", 5, "Esta proposta não pode ser editada porque é de uma situação não editável ou por estar contratada.");
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Removes the preview dataset; the ContainsKey check means calling this when nothing was
        /// stored does nothing.
        /// </summary>
        private void IndisponibilizarDadosPreVisualizacaoParcelas()
        {
            if (this.FormCompon.ActivationInfo.CustomValue.ContainsKey(FrmPropostaVendaUnidade.CHAVE_DADOS_PREVISUALIZACAO))
            {
                this.FormCompon.ActivationInfo.CustomValue.Remove(FrmPropostaVendaUnidade.CHAVE_DADOS_PREVISUALIZACAO);
            }
        }

        /// <summary>
        /// The model stores a fraction, shown here as a percentage rounded to two places: 0.0525
        /// becomes 5.25, and 0.12345 becomes 12.34 because Decimal.Round rounds midpoints to even.
        /// </summary>
        private void SugerirPercentualDescontoAdministrativoDoModeloRecebimento()
        {
            Decimal percentualDescontoAdministrativo = this.ObterPercentualDescontoAdministrativoDoModeloRecebimento();
            this.componDescontoPercAdministrativo.Validate(Decimal.Round((percentualDescontoAdministrativo * 100), 2));

            // The absolute discount and sale value are recalculated only when validation actually
            // changed the field, so re-suggesting the same percentage triggers no recalculation.
            if (this.componDescontoPercAdministrativo.ValueChanged)
            {
                this.CalcularDescontoAbsolutoAdministrativo();
                this.CalcularValorVenda();
            }
        }

        /// <summary>
        /// Returns 0 when no model is selected or its data lacks PercentualDescontoAdm; otherwise
        /// it converts the stored value with Convert.ToDecimal, which throws on text that is not a
        /// number.
        /// </summary>
        private Decimal ObterPercentualDescontoAdministrativoDoModeloRecebimento()
        {
            Decimal resultado = 0;

            BrabevexHashTable cpDesserializacao = this.ObterInformacaoModelo();

            if (cpDesserializacao != null && cpDesserializacao.ContainsKey("PercentualDescontoAdm"))
            {
                Decimal percentualDescontoAdministrativo = Convert.ToDecimal(cpDesserializacao["PercentualDescontoAdm"]);
                resultado = percentualDescontoAdministrativo;
            }

            return resultado;
        }

        /// <summary>
        /// Always returns a table, never null; it stays empty when the model field holds 0 or less,
        /// and otherwise loads the string returned by the integer overload.
        /// </summary>
        private BrabevexHashTable ObterInformacaoModelo()
        {
            BrabevexHashTable cpDesserializacao = new BrabevexHashTable();

            Int32 idModelo = ControleCl.Utilidades.ObterValorCampoInteiro(this.componModeloRecebimentoReferencia);
            if (idModelo > 0)
            {
                String cpCostumValue = this.ObterInformacaoModelo(idModelo);

                cpDesserializacao.LoadString(cpCostumValue);
            }

            return cpDesserializacao;
        }

        #region Funil de Vendas
        /// <summary>
        /// True only when a container form exists and its activation data carries the funnel
        /// proposal key.
        /// </summary>
        private Boolean TelaChamadaPeloFunil()
        {
            if (this.FormCompon.Container == null)
            {
                return false;
            }
            else
            {
                BrabevexHashTable customValue = this.FormCompon.Container.ActivationInfo.CustomValue;
                return customValue.ContainsKey("PropostaFunilVendasNegociacaoCliente");
            }
        }

        /// <summary>
        /// Prefills a proposal opened from the sales funnel. It deserializes the container's
        /// payload, then fills prospect, unit, broker and coordinator, and sets a development
        /// filter limited to available units in this form's CustomValue. It forces the operation
        /// type, locks the fields the funnel decides, and only then runs unit, development and
        /// commission recalculation on the filled values.
        /// </summary>
        private void TratarCamposProspeccaoClienteFunilVendas()
        {
            if (this.FormCompon.Container != null)
            {
                BrabevexHashTable customValue = this.FormCompon.Container.ActivationInfo.CustomValue;
                if (customValue.ContainsKey("PropostaFunilVendasNegociacaoCliente"))
                {
                    String stringProposta = Convert.ToString(customValue["PropostaFunilVendasNegociacaoCliente"]);
                    BrabevexHashTable cpDesserializacao = UtilidadesGn.Desserializar(stringProposta);

                    String stringProspeccao = Convert.ToString(cpDesserializacao["Prospeccao"]);
                    this.componProspeccaoRelacionada.Validate(stringProspeccao);

                    String stringUnidade = Convert.ToString(cpDesserializacao["Unidade"]);
                    // An empty unit in the payload leaves the unit field untouched instead of
                    // validating a blank value.
                    if (stringUnidade != String.Empty)
                    {
                        this.componUnidadeVendida.Validate(stringUnidade);
                    }

                    String stringEmpreendimento = Convert.ToString(cpDesserializacao["Empreendimento"]);
                    this.FormCompon.ActivationInfo.CustomValue["EmpreendimentoFiltro"] = stringEmpreendimento;
                    this.FormCompon.ActivationInfo.CustomValue["SomenteDisponiveis"] = true;

                    String stringCorretor = Convert.ToString(cpDesserializacao["Corretor"]);
                    this.componCorretorComissionado.Validate(stringCorretor);

                    String stringCoordenador = Convert.ToString(cpDesserializacao["Coordenador"]);
                    this.componCoordenadorComissionado.Validate(stringCoordenador);

                    // The operation type is forced to "Outras", and it is locked with the prospect
                    // and client fields so the user cannot change what the funnel supplied.
                    this.componTipoOperacao.Validate("Outras");
                    ControleCl.Utilidades.DesabilitarCampo(this, this.cpoTipoOperacao);
                    ControleCl.Utilidades.DesabilitarCampo(this, this.cpoProspeccaoRelacionada);
                    ControleCl.Utilidades.DesabilitarCampo(this, this.cpoClienteProposta);

                    // These run after the unit and commissioned people are set, because they work
                    // from those values.
                    this.PreencherDadosUnidades();
                    this.ConfigurarFormularioConformeEmpreendimento();
                    this.AtualizarComissao();
                    // Sets the flag to create the client automatically, since a funnel proposal
                    // starts from a prospect.
                    this.componCriarClienteAutomaticamente.Validate("S");
                }
            }
        }

        /// <summary>
        /// Writes the saved proposal's id into the container's CustomValue under
        /// IdPropostaNovaFunil; nothing is written when there is no container.
        /// </summary>
        private void DisponibilizarIdPropostaFunil()
        {
            if (this.FormCompon.Container != null)
            {
                BrabevexHashTable customValue = this.FormCompon.Container.ActivationInfo.CustomValue;
                customValue["IdPropostaNovaFunil"] = System.Convert.ToInt32(ControleCl.Utilidades.ObterValorCampoInteiro(componAutoId));
            }
        }

        /// <summary>
        /// Decides whether a new proposal may be created. With no SistemaCorrente in the session,
        /// or any value other than "FV", it returns true. Under "FV" it returns true only when the
        /// form was opened by the funnel, that is, when a container exists and holds the funnel
        /// proposal key.
        /// </summary>
        private Boolean PermitidoNovo()
        {
            if (this.Thread.Session.CustomValue.ContainsKey("SistemaCorrente"))
            {
                String sistemaCorrente = Convert.ToString(this.Thread.Session.CustomValue["SistemaCorrente"]);
                if (sistemaCorrente == "FV")
                {
                    if (this.FormCompon.Container != null)
                    {
                        BrabevexHashTable customValue = this.FormCompon.Container.ActivationInfo.CustomValue;
                        return customValue.ContainsKey("PropostaFunilVendasNegociacaoCliente");
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Fills the commission-receipt percentage from the unit's data, defaulting to 0. A stored
        /// fraction of 0.025 becomes 2.5; text that TryParse cannot read leaves valor at 0, so the
        /// field is set to 0 instead of raising an error.
        /// </summary>
        private void PreencherPercentualRecebimentoComissaoConformeEmpreendimentoUnidade()
        {
            Object percentual = this.ObterInformacaoUnidade("PercentualRecebtoComissao", 0);
            String percentualString = percentual.ToString();
            Decimal valor;
            Decimal.TryParse(percentualString, out valor);
            valor *= 100.00m;
            this.componPercentualRecebtoComissao.Validate(Decimal.Round(valor, 6));
        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
