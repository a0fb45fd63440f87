/*
 * Builds two report data sets for the current company's fiscal book. FornecedorEntrada lists one
 * row per purchased material item on entry notes of a processed fiscal period. The list can be
 * narrowed to one supplier, one material, or a material group with its descendants. damef totals
 * the ICMS taxation of entry (NFe) and exit (NFS) notes of a processed period into one row per
 * CFOP, state, taxation and direction. It uses a primary-key lookup to merge entries that share
 * those values. Both methods return a DataSet whose first table is "Result" and whose second,
 * "Empresa", holds a single header row with the company name, CNPJ and the period range as text.
 */
using System;
using PelsaZa.OfficeManager.ControleGn;
using Brabevex.Server.EventHandlers;
using Brabevex.Server;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Context;
using System.Data;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;
using PelsaZa.SGE.Siderurgia;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {
        //Busca das Notas
        public DataSet FornecedorEntrada(int parPeriodoFiscal, int parFornecedor, int parMaterial, int parGrupoMateriais)
        {
            // Loads the period by id, restricted to the current company and to periods already
            // processed. CurrentObject below is read as this period, so its DataInicio and DataFim
            // bound every note filter.
            PeriodosFiscais periodosFiscais = new PeriodosFiscais(brabevexPb);
            periodosFiscais.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            periodosFiscais.FilterByAutoID(parPeriodoFiscal);
            periodosFiscais.FilterByProcessado("=", true);
            periodosFiscais.LoadSet();

            // Entry notes are selected by their entry date, inclusive at both ends, not by their
            // issue date.
            NfeEFs nfes = new NfeEFs(brabevexPb);
            nfes.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            nfes.FilterByDataEntrada(">=", periodosFiscais.CurrentObject.DataInicio);
            nfes.FilterByDataEntrada("<=", periodosFiscais.CurrentObject.DataFim);

            Credor credor = new Credor(brabevexPb);
            // A supplier id of 0 means no supplier filter. Otherwise the credor is loaded first so
            // the filter receives an entity rather than an id.
            if (parFornecedor != 0)
            {
                credor.AutoId = parFornecedor;
                credor.Load();
                nfes.FilterByFornecedorNota(credor);
            }

            // Sort keys are entry date, then BrabevexRgDt, then note number.
            nfes.SortByDataEntrada();
            nfes.SortByBrabevexRgDt();
            nfes.SortByNumero();

            // Links between the period and the filtered notes. The loop below walks these links
            // and reaches each note through PeriodoNFE.NFE.
            PeriodosNFE periodosNFE = new PeriodosNFE(brabevexPb);
            periodosNFE.FilterByPeriodoConsiderado(periodosFiscais.CurrentObject);
            periodosNFE.FilterByNFE(nfes);
            periodosNFE.LoadSet();

            DataSet retorno = new DataSet();

            // Columns added without a type hold strings, so every column here is a string except
            // DataEntrada, which is a DateTime.
            DataTable resultado = new DataTable("Result");
            resultado.Columns.Add("idCredor");
            resultado.Columns.Add("NomeCredor");
            resultado.Columns.Add("idEmpresa");
            resultado.Columns.Add("Data");
            resultado.Columns.Add("Numero");
            resultado.Columns.Add("InscricaoEstadual");
            resultado.Columns.Add("Quantidade");
            resultado.Columns.Add("ValorTotal");
            resultado.Columns.Add("NomeMaterial");
            resultado.Columns.Add("DataEntrada", typeof(DateTime));

            // Single header row for the report. MesPeriodo is the period start and end dates in
            // dd/MM/yyyy joined by " a ".
            DataTable dt = new DataTable("Empresa");
            dt.Columns.Add("AutoId");
            dt.Columns.Add("NomeEmpresa");
            dt.Columns.Add("CNPJ");
            dt.Columns.Add("MesPeriodo");
            DataRow dr = dt.NewRow();
            int idEmpresa = ctrlEmpresa.EmpresaCorrente.AutoId;
            dr["AutoId"] = idEmpresa;
            string nomeEmpresa = ctrlEmpresa.EmpresaCorrente.Pessoa.RazaoSocial;
            // RazaoSocial falls back to Nome only when it is exactly the empty string.
            if (nomeEmpresa == string.Empty)
            {
                nomeEmpresa = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;
            }
            dr["NomeEmpresa"] = nomeEmpresa;
            // The document number is stored masked here, whereas damef stores CNP unformatted.
            dr["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);
            dr["MesPeriodo"] = periodosFiscais.CurrentObject.DataInicio.ToString("dd/MM/yyyy") + " a " + periodosFiscais.CurrentObject.DataFim.ToString("dd/MM/yyyy");
            dt.Rows.Add(dr);

            // The empty group collection is replaced by the group and its descendants only when a
            // group id is given.
            GruposMateriais grupos = new GruposMateriais(brabevexPb);
            if (parGrupoMateriais != 0)
            {
                ControleGrupoMaterial ctrlGrupoMaterial = new ControleGrupoMaterial(brabevexPb);
                grupos = ctrlGrupoMaterial.ObterFiltroGrupoComDescendentes(parGrupoMateriais);
            }

            // Material filters combine. With both ids set, a material must match the id and belong
            // to the group set. With both at 0, the collection loads with no filter at all.
            Materiais materiais = new Materiais(brabevexPb);
            if (parMaterial != 0)
                materiais.FilterByAutoId(parMaterial);
            if (parGrupoMateriais != 0)
                materiais.FilterByGrupo(grupos);

            materiais.LoadSet();

            foreach (PeriodoNFE periodoNFE in periodosNFE)
            {
                // Items are loaded per note and restricted to the materials loaded above, so a
                // note with no matching item adds no rows.
                ItensNFEProdutoEF itensNfe = new ItensNFEProdutoEF(brabevexPb);
                itensNfe.FilterByNFEItem(periodoNFE.NFE);
                itensNfe.FilterByMaterialItem(materiais);
                itensNfe.LoadSet();
                if (itensNfe.HasObjects)
                {
                    foreach (ItemNFEProdutoEF itemNfe in itensNfe)
                    {
                        // The row is added before its fields are set, which works because the same
                        // DataRow object is then filled in place. Each item produces exactly one
                        // row.
                        DataRow linha = resultado.NewRow();
                        resultado.Rows.Add(linha);
                        linha["IdCredor"] = periodoNFE.NFE.FornecedorNota.PessoaCredor.AutoId;
                        linha["NomeCredor"] = periodoNFE.NFE.FornecedorNota.PessoaCredor.Nome;
                        linha["idEmpresa"] = idEmpresa;
                        // Issue date goes out as a dd/MM/yyyy string, while entry date keeps its
                        // DateTime value in the typed column.
                        linha["Data"] = periodoNFE.NFE.DataEmissao.ToString("dd/MM/yyyy");
                        linha["DataEntrada"] = periodoNFE.NFE.DataEntrada;
                        linha["Numero"] = periodoNFE.NFE.Numero;
                        linha["InscricaoEstadual"] = periodoNFE.NFE.FornecedorNota.PessoaCredor.InscrEstadual;
                        linha["Quantidade"] = itemNfe.Quantidade;
                        linha["ValorTotal"] = itemNfe.ValorTotal;
                        linha["NomeMaterial"] = itemNfe.MaterialItem.Descricao;
                    }
                }
            }

            // Callers rely on this order: index 0 is Result and index 1 is Empresa.
            retorno.Tables.Add(resultado);
            retorno.Tables.Add(dt);

            return retorno;
        }

        //----
        //Metodos de busca para o DAMEF.
        //----
        public DataSet damef(int idPeriodo)
        {
            // The period is loaded by id alone, without the company filter used in
            // FornecedorEntrada.
            PeriodoFiscal periodoModelo = new PeriodoFiscal(brabevexPb);
            periodoModelo.AutoID = idPeriodo;
            periodoModelo.Load();
            // An unprocessed period stops the report: the error is raised on Thread.Exception and
            // then thrown as an Exception carrying its full description.
            if (!periodoModelo.Processado)
            {
                Thread.Exception.Raise("c-EscritaFiscal", 2, "O período não está processado! Para processar, favor clicar no menu 'Movimentações e Processamentos', e escolher a opção 'Processar Período'");
                throw new Exception( Thread.Exception.FullDescription);
            }

            DateTime dataInicio = periodoModelo.DataInicio;
            DateTime dataFim = periodoModelo.DataFim;
            // Entry notes with situation E are taken by entry date. Exit notes below are taken by
            // issue date. Both are inclusive at the period bounds.
            NfeEFs nfes = new NfeEFs(brabevexPb);
            nfes.FilterByFiltroEmpresa( ctrlEmpresa.EmpresaCorrente );
            nfes.FilterBySituacaoNota("E");
            nfes.FilterByDataEntrada( ">=" , dataInicio);
            nfes.FilterByDataEntrada("<=", dataFim);

            NfsEFs nfss = new NfsEFs(brabevexPb);
            nfss.FilterByFiltroEmpresa( ctrlEmpresa.EmpresaCorrente );
            nfss.FilterBySituacaoNota("E");
            nfss.FilterByDataEmissao( ">=" , dataInicio);
            nfss.FilterByDataEmissao("<=", dataFim);
           
            // Both note sets are narrowed to the notes linked to this period through the period
            // link tables.
            PeriodosNFE periodosNFE = new PeriodosNFE(brabevexPb);
            periodosNFE.FilterByPeriodoConsiderado( periodoModelo );
            periodosNFE.FilterByNFE(nfes);
            periodosNFE.LoadSet();

            PeriodosNFS periodosNFS = new PeriodosNFS(brabevexPb);
            periodosNFS.FilterByPeriodoConsiderado(periodoModelo);
            periodosNFS.FilterByNFS( nfss );
            periodosNFS.LoadSet();

            DataSet retorno = new DataSet();

            // All columns are untyped, so amounts are stored as strings and read back with
            // Convert.ToDecimal whenever they are accumulated.
            DataTable resultado = new DataTable("Result");
            resultado.Columns.Add("IdNota");
            resultado.Columns.Add("EntradaSaida");
            resultado.Columns.Add("InicioCFOP");
            resultado.Columns.Add("CFOP");
            resultado.Columns.Add("ValorContabil");
            resultado.Columns.Add("BaseCalculo");
            resultado.Columns.Add("ValorICMS");
            resultado.Columns.Add("OperacaoSemCreditoICMS");
            resultado.Columns.Add("Estado");
            resultado.Columns.Add("Tributacao");
            resultado.Columns.Add("IdEmpresa");
            resultado.Columns.Add("NomeCampo");

            // The composite key makes each combination of CFOP, state, taxation and direction a
            // single row. Rows.Find on this key decides whether a taxation entry creates a row or
            // adds to an existing one. Adding a second row with the same key would throw a
            // constraint exception.
            resultado.PrimaryKey = new DataColumn[] { resultado.Columns["CFOP"], resultado.Columns["Estado"], resultado.Columns["Tributacao"],
                resultado.Columns["EntradaSaida"] };

            DataTable dt = new DataTable("Empresa");
            dt.Columns.Add("IdEmpresa");
            dt.Columns.Add("Nome");
            dt.Columns.Add("InscricaoEstadual");
            dt.Columns.Add("CNPJ");
            dt.Columns.Add("MesPeriodo");
            // Header row, added before it is filled. IdEmpresa here is the company Codigo, not the
            // AutoId used in FornecedorEntrada.
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            dr["IdEmpresa"] = ctrlEmpresa.EmpresaCorrente.Codigo;
            string nomeEmpresa = ctrlEmpresa.EmpresaCorrente.Pessoa.RazaoSocial;
            if (nomeEmpresa == string.Empty)
            {
                nomeEmpresa = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;
            }
            dr["Nome"] = nomeEmpresa;
            dr["InscricaoEstadual"] = ctrlEmpresa.EmpresaCorrente.Pessoa.InscrEstadual;
            dr["CNPJ"] = ctrlEmpresa.EmpresaCorrente.Pessoa.CNP;
            dr["MesPeriodo"] = dataInicio.ToString("dd/MM/yyyy") + " a " + dataFim.ToString("dd/MM/yyyy");

            // The company's fiscal configuration supplies the ICMS tax used to filter note
            // taxations. If no configuration exists, the report is aborted before any note
            // taxation is read.
            ConfiguracaoEscritaFiscal configuracaoEscritaFiscal = new ConfiguracaoEscritaFiscal(this.brabevexPb);
            configuracaoEscritaFiscal.Empresa = ctrlEmpresa.EmpresaCorrente;
            if (!configuracaoEscritaFiscal.Exists())
            {
                Thread.Exception.Raise("ControleSv", 6);
                throw new Exception(Thread.Exception.FullDescription);
            }

            // Tables are attached before filling, so retorno.Tables[0] inside the loops is the
            // same resultado table being built.
            retorno.Tables.Add(resultado);
            retorno.Tables.Add(dt);

            foreach (PeriodoNFE periodoNFE in periodosNFE)
            {
                // Loads only the ICMS taxations of this note.
                TributacoesNFE colTribNota = new TributacoesNFE(brabevexPb);
                colTribNota.FilterByNFETributada(periodoNFE.NFE);
                colTribNota.FilterByImpostoTributado(configuracaoEscritaFiscal.ICMS);
                colTribNota.LoadSet();

                // linha outlives the inner loop. After the loop it points at the row touched by
                // the note's last taxation entry, which the ValorContabil step below relies on.
                DataRow linha = null;
                foreach (TributacaoNFE tribNota in colTribNota)
                {
                    string cfop = tribNota.CFOPTributado.Codigo;
                    // First CFOP character, kept as InicioCFOP. The CFOP code must have at least
                    // one character.
                    string iniCfop = cfop.Substring(0, 1);
                    linha = null;

                    // Key values must be built exactly as they are stored below: state as
                    // Sigla-Nome, taxation as Codigo-Descricao, and the literal Entrada. Otherwise
                    // Find misses the existing row and the later Rows.Add hits a duplicate key.
                    linha = retorno.Tables[0].Rows.Find(new object[] { cfop, periodoNFE.NFE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla + "-" 
                        + periodoNFE.NFE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Nome, tribNota.TributacaoTributada.Codigo + "-" + tribNota.TributacaoTributada.Descricao, "Entrada" });
                    if (linha == null)
                    {
                        linha = resultado.NewRow();

                        linha["IdNota"] = periodoNFE.NFE.AutoID;
                        linha["InicioCFOP"] = iniCfop;
                        linha["CFOP"] = cfop;
                        linha["EntradaSaida"] = "Entrada";

                        // For notes with FechamentoNota set, ValorContabil is the sum of the
                        // taxation base amounts. Other notes get the whole note's ValorContabil
                        // after the loop instead.
                        if (periodoNFE.NFE.FechamentoNota)
                        {
                            linha["ValorContabil"] = tribNota.BaseCalculo;
                        }

                        // Column BC routes the amount to BaseCalculo and ValorICMS. Any other
                        // column puts the base into OperacaoSemCreditoICMS. The unused columns
                        // start at 0 so later additions find a value.
                        if (tribNota.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                        {
                            linha["BaseCalculo"] = tribNota.BaseCalculo;
                            linha["ValorICMS"] = tribNota.ValorImposto;
                            linha["OperacaoSemCreditoICMS"] = 0;
                        }
                        else
                        {
                            linha["basecalculo"] = 0;
                            linha["valoricms"] = 0;
                            linha["OperacaoSemCreditoICMS"] = tribNota.BaseCalculo;
                        }

                        linha["Estado"] = periodoNFE.NFE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla + "-"
                            + periodoNFE.NFE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Nome;
                        linha["IdEmpresa"] = ctrlEmpresa.EmpresaCorrente.Codigo;
                        linha["Tributacao"] = tribNota.TributacaoTributada.Codigo + "-" + tribNota.TributacaoTributada.Descricao;
                        linha["NomeCampo"] = "Operação sem Crédito ICMS";
                        resultado.Rows.Add(linha);
                    }
                    else
                    {
                        // Each amount is added to the current cell when it holds a value, or
                        // replaces the cell when it is DBNull. For example, a row with BaseCalculo
                        // 100 that receives a base of 50 ends with 150.
                        if (periodoNFE.NFE.FechamentoNota)
                        {
                            if (linha["ValorContabil"] != null && linha["ValorContabil"] != System.DBNull.Value)
                            {
                                linha["ValorContabil"] = tribNota.BaseCalculo + Convert.ToDecimal(linha["ValorContabil"]);
                            }
                            else
                            {
                                linha["ValorContabil"] = tribNota.BaseCalculo;
                            }
                        }

                        if (tribNota.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                        {
                            if (linha["BaseCalculo"] != null && linha["BaseCalculo"] != System.DBNull.Value)
                            {
                                linha["BaseCalculo"] = tribNota.BaseCalculo + Convert.ToDecimal(linha["BaseCalculo"]);
                            }
                            else
                            {
                                linha["BaseCalculo"] = tribNota.BaseCalculo;
                            }

                            if (linha["ValorICMS"] != null && linha["ValorICMS"] != System.DBNull.Value)
                            {
                                linha["ValorICMS"] = tribNota.ValorImposto + Convert.ToDecimal(linha["ValorICMS"]);
                            }
                            else
                            {
                                linha["ValorICMS"] = tribNota.ValorImposto;
                            }
                        }
                        else if (linha["OperacaoSemCreditoICMS"] != null && linha["OperacaoSemCreditoICMS"] != System.DBNull.Value)
                        {
                            linha["OperacaoSemCreditoICMS"] = tribNota.BaseCalculo + Convert.ToDecimal(linha["OperacaoSemCreditoICMS"]);
                        }
                        else
                        {
                            linha["OperacaoSemCreditoICMS"] = tribNota.BaseCalculo;
                        }

                        // IdNota, InicioCFOP, CFOP and EntradaSaida keep the values set by the
                        // first note that created the row.
                        linha["Estado"] = periodoNFE.NFE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Sigla + "-"
                            + periodoNFE.NFE.FornecedorNota.PessoaCredor.EnderecoPessoa.EstadoEndereco.Nome;
                        linha["IdEmpresa"] = ctrlEmpresa.EmpresaCorrente.Codigo;
                        linha["NomeCampo"] = "Operação sem Crédito ICMS";
                        linha["Tributacao"] = tribNota.TributacaoTributada.Codigo + "-" + tribNota.TributacaoTributada.Descricao;
                    }
                }

                // A note without FechamentoNota that has at least one ICMS taxation adds its whole
                // ValorContabil once, to the row of its last taxation. For example, if a note's
                // taxations fall in two rows and its value is 300, only the second row gains 300.
                if (!periodoNFE.NFE.FechamentoNota && colTribNota.ObjectsCount > 0)
                {
                    DataRow row = null;
                    // linha is non-null whenever the inner loop ran; the Rows.Count - 1 branch
                    // reads the last row of the table.
                    if (linha == null)
                        row = resultado.Rows[resultado.Rows.Count - 1];
                    else
                        row = linha;

                    if (row != null)
                    {
                        if (row["ValorContabil"] != null && row["ValorContabil"] != System.DBNull.Value)
                        {
                            row["ValorContabil"] = periodoNFE.NFE.ValorContabil + Convert.ToDecimal(row["ValorContabil"]);
                        }
                        else
                        {
                            row["ValorContabil"] = periodoNFE.NFE.ValorContabil;
                        }
                    }
                }
            }

            // Exit notes repeat the entry logic, keyed with Saída and with the customer's state
            // instead of the supplier's.
            foreach (PeriodoNFS periodoNFS in periodosNFS)
            {
                TributacoesNFS colTribNota = new TributacoesNFS(brabevexPb);
                colTribNota.FilterByNFSTributada(periodoNFS.NFS);
                colTribNota.FilterByImpostoTributado(configuracaoEscritaFiscal.ICMS);
                colTribNota.LoadSet();

                DataRow linha = null;
                foreach (TributacaoNFS tribNota in colTribNota)
                {
                    string cfop = tribNota.CFOPTributado.Codigo;
                    string iniCfop = cfop.Substring(0, 1);

                    linha = null;
                    // The key uses the address of ClienteNota directly, rather than a credor's
                    // person. Its format must match the Estado and Tributacao values stored below.
                    linha = retorno.Tables[0].Rows.Find(new object[] { cfop, periodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla + "-" 
                        + periodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Nome, tribNota.TributacaoTributada.Codigo + "-" + tribNota.TributacaoTributada.Descricao, "Saída" });
                    if (linha == null)
                    {
                        linha = resultado.NewRow();

                        linha["IdNota"] = periodoNFS.NFS.AutoID;
                        linha["InicioCFOP"] = iniCfop;
                        linha["CFOP"] = cfop;
                        linha["EntradaSaida"] = "Saída";

                        if (periodoNFS.NFS.FechamentoNota)
                        {
                            linha["ValorContabil"] = tribNota.BaseCalculo;
                        }

                        if (tribNota.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                        {
                            linha["BaseCalculo"] = tribNota.BaseCalculo;
                            linha["ValorICMS"] = tribNota.ValorImposto;
                            linha["OperacaoSemCreditoICMS"] = 0;
                        }
                        else
                        {
                            linha["BaseCalculo"] = 0;
                            linha["ValorICMS"] = 0;
                            linha["OperacaoSemCreditoICMS"] = tribNota.BaseCalculo;
                        }

                        linha["Estado"] = periodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla + "-"
                            + periodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Nome;
                        linha["IdEmpresa"] = ctrlEmpresa.EmpresaCorrente.Codigo;
                        // NomeCampo carries a fixed label for exit rows that differs from the
                        // entry label.
                        linha["NomeCampo"] = "Operação sem Dédito ICMS";
                        linha["Tributacao"] = tribNota.TributacaoTributada.Codigo + "-" + tribNota.TributacaoTributada.Descricao;
                        resultado.Rows.Add(linha);
                    }
                    else
                    {
                        // Unlike the entry branch, an existing exit row has IdNota overwritten, so
                        // it ends with the last note merged into it. The other identifying fields
                        // are rewritten with the same values they already hold.
                        linha["IdNota"] = periodoNFS.NFS.AutoID;
                        linha["InicioCFOP"] = iniCfop;
                        linha["CFOP"] = cfop;
                        linha["EntradaSaida"] = "Saída";

                        if (periodoNFS.NFS.FechamentoNota)
                        {
                            if (linha["ValorContabil"] != null && linha["ValorContabil"] != System.DBNull.Value)
                            {
                                linha["ValorContabil"] = tribNota.BaseCalculo + Convert.ToDecimal(linha["ValorContabil"]);
                            }
                            else
                            {
                                linha["ValorContabil"] = tribNota.BaseCalculo;
                            }
                        }

                        if (tribNota.TributacaoTributada.ColunaLivroFiscal.Equals("BC"))
                        {
                            if (linha["BaseCalculo"] != null && linha["BaseCalculo"] != System.DBNull.Value)
                            {
                                linha["BaseCalculo"] = tribNota.BaseCalculo + Convert.ToDecimal(linha["BaseCalculo"]);
                            }
                            else
                            {
                                linha["BaseCalculo"] = tribNota.BaseCalculo;
                            }

                            if (linha["ValorICMS"] != null && linha["ValorICMS"] != System.DBNull.Value)
                            {
                                linha["ValorICMS"] = tribNota.ValorImposto + Convert.ToDecimal(linha["ValorICMS"]);
                            }
                            else
                            {
                                linha["ValorICMS"] = tribNota.ValorImposto;
                            }
                        }
                        else if (linha["OperacaoSemCreditoICMS"] != null && linha["OperacaoSemCreditoICMS"] != System.DBNull.Value)
                        {
                            linha["OperacaoSemCreditoICMS"] = tribNota.BaseCalculo + Convert.ToDecimal(linha["OperacaoSemCreditoICMS"]);
                        }
                        else
                        {
                            linha["OperacaoSemCreditoICMS"] = tribNota.BaseCalculo;
                        }

                        linha["Estado"] = periodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Sigla + "-"
                            + periodoNFS.NFS.ClienteNota.EnderecoPessoa.EstadoEndereco.Nome;
                        linha["IdEmpresa"] = ctrlEmpresa.EmpresaCorrente.Codigo;
                        linha["NomeCampo"] = "Operação sem Dédito ICMS";
                        linha["Tributacao"] = tribNota.TributacaoTributada.Codigo + "-" + tribNota.TributacaoTributada.Descricao;
                    }
                }

                // Same rule as for entry notes: the note's whole ValorContabil goes once to the
                // row of its last ICMS taxation.
                if (!periodoNFS.NFS.FechamentoNota && colTribNota.ObjectsCount > 0)
                {
                    DataRow row = null;
                    if (linha == null)
                        row = resultado.Rows[resultado.Rows.Count - 1];
                    else
                        row = linha;
                    if (row != null)
                    {
                        if (row["ValorContabil"] != null && row["ValorContabil"] != System.DBNull.Value)
                        {
                            row["ValorContabil"] = periodoNFS.NFS.ValorContabil + Convert.ToDecimal(row["ValorContabil"]);
                        }
                        else
                        {
                            row["ValorContabil"] = periodoNFS.NFS.ValorContabil;
                        }
                    }
                }
            }

            // Both tables were attached before filling, so the returned DataSet already holds all
            // accumulated rows.
            return retorno;
        }
    }
}
