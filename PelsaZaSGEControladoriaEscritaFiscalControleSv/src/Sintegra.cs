/*
 * Builds a fixed-width fiscal text file for one fiscal period and saves it in the folder held in
 * the fiscal-bookkeeping configuration. GerarArquivoSintegra checks the session company, loads the
 * period and the links from that period to entry (NFE) and exit (NFS) invoices, then walks those
 * links in repeated passes, rewinding both sets between passes. ICMS groups become type 50 or type
 * 70 lines depending on the invoice model code, IPI groups become type 51, product items become
 * type 54, and each distinct material becomes one type 75. The RegistroTipo methods turn one
 * group, item or header into a line through the private padding helpers, and per-type counters
 * feed the closing type 90 line. All lines are buffered in memory and written to disk in one step
 * at the end.
 */
using System;
using System.Text;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Context;
using System.IO;
using Brabevex.Collections;

using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;



namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    /// <summary>
    /// Holds no fields of its own: each call to GerarArquivoSintegra builds its counters,
    /// accumulators and buffer locally. The RegistroTipo methods only read the entities handed to
    /// them and return a string, so any of them can be called on its own to format a single line.
    /// </summary>
    public class Sintegra : BrabevexControlSv
    {
        #region Construtor

        /// <summary>
        /// The broker is handed to the base class, and every entity and collection this class
        /// creates is constructed with the inherited brabevexPb.
        /// </summary>
        public Sintegra(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Método principal de processamento do arquivo do sintegra.
        /// </summary>
        public string GerarArquivoSintegra(int AutoId, string entradaSaida, int tipoOperacaoEntrada, int tipoOperacaoSaida, int estado, decimal codIdentNat, decimal codFinalidade, string nomeArq, decimal convenio)
        {
            // entradaSaida picks the passes: an empty string runs both entry and exit passes, "E"
            // runs only entry passes and "S" only exit passes. Any other value yields a file with
            // just the type 10, 11 and 90 lines. A tipoOperacao value of 0 accepts every invoice;
            // otherwise only invoices whose TipoOperacao AutoId matches are used. A successful run
            // returns the empty string set here, and failures surface as exceptions rather than
            // through this value.
            string textoErro = "";
            // One counter per detail record type. Each counter goes up once per line written, and
            // at the end the counters decide both the per-type blocks and the grand total in the
            // type 90 line.
            int somaTipo50 = 0;
            int somaTipo51 = 0;
            int somaTipo54 = 0;
            int somaTipo70 = 0;
            int somaTipo75 = 0;

            // The header and trailer lines take company data from periodo.FiltroEmpresa, not from
            // this object.
            Empresa empresa = new Empresa(brabevexPb);
            // The session's custom hashtable must hold a non-empty EmpresaCorrente value. An empty
            // string sends control to the error branch before the period or the configuration is
            // touched.
            if (!((Brabevex.Collections.BrabevexHashTable)((Brabevex.Context.BrabevexSessionContext)this.Thread.Session).CustomValue)["EmpresaCorrente"].Equals(""))
            {
                empresa.Codigo = Convert.ToString(((Brabevex.Collections.BrabevexHashTable)((Brabevex.Context.BrabevexSessionContext)this.Thread.Session).CustomValue)["EmpresaCorrente"]);
                empresa.Load();
            }
            else
            {
                // Raise records the error on the thread's exception context. The plain Exception
                // that carries its FullDescription is what stops the method and reaches the
                // caller.
                this.Thread.Exception.Raise("c-bancosSv", 12);
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            // The period is loaded by its AutoId. Its start and end dates and its FiltroEmpresa
            // supply the type 10, 11, 75 and 90 lines, and the period is also the filter for the
            // invoice links below.
            PeriodoFiscal periodo = new PeriodoFiscal(brabevexPb);
            periodo.AutoID = AutoId;
            periodo.Load();

           
            // Only the set's current object after LoadSet is used. It provides the output folder
            // and the AutoIds of the ICMS and IPI taxes that select which tax lines each pass
            // reads.
            ConfiguracoesEscritaFiscal conf = new ConfiguracoesEscritaFiscal(brabevexPb);
            conf.LoadSet();

            ConfiguracaoEscritaFiscal dados = conf.CurrentObject;
            // The output folder must already exist. Otherwise nothing is generated and the else
            // branch raises an error naming the path.
            if (Directory.Exists(dados.CaminhoGeracaoArq))
            {
                // Every line goes into this in-memory buffer, so an exception thrown while
                // building records leaves no partial file behind. The disk write happens only
                // after the trailer line.
                StringBuilder sbArq = new StringBuilder();

                // Each WriteLine appends the line plus Environment.NewLine to sbArq, so the saved
                // file's line endings follow the platform running the code.
                StringWriter sw = new StringWriter(sbArq);

                // Convert.ToInt32 on a decimal rounds to the nearest integer, sending halves to
                // the even one: 2.5 becomes 2 and 3.5 becomes 4. Record 10 then keeps only the
                // first character of each value.
                sw.WriteLine (RegistroTipo10(periodo, Convert.ToInt32(convenio), Convert.ToInt32(codIdentNat), Convert.ToInt32(codFinalidade)));
                // The header lines always come first, whatever entradaSaida holds. They count as
                // two of the three fixed lines added to the grand total in the trailer.
                sw.WriteLine (RegistroTipo11(periodo));

                // The links to entry and exit invoices for the period are loaded once and reused
                // by every pass. The MoveFirst calls between passes rewind their cursors.
                PeriodosNFE periodosNFE = new PeriodosNFE(brabevexPb);
                periodosNFE.FilterByPeriodoConsiderado(periodo);
                periodosNFE.LoadSet();
                PeriodosNFS periodosNFS = new PeriodosNFS(brabevexPb);
                periodosNFS.FilterByPeriodoConsiderado(periodo);
                periodosNFS.LoadSet();

                // These accumulators are shared by the type 50 and type 70 passes. They are zeroed
                // after each type 50 and type 70 record is emitted.
                string cfop = "";
                // aliq and cfop together identify the current group: each tax line overwrites
                // them, and the peek below compares them with the next line.
                decimal aliq = 0;
                decimal totalNota = 0;
                decimal baseIcms = 0;
                decimal totalIcms = 0;
                decimal isentaNaoTrib = 0;
                decimal outras = 0;

                // Entry pass for type 50. It runs when entradaSaida is empty or "E" and, for each
                // entry invoice, sums its ICMS lines per CFOP and rate.
                if (entradaSaida.Equals("") || entradaSaida.Equals("E"))
                {
                    foreach (PeriodoNFE periodoNFE1 in periodosNFE)
                    {
                        // Invoices whose model code is 07, 08, 09, 10 or 11 are left out here. The
                        // type 70 pass takes exactly those, so an invoice's ICMS lines end up in
                        // one of the two record types, never both.
                        if (!periodoNFE1.NFE.ModeloDocumentoNFE.Codigo.Equals("07") && !periodoNFE1.NFE.ModeloDocumentoNFE.Codigo.Equals("08") && !periodoNFE1.NFE.ModeloDocumentoNFE.Codigo.Equals("09") && !periodoNFE1.NFE.ModeloDocumentoNFE.Codigo.Equals("10") && !periodoNFE1.NFE.ModeloDocumentoNFE.Codigo.Equals("11"))
                        {
                            // A zero tipoOperacaoEntrada lets every entry invoice through. Any
                            // other value keeps only invoices whose TipoOperacao AutoId equals it.
                            if (tipoOperacaoEntrada == 0 || periodoNFE1.NFE.TipoOperacao.AutoId == tipoOperacaoEntrada)
                            {

                                //instanciando da escrita fiscal
                                ImpostoEF imposto = new ImpostoEF(brabevexPb);
                                // The ICMS tax is reloaded for every invoice from the configured
                                // AutoId and serves only as the filter value for the tax lines.
                                imposto.AutoID = dados.ICMS.AutoID;
                                imposto.Load();
                                TributacoesNFE tributacoesNFE = new TributacoesNFE(brabevexPb);

                                // Restricts the tax lines to this invoice and to ICMS, then sorts
                                // them by CFOP and rate. Lines that share both values then sit
                                // next to each other, which the adjacent-line grouping below
                                // depends on.
                                tributacoesNFE.FilterByNFETributada(periodoNFE1.NFE);
                                tributacoesNFE.FilterByImpostoTributado(imposto);
                                tributacoesNFE.SortByCFOPTributado();
                                tributacoesNFE.SortByAliquota();

                                // Filters and sorts take effect only through this LoadSet, so it
                                // has to come after them.
                                tributacoesNFE.LoadSet();

                                foreach (TributacaoNFE tribtb1 in tributacoesNFE)
                                {
                                    // The body runs only while the set's cursor is on a row. The
                                    // MoveNext/MovePrevious pair below moves that cursor, and this
                                    // guard keeps a position past the end from being processed.
                                    if (!tributacoesNFE.IsAfterLast)
                                    {
                                        cfop = tribtb1.CFOPTributado.Codigo;
                                        aliq = tribtb1.Aliquota;
                                        // baseIcms sums the base of every ICMS line in the group
                                        // whatever its book column; the three checks below split
                                        // the same bases by column.
                                        baseIcms += tribtb1.BaseCalculo;
                                        totalIcms = tribtb1.ValorImposto + totalIcms;
                                       

                                        // ColunaLivroFiscal decides the bucket: BC bases go to
                                        // totalNota, OT bases to outras and IS bases to
                                        // isentaNaoTrib. A line with any other column adds only to
                                        // baseIcms and totalIcms.
                                        if (tribtb1.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                                        {
                                            totalNota +=  tribtb1.BaseCalculo;
                                        }

                                        if (tribtb1.TributacaoTributada.ColunaLivroFiscal.Equals("OT"))
                                        {
                                               outras +=  tribtb1.BaseCalculo;
                                            
                                        }
                                        
                                        if (tribtb1.TributacaoTributada.ColunaLivroFiscal.Equals("IS"))
                                        {
                                            isentaNaoTrib += tribtb1.BaseCalculo;
                                         
                                        }
                                        

                                        // Peeks at the following line to decide whether the group
                                        // continues. After the last line IsAfterLast becomes true,
                                        // so the last line of every invoice always closes its
                                        // group and groups never span two invoices.
                                        tributacoesNFE.MoveNext();

                                        // Example: lines (5102, 0.18, base 100), (5102, 0.18, base
                                        // 50), (5102, 0.12, base 30), read in that order, give a
                                        // record with baseIcms 150 at rate 0.18 after the second
                                        // line, then a record with baseIcms 30 at rate 0.12 after
                                        // the third.
                                        if (!tributacoesNFE.IsAfterLast && tributacoesNFE.CurrentObject.CFOPTributado.Codigo.Equals(cfop) && aliq == tributacoesNFE.CurrentObject.Aliquota)
                                        {
                                            // Puts the cursor back on the current line, where it
                                            // stood before the peek.
                                            tributacoesNFE.MovePrevious();
                                        }
                                        else
                                        {
                                            tributacoesNFE.MovePrevious();
                                            // Scales the rate for the four-character field: 0.18
                                            // becomes 18.00, which FormatarValor then turns into
                                            // the digits RegistroTipo50NFE writes.
                                            aliq = aliq * 100;
                                            // Argument order matters here. baseIcms (all lines)
                                            // goes into the valorTotal parameter and totalNota (BC
                                            // lines only) into baseCalcIcms, followed by ICMS,
                                            // isentas, outras and rate. Each value is rounded and
                                            // stripped of commas by FormatarValor before
                                            // conversion back to decimal.
                                            sw.WriteLine(RegistroTipo50NFE(cfop, periodo, periodoNFE1.NFE, Convert.ToDecimal(FormatarValor(baseIcms)),
                                                    Convert.ToDecimal((FormatarValor(totalNota))), Convert.ToDecimal(FormatarValor(totalIcms)), Convert.ToDecimal(FormatarValor(isentaNaoTrib)), Convert.ToDecimal(FormatarValor(outras)), Convert.ToDecimal(FormatarValor(aliq))));
                                            // Counts one type 50 line per CFOP and rate group, not
                                            // one per invoice.
                                            somaTipo50++;
                                            // Because the last line of each invoice always reaches
                                            // this branch, all totals are zero again when the exit
                                            // pass and the type 70 pass begin.
                                            cfop = "";
                                            aliq = 0;
                                            baseIcms = 0;
                                            totalNota = 0;
                                            totalIcms = 0;
                                            isentaNaoTrib = 0;
                                            outras = 0;
                                           
                                        }//else caso a próxima não seja de igual cfop e aliquota
                                    }
                                }//foreach na coleção de impostos da Nota
                            }//tipo de operação
                        }
                    }//foreach da coleção de periodos de NotaE
                }

                // Exit pass for type 50, run when entradaSaida is empty or "S". It repeats the
                // entry logic over exit invoices, and RegistroTipo50NFS takes the partner from the
                // invoice's client instead of its supplier.
                if (entradaSaida.Equals("") || entradaSaida.Equals("S"))
                {
                    // Only cfop needs clearing here. Every other accumulator was already zeroed by
                    // the last record of the entry pass, or was never touched when that pass did
                    // not run.
                    cfop = "";
                    foreach (PeriodoNFS periodoNFS1 in periodosNFS)
                    {

                        // Same model exclusion as the entry pass; models 07 to 11 are left for the
                        // type 70 exit pass.
                        if (!periodoNFS1.NFS.ModeloDocumentoNFE.Codigo.Equals("07") && !periodoNFS1.NFS.ModeloDocumentoNFE.Codigo.Equals("08") && !periodoNFS1.NFS.ModeloDocumentoNFE.Codigo.Equals("09") && !periodoNFS1.NFS.ModeloDocumentoNFE.Codigo.Equals("10") && !periodoNFS1.NFS.ModeloDocumentoNFE.Codigo.Equals("11"))
                        {

                            // Zero accepts every exit invoice; otherwise the invoice's
                            // TipoOperacao AutoId must equal tipoOperacaoSaida.
                            if (tipoOperacaoSaida == 0 || periodoNFS1.NFS.TipoOperacao.AutoId == tipoOperacaoSaida)
                            {

                                //instanciando da escrita fiscal
                                ImpostoEF imposto = new ImpostoEF(brabevexPb);
                                imposto.AutoID = dados.ICMS.AutoID;
                                imposto.Load();
                                // A new set is built for each invoice. It is filtered to that
                                // invoice's ICMS lines and sorted by CFOP and rate before LoadSet,
                                // so that equal pairs are adjacent.
                                TributacoesNFS tributacoesNFS = new TributacoesNFS(brabevexPb);
                                tributacoesNFS.FilterByNFSTributada(periodoNFS1.NFS);
                                tributacoesNFS.FilterByImpostoTributado(imposto);
                                tributacoesNFS.SortByCFOPTributado();
                                tributacoesNFS.SortByAliquota();
                                tributacoesNFS.LoadSet();

                                foreach (TributacaoNFS tribtb2 in tributacoesNFS)
                                {
                                    if (!tributacoesNFS.IsAfterLast)
                                    {
                                        cfop = tribtb2.CFOPTributado.Codigo;
                                        aliq = tribtb2.Aliquota;
                                        baseIcms += tribtb2.BaseCalculo;
                                        totalIcms = tribtb2.ValorImposto + totalIcms;
                                        

                                        // Same column rule as the entry pass: BC to totalNota, OT
                                        // to outras and IS to isentaNaoTrib, while baseIcms and
                                        // totalIcms take every line.
                                        if (tribtb2.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                                        {
                                            totalNota += tribtb2.BaseCalculo;
                                        }

                                        if (tribtb2.TributacaoTributada.ColunaLivroFiscal.Equals("OT"))
                                        {
                                            outras += tribtb2.BaseCalculo;
                                        }

                                        if (tribtb2.TributacaoTributada.ColunaLivroFiscal.Equals("IS"))
                                        {
                                            isentaNaoTrib += tribtb2.BaseCalculo;
                                        }                                      

                                        // Peeks at the next exit tax line. After the last one
                                        // IsAfterLast is true and the group is written.
                                        tributacoesNFS.MoveNext();

                                        if (!tributacoesNFS.IsAfterLast && tributacoesNFS.CurrentObject.CFOPTributado.Codigo.Equals(cfop) && aliq == tributacoesNFS.CurrentObject.Aliquota)
                                        {
                                            tributacoesNFS.MovePrevious();
                                        }
                                        else
                                        {
                                            tributacoesNFS.MovePrevious();
                                            // The rate is scaled by 100 before formatting, exactly
                                            // as in the entry pass.
                                            aliq = aliq * 100;
                                            // Same argument order as the entry call: the summed
                                            // base of all lines takes valorTotal's place and the
                                            // BC-column sum takes baseCalcIcms's place.
                                            sw.WriteLine(RegistroTipo50NFS(cfop, periodo, periodoNFS1.NFS, Convert.ToDecimal(FormatarValor(baseIcms)),
                                                    Convert.ToDecimal(FormatarValor(totalNota)), Convert.ToDecimal(FormatarValor(totalIcms)), Convert.ToDecimal(FormatarValor(isentaNaoTrib)), Convert.ToDecimal(FormatarValor(outras)), Convert.ToDecimal(FormatarValor(aliq))));
                                            somaTipo50++;
                                            cfop = "";
                                            aliq = 0;
                                            baseIcms = 0;
                                            totalNota = 0;
                                            totalIcms = 0;
                                            isentaNaoTrib = 0;
                                            outras = 0;
                                        }//fim else caso não tenha o mesmo cfop e aliq na próxima tributação                                   
                                    }
                                }// foreach
                            }//tipo operacaoNFS
                        }

                    }// foreach da coleção de PeriodoNFS
                }

                // Rewinds both link sets so that the IPI passes enumerate the period's invoices
                // from the start again.
                periodosNFE.MoveFirst();
                periodosNFS.MoveFirst();

                // Separate accumulators for IPI. aliq is reused from the ICMS passes, but the
                // first IPI line overwrites it before any comparison.
                cfop = "";
                decimal valorTotal = 0;
                decimal valorIpi = 0;
                decimal isentaNaoTribIpi = 0;
                decimal outrasIpi = 0;

                // Entry pass for type 51. Unlike the type 50, 54 and 70 passes, it applies no
                // model code check, so invoices of every model contribute IPI lines.
                if (entradaSaida.Equals("") || entradaSaida.Equals("E"))
                {
                    foreach (PeriodoNFE periodoNFE2 in periodosNFE)
                    {
                        // Same operation filter as the other entry passes; zero accepts all.
                        if (tipoOperacaoEntrada == 0 || periodoNFE2.NFE.TipoOperacao.AutoId == tipoOperacaoEntrada)
                        {
                            //instanciando da escrita fiscal
                            ImpostoEF imposto = new ImpostoEF(brabevexPb);
                            // The IPI tax AutoId from the configuration selects which tax lines
                            // this pass reads.
                            imposto.AutoID = dados.IPI.AutoID;
                            imposto.Load();
                            TributacoesNFE tributacoesNFE = new TributacoesNFE(brabevexPb);
                            // The freshly constructed set is replaced by the invoice's own
                            // Tributacoes collection, which is then filtered to this invoice and
                            // to IPI, sorted and loaded.
                            tributacoesNFE = periodoNFE2.NFE.Tributacoes;
                            tributacoesNFE.FilterByNFETributada(periodoNFE2.NFE);
                            tributacoesNFE.FilterByImpostoTributado(imposto);
                            tributacoesNFE.SortByCFOPTributado();
                            tributacoesNFE.SortByAliquota();
                            tributacoesNFE.LoadSet();
                            foreach (TributacaoNFE tribtb3 in tributacoesNFE)
                            {
                                if (!tributacoesNFE.IsAfterLast)
                                {
                                    cfop = tribtb3.CFOPTributado.Codigo;
                                    aliq = tribtb3.Aliquota;
                                    // valorTotal sums the base of every IPI line in the group and
                                    // valorIpi sums its tax. IS and OT bases are also copied into
                                    // their own buckets, and BC lines add to nothing else.
                                    valorTotal +=  tribtb3.BaseCalculo;
                                   valorIpi += tribtb3.ValorImposto;

                                    if (tribtb3.TributacaoTributada.ColunaLivroFiscal.Equals("IS"))
                                    {
                                        isentaNaoTribIpi += tribtb3.BaseCalculo;
                                    }

                                    if (tribtb3.TributacaoTributada.ColunaLivroFiscal.Equals("OT"))
                                    {
                                       outrasIpi += tribtb3.BaseCalculo;
                                    }                                

                                    

                                    // Peeks at the next line; the last line of the invoice always
                                    // closes the group.
                                    tributacoesNFE.MoveNext();

                                    // This grouping test compares the next line's CFOP and rate
                                    // with those of the current line.
                                    if (!tributacoesNFE.IsAfterLast && tributacoesNFE.CurrentObject.CFOPTributado.Codigo.Equals(cfop) && aliq == tributacoesNFE.CurrentObject.Aliquota)
                                    {
                                        tributacoesNFE.MovePrevious();
                                    }
                                    else
                                    {
                                        // The cursor goes back onto the current line before the
                                        // group's record is written.
                                        tributacoesNFE.MovePrevious();

                                        // Type 51 has no rate field, so aliq is used only for
                                        // grouping and is neither scaled nor passed on.
                                        sw.WriteLine(RegistroTipo51NFE(cfop, periodo, periodoNFE2.NFE, Convert.ToDecimal(FormatarValor(valorTotal)),
                                                Convert.ToDecimal(FormatarValor(valorIpi)), Convert.ToDecimal(FormatarValor(isentaNaoTribIpi)), Convert.ToDecimal(FormatarValor(outrasIpi))));
                                        somaTipo51++;
                                        // Every total is cleared here, so the next group starts
                                        // from zero.
                                        cfop = "";
                                        // aliq is not cleared here; the next line overwrites it
                                        // before the peek reads it.
                                        valorTotal = 0;
                                        valorIpi = 0;
                                        isentaNaoTribIpi = 0;
                                        outrasIpi = 0;
                                    }//fim do else verificando se o cfop e aliq na próxima não são iguais.                                
                                }
                            } //fim do foreach na coleção de tributações da nota.  
                        }
                    }//foreach sobre os períodos de NotaE
                }

                // Exit pass for type 51, run when entradaSaida is empty or "S". Like the entry
                // pass, it has no model code check.
                if (entradaSaida.Equals("") || entradaSaida.Equals("S"))
                {
                    cfop = "";
                    foreach (PeriodoNFS periodoNFS2 in periodosNFS)
                    {//foreach sobre os períodos para NotaS
                        if (tipoOperacaoSaida == 0 || periodoNFS2.NFS.TipoOperacao.AutoId == tipoOperacaoSaida)
                        {
                            //instanciando da escrita fiscal
                            ImpostoEF imposto = new ImpostoEF(brabevexPb);
                            imposto.AutoID = dados.IPI.AutoID;
                            imposto.Load();
                            TributacoesNFS tributacoesNFS = new TributacoesNFS(brabevexPb);
                            // As in the entry pass, the new set is replaced by the invoice's
                            // Tributacoes collection before filtering.
                            tributacoesNFS = periodoNFS2.NFS.Tributacoes;
                            tributacoesNFS.FilterByNFSTributada(periodoNFS2.NFS);
                            tributacoesNFS.FilterByImpostoTributado(imposto);
                            tributacoesNFS.SortByCFOPTributado();
                            tributacoesNFS.SortByAliquota();
                            tributacoesNFS.LoadSet();
                            foreach (TributacaoNFS tribts4 in tributacoesNFS)
                            {
                                if (!tributacoesNFS.IsAfterLast)
                                {
                                    cfop = tribts4.CFOPTributado.Codigo;
                                    aliq = tribts4.Aliquota;
                                    // Same buckets as the entry IPI pass: every line goes to
                                    // valorTotal and valorIpi, and IS and OT bases also go to
                                    // their own totals.
                                    valorTotal += tribts4.BaseCalculo;
                                    valorIpi += tribts4.ValorImposto;

                                    if (tribts4.TributacaoTributada.ColunaLivroFiscal.Equals("IS"))
                                    {
                                        isentaNaoTribIpi += tribts4.BaseCalculo;
                                    }

                                    if (tribts4.TributacaoTributada.ColunaLivroFiscal.Equals("OT"))
                                    {
                                        outrasIpi += tribts4.BaseCalculo;
                                    }
                                    

                                    tributacoesNFS.MoveNext();

                                    if (!tributacoesNFS.IsAfterLast && tributacoesNFS.CurrentObject.CFOPTributado.Codigo.Equals(cfop) && aliq == tributacoesNFS.CurrentObject.Aliquota)
                                    {
                                        tributacoesNFS.MovePrevious();
                                    }
                                    else
                                    {
                                        tributacoesNFS.MovePrevious();

                                        // RegistroTipo51NFS writes the client as partner; the
                                        // totals arrive formatted exactly as in the entry call.
                                        sw.WriteLine(RegistroTipo51NFS(cfop, periodo, periodoNFS2.NFS, Convert.ToDecimal(FormatarValor(valorTotal)),
                                                Convert.ToDecimal(FormatarValor(valorIpi)), Convert.ToDecimal(FormatarValor(isentaNaoTribIpi)), Convert.ToDecimal(FormatarValor(outrasIpi))));
                                        somaTipo51++;
                                        cfop = "";
                                        valorTotal = 0;
                                        valorIpi = 0;
                                        isentaNaoTribIpi = 0;
                                        outrasIpi = 0;
                                    }//fim do else verificando se o cfop e aliq na próxima não são iguais.                                
                                }
                            } //fim do foreach na coleção de tributações da nota.                          
                        }
                    }// fim do foreach
                }

                // Rewinds both link sets for the item passes.
                periodosNFE.MoveFirst();
                periodosNFS.MoveFirst();

                if (entradaSaida.Equals("") || entradaSaida.Equals("E"))
                {
                    // Entry pass for type 54: one line per product item, with no grouping or
                    // accumulation.
                    foreach (PeriodoNFE periodoNFE3 in periodosNFE)
                    {
                        if (tipoOperacaoEntrada == 0 || periodoNFE3.NFE.TipoOperacao.AutoId == tipoOperacaoEntrada)
                        {
                            // The operation filter comes first here and the model check second.
                            // The order does not change which invoices qualify, and models 07 to
                            // 11 are again excluded.
                            if (!periodoNFE3.NFE.ModeloDocumentoNFE.Codigo.Equals("07") && !periodoNFE3.NFE.ModeloDocumentoNFE.Codigo.Equals("08") && !periodoNFE3.NFE.ModeloDocumentoNFE.Codigo.Equals("09") && !periodoNFE3.NFE.ModeloDocumentoNFE.Codigo.Equals("10") && !periodoNFE3.NFE.ModeloDocumentoNFE.Codigo.Equals("11"))
                            {
                                // The invoice's item collection is filtered to this invoice and
                                // loaded; each ItemNFEProdutoEF becomes exactly one line.
                                ItensNFEProdutoEF itensNFE = periodoNFE3.NFE.ItensProduto;
                                itensNFE.FilterByNFEItem(periodoNFE3.NFE);
                                itensNFE.LoadSet();

                                foreach (ItemNFEProdutoEF itemProdEF in itensNFE)
                                {
                                    sw.WriteLine(RegistroTipo54NFE(periodoNFE3.NFE, itemProdEF));
                                    // Counted per item, so an invoice with three items adds three
                                    // to the type 54 total.
                                    somaTipo54++;
                                }//foreach
                            }
                        }
                    }
                }

                if (entradaSaida.Equals("") || entradaSaida.Equals("S"))
                {
                    // Exit pass for type 54, with the same rules as the entry pass;
                    // RegistroTipo54NFS uses the client as partner.
                    foreach (PeriodoNFS periodoNFS3 in periodosNFS)
                    {
                        if (tipoOperacaoSaida == 0 || periodoNFS3.NFS.TipoOperacao.AutoId == tipoOperacaoSaida)
                        {
                            if (!periodoNFS3.NFS.ModeloDocumentoNFE.Codigo.Equals("07") && !periodoNFS3.NFS.ModeloDocumentoNFE.Codigo.Equals("08") && !periodoNFS3.NFS.ModeloDocumentoNFE.Codigo.Equals("09") && !periodoNFS3.NFS.ModeloDocumentoNFE.Codigo.Equals("10") && !periodoNFS3.NFS.ModeloDocumentoNFE.Codigo.Equals("11"))
                            {
                                // Item collection for this exit invoice, filtered and loaded
                                // before enumeration.
                                ItensNFSProdutoEF itensNFS = periodoNFS3.NFS.ItensProduto;
                                itensNFS.FilterByNFSItem(periodoNFS3.NFS);
                                itensNFS.LoadSet();

                                foreach (ItemNFSProdutoEF itemProdNFS in itensNFS)
                                {
                                    sw.WriteLine(RegistroTipo54NFS(periodoNFS3.NFS, itemProdNFS));
                                    somaTipo54++;
                                }
                            }
                        }
                    }
                }

                // Rewinds both link sets for the type 70 passes.
                periodosNFE.MoveFirst();
                periodosNFS.MoveFirst();
                if (entradaSaida.Equals("") || entradaSaida.Equals("E"))
                {
                    foreach (PeriodoNFE periodoNFE4 in periodosNFE)
                    {
                        if (tipoOperacaoEntrada == 0 || periodoNFE4.NFE.TipoOperacao.AutoId == tipoOperacaoEntrada)
                        {
                            // Positive form of the model check: only invoices of models 07, 08,
                            // 09, 10 or 11 enter this pass. These are the same invoices the type
                            // 50 pass left out.
                            if (periodoNFE4.NFE.ModeloDocumentoNFE.Codigo.Equals("07") || periodoNFE4.NFE.ModeloDocumentoNFE.Codigo.Equals("08") || periodoNFE4.NFE.ModeloDocumentoNFE.Codigo.Equals("09") || periodoNFE4.NFE.ModeloDocumentoNFE.Codigo.Equals("10") || periodoNFE4.NFE.ModeloDocumentoNFE.Codigo.Equals("11"))
                            {
                                //instanciando da escrita fiscal                    
                                ImpostoEF imposto = new ImpostoEF(brabevexPb);
                                // ICMS again selects the tax lines, as in the type 50 pass.
                                imposto.AutoID = dados.ICMS.AutoID;
                                imposto.Load();
                                TributacoesNFE tributacoesNFE = new TributacoesNFE(brabevexPb);

                                // As in the IPI passes, the invoice's own Tributacoes collection
                                // replaces the new set before it is filtered, sorted and loaded.
                                tributacoesNFE = periodoNFE4.NFE.Tributacoes;
                                tributacoesNFE.FilterByNFETributada(periodoNFE4.NFE);
                                tributacoesNFE.FilterByImpostoTributado(imposto);
                                tributacoesNFE.SortByCFOPTributado();
                                tributacoesNFE.SortByAliquota();

                                tributacoesNFE.LoadSet();

                                foreach (TributacaoNFE tribte5 in tributacoesNFE)
                                {
                                    if (!tributacoesNFE.IsAfterLast)
                                    {
                                        // Decimal.Round rounds half to even by default, so 0.125
                                        // is held as 0.12 and 0.135 as 0.14 before the value
                                        // becomes the group key.
                                        aliq = Decimal.Round(tribte5.Aliquota, 2);
                                        cfop = tribte5.CFOPTributado.Codigo;

                                        // totalNota takes the invoice's ValorContabil on each
                                        // line; RegistroTipo70NFE reads the invoice total from the
                                        // invoice itself rather than from this variable.
                                        totalNota = periodoNFE4.NFE.ValorContabil;
                                        totalIcms = tribte5.ValorImposto + totalIcms;

                                        // In this pass BC bases go to baseIcms, whereas the type
                                        // 50 pass put them in totalNota. OT and IS bases go to
                                        // outras and isentaNaoTrib as before.
                                        if (tribte5.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                                        {
                                            baseIcms +=  tribte5.BaseCalculo;
                                        }

                                        if (tribte5.TributacaoTributada.ColunaLivroFiscal.Equals("OT"))
                                        {   
                                            outras +=  tribte5.BaseCalculo;
                                        }

                                        if (tribte5.TributacaoTributada.ColunaLivroFiscal.Equals("IS"))
                                        {
                                            isentaNaoTrib +=  tribte5.BaseCalculo;
                                        }                                    

                                        // Peeks at the next line. After the last one IsAfterLast
                                        // is true, so every invoice closes its last group.
                                        tributacoesNFE.MoveNext();

                                        if (!tributacoesNFE.IsAfterLast && tributacoesNFE.CurrentObject.CFOPTributado.Codigo.Equals(cfop) && aliq == tributacoesNFE.CurrentObject.Aliquota)
                                        {
                                            tributacoesNFE.MovePrevious();
                                        }
                                        else
                                        {
                                            // Returns the cursor to the current line before
                                            // tribte5 is read for the record.
                                            tributacoesNFE.MovePrevious();
                                            // The ICMS value passed is the current line's own tax,
                                            // not the running totalIcms. Accumulators are cleared
                                            // after each type 70 record.
                                            sw.WriteLine(RegistroTipo70NFE(periodoNFE4.NFE, Convert.ToDecimal(FormatarValor(baseIcms)), Convert.ToDecimal(FormatarValor(outras)), Convert.ToDecimal(FormatarValor(isentaNaoTrib)), Convert.ToDecimal(FormatarValor(tribte5.ValorImposto)), cfop));
                                            // cfop, aliq and totalNota are left as they are; the
                                            // next line overwrites all three.
                                            somaTipo70++;
                                            baseIcms = 0;
                                            totalIcms = 0;
                                            isentaNaoTrib = 0;
                                            outras = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (entradaSaida.Equals("") || entradaSaida.Equals("S"))
                {
                    // Exit pass for type 70, applying the same logic to exit invoices of models 07
                    // to 11.
                    foreach (PeriodoNFS periodoNFS4 in periodosNFS)
                    {
                        if (tipoOperacaoSaida == 0 || periodoNFS4.NFS.TipoOperacao.AutoId == tipoOperacaoSaida)
                        {
                            if (periodoNFS4.NFS.ModeloDocumentoNFE.Codigo.Equals("07") || periodoNFS4.NFS.ModeloDocumentoNFE.Codigo.Equals("08") || periodoNFS4.NFS.ModeloDocumentoNFE.Codigo.Equals("09") || periodoNFS4.NFS.ModeloDocumentoNFE.Codigo.Equals("10") || periodoNFS4.NFS.ModeloDocumentoNFE.Codigo.Equals("11"))
                            {
                                //instanciando da escrita fiscal
                                ImpostoEF imposto = new ImpostoEF(brabevexPb);
                                imposto.AutoID = dados.ICMS.AutoID;
                                imposto.Load();
                                TributacoesNFS tributacoesNFS = new TributacoesNFS(brabevexPb);

                                tributacoesNFS = periodoNFS4.NFS.Tributacoes;
                                tributacoesNFS.FilterByNFSTributada(periodoNFS4.NFS);
                                tributacoesNFS.FilterByImpostoTributado(imposto);
                                tributacoesNFS.SortByCFOPTributado();
                                tributacoesNFS.SortByAliquota();
                                tributacoesNFS.LoadSet();

                                foreach (TributacaoNFS tribts6 in tributacoesNFS)
                                {
                                    if (!tributacoesNFS.IsAfterLast)
                                    {
                                        // The rate is rounded to two places to form the group key,
                                        // as in the entry pass.
                                        aliq = Decimal.Round(tribts6.Aliquota, 2);
                                        cfop = tribts6.CFOPTributado.Codigo;
                                        totalNota = periodoNFS4.NFS.ValorContabil;
                                        totalIcms = tribts6.ValorImposto + totalIcms;

                                        if (tribts6.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                                        {
                                            baseIcms +=  tribts6.BaseCalculo;
                                        }

                                        if (tribts6.TributacaoTributada.ColunaLivroFiscal.Equals("OT"))
                                        {
                                            outras +=   tribts6.BaseCalculo;
                                        }

                                        if (tribts6.TributacaoTributada.ColunaLivroFiscal.Equals("IS"))
                                        {
                                            isentaNaoTrib +=  tribts6.BaseCalculo;
                                        }
                                        
                                        tributacoesNFS.MoveNext();

                                        if (!tributacoesNFS.IsAfterLast && tributacoesNFS.CurrentObject.CFOPTributado.Codigo.Equals(cfop) && aliq == tributacoesNFS.CurrentObject.Aliquota)
                                        {
                                            tributacoesNFS.MovePrevious();
                                        }
                                        else
                                        {
                                            tributacoesNFS.MovePrevious();
                                            // RegistroTipo70NFS runs each amount through
                                            // FormatarValor once more and uses the client as
                                            // partner.
                                            sw.WriteLine(RegistroTipo70NFS(periodoNFS4.NFS, Convert.ToDecimal(FormatarValor(baseIcms)), Convert.ToDecimal(FormatarValor(outras)), Convert.ToDecimal(FormatarValor(isentaNaoTrib)), Convert.ToDecimal(FormatarValor(tribts6.ValorImposto)), cfop));
                                            somaTipo70++;
                                            baseIcms = 0;
                                            totalIcms = 0;
                                            isentaNaoTrib = 0;
                                            outras = 0;
                                        }
                                    }
                                }// foreach
                            }
                        }
                    }
                }//if 

                // Rewinds both link sets for the type 75 passes.
                periodosNFE.MoveFirst();
                periodosNFS.MoveFirst();

                // Holds the material AutoIds already written as type 75. The entry and exit passes
                // share it, so a material that appears in both gets only one line, taken from the
                // first item found (entries before exits).
                BrabevexHashTable hashMaterialItemID = new BrabevexHashTable();
                hashMaterialItemID.Clear();

                // contem is false at the start of every item: it is set only when a match is
                // found, and the else branch below resets it in that case.
                bool contem = false;
                if (entradaSaida.Equals("") || entradaSaida.Equals("E"))
                {
                    foreach (PeriodoNFE periodoNFE7 in periodosNFE)
                    {
                        if (tipoOperacaoEntrada == 0 || periodoNFE7.NFE.TipoOperacao.AutoId == tipoOperacaoEntrada)
                        {
                            // Models 07 to 11 are excluded, matching the type 54 pass, so their
                            // items never produce a type 75 line.
                            if (!periodoNFE7.NFE.ModeloDocumentoNFE.Codigo.Equals("07") && !periodoNFE7.NFE.ModeloDocumentoNFE.Codigo.Equals("08") && !periodoNFE7.NFE.ModeloDocumentoNFE.Codigo.Equals("09") && !periodoNFE7.NFE.ModeloDocumentoNFE.Codigo.Equals("10") && !periodoNFE7.NFE.ModeloDocumentoNFE.Codigo.Equals("11"))
                            {
                                ItensNFEProdutoEF itensNFE = periodoNFE7.NFE.ItensProduto;
                                itensNFE.FilterByNFEItem(periodoNFE7.NFE);
                                itensNFE.LoadSet();

                                foreach (ItemNFEProdutoEF itemProdEF in itensNFE)
                                {
                                    // Linear scan over all stored ids. Its cost grows with the
                                    // number of distinct materials already written, and it keeps
                                    // running after a match without changing the result.
                                    foreach (int materialID in hashMaterialItemID.Values)
                                    {
                                        if (!contem)
                                        {
                                            if (Convert.ToInt32(materialID) == itemProdEF.MaterialItem.AutoId)
                                            {
                                                contem = true;
                                            }
                                        }
                                    }

                                    // Example: items with material ids 7, 9, 7 produce type 75
                                    // lines for 7 and 9 only, and somaTipo75 ends at 2.
                                    if (!contem)
                                    {
                                        //Caso não exista o ID do item na HashTable, será impresso o tipo 75                                    
                                        sw.WriteLine(RegistroTipo75NFE(periodo, periodoNFE7.NFE, itemProdEF));
                                        somaTipo75++;
                                        // Recording the id after writing is what makes later items
                                        // with the same material skip their line.
                                        hashMaterialItemID.Add(itemProdEF.MaterialItem.AutoId);
                                    }
                                    else
                                    {
                                        // Resetting here restores the false state that the next
                                        // item's scan relies on.
                                        contem = false;
                                    }//else
                                }//foreach
                            }
                        }
                    }//foreach
                }

                if (entradaSaida.Equals("") || entradaSaida.Equals("S"))
                {
                    // Exit pass for type 75. It keeps using the same hash table, so materials
                    // already written by the entry pass are skipped.
                    foreach (PeriodoNFS periodoNFS7 in periodosNFS)
                    {
                        if (tipoOperacaoSaida == 0 || periodoNFS7.NFS.TipoOperacao.AutoId == tipoOperacaoSaida)
                        {
                            if (!periodoNFS7.NFS.ModeloDocumentoNFE.Codigo.Equals("07") && !periodoNFS7.NFS.ModeloDocumentoNFE.Codigo.Equals("08") && !periodoNFS7.NFS.ModeloDocumentoNFE.Codigo.Equals("09") && !periodoNFS7.NFS.ModeloDocumentoNFE.Codigo.Equals("10") && !periodoNFS7.NFS.ModeloDocumentoNFE.Codigo.Equals("11"))
                            {
                                ItensNFSProdutoEF itensNFS = periodoNFS7.NFS.ItensProduto;
                                itensNFS.FilterByNFSItem(periodoNFS7.NFS);
                                itensNFS.LoadSet();

                                foreach (ItemNFSProdutoEF itemProdNFS in itensNFS)
                                {
                                    // Same scan as the entry pass, against every id recorded so
                                    // far by both passes.
                                    foreach (int materialIDNFS in hashMaterialItemID.Values)
                                    {
                                        if (!contem)
                                        {
                                            if (Convert.ToInt32(materialIDNFS) == itemProdNFS.MaterialItem.AutoId)
                                            {
                                                contem = true;
                                            }
                                        }
                                    }

                                    if (!contem)
                                    {
                                        //Caso não exista o ID do item na HashTable, será impresso o tipo 75                                    
                                        sw.WriteLine(RegistroTipo75NFS(periodo, periodoNFS7.NFS, itemProdNFS));
                                        somaTipo75++;
                                        // Adds the exit item's material id so that any later
                                        // occurrence is skipped.
                                        hashMaterialItemID.Add(itemProdNFS.MaterialItem.AutoId);
                                    }
                                    else
                                    {
                                        contem = false;
                                    }//else
                                }//foreach
                            }
                        }
                    }
                }//if

                // totalReg joins one 10-character block per record type that has lines: the type
                // code followed by its count zero-padded to 8. With 4 type 50 lines and 2 type 54
                // lines it is "5000000004" followed by "5400000002".
                string totalReg = "";
                int somaReg = 0;

                if (somaTipo50 > 0)
                {
                    totalReg += "50" + InsereZeroEsquerda(Convert.ToString(somaTipo50), 8);
                }

                if (somaTipo51 > 0)
                {
                    totalReg += "51" + InsereZeroEsquerda(Convert.ToString(somaTipo51), 8);
                }

                if (somaTipo54 > 0)
                {
                    totalReg += "54" + InsereZeroEsquerda(Convert.ToString(somaTipo54), 8);
                }

                if (somaTipo70 > 0)
                {
                    totalReg += "70" + InsereZeroEsquerda(Convert.ToString(somaTipo70), 8);
                }

                if (somaTipo75 > 0)
                {
                    totalReg += "75" + InsereZeroEsquerda(Convert.ToString(somaTipo75), 8);
                }

                // The 3 covers the type 10, 11 and 90 lines, so with the counts above somaReg is 4
                // + 2 + 3 = 9.
                somaReg = somaTipo50 + somaTipo51 + somaTipo54 + somaTipo70 + somaTipo75 + 3;

                // The trailer is the last line written into the buffer, so its counts cover every
                // line before it.
                sw.WriteLine(RegistroTipo90(periodo, totalReg, somaReg));
                // The name must be a bare file name. Null or empty values, anything with a
                // directory part such as "sub/a.txt" or "..\a.txt" (whose GetFileName differs from
                // the input), and the names "." and ".." are all rejected before any file is
                // created.
                if (String.IsNullOrEmpty(nomeArq) || nomeArq != Path.GetFileName(nomeArq) || nomeArq == "." || nomeArq == "..")
                {
                    throw new ArgumentException("Nome de arquivo inválido: " + nomeArq, "nomeArq");
                }
                // The path is built by plain string concatenation, so CaminhoGeracaoArq needs a
                // trailing separator for the file to land inside the folder. The
                // StreamWriter(string) constructor creates the file, or overwrites an existing
                // one, and writes UTF-8.
                using (StreamWriter sr = new StreamWriter(dados.CaminhoGeracaoArq + nomeArq))
                {
                    // Writes the whole buffered text in one call; leaving the using block flushes
                    // and closes the file.
                    sr.Write(sbArq);
                }
            }
            else
            {
                // Reached only when the configured folder does not exist; the message includes the
                // path that was checked.
                this.Thread.Exception.Raise("ControleSv", 1, "Caminho não existe: " + dados.CaminhoGeracaoArq);
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            // Reached only after the file was written, and always carries the empty string set at
            // the start.
            return textoErro;
        }

        /// <summary>
        /// Header line: "10", then the company CNP without punctuation zero-padded to 14,
        /// InscrEstadual 14, RazaoSocial 35, city 30, the state field, fax 10, period start and end
        /// as yyyyMMdd, and one character each for convenio, codIdentNat and codFinal. With a
        /// two-letter state the line is 126 characters.
        /// </summary>
        public string RegistroTipo10(PeriodoFiscal periodo, int convenio, int codIdentNat, int codFinal)
        {
            string sintegraArquivo = "";

            string cpnjCM = "";
            // An empty CNP leaves cpnjCM empty, which InsereZeroEsquerda turns into fourteen
            // zeros.
            if (!periodo.FiltroEmpresa.Pessoa.CNP.Equals(""))
            {
                cpnjCM = RetornaSF(periodo.FiltroEmpresa.Pessoa.CNP);
            }

            // InscrEstadual, RazaoSocial and the city name are written as stored, padded with
            // spaces or cut at their width. Unlike type 75 descriptions, they are not stripped of
            // accents.
            string insc = periodo.FiltroEmpresa.Pessoa.InscrEstadual;

            string razaoSocial = periodo.FiltroEmpresa.Pessoa.RazaoSocial;

            string cidade = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Cidade.Nome;

            // The state field is "EX" unless the country name, compared in upper case, is exactly
            // BRASIL; in that case it is the state's Sigla.
            string uf = "EX";
            if (periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                uf = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            string fax = "";
            Telefones tels = periodo.FiltroEmpresa.Pessoa.TelefonesPessoa;
            if (tels.HasObjects)
            {
                // Every telephone is checked, so when several have a Contato of FAX in any letter
                // case, the last one in the collection is used. With none, the field becomes ten
                // zeros.
                foreach (Telefone tel in tels)
                {
                    if (tel.Contato.ToUpper().Equals("FAX"))
                    {
                        fax = tel.Numero;
                    }
                }
            }

            // Dates are built as the year plus a zero-padded month and day, so month 3 and day 7
            // become 03 and 07. The year itself is not padded, so the 8-character field assumes a
            // four-digit year.
            string dtInt = periodo.DataInicio.Year.ToString() + InsereZeroEsquerda(periodo.DataInicio.Month.ToString(), 2) +
                InsereZeroEsquerda(periodo.DataInicio.Day.ToString(), 2);
            string dtFin = periodo.DataFim.Year.ToString() + InsereZeroEsquerda(periodo.DataFim.Month.ToString(), 2) +
                InsereZeroEsquerda(periodo.DataFim.Day.ToString(), 2);

            // Each of the three codes goes into a one-character field. InsereEspacosDireita keeps
            // only the first character of a longer value, so 12 is written as 1.
            string con = convenio.ToString();
            string ident = codIdentNat.ToString();
            string fin = codFinal.ToString();

            sintegraArquivo += "10";
            sintegraArquivo += InsereZeroEsquerda(cpnjCM, 14);
            sintegraArquivo += InsereEspacosDireita(insc, 14);
            sintegraArquivo += InsereEspacosDireita(razaoSocial, 35);
            sintegraArquivo += InsereEspacosDireita(cidade, 30);
            sintegraArquivo += uf;
            // Only hyphens are removed from the fax number; the result is zero-padded to 10 or cut
            // to its first 10 characters.
            sintegraArquivo += InsereZeroEsquerda(FormataTelefone(fax), 10);
            sintegraArquivo += InsereZeroEsquerda(dtInt, 8);
            sintegraArquivo += InsereZeroEsquerda(dtFin, 8);
            sintegraArquivo += InsereEspacosDireita(con, 1);
            sintegraArquivo += InsereEspacosDireita(ident, 1);
            sintegraArquivo += InsereEspacosDireita(Convert.ToString(fin), 1);

            return sintegraArquivo;
        }

        /// <summary>
        /// Address line: "11", street 34, house number zero-padded to 5, complement 22, district
        /// 15, CEP 8, contact name 28 and phone 12, 126 characters in all.
        /// </summary>
        public string RegistroTipo11(PeriodoFiscal periodo)
        {
            string sintegraArquivo = "";

            string logradouro = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Logradouro;
            int numRes = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Numero;
            string compl = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Complemento;
            string bairro = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.Bairro;
            string cep = periodo.FiltroEmpresa.Pessoa.EnderecoPessoa.CEP;
            // The contact and phone come from whatever telephone is current in TelefonesPessoa,
            // not from a search like the fax lookup in record 10.
            string resp = periodo.FiltroEmpresa.Pessoa.TelefonesPessoa.CurrentObject.Contato;
            // DDD and number are joined before FormataTelefone drops the hyphens, so DDD 12 with
            // number 3456-7890 gives 1234567890, which is padded to 001234567890.
            string dddEnum = periodo.FiltroEmpresa.Pessoa.TelefonesPessoa.CurrentObject.DDD + periodo.FiltroEmpresa.Pessoa.TelefonesPessoa.CurrentObject.Numero;

            sintegraArquivo += "11";
            sintegraArquivo += InsereEspacosDireita(logradouro, 34);
            // Numero is an int, so Convert.ToString gives plain digits; a number longer than 5
            // digits keeps only its first 5.
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numRes), 5);
            sintegraArquivo += InsereEspacosDireita(compl, 22);
            sintegraArquivo += InsereEspacosDireita(bairro, 15);
            sintegraArquivo += InsereZeroEsquerda(cep,8);
            sintegraArquivo += InsereEspacosDireita(resp, 28);
            sintegraArquivo += InsereZeroEsquerda(FormataTelefone(dddEnum), 12);

            return sintegraArquivo;
        }

        /// <summary>
        /// ICMS summary line for an entry invoice. Partner data comes from the supplier's
        /// PessoaCredor, and the caller supplies one CFOP and rate group with its amounts already
        /// formatted. With a two-letter state the fields add up to 126 characters.
        /// </summary>
        public string RegistroTipo50NFE(string cfopTeste, PeriodoFiscal periodo, NfeEF notaE, decimal valorTotal, decimal baseCalcIcms,
            decimal valorIcms, decimal isentaNaoTrib, decimal outras, decimal aliq)
        {
            //Valor total da nota[13]  T
            //Base de cálculo do ICMS[13]  T
            //Valor do ICMS[13]  T
            //Isentas ou não tributadas[13]  S
            //Outras[13]  N
            //Alíquota[4]  N
            //Situação[1]  S

            string sintegraArquivo = "";
            // Punctuation is stripped from the supplier's CNP; an empty value stays empty and is
            // written as 14 zeros.
            string cpnjFcCC = "";

            if (!notaE.FornecedorNota.PessoaCredor.CNP.Equals(""))
            {
                cpnjFcCC = RetornaSF(notaE.FornecedorNota.PessoaCredor.CNP);
            }

            string incEstSubTri = notaE.FornecedorNota.PessoaCredor.InscrEstadual;

            // The issue date is built as the year plus a zero-padded month and day.
            string dataEmissao = notaE.DataEmissao.Year.ToString() + InsereZeroEsquerda(notaE.DataEmissao.Month.ToString(),
                2) + InsereZeroEsquerda(notaE.DataEmissao.Day.ToString(), 2);

            // The partner state is "EX" unless the supplier's country name, in upper case, is
            // BRASIL.
            string uf = "EX";
            if (notaE.FornecedorNota.PessoaCredor.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                uf = notaE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            string modeloNF = notaE.ModeloDocumentoNFE.Codigo;

            string serie = notaE.Serie;
            double numeroNota = notaE.Numero;
            string cfop = cfopTeste;
            // The issuer flag is "T" for an invoice a third party issued (TipoNfe "T"), otherwise
            // "P".
            string tipoEmi = notaE.TipoNfe.Equals("T") == true ? "T" : "P";
            // The situation flag is "N" when SituacaoNota equals "E" and "S" for any other value,
            // including empty.
            string situacao = notaE.SituacaoNota.Equals("E") == true ? "N" : "S";

            sintegraArquivo += "50";
            sintegraArquivo += InsereZeroEsquerda(cpnjFcCC, 14);
            sintegraArquivo += InsereEspacosDireita(incEstSubTri, 14);
            sintegraArquivo += InsereZeroEsquerda(dataEmissao, 8);
            sintegraArquivo += uf;
            sintegraArquivo += InsereZeroEsquerda(modeloNF, 2);
            sintegraArquivo += InsereEspacosDireita(serie, 3);
            // Numero is held as a double here. Convert.ToString yields plain digits for whole
            // values, and the field is then zero-padded or cut to its first 6 characters.
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(cfop, 4);
            sintegraArquivo += InsereEspacosDireita(tipoEmi, 1);
            // The amounts arrive already rounded and comma-free from FormatarValor, so only
            // zero-padding to 13 happens here. A longer value is cut to its first 13 characters,
            // which drops its last digits.
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseCalcIcms), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorIcms), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(isentaNaoTrib), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(outras), 13);
            // The rate arrives multiplied by 100 and formatted. Under a culture with a comma
            // decimal separator, 18.00 arrives as 1800, which fills the 4-character field exactly.
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliq), 4);
          
            sintegraArquivo += InsereEspacosDireita(situacao, 1);

            return sintegraArquivo;
        }

        /// <summary>
        /// Same layout as RegistroTipo50NFE, for an exit invoice, with partner data taken from
        /// ClienteNota.
        /// </summary>
        public string RegistroTipo50NFS(string cfopTeste, PeriodoFiscal periodo, NfsEF notaS, decimal valorTotal, decimal baseCalcIcms,
            decimal valorIcms, decimal isentaNaoTrib, decimal outras, decimal aliq)
        {
            //Valor total da nota[13]  T
            //Base de cálculo do ICMS[13]  T
            //Valor do ICMS[13]  T
            //Isentas ou não tributadas[13]  S
            //Outras[13]  N
            //Alíquota[4]  N
            //Situação[1]  S

            string sintegraArquivo = "";
            string cpnjFcCC = "";

            if (!notaS.ClienteNota.CNP.Equals(""))
            {
                cpnjFcCC = RetornaSF(notaS.ClienteNota.CNP);
            }

            string incEstSubTri = notaS.ClienteNota.InscrEstadual;

            string dataEmissao = notaS.DataEmissao.Year.ToString() + InsereZeroEsquerda(notaS.DataEmissao.Month.ToString(),
                2) + InsereZeroEsquerda(notaS.DataEmissao.Day.ToString(), 2);

            string uf = "EX";
            if (notaS.ClienteNota.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                uf = notaS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            string modeloNF = notaS.ModeloDocumentoNFE.Codigo;

            string serie = notaS.Serie;
            double numeroNota = notaS.Numero;
            string cfop = cfopTeste;
            // Exit invoices always carry "P" here, unlike entries, where TipoNfe decides between T
            // and P.
            string tipoEmi = "P";
            string situacao = notaS.SituacaoNota.Equals("E") == true ? "N" : "S";

            sintegraArquivo += "50";
            sintegraArquivo += InsereZeroEsquerda(cpnjFcCC, 14);
            sintegraArquivo += InsereEspacosDireita(incEstSubTri, 14);
            sintegraArquivo += InsereZeroEsquerda(dataEmissao, 8);
            sintegraArquivo += uf;
            sintegraArquivo += InsereZeroEsquerda(modeloNF, 2);
            sintegraArquivo += InsereEspacosDireita(serie, 3);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(cfop, 4);
            sintegraArquivo += InsereEspacosDireita(tipoEmi, 1);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseCalcIcms), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorIcms), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(isentaNaoTrib), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(outras), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliq), 4);            
            sintegraArquivo += InsereEspacosDireita(situacao, 1);

            return sintegraArquivo;
        }

        /// <summary>
        /// IPI summary line for an entry invoice. It has no model or rate field: four 13-character
        /// amounts, 20 blanks and the situation flag follow the partner and invoice fields, 126
        /// characters with a two-letter state.
        /// </summary>
        public string RegistroTipo51NFE(string cfopTeste, PeriodoFiscal periodo, NfeEF notaE, decimal valorTotal, decimal valorIPI, decimal isentaNaoTribIPI,
            decimal outrasIPI)
        {
            //Valor total da nota[13]  
            //Valor do IPI[13]  
            //Isentas ou não tributadas[13]  
            //Outras[13]            
            //Situação[1]  

            string sintegraArquivo = "";
            string cpnjFcCC = "";

            if (!notaE.FornecedorNota.PessoaCredor.CNP.Equals(""))
            {
                cpnjFcCC = RetornaSF(notaE.FornecedorNota.PessoaCredor.CNP);
            }

            string incEstSubTri = notaE.FornecedorNota.PessoaCredor.InscrEstadual;

            string dataEmissao = notaE.DataEmissao.Year.ToString() + InsereZeroEsquerda(notaE.DataEmissao.Month.ToString(),
                2) + InsereZeroEsquerda(notaE.DataEmissao.Day.ToString(), 2);

            string uf = "EX";
            if (notaE.FornecedorNota.PessoaCredor.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                uf = notaE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            string serie = notaE.Serie;
            // Numero is held as a decimal here, not as a double as in type 50.
            decimal numeroNota = notaE.Numero;
            string cfop = cfopTeste;
            // The flag is N when SituacaoNota is "E" and S otherwise, as in the type 50 line.
            string situacao = notaE.SituacaoNota.Equals("E") == true ? "N" : "S";

            sintegraArquivo += "51";
            sintegraArquivo += InsereZeroEsquerda(cpnjFcCC, 14);
            sintegraArquivo += InsereEspacosDireita(incEstSubTri, 14);
            sintegraArquivo += InsereZeroEsquerda(dataEmissao, 8);
            sintegraArquivo += uf;                           
            sintegraArquivo += InsereEspacosDireita(serie, 3);                                                  
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(cfop, 4);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorIPI), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(isentaNaoTribIPI), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(outrasIPI), 13);
            // The twenty blanks keep the situation flag in the last column.
            sintegraArquivo += InsereBranco(20); //inserindo espaços em branco
           
            sintegraArquivo += InsereEspacosDireita(situacao, 1);

            return sintegraArquivo;
        }

        /// <summary>
        /// Same layout as RegistroTipo51NFE, with partner data taken from ClienteNota.
        /// </summary>
        public string RegistroTipo51NFS(string cfopTeste, PeriodoFiscal periodo, NfsEF notaS, decimal valorTotal, decimal valorIPI, decimal isentaNaoTribIPI,
            decimal outrasIPI)
        {
            //Valor total da nota[13]  
            //Valor do IPI[13]  
            //Isentas ou não tributadas[13]  
            //Outras[13]            
            //Situação[1]  

            string sintegraArquivo = "";
            string cpnjFcCC = "";

            if (!notaS.ClienteNota.CNP.Equals(""))
            {
                cpnjFcCC = RetornaSF(notaS.ClienteNota.CNP);
            }

            string incEstSubTri = notaS.ClienteNota.InscrEstadual;

            string dataEmissao = notaS.DataEmissao.Year.ToString() + InsereZeroEsquerda(notaS.DataEmissao.Month.ToString(),
                2) + InsereZeroEsquerda(notaS.DataEmissao.Day.ToString(), 2);

            string uf = "EX";
            if (notaS.ClienteNota.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                uf = notaS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla;
            }
          
            string serie = notaS.Serie;
            decimal numeroNota = notaS.Numero;
            string cfop = cfopTeste;
            string situacao = notaS.SituacaoNota.Equals("E") == true ? "N" : "S";

            sintegraArquivo += "51";
            sintegraArquivo += InsereZeroEsquerda(cpnjFcCC, 14);
            sintegraArquivo += InsereEspacosDireita(incEstSubTri, 14);
            sintegraArquivo += InsereZeroEsquerda(dataEmissao, 8);
            sintegraArquivo += uf;                           
            sintegraArquivo += InsereEspacosDireita(serie, 3);                                                  
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(cfop, 4);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorIPI), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(isentaNaoTribIPI), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(outrasIPI), 13);
            sintegraArquivo += InsereBranco(20); //inserindo espaços em branco
           
            sintegraArquivo += InsereEspacosDireita(situacao, 1);

            return sintegraArquivo;
        }

        /// <summary>
        /// Item line: supplier CNP 14, model 2, series 3, invoice number 6, item CFOP 4,
        /// SituacaoTributaria 3, item number 3, material AutoId 14, quantity 11, five 12-character
        /// amounts and ICMS rate 4, 126 characters in all.
        /// </summary>
        public string RegistroTipo54NFE(NfeEF notaE, ItemNFEProdutoEF itemE)
        {
            string sintegraArquivo = "";

            string cpnjFCPrin = "";
            if (!notaE.FornecedorNota.PessoaCredor.CNP.Equals(""))
            {
                cpnjFCPrin = RetornaSF(notaE.FornecedorNota.PessoaCredor.CNP);
            }

            string modeloNota = notaE.ModeloDocumentoNFE.Codigo;

            string serieNota = notaE.Serie;

            // The invoice number passes through FormatarValor like the amounts, so it is rounded
            // and comma-stripped before being written.
            decimal numeroNota = Convert.ToDecimal(FormatarValor(notaE.Numero));

            string cfopItem = itemE.CFOPItem.Codigo;

            string situacaoTrib = itemE.SituacaoTributaria;

            int numeroItem = itemE.ItemEF;

            // The material AutoId serves as the product code. It is left-aligned with spaces, so
            // id 42 is written as "42" followed by 12 blanks, the same code written in type 75
            // lines.
            int codItem = itemE.MaterialItem.AutoId;

            // Each amount is rounded to two places and comma-stripped. How many digits come out
            // depends on the decimal's stored scale, as described at FormatarValor.
            decimal qtdItem = Convert.ToDecimal(FormatarValor(itemE.Quantidade));

            decimal valorTotal = Convert.ToDecimal(FormatarValor(itemE.ValorTotal));

            decimal descItem = Convert.ToDecimal(FormatarValor(itemE.DescontoDespesa));

            decimal baseiccms = Convert.ToDecimal(FormatarValor(itemE.BaseCalculoICMS));

            // The base reduction field is always zero.
            decimal redBaseICms = Convert.ToDecimal(FormatarValor(0));

            decimal ipiItem = Convert.ToDecimal(FormatarValor(itemE.ValorIPI));

            // Formatting comes before the multiplication here, while the type 50 path multiplies
            // the rate first. The four-character field then keeps the leftmost four characters of
            // the result.
            decimal aliqICms = Convert.ToDecimal(FormatarValor(itemE.PercentualICMS)) * 100;

            sintegraArquivo += "54";
            sintegraArquivo += InsereZeroEsquerda(cpnjFCPrin, 14);
            sintegraArquivo += InsereZeroEsquerda(modeloNota, 2);
            sintegraArquivo += InsereEspacosDireita(serieNota, 3);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(cfopItem, 4);
            sintegraArquivo += InsereEspacosDireita(situacaoTrib, 3);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroItem), 3);
            sintegraArquivo += InsereEspacosDireita(Convert.ToString(codItem), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(qtdItem), 11);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(descItem), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseiccms), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(redBaseICms), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(ipiItem), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliqICms), 4);

            return sintegraArquivo;
        }

        /// <summary>
        /// Same item layout, for an exit invoice; the partner CNP comes from ClienteNota.
        /// </summary>
        public string RegistroTipo54NFS(NfsEF notaS, ItemNFSProdutoEF itemS)
        {
            string sintegraArquivo = "";

            string cpnjFCPrin = "";
            if (!notaS.ClienteNota.CNP.Equals(""))
            {
                cpnjFCPrin = RetornaSF(notaS.ClienteNota.CNP);
            }

            string modeloNota = notaS.ModeloDocumentoNFE.Codigo;

            string serieNota = notaS.Serie;

            decimal numeroNota = Convert.ToDecimal(FormatarValor(notaS.Numero));

            string cfopItem = itemS.CFOPItem.Codigo;

            string situacaoTrib = itemS.SituacaoTributaria;

            int numeroItem = itemS.ItemEF;

            int codItem = itemS.MaterialItem.AutoId;

            decimal qtdItem = Convert.ToDecimal(FormatarValor(itemS.Quantidade));

            decimal valorTotal = Convert.ToDecimal(FormatarValor(itemS.ValorTotal));

            decimal descItem = Convert.ToDecimal(FormatarValor(itemS.DescontoDespesa));

            decimal baseiccms = Convert.ToDecimal(FormatarValor(itemS.BaseCalculoICMS));

            decimal redBaseICms = Convert.ToDecimal(FormatarValor(0));

            decimal ipiItem = Convert.ToDecimal(FormatarValor(itemS.ValorIPI));

            decimal aliqICms = Convert.ToDecimal(FormatarValor(itemS.PercentualICMS)) * 100;
            sintegraArquivo += "54";
            sintegraArquivo += InsereZeroEsquerda(cpnjFCPrin, 14);
            sintegraArquivo += InsereZeroEsquerda(modeloNota, 2);
            sintegraArquivo += InsereEspacosDireita(serieNota, 3);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(cfopItem, 4);
            sintegraArquivo += InsereEspacosDireita(situacaoTrib, 3);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroItem), 3);
            sintegraArquivo += InsereEspacosDireita(Convert.ToString(codItem), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(qtdItem), 11);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(descItem), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseiccms), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(redBaseICms), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(ipiItem), 12);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliqICms), 4);

            return sintegraArquivo;
        }

        /// <summary>
        /// Summary line for entry invoices of models 07 to 11, with partner data taken from the
        /// supplier and one CFOP group per line.
        /// </summary>
        public string RegistroTipo70NFE(NfeEF notaE, decimal baseCalcIcms, decimal outrasItem, decimal isentaNaoTrib,
            decimal valorICMSItem, string cfopTrib)
        {
            string sintegraArquivo = "";
            string cpnjLoja = "";
            if (!notaE.FornecedorNota.PessoaCredor.CNP.Equals(""))
            {
                cpnjLoja = RetornaSF(notaE.FornecedorNota.PessoaCredor.CNP);
            }

            string incEstLoj = notaE.FornecedorNota.PessoaCredor.InscrEstadual;

            string dataEmi = notaE.DataEmissao.Year.ToString() + InsereZeroEsquerda(notaE.DataEmissao.Month.ToString(), 2) +
                InsereZeroEsquerda(notaE.DataEmissao.Day.ToString(), 2);
            string uf = "EX";
            if (notaE.FornecedorNota.PessoaCredor.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                uf = notaE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            string modelo = notaE.ModeloDocumentoNFE.Codigo;

            string serie = notaE.Serie;

            string subserie = "";

            decimal numeroNota = notaE.Numero;

            string cfop = cfopTrib;

            // Defaults used for every invoice whose SituacaoNota is not "E": zero amounts,
            // situation 0 and flag S.
            string valorTotal = "0";

            string baseICMS = "0";

            decimal valorICMS = new decimal(0);

            decimal outrasBase = new decimal(0);

            decimal isentaNaoTribBase = new decimal(0);

            int situacao = 0;

            string emitido = "S";

            // Only when SituacaoNota is "E" are the amounts filled in, the situation set to 2 and
            // the flag set to N.
            if (notaE.SituacaoNota.Equals("E"))
            {
                // valorTotal is the invoice's ValorContabil, rounded and comma-stripped.
                valorTotal = FormatarValor(Convert.ToDecimal(notaE.ValorContabil));

                // The base written comes from the current object of the invoice's Tributacoes
                // collection, so it depends on where that collection's cursor stands when this
                // method runs.
                baseICMS = FormatarValor(Convert.ToDecimal(notaE.Tributacoes.CurrentObject.BaseCalculo)).ToString();

                // ICMS, isentas and outras are copied as received. Unlike RegistroTipo70NFS, this
                // method does not pass them through FormatarValor again.
                valorICMS = valorICMSItem;

                isentaNaoTribBase = isentaNaoTrib;

                outrasBase = outrasItem;

                situacao = 2;

                emitido = "N";
            }

            sintegraArquivo += "70";
            sintegraArquivo += InsereZeroEsquerda(cpnjLoja, 14);
            // InscrEstadual is zero-padded on the left in this record, whereas types 10, 50, 51
            // and 90 pad it with spaces on the right.
            sintegraArquivo += InsereZeroEsquerda(incEstLoj, 14);
            // The 8-character date is space-padded. The state is zero-padded to 2, so a one-letter
            // value would gain a leading zero.
            sintegraArquivo += InsereEspacosDireita(dataEmi, 8);
            sintegraArquivo += InsereZeroEsquerda(uf,2);
            sintegraArquivo += InsereEspacosDireita(modelo, 2);
            // The series is cut to one character, and the subserie is always two blanks.
            sintegraArquivo += InsereEspacosDireita(serie, 1);
            sintegraArquivo += InsereEspacosDireita(subserie, 2);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(cfop), 4);
            // The total field is 13 wide, while the four amount fields after it are 14 wide.
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseICMS), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorICMS), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(isentaNaoTribBase), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(outrasBase), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(situacao), 1);
            sintegraArquivo += InsereEspacosDireita(emitido, 1);

            return sintegraArquivo;
        }

        /// <summary>
        /// Same layout as RegistroTipo70NFE, for exit invoices; partner data comes from ClienteNota
        /// and every amount passes through FormatarValor again.
        /// </summary>
        public string RegistroTipo70NFS(NfsEF notaS, decimal baseCalcIcms, decimal outrasItem, decimal isentaNaoTrib,
            decimal valorICMSItem, string cfopTrib)
        {
            string sintegraArquivo = "";
            string cpnjLoja = "";
            if (!notaS.ClienteNota.CNP.Equals(""))
            {
                cpnjLoja = RetornaSF(notaS.ClienteNota.CNP);
            }

            string incEstLoj = notaS.ClienteNota.InscrEstadual;

            string dataEmi = notaS.DataEmissao.Year.ToString() + InsereZeroEsquerda(notaS.DataEmissao.Month.ToString(), 2) +
                InsereZeroEsquerda(notaS.DataEmissao.Day.ToString(), 2);
            string uf = "EX";
            if (notaS.ClienteNota.EnderecoPessoa.PaisEndereco.Nome.ToUpper().Equals("BRASIL"))
            {
                uf = notaS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla;
            }

            string modelo = notaS.ModeloDocumentoNFE.Codigo;

            string serie = notaS.Serie;

            string subserie = "";

            // The invoice number is rounded and comma-stripped before being written, while the
            // entry version writes Numero directly.
            decimal numeroNota = Convert.ToDecimal(FormatarValor(notaS.Numero));

            string cfop = cfopTrib;

            string valorTotal = "0";

            string baseICMS = "0";

            decimal valorICMS = new decimal(0);

            decimal outrasBase = new decimal(0);

            decimal isentaNaoTribBase = new decimal(0);

            int situacao = 0;

            string emitido = "S";

            if (notaS.SituacaoNota.Equals("E"))
            {
                // FormatarValor is applied twice to the total and the base; the second call works
                // on the already comma-free number.
                valorTotal = FormatarValor(Convert.ToDecimal(FormatarValor(notaS.ValorContabil)));

                baseICMS = FormatarValor(Convert.ToDecimal(FormatarValor(notaS.Tributacoes.CurrentObject.BaseCalculo)));

                valorICMS = Convert.ToDecimal(FormatarValor(valorICMSItem));

                isentaNaoTribBase = Convert.ToDecimal(FormatarValor(isentaNaoTrib));

                outrasBase = Convert.ToDecimal(FormatarValor(outrasItem));

                situacao = 2;

                emitido = "N";
            }

            sintegraArquivo += "70";
            sintegraArquivo += InsereZeroEsquerda(cpnjLoja, 14);
            sintegraArquivo += InsereZeroEsquerda(incEstLoj, 14);
            sintegraArquivo += InsereEspacosDireita(dataEmi, 8);
            sintegraArquivo += InsereZeroEsquerda(uf, 2);
            sintegraArquivo += InsereEspacosDireita(modelo, 2);
            sintegraArquivo += InsereEspacosDireita(serie, 1);
            sintegraArquivo += InsereEspacosDireita(subserie, 2);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(numeroNota), 6);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(cfop), 4);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorTotal), 13);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseICMS), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(valorICMS), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(isentaNaoTribBase), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(outrasBase), 14);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(situacao), 1);
            sintegraArquivo += InsereEspacosDireita(emitido, 1);

            return sintegraArquivo;
        }

        /// <summary>
        /// Product line for an entry item: period start and end, material AutoId 14, classification
        /// code 8, description 53, purchase unit 6, IPI rate 5, ICMS rate 4, base reduction 5 and
        /// ICMS base 13, 126 characters in all.
        /// </summary>
        public string RegistroTipo75NFE(PeriodoFiscal periodo, NfeEF notaE, ItemNFEProdutoEF itemE)
        {
            string sintegraArquivo = "";

            string dtInt = periodo.DataInicio.Year.ToString() + InsereZeroEsquerda(periodo.DataInicio.Month.ToString(), 2) +
              InsereZeroEsquerda(periodo.DataInicio.Day.ToString(), 2);
            string dtFin = periodo.DataFim.Year.ToString() + InsereZeroEsquerda(periodo.DataFim.Month.ToString(), 2) +
                InsereZeroEsquerda(periodo.DataFim.Day.ToString(), 2);

            int codProd = itemE.MaterialItem.AutoId;

            // The item's fiscal classification code is stripped of dots, hyphens and slashes, then
            // space-padded or cut to 8 characters.
            string ncmProd = RetornaSF(itemE.ClassificacaoFiscalItem.CodigoFiscal);

            // The item's own Descricao is used, with accented letters replaced by
            // FormatarSemAcentuacao.
            string descProd = FormatarSemAcentuacao(itemE.Descricao);

            string unid = itemE.MaterialItem.UnidadeCompra.Codigo;

            // The IPI rate comes from the item's fiscal classification and the ICMS rate from the
            // item itself. Both are formatted before being multiplied by 100.
            decimal aliqIpi = Convert.ToDecimal(FormatarValor(itemE.ClassificacaoFiscalItem.PercentualIPI)) * 100;
            decimal aliqIcms = Convert.ToDecimal(FormatarValor(itemE.PercentualICMS)) * 100;
            // Base reduction and ICMS base are zero for entry items.
            decimal reducBase = new decimal(0);            
            decimal baseICMS = new decimal(0);

            sintegraArquivo += "75";
            sintegraArquivo += InsereZeroEsquerda(dtInt, 8);
            sintegraArquivo += InsereZeroEsquerda(dtFin, 8);
            sintegraArquivo += InsereEspacosDireita(Convert.ToString(codProd), 14);
            sintegraArquivo += InsereEspacosDireita(ncmProd, 8);
            sintegraArquivo += InsereEspacosDireita(descProd, 53);
            sintegraArquivo += InsereEspacosDireita(unid, 6);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliqIpi), 5);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliqIcms), 4);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(reducBase), 5);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseICMS), 13);

            return sintegraArquivo;
        }

        /// <summary>
        /// Product line for an exit item, with the same layout as RegistroTipo75NFE.
        /// </summary>
        public string RegistroTipo75NFS(PeriodoFiscal periodo, NfsEF notaS, ItemNFSProdutoEF itemS)
        {
            string sintegraArquivo = "";

            string dtInt = periodo.DataInicio.Year.ToString() + InsereZeroEsquerda(periodo.DataInicio.Month.ToString(), 2) +
              InsereZeroEsquerda(periodo.DataInicio.Day.ToString(), 2);
            string dtFin = periodo.DataFim.Year.ToString() + InsereZeroEsquerda(periodo.DataFim.Month.ToString(), 2) +
                InsereZeroEsquerda(periodo.DataFim.Day.ToString(), 2);

            int codProd = itemS.MaterialItem.AutoId;

            // The classification field is eight blanks for exit items.
            string ncmProd = "";
            
            // The description comes from the material, not from the item as in the entry version.
            string descProd = FormatarSemAcentuacao(itemS.MaterialItem.Descricao);

            string unid = itemS.MaterialItem.UnidadeCompra.Codigo;

            decimal aliqIpi = Convert.ToDecimal(FormatarValor(itemS.ClassificacaoFiscalItem.PercentualIPI)) * 100;
            decimal aliqIcms = Convert.ToDecimal(FormatarValor(itemS.PercentualICMS)) * 100;
            decimal reducBase = new decimal(0);
            // Unlike the entry version, the ICMS base is taken from the item's BaseCalculoICMS.
            decimal baseICMS = Convert.ToDecimal(FormatarValor(itemS.BaseCalculoICMS));

            sintegraArquivo += "75";
            sintegraArquivo += InsereZeroEsquerda(dtInt, 8);
            sintegraArquivo += InsereZeroEsquerda(dtFin, 8);
            sintegraArquivo += InsereEspacosDireita(Convert.ToString(codProd), 14);
            sintegraArquivo += InsereEspacosDireita(ncmProd, 8);
            sintegraArquivo += InsereEspacosDireita(descProd, 53);
            sintegraArquivo += InsereEspacosDireita(unid, 6);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliqIpi), 5);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(aliqIcms), 4);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(reducBase), 5);
            sintegraArquivo += InsereZeroEsquerda(Convert.ToString(baseICMS), 13);

            return sintegraArquivo;
        }

        /// <summary>
        /// Trailer line: "90", company CNP 14, InscrEstadual 14, the per-type blocks plus the "99"
        /// total block space-padded to 90, five blanks and the number 1, 126 characters in all.
        /// </summary>
        public string RegistroTipo90(PeriodoFiscal periodo, string total, int soma)
        {
            string sintegraArquivo = "";

            string cpnjFC = "";
            if (!periodo.FiltroEmpresa.Pessoa.CNP.Equals(""))
            {
                cpnjFC = RetornaSF(periodo.FiltroEmpresa.Pessoa.CNP);
            }

            int tipoReg = 1;

            string inscrEst = periodo.FiltroEmpresa.Pessoa.InscrEstadual;

            sintegraArquivo += "90";
            sintegraArquivo += InsereZeroEsquerda(cpnjFC, 14);
            sintegraArquivo += InsereEspacosDireita(inscrEst, 14);
            // With the earlier example the field is "5000000004", "5400000002" and "9900000009"
            // joined, 30 characters followed by 60 spaces. Five type blocks plus the total block
            // fill at most 60 characters, so nothing is cut.
            sintegraArquivo += InsereEspacosDireita(total + "99" + InsereZeroEsquerda(Convert.ToString(soma), 8), 90);           
            sintegraArquivo += InsereBranco(5);
            // Appending the int converts it to the single character "1".
            sintegraArquivo += tipoReg;

            return sintegraArquivo;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Removendo caracteres "." , "-", "/" do CNP
        /// </summary>
        private string RetornaSF(string ie)
        {
            // Example: "1.234-5/6" becomes "123456". Other characters, spaces included, are kept,
            // and a null argument fails on ie.Length.
            string correct = "";
            for (int h = 0; h < ie.Length; h++)
            {
                if (!ie[h].Equals('.'))
                    if (!ie[h].Equals('-'))
                        if (!ie[h].Equals('/'))
                            correct += ie[h];
            }

            return correct;
        }

        /// <summary>
        /// Removendo caracteres ","
        /// </summary>
        private string RetornaSVirgula(string ie)
        {
            // Only commas are dropped, so "1,50" becomes "150" while "1.50" is returned unchanged;
            // FormatarValor relies on this.
            string correct = "";
            for (int h = 0; h < ie.Length; h++)
            {
                if (!ie[h].Equals(','))
                    correct += ie[h];
            }

            return correct;
        }

        /// <summary>
        /// Gera uma sequência de zeros [quantidade requerida]
        /// </summary>
        private string InsereZeros(int qtd)
        {
            // Returns qtd zeros; a count of zero or less gives an empty string.
            string zeros = "";
            for (int t = 0; t < qtd; t++)
            {
                zeros += "0";
            }

            return zeros;
        }

        /// <summary>
        /// Inserir zero à esquerda [tamanho requerido]
        /// </summary>
        private string InsereZeroEsquerda(string valor, int tamrequerido)
        {
            // Example with width 6: "123" becomes "000123", an empty string becomes "000000", and
            // "1234567" is cut to "123456". The leftmost characters are kept, so the trailing
            // digits are the ones lost.
            if (valor.Length < tamrequerido)
            {
                for (int i = valor.Length; i < tamrequerido; i++)
                {
                    valor = "0" + valor;
                }

            }
            else if (valor.Length > tamrequerido)
            {
                valor = valor.Substring(0, tamrequerido);
            }

            return valor;
        }

        /// <summary>
        /// Inserir espaços em brancos à direita [tamanho requerido]
        /// </summary>
        private string InsereEspacosDireita(string valor, int tamrequerido)
        {
            // Example with width 5: "AB" becomes "AB" followed by three spaces, and "ABCDEFG" is
            // cut to "ABCDE". A null value fails on valor.Length.
            if (valor.Length < tamrequerido)
            {
                for (int i = valor.Length; i < tamrequerido; i++)
                {
                    valor += " ";
                }

            }
            else if (valor.Length > tamrequerido)
            {
                valor = valor.Substring(0, tamrequerido);
            }

            return valor;
        }

        /// <summary>
        /// Inserir espaços em brancos
        /// </summary>
        private string InsereBranco(int qtd)
        {
            // Returns qtd spaces; it supplies the fixed blank runs in types 51 and 90.
            string brancos = "";
            for (int i = 0; i < qtd; i++)
            {
                brancos += " ";
            }

            return brancos;
        }

        /// <summary>
        /// Rounds to two places, half to even, and removes commas from the culture-formatted text.
        /// Under a culture with a comma decimal separator, 12.346 becomes "12,35" and then "1235",
        /// so the point disappears and the digits count hundredths; with a dot separator the text
        /// stays "12.35". The digit count follows the stored scale: 150.00 gives "15000" but 150
        /// gives "150".
        /// </summary>
        private string FormatarValor(decimal valor)
        {
            return RetornaSVirgula(decimal.Round(valor, 2).ToString());
        }

        /// <summary>
        /// Replaces the listed accented vowels and ç/Ç with their plain letters, one Regex.Replace
        /// per character. Characters not listed, such as ñ or ü, pass through unchanged, and a null
        /// argument makes Regex.Replace throw.
        /// </summary>
        public string FormatarSemAcentuacao(string campo)
        {
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ã", @"a");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"á", @"a");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"à", @"a");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"â", @"a");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ä", @"a");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ã", @"A");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Á", @"A");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"À", @"A");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Â", @"A");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ä", @"A");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"è", @"e");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ë", @"e");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"é", @"e");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ê", @"e");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ë", @"E");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"È", @"E");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"É", @"E");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ê", @"E");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"í", @"i");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ì", @"i");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"î", @"i");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Í", @"I");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ì", @"I");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Î", @"I");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"õ", @"o");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ó", @"o");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ô", @"o");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ò", @"o");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Õ", @"O");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ó", @"O");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ô", @"O");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ò", @"O");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ú", @"u");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ù", @"u");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"û", @"u");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ú", @"U");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ù", @"U");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Û", @"U");

            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"ç", @"c");
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"Ç", @"C");
 
            return campo;
        }

        /// <summary>
        /// Método que contabiliza a quantidade de linhas do arquivo.
        /// </summary>
        private int ContarNumeroLinhasArquivo(string caminho)
        {
            // Counts lines by reading until ReadLine returns null, so a final line ending does not
            // add an empty line. A missing file throws when the reader is created.
            int numLinhas = 0;

            using (StreamReader arquivo = new StreamReader(caminho))
            {
                while (arquivo.ReadLine() != null)
                {
                    numLinhas += 1;
                }
            }

            return numLinhas;
        }

        /// <summary>
        /// Removes hyphens only; parentheses, spaces and dots stay in the number.
        /// </summary>
        public string FormataTelefone(string campo)
        {            
            campo = System.Text.RegularExpressions.Regex.Replace(campo, @"-", @"");
    
            return campo;
        }
       
        #endregion
    }
}
