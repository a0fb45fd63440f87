/*
 * Builds the analytic ICMS totals report, grouped by tax treatment, for one fiscal period and
 * returns it as a DataSet. TotaisTipoTributacaoICMSAnalitico reads the ICMS tax id from the loaded
 * fiscal configuration. It then fetches entry-invoice tax rows and exit-invoice tax rows through
 * query helpers such as ObterDadosSaidaTotaisTipoTributacaoICMSAnalitico, and writes one row per
 * tax line into a single table, marking each row with EhEntrada. For an open invoice, only its
 * first tax line carries the accounting value, so the invoice total appears once.
 * TotaisTipoTributacaoICMSAnalitico_ORIGINAL builds the report by walking invoice object graphs
 * and fills five separate tables that share the company AutoId.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
	public partial class ControleRelatorioEscritaFiscal
		: BrabevexControlSv
	{
        /// <summary>
        /// Método que retorna informações sobre tributações do tipo NFS (saída)
        /// </summary>
        /// <param name="periodo">Período fiscal</param>
        /// <param name="idICMS">Identificador do imposto ICMS</param>
        /// <param name="idTributacao">Identificador da tributação (0 para todas)</param>
        /// <returns>Coleção de impostos</returns>
        private TributacoesNFS ObterDadosSaidaTotaisTipoTributacaoICMSAnalitico(PeriodoFiscal periodo, int idICMS, int idTributacao)
        {
            // The query is built as a graph of linked collections. The company is joined to its
            // person, the client person to its address and state, and invoices to client, company
            // and period. Tax lines are joined to CFOP, invoice, tax and treatment. The filter
            // values set further down apply to these already-linked collections.
            Pessoas pessoa = new Pessoas(this.brabevexPb);
            Empresas empresa = new Empresas(this.brabevexPb);
            empresa.FilterByPessoa(pessoa);

            Estados estadoCliente = new Estados(this.brabevexPb);
            
            Enderecos enderecoPessoaCliente = new Enderecos(this.brabevexPb);
            enderecoPessoaCliente.FilterByEstadoEndereco(estadoCliente);

            Pessoas credorCliente = new Pessoas(this.brabevexPb);
            credorCliente.FilterByEnderecoPessoa(enderecoPessoaCliente);

            PeriodosNFS pNFS = new PeriodosNFS(this.brabevexPb);

            NfsEFs nfs = new NfsEFs(this.brabevexPb);
            nfs.FilterByClienteNota(credorCliente);
            nfs.FilterByFiltroEmpresa(empresa);
            // Only invoices in situation "E" are kept.
            nfs.FilterBySituacaoNota("E");
            // This inner join links NfsEF.AutoID to PeriodoNFS.NFS, so an invoice with no period
            // link is dropped from the result.
            nfs.BrabevexFilterBy((short)0, "", (short)0, NfsEF.AutoID_Name, "=", Brabevex.Server.Persistence.Sql.BRABEVEX_JOIN_TYPE.INNER_JOIN, pNFS, PeriodoNFS.NFS_Name, (short)0);
            // Sorting by emission date and then number fixes the row order. The caller's running
            // exit totals depend on this order, and so does which tax line of an open invoice
            // counts as its first.
            nfs.SortByDataEmissao();
            nfs.SortByNumero();

            CFOps CFOP = new CFOps(this.brabevexPb);

            ImpostosEF imposto = new ImpostosEF(this.brabevexPb);

            Tributacoes tributacao = new Tributacoes(this.brabevexPb);

            TributacoesNFS TributacoesNFS1 = new TributacoesNFS(this.brabevexPb);
            TributacoesNFS1.FilterByCFOPTributado(CFOP);
            TributacoesNFS1.FilterByNFSTributada(nfs);
            TributacoesNFS1.FilterByImpostoTributado(imposto);
            TributacoesNFS1.FilterByTributacaoTributada(tributacao);

            pNFS.FilterByPeriodoConsiderado(periodo);

            // Limits the result to the company currently selected in ctrlEmpresa.
            empresa.FilterByAutoId(ctrlEmpresa.EmpresaCorrente.AutoId);
            imposto.FilterByAutoID(idICMS);
            // A value of 0 or below leaves the treatment unfiltered, so every ICMS treatment is
            // returned.
            if (idTributacao > 0)
            {
                tributacao.FilterByAutoID(idTributacao);
            }

            // These aliases are the names the report builder reads back through LerString,
            // LerInteiro, LerBoolean, LerDecimal and LerData. Renaming one here without changing
            // the reader leaves that column unread.
            CFOP.SelectCodigo("CFOpCodigo");
            CFOP.SelectDescricao("CFOpDescricao");

            empresa.SelectAutoId("IdEmpresa");
            estadoCliente.SelectSigla("ClienteUF");
            imposto.SelectAutoID("ImpostoAutoId");
            nfs.SelectAutoID("NFAutoId");
            nfs.SelectDataEmissao("NFDataEmissao");
            nfs.SelectFechamentoNota("NFFechamento");
            nfs.SelectNumero("NFNumero");
            nfs.SelectValorContabil("NFValorContabil");
            pessoa.SelectInscrEstadual("InscrEstadualEmpresa");
            pessoa.SelectNome("NomeEmpresa");
            pessoa.SelectRazaoSocial("RazaoSocialEmpresa");
            pessoa.SelectCNP("CNPJEmpresa");
            credorCliente.SelectNome("FornecedorNome");
            // Base and tax value are selected without an alias. The caller reads them through the
            // BaseCalculo and ValorImposto properties instead of by name.
            TributacoesNFS1.SelectBaseCalculo();
            TributacoesNFS1.SelectValorImposto();
            tributacao.SelectAutoID("TributacaoAutoId");
            tributacao.SelectDescricao("TributacaoDescricao");

            // LoadSet runs the query, and the returned collection is enumerated by the caller as
            // TributacaoNFS rows.
            TributacoesNFS1.LoadSet();
            return TributacoesNFS1;
        }

        /// <summary>
        /// Retorna a tabela de totais totais por tipo de tributação.
        /// </summary>
        /// <param name="periodoEntrada">Filtro</param>
        /// <param name="idTributacao">Identificador da tributação (0 para todas)</param>
        /// <returns>DataSet com a tabela de totais</returns>
        public DataSet TotaisTipoTributacaoICMSAnalitico(int periodoEntrada, int idTributacao)
        {
            // The table layout comes from DefinirTabelaTotaisTipoTributacaoICMSAnalitico. Every
            // column name written below must exist there, or the DataRow indexer throws.
            DataTable dt = this.DefinirTabelaTotaisTipoTributacaoICMSAnalitico();
            ConfiguracoesEscritaFiscal confEF = new ConfiguracoesEscritaFiscal(this.brabevexPb);
            // The CurrentObject of the loaded configuration supplies the ICMS tax id. That id
            // filters both the entry query and the exit query.
            confEF.LoadSet();
            ConfiguracaoEscritaFiscal CurrConfEF = confEF.CurrentObject;
            PeriodoFiscal period = new PeriodoFiscal(this.brabevexPb);
            period.Load(periodoEntrada);
            // Entry rows are fetched first, so all entry rows come before any exit row in the
            // table.
            TributacoesNFE tribEntradas = ObterDadosEntradaTotaisTipoTributacaoICMSAnalitico(period, CurrConfEF.ICMS.AutoID, idTributacao);
            decimal baseCalculo = new decimal(0);
            decimal valorImposto = new decimal(0);

            // Holds the ids of open entry invoices already seen. When HashSet.Add returns false,
            // the invoice is a repeat.
            HashSet<int> notasEntrada = new HashSet<int>();
            foreach (TributacaoNFE tributainte in tribEntradas)
            {
                int fecharNota = 0;
                // fecharNota is set for every row, but only the first row of an open invoice shows
                // its accounting value in TributacaoBaseCalculo. Later rows of that invoice show 0.
                if (!this.LerBoolean(tributainte, "NFFechamento"))
                {
                    fecharNota = 1;
                }
                int idNf = this.LerInteiro(tributainte, "NFAutoId");
                // Example for an open invoice 15 with three tax lines: the first Add succeeds,
                // fecharNota stays 1 and the row gets NFValorContabil. The next two Add calls
                // fail, set fecharNota to 2 and give 0. Closed invoices never reach the set and
                // keep their own BaseCalculo.
                if (fecharNota == 1 && !notasEntrada.Add(idNf))
                {
                    fecharNota = 2;
                }
                DataRow dr = dt.NewRow();
                dr["Numero"] = this.LerInteiro(tributainte, "NFNumero");
                dr["CodFornecedor"] = this.LerInteiro(tributainte, "FornecedorCodigo"); ;
                dr["DescFornecedor"] = this.LerString(tributainte, "FornecedorNome");
                dr["Data"] = this.LerData(tributainte, "NFDataEmissao");
                dr["IdNF"] = idNf;
                dr["EhEntrada"] = true;
                // The row is added to the table before its tax fields are filled. The assignments
                // that follow still land on this same row.
                dt.Rows.Add(dr);

                // These are overwritten on each row, not summed. As a result, BaseCalculo and
                // ValorImposto on an entry row equal that row's own tax line values.
                baseCalculo = tributainte.BaseCalculo;
                valorImposto = tributainte.ValorImposto;
                dr["TributacaoCodigo"] = this.LerString(tributainte, "CFOpCodigo");
                dr["TributacaoDescricao"] = this.LerString(tributainte, "CFOpDescricao");
                dr["Tributacao"] = this.LerString(tributainte, "TributacaoDescricao");
                if (fecharNota == 0)
                {
                    dr["TributacaoBaseCalculo"] = tributainte.BaseCalculo;
                }
                else if (fecharNota == 1)
                {
                    dr["TributacaoBaseCalculo"] = this.LerDecimal(tributainte, "NFValorContabil");
                    fecharNota = 2;
                }
                else
                {
                    dr["TributacaoBaseCalculo"] = 0;
                }
                dr["TributacaoValorImposto"] = tributainte.ValorImposto;
                dr["BaseCalculo"] = baseCalculo;
                dr["ValorImposto"] = valorImposto;
            }

            // Running totals over every exit row of the period. They are never reset per invoice.
            decimal baseCalculoS = new decimal(0);
            decimal valorImpostoS = new decimal(0);

            TributacoesNFS tribSaidas = this.ObterDadosSaidaTotaisTipoTributacaoICMSAnalitico(period, CurrConfEF.ICMS.AutoID, idTributacao);
            // The exit side uses its own set, so an entry invoice and an exit invoice with the
            // same AutoId do not affect each other's first-line handling.
            HashSet<int> notasSaida = new HashSet<int>();
            foreach (TributacaoNFS tributasaida in tribSaidas)
            {
                int fecharNota = 0;
                if (!this.LerBoolean(tributasaida, "NFFechamento"))
                {
                    fecharNota = 1;
                }
                int idNf = this.LerInteiro(tributasaida, "NFAutoId");
                if (fecharNota == 1 && !notasSaida.Add(idNf))
                {
                    fecharNota = 2;
                }
                DataRow dr = dt.NewRow();
                dr["Numero"] = this.LerInteiro(tributasaida, "NFNumero");
                // Exit rows carry the client's state and leave CodFornecedor and DescFornecedor
                // unset. EhEntrada false marks them as exits.
                dr["UF"] = this.LerString(tributasaida, "ClienteUF");
                dr["Data"] = this.LerData(tributasaida, "NFDataEmissao");
                dr["IdNF"] = idNf;
                dr["EhEntrada"] = false;
                dt.Rows.Add(dr);

                // Example: exit rows with bases 100 and 250 get BaseCalculo 100 and then 350. The
                // last exit row therefore holds the period total.
                baseCalculoS = baseCalculoS + tributasaida.BaseCalculo;
                valorImpostoS = valorImpostoS + tributasaida.ValorImposto;
                dr["TributacaoCodigo"] = this.LerString(tributasaida, "CFOpCodigo");
                dr["TributacaoDescricao"] = this.LerString(tributasaida, "CFOpDescricao");
                dr["Tributacao"] = this.LerString(tributasaida, "TributacaoDescricao");
                if (fecharNota == 0)
                {
                    dr["TributacaoBaseCalculo"] = tributasaida.BaseCalculo;
                }
                else if (fecharNota == 1)
                {
                    // The same first-line rule as for entries: an open exit invoice shows its
                    // accounting value once and 0 on its later lines.
                    dr["TributacaoBaseCalculo"] = this.LerDecimal(tributasaida, "NFValorContabil");
                    fecharNota = 2;
                }
                else
                {
                    dr["TributacaoBaseCalculo"] = 0;
                }
                dr["TributacaoValorImposto"] = tributasaida.ValorImposto;
                dr["BaseCalculo"] = baseCalculoS;
                dr["ValorImposto"] = valorImpostoS;
            }

            // The returned DataSet holds this one table, with entry rows and exit rows mixed and
            // told apart by EhEntrada.
            DataSet retorno = new DataSet();
            retorno.Tables.Add(dt);
            return retorno;
        }

        /// <summary>
        /// Retorna a tabela de totais totais por tipo de tributação.
        /// </summary>
        /// <param name="periodoEntrada">Filtro</param>
        /// <param name="tributacaoValor">Identificador da tributação (0 para todas)</param>
        /// <returns>DataSet com as tabelas do relatório</returns>
        public DataSet TotaisTipoTributacaoICMSAnalitico_ORIGINAL(int periodoEntrada, int tributacaoValor)
        {
            decimal baseCalculo = new decimal(0);
            decimal valorImposto = new decimal(0);

            decimal baseCalculoS = new decimal(0);
            decimal valorImpostoS = new decimal(0);

            // Entry invoices of the current company in situation "E" are ordered by entry date,
            // registration date and number. They are loaded through their period links.
            PeriodosNFE pNFE = new PeriodosNFE(this.brabevexPb);
            NfeEFs nfe = new NfeEFs(this.brabevexPb);
            nfe.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            nfe.FilterBySituacaoNota("E");
            nfe.SortByDataEntrada();
            nfe.SortByBrabevexRgDt();
            nfe.SortByNumero();

            PeriodoFiscal periodo = new PeriodoFiscal(this.brabevexPb);
            // When periodoEntrada is 0, the PeriodoFiscal goes to the filter without being loaded.
            if (periodoEntrada != 0)
            {
                periodo.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente;
                periodo.AutoID = periodoEntrada;
                periodo.Load();
            }
            pNFE.FilterByPeriodoConsiderado(periodo);
            pNFE.FilterByNFE(nfe);
            pNFE.LoadSet();

            // The exit side is built the same way, with its own PeriodoFiscal instance.
            PeriodosNFS pNFS = new PeriodosNFS(this.brabevexPb);
            PeriodoFiscal periodos = new PeriodoFiscal(this.brabevexPb);
            NfsEFs nfs = new NfsEFs(this.brabevexPb);
            nfs.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            nfs.FilterBySituacaoNota("E");
            nfs.SortByDataEmissao();
            nfs.SortByNumero();
            if (periodoEntrada != 0)
            {
                periodos.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente;
                periodos.AutoID = periodoEntrada;
                periodos.Load();
            }
            pNFS.FilterByPeriodoConsiderado(periodos);
            pNFS.FilterByNFS(nfs);
            pNFS.LoadSet();

            DataSet ds = new DataSet();

            // "Result" holds one row per entry invoice and "TributacoesEntrada" one row per
            // matching ICMS line. "Saida" and "TributacoesSaida" do the same for exit invoices,
            // and "Empresa" holds the header.
            DataTable dt = new DataTable("Result");
            dt.Columns.Add("AutoId");
            dt.Columns.Add("Numero");
            dt.Columns.Add("CodFornecedor");
            dt.Columns.Add("DescFornecedor");
            dt.Columns.Add("DataRec");
            dt.Columns.Add("BaseCalculo");
            dt.Columns.Add("ValorImposto");
            dt.Columns.Add("IdTributacoes");

            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("AutoId");
            dtEmpresa.Columns.Add("Firma");
            dtEmpresa.Columns.Add("InscricaoEstadual");
            dtEmpresa.Columns.Add("Folha");
            dtEmpresa.Columns.Add("Filial");
            dtEmpresa.Columns.Add("CNPJ");
            dtEmpresa.Columns.Add("MesPeriodo");

            DataTable dtEntrada = new DataTable("TributacoesEntrada");
            dtEntrada.Columns.Add("AutoId");
            dtEntrada.Columns.Add("Codigo");
            dtEntrada.Columns.Add("Descricao");
            dtEntrada.Columns.Add("Tributacao");
            dtEntrada.Columns.Add("BaseCalculo");
            dtEntrada.Columns.Add("ValorImposto");
            dtEntrada.Columns.Add("IdTributacoes");


            DataTable dt2 = new DataTable("Saida");
            dt2.Columns.Add("AutoId");
            dt2.Columns.Add("NumeroSaida");
            dt2.Columns.Add("UFSaida");
            dt2.Columns.Add("DataEmissaoSaida");
            dt2.Columns.Add("BaseCalculoSaida");
            dt2.Columns.Add("ValorImpostoSaida");
            dt2.Columns.Add("IdTributacoesSaida");

            DataTable dtSaida = new DataTable("TributacoesSaida");
            dtSaida.Columns.Add("AutoId");
            dtSaida.Columns.Add("CodigoSaida");
            dtSaida.Columns.Add("DescricaoSaida");
            dtSaida.Columns.Add("TributacaoSaida");
            dtSaida.Columns.Add("BaseCalculoSaida");
            dtSaida.Columns.Add("ValorImpostoSaida");
            dtSaida.Columns.Add("IdTributacoesSaida");

            ConfiguracoesEscritaFiscal confEF = new ConfiguracoesEscritaFiscal(this.brabevexPb);
            confEF.LoadSet();
            ConfiguracaoEscritaFiscal CurrConfEF = confEF.CurrentObject;

            // num records whether the header row has been written. AutoId keeps that company id
            // and is stamped on the rows of all five tables.
            int num = 0;
            int AutoId = 0;
            foreach (PeriodoNFE pnfe in pNFE)
            {
                // The header comes from the first entry invoice, or from the first exit invoice
                // when there are no entries. With no invoices at all, the Empresa table stays
                // empty.
                if (num == 0)
                {
                    DataRow drEmp = dtEmpresa.NewRow();
                    AutoId = pnfe.NFE.FiltroEmpresa.AutoId;
                    drEmp["AutoId"] = AutoId;
                    String nomeEnt = pnfe.NFE.FiltroEmpresa.Pessoa.RazaoSocial;

                    // Falls back to the person's name when the razão social is empty.
                    if (nomeEnt == string.Empty)
                    {
                        nomeEnt = pnfe.NFE.FiltroEmpresa.Pessoa.Nome;
                    }

                    drEmp["Firma"] = nomeEnt;
                    drEmp["InscricaoEstadual"] = pnfe.NFE.FiltroEmpresa.Pessoa.InscrEstadual;
                    drEmp["Folha"] = "";
                    drEmp["CNPJ"] = PelsaZa.OfficeManager.ControleGn.ControleFormatos.MascararCPF_CNPJ(pnfe.NFE.FiltroEmpresa.Pessoa.CNP);
                    // The period range is written as "dd/MM/yyyy a dd/MM/yyyy" from the period's
                    // start and end dates.
                    drEmp["MesPeriodo"] = pnfe.PeriodoConsiderado.DataInicio.ToString("dd/MM/yyyy") + " a " + pnfe.PeriodoConsiderado.DataFim.ToString("dd/MM/yyyy");
                    dtEmpresa.Rows.Add(drEmp);
                    num = 1;
                }
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);

                dr["AutoId"] = AutoId;
                dr["Numero"] = this.RetornaSemPonto(Convert.ToString(pnfe.NFE.Numero));
                dr["CodFornecedor"] = pnfe.NFE.FornecedorNota.Codigo;
                dr["DescFornecedor"] = pnfe.NFE.FornecedorNota.PessoaCredor.Nome;
                dr["DataRec"] = pnfe.NFE.DataEmissao.ToString("dd/MM/yyyy");
                dr["IdTributacoes"] = pnfe.NFE.AutoID;

                // Here fecharNota spans the whole invoice, so for an open invoice only its first
                // matching ICMS line gets ValorContabil. Example: an open invoice with
                // ValorContabil 1000 and lines with bases 600 and 400 gives line rows of 1000 and
                // 0. The invoice row shows 1000, the sum of 600 and 400.
                int fecharNota = 0;
                if (!pnfe.NFE.FechamentoNota)
                {
                    fecharNota = 1;
                }

                baseCalculo = 0;
                valorImposto = 0;
                foreach (TributacaoNFE tribEnt in pnfe.NFE.Tributacoes)
                {
                    // Only ICMS lines count. With tributacaoValor 0 any treatment matches;
                    // otherwise only lines of that treatment id match.
                    if (CurrConfEF.ICMS.AutoID == tribEnt.ImpostoTributado.AutoID)
                    {
                        if (tribEnt.TributacaoTributada.AutoID == tributacaoValor || tributacaoValor == 0)
                        {
                            baseCalculo = baseCalculo + tribEnt.BaseCalculo;
                            valorImposto = valorImposto + tribEnt.ValorImposto;
                            DataRow drEnt = dtEntrada.NewRow();
                            dtEntrada.Rows.Add(drEnt);

                            drEnt["AutoId"] = AutoId;
                            drEnt["Codigo"] = this.RetornaSemPonto(tribEnt.CFOPTributado.Codigo);
                            drEnt["Descricao"] = tribEnt.CFOPTributado.Descricao;
                            drEnt["Tributacao"] = tribEnt.TributacaoTributada.Descricao;
                            if (fecharNota == 0)
                            {
                                drEnt["BaseCalculo"] = tribEnt.BaseCalculo;
                            }
                            else if (fecharNota == 1)
                            {
                                // The accounting value replaces the line's own base, and the later
                                // lines of this invoice get 0.
                                drEnt["BaseCalculo"] = pnfe.NFE.ValorContabil;
                                fecharNota = 2;
                            }
                            else
                            {
                                drEnt["BaseCalculo"] = 0;
                            }
                            drEnt["ValorImposto"] = tribEnt.ValorImposto;
                            drEnt["IdTributacoes"] = pnfe.NFE.AutoID;
                        }
                    }
                }

                // baseCalculo and valorImposto are reset per invoice and hold the sum of its
                // matching entries.
                dr["BaseCalculo"] = baseCalculo;
                dr["ValorImposto"] = valorImposto;
            }

            foreach (PeriodoNFS pnfs in pNFS)
            {
                if (num == 0)
                {
                    DataRow drEmp = dtEmpresa.NewRow();
                    AutoId = pnfs.NFS.FiltroEmpresa.AutoId;
                    drEmp["AutoId"] = AutoId;
                    String nomeSai = pnfs.NFS.FiltroEmpresa.Pessoa.RazaoSocial;

                    if (nomeSai == string.Empty)
                    {
                        nomeSai = pnfs.NFS.FiltroEmpresa.Pessoa.Nome;
                    }

                    drEmp["Firma"] = nomeSai;
                    drEmp["InscricaoEstadual"] = pnfs.NFS.FiltroEmpresa.Pessoa.InscrEstadual;
                    drEmp["Folha"] = "";
                    drEmp["CNPJ"] = PelsaZa.OfficeManager.ControleGn.ControleFormatos.MascararCPF_CNPJ(pnfs.NFS.FiltroEmpresa.Pessoa.CNP);
                    drEmp["MesPeriodo"] = pnfs.PeriodoConsiderado.DataInicio.ToString("dd/MM/yyyy") + " a " + pnfs.PeriodoConsiderado.DataFim.ToString("dd/MM/yyyy");
                    dtEmpresa.Rows.Add(drEmp);
                    num = 1;
                }
                DataRow dr2 = dt2.NewRow();
                dt2.Rows.Add(dr2);

                dr2["AutoId"] = AutoId;
                dr2["NumeroSaida"] = this.RetornaSemPonto(Convert.ToString(pnfs.NFS.Numero));
                dr2["UFSaida"] = pnfs.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla;
                dr2["DataEmissaoSaida"] = pnfs.NFS.DataEmissao.ToString("dd/MM/yyyy");
                dr2["IdTributacoesSaida"] = pnfs.NFS.AutoID;

                // Same per-invoice first-line rule as on the entry side.
                int fecharNota = 0;
                if (!pnfs.NFS.FechamentoNota)
                {
                    fecharNota = 1;
                }

                foreach (TributacaoNFS tribSai in pnfs.NFS.Tributacoes)
                {
                    // The same ICMS and treatment filter as for entries.
                    if (CurrConfEF.ICMS.AutoID == tribSai.ImpostoTributado.AutoID)
                    {
                        if (tribSai.TributacaoTributada.AutoID == tributacaoValor || tributacaoValor == 0)
                        {
                            // These totals are not reset per invoice, so each Saida row gets a
                            // running total over all exit invoices so far. Example: invoices with
                            // bases 100 and 250 give 100 and then 350.
                            baseCalculoS = baseCalculoS + tribSai.BaseCalculo;
                            valorImpostoS = valorImpostoS + tribSai.ValorImposto;
                            DataRow drSai = dtSaida.NewRow();
                            dtSaida.Rows.Add(drSai);

                            drSai["AutoId"] = AutoId;
                            drSai["CodigoSaida"] = tribSai.CFOPTributado.Codigo;
                            drSai["DescricaoSaida"] = tribSai.CFOPTributado.Descricao;
                            drSai["TributacaoSaida"] = tribSai.TributacaoTributada.Descricao;

                            if (fecharNota == 0)
                            {
                                drSai["BaseCalculoSaida"] = tribSai.BaseCalculo;
                            }
                            else if (fecharNota == 1)
                            {
                                drSai["BaseCalculoSaida"] = pnfs.NFS.ValorContabil;
                                fecharNota = 2;
                            }
                            else
                            {
                                drSai["BaseCalculoSaida"] = 0;
                            }
                            drSai["ValorImpostoSaida"] = tribSai.ValorImposto;
                            drSai["IdTributacoesSaida"] = pnfs.NFS.AutoID;
                        }

                    }
                }
                dr2["BaseCalculoSaida"] = baseCalculoS;
                dr2["ValorImpostoSaida"] = valorImpostoS;
            }
            // The tables are added in this order: Result, Empresa, TributacoesEntrada, Saida,
            // TributacoesSaida.
            ds.Tables.Add(dt);
            ds.Tables.Add(dtEmpresa);
            ds.Tables.Add(dtEntrada);
            ds.Tables.Add(dt2);
            ds.Tables.Add(dtSaida);
            return ds;
        }
	}
}
