/*
 * Builds report DataSets for a fiscal book from stored invoice records of the current company.
 * GerarRelatorioLivroSaida loads the invoices linked to a fiscal period and writes one Result row
 * per invoice, or one per tax entry. It sums ICMS and IPI amounts into a grand total, then clears
 * and reloads the period's invoices filtered by client state to build per-state totals over runs
 * of consecutive records. The company header, the state totals and the grand total all carry the
 * current company's AutoId as their shared key. The two small methods each return a DataSet
 * holding a single one-row Result table.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {
        /// <summary>
        /// Supplies EmpresaCorrente, which the invoice queries filter by and which fills the
        /// Empresa header row.
        /// </summary>
        private ControleEmpresa ctrlEmpresa;

        /// <summary>
        /// The same broker goes to the base class and to ControleEmpresa, so company lookups use
        /// the same persistence broker as the report queries.
        /// </summary>
        public ControleRelatorioEscritaFiscal(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
            ctrlEmpresa = new ControleEmpresa(brabevexPbk);
        }

        /// <summary>
        /// Returns a DataSet with one table named Result, holding one row in a single Data column.
        /// </summary>
        public DataSet RelatorioLivroRegistroEntrada(DateTime data)
        {
            DataSet ds = new DataSet();
            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("Data");

            DataRow dr = dtResult.NewRow();
            dr["Data"] = DateTime.Today;
            dtResult.Rows.Add(dr);

            ds.Tables.Add(dtResult);

            return ds;
        }

        /// <summary>
        /// Returns a DataSet with one table named Result, holding one row in a single BaseCalculo
        /// column.
        /// </summary>
        public DataSet RelatorioLivroRegistroApuracaoICMS(decimal baseCalculo)
        {
            DataSet ds = new DataSet();
            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("BaseCalculo");

            DataRow dr = dtResult.NewRow();
            dr["BaseCalculo"] = 1.02;
            dtResult.Rows.Add(dr);
            ds.Tables.Add(dtResult);

            return ds;
        }

        #region RelatorioLIvroSaidaDeNotasEntrada
        /// <summary>
        /// Returns four tables: Result (invoice and tax lines), Total (one row per run of
        /// same-state invoices), TotalGeral (one row of period sums) and Empresa (one header row).
        /// Every column is added without a type, so DataTable makes it a string column, and
        /// decimals assigned to it are converted to text.
        /// </summary>
        public DataSet GerarRelatorioLivroSaida(int periodoNfs)
        {
            //Total Normal
            decimal baseCalculoICMS = new decimal(0);
            // These per-group accumulators are summed alongside the Geral ones in the first pass,
            // then zeroed before the state pass, which reuses them for each state run.
            decimal valorDebitadoICMS = new decimal(0);
            decimal isentasICMS = new decimal(0);
            decimal outrasICMS = new decimal(0);
            decimal baseCalculoIPI = new decimal(0);
            decimal valorDebitadoIPI = new decimal(0);
            decimal isentasIPI = new decimal(0);
            decimal outrasIPI = new decimal(0);
            decimal valorContabil = new decimal(0);

            //Total Geral
            decimal baseCalculoICMSGeral = new decimal(0);
            // Grand totals over all invoices in the period; only these from the first pass reach
            // an output table.
            decimal valorDebitadoICMSGeral = new decimal(0);
            decimal isentasICMSGeral = new decimal(0);
            decimal outrasICMSGeral = new decimal(0);
            decimal baseCalculoIPIGeral = new decimal(0);
            decimal valorDebitadoIPIGeral = new decimal(0);
            decimal isentasIPIGeral = new decimal(0);
            decimal outrasIPIGeral = new decimal(0);
            decimal valorContabilGeral = new decimal(0);

            PeriodoFiscal periodoFiscal = new PeriodoFiscal(brabevexPb);
            PeriodosNFS periodoNFS = new PeriodosNFS(brabevexPb);

            // A period is loaded only for a nonzero id. With 0, the date filters below use the
            // DataInicio and DataFim of the unloaded PeriodoFiscal object.
            if (periodoNfs != 0)
            {
                periodoFiscal.AutoID = periodoNfs;
                periodoFiscal.Load();
            }

            NfsEFs NotaFiscalServico = new NfsEFs(brabevexPb);
            // Limits invoices to the current company and to emission dates inside the period, both
            // ends inclusive, ordered by emission date, then series, then number.
            NotaFiscalServico.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            NotaFiscalServico.FilterByDataEmissao(">=", periodoFiscal.DataInicio);
            NotaFiscalServico.FilterByDataEmissao("<=", periodoFiscal.DataFim);
            NotaFiscalServico.SortByDataEmissao();
            NotaFiscalServico.SortBySerie();
            NotaFiscalServico.SortByNumero();

            // The link records are what get iterated: only links that belong to this period and
            // point at one of the filtered invoices are loaded.
            periodoNFS.FilterByPeriodoConsiderado(periodoFiscal);
            periodoNFS.FilterByNFS(NotaFiscalServico);
            periodoNFS.LoadSet();

            DataSet ds = new DataSet();
            DataTable dtResult = new DataTable("Result");           

            dtResult.Columns.Add("AutoId");
            dtResult.Columns.Add("IdTotalResult");
            dtResult.Columns.Add("Especie");
            dtResult.Columns.Add("Serie");
            dtResult.Columns.Add("Numero");
            dtResult.Columns.Add("UF");
            dtResult.Columns.Add("ValorContabil");
            dtResult.Columns.Add("CFOP");
            dtResult.Columns.Add("IdSomaQuinzenal");
            dtResult.Columns.Add("Dia");
            dtResult.Columns.Add("Observacoes");
            dtResult.Columns.Add("IdTributacoes");
            // Holds the description of the tax named by each tax entry, not a fixed label.
            dtResult.Columns.Add("ICMS-IPI");
            dtResult.Columns.Add("BaseCalculo");
            dtResult.Columns.Add("Aliq");
            dtResult.Columns.Add("ImpostoDebitado");
            dtResult.Columns.Add("Isentas");
            dtResult.Columns.Add("Outras");

            DataTable dtTotal = new DataTable("Total");
            dtTotal.Columns.Add("Estado");
            dtTotal.Columns.Add("IdTotalResult");
            dtTotal.Columns.Add("TotalNotaBaseCalculoICMS");
            dtTotal.Columns.Add("TotalNotaImpostoDebitadoICMS");
            dtTotal.Columns.Add("TotalNotaIsentasICMS");
            dtTotal.Columns.Add("TotalNotaOutrasICMS");
            dtTotal.Columns.Add("TotalNotaBaseCalculoIPI");
            dtTotal.Columns.Add("TotalNotaImpostoDebitadoIPI");
            dtTotal.Columns.Add("TotalNotaIsentasIPI");
            dtTotal.Columns.Add("TotalNotaOutrasIPI");
            dtTotal.Columns.Add("TotalNotaValorContabil");

            DataTable dtTotalGeral = new DataTable("TotalGeral");
            dtTotalGeral.Columns.Add("AutoIdTotal");
            dtTotalGeral.Columns.Add("TotalNotaBaseCalculoICMSGeral");
            dtTotalGeral.Columns.Add("TotalNotaImpostoDebitadoICMSGeral");
            dtTotalGeral.Columns.Add("TotalNotaIsentasICMSGeral");
            dtTotalGeral.Columns.Add("TotalNotaOutrasICMSGeral");
            dtTotalGeral.Columns.Add("TotalNotaBaseCalculoIPIGeral");
            dtTotalGeral.Columns.Add("TotalNotaImpostoDebitadoIPIGeral");
            dtTotalGeral.Columns.Add("TotalNotaIsentasIPIGeral");
            dtTotalGeral.Columns.Add("TotalNotaOutrasIPIGeral");
            dtTotalGeral.Columns.Add("TotalNotaValorContabilGeral");

            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("Firma");
            dtEmpresa.Columns.Add("AutoIdTotal");
            dtEmpresa.Columns.Add("InscricaoEstadual");
            dtEmpresa.Columns.Add("Folha");
            dtEmpresa.Columns.Add("Filial");
            dtEmpresa.Columns.Add("CNPJ");
            dtEmpresa.Columns.Add("MesPeriodo");
            dtEmpresa.Columns.Add("AutoId");

            // Stays 0 and is passed unchanged to every PreencherNFS call.
            int linhadir = 0;

            ConfiguracoesEscritaFiscal confEscritaFiscalMap = new ConfiguracoesEscritaFiscal(brabevexPb);
            // Loads the escrita fiscal configuration and uses its current record. Its ICMS and IPI
            // AutoIDs decide which accumulator a tax entry adds to; entries for any other tax
            // still get Result rows but add to no total.
            confEscritaFiscalMap.LoadSet();

            ConfiguracaoEscritaFiscal configEscritaFiscal = confEscritaFiscalMap.CurrentObject;

            int autoIdTotalEmpresa = 0;

            DataRow drEmpresa = dtEmpresa.NewRow();
            // The company's AutoId is the key that links Empresa, Total (IdTotalResult),
            // TotalGeral (AutoIdTotal) and the fallback Result row.
            autoIdTotalEmpresa = ctrlEmpresa.EmpresaCorrente.AutoId;
            drEmpresa["AutoId"]= autoIdTotalEmpresa;
            drEmpresa["AutoIdTotal"] = autoIdTotalEmpresa;
            string firma = ctrlEmpresa.EmpresaCorrente.Pessoa.RazaoSocial;
            // Falls back to Nome only when RazaoSocial is exactly the empty string.
            if (firma == string.Empty)
            {
                firma = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;
            }
            drEmpresa["Firma"] = firma;
            drEmpresa["InscricaoEstadual"] = ctrlEmpresa.EmpresaCorrente.Pessoa.InscrEstadual;
            drEmpresa["Folha"] = "";
            drEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);
            // Two dates, each formatted as dd/MM/yyyy and joined by " a ".
            drEmpresa["MesPeriodo"] = periodoFiscal.DataInicio.ToString("dd/MM/yyyy") + " a " + periodoFiscal.DataFim.ToString("dd/MM/yyyy");
            dtEmpresa.Rows.Add(drEmpresa);

            foreach (PeriodoNFS periodoNFSIterator in periodoNFS)
            {
                // The row is added before PreencherNFS fills it, so every invoice gets at least
                // one Result row, even when it is not in situation "E" or has no tax entries.
                DataRow drResult = dtResult.NewRow();
                
                dtResult.Rows.Add(drResult);

                PreencherNFS(drResult, periodoNFSIterator, linhadir, autoIdTotalEmpresa);

                // Only invoices in situation "E" add their ValorContabil and tax entries to the
                // totals. Other invoices keep just the row PreencherNFS filled.
                if (periodoNFSIterator.NFS.SituacaoNota.Equals("E"))
                {
                    valorContabil += periodoNFSIterator.NFS.ValorContabil;
                    valorContabilGeral += periodoNFSIterator.NFS.ValorContabil;

                    TributacoesNFS tributacoesNFS = new TributacoesNFS(brabevexPb);
                    tributacoesNFS.FilterByNFSTributada(periodoNFSIterator.NFS);
                    tributacoesNFS.LoadSet();

                    // Counts the tax entries already written for this invoice. The first entry
                    // fills the invoice's existing row; each later entry gets a new row, filled
                    // again from the same invoice. For example, three entries give three rows that
                    // repeat the invoice's data.
                    int multiplicador = 0;
                    foreach (TributacaoNFS tributacao in tributacoesNFS)
                    {
                        if (multiplicador > 0)
                        {
                            drResult = dtResult.NewRow();
                            
                            dtResult.Rows.Add(drResult);

                            PreencherNFS(drResult, periodoNFSIterator, linhadir, autoIdTotalEmpresa);
                        }
                        multiplicador++;

                        drResult["ICMS-IPI"] = tributacao.ImpostoTributado.Descricao;
                        // ColunaLivroFiscal decides which book column receives the base amount. A
                        // value other than BC, IS or OT leaves the amount columns of the row empty
                        // and adds nothing to any total.
                        string tipo = tributacao.TributacaoTributada.ColunaLivroFiscal;
                        drResult["CFOP"] = tributacao.CFOPTributado.Codigo;

                        switch (tipo)
                        {
                            case "BC":
                                drResult["BaseCalculo"] = tributacao.BaseCalculo;
                                // The rate is stored as a fraction and shown as a percentage, e.g.
                                // 0.18 becomes 18.
                                drResult["Aliq"] = tributacao.Aliquota * 100;
                                int number = periodoNFSIterator.NFS.Numero;
                                decimal valorImposto = tributacao.ValorImposto;
                                drResult["ImpostoDebitado"] = valorImposto;
                                drResult["Isentas"] = 0;
                                drResult["Outras"] = 0;
                                // The ICMS and IPI branches are exclusive. BC entries add both the
                                // base and the tax amount to the period accumulators and to the
                                // grand totals.
                                if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.ICMS.AutoID)
                                {
                                    baseCalculoICMS += tributacao.BaseCalculo;
                                    valorDebitadoICMS += valorImposto;
                                    baseCalculoICMSGeral += tributacao.BaseCalculo;
                                    valorDebitadoICMSGeral += valorImposto;
                                }
                                else if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.IPI.AutoID)
                                {
                                    baseCalculoIPI += tributacao.BaseCalculo;
                                    valorDebitadoIPI += valorImposto;
                                    baseCalculoIPIGeral += tributacao.BaseCalculo;
                                    valorDebitadoIPIGeral += valorImposto;

                                }
                                break;
                            case "IS":
                                // For exempt entries the base amount goes to Isentas, and the
                                // base, rate and tax columns are written as 0.
                                drResult["BaseCalculo"] = 0;
                                drResult["Aliq"] = 0;
                                drResult["ImpostoDebitado"] = 0;
                                drResult["Isentas"] = tributacao.BaseCalculo;
                                drResult["Outras"] = 0;

                                if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.ICMS.AutoID)
                                {
                                    isentasICMS += tributacao.BaseCalculo;
                                    isentasICMSGeral += tributacao.BaseCalculo;
                                }
                                else if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.IPI.AutoID)
                                {
                                    isentasIPI += tributacao.BaseCalculo;
                                    isentasIPIGeral += tributacao.BaseCalculo;
                                }
                                break;
                            case "OT":
                                // For OT entries the base amount goes to Outras, and the other
                                // amount columns are written as 0.
                                drResult["BaseCalculo"] = 0;
                                drResult["Aliq"] = 0;
                                drResult["ImpostoDebitado"] = 0;
                                drResult["Isentas"] = 0;
                                drResult["Outras"] = tributacao.BaseCalculo;

                                if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.ICMS.AutoID)
                                {
                                    outrasICMS += tributacao.BaseCalculo;
                                    outrasICMSGeral += tributacao.BaseCalculo;
                                }
                                else if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.IPI.AutoID)
                                {
                                    outrasIPI += tributacao.BaseCalculo;
                                    outrasIPIGeral += tributacao.BaseCalculo;
                                }
                                break;
                        }
                    }
                }
            }
            
            // The grand total row is written once, after the whole first pass, so it reflects
            // every "E" invoice of the period.
            DataRow drTotalGeral = dtTotalGeral.NewRow();
            drTotalGeral["AutoIdTotal"] = autoIdTotalEmpresa;
            drTotalGeral["TotalNotaBaseCalculoICMSGeral"] = baseCalculoICMSGeral;
            drTotalGeral["TotalNotaImpostoDebitadoICMSGeral"] = valorDebitadoICMSGeral;
            drTotalGeral["TotalNotaIsentasICMSGeral"] = isentasICMSGeral;
            drTotalGeral["TotalNotaOutrasICMSGeral"] = outrasICMSGeral;
            drTotalGeral["TotalNotaBaseCalculoIPIGeral"] = baseCalculoIPIGeral;
            drTotalGeral["TotalNotaImpostoDebitadoIPIGeral"] = valorDebitadoIPIGeral;
            drTotalGeral["TotalNotaIsentasIPIGeral"] = isentasIPIGeral;
            drTotalGeral["TotalNotaOutrasIPIGeral"] = outrasIPIGeral;
            drTotalGeral["TotalNotaValorContabilGeral"] = valorContabilGeral;
            dtTotalGeral.Rows.Add(drTotalGeral);

            
            // Every accumulator is zeroed so the state pass below starts from nothing; the grand
            // totals are already copied into drTotalGeral.
            baseCalculoICMS = new decimal(0);
            valorDebitadoICMS = new decimal(0);
            isentasICMS = new decimal(0);
            outrasICMS = new decimal(0);
            baseCalculoIPI = new decimal(0);
            valorDebitadoIPI = new decimal(0);
            isentasIPI = new decimal(0);
            outrasIPI = new decimal(0);
            valorContabil = new decimal(0);
            baseCalculoICMSGeral = new decimal(0);
            valorDebitadoICMSGeral = new decimal(0);
            isentasICMSGeral = new decimal(0);
            outrasICMSGeral = new decimal(0);
            baseCalculoIPIGeral = new decimal(0);
            valorDebitadoIPIGeral = new decimal(0);
            isentasIPIGeral = new decimal(0);
            outrasIPIGeral = new decimal(0);
            valorContabilGeral = new decimal(0);
            
            // The three collections are cleared and then filtered again, so the second pass starts
            // from fresh criteria instead of adding to those of the first query.
            periodoFiscal.Clear();
            periodoNFS.Clear();
            NotaFiscalServico.Clear();

            // Codigo para Total de Estados
            Estados estados = new Estados(brabevexPb);
            estados.SortBySigla();

            Enderecos enderecoPessoa = new Enderecos(brabevexPb);
            enderecoPessoa.FilterByEstadoEndereco(estados);

            Pessoas clientes = new Pessoas(brabevexPb);
            clientes.FilterByEnderecoPessoa(enderecoPessoa);

            // Same company and inclusive date range as the first pass, plus the client filter, and
            // with no sort calls on the invoices.
            NotaFiscalServico.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            NotaFiscalServico.FilterByClienteNota(clientes);
            if (periodoNfs != 0)
            {
                periodoFiscal.AutoID = periodoNfs;
                periodoFiscal.Load();
            }
            NotaFiscalServico.FilterByDataEmissao(">=", periodoFiscal.DataInicio);
            NotaFiscalServico.FilterByDataEmissao("<=", periodoFiscal.DataFim);

            periodoNFS.FilterByPeriodoConsiderado(periodoFiscal);
            periodoNFS.FilterByNFS(NotaFiscalServico);
            periodoNFS.LoadSet();

            // Holds the state of the current run. The empty string means no run has started, so
            // the first counted record opens a new run.
            string siglaAux = "";

            foreach (PeriodoNFS periodoNFSIterador in periodoNFS)
            {
                int number = periodoNFSIterador.NFS.Numero;
                if (periodoNFSIterador.NFS.SituacaoNota.Equals("E"))
                {
                    // ValorContabil is added before the state check below, so it counts toward the
                    // current run even for a tax entry whose state differs from siglaAux.
                    valorContabil += periodoNFSIterador.NFS.ValorContabil;
                    
                    TributacoesNFS tributacoes = periodoNFSIterador.NFS.Tributacoes;
                    tributacoes.LoadSet();
                    foreach (TributacaoNFS tributacao in tributacoes)
                    {
                        // A tax entry counts only when its invoice's client state matches the run,
                        // compared without case, or when no run is open yet; in that case this
                        // state becomes the run.
                        if (periodoNFSIterador.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla.ToUpper().Equals(siglaAux.ToUpper()) || siglaAux.Equals(""))
                        {
                            siglaAux = periodoNFSIterador.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla.ToUpper();
                            decimal valorImposto = tributacao.ValorImposto;
                            string tipo = tributacao.TributacaoTributada.ColunaLivroFiscal;

                            // Same classification as the first pass, but only the run's
                            // accumulators change and no Result rows are written.
                            if (tipo.Equals("BC"))
                            {
                                if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.ICMS.AutoID)
                                {
                                    baseCalculoICMS += tributacao.BaseCalculo;
                                    valorDebitadoICMS += valorImposto;
                                }
                                else if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.IPI.AutoID)
                                {
                                    baseCalculoIPI += tributacao.BaseCalculo;
                                    valorDebitadoIPI += valorImposto;
                                }
                            }
                            else if (tipo.Equals("IS"))
                            {
                                if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.ICMS.AutoID)
                                {
                                    isentasICMS += tributacao.BaseCalculo;
                                }
                                else if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.IPI.AutoID)
                                {
                                    isentasIPI += tributacao.BaseCalculo;
                                }
                            }
                            else if (tipo.Equals("OT"))
                            {
                                if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.ICMS.AutoID)
                                {
                                    outrasICMS += tributacao.BaseCalculo;
                                }
                                else if (tributacao.ImpostoTributado.AutoID == configEscritaFiscal.IPI.AutoID)
                                {
                                    outrasIPI += tributacao.BaseCalculo;
                                }
                            }
                        }
                    }
                }

                // Invoices not in situation "E", or with no tax entries, still open a run with
                // their client's state, so the run check below has a state to compare.
                if (siglaAux.Equals(""))
                {
                    siglaAux = periodoNFSIterador.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla.ToUpper();
                }

                // Looks ahead one record by moving the collection's cursor, then moves back in
                // both branches so the cursor returns to the current record.
                periodoNFS.MoveNext();
                // While the next record has the same state, the run goes on and nothing is
                // written. Runs are built from consecutive records, so a state that appears in two
                // separate stretches of the loaded order gets two Total rows. For example, states
                // SP, SP, RJ give one SP row summing two invoices, then one RJ row.
                if (!periodoNFS.IsAfterLast && periodoNFS.CurrentObject.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla.ToUpper().Equals(siglaAux.ToUpper()))
                {
                    periodoNFS.MovePrevious();
                    continue;
                }
                else
                {
                    periodoNFS.MovePrevious();
                    // The last record of a run, or of the whole set, writes the run's sums as one
                    // Total row keyed by state and company.
                    DataRow drTotal = dtTotal.NewRow();
                    drTotal["Estado"] = siglaAux;
                    drTotal["IdTotalResult"] = autoIdTotalEmpresa;
                    drTotal["TotalNotaBaseCalculoICMS"] = baseCalculoICMS;
                    drTotal["TotalNotaImpostoDebitadoICMS"] = valorDebitadoICMS;
                    drTotal["TotalNotaIsentasICMS"] = isentasICMS;
                    drTotal["TotalNotaOutrasICMS"] = outrasICMS;
                    drTotal["TotalNotaBaseCalculoIPI"] = baseCalculoIPI;
                    drTotal["TotalNotaImpostoDebitadoIPI"] = valorDebitadoIPI;
                    drTotal["TotalNotaIsentasIPI"] = isentasIPI;
                    drTotal["TotalNotaOutrasIPI"] = outrasIPI;
                    drTotal["TotalNotaValorContabil"] = valorContabil;
                    dtTotal.Rows.Add(drTotal);

                    // Resets the state and every run accumulator so the next record opens a new
                    // run from zero.
                    siglaAux = "";
                    baseCalculoICMS = new decimal(0);
                    valorDebitadoICMS = new decimal(0);
                    isentasICMS = new decimal(0);
                    outrasICMS = new decimal(0);
                    baseCalculoIPI = new decimal(0);
                    valorDebitadoIPI = new decimal(0);
                    isentasIPI = new decimal(0);
                    outrasIPI = new decimal(0);
                    valorContabil = new decimal(0);
                }
            }

            // With no invoices, Result would be empty, so one row holding only the company AutoId
            // is added; the table then always has at least one row carrying the company key.
            if (dtResult.Rows.Count == 0)
            {
                DataRow drResult = dtResult.NewRow();
                drResult["AutoId"] = autoIdTotalEmpresa;

                dtResult.Rows.Add(drResult);
            }

            // Tables are added in a fixed order, Result, Total, TotalGeral, Empresa, and each also
            // carries the name it was created with.
            ds.Tables.Add(dtResult);
            ds.Tables.Add(dtTotal);
            ds.Tables.Add(dtTotalGeral);
            ds.Tables.Add(dtEmpresa);

            return ds;
        }
        #endregion
    }
}
