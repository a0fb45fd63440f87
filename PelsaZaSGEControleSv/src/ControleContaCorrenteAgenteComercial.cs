/*
 * Records commission movements in a commercial agent's current account
 * (MovimentoCCAgenteComercial) and deletes them again. A movement comes from one of three sources.
 * The first is an outgoing invoice when the agent's mode is "V". The second is each receipt when
 * the mode is "R". The third is the full settlement of a receivable when the mode is "B". The
 * CalcularValorComissao overloads chain together: a receipt's share comes from its document's
 * commission, and that commission is prorated from the invoice's item-by-item commission when the
 * document is linked to an invoice. Every new movement takes the next per-agent Sequencial and
 * reads the current company's sales configuration, which must exist.
 */
using System;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.ControleSv
{
    /// <summary>
    /// Each method works through the broker passed to the constructor and builds its entity and
    /// collection objects per call, so nothing is kept between calls.
    /// </summary>
    public class ControleContaCorrenteAgenteComercial : BrabevexControlSv
    {
        public ControleContaCorrenteAgenteComercial(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }

        /// <summary>
        /// Creates one movement for the invoice's agent, booking the whole invoice commission at
        /// once, dated at the invoice's issue date. Throws on null. When there is no agent, or the
        /// operation type's Comissao is not "S", or the agent's mode is not "V", nothing is
        /// written.
        /// </summary>
        public void GerarMovimento(NotaFiscalSaida nfs)
        {
            if (nfs == null)
            {
                throw new ArgumentNullException("Nota fiscal não foi dada.");
            }
            else
            {
                // Checks the stored agent reference before AgenteComercialNota is dereferenced
                // below.
                if (nfs.GetSProperty(NotaFiscalSaida.AgenteComercialNota_Name) != null)
                {
                    //so cria movimento se for definido comissao por venda
                    if (nfs.TipoOperacaoNota.Comissao.Equals("S") && nfs.AgenteComercialNota.ComissaoAgenteComercial.Equals("V"))
                    {
                        ConfiguracaoVendas configuracaovendas = this.ObterConfiguracao();
                        MovimentoCCAgenteComercial mvt = new MovimentoCCAgenteComercial(brabevexPb);
                        mvt.AgenteComercialMovimento = nfs.AgenteComercialNota;
                        // Taken before CreateNew: the highest Sequencial of this agent's movements
                        // plus one, e.g. 7 when the highest is 6.
                        mvt.Sequencial = this.ObterProximoSequencial(nfs.AgenteComercialNota);
                        mvt.CreateNew();
                        mvt.Cancelado = false;
                        mvt.DataDocumento = nfs.DataEmissao;
                        mvt.Historico = configuracaovendas.HistoricoMovtoCCAgComVenda + ", NFS Nº:" + nfs.Numero;
                        mvt.NumDocumento_obsoleto = nfs.Numero.ToString();
                        mvt.TipoDoMovimento = configuracaovendas.TipoMovtoCCAgComVenda;
                        mvt.NFSOrigem = nfs;
                        mvt.Valor = Math.Round(this.CalcularValorComissao(nfs), 2);
                        mvt.Cliente = nfs.ClienteNota;
                        mvt.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Removes every movement whose NFSOrigem is this invoice, which is the per-sale movement
        /// written by GerarMovimento(NotaFiscalSaida). Throws on null.
        /// </summary>
        public void ExcluirMovimento(NotaFiscalSaida nfs)
        {
            if (nfs == null)
            {
                throw new ArgumentNullException("Nota fiscal não foi dada.");
            }
            MovimentosCCAgenteComercial coll = new MovimentosCCAgenteComercial(brabevexPb);

            coll.FilterByNFSOrigem(nfs);

            coll.DeleteSet(false, true, false);
        }

        /// <summary>
        /// Decides whether a receipt produces a movement and which kind. Nothing happens unless the
        /// receivable document has an agent. When the internal parameter "GerarTipoComissao" is
        /// found, the document must also either have a TipoDocumento code equal to that parameter's
        /// Valor or be linked to an invoice. Mode "R" books a per-receipt share when the document
        /// type is not an advance and the baixa's TipoRecebimento is Ingresso. Mode "B" books a
        /// settlement movement for non-advance documents.
        /// </summary>
        public void GerarMovimento(Recebimento recebimento)
        {
            if (recebimento == null)
            {
                throw new ArgumentNullException("Recebimento não foi dado");
            }
            else
            {
                DocumentoBaixa baixa = new DocumentoBaixa(brabevexPb);
                TipoRecebimento tipo = new TipoRecebimento(brabevexPb);
                DocumentosReceber doc = new DocumentosReceber(brabevexPb);
                // The document is loaded by the receipt's stored reference so that its agent, type
                // and invoice links can be read below.
                doc.Load(recebimento.GetSProperty(Recebimento.DocumentoReceberRecebimento_Name));
                TipoDocumento tiporeceber = new TipoDocumento(brabevexPb);
                tiporeceber.AutoId = Convert.ToInt32(doc.GetSProperty(DocumentosReceber.TipoDocumentoDocumento_Name));
                tiporeceber.Load();
                OfficeManager.Entidade.ParametrosInternos tipocomissao = new OfficeManager.Entidade.ParametrosInternos(brabevexPb);
                tipocomissao.FilterByNomeParametro("GerarTipoComissao");
                tipocomissao.FilterByFiltroEmpresa("FTSG");
                tipocomissao.LoadSet();
                DocumentosReceberNFS DocRecNFS = new DocumentosReceberNFS(brabevexPb);
                // Having any invoice link passes the gate below even when the document type code
                // does not match the parameter.
                DocRecNFS.FilterByDocReceber(doc);
                DocRecNFS.LoadSet();
                if (doc.GetSProperty(DocumentosReceber.AgenteComercialDocumento_Name) != null)
                {
                    if (tipocomissao.HasObjects)
                    {
                        if (tiporeceber.Codigo.Equals(tipocomissao.CurrentObject.Valor) || DocRecNFS.HasObjects)
                        {
                            if (doc.AgenteComercialDocumento.ComissaoAgenteComercial.Equals("R"))
                            {
                                if (tiporeceber.AdiantamentoTipoDocumento == false)
                                {
                                    // The baixa and its receipt type are loaded only on this path,
                                    // since only the per-receipt commission depends on Ingresso.
                                    baixa.Load(recebimento.GetSProperty(Recebimento.DocumentoBaixaRecebimento_Name));
                                    tipo.Load(baixa.GetSProperty(DocumentoBaixa.TipoRecebimentoBaixa_Name));
                                    if (tipo.Ingresso)
                                    {
                                        GerarMovimentoRecebimento(recebimento);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // Any mode other than "R" or "B" writes nothing.
                                if (doc.AgenteComercialDocumento.ComissaoAgenteComercial.Equals("B") && tiporeceber.AdiantamentoTipoDocumento == false)
                                {
                                    GerarMovimentoLiquidacao(recebimento);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same decision as above, applied when the parameter is absent, so neither
                        // a matching type code nor an invoice link is required.
                        if (doc.AgenteComercialDocumento.ComissaoAgenteComercial.Equals("R"))
                        {
                            if (tiporeceber.AdiantamentoTipoDocumento == false)
                            {
                                baixa.Load(recebimento.GetSProperty(Recebimento.DocumentoBaixaRecebimento_Name));
                                tipo.Load(baixa.GetSProperty(DocumentoBaixa.TipoRecebimentoBaixa_Name));
                                if (tipo.Ingresso)
                                {
                                    GerarMovimentoRecebimento(recebimento);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (doc.AgenteComercialDocumento.ComissaoAgenteComercial.Equals("B") && tiporeceber.AdiantamentoTipoDocumento == false)
                            {
                                GerarMovimentoLiquidacao(recebimento);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Books the document's whole commission in one movement, but only once the principal
        /// received equals the document value; a partial settlement writes nothing. The movement is
        /// dated at the baixa's DataRecebimento and linked through DocumentoReceberOrigem, which is
        /// the key ExcluirMovimento(DocumentosReceber) deletes by.
        /// </summary>
        private void GerarMovimentoLiquidacao(Recebimento recebimento)
        {
            ConfiguracaoVendas configuracaovendas = this.ObterConfiguracao();

            if (recebimento.DocumentoReceberRecebimento.ValorDocumentoReceber == recebimento.DocumentoReceberRecebimento.TotalPrincipalRecebido)
            {
                MovimentoCCAgenteComercial mvt = new MovimentoCCAgenteComercial(brabevexPb);
                mvt.AgenteComercialMovimento = recebimento.DocumentoReceberRecebimento.AgenteComercialDocumento;
                mvt.Sequencial = this.ObterProximoSequencial(recebimento.DocumentoReceberRecebimento.AgenteComercialDocumento);
                mvt.CreateNew();
                mvt.Cancelado = false;
                mvt.DataDocumento = recebimento.DocumentoBaixaRecebimento.DataRecebimento;
                mvt.Historico = configuracaovendas.HistoricoMovtoCCAgComLiquid + ", DOC.RECEBER Nº:" + recebimento.DocumentoReceberRecebimento.NumeroDocumento;
                mvt.NumDocumento_obsoleto = recebimento.DocumentoReceberRecebimento.NumeroDocumento;
                mvt.TipoDoMovimento = configuracaovendas.TipoMovtoCCAgComLiquidacao;
                mvt.DocumentoReceberOrigem = recebimento.DocumentoReceberRecebimento;
                mvt.Valor = Math.Round(this.CalcularValorComissao(recebimento.DocumentoReceberRecebimento), 2);
                mvt.Cliente = recebimento.DocumentoReceberRecebimento.ClienteDocumento;
                mvt.Update();
            }
        }

        /// <summary>
        /// Books this receipt's share of the document commission, dated at the baixa's DataCredito
        /// and linked through RecebimentoOrigem. A zero or negative share writes no movement, e.g.
        /// when reversals consume the receipt or when earlier movements already cover the total.
        /// </summary>
        private void GerarMovimentoRecebimento(Recebimento recebimento)
        {
            ConfiguracaoVendas configuracaovendas = this.ObterConfiguracao();

            decimal valor = Math.Round(this.CalcularValorComissao(recebimento), 2);

            if (valor > 0)
            {
                MovimentoCCAgenteComercial mvt = new MovimentoCCAgenteComercial(brabevexPb);
                mvt.AgenteComercialMovimento = recebimento.DocumentoReceberRecebimento.AgenteComercialDocumento;
                mvt.Sequencial = this.ObterProximoSequencial(recebimento.DocumentoReceberRecebimento.AgenteComercialDocumento);
                mvt.CreateNew();
                mvt.Cancelado = false;
                mvt.DataDocumento = recebimento.DocumentoBaixaRecebimento.DataCredito;
                mvt.Historico = configuracaovendas.HistoricoMovtoCCAgComReceb + ", DOC.RECEBER Nº:" + recebimento.DocumentoReceberRecebimento.NumeroDocumento;
                mvt.NumDocumento_obsoleto = recebimento.DocumentoReceberRecebimento.NumeroDocumento;
                mvt.TipoDoMovimento = configuracaovendas.TipoMovtoCCAgComRecebimento;
                mvt.RecebimentoOrigem = recebimento;
                mvt.Valor = valor;
                mvt.Cliente = recebimento.DocumentoReceberRecebimento.ClienteDocumento;
                mvt.Update();
            }
        }

        /// <summary>
        /// Commission owed on a receivable document. When the document is linked to an invoice, the
        /// invoice commission is prorated by the document's share of the invoice total: a document
        /// of 500.00 on an invoice of 1000.00 with commission 50.00 gives 500/1000 × 50 = 25.00. An
        /// invoice total of zero or less yields 0, which also avoids dividing by zero. Without a
        /// link, the document value is multiplied by the agent's PercComissaoProdutos, e.g. 500.00
        /// × 0.05 = 25.00.
        /// </summary>
        private decimal CalcularValorComissao(DocumentosReceber documento)
        {
            DocumentosReceberNFS DocRecNFS = new DocumentosReceberNFS(brabevexPb);
            DocRecNFS.FilterByDocReceber(documento);
            DocRecNFS.LoadSet();
            if (DocRecNFS.HasObjects)
            {
                NotaFiscalSaida nfs = new NotaFiscalSaida(brabevexPb);
                // Only CurrentObject of the links is used, so a document linked to several
                // invoices is prorated against that one alone.
                nfs.Load(DocRecNFS.CurrentObject.NFSOrigem.AutoId);
                if (nfs.ValorTotalNota > 0)
                {
                    decimal valorComissao = this.CalcularValorComissao(nfs);
                    return Math.Round((documento.ValorDocumentoReceber / nfs.ValorTotalNota) * valorComissao, 2);
                }
                return 0;
            }
            else
            {
                return Math.Round(documento.ValorDocumentoReceber * documento.AgenteComercialDocumento.PercComissaoProdutos, 2);
            }
        }

        /// <summary>
        /// True when the agent has at least one movement; the set is loaded with the
        /// BrabevexLockNowait lock option.
        /// </summary>
        public Boolean VerificarAgenteTemMovimentos(AgenteComercial agente)
        {
            MovimentosCCAgenteComercial movimentos = new MovimentosCCAgenteComercial(brabevexPb);
            movimentos.FilterByAgenteComercialMovimento(agente);
            movimentos.LoadSet(false, Brabevex.Persistence.BrabevexPersistenceLockStrategyOptions.BrabevexLockNowait);
            return movimentos.HasObjects;
        }

        /// <summary>
        /// This receipt's share of the document commission. The receipt's principal is reduced by
        /// the sum of its reversals, then prorated: with commission 25.00, principal 200.00,
        /// reversals 50.00 and a document of 500.00, the share is 25 × 150 / 500 = 7.50. Once the
        /// document is fully received, the share is instead whatever remains of the commission
        /// after movements already booked for the document's receipts, so the rounded shares add up
        /// exactly: 25.00 − (8.33 + 8.33) = 8.34. A document value of zero or less yields 0.
        /// </summary>
        private decimal CalcularValorComissao(Recebimento recebimento)
        {
            PelsaZa.SGE.Entidade.EstornosRecebimentos estornos = new EstornosRecebimentos(brabevexPb);
            estornos.FilterByRecebimentoEstorno(recebimento);
            // SUM aggregate over ValorEstorno; the total arrives in that property of the single
            // result row, and a null there is treated as no reversals.
            estornos.BrabevexSelect(EstornoRecebimento.ValorEstorno_Name,
                                 Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.BRABEVEX_AGGREGATE_SUM,
                                 false,
                                 EstornoRecebimento.ValorEstorno_Name);

            estornos.LoadSet();
            object valor = estornos.CurrentObject.GetSProperty(EstornoRecebimento.ValorEstorno_Name);

            DocumentosReceber titulo = new DocumentosReceber(brabevexPb);
            titulo.Load(recebimento.GetSProperty(Recebimento.DocumentoReceberRecebimento_Name));
            decimal comissao = this.CalcularValorComissao(titulo);
            if (titulo.ValorDocumentoReceber > 0)
            {
                decimal principalRecebimento = recebimento.ValorPrincRecebidoRecebimento;
                if (valor != null)
                {
                    principalRecebimento -= Convert.ToDecimal(valor);
                }
                if (titulo.ValorDocumentoReceber == titulo.TotalPrincipalRecebido)//devido ao efeito de arredondamento da comissão
                {
                    decimal totalcomissao = 0;

                    // Sums movements from every receipt of this document, so a movement still
                    // existing for this same receipt would be subtracted too;
                    // GerarMovimento(EstornoRecebimento) deletes it before recalculating.
                    totalcomissao = this.TotalizarComissaoRecebimento(titulo);

                    return Math.Round(comissao - totalcomissao, 2);
                }
                else
                {
                    return Math.Round((comissao * principalRecebimento) / titulo.ValorDocumentoReceber, 2);
                }
            }
            return 0;
        }

        /// <summary>
        /// Total already booked through per-receipt movements of a document: movements are filtered
        /// by the document's receipts and SUM(Valor) is taken, giving 0 when the aggregate is null.
        /// </summary>
        private decimal TotalizarComissaoRecebimento(DocumentosReceber documento)
        {
            Recebimentos recebimentos = new Recebimentos(brabevexPb);
            MovimentosCCAgenteComercial movimentos = new MovimentosCCAgenteComercial(brabevexPb);
            object valor = null;
            decimal total = 0;
            recebimentos.FilterByDocumentoReceberRecebimento(documento);
            movimentos.FilterByRecebimentoOrigem(recebimentos);
            movimentos.BrabevexSelect(MovimentoCCAgenteComercial.Valor_Name,
                                   Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.BRABEVEX_AGGREGATE_SUM,
                                   false,
                                   MovimentoCCAgenteComercial.Valor_Name);
            movimentos.LoadSet();
            valor = movimentos.CurrentObject.GetSProperty(MovimentoCCAgenteComercial.Valor_Name);
            if (valor != null)
            {
                total = Convert.ToDecimal(valor);
            }
            return Math.Round(total, 2);

        }

        /// <summary>
        /// Commission for an invoice, summed item by item and rounded once at the end. For each
        /// product item the base starts at ValorTotal. If the invoice's agent record has any of its
        /// own base flags set, only those flags apply; otherwise the sales configuration's flags
        /// apply, including when no agent record is found. The rated discount is always subtracted.
        /// The rate is the item's PercentualComissaoVendedor when positive, otherwise the agent's
        /// PercComissaoProdutos. Example: total 1000.00, IPI 100.00 added, discount 50.00 and rate
        /// 0.03 give 1050 × 0.03 = 31.50.
        /// </summary>
        private decimal CalcularValorComissao(NotaFiscalSaida nfs)
        {
            ConfiguracaoVendas configuracaovendas = this.ObterConfiguracao();

            AgentesComerciais coll = new AgentesComerciais(brabevexPb);
            // The agent is looked up as a collection by the stored reference; HasObjects below
            // chooses between the agent's flags and the configuration's.
            coll.FilterByAutoId(nfs.GetSProperty(NotaFiscalSaida.AgenteComercialNota_Name));
            coll.LoadSet();

            ItensNFSProduto itensProdutos = new ItensNFSProduto(brabevexPb);
            ItensNFSServico itensServicos = new ItensNFSServico(brabevexPb);
            itensProdutos.FilterByNFSItem(nfs);
            itensServicos.FilterByNFSItem(nfs);
            itensProdutos.LoadSet();
            itensServicos.LoadSet();

            decimal baseComissao = 0;
            decimal baseComissaoSv = 0;
            decimal totalComissao = 0;

            foreach (ItemNFSProduto iprod in itensProdutos)
            {
                // Reset for each item, so the base never carries over between items.
                baseComissao = 0;
                baseComissao += iprod.ValorTotal;

                if (coll.HasObjects)
                { //se agente tem configuração
                    // One true agent flag is enough to ignore every configuration flag for this
                    // item, including those the agent leaves false.
                    if (coll.CurrentObject.ComissaoConsideraIPI || coll.CurrentObject.ComissaoDesconsideraICMS || coll.CurrentObject.ComissaoConsideraFrete || coll.CurrentObject.ComissaoConsideraDespesa || coll.CurrentObject.AbaterPIS || coll.CurrentObject.AbaterCONFINS)
                    {
                        if (coll.CurrentObject.ComissaoConsideraIPI)
                        {
                            baseComissao += iprod.ValorIPI;
                        }
                        // The agent's ComissaoDesconsideraICMS and the configuration's
                        // ComissaoConsideraICMS both subtract ICMS.
                        if (coll.CurrentObject.ComissaoDesconsideraICMS)
                        {
                            baseComissao -= iprod.ValorICMS;
                        }
                        if (coll.CurrentObject.ComissaoConsideraFrete)
                        {
                            baseComissao += iprod.ValorRateadoFrete;
                        }
                        if (coll.CurrentObject.ComissaoConsideraDespesa)
                        {
                            baseComissao += iprod.ValorRateadoDespesas;
                        }
                        if (coll.CurrentObject.AbaterPIS)
                        {
                            baseComissao -= iprod.ValorPIS;
                        }
                        if (coll.CurrentObject.AbaterCONFINS)
                        {
                            baseComissao -= iprod.ValorCOFINS;
                        }
                    }
                    else
                    {
                        if (configuracaovendas.ComissaoConsideraIPI)
                        {
                            baseComissao += iprod.ValorIPI;
                        }
                        if (configuracaovendas.ComissaoConsideraICMS)
                        {
                            baseComissao -= iprod.ValorICMS;
                        }
                        if (configuracaovendas.ComissaoConsideraFrete)
                        {
                            baseComissao += iprod.ValorRateadoFrete;
                        }
                        if (configuracaovendas.ComissaoConsideraDespesa)
                        {
                            baseComissao += iprod.ValorRateadoDespesas;
                        }
                        if (configuracaovendas.AbaterPIS)
                        {
                            baseComissao -= iprod.ValorPIS;
                        }
                        if (configuracaovendas.AbaterCOFINS)
                        {
                            baseComissao -= iprod.ValorCOFINS;
                        }
                    }
                }
                else
                {
                    if (configuracaovendas.ComissaoConsideraIPI)
                    {
                        baseComissao += iprod.ValorIPI;
                    }
                    if (configuracaovendas.ComissaoConsideraICMS)
                    {
                        baseComissao -= iprod.ValorICMS;
                    }
                    if (configuracaovendas.ComissaoConsideraFrete)
                    {
                        baseComissao += iprod.ValorRateadoFrete;
                    }
                    if (configuracaovendas.ComissaoConsideraDespesa)
                    {
                        baseComissao += iprod.ValorRateadoDespesas;
                    }
                    if (configuracaovendas.AbaterPIS)
                    {
                        baseComissao -= iprod.ValorPIS;
                    }
                    if (configuracaovendas.AbaterCOFINS)
                    {
                        baseComissao -= iprod.ValorCOFINS;
                    }
                }
                // The discount is taken after all adjustments, whichever flag set was used.
                baseComissao -= iprod.ValorRateadoDesconto;

                if (iprod.PercentualComissaoVendedor > 0)
                {
                    totalComissao += baseComissao * iprod.PercentualComissaoVendedor;
                }
                else
                {
                    // With no item rate and no agent, the item adds nothing.
                    if (nfs.GetSProperty(NotaFiscalSaida.AgenteComercialNota_Name) != null)
                    {
                        totalComissao += baseComissao * nfs.AgenteComercialNota.PercComissaoProdutos;
                    }
                }
            }

            // Service items use only the configuration's ICMS and expense flags, never the
            // agent's, and fall back to PercComissaoServicos.
            foreach (ItemNFSServico iserv in itensServicos)
            {
                baseComissaoSv = 0;
                baseComissaoSv += iserv.ValorTotal;

                if (configuracaovendas.ComissaoConsideraICMS)
                {
                    baseComissaoSv -= iserv.ValorICMS;
                }
                if (configuracaovendas.ComissaoConsideraDespesa)
                {
                    baseComissaoSv += iserv.ValorRateadoDespesas;
                }
                baseComissaoSv -= iserv.ValorRateadoDesconto;

                if (iserv.PercentualComissaoVendedor > 0)
                {
                    totalComissao += baseComissaoSv * iserv.PercentualComissaoVendedor;
                }
                else
                {
                    if (nfs.GetSProperty(NotaFiscalSaida.AgenteComercialNota_Name) != null)
                    {
                        totalComissao += baseComissaoSv * nfs.AgenteComercialNota.PercComissaoServicos;
                    }
                }
            }
            return Math.Round(totalComissao, 2);
        }

        /// <summary>
        /// Re-evaluates commission after a receipt reversal. In mode "R" the receipt's movement is
        /// deleted and regenerated, so the new share nets out the reversed amount through
        /// CalcularValorComissao(Recebimento). In any other mode the document's settlement movement
        /// is deleted and not recreated here.
        /// </summary>
        public void GerarMovimento(EstornoRecebimento estorno)
        {
            if (estorno.RecebimentoEstorno.DocumentoReceberRecebimento.AgenteComercialDocumento != null)
            {
                if (estorno.RecebimentoEstorno.DocumentoReceberRecebimento.AgenteComercialDocumento.ComissaoAgenteComercial.Equals("R"))
                {
                    // Deleting first keeps the old movement out of the full-receipt remainder and
                    // prevents two movements for one receipt.
                    this.ExcluirMovimento(estorno.RecebimentoEstorno);
                    this.GerarMovimento(estorno.RecebimentoEstorno);
                }
                else
                {
                    this.ExcluirMovimento(estorno.RecebimentoEstorno.DocumentoReceberRecebimento);
                }
            }
        }

        /// <summary>
        /// Removes the per-receipt movements linked through RecebimentoOrigem. Throws on null.
        /// </summary>
        public void ExcluirMovimento(Recebimento recebimento)
        {
            if (recebimento == null)
            {
                throw new ArgumentNullException("O recebimento não foi dado.");
            }
            MovimentosCCAgenteComercial coll = new MovimentosCCAgenteComercial(brabevexPb);

            coll.FilterByRecebimentoOrigem(recebimento);

            coll.DeleteSet(false, true, false);
        }

        /// <summary>
        /// Removes the settlement movements linked through DocumentoReceberOrigem. Throws on null.
        /// </summary>
        public void ExcluirMovimento(DocumentosReceber documento)
        {
            if (documento == null)
            {
                throw new ArgumentNullException("O documento não foi dado.");
            }
            MovimentosCCAgenteComercial coll = new MovimentosCCAgenteComercial(brabevexPb);

            coll.FilterByDocumentoReceberOrigem(documento);

            coll.DeleteSet(false, true, false);
        }

        /// <summary>
        /// Returns the loaded debit movement type (DebitoCredito "D") taken from CurrentObject of
        /// the filtered set. Raises the framework exception and throws when none is registered.
        /// </summary>
        private TipoMovtoCCAgenteComercial ObterTipoMovimentoDebito()
        {
            TiposMovtoCCAgenteComercial tmovtocc = new TiposMovtoCCAgenteComercial(brabevexPb);

            //pega tipo movimento debito
            tmovtocc.FilterByDebitoCredito("D");
            tmovtocc.LoadSet(false, Brabevex.Persistence.BrabevexPersistenceLockStrategyOptions.BrabevexLockNowait);
            if (!tmovtocc.HasObjects)
            {
                Thread.Exception.Raise("OfficeManager", 2, "Não existe tipos de Movimento conta corrente de agente comercial de débito. Acesse módulo de orçamentos e pedidos.");
                throw new Exception(Thread.Exception.FullDescription);
            }
            TipoMovtoCCAgenteComercial movimdeb = new TipoMovtoCCAgenteComercial(brabevexPb);
            movimdeb.Load(tmovtocc.CurrentObject.AutoID);
            return movimdeb;
        }

        // retorna o proximo id
        private long ObterProximoSequencial(AgenteComercial agenteComercial)
        {

            // Numbering is per agent, not global; it starts at 1 when the agent has no movements.
            MovimentosCCAgenteComercial mvtosSt = new MovimentosCCAgenteComercial(brabevexPb);
            mvtosSt.FilterByAgenteComercialMovimento(agenteComercial);
            mvtosSt.BrabevexSelect(MovimentoCCAgenteComercial.Sequencial_Name,
                                 Brabevex.Server.Persistence.Sql.BRABEVEX_AGGREGATE_TYPE.BRABEVEX_AGGREGATE_MAX,
                                 false,
                                 MovimentoCCAgenteComercial.Sequencial_Name);
            mvtosSt.LoadSet();
            object valor = mvtosSt.CurrentObject.GetSProperty(MovimentoCCAgenteComercial.Sequencial_Name);
            if (valor != null)
            {
                return Convert.ToInt64(valor) + 1;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Sales configuration of the current company, loaded again by each calling method. When
        /// the company has none, it raises the framework exception and throws, and since every
        /// generating path calls it before creating a movement, nothing is written.
        /// </summary>
        private ConfiguracaoVendas ObterConfiguracao()
        {
            ConfiguracaoVendas configuracaovendas = new ConfiguracaoVendas(brabevexPb);
            configuracaovendas.EmpresaConfiguracao = new ControleEmpresa(brabevexPb).EmpresaCorrente;
            if (!configuracaovendas.Exists())
            {
                Thread.Exception.Raise("OfficeManager", 2, "Não existe configuração de vendas. Acesse módulo de orçamentos e pedidos.");
                throw new Exception(Thread.Exception.FullDescription);
            }
            return configuracaovendas;
        }
    }
}
