/*
 * Builds report data sets of ICMS or IPI tax entries for the current company's notes in one fiscal
 * period. Each method loads two note sets for the period, entry notes (NFE) and service notes
 * (NFS), and filters both to situation "E". It then walks each set in turn and fills five
 * DataTables: one header row for the company, one row per note, and one row per matching tax
 * entry. A shared flag lets whichever loop runs first write the single company row. Per-side
 * running totals, which are never reset between notes, are stamped onto each note row.
 */
using System;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using System.Data;
namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal: BrabevexControlSv
    {
        /// <summary>
        /// Filters tax entries three ways: by the configured ICMS tax id, by tributacaoNF, and by
        /// agrupValor, which is compared with the CFOP's grouping id. Passing 0 for either
        /// tributacaoNF or agrupValor turns that filter off. The detail rows show the grouping's
        /// code and description, not the CFOP's own.
        /// </summary>
        public DataSet TotaisTipoTributacaoICMSAnaliticoAgrupTrib(int periodoEntrada,int agrupValor, int tributacaoNF)
        {
            // These totals are declared once for the whole call, so they carry over from note to
            // note within each side rather than starting again at zero per note.
            decimal baseCalcEntrada = 0;
            decimal valorImpEntrada = 0;
            decimal baseCalcSaida = 0;
            decimal valorImpSaida = 0;
            // The period object is given to the NFE period filter below even when periodoEntrada
            // is 0, in which case it is never loaded.
            PeriodosNFE ePeriodosNFE = new PeriodosNFE(this.brabevexPb);
            PeriodoFiscal ePeriodoFiscal= new PeriodoFiscal(this.brabevexPb);
            NfeEFs eNfeEfs = new NfeEFs(this.brabevexPb);
            eNfeEfs.FilterByFiltroEmpresa(this.ctrlEmpresa.EmpresaCorrente);
            // Only notes whose situation equals "E" are read. The service-note query below applies
            // the same restriction.
            eNfeEfs.FilterBySituacaoNota("E");
            // Three sort keys are added in this order: entry date, BrabevexRgDt, number. They give
            // the order in which Result rows are emitted.
            eNfeEfs.SortByDataEntrada();
            eNfeEfs.SortByBrabevexRgDt();
            eNfeEfs.SortByNumero();
            // A non-zero periodoEntrada loads that period, scoped to the current company, before
            // it is used as a filter.
            if (periodoEntrada != 0)
            {
                ePeriodoFiscal.FiltroEmpresa = this.ctrlEmpresa.EmpresaCorrente;
                ePeriodoFiscal.AutoID = periodoEntrada;
                ePeriodoFiscal.Load();
            }
            // The period filter and the filtered NFE query are both attached before LoadSet, so
            // the loaded set holds only this company's "E" notes in the period.
            ePeriodosNFE.FilterByPeriodoConsiderado(ePeriodoFiscal);
            ePeriodosNFE.FilterByNFE(eNfeEfs);
            ePeriodosNFE.LoadSet();

            //Início das notasFiscais do tipo Serviços
            PeriodosNFS ePeriodosNFS = new PeriodosNFS(this.brabevexPb);
            // The service side uses its own PeriodoFiscal instance, loaded with the same id and
            // company as the entry side.
            PeriodoFiscal ePeriodoFiscal2 = new PeriodoFiscal(this.brabevexPb);
            NfsEFs eNfsEfs = new NfsEFs(this.brabevexPb);
            eNfsEfs.FilterByFiltroEmpresa(this.ctrlEmpresa.EmpresaCorrente);
            eNfsEfs.FilterBySituacaoNota("E");
            // Service notes are sorted by emission date and then number, with no BrabevexRgDt key.
            eNfsEfs.SortByDataEmissao();
            eNfsEfs.SortByNumero();
            if (periodoEntrada != 0)
            {
                ePeriodoFiscal2.FiltroEmpresa = this.ctrlEmpresa.EmpresaCorrente;
                ePeriodoFiscal2.AutoID = periodoEntrada;
                ePeriodoFiscal2.Load();
            }
            ePeriodosNFS.FilterByPeriodoConsiderado(ePeriodoFiscal2);
            ePeriodosNFS.FilterByNFS(eNfsEfs);
            ePeriodosNFS.LoadSet();
            //Fim das notasFiscais do tipo Serviço

            DataSet dataSetResult = new DataSet();
            // Columns added by name alone get the default string type, so decimals and ids are
            // stored in these tables as text.
            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("AutoId");
            dtResult.Columns.Add("Numero");
            dtResult.Columns.Add("CodFornecedor");
            dtResult.Columns.Add("DescFornecedor");
            dtResult.Columns.Add("DataRec");
            dtResult.Columns.Add("BaseCalculo");
            dtResult.Columns.Add("ValorImposto");
            dtResult.Columns.Add("IdTributacoes");

            // Holds at most one row, written by whichever loop meets a note first. The Filial
            // column is added but never assigned.
            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("AutoId");
            dtEmpresa.Columns.Add("Firma");
            dtEmpresa.Columns.Add("InscricaoEstadual");
            dtEmpresa.Columns.Add("Folha");
            dtEmpresa.Columns.Add("Filial");
            dtEmpresa.Columns.Add("CNPJ");
            dtEmpresa.Columns.Add("MesPeriodo");

            

            // One row per matching entry-side tax entry. IdTributacoes matches the Result row of
            // the note it came from.
            DataTable dtTributacoes = new DataTable("TributacoesEntrada");

            dtTributacoes.Columns.Add("AutoId");

            dtTributacoes.Columns.Add("Codigo");
            dtTributacoes.Columns.Add("Descricao");
            dtTributacoes.Columns.Add("Tributacao");
            dtTributacoes.Columns.Add("BaseCalculo");
            dtTributacoes.Columns.Add("ValorImposto");
            dtTributacoes.Columns.Add("IdTributacoes");


            // One row per service note, the output-side counterpart of Result.
            DataTable dtSaida = new DataTable("Saida");
            dtSaida.Columns.Add("AutoId");
            dtSaida.Columns.Add("NumeroSaida");
            dtSaida.Columns.Add("UFSaida");
            dtSaida.Columns.Add("DataEmissaoSaida");
            dtSaida.Columns.Add("BaseCalculoSaida");
            dtSaida.Columns.Add("ValorImpostoSaida");
            dtSaida.Columns.Add("IdTributacoesSaida");

            DataTable dtTributacoesSaida = new DataTable("TributacoesSaida");
            dtTributacoesSaida.Columns.Add("AutoId");
            dtTributacoesSaida.Columns.Add("CodigoSaida");
            dtTributacoesSaida.Columns.Add("DescricaoSaida");
            dtTributacoesSaida.Columns.Add("TributacaoSaida");
            dtTributacoesSaida.Columns.Add("BaseCalculoSaida");
            dtTributacoesSaida.Columns.Add("ValorImpostoSaida");
            dtTributacoesSaida.Columns.Add("IdTributacoesSaida");

            // The first loaded configuration supplies the ICMS tax id that every tax entry below
            // is compared against.
            ConfiguracoesEscritaFiscal eConfiguracoesEscritaFiscal = new ConfiguracoesEscritaFiscal(this.brabevexPb);
            eConfiguracoesEscritaFiscal.LoadSet();
            ConfiguracaoEscritaFiscal eConfiguracaoEscritaFiscal = eConfiguracoesEscritaFiscal.CurrentObject;
            // Both flags are shared by the two loops. If no entry notes load, the service loop
            // writes the company row instead; if neither set has notes, Empresa stays empty.
            int empresaOK = 0;
            int idEmpresaAntes = 0;

            foreach (PeriodoNFE ePeriodoNFE in ePeriodosNFE)
            {
                // Runs on the first entry note only. Company data is taken from that note's
                // FiltroEmpresa, on the assumption that every loaded note belongs to the current
                // company.
                if (empresaOK == 0)
                {
                    DataRow drEmpresa = dtEmpresa.NewRow();
                    idEmpresaAntes = ePeriodoNFE.NFE.FiltroEmpresa.AutoId;
                    drEmpresa["AutoId"] = idEmpresaAntes;
                    string FirmaEmpresa = ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.RazaoSocial;
                    // Falls back to Nome only on an exactly empty RazaoSocial. A null value is not
                    // equal to String.Empty and is kept as is.
                    if (FirmaEmpresa == String.Empty)
                        FirmaEmpresa = ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.Nome;

                    drEmpresa["Firma"] = FirmaEmpresa;
                    drEmpresa["InscricaoEstadual"] = ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.InscrEstadual;
                    drEmpresa["Folha"] = "";
                    drEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.CNP);
                    // Produces a range such as "01/03/2024 a 31/03/2024". In a custom format the
                    // "/" is the current culture's date separator.
                    drEmpresa["MesPeriodo"] = ePeriodoNFE.PeriodoConsiderado.DataInicio.ToString("dd/MM/yyyy") + " a " + ePeriodoNFE.PeriodoConsiderado.DataFim.ToString("dd/MM/yyyy");
                    dtEmpresa.Rows.Add(drEmpresa);
                    empresaOK = 1;
                }
                DataRow drResult = dtResult.NewRow();
                // The row is attached first and filled afterwards. Its reference stays live, so
                // later assignments, including the totals after the inner loop, still land in the
                // table.
                dtResult.Rows.Add(drResult);
                drResult["AutoId"] = idEmpresaAntes;
                drResult["Numero"] = this.RetornaSemPonto(Convert.ToString(ePeriodoNFE.NFE.Numero));
                drResult["CodFornecedor"] = ePeriodoNFE.NFE.FornecedorNota.Codigo;
                drResult["DescFornecedor"] = ePeriodoNFE.NFE.FornecedorNota.PessoaCredor.Nome;
                drResult["DataRec"] =  ePeriodoNFE.NFE.DataEmissao.ToString("dd/MM/yyyy");
                // The period-note link id is used as the key, and each tax row of this note gets
                // the same value, so the report can relate TributacoesEntrada to Result.
                drResult["IdTributacoes"] = ePeriodoNFE.AutoID;
                foreach (TributacaoNFE eTributacaoNFE in ePeriodoNFE.NFE.Tributacoes)
                {
                    // The checks are nested. An entry is kept only if its tax is the configured
                    // ICMS, its tributação id equals tributacaoNF (or tributacaoNF is 0), and its
                    // CFOP's grouping id equals agrupValor (or agrupValor is 0).
                    if (eConfiguracaoEscritaFiscal.ICMS.AutoID == eTributacaoNFE.ImpostoTributado.AutoID)
                    {
                        if (eTributacaoNFE.TributacaoTributada.AutoID == tributacaoNF || tributacaoNF == 0)
                        {                           
                           
                            if (eTributacaoNFE.CFOPTributado.Agrupamento.AutoId == agrupValor || agrupValor == 0)
                            {
                                // The sums cover every matched entry of every earlier note as
                                // well. Example: note A matches 100/18 and note B matches 50/9, so
                                // B's Result row shows 150/27.
                                baseCalcEntrada += eTributacaoNFE.BaseCalculo;
                                valorImpEntrada += eTributacaoNFE.ValorImposto;

                                DataRow drTributacoes = dtTributacoes.NewRow();
                                dtTributacoes.Rows.Add( drTributacoes);
                                drTributacoes["AutoId"] = idEmpresaAntes;
                                // The code and description come from the CFOP's grouping, not from
                                // the CFOP itself.
                                drTributacoes["Codigo"] = eTributacaoNFE.CFOPTributado.Agrupamento.Codigo;
                                drTributacoes["Descricao"] = eTributacaoNFE.CFOPTributado.Agrupamento.Descricao;
                                drTributacoes["Tributacao"] = eTributacaoNFE.TributacaoTributada.Descricao;
                                drTributacoes["BaseCalculo"] = eTributacaoNFE.BaseCalculo;
                                drTributacoes["ValorImposto"] = eTributacaoNFE.ValorImposto;
                                drTributacoes["IdTributacoes"] = ePeriodoNFE.AutoID;
                              
                            }
                        }
                    }
                }
                // Written even when no entry matched, so a note without ICMS entries repeats the
                // previous running total; the first such note shows 0.
                drResult["BaseCalculo"] = baseCalcEntrada;
                drResult["ValorImposto"] = valorImpEntrada;
            }
            #region "Carrega os dados das NotasFiscais de Serviço"
            //Inicio NotasFiscais de Serviço   
            foreach (PeriodoNFS ePeriodoNFS in ePeriodosNFS)
            {
                // Same company-row logic as the entry loop. It runs here only when the entry set
                // produced no rows.
                if (empresaOK == 0)
                {
                    DataRow drEmpresa = dtEmpresa.NewRow();
                    idEmpresaAntes = ePeriodoNFS.NFS.FiltroEmpresa.AutoId;
                    drEmpresa["AutoId"] = idEmpresaAntes;
                    string FirmaEmpresa = ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.RazaoSocial;
                    if (FirmaEmpresa == String.Empty)
                        FirmaEmpresa = ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.Nome;

                    drEmpresa["Firma"] = FirmaEmpresa;
                    drEmpresa["InscricaoEstadual"] = ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.InscrEstadual;
                    drEmpresa["Folha"] = "";
                    drEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.CNP);
                    drEmpresa["MesPeriodo"] = ePeriodoNFS.PeriodoConsiderado.DataInicio.ToString("dd/MM/yyyy") + " a " + ePeriodoNFS.PeriodoConsiderado.DataFim.ToString("dd/MM/yyyy");
                    dtEmpresa.Rows.Add(drEmpresa);
                    empresaOK = 1;
                }

                DataRow drSaida = dtSaida.NewRow();
                dtSaida.Rows.Add(drSaida);
                drSaida["AutoId"] = idEmpresaAntes;
                drSaida["NumeroSaida"] = this.RetornaSemPonto(Convert.ToString(ePeriodoNFS.NFS.Numero));
                // The UF comes from the client's address state acronym, so each service note's
                // client needs an address with a state.
                drSaida["UFSaida"] = ePeriodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla;
                drSaida["DataEmissaoSaida"] = ePeriodoNFS.NFS.DataEmissao.ToString("dd/MM/yyyy");
                drSaida["IdTributacoesSaida"] = ePeriodoNFS.AutoID;


                foreach (TributacaoNFS eTributacaoNFS in ePeriodoNFS.NFS.Tributacoes)
                {
                    // Same three filters as the entry side: ICMS tax id, tributacaoNF (0 means
                    // any), and grouping id (0 means any).
                    if (eConfiguracaoEscritaFiscal.ICMS.AutoID == eTributacaoNFS.ImpostoTributado.AutoID)
                    {
                        if (eTributacaoNFS.TributacaoTributada.AutoID == tributacaoNF || tributacaoNF == 0)
                        {
                            if (eTributacaoNFS.CFOPTributado.Agrupamento.AutoId == agrupValor || agrupValor == 0)
                            {
                                // Service totals accumulate separately from entry totals and, like
                                // them, run across all service notes.
                                baseCalcSaida += eTributacaoNFS.BaseCalculo;
                                valorImpSaida += eTributacaoNFS.ValorImposto;
                                DataRow drTributacoesSaida = dtTributacoesSaida.NewRow();
                                dtTributacoesSaida.Rows.Add(drTributacoesSaida);
                                drTributacoesSaida["AutoId"] = idEmpresaAntes;
                                drTributacoesSaida["CodigoSaida"] = eTributacaoNFS.CFOPTributado.Agrupamento.Codigo;
                                drTributacoesSaida["DescricaoSaida"] = eTributacaoNFS.CFOPTributado.Agrupamento.Descricao;
                                drTributacoesSaida["TributacaoSaida"] = eTributacaoNFS.TributacaoTributada.Descricao;
                                drTributacoesSaida["BaseCalculoSaida"] = eTributacaoNFS.BaseCalculo;
                                drTributacoesSaida["ValorImpostoSaida"] = eTributacaoNFS.ValorImposto;
                                drTributacoesSaida["IdTributacoesSaida"] = ePeriodoNFS.AutoID;
                            }
                        }
                    }
                }
                // Each Saida row receives the cumulative service totals up to and including this
                // note.
                drSaida["BaseCalculoSaida"] = baseCalcSaida;
                drSaida["ValorImpostoSaida"] = valorImpSaida;
            }
            // FIM  NotasFiscais de Serviço
            #endregion

            dataSetResult.Tables.Add(dtResult);
            // Tables are added in the order Result, Empresa, TributacoesEntrada, Saida,
            // TributacoesSaida, and each keeps its name for lookup by the report. No DataRelations
            // are defined; AutoId and the IdTributacoes columns are the only shared keys.
            dataSetResult.Tables.Add(dtEmpresa);
            dataSetResult.Tables.Add(dtTributacoes);
            dataSetResult.Tables.Add(dtSaida);
            dataSetResult.Tables.Add(dtTributacoesSaida);
            return dataSetResult;
        }
        /// <summary>
        /// The IPI counterpart of the ICMS method. It matches the configured IPI tax id, has no
        /// tributação filter, and keys rows by the note's own AutoID rather than the period link.
        /// Its detail rows show CFOP code and description, and service emission dates are stored
        /// unformatted.
        /// </summary>
        public DataSet TotaisTipoTributacaoIPIAnalitico(int periodoEntrada, int agrupValor)
        {
            // These running totals are shared across notes on each side and are never reset, as in
            // the ICMS variant.
            decimal baseCalcEntrada = 0;
            decimal valorImpEntrada = 0;
            decimal baseCalcSaida = 0;
            decimal valorImpSaida = 0;
            PeriodosNFE ePeriodosNFE = new PeriodosNFE(this.brabevexPb);
            PeriodoFiscal ePeriodoFiscal = new PeriodoFiscal(this.brabevexPb);
            NfeEFs eNfeEfs = new NfeEFs(this.brabevexPb);
            eNfeEfs.FilterByFiltroEmpresa(this.ctrlEmpresa.EmpresaCorrente);
            eNfeEfs.FilterBySituacaoNota("E");
            eNfeEfs.SortByDataEntrada();
            eNfeEfs.SortByBrabevexRgDt();
            eNfeEfs.SortByNumero();
            // When periodoEntrada is 0 the period object is left unloaded but is still applied as
            // the filter below.
            if (periodoEntrada != 0)
            {
                ePeriodoFiscal.FiltroEmpresa = this.ctrlEmpresa.EmpresaCorrente;
                ePeriodoFiscal.AutoID = periodoEntrada;
                ePeriodoFiscal.Load();
            }
            ePeriodosNFE.FilterByPeriodoConsiderado(ePeriodoFiscal);
            ePeriodosNFE.FilterByNFE(eNfeEfs);
            ePeriodosNFE.LoadSet();

            //Início das notasFiscais do tipo Serviços
            PeriodosNFS ePeriodosNFS = new PeriodosNFS(this.brabevexPb);
            // A second period instance is loaded the same way for the service-note query.
            PeriodoFiscal ePeriodoFiscal2 = new PeriodoFiscal(this.brabevexPb);
            NfsEFs eNfsEfs = new NfsEFs(this.brabevexPb);
            eNfsEfs.FilterByFiltroEmpresa(this.ctrlEmpresa.EmpresaCorrente);
            eNfsEfs.FilterBySituacaoNota("E");
            eNfsEfs.SortByDataEmissao();
            eNfsEfs.SortByNumero();
            if (periodoEntrada != 0)
            {
                ePeriodoFiscal2.FiltroEmpresa = this.ctrlEmpresa.EmpresaCorrente;
                ePeriodoFiscal2.AutoID = periodoEntrada;
                ePeriodoFiscal2.Load();
            }
            ePeriodosNFS.FilterByPeriodoConsiderado(ePeriodoFiscal2);
            ePeriodosNFS.FilterByNFS(eNfsEfs);
            ePeriodosNFS.LoadSet();
            //Fim das notasFiscais do tipo Serviço

            DataSet dataSetResult = new DataSet();
            // The table layout matches the ICMS method, so one report definition can bind to
            // either result.
            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("AutoId");
            dtResult.Columns.Add("Numero");
            dtResult.Columns.Add("CodFornecedor");
            dtResult.Columns.Add("DescFornecedor");
            dtResult.Columns.Add("DataRec");
            dtResult.Columns.Add("BaseCalculo");
            dtResult.Columns.Add("ValorImposto");
            dtResult.Columns.Add("IdTributacoes");

            // This table gets one row at most, from the first note of either set.
            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("AutoId");
            dtEmpresa.Columns.Add("Firma");
            dtEmpresa.Columns.Add("InscricaoEstadual");
            dtEmpresa.Columns.Add("Folha");
            dtEmpresa.Columns.Add("Filial");
            dtEmpresa.Columns.Add("CNPJ");
            dtEmpresa.Columns.Add("MesPeriodo");



            DataTable dtTributacoes = new DataTable("TributacoesEntrada");

            dtTributacoes.Columns.Add("AutoId");

            dtTributacoes.Columns.Add("Codigo");
            dtTributacoes.Columns.Add("Descricao");
            dtTributacoes.Columns.Add("Tributacao");
            dtTributacoes.Columns.Add("BaseCalculo");
            dtTributacoes.Columns.Add("ValorImposto");
            dtTributacoes.Columns.Add("IdTributacoes");


            DataTable dtSaida = new DataTable("Saida");
            dtSaida.Columns.Add("AutoId");
            dtSaida.Columns.Add("NumeroSaida");
            dtSaida.Columns.Add("UFSaida");
            dtSaida.Columns.Add("DataEmissaoSaida");
            dtSaida.Columns.Add("BaseCalculoSaida");
            dtSaida.Columns.Add("ValorImpostoSaida");
            dtSaida.Columns.Add("IdTributacoesSaida");

            DataTable dtTributacoesSaida = new DataTable("TributacoesSaida");
            dtTributacoesSaida.Columns.Add("AutoId");
            dtTributacoesSaida.Columns.Add("CodigoSaida");
            dtTributacoesSaida.Columns.Add("DescricaoSaida");
            dtTributacoesSaida.Columns.Add("TributacaoSaida");
            dtTributacoesSaida.Columns.Add("BaseCalculoSaida");
            dtTributacoesSaida.Columns.Add("ValorImpostoSaida");
            dtTributacoesSaida.Columns.Add("IdTributacoesSaida");

            // The configuration's IPI id is the only tax selector in this method.
            ConfiguracoesEscritaFiscal eConfiguracoesEscritaFiscal = new ConfiguracoesEscritaFiscal(this.brabevexPb);
            eConfiguracoesEscritaFiscal.LoadSet();
            ConfiguracaoEscritaFiscal eConfiguracaoEscritaFiscal = eConfiguracoesEscritaFiscal.CurrentObject;
            // This flag and company id are shared by the entry and service loops, exactly as in
            // the ICMS method.
            int empresaOK = 0;
            int idEmpresaAntes = 0;

            foreach (PeriodoNFE ePeriodoNFE in ePeriodosNFE)
            {
                // The first entry note supplies the company header. After that the flag stops the
                // block from running again.
                if (empresaOK == 0)
                {
                    DataRow drEmpresa = dtEmpresa.NewRow();
                    idEmpresaAntes = ePeriodoNFE.NFE.FiltroEmpresa.AutoId;
                    drEmpresa["AutoId"] = idEmpresaAntes;
                    string FirmaEmpresa = ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.RazaoSocial;
                    // The Nome fallback applies only when RazaoSocial is exactly empty, not when
                    // it is null.
                    if (FirmaEmpresa == String.Empty)
                        FirmaEmpresa = ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.Nome;

                    drEmpresa["Firma"] = FirmaEmpresa;
                    drEmpresa["InscricaoEstadual"] = ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.InscrEstadual;
                    drEmpresa["Folha"] = "";
                    drEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ePeriodoNFE.NFE.FiltroEmpresa.Pessoa.CNP);
                    drEmpresa["MesPeriodo"] = ePeriodoNFE.PeriodoConsiderado.DataInicio.ToString("dd/MM/yyyy") + " a " + ePeriodoNFE.PeriodoConsiderado.DataFim.ToString("dd/MM/yyyy");
                    dtEmpresa.Rows.Add(drEmpresa);
                    empresaOK = 1;
                }
                DataRow drResult = dtResult.NewRow();
                // The row is added before it is filled. Later assignments still reach it,
                // including the totals written after the tax loop.
                dtResult.Rows.Add(drResult);
                drResult["AutoId"] = idEmpresaAntes;
                drResult["Numero"] = this.RetornaSemPonto(Convert.ToString(ePeriodoNFE.NFE.Numero));
                drResult["CodFornecedor"] = ePeriodoNFE.NFE.FornecedorNota.Codigo;
                drResult["DescFornecedor"] = ePeriodoNFE.NFE.FornecedorNota.PessoaCredor.Nome;
                drResult["DataRec"] = ePeriodoNFE.NFE.DataEmissao.ToString("dd/MM/yyyy");
                // The key here is the note's own AutoID, whereas the ICMS method uses the
                // period-link AutoID. Any report joining these rows must expect this key.
                drResult["IdTributacoes"] = ePeriodoNFE.NFE.AutoID;
                foreach (TributacaoNFE eTributacaoNFE in ePeriodoNFE.NFE.Tributacoes)
                {
                    // Only two checks apply: the tax equals the configured IPI, and the CFOP
                    // grouping equals agrupValor (0 means any). The tributação is shown but never
                    // filtered on.
                    if (eConfiguracaoEscritaFiscal.IPI.AutoID == eTributacaoNFE.ImpostoTributado.AutoID)
                    {

                        if (eTributacaoNFE.CFOPTributado.Agrupamento.AutoId == agrupValor || agrupValor == 0)
                        {
                            // The totals accumulate across notes. Example: entries of 200/20 then
                            // 80/8 on two notes leave the second Result row at 280/28.
                            baseCalcEntrada += eTributacaoNFE.BaseCalculo;
                            valorImpEntrada += eTributacaoNFE.ValorImposto;
                            DataRow drTributacoes = dtTributacoes.NewRow();
                            dtTributacoes.Rows.Add(drTributacoes);
                            drTributacoes["AutoId"] = idEmpresaAntes;
                            // The CFOP's own code goes through RetornaSemPonto before it is
                            // stored. The matching service-side line stores the code without it.
                            drTributacoes["Codigo"] = RetornaSemPonto(eTributacaoNFE.CFOPTributado.Codigo);
                            drTributacoes["Descricao"] = eTributacaoNFE.CFOPTributado.Descricao;
                            drTributacoes["Tributacao"] = eTributacaoNFE.TributacaoTributada.Descricao;
                            drTributacoes["BaseCalculo"] = eTributacaoNFE.BaseCalculo;
                            drTributacoes["ValorImposto"] = eTributacaoNFE.ValorImposto;
                            drTributacoes["IdTributacoes"] = ePeriodoNFE.NFE.AutoID;
                        }

                    }
                }
                // Written for every note, matched or not, so a note with no IPI entries shows the
                // running total reached so far.
                drResult["BaseCalculo"] = baseCalcEntrada;
                drResult["ValorImposto"] = valorImpEntrada;
            }
            #region "Carrega os dados das NotasFiscais de Serviço"
            //Inicio NotasFiscais de Serviço   
            foreach (PeriodoNFS ePeriodoNFS in ePeriodosNFS)
            {
                // The service loop writes the company row only if the entry loop saw no notes.
                if (empresaOK == 0)
                {
                    DataRow drEmpresa = dtEmpresa.NewRow();
                    idEmpresaAntes = ePeriodoNFS.NFS.FiltroEmpresa.AutoId;
                    drEmpresa["AutoId"] = idEmpresaAntes;
                    string FirmaEmpresa = ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.RazaoSocial;
                    if (FirmaEmpresa == String.Empty)
                        FirmaEmpresa = ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.Nome;

                    drEmpresa["Firma"] = FirmaEmpresa;
                    drEmpresa["InscricaoEstadual"] = ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.InscrEstadual;
                    drEmpresa["Folha"] = "";
                    drEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ePeriodoNFS.NFS.FiltroEmpresa.Pessoa.CNP);
                    drEmpresa["MesPeriodo"] = ePeriodoNFS.PeriodoConsiderado.DataInicio.ToString("dd/MM/yyyy") + " a " + ePeriodoNFS.PeriodoConsiderado.DataFim.ToString("dd/MM/yyyy");
                    dtEmpresa.Rows.Add(drEmpresa);
                    empresaOK = 1;
                }

                DataRow drSaida = dtSaida.NewRow();
                dtSaida.Rows.Add(drSaida);
                drSaida["AutoId"] = idEmpresaAntes;
                drSaida["NumeroSaida"] = this.RetornaSemPonto(Convert.ToString(ePeriodoNFS.NFS.Numero));
                // The UF requires the client note to have an address with a state.
                drSaida["UFSaida"] = ePeriodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla;
                // The DateTime is assigned directly, without the dd/MM/yyyy formatting used
                // elsewhere in this file. The column's string type receives it as is.
                drSaida["DataEmissaoSaida"] = ePeriodoNFS.NFS.DataEmissao;
                // The key is again the note's own AutoID, and the tax rows below repeat it.
                drSaida["IdTributacoesSaida"] = ePeriodoNFS.NFS.AutoID;


                foreach (TributacaoNFS eTributacaoNFS in ePeriodoNFS.NFS.Tributacoes)
                {
                    // The same IPI-plus-grouping filter as the entry side, with no tributação
                    // condition.
                    if (eConfiguracaoEscritaFiscal.IPI.AutoID == eTributacaoNFS.ImpostoTributado.AutoID)
                    {
                        if (eTributacaoNFS.CFOPTributado.Agrupamento.AutoId == agrupValor || agrupValor == 0)
                        {
                            // The service totals run across all service notes independently of the
                            // entry totals.
                            baseCalcSaida += eTributacaoNFS.BaseCalculo;
                            valorImpSaida += eTributacaoNFS.ValorImposto;
                            DataRow drTributacoesSaida = dtTributacoesSaida.NewRow();
                            dtTributacoesSaida.Rows.Add(drTributacoesSaida);
                            drTributacoesSaida["AutoId"] = idEmpresaAntes;
                            // The CFOP code is stored without passing through RetornaSemPonto.
                            drTributacoesSaida["CodigoSaida"] = eTributacaoNFS.CFOPTributado.Codigo;
                            drTributacoesSaida["DescricaoSaida"] = eTributacaoNFS.CFOPTributado.Descricao;
                            drTributacoesSaida["TributacaoSaida"] = eTributacaoNFS.TributacaoTributada.Descricao;
                            drTributacoesSaida["BaseCalculoSaida"] = eTributacaoNFS.BaseCalculo;
                            drTributacoesSaida["ValorImpostoSaida"] = eTributacaoNFS.ValorImposto;
                            drTributacoesSaida["IdTributacoesSaida"] = ePeriodoNFS.NFS.AutoID;
                        }

                    }
                }
                // Each Saida row receives the cumulative IPI service totals up to this note.
                drSaida["BaseCalculoSaida"] = baseCalcSaida;
                drSaida["ValorImpostoSaida"] = valorImpSaida;
            }
            // FIM  NotasFiscais de Serviço
            #endregion

            dataSetResult.Tables.Add(dtResult);
            // The table order and names match the ICMS method's data set.
            dataSetResult.Tables.Add(dtEmpresa);
            dataSetResult.Tables.Add(dtTributacoes);
            dataSetResult.Tables.Add(dtSaida);
            dataSetResult.Tables.Add(dtTributacoesSaida);
            return dataSetResult;
        }
    }
}
