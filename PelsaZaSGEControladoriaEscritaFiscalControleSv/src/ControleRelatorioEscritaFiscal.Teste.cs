/*
 * Rebuilds the fiscal-bookkeeping copy of electronic notes whose stored taxations lack an ICMS or
 * IPI row, for entries, outputs or both within a date range. For each such note it finds the
 * matching source invoice, deletes the note's old taxation rows and items, and writes new items
 * copied from the invoice's products, plus extra expense and freight items. It then groups the
 * ICMS and IPI amounts per item into taxation rows keyed by CFOP, taxation and rate, adds rows for
 * the part of the invoice total not yet covered, and saves them. Finally it flags the source
 * invoice as imported.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using System.Collections;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	/// <summary>
    /// Serviços dos Relatórios.
	/// </summary>
	public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
	{
        /// <summary>
        /// Runs two independent passes over the same date range: entries filtered by receipt date
        /// and outputs by issue date. Both use the document model and the ICMS and IPI
        /// configuration loaded at the start. The returned DataSet is created empty here, and no
        /// tables are added to it in this method.
        /// </summary>
        public DataSet Teste( DateTime dataInicio, DateTime dataFinal, string tipoEntradaSaida )
        {
            // A null type becomes the empty string, which makes both the entry and the output
            // passes run; "E" runs only entries and "S" only outputs.
            if (tipoEntradaSaida == null) tipoEntradaSaida = "";
            DataSet dataRetorno = new DataSet();
            // Entry EF notes are narrowed by the document model loaded just below, the situation
            // "E" and an inclusive receipt-date range, and loaded in one LoadSet call.
            NfeEFs nfesEF = new NfeEFs(brabevexPb);
            ModeloDocumentoFiscal modeloNFE = new ModeloDocumentoFiscal(brabevexPb);
            // The model is loaded by its AutoID and reused later as the filter for the output
            // notes too.
            modeloNFE.AutoID = 18;
            modeloNFE.Load();
            nfesEF.FilterByModeloDocumentoNFE(modeloNFE);
            nfesEF.FilterBySituacaoNota("E");
            nfesEF.FilterByDataEntrada(">=", dataInicio);
            nfesEF.FilterByDataEntrada("<=", dataFinal);
            nfesEF.LoadSet();
            // Only the current object of the loaded configuration set is used; its ICMS and IPI
            // references identify which taxation rows count as ICMS or IPI in both passes.
            ConfiguracoesEscritaFiscal configuracoes = new ConfiguracoesEscritaFiscal(brabevexPb);
            configuracoes.LoadSet();
            ConfiguracaoEscritaFiscal configuracao = configuracoes.CurrentObject;
            /// <summary>
            /// Processa Entradas
            /// </summary>
            if ( tipoEntradaSaida.Equals( "" ) || tipoEntradaSaida.Equals( "E" ) )
            {
            foreach (NfeEF nota in nfesEF)
            {
                // Both flags start false for each note and are set by comparing each existing
                // taxation's tax AutoID with the configured ICMS and IPI AutoIDs.
                bool existeICMS = false;
                bool existeIPI = false;
                foreach (TributacaoNFE tributacao in nota.Tributacoes)
                {
                    if (tributacao.ImpostoTributado.AutoID == configuracao.ICMS.AutoID)
                    {
                        existeICMS = true;
                    }
                    if (tributacao.ImpostoTributado.AutoID == configuracao.IPI.AutoID)
                    {
                        existeIPI = true;
                    }
                }
                // The condition is true unless both flags are set, so a note is rebuilt when it
                // lacks ICMS, lacks IPI, or lacks both. A note that already has both is left
                // untouched.
                if (!existeICMS || !existeIPI || (!existeICMS && !existeIPI))
                {
                    // The source entry invoice is located by number, supplier and series taken
                    // from the EF note. If no such invoice exists, the EF note is skipped and
                    // nothing is deleted.
                    NotaFiscalEntrada notaa1 = new NotaFiscalEntrada(brabevexPb);
                    notaa1.Numero = nota.Numero;
                    notaa1.Fornecedor = nota.FornecedorNota;
                    notaa1.Serie = nota.Serie;
                    if (notaa1.Exists())
                    {
                        notaa1.Load();
                        // Old taxations and items are deleted before new ones are written, so
                        // running the method again over the same notes replaces their rows rather
                        // than adding duplicates.
                        foreach (TributacaoNFE tributacao in nota.Tributacoes)
                        {
                            tributacao.Delete();
                        }
                        foreach (ItemNFEProdutoEF itemEF in nota.ItensProduto)
                        {
                            itemEF.Delete();
                        }
                        // valorToral sums the invoice's product and service item totals. vvv
                        // numbers the generated items from 1. tt and tt1 accumulate the amounts
                        // returned by the ICMS and IPI generators. All three totals go to
                        // GerarTributacoesDiferencasNFE.
                        decimal valorToral = 0;
                        short vvv = 1;
                        decimal tt = 0;
                        decimal tt1 = 0;
                        if (notaa1.ItensNotaFiscalEntrada.HasObjects)
                        {
                            foreach (ItemNFEProduto itens in notaa1.ItensNotaFiscalEntrada)
                            {
                                valorToral += itens.ValorTotal;
                            }
                            // If the product collection's current object is not its first item,
                            // the position is reset to the first item before the collection is
                            // iterated again below.
                            if ( notaa1.ItensNotaFiscalEntrada[0] != notaa1.ItensNotaFiscalEntrada.CurrentObject )
                            {
                                notaa1.ItensNotaFiscalEntrada.MoveFirst();
                            }
                        }
                        // Service item totals are added to valorToral only; no EF items or
                        // taxations are generated from service items in this method.
                        if (notaa1.NotaFiscalDoItemServico.HasObjects)
                        {
                            foreach (ItemNFEServico itemNs in notaa1.NotaFiscalDoItemServico)
                            {
                                valorToral += itemNs.ValorTotal;
                            }
                        }
                        /// <summary>
                        /// Insere os itens de despesas e frete
                        /// </summary>
                        if ( notaa1.Despesas > 0 )
                        {
                            ItemNFEProdutoEF itemFrete  = new ItemNFEProdutoEF(brabevexPb);
                            itemFrete.CreateNew();
                            itemFrete.ItemEF = 999;
                            itemFrete.Descricao = "Despesas";
                            itemFrete.CFOPItem = notaa1.CFOPNota;
                            itemFrete.Quantidade = 0;
                            itemFrete.ValorTotal = 0;
                            itemFrete.DescontoDespesa = notaa1.Despesas;
                            itemFrete.BaseCalculoICMS = 0;
                            itemFrete.PercentualICMS = 0;
                            itemFrete.ValorIPI = 0;
                            itemFrete.NFEItem = nota;
                            itemFrete.Update();
                        }
                        if (notaa1.ValorFrete > 0)
                        {
                            ItemNFEProdutoEF itemFrete = new ItemNFEProdutoEF(brabevexPb);
                            itemFrete.CreateNew();
                            itemFrete.ItemEF = 991;
                            itemFrete.Descricao = "Frete";
                            itemFrete.CFOPItem = notaa1.CFOPNota;
                            itemFrete.Quantidade = 0;
                            itemFrete.ValorTotal = 0;
                            itemFrete.DescontoDespesa = notaa1.ValorFrete;
                            itemFrete.BaseCalculoICMS = 0;
                            itemFrete.PercentualICMS = 0;
                            itemFrete.ValorIPI = 0;
                            itemFrete.NFEItem = nota;
                            itemFrete.Update();
                        }
                        /// <summary>
                        /// Gera Tributacao dos Itens
                        /// </summary>
                        Hashtable impostoICMS = new Hashtable(5);
                        Hashtable impostoIPI = new Hashtable(5);
                        foreach (ItemNFEProduto itemNFEProduto in notaa1.ItensNotaFiscalEntrada)
                        {
                            // The operation type object is replaced by the EF note's TipoOperacao
                            // reference and then loaded; only its table-B situation code is used
                            // below.
                            TipoOperacaoNF tipoOperacaoNF = new TipoOperacaoNF(brabevexPb);
                            tipoOperacaoNF = nota.TipoOperacao;
                            tipoOperacaoNF.Load();
                            /// <summary>
                            /// Gera Item 
                            /// </summary>
                            ItemNFEProdutoEF itemEF = new ItemNFEProdutoEF(brabevexPb);
                            itemEF.CreateNew();
                            // The post-increment gives the items 1, 2, 3 and so on, in invoice
                            // item order.
                            itemEF.ItemEF = vvv++;
                            // Material, CFOP and situation references are copied through the
                            // string property accessors. The situation comes from the source's
                            // SituacaoTributariaItemB, while the classification is taken from the
                            // material.
                            itemEF.SetSProperty("MaterialItem", itemNFEProduto.GetSProperty("MaterialItem"));
                            itemEF.SetSProperty("CFOPItem", itemNFEProduto.GetSProperty("CFOPItem"));
                            itemEF.ClassificacaoFiscalItem = itemNFEProduto.MaterialItem.ClassificacaoFiscalMaterial;
                            itemEF.SetSProperty("SituacaoTributariaItem", itemNFEProduto.GetSProperty("SituacaoTributariaItemB"));
                            // The situation code is the item's table-A code followed by the
                            // operation type's table-B code, joined as strings.
                            itemEF.SituacaoTributaria = itemNFEProduto.SituacaoTributariaItemA.Codigo + tipoOperacaoNF.SituacaoTributariaTabB.Codigo;
                            itemEF.NFEItem = nota;
                            itemEF.Descricao = itemNFEProduto.MaterialItem.Abreviatura;
                            itemEF.Quantidade = itemNFEProduto.Quantidade;
                            itemEF.ValorTotal = itemNFEProduto.ValorTotal;
                            // Only for invoices whose SistemaOrigem is "CV" is the ICMS base
                            // capped at the item total. For example, a total of 100 with a base of
                            // 120 stores 100, while a base of 80 stores 80 unchanged. Other
                            // sources always copy the base as given.
                            if (notaa1.SistemaOrigem == "CV" && itemNFEProduto.ValorTotal < itemNFEProduto.BaseCalculoICMS)
                            {
                                itemEF.BaseCalculoICMS = itemNFEProduto.ValorTotal;
                            }
                            else
                            {
                                itemEF.BaseCalculoICMS = itemNFEProduto.BaseCalculoICMS;
                            }
                            itemEF.PercentualICMS = itemNFEProduto.AliquotaICMS;
                            itemEF.ValorIPI = itemNFEProduto.ValorIPI;
                            itemEF.DescontoDespesa = itemNFEProduto.ValorRateadoDesconto;
                            itemEF.Update();
                            /// <summary>
                            /// Soma Valores
                            /// </summary>
                            if (notaa1.SistemaOrigem == "CV")
                            {
                                tt += GerarTributacaoNFEICMS(nota, ref impostoICMS, itemNFEProduto, true);
                            }
                            else
                            {
                                tt += GerarTributacaoNFEICMS(nota, ref impostoICMS, itemNFEProduto, false);
                            }
                            // IPI is grouped only when the item has a positive IPI rate and the
                            // invoice's operation type has a taxed-IPI taxation. That taxation is
                            // passed to the generator, and its returned amount is added to tt1.
                            if ( itemNFEProduto.AliquotaIPI > 0 && notaa1.TipoOperacaoNota.TributacaoIPITributado != null )
                            {
                                tt1 += GerarTributacaoNFEIPI(nota, ref impostoIPI, itemNFEProduto, notaa1.TipoOperacaoNota.TributacaoIPITributado);
                            }
                        }
                        /// <summary>
                        /// Gera demais impostos
                        /// </summary>
                        GerarTributacoesDiferencasNFE(notaa1, nota, ref impostoICMS, ref impostoIPI, tt, valorToral, tt1);
                        // Only grouped rows with a positive base are saved; rows whose base stayed
                        // at zero or below are never written.
                        foreach (TributacaoNFE tributacaoNFE in impostoICMS.Values)
                        {
                            if (tributacaoNFE.BaseCalculo > 0)
                            {
                                tributacaoNFE.Update();
                            }
                        }
                        foreach (TributacaoNFE tributacaoNFE in impostoIPI.Values)
                        {
                            if (tributacaoNFE.BaseCalculo > 0)
                            {
                                tributacaoNFE.Update();
                            }
                        }
                        // The source invoice is flagged as imported only after all items and
                        // taxation rows of its EF note have been saved.
                        notaa1.Edit();
                        notaa1.ImportadaEF = true;
                        notaa1.Update();
                    }
                }
            }
            }
            ///
            /// Processa as saidas
            /// 
            if (tipoEntradaSaida.Equals("") || tipoEntradaSaida.Equals("S"))
            {
            // Output notes are filtered by model, situation and issue date in the range, as the
            // entries are by receipt date.
            NfsEFs nfsEFs = new NfsEFs(brabevexPb);
            // The output pass reuses the model and the ICMS and IPI configuration loaded for
            // entries.
            nfsEFs.FilterByModeloDocumentoNFE(modeloNFE);
            nfsEFs.FilterBySituacaoNota("E");
            nfsEFs.FilterByDataEmissao(">=", dataInicio);
            nfsEFs.FilterByDataEmissao("<=", dataFinal);
            nfsEFs.LoadSet();
            foreach (NfsEF nota in nfsEFs)
            {
                // The same presence check as for entries: a note is rebuilt unless it already has
                // both an ICMS and an IPI taxation.
                bool existeICMS = false;
                bool existeIPI = false;
                foreach (TributacaoNFS tributacao in nota.Tributacoes)
                {
                    if (tributacao.ImpostoTributado.AutoID == configuracao.ICMS.AutoID)
                    {
                        existeICMS = true;
                    }
                    if (tributacao.ImpostoTributado.AutoID == configuracao.IPI.AutoID)
                    {
                        existeIPI = true;
                    }
                }
                if (!existeICMS || !existeIPI || (!existeICMS && !existeIPI))
                {
                    // The source output invoice is matched by number and series only. The series
                    // is resolved from the current company's note configuration with EntradaSaida
                    // "S" and the EF note's series text.
                    NotaFiscalSaida notaa1 = new NotaFiscalSaida(brabevexPb);
                    notaa1.Numero = nota.Numero;
                    ConfiguracaoNotasFiscais configuracaoNFS = new ConfiguracaoNotasFiscais(brabevexPb);
                    configuracaoNFS.EmpresaConfiguracao = new ControleEmpresa(brabevexPb).EmpresaCorrente;
                    configuracaoNFS.Load();
                    SerieNotaFiscal serieFiscal = new SerieNotaFiscal(brabevexPb);
                    serieFiscal.ConfiguracaoNotaFiscal = configuracaoNFS;
                    serieFiscal.Serie = nota.Serie;
                    serieFiscal.EntradaSaida = "S";
                    serieFiscal.Load();
                    notaa1.Serie = serieFiscal;
                    // As with entries, a missing invoice skips the note; otherwise its old
                    // taxations and items are deleted first.
                    if (notaa1.Exists())
                    {
                        notaa1.Load();
                        foreach (TributacaoNFS tributacao in nota.Tributacoes)
                        {
                            tributacao.Delete();
                        }
                        foreach (ItemNFSProdutoEF itemEF in nota.ItensProduto)
                        {
                            itemEF.Delete();
                        }
                        // tott accumulates the ICMS base covered by item rows and tott1 the IPI
                        // base; both are later compared with the invoice total.
                        short vvv = 1;
                        decimal tott = 0;
                        decimal tott1 = 0;
                        // Expense and freight items are built exactly as in the entry pass, with
                        // numbers 999 and 991 and the amount in DescontoDespesa.
                        if (notaa1.Despesas > 0)
                        {
                            ItemNFSProdutoEF itemFrete = new ItemNFSProdutoEF(brabevexPb);
                            itemFrete.CreateNew();
                            itemFrete.ItemEF = 999;
                            itemFrete.Descricao = "Despesas";
                            itemFrete.CFOPItem = notaa1.CfopNota;
                            itemFrete.Quantidade = 0;
                            itemFrete.ValorTotal = 0;
                            itemFrete.DescontoDespesa = notaa1.Despesas;
                            itemFrete.BaseCalculoICMS = 0;
                            itemFrete.PercentualICMS = 0;
                            itemFrete.ValorIPI = 0;
                            itemFrete.NFSItem = nota;
                            itemFrete.Update();
                        }
                        if (notaa1.ValorFrete > 0)
                        {
                            ItemNFSProdutoEF itemFrete = new ItemNFSProdutoEF(brabevexPb);
                            itemFrete.CreateNew();
                            itemFrete.ItemEF = 991;
                            itemFrete.Descricao = "Frete";
                            itemFrete.CFOPItem = notaa1.CfopNota;
                            itemFrete.Quantidade = 0;
                            itemFrete.ValorTotal = 0;
                            itemFrete.DescontoDespesa = notaa1.ValorFrete;
                            itemFrete.BaseCalculoICMS = 0;
                            itemFrete.PercentualICMS = 0;
                            itemFrete.ValorIPI = 0;
                            itemFrete.NFSItem = nota;
                            itemFrete.Update();
                        }
                        Hashtable impostoICMS = new Hashtable(5);
                        Hashtable impostoIPI = new Hashtable(5);
                        // Only the product items are iterated. Unlike the entry pass, ICMS and IPI
                        // are grouped inline here instead of through generator methods.
                        foreach (ItemNFSProduto itemNFEProduto in notaa1.NotaFiscalDoItem)
                        {
                            TipoOperacaoNF tipoOperacaoNF = new TipoOperacaoNF(brabevexPb);
                            tipoOperacaoNF = nota.TipoOperacao;
                            tipoOperacaoNF.Load();
                            /// <summary>
                            /// Gera Item 
                            /// </summary>
                            ItemNFSProdutoEF itemEF = new ItemNFSProdutoEF(brabevexPb);
                            itemEF.CreateNew();
                            itemEF.ItemEF = vvv++;
                            itemEF.SetSProperty("MaterialItem", itemNFEProduto.GetSProperty("MaterialItem"));
                            itemEF.SetSProperty("CFOPItem", itemNFEProduto.GetSProperty("CFOPItem"));
                            // Here the classification is copied from the invoice item's own
                            // ClassificacaoFiscalItem, not from the material.
                            itemEF.SetSProperty("ClassificacaoFiscalItem", itemNFEProduto.GetSProperty("ClassificacaoFiscalItem"));
                            itemEF.SetSProperty("SituacaoTributariaItem", itemNFEProduto.GetSProperty("SituacaoTributariaItemB"));
                            itemEF.SituacaoTributaria = itemNFEProduto.SituacaoTributariaItemA.Codigo + tipoOperacaoNF.SituacaoTributariaTabB.Codigo;
                            itemEF.NFSItem = nota;
                            // The description comes from the item's DescricaoMaterial, while the
                            // entry pass uses the material abbreviation.
                            itemEF.Descricao = itemNFEProduto.DescricaoMaterial;
                            itemEF.Quantidade = itemNFEProduto.Quantidade;
                            itemEF.ValorTotal = itemNFEProduto.ValorTotal;
                            itemEF.BaseCalculoICMS = itemNFEProduto.BaseCalculoICMS;
                            itemEF.PercentualICMS = itemNFEProduto.AliquotaICMS;
                            itemEF.ValorIPI = itemNFEProduto.ValorIPI;
                            itemEF.DescontoDespesa = itemNFEProduto.ValorRateadoDesconto;
                            itemEF.Update();
                            /// <summary>
                            /// Soma Valores
                            /// </summary>
                            Tributacao tributacaoOrigem = tipoOperacaoNF.SituacaoTributariaTabB.TributacaoGerada;
                            // Items that share CFOP code, taxation code and ICMS rate are merged
                            // into one row. For example, CFOP code "A", taxation code "B" and rate
                            // 12 give the key "A-B-12".
                            string keyyy = itemNFEProduto.CFOPItem.Codigo + "-" + tributacaoOrigem.Codigo + "-" + itemNFEProduto.AliquotaICMS;
                            TributacaoNFS tributacaoNFS;
                            if (impostoICMS.ContainsKey(keyyy))
                            {
                                tributacaoNFS = (TributacaoNFS)impostoICMS[keyyy];
                            }
                            else
                            {
                                // A new row starts with zero tax and highlighted amounts, and its
                                // rate and CFOP are taken from the first item that produces the
                                // key.
                                tributacaoNFS = new TributacaoNFS(brabevexPb);
                                tributacaoNFS.CreateNew();
                                tributacaoNFS.NFSTributada = nota;
                                tributacaoNFS.SetSProperty("CFOPTributado", itemNFEProduto.GetSProperty("CFOPItem"));
                                tributacaoNFS.TributacaoTributada = tributacaoOrigem;
                                tributacaoNFS.ImpostoTributado = configuracao.ICMS;
                                tributacaoNFS.Aliquota = itemNFEProduto.AliquotaICMS;
                                tributacaoNFS.ValorImposto = 0;
                                tributacaoNFS.ValorDestacado = 0;
                            }
                            // When the taxation calculates tax ("S"), the item's ICMS base is
                            // added; otherwise its full value is added. For example, an item worth
                            // 100 with a base of 60 adds 60 in the first case and 100 in the
                            // second. The same amount goes into tott.
                            if (tributacaoNFS.TributacaoTributada.CalculaImposto.Equals("S"))
                            {
                                tributacaoNFS.BaseCalculo += itemNFEProduto.BaseCalculoICMS;
                                tott += itemNFEProduto.BaseCalculoICMS;
                            }
                            else
                            {
                                tributacaoNFS.BaseCalculo += itemNFEProduto.ValorTotal;
                                tott += itemNFEProduto.ValorTotal;
                            }
                            // Tax and highlighted values both take the item's ICMS value, so the
                            // two stay equal on every row built here.
                            tributacaoNFS.ValorImposto += itemNFEProduto.ValorICMS;
                            tributacaoNFS.ValorDestacado += itemNFEProduto.ValorICMS;
                            // The row is stored under its key, so the next item with the same key
                            // continues accumulating into it.
                            if (impostoICMS.ContainsKey(keyyy))
                            {
                                impostoICMS[keyyy] = tributacaoNFS;
                            }
                            else
                            {
                                impostoICMS.Add(keyyy, tributacaoNFS);
                            }
                            if (itemNFEProduto.AliquotaIPI > 0 && notaa1.TipoOperacaoNota.TributacaoIPITributado != null)
                            {
                                // IPI rows are keyed by CFOP code and IPI rate only, and their
                                // base is always the item value. For example, two items under one
                                // CFOP at rate 10, worth 40 and 60, give one row with base 100,
                                // and tott1 grows by 100.
                                string keyyyIPI = itemNFEProduto.CFOPItem.Codigo + "-" + itemNFEProduto.AliquotaIPI;
                                TributacaoNFS tributacaoNFSIPI;
                                if (impostoIPI.ContainsKey(keyyyIPI))
                                {
                                    tributacaoNFSIPI = (TributacaoNFS)impostoIPI[keyyyIPI];
                                }
                                else
                                {
                                    tributacaoNFSIPI = new TributacaoNFS(brabevexPb);
                                    tributacaoNFSIPI.CreateNew();
                                    tributacaoNFSIPI.NFSTributada = nota;
                                    tributacaoNFSIPI.SetSProperty("CFOPTributado", itemNFEProduto.GetSProperty("CFOPItem"));
                                    tributacaoNFSIPI.TributacaoTributada = notaa1.TipoOperacaoNota.TributacaoIPITributado;
                                    tributacaoNFSIPI.ImpostoTributado = configuracao.IPI;
                                    tributacaoNFSIPI.Aliquota = itemNFEProduto.AliquotaIPI;
                                    tributacaoNFSIPI.ValorImposto = 0;
                                    tributacaoNFSIPI.ValorDestacado = 0;
                                }
                                tributacaoNFSIPI.BaseCalculo += itemNFEProduto.ValorTotal;
                                tott1 += itemNFEProduto.ValorTotal;
                                tributacaoNFSIPI.ValorImposto += itemNFEProduto.ValorIPI;
                                tributacaoNFSIPI.ValorDestacado += itemNFEProduto.ValorIPI;
                                if (impostoIPI.ContainsKey(keyyyIPI))
                                {
                                    impostoIPI[keyyyIPI] = tributacaoNFSIPI;
                                }
                                else
                                {
                                    impostoIPI.Add(keyyyIPI, tributacaoNFSIPI);
                                }
                            }
                        }
                        // The difference row uses the invoice CFOP, the operation type's
                        // difference taxation and the suffix "-0". It merges with an item row only
                        // if that row's key text is exactly the same.
                        string chaveICMS = notaa1.CfopNota.Codigo + "-" + notaa1.TipoOperacaoNota.TributacaoDiferencaICMS.Codigo + "-0";
                        TributacaoNFS tribut;
                        if (impostoICMS.ContainsKey(chaveICMS))
                        {
                            tribut = (TributacaoNFS)impostoICMS[chaveICMS];
                            // The uncovered part of the total is added to an existing row. For
                            // example, a total of 1000 with tott at 800 adds 200. tott is then set
                            // to the total.
                            tribut.BaseCalculo += notaa1.ValorTotalNota - tott;
                            impostoICMS[chaveICMS] = tribut;
                            tott = notaa1.ValorTotalNota;
                        }
                        else
                        {
                            tribut = new TributacaoNFS(brabevexPb);
                            tribut.CreateNew();
                            tribut.NFSTributada = nota;
                            tribut.CFOPTributado = notaa1.CfopNota;
                            tribut.TributacaoTributada = notaa1.TipoOperacaoNota.TributacaoDiferencaICMS;
                            tribut.ImpostoTributado = configuracao.ICMS;
                            // With no matching row, a new zero-rate row takes the uncovered
                            // remainder as its base. If the items already cover the total, the
                            // base is zero or below and the save loop skips it.
                            tribut.BaseCalculo = notaa1.ValorTotalNota - tott;
                            tribut.Aliquota = 0;
                            tribut.ValorImposto = 0;
                            tribut.ValorDestacado = 0;
                            impostoICMS.Add(chaveICMS, tribut);
                            tott = notaa1.ValorTotalNota;
                        }
                        // The uncovered IPI part is written only if it is positive and the
                        // operation type has a non-taxed-IPI taxation. For example, a total of
                        // 1000 and tott1 of 300 give a base of 700. This row is saved at once and
                        // never enters impostoIPI.
                        if (tott1 < notaa1.ValorTotalNota && notaa1.TipoOperacaoNota.TributacaoIPINaoTributado != null)
                        {
                            TributacaoNFS tribut1 = new TributacaoNFS(brabevexPb);
                            tribut1.CreateNew();
                            tribut1.NFSTributada = nota;
                            tribut1.CFOPTributado = notaa1.CfopNota;
                            tribut1.TributacaoTributada = notaa1.TipoOperacaoNota.TributacaoIPINaoTributado;
                            tribut1.ImpostoTributado = configuracao.IPI;
                            tribut1.BaseCalculo = notaa1.ValorTotalNota - tott1;
                            tribut1.Aliquota = 0;
                            tribut1.ValorImposto = 0;
                            tribut1.ValorDestacado = 0;
                            tribut1.Update();
                            tott1 = notaa1.ValorTotalNota;
                        }
                        // As in the entry pass, only grouped rows with a positive base are saved,
                        // after which the source invoice is flagged as imported.
                        foreach (TributacaoNFS tributacaoNFSS in impostoICMS.Values)
                        {
                            if (tributacaoNFSS.BaseCalculo > 0)
                            {
                                tributacaoNFSS.Update();
                            }
                        }
                        foreach (TributacaoNFS tributacaoNFSS in impostoIPI.Values)
                        {
                            if (tributacaoNFSS.BaseCalculo > 0)
                            {
                                tributacaoNFSS.Update();
                            }
                        }
                        notaa1.Edit();
                        notaa1.ImportadaEF = true;
                        notaa1.Update();
                    }
                }
            }
            }
            // The DataSet built at the start is returned as it was created; the work of this
            // method is done through the saved rows.
            return dataRetorno;
        }
	}
}
