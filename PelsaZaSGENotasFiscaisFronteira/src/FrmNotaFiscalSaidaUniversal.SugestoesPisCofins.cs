/*
 * Fills default values into the fields of an outgoing invoice form, checks totals and item taxes,
 * computes the invoice total, and recomputes PIS and COFINS per item after splitting the header's
 * discount, expenses, packaging and freight across the items. The suggestion methods pass a value
 * to a field component's Validate. For the series and the operation type they then read
 * ValueChanged and run dependent logic only when the value changed. The item-level methods walk a
 * grid's expanded entry form record by record with MoveFirst/MoveNext and close it afterwards. For
 * PIS and COFINS, the per-item arrays hold products first and then services. One counter indexes
 * them across both grid walks, so those walks must visit items in that same order.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;


using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

using Brabevex.Client.Data;
using Brabevex.Client.Context;
using Brabevex.Collections;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;


using System.Threading;

using PelsaZa.OfficeManager;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
    {
        #region implementação sugestões default

        /// <summary>
        /// Walks the item entry form once per entry in the list view and copies the invoice's CFOP
        /// into every record whose CFOP field is empty. Records already holding a CFOP are left
        /// unchanged. The grid is refilled only if at least one record was written.
        /// </summary>
        private void SugerirCFOpItens(BrabevexGrid grid, string nomeCampoCFOp, ListView listview)
        {
            // With no entries in the list view there is nothing to visit, so the form is never
            // opened or touched.
            if (listview.Items.Count == 0) return;

            var campoCFOpFoiAlterado = false;

            BrabevexEntryForm formProduto = grid.GetExpandEntryForm().FormCompon;
            // Mandatory flags are switched off while records are edited one by one, and the old
            // settings are kept here so the finally block can put them back.
            var valoresAntigosFormulario = Utilidades.RemoverObrigatoriedadeCampos(formProduto);

            try
            {
                // The loop relies on this starting position: each pass works on the current record
                // and then advances, so the count of list view entries decides how many records
                // are visited.
                formProduto.MoveFirstHandler(null, null);
                for (var indexLinha = 0; indexLinha < listview.Items.Count; indexLinha++)
                {
                    // Read on every pass, so each empty field gets the invoice CFOP as it stands
                    // at that moment.
                    var ekCfopNota = componCfopNota.EKValue;
                    var curCfop = (string)Utilidades.ObterValorCampoFormulario(formProduto, nomeCampoCFOp);

                    if (string.IsNullOrEmpty(curCfop))
                    {
                        // A record that is only expanded must be put into edit mode before a field
                        // can be written.
                        if (Utilidades.ModoExpansao(formProduto))
                            formProduto.EditHandler(null, null);

                        // Records marked for deletion are not filled, but the loop still moves
                        // past them so the following records stay in step.
                        if (!Utilidades.ModoDelecao(formProduto))
                        {
                            campoCFOpFoiAlterado = true;
                            Utilidades.PreencherCampoFormulario(formProduto, nomeCampoCFOp, ekCfopNota);
                        }
                    }
                    formProduto.MoveNextHandler(null, null);
                }
                formProduto.CloseHandler(null, null);
            }
            finally
            {
                // Runs even when a move or write throws, so the form never keeps its mandatory
                // flags switched off.
                Utilidades.RedefinirObrigatoriedadeCampos(formProduto, valoresAntigosFormulario);
            }

            if (campoCFOpFoiAlterado)
            {
                var comReabrir = true;
                // The flag is passed by reference, as the grid's fill method requires, to ask for
                // the grid to be reopened with the new values.
                grid.FillHandler(true, ref comReabrir);
            }
        }

        private void SugerirMeioPagamentoPadrao()
        {
            // The default payment means is applied only when the alternative tab is configured as
            // the simplified layout.
            if (EhLayoutSimplificado())
                SugerirMeioPagamento(InfoInicial.MeioPagamentoPadrao);
        }

        private void SugerirMeioPagamentoCliente()
        {
            // A client without its own payment means leaves the field as it is.
            if (!string.IsNullOrEmpty(InfoCliente.MeioPagamentoCliente))
                SugerirMeioPagamento(InfoCliente.MeioPagamentoCliente);
        }

        private void SugerirMeioPagamento(string ekMeioPagamento)
        {
            if (!string.IsNullOrEmpty(ekMeioPagamento))
                componMeioPagamentoNota.Validate(ekMeioPagamento);
        }

        private void SugerirNaturezaFinanceira()
        {
            // The operation type's financial nature takes precedence over the client's; when both
            // are empty the field is left untouched.
            if (InfoTipoOperacao.NaturezaFinanceira != string.Empty)
                componNatureza.Validate(InfoTipoOperacao.NaturezaFinanceira);
            else if (InfoCliente.NaturezaFinanceiraCliente != string.Empty)
                componNatureza.Validate(InfoCliente.NaturezaFinanceiraCliente);
        }

        private void SugerirObservacaoPadrao()
        {
            // Replaces whatever is in the observations field with the default observation.
            componObservacoes.Validate(InfoInicial.ObservacaoPadrao);
        }

        private void SugerirObservacaoFaturamentoCliente()
        {
            // Appends the client's billing observation followed by the default observation to the
            // current text, unless that block is already there. Example: the text "A", client note
            // "B" and default "C" become "A", newline, "B", newline, "C". A second call finds "B",
            // newline, "C" already present and changes nothing.
            if (!string.IsNullOrEmpty(InfoCliente.ObservacaoFaturamentoCliente))
            {
                var concatenarObservacaoACliente = InfoCliente.ObservacaoFaturamentoCliente + Environment.NewLine + InfoInicial.ObservacaoPadrao;
                var observacoesNotaAtual = string.Empty;
                // A newline separator is added only when there is existing text, so an empty field
                // does not start with a blank line.
                if (cpoObservacoes.Text != string.Empty)
                    observacoesNotaAtual = cpoObservacoes.Text + Environment.NewLine;

                if (!observacoesNotaAtual.Contains(concatenarObservacaoACliente))
                    componObservacoes.Validate(observacoesNotaAtual + concatenarObservacaoACliente);
            }
        }

        private void SugerirResponsavelFreteDefault()
        {
            // The value is passed as a literal, so it must match an entry the responsible-freight
            // component accepts.
            if (EhLayoutSimplificado())
                componResponsavelFrete.Validate("9 Sem Ocorrência de Transporte");
        }

        private void SugerirResponsavelFrete(string ekResponsavelFrete)
        {
            if (!string.IsNullOrEmpty(ekResponsavelFrete))
                componResponsavelFrete.Validate(ekResponsavelFrete);
        }

        private void SugerirSerie()
        {
            // Starts from the configured default series. With no default and exactly two entries
            // in the series combo, the loop below keeps column 3 of the last row of the
            // component's items.
            var mesmaSerieParaCamposDeNfe = InfoInicial.SeriePadrao;

            if (string.IsNullOrEmpty(mesmaSerieParaCamposDeNfe) && cpoSerie.Items.Count == 2)
            {
                mesmaSerieParaCamposDeNfe = string.Empty;
                foreach (DataRowView rowView in componSerie.EKControl.Items)
                    mesmaSerieParaCamposDeNfe = rowView[3].ToString();
            }

            componSerie.Validate(mesmaSerieParaCamposDeNfe);

            // The number field's enabled and required state depends on the series, so it is
            // recomputed only when the series actually changed.
            if (componSerie.ValueChanged)
            {
                TratarComportamentoCampoNumero();
            }
        }

        private void SugerirTipoOperacaoPadrao()
        {
            if (EhLayoutSimplificado())
                SugerirTipoOperacao(InfoInicial.TipoOperacaoPadrao);
        }

        private void SugerirTipoOperacao(string ekTipoOperacao)
        {
            if (!string.IsNullOrEmpty(ekTipoOperacao))
            {
                componTipoOperacaoNota.Validate(ekTipoOperacao);
                // Dependent operation-type handling runs only on a real change, so suggesting the
                // value the field already holds triggers nothing.
                if (componTipoOperacaoNota.ValueChanged)
                    ValidarTipoOperacao(true);
            }
        }

        private void SugerirFinalidadeEmissaoTipoOperacao()
        {
            componFinalidadeEmissao.Validate(InfoTipoOperacao.FinalidadeEmissao);
        }

        private void SugerirModeloTipoOperacao()
        {
            componModeloDocumento.Validate(InfoTipoOperacao.ModeloFiscal);
        }

        private void SugerirObservacaoTipoOperacao()
        {
            // Only a record being created gets the operation type's observation. It is placed in
            // front of the current observation text, separated by a newline.
            if (Utilidades.ModoCriacao(FormCompon))
            {
                var observacoesNotaAtual = InfoTipoOperacao.Observacao;
                if (!string.IsNullOrEmpty(observacoesNotaAtual))
                    componObservacoes.Validate(
                        string.Format("{0}{1}{2}", observacoesNotaAtual, Environment.NewLine, componObservacoes.EKValue));
            }
        }

        private void SugerirSituacaoFiscal()
        {
            componSituacaoFiscal.Validate(InfoTipoOperacao.SituacaoFiscal);
        }

        private void TratarComportamentoCampoNumero()
        {
            // A series of zero or less counts as not automatic, so the number field stays enabled
            // and required.
            var serieEmConfiguradaAutomatica = false;
            var numeroSerie = Utilidades.ObterValorCampoInteiro(componSerie);
            if (numeroSerie > 0)
                serieEmConfiguradaAutomatica = InfoInicial.SeriesNumeracaoAutomatica.Contains(numeroSerie.ToString());

            // Series with automatic numbering disable the number field and drop its mandatory
            // flag. Any other series requires the user to type the number.
            Utilidades.HabilitarComponente(componNumero, !serieEmConfiguradaAutomatica);
            componNumero.Required = !serieEmConfiguradaAutomatica;
        }

        private bool EhLayoutSimplificado()
        {
            // Drops the six-character "cpoTab" prefix from the alternative tab's control name, so
            // a control named cpoTabX yields X. A name shorter than the prefix makes Remove throw.
            var nomeAbaLayout = cpoTabAlternativa.Name.Remove(0, "cpoTab".Length);
            var configuracaoAbas = InfoInicial.ConfiguracaoAbasNotaFiscalSaida;

            // A case-insensitive substring search over the tab configuration. An empty
            // configuration always means the layout is not simplified.
            return !string.IsNullOrEmpty(configuracaoAbas) && configuracaoAbas.IndexOf(nomeAbaLayout, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        #endregion

        #region crivos

        private void ControlarObrigatoriedadeEmbarqueLocalUF()
        {
            // Shipment place and state become mandatory only for clients outside the country and
            // optional otherwise.
            componEmbarqueLocal.Required = InfoCliente.ClienteForaPais;
            componEmbarqueUF.Required = InfoCliente.ClienteForaPais;
        }

        private void CrivoValorTotalNota()
        {
            // Complement and adjustment invoices skip this check, matching AtualizaValorTotalNota,
            // which does not recompute their total.
            if (!EhComplementoOuAjuste())
            {
                var valorNota = Utilidades.ObterValorCampoDecimal(componValorTotalNota);
                var valorCorreto = CalcularValorTotalNota();
                // Rounded to two places like the stored total, so a difference smaller than a cent
                // does not fail the check.
                valorCorreto = decimal.Round(valorCorreto, 2);

                if (valorNota != valorCorreto)
                {
                    Thread.Exception.Raise("OfficeManager", 1, String.Format(
                        "O valor total da nota fiscal está incoerente.{0}" +
                        "Por favor verifique se o valor total desta nota fiscal está correta.{0}" +
                        "Caso este erro persista entre em contato com o suporte.{0}" +
                        "Esperado: {1}{0}Atual: {2}", Environment.NewLine, valorCorreto, valorNota));
                    // Throwing after registering the error stops the caller's flow, with the
                    // expected and actual totals in the message.
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }

        private void CrivoCoerenciaValoresICMSIPIItens()
        {
            if (!EhComplementoOuAjuste())
            {
                // Products are checked for both ICMS and IPI.
                foreach (BrabevexDataObject itemProduto in componDgProdutos.Objects)
                {
                    var dadosItem = this.Get(itemProduto);
                    CrivoAliquotaImpostoImplicaValorImposto(dadosItem, "AliquotaICMS", "ValorICMS", "ICMS");
                    CrivoAliquotaImpostoImplicaValorImposto(dadosItem, "AliquotaIPI", "ValorIPI", "IPI");
                }
                // Service items are checked for IPI only.
                foreach (BrabevexDataObject itemServico in componDgServicos.Objects)
                {
                    var dadosItem = this.Get(itemServico);
                    CrivoAliquotaImpostoImplicaValorImposto(dadosItem, "AliquotaIPI", "ValorIPI", "IPI");
                }
            }
        }
        /// <summary>
        /// Fails when an item has a positive rate but a zero or negative tax value. A zero rate is
        /// accepted with any value.
        /// </summary>
        private void CrivoAliquotaImpostoImplicaValorImposto(BrabevexHashTable dadosItem, string campoAliquota, string campoValor, string alias)
        {
            var aliquota = UtilidadesGn.LerDecimal(dadosItem, campoAliquota);
            var valor = UtilidadesGn.LerDecimal(dadosItem, campoValor);

            if (aliquota > 0.00M && valor <= 0.00M)
            {
                Thread.Exception.Raise("OfficeManager", 1, "Valor de " + alias + " incorreto. Verifique o valor de ICMS dos itens.");
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        #endregion

        #region regras do valor total da nota

        private void AtualizaValorTotalNota()
        {
            // Complement and adjustment invoices keep their typed total.
            if (EhComplementoOuAjuste())
                return;

            // While the invoice is flagged as new, the total is not recomputed.
            if (!flagNovaNota)
            {
                // Both totals are refreshed first because CalcularValorTotalNota reads their
                // fields.
                AtualizarTotalDescontoComercial();
                AtualizarTotalDesoneracao();

                var valorTotalNota = CalcularValorTotalNota();

                componValorTotalNota.Validate(decimal.Round(valorTotalNota, 2));

                // Accounting is notified only when the stored total really changed.
                if (componValorTotalNota.ValueChanged)
                    OcorreuAlteracaoQueAfetaContabilidade();
            }
        }

        /// <summary>
        /// Adds products, services, IPI, expenses, packaging and substitution ICMS, then subtracts
        /// the commercial discount, desonerated ICMS and retained taxes. Example: 100 + 0 + 10 + 5
        /// − 3 − 2 + 0 + 4 − 1 = 113. Freight of 7 charged to the recipient gives 120, and ISS of 2
        /// retained by the client gives 118.
        /// </summary>
        private decimal CalcularValorTotalNota()
        {
            var valorTotalNota =
                Utilidades.ObterValorCampoDecimal(componValorTotalProdutos)
                + Utilidades.ObterValorCampoDecimal(componValorTotalServicos)
                + Utilidades.ObterValorCampoDecimal(componValorTotalIPI)
                + Utilidades.ObterValorCampoDecimal(componDespesas)
                - Utilidades.ObterValorCampoDecimal(componValorTotalDescontoComercial)
                - Utilidades.ObterValorCampoDecimal(componValorTotalICMSDesoneracao)
                + Utilidades.ObterValorCampoDecimal(componValorEmbalagem)
                + Utilidades.ObterValorCampoDecimal(componValorICMSSubstituicao)
                - TotalizarImpostosRetidos();

            if (ResponsavelFreteDestinatario())
                valorTotalNota += Utilidades.ObterValorCampoDecimal(componValorFrete);

            if (InfoCliente.ClienteRetemISS)
                valorTotalNota -= Utilidades.ObterValorCampoDecimal(componValorTotalISS);
            return valorTotalNota;
        }

        #endregion

        #region PIS / COFINS nova logica

        /// <summary>
        /// Splits the header values across the items, rewrites each item's PIS and COFINS base and
        /// value, and then stores the rounded sums in the header fields. Any failure is registered
        /// with a support message and rethrown.
        /// </summary>
        private void AtualizarPisCofinsFinais()
        {
            try
            {
                var valorTotalDescontos = Utilidades.ObterValorCampoDecimal(componValorTotalDescontoComercial);
                var valorTotalDespesas = Utilidades.ObterValorCampoDecimal(componDespesas);
                var valorTotalEmbalagem = Utilidades.ObterValorCampoDecimal(componValorEmbalagem);
                var valorTotalFrete = Utilidades.ObterValorCampoDecimal(componValorFrete);

                var valoresTotalItensProduto = ObterValoresGrid(componDgProdutos, componDgProdutosValorTotal.Name);
                var valoresTotalItensServico = ObterValoresGrid(componDgServicos, componDgServicosValorTotal.Name);
                // Products come first and services after, the same order in which the two loops
                // below consume the arrays.
                var valoresTotalItensGeral = ConcatenarVetores(valoresTotalItensProduto, valoresTotalItensServico);

                // Discount and expenses are spread over every item. Packaging and freight are
                // spread over products only, so those two arrays are indexed only inside the
                // product loop.
                var rateioDescontoItens = UtilidadesGn.Ratear(valorTotalDescontos, valoresTotalItensGeral);
                var rateioDespesasItens = UtilidadesGn.Ratear(valorTotalDespesas, valoresTotalItensGeral);
                var rateioEmbalagemItensProduto = UtilidadesGn.Ratear(valorTotalEmbalagem, valoresTotalItensProduto);
                var rateioFreteItensProduto = UtilidadesGn.Ratear(valorTotalFrete, valoresTotalItensProduto);

                var totalPIS = 0M;
                var totalCOFINS = 0M;
                var baseCalculoTotalPIS = 0M;
                var baseCalculoTotalCOFINS = 0M;
                // Shared by both loops and advanced only for records not in deletion mode, so it
                // keeps counting from products into services.
                var indiceItem = 0;

                // With no product values the product form is not opened at all.
                if (valoresTotalItensProduto.Length > 0)
                {
                    var formItem = componDgProdutos.GetExpandEntryForm().FormCompon;
                    formItem.MoveFirstHandler(null, null);

                    for (var indice = 0; indice < componDgProdutos.Objects.Count; indice++)
                    {
                        if (!Utilidades.ModoDelecao(formItem))
                        {
                            // Only products carry desonerated ICMS; service items pass zero for it
                            // and for packaging and freight.
                            var valorDesonerado = Utilidades.ObterValorCampoDecimal(formItem, "ValorICMSDesonerado");

                            AtualizarPisCofinsFinaisItem(
                                formItem,
                                valoresTotalItensGeral[indiceItem],
                                rateioDescontoItens[indiceItem],
                                valorDesonerado,
                                rateioDespesasItens[indiceItem],
                                rateioEmbalagemItensProduto[indiceItem],
                                rateioFreteItensProduto[indiceItem]);

                            // Totals are read back from the form after the item update, so they
                            // reflect the stored values whether or not the item was rewritten.
                            totalPIS += Utilidades.ObterValorCampoDecimal(formItem, "ValorPIS");
                            totalCOFINS += Utilidades.ObterValorCampoDecimal(formItem, "ValorCOFINS");
                            baseCalculoTotalPIS += Utilidades.ObterValorCampoDecimal(formItem, "BaseCalculoPIS");
                            baseCalculoTotalCOFINS += Utilidades.ObterValorCampoDecimal(formItem, "BaseCalculoCOFINS");

                            indiceItem++;
                        }
                        formItem.MoveNextHandler(null, null);
                    }
                    formItem.CloseHandler(null, null);
                }

                if (valoresTotalItensServico.Length > 0)
                {
                    var formItem = componDgServicos.GetExpandEntryForm().FormCompon;
                    formItem.MoveFirstHandler(null, null);

                    for (var indice = 0; indice < componDgServicos.Objects.Count; indice++)
                    {
                        if (!Utilidades.ModoDelecao(formItem))
                        {
                            AtualizarPisCofinsFinaisItem(
                                formItem,
                                valoresTotalItensGeral[indiceItem],
                                rateioDescontoItens[indiceItem],
                                0M,
                                rateioDespesasItens[indiceItem],
                                0M,
                                0M);

                            totalPIS += Utilidades.ObterValorCampoDecimal(formItem, "ValorPIS");
                            totalCOFINS += Utilidades.ObterValorCampoDecimal(formItem, "ValorCOFINS");
                            baseCalculoTotalPIS += Utilidades.ObterValorCampoDecimal(formItem, "BaseCalculoPIS");
                            baseCalculoTotalCOFINS += Utilidades.ObterValorCampoDecimal(formItem, "BaseCalculoCOFINS");

                            indiceItem++;
                        }
                        formItem.MoveNextHandler(null, null);
                    }
                    formItem.CloseHandler(null, null);
                }

                // Rounded to two places before storing, so rounding is applied to the sums rather
                // than to each item again.
                componBaseCalculoPIS.Validate(Math.Round(baseCalculoTotalPIS, 2));
                componBaseCalculoCOFINS.Validate(Math.Round(baseCalculoTotalCOFINS, 2));

                componValorTotalPIS.Validate(Math.Round(totalPIS, 2));
                componValorTotalCOFINS.Validate(Math.Round(totalCOFINS, 2));
            }
            catch (Exception ex)
            {
                // Registers the error with the original message attached and rethrows, keeping the
                // original exception and stack for the caller.
                Thread.Exception.Raise("OfficeManager", 5, "Não foi possível calcular o PIS e o COFINS com rateios. Contacte o suporte. " + Environment.NewLine + ex.Message, ex);
                throw;
            }

        }

        /// <summary>
        /// Returns product values followed by service values, the order the shared item index in
        /// AtualizarPisCofinsFinais expects.
        /// </summary>
        private decimal[] ConcatenarVetores(decimal[] valoresProdutos, decimal[] valoresServicos)
        {
            var vetoresValoresItens = new List<decimal>();

            vetoresValoresItens.AddRange(valoresProdutos);
            vetoresValoresItens.AddRange(valoresServicos);

            decimal[] valoresTotalItensGeral = vetoresValoresItens.ToArray();

            return valoresTotalItensGeral;
        }

        private void AtualizarPisCofinsFinaisItem(BrabevexEntryForm formItem, decimal valorTotalItem, decimal rateioDesconto, decimal desoneracao, decimal rateioDespesa, decimal rateioEmbalagem, decimal rateioFrete)
        {
            // The base is the item total plus its share of expenses and packaging. Example: 1000 +
            // 50 + 10 = 1060; with discount abatement on, a discount share of 60 gives 1000;
            // abating ICMS of 180 gives 820; adding freight of 20 gives 840.
            var valorBrutoItem = valorTotalItem + rateioDespesa + rateioEmbalagem;

            if (InfoInicial.AbateDescontoBaseCalculoICMSPISCOFINS)
            {
                valorBrutoItem -= rateioDesconto;
                valorBrutoItem -= desoneracao;
            }

            // Returns abate IPI, and every other operation abates ICMS; each depends on its own
            // configuration flag, so at most one of the two is subtracted.
            if (InfoTipoOperacao.CaracterizaDevolucao && InfoInicial.AbateIPIBaseCalculoPISCOFINS)
                valorBrutoItem -= Utilidades.ObterValorCampoDecimal(formItem, "ValorIPI");
            if (!InfoTipoOperacao.CaracterizaDevolucao && InfoInicial.AbateICMSBaseCalculoPISCOFINS)
                valorBrutoItem -= Utilidades.ObterValorCampoDecimal(formItem, "ValorICMS");
            if (PrecisaSomarFrete())
                valorBrutoItem += rateioFrete;

            // The base is rounded before the rates are applied, so both taxes use the same
            // two-place base.
            valorBrutoItem = Math.Round(valorBrutoItem, 2);

            var aliquotaPIS = Utilidades.ObterValorCampoDecimal(formItem, "AliquotaPIS");
            var aliquotaCOFINS = Utilidades.ObterValorCampoDecimal(formItem, "AliquotaCOFINS");
            // The rate is applied as a plain multiplier: 0.0165 on 840.00 gives 13.86 PIS, and
            // 0.076 gives 63.84 COFINS.
            var valorPIS = Math.Round(aliquotaPIS * valorBrutoItem, 2);
            var valorCOFINS = Math.Round(aliquotaCOFINS * valorBrutoItem, 2);

            //verifica se alguma informação foi alterada.
            var currValorPIS = Utilidades.ObterValorCampoDecimal(formItem, "ValorPIS");
            var currValorCOFINS = Utilidades.ObterValorCampoDecimal(formItem, "ValorCOFINS");
            // Stored shares are compared too, so a change in the split alone makes the record be
            // rewritten even when the taxes are equal.
            var currRateioDesconto = Utilidades.ObterValorCampoDecimal(formItem, "ValorRateadoDesconto");
            var currRateioDespesas = Utilidades.ObterValorCampoDecimal(formItem, "ValorRateadoDespesas");
            var currRateioEmbalagem = Utilidades.ObterValorCampoDecimal(formItem, "ValorRateadoEmbalagem");
            var currRateioFrete = Utilidades.ObterValorCampoDecimal(formItem, "ValorRateadoFrete");

            // Nothing is written when every value matches, which avoids putting the record into
            // edit mode and notifying accounting needlessly.
            if (valorPIS != currValorPIS || valorCOFINS != currValorCOFINS ||
                currRateioDesconto != rateioDesconto || currRateioDespesas != rateioDespesa || currRateioEmbalagem != rateioEmbalagem || currRateioFrete != rateioFrete)
            {
                // An expanded record must be in edit mode before its fields can be written.
                if (Utilidades.ModoExpansao(formItem))
                    formItem.EditHandler(null, null);

                // Complement and adjustment invoices keep their stored shares, but their PIS and
                // COFINS base and values are still rewritten.
                if (!EhComplementoOuAjuste())
                {
                    Utilidades.PreencherCampoFormulario(formItem, "ValorRateadoDesconto", rateioDesconto);
                    Utilidades.PreencherCampoFormulario(formItem, "ValorRateadoDespesas", rateioDespesa);
                    Utilidades.PreencherCampoFormulario(formItem, "ValorRateadoFrete", rateioFrete);
                    Utilidades.PreencherCampoFormulario(formItem, "ValorRateadoEmbalagem", rateioEmbalagem);
                }
                Utilidades.PreencherCampoFormulario(formItem, "BaseCalculoPIS", valorBrutoItem);
                Utilidades.PreencherCampoFormulario(formItem, "ValorPIS", valorPIS);

                Utilidades.PreencherCampoFormulario(formItem, "BaseCalculoCOFINS", valorBrutoItem);
                Utilidades.PreencherCampoFormulario(formItem, "ValorCOFINS", valorCOFINS);

                // Every rewritten item is reported as a change that affects accounting.
                OcorreuAlteracaoQueAfetaContabilidade();
            }
        }

        #endregion PIS COFINS nova logica

        #region IPI + PIS + COFINS + Desconto Suframa + ICMS Desoneracao

        private void AtualizarItens_PIS_COFINS_IPI_DescontoSuframa(bool forcarCST)
        {
            // Item taxes depend on both the client and the operation type, so nothing is updated
            // until both are set; forcarCST is passed unchanged to the product and service
            // updates.
            if (TemCliente() && TemTipoOperacao())
            {
                AtualizarProdutos_PIS_COFINS_IPI_DescontoSuframa(forcarCST);
                AtualizarServicos_PIS_COFINS_DescontoSuframa(forcarCST);
            }
        }

        #endregion
    }
}
