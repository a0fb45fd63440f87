/*
 * Builds the advance balance report as a DataSet of three tables. Result holds one row per
 * customer advance with its received, used and remaining amounts, and Docs and Devolucoes hold
 * detail rows keyed by the same AutoIdAd. SaldodeAdiantamentos loads in one query the receipts
 * that settled advance-type documents of the current company up to dataref, and folds them per
 * advance. For each new advance it calls the Recuperar helpers, each of which loads the advance by
 * id and reads one SUM aggregate from the first result object. Only when trel is "A" does a second
 * pass over the remaining Result rows fill the two detail tables.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Context;
using Brabevex.Server.Persistence.Sql;


namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {
        #region Relatório Adiantamento
        /// <summary>
        /// parCliente 0 and idAD 0 leave the client and advance filters off. DataInicial and
        /// DataFinal use DateTime.MinValue to mean not given, and they only matter when
        /// MostrarSomenteDebitosPeriodo is true. trel must not be null, because Equals is called on
        /// it.
        /// </summary>
        public DataSet SaldodeAdiantamentos(int parCliente, DateTime dataref, string trel,int idAD,DateTime DataInicial,DateTime DataFinal,bool MostrarSomenteDebitosPeriodo,bool MostraSomenteSaldos)
        {
            DataSet DS = new DataSet();

            DataTable DT = new DataTable("Result");
            DataTable Doc = new DataTable("Docs");
            DataTable Dev = new DataTable("Devolucoes");

            // The primary key makes Rows.Find in the receipt loop possible. It also means adding a
            // second row with the same advance id would throw ConstraintException, so the loop has
            // to find the row before it adds one.
            DT.PrimaryKey = new DataColumn[] { DT.Columns.Add("AutoIdAd", typeof(int)) };

            DT.Columns.Add("Cliente", typeof(string));
            DT.Columns.Add("NroAdiantamento", typeof(string));
            DT.Columns.Add("DataRec", typeof(DateTime));
            DT.Columns.Add("ValorAdiantamento", Type.GetType("System.Decimal"));
            DT.Columns.Add("ValorLiquidado", Type.GetType("System.Decimal"));
            DT.Columns.Add("ValorUtilizado", Type.GetType("System.Decimal"));
            DT.Columns.Add("ValorRestante", Type.GetType("System.Decimal"));
            DT.Columns.Add("Devolucao", typeof(Boolean));

            DS.Tables.Add(DT);


            // Docs has no key, because one advance can have many detail rows here.
            Doc.Columns.Add("AutoIdAd", typeof(int));
            Doc.Columns.Add("Empresa", typeof(string));
            Doc.Columns.Add("TipoDoc", typeof(string));            
            Doc.Columns.Add("NroDoc", typeof(string));
            Doc.Columns.Add("DataVenc", typeof(DateTime));
            Doc.Columns.Add("DataRec", typeof(DateTime));
            Doc.Columns.Add("DocLiquidacao", typeof(string));
            Doc.Columns.Add("ValorDocumento", Type.GetType("System.Decimal"));
            Doc.Columns.Add("ValorUtilizado", Type.GetType("System.Decimal"));
            DS.Tables.Add(Doc);
            
            // Devolucoes collects rows from three sources in the detail pass: operation 7 bank
            // documents, advance-to-bank-document links and operation 8 re-presentations.
            Dev.Columns.Add("AutoIdAd", typeof(int));
            Dev.Columns.Add("Empresa", typeof(string));
            Dev.Columns.Add("TipoDoc", typeof(string));
            Dev.Columns.Add("NroDoc", typeof(string));
            Dev.Columns.Add("DataDevolucao", typeof(DateTime));
            Dev.Columns.Add("DataEmissao", typeof(DateTime));
            Dev.Columns.Add("ValorDevolucao", Type.GetType("System.Decimal"));
            DS.Tables.Add(Dev);

            Empresa parEmpresa = new Empresa(this.brabevexPb);
            // The company code is read from the session value EmpresaCorrente, and the first-pass
            // advance and receipt queries are restricted to it.
            parEmpresa.Codigo = this.Thread.Session.CustomValue["EmpresaCorrente"].ToString();
            parEmpresa.Load();

            Clientes parClientes = new Clientes(this.brabevexPb);

            DocumentosRecebidos parADS = new DocumentosRecebidos(this.brabevexPb);
            DocumentosBaixas parBaixas = new DocumentosBaixas(this.brabevexPb);
            TiposDocumentos parTipo = new TiposDocumentos(this.brabevexPb);
            Recebimentos parRecebtos = new Recebimentos(this.brabevexPb);

            // Zero means no advance filter, so every advance of the company and client is
            // included.
            if (idAD != 0) parADS.FilterByAutoId(idAD);

            // The client collection is only loaded when a client is given, but it is passed to the
            // advance filter either way.
            if (parCliente != 0)
            {
                parClientes.FilterByAutoId(parCliente);
                parClientes.LoadSet();
            }
            parADS.FilterByEmpresaDocumento(parEmpresa.Codigo);
            parADS.FilterByClienteDocumento(parClientes);

            // This date bound limits which receipts count toward ValorLiquidado. The used amounts
            // are computed separately by the helpers with their own window.
            parBaixas.FilterByDataRecebimento("<=", dataref); // Inicio região 

            parRecebtos.FilterByDocumentoBaixaRecebimento(parBaixas);
            parRecebtos.FilterByFiltroEmpresa(parEmpresa.Codigo);

            // Only document types flagged as advances qualify, so the receipts loaded below are
            // receipts that paid advance documents.
            parTipo.FilterByAdiantamentoTipoDocumento(true);
            parADS.FilterByTipoDocumentoDocumento(parTipo);

            parRecebtos.FilterByDocumentoReceberRecebimento(parADS);

            // parADS, parTipo and parBaixas are never loaded themselves, so the filters set on
            // them take effect through this single load of the receipts.
            parRecebtos.LoadSet();

            foreach (Recebimento parRecebimento in parRecebtos)
            {
                // Recebimentos for one advance are folded into a single row keyed by the advance
                // AutoId; only the first occurrence builds the row, later ones add to
                // ValorLiquidado and recompute ValorRestante.
                DataRow DR = DT.Rows.Find(parRecebimento.DocumentoReceberRecebimento.AutoId);
                
                if (DR == null)
                {
                    DR = DT.NewRow();
                    
                    DR["AutoIdAd"] = parRecebimento.DocumentoReceberRecebimento.AutoId;
                    DR["Cliente"] = parRecebimento.DocumentoReceberRecebimento.ClienteDocumento.PessoaCliente.Nome;
                    DR["NroAdiantamento"] = parRecebimento.DocumentoReceberRecebimento.NumeroDocumento;
                    DR["Cliente"] = parRecebimento.DocumentoReceberRecebimento.ClienteDocumento.PessoaCliente.Nome;
                    // The receipt date is taken from the first receipt seen for the advance, and
                    // later receipts of the same advance leave it unchanged.
                    DR["DataRec"] = parRecebimento.DocumentoBaixaRecebimento.DataRecebimento;
                    // ValorAdiantamento is the advance's full amount to receive, not the sum of
                    // its receipts.
                    DR["ValorAdiantamento"] = parRecebimento.DocumentoReceberRecebimento.TotalaReceber;
                    DR["ValorLiquidado"] = parRecebimento.ValorPrincRecebidoRecebimento;

                    // val collects the amount consumed from the advance. Refunds are added to it
                    // and re-presentations are subtracted from it below.
                    Decimal val = 0;

                    // Window choice when the period flag is set: both dates give DataInicial to
                    // DataFinal, only DataInicial gives DataInicial to dataref, only DataFinal
                    // gives up to DataFinal, and neither gives up to dataref. Example: DataInicial
                    // 1 March, DataFinal MinValue and dataref 31 March sum the uses from 1 March
                    // to 31 March.
                    if (MostrarSomenteDebitosPeriodo)
                    {
                        if (DataInicial != DateTime.MinValue)
                        {
                            if (DataFinal != DateTime.MinValue)
                            {
                                val = RecuperarValorUtilizado(parRecebimento.DocumentoReceberRecebimento.AutoId, DataInicial, DataFinal);
                            }
                            else
                            {
                                val = RecuperarValorUtilizado(parRecebimento.DocumentoReceberRecebimento.AutoId, DataInicial, dataref);
                            }
                        }
                        else if (DataFinal != DateTime.MinValue)
                        {
                            val = RecuperarValorUtilizado(parRecebimento.DocumentoReceberRecebimento.AutoId, DataFinal);
                        }
                        else
                        {
                            val = RecuperarValorUtilizado(parRecebimento.DocumentoReceberRecebimento.AutoId, dataref);
                        }
                    }
                    else
                    {
                        // Without the period flag, every use up to dataref counts.
                        val = RecuperarValorUtilizado(parRecebimento.DocumentoReceberRecebimento.AutoId, dataref);
                    }

                    // Refunds on operation 0 bank documents linked to the advance are treated as
                    // consumed balance.
                    val += RecuperarDevolucao(parRecebimento.DocumentoReceberRecebimento.AutoId, dataref);
                    
                    // The re-presented amount of operation 8 documents is returned to the
                    // advance's available balance, so it reduces the used amount below.
                    Decimal reap = RecuperarReapresentacao(parRecebimento.DocumentoReceberRecebimento.AutoId, dataref);
                    
                    RecuperarValorEstornado(parRecebimento.DocumentoReceberRecebimento.AutoId, dataref);
                                       
                    // Example: used 600, refunds 100 and re-presented 50 give ValorUtilizado 650.
                    // With ValorLiquidado 1000, ValorRestante then becomes 350.
                    DR["ValorUtilizado"] = val - reap;
                    
                    // Computed from the first receipt here and recomputed in the else branch as
                    // later receipts for the same advance are added.
                    DR["ValorRestante"] = Convert.ToDecimal(DR["ValorLiquidado"]) - Convert.ToDecimal(DR["ValorUtilizado"]);

                    // Devolucao is true when any advance-to-bank-document link exists for this
                    // advance, whatever its operation.
                    DocumentosReceberDocumentoBancos parDocumentosReceberDocumentoBanco = new DocumentosReceberDocumentoBancos(this.brabevexPb);
                    parDocumentosReceberDocumentoBanco.FilterByDocumentoReceberAdiantamento(parRecebimento.DocumentoReceberRecebimento);
                    parDocumentosReceberDocumentoBanco.LoadSet();
                    DR["Devolucao"] = parDocumentosReceberDocumentoBanco.HasObjects;

                    // The row has to be in the table before the next iteration, because Rows.Find
                    // only sees rows that have been added.
                    DT.Rows.Add(DR);
                }
                else
                {
                    // ValorLiquidado grows here and ValorRestante follows it. Example: receipts of
                    // 300 and 200 give ValorLiquidado 500 and ValorRestante 500 minus
                    // ValorUtilizado.
                    DR["ValorLiquidado"] = Convert.ToDecimal(DR["ValorLiquidado"]) + parRecebimento.ValorPrincRecebidoRecebimento;
                    DR["ValorRestante"] = Convert.ToDecimal(DR["ValorLiquidado"]) - Convert.ToDecimal(DR["ValorUtilizado"]);
                }

            } // Fim região

            // Rows with nothing left or with a negative balance are dropped. This happens before
            // the detail pass, so their details are never loaded.
            if (MostraSomenteSaldos)
            {
                // Select returns an array snapshot, so removing rows from DT.Rows while looping
                // over it does not break the enumeration.
                foreach (DataRow DRS in DT.Select("ValorRestante <= 0")) DT.Rows.Remove(DRS);
            }

            // The comparison is case-sensitive, so only an upper-case "A" produces the Docs and
            // Devolucoes details. Otherwise those tables are returned empty.
            if (trel.Equals("A"))
            {
                // These collections are created once and reused for every row, with Clear
                // resetting them at the top of each iteration.
                DocumentosBaixas objDocBaixas = new DocumentosBaixas(this.brabevexPb);
                Recebimentos objRecebimentos = new Recebimentos(this.brabevexPb);


                DocumentosReceber objDocumentosAdiantamentos = new DocumentosReceber(this.brabevexPb);

                foreach (DataRow DR in DT.Rows)
                {
                    objDocumentosAdiantamentos.Clear();
                    objDocBaixas.Clear();
                    objRecebimentos.Clear();

                    // The advance is loaded by id so it can serve as a filter for the relation,
                    // receipt and bank document queries.
                    objDocumentosAdiantamentos.AutoId = Convert.ToInt32(DR["AutoIdAd"]);
                    objDocumentosAdiantamentos.Load();

                    // This repeats the window choice used for val. Change both together, or the
                    // Docs rows will no longer add up to the ValorUtilizado shown for the advance.
                    if (MostrarSomenteDebitosPeriodo)
                    {
                        if (DataInicial != DateTime.MinValue)
                        {
                            objDocBaixas.FilterByDataRecebimento(">=", DataInicial);
                            if (DataFinal != DateTime.MinValue)
                            {
                                objDocBaixas.FilterByDataRecebimento("<=", DataFinal);
                            }
                            else
                            {
                                objDocBaixas.FilterByDataRecebimento("<=", dataref);
                            }
                        }
                        else if (DataFinal != DateTime.MinValue)
                        {
                            objDocBaixas.FilterByDataRecebimento("<=", DataFinal);
                        }
                        else
                        {
                            objDocBaixas.FilterByDataRecebimento("<=", dataref);
                        }
                    }
                    else
                    {
                        objDocBaixas.FilterByDataRecebimento("<=", dataref);    
                    }

                    // The operation 7 bank documents below use the advance's own receipts in
                    // the same date window.
                    objRecebimentos.FilterByDocumentoBaixaRecebimento(objDocBaixas);

                    // Created fresh for each row, and it holds the uses of this advance whose
                    // receipt falls in the window.
                    RelacoesRecebimentosAdiantamentos objRelacoesRecebimentosAdiantamentos = new RelacoesRecebimentosAdiantamentos(this.brabevexPb);
                    objRelacoesRecebimentosAdiantamentos.FilterByAdiantamentoUtilizado(objDocumentosAdiantamentos);
                    objRelacoesRecebimentosAdiantamentos.FilterByRecebimentoUtilizado(objRecebimentos);
                    objRelacoesRecebimentosAdiantamentos.LoadSet();

                    if (objRelacoesRecebimentosAdiantamentos.HasObjects)
                    {
                        foreach (RelacaoRecebimentoAdiantamento objRelacao in objRelacoesRecebimentosAdiantamentos)
                        {
                            // Each Docs row describes a receivable that was paid with the advance,
                            // its settlement, and the part of it covered by the advance.
                            DataRow DRV = Doc.NewRow();

                            DRV["AutoIdAd"] = objRelacao.AdiantamentoUtilizado.AutoId;
                            DRV["Empresa"] = objRelacao.RecebimentoUtilizado.DocumentoBaixaRecebimento.EmpresaBaixa;
                            DRV["TipoDoc"] = objRelacao.RecebimentoUtilizado.DocumentoReceberRecebimento.TipoDocumentoDocumento.Codigo;
                            DRV["NroDoc"] = objRelacao.RecebimentoUtilizado.DocumentoReceberRecebimento.NumeroDocumento;
                            DRV["DataVenc"] = objRelacao.RecebimentoUtilizado.DocumentoReceberRecebimento.DataVencimentoDocumento;
                            DRV["DataRec"] = objRelacao.RecebimentoUtilizado.DocumentoBaixaRecebimento.DataRecebimento;
                            DRV["DocLiquidacao"] = objRelacao.RecebimentoUtilizado.DocumentoBaixaRecebimento.NumeroDocumento;
                            DRV["ValorDocumento"] = objRelacao.RecebimentoUtilizado.DocumentoReceberRecebimento.TotalaReceber;
                            DRV["ValorUtilizado"] = objRelacao.ValorUtilizado;

                            Doc.Rows.Add(DRV);
                        }
                    }

                    // Operation 7 bank documents are tied to receipts of the current advance that
                    // fall in the same window as the uses.
                    DocumentosBancos objMovDevolucao = new DocumentosBancos(this.brabevexPb);
                    objMovDevolucao.FilterByOperacao(7);// Documento de Devolução 
                    Recebimentos objRecebimentosDevolucao = new Recebimentos(this.brabevexPb);
                    objRecebimentosDevolucao.FilterByDocumentoBaixaRecebimento(objDocBaixas);
                    objRecebimentosDevolucao.FilterByDocumentoReceberRecebimento(objDocumentosAdiantamentos);
                    objMovDevolucao.FilterByDocRecebimento(objRecebimentosDevolucao);
                    objMovDevolucao.LoadSet();

                    foreach (DocumentoBancos DocBanco in objMovDevolucao)
                    {
                        DataRow DRV = Dev.NewRow();


                        // Keyed by the advance of the receipt that the bank document points to,
                        // which is the current advance row.
                        DRV["AutoIdAd"] = DocBanco.DocRecebimento.DocumentoReceberRecebimento.AutoId;
                        DRV["Empresa"] = DocBanco.FiltroEmpresa;
                        DRV["TipoDoc"] = DocBanco.Tipo.Codigo;
                        DRV["NroDoc"] = DocBanco.Numero;
                        DRV["DataDevolucao"] = DocBanco.DataLancamento;
                        DRV["DataEmissao"] = DocBanco.Data;
                        // The bank value is negated for display in the report.
                        DRV["ValorDevolucao"] = DocBanco.Valor * -1;

                        Dev.Rows.Add(DRV);
                    }



                    // Unlike RecuperarDevolucao, this query applies no operation filter and no
                    // date window, and it keeps ValorDevolucao with its stored sign.
                    DocumentosReceberDocumentoBancos objDocDevolucao = new DocumentosReceberDocumentoBancos(this.brabevexPb);
                    objDocDevolucao.FilterByDocumentoReceberAdiantamento(objDocumentosAdiantamentos);
                    objDocDevolucao.LoadSet();

                    foreach (DocumentoReceberDocumentoBancos DocDevolucao in objDocDevolucao)
                    {
                        DataRow DRV = Dev.NewRow();

                        DRV["AutoIdAd"] = DocDevolucao.DocumentoReceberAdiantamento.AutoId;
                        DRV["Empresa"] = DocDevolucao.Documento.FiltroEmpresa;
                        DRV["TipoDoc"] = DocDevolucao.Documento.Tipo.Codigo;
                        DRV["NroDoc"] = DocDevolucao.Documento.Numero;
                        DRV["DataDevolucao"] = DocDevolucao.Documento.DataLancamento;
                        DRV["DataEmissao"] = DocDevolucao.Documento.Data;
                        DRV["ValorDevolucao"] = DocDevolucao.ValorDevolucao;

                        Dev.Rows.Add(DRV);
                    }
                    
                    
                    // Re-presentations are selected by operation 8 and by the advance they point
                    // to, with no date window.
                    DocumentosBancos objMovReeapresentadoresUtilizado = new DocumentosBancos(this.brabevexPb);
                    objMovReeapresentadoresUtilizado.FilterByOperacao(8);// Documento de Reapresentado 
                    objMovReeapresentadoresUtilizado.FilterByAdiantamentoReapresentado(objDocumentosAdiantamentos);
                    objMovReeapresentadoresUtilizado.LoadSet();

                    foreach (DocumentoBancos DocBanco in objMovReeapresentadoresUtilizado)
                    {
                        DataRow DRV = Dev.NewRow();


                        DRV["AutoIdAd"] = DocBanco.AdiantamentoReapresentado.AutoId;
                        DRV["Empresa"] = DocBanco.FiltroEmpresa;
                        DRV["TipoDoc"] = DocBanco.Tipo.Codigo;
                        DRV["NroDoc"] = DocBanco.Numero;
                        DRV["DataDevolucao"] = DocBanco.DataLancamento;
                        DRV["DataEmissao"] = DocBanco.Data;
                        // Negated for display, just as the operation 7 value above.
                        DRV["ValorDevolucao"] = DocBanco.ValorReapresentado * -1;

                        Dev.Rows.Add(DRV);
                    }


                }
            }

            return DS;
        }

        /// <summary>
        /// Sums ValorUtilizado over the uses of advance id whose settlement date is on or before
        /// data. The advance, the settlements and the receipts are chained as filters, so one
        /// aggregate query runs at LoadSet.
        /// </summary>
        public decimal RecuperarValorUtilizado(int id, DateTime data)
        {
            DocumentosReceber documento = new DocumentosReceber(this.brabevexPb);
            documento.AutoId = id;
            documento.Load();

            DocumentosBaixas baixas = new DocumentosBaixas(this.brabevexPb);            
            Recebimentos recebimentos = new Recebimentos(this.brabevexPb);
            RelacoesRecebimentosAdiantamentos relacoes = new RelacoesRecebimentosAdiantamentos(this.brabevexPb);

            baixas.FilterByDataRecebimento("<=", data);
            
            recebimentos.FilterByDocumentoBaixaRecebimento(baixas);
           
            relacoes.FilterByAdiantamentoUtilizado(documento);
            relacoes.FilterByRecebimentoUtilizado(recebimentos);
            // A SUM of ValorUtilizado is requested under the same property name, so the return
            // line can read it back by that name.
            relacoes.BrabevexSelect(RelacaoRecebimentoAdiantamento.ValorUtilizado_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, RelacaoRecebimentoAdiantamento.ValorUtilizado_Name);
            relacoes.LoadSet();

            // After the aggregate load, the current object holds the single summed value.
            return Convert.ToDecimal(relacoes.CurrentObject.GetSProperty(RelacaoRecebimentoAdiantamento.ValorUtilizado_Name));
        }
        /// <summary>
        /// Works like the single-date overload, but both bounds are inclusive. Example: datainicial
        /// 1 March and datafinal 31 March count settlements dated on either day.
        /// </summary>
        public decimal RecuperarValorUtilizado(int id,DateTime datainicial,DateTime datafinal)
        {
            DocumentosReceber documento = new DocumentosReceber(this.brabevexPb);
            documento.AutoId = id;
            documento.Load();

            DocumentosBaixas baixas = new DocumentosBaixas(this.brabevexPb);
            Recebimentos recebimentos = new Recebimentos(this.brabevexPb);
            RelacoesRecebimentosAdiantamentos relacoes = new RelacoesRecebimentosAdiantamentos(this.brabevexPb);

            baixas.FilterByDataRecebimento(">=", datainicial);
            baixas.FilterByDataRecebimento("<=", datafinal);

            recebimentos.FilterByDocumentoBaixaRecebimento(baixas);

            relacoes.FilterByAdiantamentoUtilizado(documento);
            relacoes.FilterByRecebimentoUtilizado(recebimentos);
            relacoes.BrabevexSelect(RelacaoRecebimentoAdiantamento.ValorUtilizado_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, RelacaoRecebimentoAdiantamento.ValorUtilizado_Name);
            relacoes.LoadSet();

            return Convert.ToDecimal(relacoes.CurrentObject.GetSProperty(RelacaoRecebimentoAdiantamento.ValorUtilizado_Name));
        }
        /// <summary>
        /// Loads the advance by id, links it to bank documents of operation 0, and sums
        /// ValorDevolucao over those links.
        /// </summary>
        public decimal RecuperarDevolucao(int id,DateTime data)
        {
            DocumentosReceber documento = new DocumentosReceber(this.brabevexPb);
            documento.AutoId = id;
            documento.Load();

            DocumentosBancos objDevolucao = new DocumentosBancos(this.brabevexPb);
            objDevolucao.FilterByOperacao(0);// Devolução            

            DocumentosReceberDocumentoBancos objDocDevolucao = new DocumentosReceberDocumentoBancos(this.brabevexPb);
            objDocDevolucao.FilterByDocumentoReceberAdiantamento(documento);
            objDocDevolucao.FilterByDocumento(objDevolucao);
            objDocDevolucao.BrabevexSelect(DocumentoReceberDocumentoBancos.ValorDevolucao_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DocumentoReceberDocumentoBancos.ValorDevolucao_Name);
            objDocDevolucao.LoadSet();
            
            return Convert.ToDecimal(objDocDevolucao.CurrentObject.GetSProperty(DocumentoReceberDocumentoBancos.ValorDevolucao_Name));
        }
        /// <summary>
        /// Sums ValorReapresentado over operation 8 bank documents that point to this advance as
        /// the re-presented advance.
        /// </summary>
        public decimal RecuperarReapresentacao(int id, DateTime data)
        {
            DocumentosReceber documento = new DocumentosReceber(this.brabevexPb);
            documento.AutoId = id;
            documento.Load();

            DocumentosBancos objReapresentacao = new DocumentosBancos(this.brabevexPb);
            objReapresentacao.FilterByOperacao(8);// reapresentação

            objReapresentacao.FilterByAdiantamentoReapresentado(documento); // Regra da origem dos adto reapresentados
            objReapresentacao.BrabevexSelect(DocumentoBancos.ValorReapresentado_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DocumentoBancos.ValorReapresentado_Name);
            objReapresentacao.LoadSet();

            return Convert.ToDecimal(objReapresentacao.CurrentObject.GetSProperty(DocumentoBancos.ValorReapresentado_Name));
                        
        }
        /// <summary>
        /// Loads every receipt of the advance without a date bound, then sums Valor over operation
        /// 7 bank documents tied to those receipts.
        /// </summary>
        public decimal RecuperarValorEstornado(int id, DateTime data)
        {
            DocumentosReceber documento = new DocumentosReceber(this.brabevexPb);
            documento.AutoId = id;
            documento.Load();
            
            Recebimentos movDocumentos = new Recebimentos(this.brabevexPb);
            movDocumentos.FilterByDocumentoReceberRecebimento(documento);
            // This receipt collection is loaded before it is used as a filter, which differs from
            // the chained filters in the other helpers.
            movDocumentos.LoadSet();

            DocumentosBancos objMovEstorno = new DocumentosBancos(this.brabevexPb);
            objMovEstorno.FilterByOperacao(7);// Documento de Estorno
            objMovEstorno.FilterByDocRecebimento(movDocumentos);
            objMovEstorno.BrabevexSelect(DocumentoBancos.Valor_Name, BRABEVEX_AGGREGATE_TYPE.SUM, false, DocumentoBancos.Valor_Name);
            objMovEstorno.LoadSet();

            return Convert.ToDecimal(objMovEstorno.CurrentObject.GetSProperty(DocumentoBancos.Valor_Name));
        }
        #endregion
    }
}
