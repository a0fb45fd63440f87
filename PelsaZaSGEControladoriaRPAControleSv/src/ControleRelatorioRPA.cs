/*
 * Builds report data sets for paid RPA records and for taxes received on documents. Most methods
 * set filters on a persistence collection, run one LoadSet, then walk the loaded objects to fill
 * DataTables. These tables are named Result, Empresa and, for receipts, Imposto, and are linked
 * either by a constant id of 1 or by the RPA's AutoId. The ctrlEmpresa field, created in the
 * constructor, supplies the current company for headers and the company scope filter. Withheld
 * taxes are put into columns by matching each tax's AutoId against the RPA configuration.
 * ObterDadosRpaDirf instead returns the loaded collection itself, and
 * ObterDadosListagemTabelaFrete keeps one row per freight table after loading.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.Controladoria.RPA.ControleSv;
using PelsaZa.SGE.Controladoria.RPA.Entidade;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv
{
    /// <summary>
    /// Report controller derived from BrabevexControlSv; the broker given to the constructor goes
    /// to the base class, and every query below runs through the inherited brabevexPb field.
    /// </summary>
    public class ControleRelatorioRPA : BrabevexControlSv
    {
        /// <summary>
        /// Company controller built once per instance; its EmpresaCorrente fills the header rows,
        /// and its ObterFiltroEmpresaComTratamentoConsolidacao turns an escopoEmpresas string into
        /// the company filter. ImprimirGuias declares a local variable with this name that hides
        /// the field inside that method.
        /// </summary>
        private ControleEmpresa ctrlEmpresa;

        public ControleRelatorioRPA(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
            // Created with the same broker argument that is handed to the base constructor.
            ctrlEmpresa = new ControleEmpresa(brabevexPbk);
        }

        /// <summary>
        /// Builds the paid-RPA listing for a date range. Table Result holds one row per RPA with
        /// its withheld taxes summed by kind, and table Empresa holds one header row with the
        /// company name, the period and which date was searched. A zero parTipoPrestador,
        /// parPrestadorServico or parReferencia disables that filter. parDataBasePesquisa and
        /// parQuebraRelatorio are compared with Equals, so matching is case-sensitive and a null
        /// value would throw.
        /// </summary>
        public DataSet RelatorioPagtosRPATipoPrestador(DateTime parDataInicio, DateTime parDataFinal, int parPrestadorServico, int parTipoPrestador, int parReferencia, string parDataBasePesquisa, string parQuebraRelatorio, string escopoEmpresas)
        {
            // The scope string becomes a company collection, and SelectCodigo narrows it to the
            // company code before it is passed to FilterByFiltroEmpresa. Both steps must happen
            // before LoadSet for the restriction to reach the query.
            Empresas filtroEmpresa = ctrlEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(escopoEmpresas);
            filtroEmpresa.SelectCodigo();

            RPAsLancadas colRPAsLancadas = new RPAsLancadas(brabevexPb);
            colRPAsLancadas.FilterByFiltroEmpresa(true, filtroEmpresa);
            // Only RPAs whose situation is "P" are listed; the receipt and the individual income
            // statement below use the same restriction.
            colRPAsLancadas.FilterBySituacao("P");
            string strDataRPAouPagamento = "";
            // Exactly "RPA" filters by the RPA date; any other value, including an empty string,
            // filters by payment date. Both bounds are inclusive. The chosen label is copied to
            // the DataBase header column so the printed report shows which date was used.
            if (parDataBasePesquisa.Equals("RPA"))
            {
                colRPAsLancadas.FilterByData(">=", parDataInicio);
                colRPAsLancadas.FilterByData("<=", parDataFinal);
                strDataRPAouPagamento = "Data do RPA";
            }
            else
            {
                colRPAsLancadas.FilterByDataPagamento(">=", parDataInicio);
                colRPAsLancadas.FilterByDataPagamento("<=", parDataFinal);
                strDataRPAouPagamento = "Data do Pagamento";
            }

            // Each optional filter loads the referenced entity by AutoId and passes the loaded
            // object to the collection filter; a value of 0 skips both the load and the filter.
            if (parTipoPrestador != 0)
            {
                TipoPrestadorServico tipoPrestador = new TipoPrestadorServico(brabevexPb);
                tipoPrestador.AutoId = parTipoPrestador;
                tipoPrestador.Load();
                colRPAsLancadas.FilterByTipoPrestador(tipoPrestador);
            }

            if (parPrestadorServico != 0)
            {
                Credor prestadorfiltro = new Credor(brabevexPb);
                prestadorfiltro.AutoId = parPrestadorServico;
                prestadorfiltro.Load();
                colRPAsLancadas.FilterByPrestadorServico(prestadorfiltro);
            }

            if (parReferencia != 0)
            {
                Natureza natureza = new Natureza(brabevexPb);
                natureza.AutoId = parReferencia;
                natureza.Load();
                colRPAsLancadas.FilterByReferencia(natureza);
            }

            // The query runs once here with every filter set above; a filter added after this call
            // would not change the loaded set.
            colRPAsLancadas.LoadSet();

            DataSet dsResult = new DataSet();

            // Columns are added by name only, so in DataTable terms they are string columns, and
            // the dates, amounts and zeros written below are stored as text.
            DataTable dtRPA = new DataTable("Result");
            dtRPA.Columns.Add("IdEmpresa");
            dtRPA.Columns.Add("PrestadorServico");
            dtRPA.Columns.Add("TipoPrestadorServico");
            dtRPA.Columns.Add("NumeroRPA");
            dtRPA.Columns.Add("DataRPA");
            dtRPA.Columns.Add("DataPagamento");
            dtRPA.Columns.Add("CodigoIR");
            dtRPA.Columns.Add("ValorBruto");
            dtRPA.Columns.Add("INSSRetido");
            dtRPA.Columns.Add("ImpostoRenda");
            dtRPA.Columns.Add("SestSenat");
            dtRPA.Columns.Add("ValorISS");
            dtRPA.Columns.Add("ValorLiquido");
            dtRPA.Columns.Add("ValorINSS");
            dtRPA.Columns.Add("PIS");
            dtRPA.Columns.Add("CPF");
            dtRPA.Columns.Add("BaseCalculoINSS");
            dtRPA.Columns.Add("BaseCalculoIRRF");
            dtRPA.Columns.Add("Profissao");
            dtRPA.Columns.Add("Natureza");
            dtRPA.Columns.Add("CBO");
            dtRPA.Columns.Add("DescricaoServico");

            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("IdEmpresa");
            dtEmpresa.Columns.Add("NomeEmpresa");
            dtEmpresa.Columns.Add("Periodo");
            dtEmpresa.Columns.Add("DataBase");

            // Single header row keyed with IdEmpresa 1. Every detail row below also gets IdEmpresa
            // 1, which is the only link between the two tables.
            DataRow drEmpresa = dtEmpresa.NewRow();
            dtEmpresa.Rows.Add(drEmpresa);
            drEmpresa["IdEmpresa"] = 1;
            drEmpresa["NomeEmpresa"] = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;
            // Both dates use the current culture's short date pattern and are joined with " A ",
            // so the period text follows the server's culture settings.
            drEmpresa["Periodo"] = parDataInicio.ToShortDateString() + " A " + parDataFinal.ToShortDateString();
            drEmpresa["DataBase"] = strDataRPAouPagamento;

            // The RPA configuration is read once, before the loop, and its tax references classify
            // the tax records of every RPA.
            ParametroRPA paramRPA = new ControleRPA(brabevexPb).ObterConfiguracaoRPA();

            foreach (RpaLancada rpaLancada in colRPAsLancadas)
            {
                // The row is attached to the table before its fields are set; values assigned
                // afterwards still land in the attached row.
                DataRow drRPA = dtRPA.NewRow();
                dtRPA.Rows.Add(drRPA);
                drRPA["IdEmpresa"] = 1;
                // Profession falls back to a single space when the person has none, rather than
                // leaving the cell empty.
                drRPA["Profissao"] = (rpaLancada.PrestadorServico.PessoaCredor.ProfissaoPessoa != null ? rpaLancada.PrestadorServico.PessoaCredor.ProfissaoPessoa.Nome : " ");

                // Devo imprimir por REFERENCIA/NATUREZA SERVICO
                if (parQuebraRelatorio.Equals("N"))
                {
                    // Whatever the break mode, the grouping text goes into the PrestadorServico
                    // column; any value other than "N" or "I" falls through to the provider's
                    // name.
                    drRPA["PrestadorServico"] = rpaLancada.Referencia.Descricao;
                }
                // Devo imprimir por COD. IR SIMPLIFICADO
                else if (parQuebraRelatorio.Equals("I"))
                {
                    drRPA["PrestadorServico"] = rpaLancada.CodigoRecolhimentoIR.Descricao;
                }
                // Devo imprimir por PRESTADOR
                else
                {
                    drRPA["PrestadorServico"] = rpaLancada.PrestadorServico.PessoaCredor.Nome;
                }

                drRPA["TipoPrestadorServico"] = rpaLancada.TipoPrestador.Descricao;
                drRPA["NumeroRPA"] = rpaLancada.Numero;
                // Both dates use the "d" standard format, the current culture's short date
                // pattern.
                drRPA["DataRPA"] = rpaLancada.Data.ToString("d");
                drRPA["DataPagamento"] = rpaLancada.DataPagamento.ToString("d");
                drRPA["CodigoIR"] = rpaLancada.CodigoRecolhimentoIR.Codigo;
                drRPA["ValorBruto"] = rpaLancada.ValorTotalServico;
                drRPA["ValorLiquido"] = rpaLancada.ValorLiquidoServico;
                // The PIS cell takes Pis unless it is exactly one space, in which case the
                // person's Inss is shown; an empty Pis is kept as it is. ReciboPagamentoAutonomo
                // and ImprimirRPAs choose the other way round and prefer Inss.
                drRPA["PIS"] = (rpaLancada.PrestadorServico.PessoaCredor.Pis != " " ? rpaLancada.PrestadorServico.PessoaCredor.Pis : rpaLancada.PrestadorServico.PessoaCredor.Inss);
                drRPA["CPF"] = rpaLancada.PrestadorServico.PessoaCredor.CNP;
                // Natureza joins the reference's short code and its description with a space,
                // while the grouping column may hold the description alone.
                drRPA["Natureza"] = rpaLancada.Referencia.CodigoReduzido + " " + rpaLancada.Referencia.Descricao;
                drRPA["CBO"] = rpaLancada.PrestadorServico.PessoaCredor.CBO;


                //Valores de impostos
                drRPA["INSSRetido"] = 0;
                // These zeros are placeholders. After the tax loop every tax column, including the
                // two base columns, is overwritten with the accumulated sums, which stay 0 for an
                // RPA without tax records.
                drRPA["ValorINSS"] = 0;
                drRPA["ValorISS"] = 0;
                drRPA["SestSenat"] = 0;
                drRPA["ImpostoRenda"] = 0;
                drRPA["DescricaoServico"] = rpaLancada.DescricaoServico;

                //Busco ValoresImpostos
                ValoresImpostos valoresImposto = new ValoresImpostos(brabevexPb);
                // One extra query per RPA loads all of its tax records, so the listing makes one
                // more round trip for each RPA it prints.
                valoresImposto.FilterByNumeroRPA(rpaLancada);
                valoresImposto.LoadSet();

                //Valores de impostos auxiliares
                decimal iNSSRetidoAux = 0;
                // Per-RPA accumulators are declared inside the loop, so they restart at zero and
                // sums never carry over from the previous RPA. Tax records whose tax matches none
                // of the five configured taxes are ignored.
                decimal iNSSAux = 0;
                decimal iSSAux = 0;
                decimal baseINSSAux = 0;
                decimal iSESTSENATAux = 0;
                decimal iIRRFAux = 0;
                decimal baseIRRFAux = 0;

                // Controle de acumulo dos valores dos impostos
                foreach (ValorImposto valorImposto in valoresImposto)
                {
                    //Verifica o tipo de imposto e faz as atribuicoes.
                    if (paramRPA.INSSRetido != null && paramRPA.INSSRetido.AutoId == valorImposto.Imposto.AutoId)
                    {
                        // Each record lands in at most one bucket, because the else-if chain stops
                        // at the first configured tax whose AutoId matches. A configuration slot
                        // left null is skipped rather than dereferenced.
                        iNSSRetidoAux += valorImposto.ValordoImposto;
                    }
                    else if (paramRPA.INSS != null && paramRPA.INSS.AutoId == valorImposto.Imposto.AutoId)
                    {
                        iNSSAux += valorImposto.ValordoImposto;
                        // Only INSS and IRRF also accumulate the base amount. For example, INSS
                        // records of 50 on base 500 and 60 on base 600 give ValorINSS 110 and
                        // BaseCalculoINSS 1100.
                        baseINSSAux += valorImposto.BaseCalculo;
                    }
                    else if (paramRPA.ISS != null && paramRPA.ISS.AutoId == valorImposto.Imposto.AutoId)
                    {
                        iSSAux += valorImposto.ValordoImposto;
                    }
                    else if (paramRPA.SESTSENAT != null && paramRPA.SESTSENAT.AutoId == valorImposto.Imposto.AutoId)
                    {
                        iSESTSENATAux += valorImposto.ValordoImposto;
                    }
                    else if (paramRPA.IRRF != null && paramRPA.IRRF.AutoId == valorImposto.Imposto.AutoId)
                    {
                        iIRRFAux += valorImposto.ValordoImposto;
                        baseIRRFAux += valorImposto.BaseCalculo;
                    }
                }

                // Sums are written after the loop, so each cell reflects every matching record of
                // this RPA.
                drRPA["INSSRetido"] = iNSSRetidoAux;
                drRPA["ValorINSS"] = iNSSAux;
                drRPA["BaseCalculoINSS"] = baseINSSAux;
                drRPA["ValorISS"] = iSSAux;
                drRPA["SestSenat"] = iSESTSENATAux;
                drRPA["ImpostoRenda"] = iIRRFAux;
                drRPA["BaseCalculoIRRF"] = baseIRRFAux;
            }

            // Tables are added as Result, then Empresa; consumers can address them by these names.
            dsResult.Tables.Add(dtRPA);
            dsResult.Tables.Add(dtEmpresa);

            return dsResult;
        }

        /// <summary>
        /// Returns the withheld INSS of one RPA as text. It returns an empty string when there is
        /// no record for the configured INSS retido tax or when that tax is not flagged
        /// DescontaServico "S". Math.Round to two places followed by the "N" format gives
        /// current-culture grouping and decimals; for example, 1234.567 becomes 1234.57 and then
        /// "1,234.57" under an en-US culture.
        /// </summary>
        public string ObterINSSRetido(int parIdRPA)
        {
            //Busco RPA
            RpaLancada rpaLancada = new RpaLancada(brabevexPb);
            rpaLancada.AutoId = parIdRPA;
            rpaLancada.Load();

            //Busco ConfiguracaoRPA
            ParametroRPA configuracaoRPA = new ParametroRPA(brabevexPb);
            // Looks up the configuration stored under the current company's code.
            configuracaoRPA.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
            if (!configuracaoRPA.Exists())
            {
                // With no configuration for the company, the object is replaced. A branch company
                // loads its parent's configuration, while a company that is not a branch keeps a
                // fresh object with nothing loaded.
                configuracaoRPA = new ParametroRPA(brabevexPb);
                if (ctrlEmpresa.EmpresaCorrente.Filial)
                {
                    configuracaoRPA.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.EmpresaPai.Codigo;
                    configuracaoRPA.Load();
                }
            }

            //Busco ValoresImpostos
            ValorImposto valoresImposto = new ValorImposto(brabevexPb);
            // The tax record is identified by the pair of this RPA and the configured INSS retido
            // tax before Exists is called.
            valoresImposto.NumeroRPA = rpaLancada;
            valoresImposto.Imposto = configuracaoRPA.INSSRetido;
            // The && short-circuits, so DescontaServico is read only when the record exists.
            if (valoresImposto.Exists() && valoresImposto.Imposto.DescontaServico.Equals("S"))
            {
                return Math.Round(valoresImposto.ValordoImposto, 2).ToString("N");
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds receipt data for one RPA id. Result carries the receipt fields, Imposto lists the
        /// taxes deducted from the service, and Empresa carries the company header. The RPA is
        /// found only when its situation is "P"; otherwise Result and Imposto have no rows, but
        /// Empresa still has its header row. Imposto rows are tied to their Result row through the
        /// IdImposto column, which both tables fill with the RPA's AutoId.
        /// </summary>
        public DataSet ReciboPagamentoAutonomo(int parIdRPA)
        {
            DataSet dsResult = new DataSet();

            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("IdEmpresa");
            dtResult.Columns.Add("Numero");
            dtResult.Columns.Add("ValorExtenso");
            dtResult.Columns.Add("Descricao");
            dtResult.Columns.Add("ValorServico");
            dtResult.Columns.Add("IdImposto");
            dtResult.Columns.Add("LiquidoReceber");
            dtResult.Columns.Add("Fornecedor");
            dtResult.Columns.Add("CGCFornecedor");
            dtResult.Columns.Add("INSS-PIS");
            dtResult.Columns.Add("Cidade");
            dtResult.Columns.Add("DataHoje");

            DataTable dtImpostos = new DataTable("Imposto");
            dtImpostos.Columns.Add("IdImposto");
            dtImpostos.Columns.Add("Imposto");
            dtImpostos.Columns.Add("Valor");

            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("IdEmpresa");
            dtEmpresa.Columns.Add("NomeEmpresa");
            dtEmpresa.Columns.Add("CGC");

            RPAsLancadas colRPAsLancadas = new RPAsLancadas(brabevexPb);
            // Filtering the collection by AutoId, instead of loading the entity, lets the "P"
            // situation test apply in the same query; the loop then handles whatever matches.
            colRPAsLancadas.FilterByAutoId(parIdRPA);
            colRPAsLancadas.FilterBySituacao("P");
            colRPAsLancadas.LoadSet();

            DataRow drEmpresa = dtEmpresa.NewRow();
            dtEmpresa.Rows.Add(drEmpresa);
            drEmpresa["IdEmpresa"] = 1;
            drEmpresa["NomeEmpresa"] = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;
            // MascararCPF_CNPJ formats the company's tax id for display; the same helper formats
            // the provider's id below.
            drEmpresa["CGC"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);
            
            foreach (RpaLancada rpaLancada in colRPAsLancadas)
            {
                DataRow drResult = dtResult.NewRow();
                dtResult.Rows.Add(drResult);
                drResult["IdEmpresa"] = 1;
                // The number is forced to six characters by InsereZeroEsquerda; for example, "42"
                // becomes "000042".
                drResult["Numero"] = InsereZeroEsquerda(rpaLancada.Numero, 6);
                drResult["Descricao"] = rpaLancada.DescricaoServico;
                drResult["ValorServico"] = rpaLancada.ValorTotalServico;
                drResult["IdImposto"] = rpaLancada.AutoId;
                drResult["Fornecedor"] = rpaLancada.PrestadorServico.PessoaCredor.Nome;
                drResult["CGCFornecedor"] = ControleFormatos.MascararCPF_CNPJ(rpaLancada.PrestadorServico.PessoaCredor.CNP);

                //Busco a pessoa do credor
                Credor credor = new Credor(brabevexPb);
                // The provider is reloaded as a Credor, and its person is reloaded as a Pessoa, so
                // that Inss and Pis are read from these loaded records.
                credor.AutoId = rpaLancada.PrestadorServico.AutoId;
                credor.Load();

                Pessoa pessoa = new Pessoa(brabevexPb);
                pessoa.AutoId = credor.PessoaCredor.AutoId;
                pessoa.Load();

                // A non-empty Inss wins, and only an empty string falls back to Pis.
                if (!pessoa.Inss.Equals(""))
                    drResult["INSS-PIS"] = pessoa.Inss;
                else
                    drResult["INSS-PIS"] = pessoa.Pis;

                // Cidade is the company's city, not the provider's. DataHoje carries the RPA's
                // payment date in the current culture's short format.
                drResult["Cidade"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Nome;
                drResult["DataHoje"] = rpaLancada.DataPagamento.ToShortDateString();

                // Relaciona os impostos
                ValoresImpostos valoresImposto = new ValoresImpostos(brabevexPb);
                valoresImposto.FilterByNumeroRPA(rpaLancada);
                valoresImposto.LoadSet();

                foreach (ValorImposto valorImposto in valoresImposto)
                {
                    // Only taxes flagged DescontaServico "S" appear on the receipt; the RPA's
                    // other tax records are not listed.
                    if (valorImposto.Imposto.DescontaServico.Equals("S"))
                    {
                        DataRow drImpostos = dtImpostos.NewRow();
                        dtImpostos.Rows.Add(drImpostos);

                        drImpostos["IdImposto"] = rpaLancada.AutoId;
                        drImpostos["Imposto"] = valorImposto.Imposto.Descricao;
                        drImpostos["Valor"] = valorImposto.ValordoImposto;
                    }
                }

                drResult["LiquidoReceber"] = rpaLancada.ValorLiquidoServico;
                // The amount in words is produced from the net value, matching LiquidoReceber
                // rather than the gross service value.
                drResult["ValorExtenso"] = ControleFormatos.FormatarExtenso(rpaLancada.ValorLiquidoServico);
            }

            dsResult.Tables.Add(dtResult);
            dsResult.Tables.Add(dtImpostos);
            dsResult.Tables.Add(dtEmpresa);

            return dsResult;
        }
        
        /// <summary>
        /// Builds a yearly income statement for individual providers from paid RPAs in the company
        /// scope. Result holds one row per RPA, not one per provider, and Empresa holds the payer
        /// header. parPrestador 0 includes every provider. parResponsavel is always loaded, and its
        /// person name goes into CredorAssinatura on each row. The year filter uses the RPA date,
        /// whereas ObterDadosRpaDirf filters by payment date.
        /// </summary>
        public DataSet InformeRendimentoPF(int parPrestador, int parAnoBase, int parResponsavel, DateTime parDataAssinatura, string escopoEmpresas)
        {
            DataSet dsResult = new DataSet();

            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("IdResultEmpresa");
            dtResult.Columns.Add("AnoCalendario");
            dtResult.Columns.Add("CPF");
            dtResult.Columns.Add("Nome");
            dtResult.Columns.Add("Natureza");
            dtResult.Columns.Add("TotalRendimento");
            dtResult.Columns.Add("ImpostoRetidoNaFonte");
            dtResult.Columns.Add("SestSenatRetido");
            dtResult.Columns.Add("INSSRetidoNaFonte");
            dtResult.Columns.Add("RendimentoNaoTributaveis");
            dtResult.Columns.Add("DataAssinatura");
            dtResult.Columns.Add("CredorAssinatura");

            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("IdResultEmpresa");
            dtEmpresa.Columns.Add("CNPJ");
            dtEmpresa.Columns.Add("RazaoSocial");
            dtEmpresa.Columns.Add("Endereco");
            dtEmpresa.Columns.Add("Cidade");
            dtEmpresa.Columns.Add("UF");
            dtEmpresa.Columns.Add("Telefone");

            //Filtro Empresa
            Empresas filtroEmpresa = ctrlEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(escopoEmpresas);
            // As in the payment listing, the company collection is narrowed to its code before it
            // serves as a filter.
            filtroEmpresa.SelectCodigo();

            RPAsLancadas colRPAsLancadas = new RPAsLancadas(brabevexPb);
            colRPAsLancadas.FilterByFiltroEmpresa(true, filtroEmpresa);
            colRPAsLancadas.FilterBySituacao("P");
            // The base year runs from 1 January to 31 December.
            DateTime dataInicial = new DateTime(parAnoBase, 1, 1);
            DateTime dataFinal = new DateTime(parAnoBase, 12, 31);
            colRPAsLancadas.FilterByData(">=", dataInicial);
            colRPAsLancadas.FilterByData("<=", dataFinal);

            //Busca o credorAssinatura do relatorio
            Credor colParResponsavel = new Credor(brabevexPb);
            // Loaded regardless of parPrestador; its PessoaCredor name is read for every row of
            // the statement.
            colParResponsavel.AutoId = parResponsavel;
            colParResponsavel.Load();

            if (parPrestador != 0)
            {
                Credor prestadorfiltro = new Credor(brabevexPb);
                prestadorfiltro.AutoId = parPrestador;
                prestadorfiltro.Load();
                colRPAsLancadas.FilterByPrestadorServico(prestadorfiltro);
            }

            colRPAsLancadas.LoadSet();

            DataRow drResultEmpresa = dtEmpresa.NewRow();
            dtEmpresa.Rows.Add(drResultEmpresa);
            drResultEmpresa["IdResultEmpresa"] = 1;
            drResultEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);
            drResultEmpresa["RazaoSocial"] = ctrlEmpresa.EmpresaCorrente.Pessoa.RazaoSocial;
            drResultEmpresa["Endereco"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Logradouro + " "
                + ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Numero + " "
                + ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Bairro;
            drResultEmpresa["Cidade"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Nome;
            drResultEmpresa["UF"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            // The three flags select which of the company's phones are returned; ImprimirGuias
            // passes a different combination for the creditor's phone.
            drResultEmpresa["Telefone"] = ctrlEmpresa.EmpresaCorrente.Pessoa.TelefonesDaPessoa(false, false, true);

            // The configuration is read once and reused for all RPAs, as in the payment listing.
            ParametroRPA configuracaoRPA = new ControleRPA(brabevexPb).ObterConfiguracaoRPA();
            foreach (RpaLancada rpaLancada in colRPAsLancadas)
            {
                DataRow drResult = dtResult.NewRow();
                dtResult.Rows.Add(drResult);
                drResult["IdResultEmpresa"] = 1;
                drResult["AnoCalendario"] = parAnoBase;
                drResult["CPF"] = ControleFormatos.MascararCPF_CNPJ(rpaLancada.PrestadorServico.PessoaCredor.CNP);
                drResult["Nome"] = rpaLancada.PrestadorServico.PessoaCredor.Nome;
                // Natureza is always blank in this statement.
                drResult["Natureza"] = "";
                drResult["DataAssinatura"] = parDataAssinatura.ToShortDateString();
                drResult["CredorAssinatura"] = colParResponsavel.PessoaCredor.Nome;

                // Taxable income is the service total times the provider type's
                // PercentBaseCalcINSS factor, and the remainder is reported as non-taxable. For
                // example, a total of 1000 with a factor of 0.2 gives TotalRendimento 200 and
                // RendimentoNaoTributaveis 800. A factor of 0 puts the whole amount in the
                // non-taxable column.
                decimal baseINSS = rpaLancada.ValorTotalServico * rpaLancada.TipoPrestador.PercentBaseCalcINSS;
                decimal rendimentoNaoTrib = rpaLancada.ValorTotalServico - baseINSS;
                drResult["TotalRendimento"] = baseINSS;
                drResult["RendimentoNaoTributaveis"] = rendimentoNaoTrib;

                // Devo montar o select de retencao de impostos (filtrar pelas configuracoes de rpa)
                ValoresImpostos valoresImposto = new ValoresImpostos(brabevexPb);
                valoresImposto.FilterByNumeroRPA(rpaLancada);
                valoresImposto.LoadSet();

                decimal imposto_Renda = 0;
                decimal inss_Retido = 0;
                decimal sestSenat_Retido = 0;

                // Controle de acumulo dos valores dos impostos
                foreach (ValorImposto valorImposto in valoresImposto)
                {
                    // Only IRRF, INSS retido and SESTSENAT are collected, tested in that order;
                    // INSS and ISS records add nothing here. The accumulators are declared inside
                    // the RPA loop, so each row starts from zero.
                    if (configuracaoRPA.IRRF != null && valorImposto.Imposto.AutoId == configuracaoRPA.IRRF.AutoId)
                            imposto_Renda += valorImposto.ValordoImposto;
                    else if (configuracaoRPA.INSSRetido != null && valorImposto.Imposto.AutoId == configuracaoRPA.INSSRetido.AutoId)
                            inss_Retido += valorImposto.ValordoImposto;
                    else if (configuracaoRPA.SESTSENAT != null && valorImposto.Imposto.AutoId == configuracaoRPA.SESTSENAT.AutoId)
                            sestSenat_Retido += valorImposto.ValordoImposto;
                }

                drResult["ImpostoRetidoNaFonte"] = imposto_Renda;
                drResult["INSSRetidoNaFonte"] = inss_Retido;
                drResult["SestSenatRetido"] = sestSenat_Retido;
            }

            dsResult.Tables.Add(dtResult);
            dsResult.Tables.Add(dtEmpresa);

            return dsResult;
        }

        /// <summary>
        /// Builds a yearly statement for legal-entity providers from received documents rather than
        /// RPAs. Each tax received on a non-cancelled document issued in parAnoBase becomes one
        /// Result row, and Empresa holds the payer header with the calendar year. parPrestador 0
        /// keeps every creditor, and parResponsavel supplies the signer's name.
        /// </summary>
        public DataSet InformeRendimentoPJ(int parPrestador, int parAnoBase, int parResponsavel, DateTime parDataAssinatura, string escopoEmpresas)
        {
            DataSet dsResult = new DataSet();

            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("IdResultEmpresa");
            dtResult.Columns.Add("CPF");
            dtResult.Columns.Add("Nome");
            dtResult.Columns.Add("Endereco");
            dtResult.Columns.Add("Natureza");
            dtResult.Columns.Add("Mes");
            dtResult.Columns.Add("Codigo");
            dtResult.Columns.Add("NaturezaRendimento");
            dtResult.Columns.Add("RendimentoBruto");
            dtResult.Columns.Add("Aliquota");
            dtResult.Columns.Add("IRRF");
            dtResult.Columns.Add("DataAssinatura");
            dtResult.Columns.Add("CredorAssinatura");

            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("IdResultEmpresa");
            dtEmpresa.Columns.Add("RazaoSocial");
            dtEmpresa.Columns.Add("CNPJ");
            dtEmpresa.Columns.Add("Endereco");
            dtEmpresa.Columns.Add("Cidade");
            dtEmpresa.Columns.Add("UF");
            dtEmpresa.Columns.Add("AnoCalendario");

            // Obtem filtro da Empresa
            Empresas filtroEmpresa = ctrlEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(escopoEmpresas);

            // Obtenho os documentos
            Documentos documentos = new Documentos(brabevexPb);
            documentos.FilterByCancelado(false);
            // Restricts documents to the company scope by joining Documento.FiltroEmpresa to the
            // Codigo of the scope companies with a left join.
            documentos.BrabevexFilterBy((short)0, "", (short)0, Documento.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN, filtroEmpresa, Empresa.Codigo_Name, (short)0);

            ImpostosRecebidos impostosRecebidos = new ImpostosRecebidos(brabevexPb);

            //Busco o credorAssinatura do relatorio
            Credor credorResponsavel = new Credor(brabevexPb);
            credorResponsavel.AutoId = parResponsavel;
            credorResponsavel.Load();

            if (parPrestador != 0)
            {
                Credor prestadorfiltro = new Credor(brabevexPb);
                prestadorfiltro.AutoId = parPrestador;
                prestadorfiltro.Load();
                documentos.FilterByCredorDocumento(prestadorfiltro);
            }

            //Obtem os documentos do ano de referencia
            DateTime dataInicial = new DateTime(parAnoBase, 1, 1);
            DateTime dataFinal = new DateTime(parAnoBase, 12, 31);
            documentos.FilterByDataEmissao(">=", dataInicial);
            documentos.FilterByDataEmissao("<=", dataFinal);

            // The documents collection acts as a sub-filter here, so the creditor and date filters
            // added to it above take effect when this LoadSet runs.
            impostosRecebidos.FilterByDocumentoRecebido(documentos);
            impostosRecebidos.LoadSet();

            DataRow drResultEmpresa = dtEmpresa.NewRow();
            dtEmpresa.Rows.Add(drResultEmpresa);
            drResultEmpresa["IdResultEmpresa"] = 1;
            drResultEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);
            drResultEmpresa["RazaoSocial"] = ctrlEmpresa.EmpresaCorrente.Pessoa.RazaoSocial;
            drResultEmpresa["Endereco"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Logradouro + " "
                + ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Numero + " "
                + ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Bairro;
            drResultEmpresa["Cidade"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Nome;
            drResultEmpresa["UF"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.EstadoEndereco.Sigla;
            drResultEmpresa["AnoCalendario"] = parAnoBase;

            foreach (ImpostoRecebido impostoRecebido in impostosRecebidos)
            {
                DataRow drResult = dtResult.NewRow();
                dtResult.Rows.Add(drResult);
                drResult["IdResultEmpresa"] = 1;
                drResult["CPF"] = ControleFormatos.MascararCPF_CNPJ(impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.CNP);
                drResult["Nome"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.Nome;
                // Natureza, Codigo and NaturezaRendimento fall back to an empty string when the
                // received tax has no collection code.
                drResult["Natureza"] = impostoRecebido.CodigoRecolhimento != null ? impostoRecebido.CodigoRecolhimento.Codigo : "";
                drResult["DataAssinatura"] = parDataAssinatura.ToShortDateString();
                drResult["CredorAssinatura"] = credorResponsavel.PessoaCredor.Nome;
                // The address, like the name and tax id above, is the document's creditor's.
                drResult["Endereco"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Logradouro + " "
                    + impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Numero + " "
                    + impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Complemento + " "
                    + impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Bairro;
                // Mes is the month number of the document's issue date, 1 to 12.
                drResult["Mes"] = impostoRecebido.DocumentoRecebido.DataEmissao.Month;
                drResult["Codigo"] = impostoRecebido.CodigoRecolhimento != null ? impostoRecebido.CodigoRecolhimento.Codigo : "";
                drResult["NaturezaRendimento"] = impostoRecebido.CodigoRecolhimento != null ? impostoRecebido.CodigoRecolhimento.Descricao : "";
                drResult["RendimentoBruto"] = impostoRecebido.DocumentoRecebido.ValorDocumento;
                // Percentual is treated as a fraction: Aliquota shows it times 100, and IRRF is
                // the document value times Percentual. For example, 0.015 on a document of 10000
                // gives Aliquota 1.5 and IRRF 150.
                drResult["Aliquota"] = impostoRecebido.Percentual * 100;
                drResult["IRRF"] = impostoRecebido.DocumentoRecebido.ValorDocumento * impostoRecebido.Percentual;
            }

            dsResult.Tables.Add(dtResult);
            dsResult.Tables.Add(dtEmpresa);

            return dsResult;
        }

        /// <summary>
        /// Pads valor on the left with zeros up to tamrequerido characters, or keeps only its first
        /// tamrequerido characters when it is longer; a value of exactly that length is returned
        /// unchanged. With 6, "42" gives "000042" and "12345678" gives "123456". A null valor
        /// throws on Length.
        /// </summary>
        private String InsereZeroEsquerda(string valor, int tamrequerido)
        {
            if (valor.Length < tamrequerido)
            {
                // One zero is prepended per missing character; for "42" and 6 the loop runs for X
                // from 2 to 5, four times.
                for (int X = valor.Length; X < tamrequerido; X++)
                {
                    valor = "0" + valor;
                }
            }
            else if (valor.Length > tamrequerido)
                valor = valor.Substring(0, tamrequerido);

            return valor;
        }

        /// <summary>
        /// Returns the loaded RPA collection itself, built as one joined query over providers,
        /// their persons, IR collection codes, provider types and tax values, with columns named by
        /// the Select aliases below. RPAs in situation "C" are left out. An ano above 0 keeps
        /// payment dates inside that year, while 0 or a negative value keeps all years. Every
        /// filter, select and sort must be registered before the final LoadSet.
        /// </summary>
        public BrabevexPersistentCollection ObterDadosRpaDirf(int ano, string escopoEmpresas)
        {
            //Obtem as configuracoes
            ParametroRPA configuracaoRpaLancada = new ControleRPA(brabevexPb).ObterConfiguracaoRPA();

            Pessoas pessoas = new Pessoas(brabevexPb);
            Credores credores = new Credores(brabevexPb);
            credores.FilterByPessoaCredor(pessoas);

            CodigosRecolhimentosIR codigosRecolhimentosIR = new CodigosRecolhimentosIR (brabevexPb);
            ValoresImpostos valoresImposto = new ValoresImpostos(brabevexPb);
            // The two FilterByImposto calls are joined with "OR": a tax value qualifies when its
            // tax is the configured IRRF or when it has no tax.
            valoresImposto.FilterByImposto(0, "", 1, "=", configuracaoRpaLancada.IRRF, 0);
            valoresImposto.FilterByImposto(0, "OR", 0, "=", null, 1);

            TiposPrestadoresServicos tiposPrestadoresServicos = new TiposPrestadoresServicos(brabevexPb);
            
            RPAsLancadas colRpaLancada = new RPAsLancadas(brabevexPb);
            colRpaLancada.FilterByPrestadorServico(credores);
            // Tax values are attached by an inner join from the RPA AutoId to
            // ValorImposto.NumeroRPA. Only RPAs with a qualifying tax value are returned, and an
            // RPA with several such values yields several rows.
            colRpaLancada.BrabevexFilterBy((short)0, "", (short)0, RpaLancada.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, valoresImposto, ValorImposto.NumeroRPA_Name, (short)0);
            // The IR code is also joined with an inner join, so RPAs without a collection code are
            // excluded.
            colRpaLancada.FilterByCodigoRecolhimentoIR(BRABEVEX_JOIN_TYPE.INNER_JOIN, codigosRecolhimentosIR);
            colRpaLancada.FilterByTipoPrestador(tiposPrestadoresServicos);
            
            //Busca as Empresas
            Empresas filtroEmpresa = ctrlEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(escopoEmpresas);
            colRpaLancada.BrabevexFilterBy((short)0, "", (short)0, RpaLancada.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN, filtroEmpresa, Empresa.Codigo_Name, (short)0);

            colRpaLancada.FilterBySituacao("!=", "C");
            if (ano > 0)
            {
                colRpaLancada.FilterByDataPagamento(">=", new DateTime(ano, 01, 01));
                colRpaLancada.FilterByDataPagamento("<=", new DateTime(ano, 12, 31));    
            }
            //Campos selects
            credores.SelectAutoId("IdCredor");
            // These aliases are the column names that callers of the returned collection read, for
            // example ImpostoRenda for the tax value and RendimentoBruto for the service total.
            valoresImposto.SelectValordoImposto("ImpostoRenda");
            pessoas.SelectCNP("CNPCredor");
            pessoas.SelectNome("NomeCredor");
            codigosRecolhimentosIR.SelectCodigo("CodigoRecolhimento");
            codigosRecolhimentosIR.SelectDescricao("DescricaoRecolhimento");
            colRpaLancada.SelectDataPagamento("Data");
            colRpaLancada.SelectValorTotalServico("RendimentoBruto");
            colRpaLancada.SelectAutoId("IdRPA");
            tiposPrestadoresServicos.SelectPercentBaseCalcIR("PercentualBCIR");
            
            //Ordenamentos
            pessoas.SortByNome(false, 1);
            // Sort positions 1 to 5 order rows by person name, CNP, creditor id, payment date and
            // IR code.
            pessoas.SortByCNP(false, 2);
            credores.SortByAutoId(false, 3);
            colRpaLancada.SortByDataPagamento(false, 4);
            codigosRecolhimentosIR.SortByCodigo(false, 5);

            // The collection is returned after loading, so callers read the selected columns from
            // it rather than from a DataSet.
            colRpaLancada.LoadSet();
            return colRpaLancada;
        }
    
        /// <summary>
        /// Lists freight tables with a current freight value. Each table is joined to its product,
        /// client and supplier along with their person names, and a freight is valid when its
        /// DataVigencia is today or earlier. Only one row per freight table is kept. A zero or
        /// negative id disables the creditor, client, material or material-group filter. Clients
        /// and creditors are limited to those linked to the company from
        /// ObterEmpresaComTratamentoFilial or to no company.
        /// </summary>
        public DataSet ObterDadosListagemTabelaFrete(int idCredor, int idCliente, int idMaterial, int idGrupoMateriais)
        {
            Pessoas pessoasClientes = new Pessoas(brabevexPb);
            Clientes clientes = new Clientes(brabevexPb);
            clientes.FilterByPessoaCliente(BRABEVEX_JOIN_TYPE.INNER_JOIN, pessoasClientes);

            Pessoas pessoasFornecedores = new Pessoas(brabevexPb);
            Credores credores = new Credores(brabevexPb);
            credores.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.INNER_JOIN, pessoasFornecedores);

            Materiais material = new Materiais(brabevexPb);

            TabelasFretes tabelasFretes = new TabelasFretes(brabevexPb);
            tabelasFretes.FilterByProduto(material);
            tabelasFretes.FilterByCliente(BRABEVEX_JOIN_TYPE.INNER_JOIN, clientes);
            tabelasFretes.FilterByFornecedor(BRABEVEX_JOIN_TYPE.INNER_JOIN, credores);

            FretesVigentes fretesVigentes = new FretesVigentes(brabevexPb);
            fretesVigentes.FilterByFrete(tabelasFretes);
            // Only freights already valid today are candidates; the choice among them for each
            // table happens after loading.
            fretesVigentes.FilterByDataVigencia("<=", DateTime.Today);

            Empresa empresa = new ControleEmpresa(brabevexPb).ObterEmpresaComTratamentoFilial();
            // The pair of calls joined with "OR" keeps creditors whose company is the current one
            // or is null; clients get the same rule below.
            credores.FilterByEmpresaCredor(0, "", 1, "=", empresa, 0);
            credores.FilterByEmpresaCredor(0, "OR", 0, "=", null, 1);

            clientes.FilterByEmpresaCliente(0, "", 1, "=", empresa, 0);
            clientes.FilterByEmpresaCliente(0, "OR", 0, "=", null, 1);

            if (idCredor > 0)
                credores.FilterByAutoId(idCredor);

            if (idCliente > 0)
                clientes.FilterByAutoId(idCliente);

            if (idMaterial > 0)
                material.FilterByAutoId(idMaterial);

            if (idGrupoMateriais > 0)
            {
                GrupoMateriais grupoMateriais = new GrupoMateriais(brabevexPb);
                // The group is loaded by id to read its Estrutura. That value, followed by %,
                // filters the groups that the materials must belong to.
                grupoMateriais.Load(idGrupoMateriais);

                GruposMateriais gruposMateriais = new GruposMateriais(brabevexPb);
                gruposMateriais.FilterByEstrutura(grupoMateriais.Estrutura + "%");
                material.FilterByGrupo(gruposMateriais);
            }

            tabelasFretes.SelectAutoId("IdTabelaFrete");
            tabelasFretes.SelectCodigo("CodigoFrete");
            material.SelectAbreviatura("Produto");
            pessoasClientes.SelectNome("Cliente");
            pessoasFornecedores.SelectNome("Fornecedor");
            fretesVigentes.SelectValor("ValorFrete");
            fretesVigentes.SelectDataVigencia("DataVigencia");
            
            tabelasFretes.SortByAutoId(false, 1);
            // Rows come sorted by freight table id first and validity date second, so the loop
            // sees all validity rows of a table together. The DataVigencia sort flag decides which
            // validity row comes first and is therefore kept.
            fretesVigentes.SortByDataVigencia(true, 2);

            fretesVigentes.LoadSet();

            // Clone copies only the column schema of the loaded table, so rows can be added
            // selectively below.
            DataTable fretesVigentesNovaTable = fretesVigentes.BrabevexObjectsTable.Clone();
            
            int id = 0;
            // A row is kept only when its IdTabelaFrete differs from the previous row's; for
            // example, ids 5, 5, 7 keep the first and third rows. ItemArray copies the row's
            // values into the new table.
            foreach (BrabevexPersistentObject tpo in fretesVigentes)
            {
                int idTabelaFrete = (int)tpo.GetSProperty("IdTabelaFrete");
                bool diferente = (idTabelaFrete != id);
                if (diferente)
                    fretesVigentesNovaTable.Rows.Add(tpo.BrabevexObjectRow.ItemArray);

                id = idTabelaFrete;
            }

            // Renamed so the caller finds the data under the same "Result" name the other reports
            // use.
            fretesVigentesNovaTable.TableName = "Result";

            DataSet dsResult = new DataSet();
            dsResult.Tables.Add(fretesVigentesNovaTable);

            return dsResult;
        }

        /// <summary>
        /// Lists every tax received on non-cancelled documents of the company, branch handling
        /// included, whose receipt date falls in the month of mesAno; the day and time of mesAno
        /// are ignored. Result has one row per received tax, whatever the tax. RecolhimentoISS uses
        /// the same layout for a single tax.
        /// </summary>
        public DataSet ImprimirGuias(DateTime mesAno)
        {
            DataSet dsResult = new DataSet();

            DataTable dtResult = new DataTable("Result");
            DataRow drResult;

            Documentos documentos = new Documentos(brabevexPb);
            // This local instance hides the ctrlEmpresa field for the rest of the method.
            ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb);
            documentos.FilterByFiltroEmpresa(ctrlEmpresa.ObterEmpresaComTratamentoFilial());

            DateTime dtInicial = new DateTime(mesAno.Year, mesAno.Month, 1);
            // The month runs from day 1 to DateTime.DaysInMonth, for example 29 for February of a
            // leap year and 30 for April; both bounds are inclusive.
            DateTime dtFinal = new DateTime(mesAno.Year, mesAno.Month, DateTime.DaysInMonth(mesAno.Year, mesAno.Month));
            
            // Unlike the other reports, these columns are typed, so valor keeps a decimal rather
            // than text.
            dtResult.Columns.Add("codRecolhimento", System.Type.GetType("System.String"));
            dtResult.Columns.Add("mesAno", System.Type.GetType("System.String"));
            dtResult.Columns.Add("numeroNota", System.Type.GetType("System.String"));
            dtResult.Columns.Add("cgc", System.Type.GetType("System.String"));
            dtResult.Columns.Add("razaoSocial", System.Type.GetType("System.String"));
            dtResult.Columns.Add("endereco", System.Type.GetType("System.String"));
            dtResult.Columns.Add("telefone", System.Type.GetType("System.String"));
            dtResult.Columns.Add("valor", System.Type.GetType("System.Decimal"));
            
            documentos.FilterByDataRecebimentoDocto(">=", dtInicial);
            documentos.FilterByDataRecebimentoDocto("<=", dtFinal);
            documentos.FilterByCancelado(false);

            // Obtem todos os impostos recebidos do documentos selecionados
            ImpostosRecebidos impostosRecebidos = new ImpostosRecebidos(brabevexPb);
            // All document filters must be set before this LoadSet, because documentos only acts
            // as a sub-filter of the received taxes.
            impostosRecebidos.FilterByDocumentoRecebido(documentos);
            impostosRecebidos.LoadSet();

            foreach (ImpostoRecebido impostoRecebido in impostosRecebidos)
            {
                drResult = dtResult.NewRow();

                drResult["codRecolhimento"] = impostoRecebido.CodigoRecolhimento == null ? "" : impostoRecebido.CodigoRecolhimento.Codigo;
                // In a custom format string "/" stands for the culture's date separator, so the
                // text is month and year joined by that separator.
                drResult["mesAno"] = mesAno.ToString("MM/yyyy");
                drResult["numeroNota"] = impostoRecebido.DocumentoRecebido.NumeroDocumento;
                drResult["cgc"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.CNP;
                drResult["razaoSocial"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.RazaoSocial;

                // Address parts are joined with commas and no spaces, so an empty part still
                // leaves its comma in place.
                drResult["endereco"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Logradouro
                    + "," + impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Numero
                    + "," + impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Complemento;

                drResult["telefone"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.TelefonesDaPessoa(true, false, false);
                drResult["valor"] = impostoRecebido.Valor;
                // Here the row is added to the table only after all of its fields are filled.
                dtResult.Rows.Add(drResult);
            }

            dsResult.Tables.Add(dtResult);

            return dsResult;
        }

        /// <summary>
        /// Lists, for the month of mesAno, the received taxes of non-cancelled documents whose
        /// ImpostoFonte is the one set in the payables configuration, using the same layout as
        /// ImprimirGuias. When the configuration has no ImpostoFonte, the method returns null
        /// rather than an empty DataSet, so callers must check for null.
        /// </summary>
        public DataSet RecolhimentoISS(DateTime mesAno)
        {
            DataSet dsResult = new DataSet();

            DataTable dtResult = new DataTable("Result");
            DataRow drResult;
            
            Documentos documentos = new Documentos(brabevexPb);
            DateTime dtInicial = new DateTime(mesAno.Year, mesAno.Month, 1);
            DateTime dtFinal = new DateTime(mesAno.Year, mesAno.Month, DateTime.DaysInMonth(mesAno.Year, mesAno.Month));

            dtResult.Columns.Add("codRecolhimento", System.Type.GetType("System.String"));
            dtResult.Columns.Add("mesAno", System.Type.GetType("System.String"));
            dtResult.Columns.Add("numeroNota", System.Type.GetType("System.String"));
            dtResult.Columns.Add("cgc", System.Type.GetType("System.String"));
            dtResult.Columns.Add("razaoSocial", System.Type.GetType("System.String"));
            dtResult.Columns.Add("endereco", System.Type.GetType("System.String"));
            dtResult.Columns.Add("telefone", System.Type.GetType("System.String"));
            dtResult.Columns.Add("valor", System.Type.GetType("System.Decimal"));

            documentos.FilterByDataRecebimentoDocto(">=", dtInicial);
            documentos.FilterByDataRecebimentoDocto("<=", dtFinal);
            documentos.FilterByCancelado(false);

            // Obtem configuracoes de imposto
            ConfiguracaoContasPagar configPagar = new ConfiguracaoContasPagar(brabevexPb);
            // The payables configuration is loaded without an id; its Imposto.ImpostoFonte decides
            // which tax is listed.
            configPagar.Load();

            if (configPagar.Imposto.ImpostoFonte != null)
            {
                // Obtenbo o ISS
                ImpostosRecebidos impostosRecebidos = new ImpostosRecebidos(brabevexPb);
                impostosRecebidos.FilterByDocumentoRecebido(documentos);
                // Received taxes are narrowed to the configured source tax before loading, on top
                // of the month and cancellation filters applied through documentos.
                impostosRecebidos.FilterByImpostoFonte(configPagar.Imposto.ImpostoFonte);
                impostosRecebidos.LoadSet();

                foreach (ImpostoRecebido impostoRecebido in impostosRecebidos)
                {
                    drResult = dtResult.NewRow();

                    drResult["codRecolhimento"] = impostoRecebido.CodigoRecolhimento == null ? "" : impostoRecebido.CodigoRecolhimento.Codigo;
                    drResult["mesAno"] = mesAno.ToString("MM/yyyy");
                    drResult["numeroNota"] = impostoRecebido.DocumentoRecebido.NumeroDocumento;
                    drResult["cgc"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.CNP;
                    drResult["razaoSocial"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.RazaoSocial;

                    drResult["endereco"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Logradouro
                        + "," + impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Numero
                        + "," + impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.EnderecoPessoa.Complemento;

                    drResult["telefone"] = impostoRecebido.DocumentoRecebido.CredorDocumento.PessoaCredor.TelefonesDaPessoa(true, false, false);
                    drResult["valor"] = impostoRecebido.Valor;
                    dtResult.Rows.Add(drResult);
                }
            }
            else
            {
                return null;
            }

            dsResult.Tables.Add(dtResult);

            return dsResult;
        }

        /// <summary>
        /// Builds receipt data for every paid RPA of a processing period; the id given is loaded as
        /// a PeriodoProcessamentoRPA, not as an RPA. The tables match ReciboPagamentoAutonomo, plus
        /// an INSSRetido column holding the text from ObterINSSRetido: a formatted amount or an
        /// empty string.
        /// </summary>
        public DataSet ImprimirRPAs(int parIdRPA)
        {
            DataSet dsResult = new DataSet();

            DataTable dtResult = new DataTable("Result");
            dtResult.Columns.Add("IdEmpresa");
            dtResult.Columns.Add("Numero");
            dtResult.Columns.Add("ValorExtenso");
            dtResult.Columns.Add("Descricao");
            dtResult.Columns.Add("ValorServico");
            dtResult.Columns.Add("IdImposto");
            dtResult.Columns.Add("LiquidoReceber");
            dtResult.Columns.Add("Fornecedor");
            dtResult.Columns.Add("CGCFornecedor");
            dtResult.Columns.Add("INSS-PIS");
            dtResult.Columns.Add("INSSRetido");
            dtResult.Columns.Add("Cidade");
            dtResult.Columns.Add("DataHoje");

            DataTable dtImpostos = new DataTable("Imposto");
            dtImpostos.Columns.Add("IdImposto");
            dtImpostos.Columns.Add("Imposto");
            dtImpostos.Columns.Add("Valor");

            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("IdEmpresa");
            dtEmpresa.Columns.Add("NomeEmpresa");
            dtEmpresa.Columns.Add("CGC");

            //Busca o periodo de RPA
            PeriodoProcessamentoRPA periodoRpa = new PeriodoProcessamentoRPA(brabevexPb);
            periodoRpa.Load(parIdRPA);

            // A second controller on the same broker is used only to call ObterINSSRetido, which
            // reloads the RPA, the configuration and the tax record for each row.
            ControleRelatorioRPA ctrlRelatorioRPA = new ControleRelatorioRPA(brabevexPb);

            //Busca os RPAs de determinado periodo
            RPAsLancadas colRPAsLancadas = new RPAsLancadas(brabevexPb);
            // All RPAs of the period in situation "P" are loaded in one query.
            colRPAsLancadas.FilterByPeriodoProcessamentoRPA(periodoRpa);
            colRPAsLancadas.FilterBySituacao("P");
            colRPAsLancadas.LoadSet();

            DataRow drEmpresa = dtEmpresa.NewRow();
            dtEmpresa.Rows.Add(drEmpresa);
            drEmpresa["IdEmpresa"] = 1;
            drEmpresa["NomeEmpresa"] = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;
            drEmpresa["CGC"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);

            foreach (RpaLancada rpaLancada in colRPAsLancadas)
            {
                DataRow drResult = dtResult.NewRow();
                dtResult.Rows.Add(drResult);
                drResult["IdEmpresa"] = 1;
                drResult["Numero"] = InsereZeroEsquerda(rpaLancada.Numero, 6);
                drResult["Descricao"] = rpaLancada.DescricaoServico;
                drResult["ValorServico"] = rpaLancada.ValorTotalServico;
                drResult["IdImposto"] = rpaLancada.AutoId;
                drResult["Fornecedor"] = rpaLancada.PrestadorServico.PessoaCredor.Nome;
                drResult["CGCFornecedor"] = ControleFormatos.MascararCPF_CNPJ(rpaLancada.PrestadorServico.PessoaCredor.CNP);
                // INSSRetido is empty when the RPA has no record for the configured INSS retido
                // tax or when that tax is not deducted from the service.
                drResult["INSSRetido"] = ctrlRelatorioRPA.ObterINSSRetido(rpaLancada.AutoId);

                //busca a pessoa do credor
                Credor credor = new Credor(brabevexPb);
                credor.AutoId = rpaLancada.PrestadorServico.AutoId;
                credor.Load();

                Pessoa pessoa = new Pessoa(brabevexPb);
                pessoa.AutoId = credor.PessoaCredor.AutoId;
                pessoa.Load();

                // Same Inss-first choice as the single receipt: Pis is used only when Inss is an
                // empty string.
                if (!pessoa.Inss.Equals(""))
                    drResult["INSS-PIS"] = pessoa.Inss;
                else
                    drResult["INSS-PIS"] = pessoa.Pis;

                drResult["Cidade"] = ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Nome;
                drResult["DataHoje"] = rpaLancada.DataPagamento.ToShortDateString();

                //relacionando os impostos
                ValoresImpostos valoresImposto = new ValoresImpostos(brabevexPb);
                valoresImposto.FilterByNumeroRPA(rpaLancada);
                valoresImposto.LoadSet();

                foreach (ValorImposto valorImposto in valoresImposto)
                {
                    if (valorImposto.Imposto.DescontaServico.Equals("S"))
                    {
                        DataRow drImpostos = dtImpostos.NewRow();
                        dtImpostos.Rows.Add(drImpostos);

                        drImpostos["IdImposto"] = rpaLancada.AutoId;
                        drImpostos["Imposto"] = valorImposto.Imposto.Descricao;
                        drImpostos["Valor"] = valorImposto.ValordoImposto;
                    }
                }

                drResult["LiquidoReceber"] = rpaLancada.ValorLiquidoServico;
                // Amount in words is built from the net value, as in ReciboPagamentoAutonomo.
                drResult["ValorExtenso"] = ControleFormatos.FormatarExtenso(rpaLancada.ValorLiquidoServico);
            }

            // Table order and names match ReciboPagamentoAutonomo, so consumers can read both
            // results the same way.
            dsResult.Tables.Add(dtResult);
            dsResult.Tables.Add(dtImpostos);
            dsResult.Tables.Add(dtEmpresa);

            return dsResult;
        }
    }
}
