/*
 * Builds and checks the fiscal-book tax records for incoming and outgoing invoices. The two
 * per-item methods add each item's ICMS or IPI into a Hashtable owned by the caller. Items that
 * share the same key are merged into one TributacaoNFE record, and each call returns the base it
 * counted. GerarTributacoesDiferencasNFE takes running totals as parameters and adds records for
 * the part of the note value those bases did not cover. VerificaTipoOperacaoNFTeste reports
 * operation types used in a date range that have incomplete configuration. PreencherNFE and
 * PreencherNFS copy note fields into report rows, and VerificaFechamentoNota compares each note's
 * accounting value with its tax records and saves a closed or open flag.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Context;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {
        /// <summary>
        /// Adds one item's ICMS to the record for its CFOP code, tributação code and ICMS rate,
        /// reusing an existing record or creating one, and returns the base counted for this item.
        /// The tributação comes from the note's operation type, Table B situation. If that has no
        /// generated tributação, it throws before the table is touched.
        /// </summary>
        public decimal GerarTributacaoNFEICMS(NfeEF nota, ref Hashtable tributacoes, ItemNFEProduto itemNF, bool carvao)
        {
            // The default configuration is loaded on every call; only its ICMS tax reference is
            // used below.
            ConfiguracoesEscritaFiscal cEF = new ConfiguracoesEscritaFiscal(this.brabevexPb); // PEGA CONFIGURAÇÃO PADRÃO
            cEF.LoadSet();
            ConfiguracaoEscritaFiscal vConfigEF = cEF.CurrentObject;
            decimal baseCalculoItem = 0;
            TributacaoNFE tE;
            TipoOperacaoNF tO = new TipoOperacaoNF(this.brabevexPb);
            tO = nota.TipoOperacao;

            // Loads the note's operation type so its Table B situation can be read.
            tO.Load();
            // VERIFICA SE A TRIBUTAÇÃO A SER GERA EXISTE
            if (tO.SituacaoTributariaTabB.TributacaoGerada == null) // SE ESTA SITUAÇÃO NÃO TIVER TRIBUTAÇÃO, CANCELAR GERAÇÃO E RETORNAR MENSAGEM
            {
                // Raise records the error in Thread.Exception, and the throw that follows carries
                // its full description.
                Thread.Exception.Raise("ControleSv", 5, "Nota Fiscal de Entrada sem Tributação na Situação Tributaria B: NFE:" + nota.Numero);
                throw new Exception(Thread.Exception.FullDescription);
            }

            Tributacao tributacaoICMS = tO.SituacaoTributariaTabB.TributacaoGerada;            

            // VERIFICA SE A O TRIBUTO JÁ ESTÁ NO HASHTABLE
            string chave = itemNF.CFOPItem.Codigo + "-" + tributacaoICMS.Codigo + "-" + itemNF.AliquotaICMS;
            // Key example: CFOP 1102, tributação 01 and a rate that prints as 18 give
            // "1102-01-18". Every item with all three equal accumulates into the same record.
            if (tributacoes.ContainsKey(chave))
            {
                tE = (TributacaoNFE)tributacoes[chave];
            }
            // SENÃO CRIA UMA NOVA TRIBUTAÇÃO
            else
            {
                // The new record gets no Update call in this method, so when the method returns it
                // exists only in the table.
                tE = new TributacaoNFE(this.brabevexPb);
                tE.CreateNew();
                tE.NFETributada = nota; // PARÂMETRO NOVO
                tE.TributacaoTributada = tributacaoICMS; // PARÂMETRO NOVO
                tE.SetSProperty("CFOPTributado", itemNF.GetSProperty("CFOPItem")); // PARÂMETRO NOVO
                tE.ImpostoTributado = vConfigEF.ICMS; // PARÂMETRO NOVO
                tE.Aliquota = itemNF.AliquotaICMS;
                // The tax sums start at zero so the additions below build totals. BaseCalculo is
                // not set here, so it starts from whatever CreateNew gives it.
                tE.ValorImposto = 0;
                tE.ValorDestacado = 0;
            }

            // GERAR CALCULO
            if (tE.TributacaoTributada.CalculaImposto == "S")
            {
                // When the tributação calculates tax, the item's ICMS base is used, except with
                // carvao set and a base above the item total. Example: base 1200, total 1000 and
                // carvao true add and return 1000; with carvao false they add and return 1200.
                if (carvao && itemNF.BaseCalculoICMS > itemNF.ValorTotal)
                {
                    tE.BaseCalculo += itemNF.ValorTotal;
                    baseCalculoItem = itemNF.ValorTotal;
                }
                else
                {
                    tE.BaseCalculo += itemNF.BaseCalculoICMS;
                    baseCalculoItem = itemNF.BaseCalculoICMS;
                }
            }
            else
            {
                // A tributação that does not calculate tax counts the full item total as base.
                tE.BaseCalculo += itemNF.ValorTotal;
                baseCalculoItem = itemNF.ValorTotal;
            }
            // The ICMS value is rounded to two places before it is added to both sums.
            // decimal.Round rounds half to even, so 12.345 adds 12.34 and 12.355 adds 12.36.
            tE.ValorImposto += decimal.Round(itemNF.ValorICMS, 2);
            tE.ValorDestacado += decimal.Round(itemNF.ValorICMS, 2);

            // The entry is the same object held in the table. On a key already present this only
            // rewrites the entry; the first use of a key adds it.
            if (tributacoes.ContainsKey(chave))
            {
                tributacoes[chave] = tE;
            }
            else
            {
                tributacoes.Add(chave, tE);
            }
            // Returns the base this item contributed, not the record's running total.
            return baseCalculoItem;
        }

        /// <summary>
        /// IPI counterpart of the ICMS method, with the tributação given by the caller. The key has
        /// only CFOP and rate, so two tributações with the same CFOP and rate merge into one
        /// record. The base is always the item total, and the IPI value is added without rounding.
        /// </summary>
        public decimal GerarTributacaoNFEIPI(NfeEF nota, ref Hashtable tributacoes, ItemNFEProduto itemNF, Tributacao tributacaoIPI)
        {
            ConfiguracoesEscritaFiscal cEF = new ConfiguracoesEscritaFiscal(this.brabevexPb); // PEGA CONFIGURAÇÃO PADRÃO
            cEF.LoadSet();
            ConfiguracaoEscritaFiscal vConfigEF = cEF.CurrentObject;
            
            // VERIFICA SE A O TRIBUTO JÁ ESTÁ NO HASHTABLE
            string chave = itemNF.CFOPItem.Codigo + "-" + itemNF.AliquotaIPI.ToString();
            TributacaoNFE tE;
            // Key example: CFOP 1102 with an IPI rate that prints as 10 gives "1102-10".
            if (tributacoes.ContainsKey(chave))
            {
                tE = (TributacaoNFE)tributacoes[chave];
            }
            // SENÃO CRIA UMA NOVA TRIBUTAÇÃO
            else
            {
                tE = new TributacaoNFE(this.brabevexPb);
                tE.CreateNew();
                tE.NFETributada = nota; // PARÂMETRO NOVO
                tE.TributacaoTributada = tributacaoIPI; // PARÂMETRO NOVO
                tE.SetSProperty("CFOPTributado", itemNF.GetSProperty("CFOPItem")); // PARÂMETRO NOVO
                tE.ImpostoTributado = vConfigEF.IPI; // PARÂMETRO NOVO
                tE.Aliquota = itemNF.AliquotaIPI;
                tE.ValorImposto = 0;
                tE.ValorDestacado = 0;
            }

            // GERAR CALCULO
            tE.BaseCalculo += itemNF.ValorTotal;
            tE.ValorImposto += itemNF.ValorIPI;
            tE.ValorDestacado += itemNF.ValorIPI;

            if (tributacoes.ContainsKey(chave))
            {
                tributacoes[chave] = tE;
            }
            else
            {
                tributacoes.Add(chave, tE);
            }
            // Always returns the item total, whatever was already accumulated under the key.
            return itemNF.ValorTotal;
        }

        /// <summary>
        /// Covers the part of the note not reached by the item bases. For ICMS, when the ICMS bases
        /// total less than the note total and the operation type has a difference tributação, the
        /// remainder goes into a zero-rate record in tributacoesICMS. For IPI, a remainder creates
        /// a saved record directly, or the method throws if no non-taxed IPI tributação is
        /// configured.
        /// </summary>
        public void GerarTributacoesDiferencasNFE(PelsaZa.SGE.Entidade.NotaFiscalEntrada nfe, PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.NfeEF nfeEF, ref Hashtable tributacoesICMS, ref Hashtable tributacoesIPI, decimal totalBasesCalculoICMSEntrada, decimal totalValoresTotaisItens, decimal totalBasesCalculoIPIEntrada)
        {
            // Filled only on the IPI failure path just before the throw, and never returned.
            ArrayList msgerro = new ArrayList(5);

            ConfiguracoesEscritaFiscal cEF = new ConfiguracoesEscritaFiscal(this.brabevexPb); // PEGA CONFIGURAÇÃO PADRÃO
            cEF.LoadSet();
            ConfiguracaoEscritaFiscal vConfigEF = cEF.CurrentObject;

            // VERIFICA SE A O TRIBUTO JÁ ESTÁ NO HASHTABLE
            if (totalBasesCalculoICMSEntrada < nfe.ValorTotal && nfe.TipoOperacaoNota.TributacaoDiferencaICMS != null)
            {
                // The rate part is "0", so an item record with the same CFOP code, tributação code
                // and a rate printed as 0 shares this key and receives the difference.
                string chaveDifICMS = nfe.CFOPNota.Codigo + "-" + nfe.TipoOperacaoNota.TributacaoDiferencaICMS.Codigo + "-" + "0";
                TributacaoNFE tEDifIcms;

                if (tributacoesICMS.ContainsKey(chaveDifICMS))
                {
                    tEDifIcms = (TributacaoNFE)tributacoesICMS[chaveDifICMS];
                    // For origin "CV" the remainder is measured against the sum of item totals
                    // instead of the note total. Example: note 1000, item totals 950 and ICMS
                    // bases 700 give 250 for "CV" and 300 otherwise.
                    if (nfe.SistemaOrigem == "CV")
                    {
                        tEDifIcms.BaseCalculo += totalValoresTotaisItens - totalBasesCalculoICMSEntrada;
                    }
                    else
                    {
                        tEDifIcms.BaseCalculo += nfe.ValorTotal - totalBasesCalculoICMSEntrada;
                    }
                    tributacoesICMS[chaveDifICMS] = tEDifIcms;
                }
                else
                {
                    // SENÃO CRIA UMA NOVA TRIBUTAÇÃO
                    tEDifIcms = new TributacaoNFE(this.brabevexPb);
                    tEDifIcms.CreateNew();
                    tEDifIcms.NFETributada = nfeEF; // PARÂMETRO NOVO
                    tEDifIcms.CFOPTributado = (CFOp) nfe.CFOPNota; // PARÂMETRO NOVO
                    if (nfe.TipoOperacaoNota.TributacaoDiferencaICMS != null)
                    {
                        tEDifIcms.TributacaoTributada = (Tributacao)nfe.TipoOperacaoNota.TributacaoDiferencaICMS; // PARÂMETRO NOVO
                    }
                    else
                    {
                        Thread.Exception.Raise("c-bancosSv", 1, "A Nota Fiscal de Entrada:  " + nfe.Numero + " não tem configuração da Escrita Fiscal adequada");
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                    tEDifIcms.ImpostoTributado = vConfigEF.ICMS; // PARÂMETRO NOVO
                    if (nfe.SistemaOrigem == "CV")
                    {
                        tEDifIcms.BaseCalculo += totalValoresTotaisItens - totalBasesCalculoICMSEntrada;
                    }
                    else
                    {
                        tEDifIcms.BaseCalculo += nfe.ValorTotal - totalBasesCalculoICMSEntrada;
                    }
                    // The difference record carries base only: rate, tax and highlighted value
                    // stay zero.
                    tEDifIcms.Aliquota = 0;
                    tEDifIcms.ValorImposto = 0;
                    tEDifIcms.ValorDestacado = 0;
                    tributacoesICMS.Add(chaveDifICMS, tEDifIcms);
                }
            }

            // Compares the IPI bases with the note total. When they already reach it, no IPI
            // difference is produced.
            if (totalBasesCalculoIPIEntrada < nfe.ValorTotal)
            {
                TributacaoNFE tEDifIpi;

                if (nfe.TipoOperacaoNota.TributacaoIPINaoTributado != null)
                {
                    // Unlike the ICMS difference, this record is not looked up in or added to
                    // tributacoesIPI.
                    tEDifIpi = new TributacaoNFE(this.brabevexPb);
                    tEDifIpi.CreateNew();
                    tEDifIpi.NFETributada = nfeEF; // PARÂMETRO NOVO
                    tEDifIpi.CFOPTributado = (CFOp) nfe.CFOPNota; // PARÂMETRO NOVO
                    tEDifIpi.TributacaoTributada = (Tributacao) nfe.TipoOperacaoNota.TributacaoIPINaoTributado; // PARÂMETRO NOVO
                    tEDifIpi.ImpostoTributado = vConfigEF.IPI; // PARÂMETRO NOVO
                    if (nfe.SistemaOrigem == "CV")
                    {
                        tEDifIpi.BaseCalculo += totalValoresTotaisItens - totalBasesCalculoIPIEntrada;
                    }
                    else
                    {
                        tEDifIpi.BaseCalculo = nfe.ValorTotal - totalBasesCalculoIPIEntrada;
                    }
                    tEDifIpi.Aliquota = 0;
                    tEDifIpi.ValorImposto = 0;
                    tEDifIpi.ValorDestacado = 0;
                    // Persisted immediately, whereas the ICMS difference record is only placed in
                    // the table.
                    tEDifIpi.Update();
                }
                else
                {
                    // This detailed text goes only into msgerro; the exception carries the shorter
                    // message raised next.
                    msgerro.Add("Não foi possível gerar a tributação de IPI para a NFE " + nfe.Numero + " Fornecedor " + nfe.Fornecedor.PessoaCredor.Nome + " porque o Tipo de Operação " + nfe.TipoOperacaoNota.Codigo + " não possui a tributação do IPI.");
                    Thread.Exception.Raise("c-bancosSv", 1, "A Nota Fiscal de Entrada:  " + nfe.Numero + " não tem configuração da Escrita Fiscal adequada");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }

        /// <summary>
        /// For each operation type, loads the current company's entry notes received and exit notes
        /// emitted between the two dates, with both bounds inclusive. When either set has notes,
        /// the type is checked for six configuration references. The result gets one row per
        /// incomplete type, with its code and a multi-line description where missing references
        /// show as empty codes.
        /// </summary>
        public DataTable VerificaTipoOperacaoNFTeste(DateTime dataInicio, DateTime dataFinal)
        {
            TiposOperacoesNF tipoOp = new TiposOperacoesNF(this.brabevexPb);
            tipoOp.LoadSet();

            DataTable result = new DataTable("Result");
            result.Columns.Add("Codigo");
            result.Columns.Add("Tributacao");

            // Each operation type runs two separate note queries, so the cost grows with the
            // number of types.
            foreach (TipoOperacaoNF to in tipoOp)
            {

                NotasFiscaisEntrada nfEntra = new NotasFiscaisEntrada(this.brabevexPb);
                nfEntra.FilterByEmpresaNota(ctrlEmpresa.EmpresaCorrente);
                nfEntra.FilterByTipoOperacaoNota(to);
                nfEntra.FilterByDataRecebimento(">=", dataInicio);
                nfEntra.FilterByDataRecebimento("<=", dataFinal);
                nfEntra.LoadSet();

                NotasFiscaisSaida nfSaida = new NotasFiscaisSaida(this.brabevexPb);
                nfSaida.FilterByEmpresaNota(ctrlEmpresa.EmpresaCorrente);
                nfSaida.FilterByTipoOperacaoNota(to);
                nfSaida.FilterByDataEmissao(">=", dataInicio);
                nfSaida.FilterByDataEmissao("<=", dataFinal);
                nfSaida.LoadSet();

                // Types with no notes in the range are never reported, even if their configuration
                // is incomplete.
                if ((nfEntra.HasObjects) || (nfSaida.HasObjects))
                {
                    if (to.SituacaoTributariaTabB == null || to.TributacaoDiferencaICMS == null || to.TributacaoIPITributado == null || to.TributacaoIPINaoTributado == null || to.TipoDocumentoEF == null || to.SituacaoTributariaA == null)
                    {
                        DataRow dr = result.NewRow();
                        // The row is added before its fields are set; the values set afterwards
                        // still land in the table.
                        result.Rows.Add(dr);

                        dr["Codigo"] = to.Codigo;
                        string inSaida = to.EntradaSaida;
                        string sA = ("Situacao Tributaria Tabela A: " + (to.SituacaoTributariaA != null ? to.SituacaoTributariaA.Codigo : ""));
                        string sB = ("Situacao Tributaria Tabela B: " + (to.SituacaoTributariaTabB != null ? to.SituacaoTributariaTabB.Codigo : ""));
                        string sT = ("Tipo Documento EF: " + (to.TipoDocumentoEF != null ? to.TipoDocumentoEF.Codigo : ""));
                        string tD = ("Tributação Diferença ICMS: " + (to.TributacaoDiferencaICMS != null ? to.TributacaoDiferencaICMS.Codigo : ""));
                        string tT = ("Tributação IPI Tributado: " + (to.TributacaoIPITributado != null ? to.TributacaoIPITributado.Codigo : ""));
                        string tN = ("Tributação IPI Não Tributado: " + (to.TributacaoIPINaoTributado != null ? to.TributacaoIPINaoTributado.Codigo : ""));

                        // Each description part goes on its own line via "\n", starting with the
                        // entry/exit flag.
                        dr["Tributacao"] = "Entrada/Saída: " + inSaida + "\n" + sA + "\n" + sB + "\n" + sT + "\n" + tD + "\n" + tT + "\n" + tN;
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Fills one entry-note report row. The company id goes into both AutoId and
        /// AutoIdTotalResult, dates are formatted dd/MM/yyyy, and IdTributacoes takes the note's
        /// AutoID.
        /// </summary>
        private void PreencherNFE(DataRow drNotasEntradas,PeriodoNFE periodoEntrada,int idSomaQuinzenal, int idEmmpresa)
        {
            drNotasEntradas["IdSomaQuinzenal"] = idSomaQuinzenal;
            drNotasEntradas["AutoId"] = idEmmpresa;
            drNotasEntradas["AutoIdTotalResult"] = idEmmpresa;
            drNotasEntradas["Estado"] = periodoEntrada.NFE.EstadoNota; // PARÂMETRO NOVO (E/C)
            drNotasEntradas["DataEntrada"] = periodoEntrada.NFE.DataEntrada.ToString("dd/MM/yyyy"); // PARÂMETRO NOVO
            drNotasEntradas["DataDocumento"] = periodoEntrada.NFE.DataEmissao.ToString("dd/MM/yyyy"); // PARÂMETRO NOVO
            drNotasEntradas["Especie"] = periodoEntrada.NFE.Especie;
            drNotasEntradas["Serie"] = periodoEntrada.NFE.Serie;
            drNotasEntradas["Numero"] = RetornaSemPonto(Convert.ToString(periodoEntrada.NFE.Numero));
            drNotasEntradas["Codigo"] = periodoEntrada.NFE.FornecedorNota.Codigo; // PARÂMETRO NOVO
            drNotasEntradas["UF"] = periodoEntrada.NFE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;
            drNotasEntradas["Observacao"] = periodoEntrada.NFE.Observacao;
            // Only notes in situation "E" carry their accounting value; any other situation, such
            // as "C", writes 0.
            if (periodoEntrada.NFE.SituacaoNota.Equals("E"))
            {
                drNotasEntradas["ValorContabil"] = periodoEntrada.NFE.ValorContabil;
            }
            else
            {
                drNotasEntradas["ValorContabil"] = 0;
            }
            drNotasEntradas["Fornecedor"] = periodoEntrada.NFE.FornecedorNota.PessoaCredor.Nome; // PARÂMETRO NOVO
            drNotasEntradas["CPFCNPJ"] = ControleFormatos.MascararCPF_CNPJ(periodoEntrada.NFE.FornecedorNota.PessoaCredor.CNP); // PARÂMETRO NOVO
            drNotasEntradas["InscEstadual"] = (periodoEntrada.NFE.FornecedorNota.PessoaCredor.InscrEstadual.Equals("")
                                                   ? ""
                                                   : periodoEntrada.NFE.FornecedorNota.PessoaCredor.
                                                         InscrEstadual); // PARÂMETRO NOVO            
            drNotasEntradas["IdTributacoes"] = periodoEntrada.NFE.AutoID;
        }

        /// <summary>
        /// Fills one exit-note report row. Only the day of emission is kept, the company id goes
        /// into both AutoId and IdTotalResult, and CFOP is left blank.
        /// </summary>
        private void PreencherNFS(DataRow drNotasSaidas, PeriodoNFS periodoSaida, int idSomaQuinzenal, int idEmpresa)
        {
            drNotasSaidas["IdSomaQuinzenal"] = idSomaQuinzenal;
            drNotasSaidas["AutoId"] = idEmpresa;
            drNotasSaidas["IdTotalResult"] = idEmpresa;
            drNotasSaidas["Especie"] = periodoSaida.NFS.Especie;
            drNotasSaidas["Serie"] = periodoSaida.NFS.Serie;
            drNotasSaidas["Numero"] = RetornaSemPonto(Convert.ToString(periodoSaida.NFS.Numero));
            drNotasSaidas["Dia"] = periodoSaida.NFS.DataEmissao.Day;
            drNotasSaidas["UF"] = periodoSaida.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla;
            // As with entries, only situation "E" keeps the accounting value; other situations
            // write 0.
            if (periodoSaida.NFS.SituacaoNota.Equals("E"))
            {
                drNotasSaidas["ValorContabil"] = periodoSaida.NFS.ValorContabil;
            }
            else
            {
                drNotasSaidas["ValorContabil"] = 0;
            }
            // Canceled notes show the text "Cancelada" instead of their observation.
            drNotasSaidas["Observacoes"] = (periodoSaida.NFS.SituacaoNota.Equals("C")
                                                ? "Cancelada"
                                                : periodoSaida.NFS.Observacao); // PARÂMETRO NOVO           
            drNotasSaidas["CFOP"] = "";
            drNotasSaidas["IdTributacoes"] = periodoSaida.NFS.AutoID;
        }
        //Metodo da Rotina de Verificar os Fechamento das Notas De Entrada e Saida

        public DataTable VerificaFechamentoNota(int parPeriodo)
        {
            // Loads the fiscal period by id, then checks every note of the current company in
            // situation "E" within the period's dates. Entry notes are matched by entry date and
            // exit notes by emission date. A note whose sums do not match gets a row with its
            // number and counterpart name.
            DataTable result = new DataTable("Result");
            result.Columns.Add("Numero");
            result.Columns.Add("Fornecedor-Cliente");

            ControleEmpresa ctrlEmpresa = new ControleEmpresa(this.brabevexPb);

            PeriodoFiscal pf = new PeriodoFiscal(this.brabevexPb);

            pf.AutoID = parPeriodo;

            pf.Load();

            NfeEFs nfee = new NfeEFs(this.brabevexPb);

            nfee.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            nfee.FilterByDataEntrada(">=", pf.DataInicio);
            nfee.FilterByDataEntrada("<=", pf.DataFim);
            nfee.FilterBySituacaoNota("E");
            nfee.LoadSet();

            NfsEFs nfss = new NfsEFs(this.brabevexPb);

            nfss.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            nfss.FilterByDataEmissao(">=", pf.DataInicio);
            nfss.FilterByDataEmissao("<=", pf.DataFim);
            nfss.FilterBySituacaoNota("E");
            nfss.LoadSet();

            // Configuration here is loaded by company to get the ICMS reference used for
            // classifying tax records.
            ConfiguracaoEscritaFiscal confE = new ConfiguracaoEscritaFiscal(this.brabevexPb);
            confE.Empresa = ctrlEmpresa.EmpresaCorrente;
            confE.Load();

            foreach (NfeEF nfe in nfee)
            {
                // Accounting value the two sums below must both equal for the note to count as
                // closed.
                decimal vContContabil = nfe.ValorContabil;

                decimal vContBase = 0;

                decimal vContICM = 0;

                TributacoesNFE tribsN = new TributacoesNFE(this.brabevexPb);
                tribsN.FilterByNFETributada(nfe);
                tribsN.LoadSet();

                foreach (TributacaoNFE tribN in tribsN)
                {
                    // Records whose tax is the configured ICMS add only their base to vContBase.
                    // Every other record adds base plus tax to vContICM. Example: value 1000, an
                    // ICMS record with base 1000 and an IPI record with base 1000 and tax 0 close
                    // the note; IPI tax 50 makes 1050 and leaves it open. A note with only ICMS
                    // records stays open unless its value is 0.
                    if (tribN.ImpostoTributado.AutoID == confE.ICMS.AutoID)
                    {
                        vContBase += tribN.BaseCalculo;
                    }
                    else
                    {
                        vContICM += tribN.BaseCalculo + tribN.ValorImposto;
                    }
                }
                // Edit opens the note for changes; the flag is set and saved by Update in both
                // branches, so every note's flag is rewritten.
                nfe.Edit();

                if (vContContabil == vContBase && vContContabil == vContICM)
                {
                    nfe.FechamentoNota = true;
                }
                else
                {
                    nfe.FechamentoNota = false;

                    DataRow dtR = result.NewRow();
                    result.Rows.Add(dtR);
                    dtR["Numero"] = "NFE: " + nfe.Numero;
                    dtR["Fornecedor-Cliente"] = nfe.FornecedorNota.PessoaCredor.Nome;
                }
                nfe.Update();
            }

            // Same check for exit notes, using their tax records and the client's name.
            foreach (NfsEF nfs in nfss)
            {
                decimal vContContabil = nfs.ValorContabil;
                decimal vContBase = 0;
                decimal vContICM = 0;

                TributacoesNFS tribsN = new TributacoesNFS(this.brabevexPb);
                tribsN.FilterByNFSTributada(nfs);
                tribsN.LoadSet();

                foreach (TributacaoNFS tribN in tribsN)
                {
                    if (tribN.ImpostoTributado.AutoID == confE.ICMS.AutoID)
                        vContBase += tribN.BaseCalculo;
                    else
                        vContICM += tribN.BaseCalculo + tribN.ValorImposto;
                }
                nfs.Edit();

                if (vContContabil == vContBase && vContContabil == vContICM)
                {
                    nfs.FechamentoNota = true;
                }
                else
                {
                    nfs.FechamentoNota = false;

                    DataRow dtR = result.NewRow();
                    result.Rows.Add(dtR);
                    dtR["Numero"] = "NFS: " + nfs.Numero;
                    dtR["Fornecedor-Cliente"] = nfs.ClienteNota.Nome;
                }
                nfs.Update();
            }
            // Contains only notes left open; an empty table means every checked note closed.
            return result;
        }
    }
}
