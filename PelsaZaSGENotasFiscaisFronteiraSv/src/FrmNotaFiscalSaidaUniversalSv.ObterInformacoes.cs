/*
 * Answers lookups for an outgoing invoice screen by loading records by id through brabevexPb and
 * packing what they hold into a string. The string is XML built from a DataSet, a serialized DTO,
 * or a BrabevexHashTable's ToString. Two methods take an XML payload whose first table holds
 * material rows and whose second holds service rows, and feed it to pre-posting generators for
 * result calculation and for accounting. The other methods gather data from an incoming invoice, a
 * parent outgoing invoice, a client, a creditor, a material, a sales agent, an invoice and the
 * configuration the screen needs when it opens. The methods share no state besides brabevexPb and
 * class helpers such as SafeEKey, so they can be called in any order.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using PelsaZa.SGE.Exportacao.ControleSv;
using PelsaZa.SGE.Vendas.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
    public partial class FrmNotaFiscalSaidaUniversalSv
    {
        #region Métodos Privados

        /// <summary>
        /// Calls Gerar only after the client, the current company and the note total are given to
        /// the generator. The parsed XML must hold at least two tables, or indexing Tables[1]
        /// throws. Each row is added as an item only when its id is above zero, so rows with id 0
        /// or a negative id add nothing. The table from Gerar is wrapped in a new DataSet and
        /// returned as XML.
        /// </summary>
        private string GerarPreLancamentosApuracao(int idCliente, decimal valorTotalNota, string dadosProdutosServicos)
        {
            var dadosEmDataSet = UtilidadesGn.XMLParaDataSet(dadosProdutosServicos);
            var dtbMateriaisFiscais = dadosEmDataSet.Tables[0];
            var dtbServicosFiscais = dadosEmDataSet.Tables[1];

            var cliente = new Cliente(brabevexPb);
            cliente.Load(idCliente);

            var empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;

            var geradorPreLancamentosApuracaoFaturamento = new GeradorPreLancamentosApuracaoFaturamentoSaida(brabevexPb);
            geradorPreLancamentosApuracaoFaturamento.InformarCliente(cliente);
            geradorPreLancamentosApuracaoFaturamento.InformarEmpresa(empresa);
            geradorPreLancamentosApuracaoFaturamento.InformarValorTotalNotaFiscal(valorTotalNota);

            foreach (DataRow linha in dtbMateriaisFiscais.Rows)
            {
                var idMaterial = UtilidadesSv.LerInt(linha , "IdMaterial");

                if (idMaterial > 0)
                {
                    var material = new Material(brabevexPb);
                    material.Load(idMaterial);

                    // Material items pass ValorIPI in the fourth position of InformarItem.
                    geradorPreLancamentosApuracaoFaturamento.InformarItem(
                        material,
                        UtilidadesSv.LerDecimal(linha, "Valor"),
                        UtilidadesSv.LerDecimal(linha, "ValorICMS"),
                        UtilidadesSv.LerDecimal(linha, "ValorIPI"),
                        UtilidadesSv.LerDecimal(linha, "ValorPIS"),
                        UtilidadesSv.LerDecimal(linha, "ValorCofins"));
                }
            }

            foreach (DataRow linha in dtbServicosFiscais.Rows)
            {
                var idServico = UtilidadesSv.LerInt(linha, "IdServico");

                if (idServico > 0)
                {
                    var servico = new ServicoPadronizado(brabevexPb);
                    servico.Load(idServico);
                    
                    // Service rows pass ValorISS in the position where material rows pass
                    // ValorIPI, so the two item kinds differ in that one tax column.
                    geradorPreLancamentosApuracaoFaturamento.InformarItem(
                        servico,
                        UtilidadesSv.LerDecimal(linha, "Valor"),
                        UtilidadesSv.LerDecimal(linha, "ValorICMS"),
                        UtilidadesSv.LerDecimal(linha, "ValorISS"),
                        UtilidadesSv.LerDecimal(linha, "ValorPIS"),
                        UtilidadesSv.LerDecimal(linha, "ValorCofins"));
                }
            }

            var dtbPreLancamentos = geradorPreLancamentosApuracaoFaturamento.Gerar();
            var dataSet = new DataSet();
            // DataSet.Tables.Add throws if the table already belongs to another DataSet, so the
            // table returned by Gerar must be a free-standing one.
            dataSet.Tables.Add(dtbPreLancamentos);
            return UtilidadesGn.DataSetParaXML(dataSet);
        }

        /// <summary>
        /// Both key/value strings are loaded into BrabevexHashTables, and the XML is split into
        /// material and service tables by position, as in the result pre-postings. Unlike that
        /// method, no row is filtered here: all rows and parameters go to GerarPreLancamentos in a
        /// single call, and its DataSet comes back as XML.
        /// </summary>
        private string GerarPreLancamentosContabeis(DateTime data, int idCliente, int idTipoOperacao,
            string dadosImpostosRetidos, string dadosComplementares, string dadosProdutosServicos, decimal valor, int idNFEDevolvida)
        {
            var impostosRetidos = new Brabevex.Collections.BrabevexHashTable();
            impostosRetidos.LoadString(dadosImpostosRetidos);

            var complementares = new Brabevex.Collections.BrabevexHashTable();
            complementares.LoadString(dadosComplementares);

            var dadosEmDataSet = UtilidadesGn.XMLParaDataSet(dadosProdutosServicos);
            var dtbMateriaisFiscais = dadosEmDataSet.Tables[0];
            var dtbServicosFiscais = dadosEmDataSet.Tables[1];

            var geradorPreLancamentosFaturamento = new GeradorPreLancamentosFaturamentoSaida(brabevexPb);
            var dadosPreLancamentos = geradorPreLancamentosFaturamento.GerarPreLancamentos(data, idCliente, idTipoOperacao,
                impostosRetidos, complementares, dtbMateriaisFiscais, dtbServicosFiscais, valor, idNFEDevolvida);

            return UtilidadesGn.DataSetParaXML(dadosPreLancamentos);
        }

        /// <summary>
        /// Returns the EKey of the city in the person's address, reached through
        /// EnderecoPessoa.Cidade after loading the person.
        /// </summary>
        private string ObterCidade(int idPessoa)
        {
            var pessoa = new Pessoa(brabevexPb);
            pessoa.Load(idPessoa);
            return pessoa.EnderecoPessoa.Cidade.EKey;
        }

        /// <summary>
        /// The creditor id wins over the company id. ObterCliente(5, 12) resolves the client
        /// through creditor 12 and ignores company 5, and only when idCredor is zero or less is
        /// idEmpresa tried. When both are zero or less, cliente stays null and that null goes to
        /// SafeEKey.
        /// </summary>
        private string ObterCliente(int idEmpresa, int idCredor)
        {
            Cliente cliente = null;
            
            if (idCredor > 0)
            {
                var credor = new Credor(brabevexPb);
                credor.Load(idCredor);

                var controleCredor = new ControleCredor(brabevexPb);
                cliente = controleCredor.ObterClienteReferenteCredor(credor);
            }
            else if (idEmpresa > 0)
            {
                var empresa = new Empresa(brabevexPb);
                empresa.Load(idEmpresa);

                var controleEmpresa = new ControleEmpresa(brabevexPb);
                cliente = controleEmpresa.ObterClienteReferenteEmpresa (empresa);
            }

            return SafeEKey (cliente);
        }

        /// <summary>
        /// Builds a one-row header table and an item table with one row per product item of the
        /// incoming invoice. The item table is added to the DataSet first, so in the XML the items
        /// are table 0 and the header is table 1.
        /// </summary>
        private string ObterDadosNFE(int idNFE)
        {
            var nfe = new NotaFiscalEntrada(brabevexPb);
            nfe.Load(idNFE);

            var dtbObjetoPrincipal = DefinirEsquemaTabelaNFE();
            var linha = dtbObjetoPrincipal.NewRow();
            linha["FORNECEDOR"] = SafeEKey(nfe.Fornecedor);
            // Passes the supplier's AutoId as the creditor id with company id 0, so the client is
            // looked up only through the creditor branch of ObterCliente.
            linha["CLIENTE"] = ObterCliente(0, nfe.Fornecedor.AutoId);
            linha["OBSERVACAO"] = nfe.Observacao;
            linha["TRANSPORTADOREKEY"] = SafeEKey(nfe.TransportadorNota);
            linha["TRANSPORTADORNOME"] = nfe.TransportadorNome;
            // Hyphens are stripped from the plate, so "ABC-1234" is stored as "ABC1234".
            linha["VEICULOPLACA"] = nfe.PlacaTransportador.Replace("-", "");
            linha["VEICULOPLACAUF"] = nfe.UFPlacaTransportador;
            dtbObjetoPrincipal.Rows.Add(linha);

            var itensDaNota = new ItensNFEProduto(brabevexPb);
            // The filter is set before LoadSet, so only items of this invoice are loaded.
            itensDaNota.FilterByNFEItem(nfe);
            itensDaNota.LoadSet();

            var dtbDadosAdicionais = DefinirEsquemaTabelaItensNFE();
            foreach (var item in itensDaNota)
            {
                linha = dtbDadosAdicionais.NewRow();

                linha["MaterialItem"] = SafeEKey (item.MaterialItem);
                linha["DescricaoMaterial"] = item.DescricaoMaterial;
                linha["UnidadeItem"] = SafeEKey (item.UnidadeCompra);
                linha["ClassificacaoFiscalItem"] = SafeEKey (item.ClassificacaoFiscalItem);
                linha["Quantidade"] = item.Quantidade;
                linha["ValorUnitario"] = item.ValorUnitario;
                linha["ValorTotal"] = item.ValorTotal;
                linha["BaseCalculoICMS"] = item.BaseCalculoICMS;
                linha["AliquotaICMS"] = item.AliquotaICMS;
                linha["ValorICMS"] = item.ValorICMS;
                linha["AliquotaIPI"] = item.AliquotaIPI; 
                linha["ValorIPI"] = item.ValorIPI;
                linha["AlmoxarifadoMovimentacao"] = SafeEKey (item.AlmoxarifadoItem);

                dtbDadosAdicionais.Rows.Add(linha);
            }

            var dataSet = new DataSet();
            dataSet.Tables.Add(dtbDadosAdicionais);
            dataSet.Tables.Add(dtbObjetoPrincipal);

            return UtilidadesGn.DataSetParaXML(dataSet);
        }

        /// <summary>
        /// Loads only the non-cancelled child invoices of the parent invoice. The quantities
        /// totaled across them are handed to the item table builders. The DataSet holds the header,
        /// material and service tables in that order.
        /// </summary>
        private string ObterDadosNotaMae(int idNFS)
        {
            var notaMae = new NotaFiscalSaida(brabevexPb);
            notaMae.Load(idNFS);

            var notas = new NotasFiscaisSaida(brabevexPb);
            notas.FilterByNotaMae(notaMae);
            notas.FilterByCancelada(false);
            notas.LoadSet();

            // Totals come from the child invoices, while the rows are filled from the parent
            // itself.
            var quantidadeTotalProduto = TotalizarQuantidadeProdutos(notas);
            var quantidadeTotalServico = TotalizarQuantidadeServicos(notas);

            var dtbObjetoPrincipal = DefinirEsquemaTabelaNFS();
            var dtbMateriaisFiscais = DefinirEsquemaTabelaItemNFSProduto();
            var dtbServicosFiscais = DefinirEsquemaTabelaItemNFSServico();

            PopularTabelaNFS(dtbObjetoPrincipal, notaMae);
            PopularTabelaItemNFSProduto(dtbMateriaisFiscais, notaMae, quantidadeTotalProduto);
            PopularTabelaItemNFSServico(dtbServicosFiscais, notaMae, quantidadeTotalServico);

            var dataSet = new DataSet();
            dataSet.Tables.Add(dtbObjetoPrincipal);
            dataSet.Tables.Add(dtbMateriaisFiscais);
            dataSet.Tables.Add(dtbServicosFiscais);

            return UtilidadesGn.DataSetParaXML(dataSet);
        }

        /// <summary>
        /// Returns only the description of the CFOP loaded by id.
        /// </summary>
        private string ObterDescricaoCFOP(int idCfop)
        {
            CFOp cfop = new CFOp(brabevexPb);

            cfop.Load(idCfop);

            return cfop.Descricao;
        }

        /// <summary>
        /// Copies the id and four commission percentages into the DTO, which is returned
        /// serialized.
        /// </summary>
        private string ObterInformacoesAgenteComerical(int idAgente)
        {
            var agente = new AgenteComercial(brabevexPb);
            agente.Load(idAgente);

            var dtoAgenteComercial = new AgenteComercialNfsDto();
            dtoAgenteComercial.IdAgente = idAgente;
            dtoAgenteComercial.PercentualComissaoProdutos = agente.PercComissaoProdutos;
            dtoAgenteComercial.PercentualComissaoProdutoCoordenador = agente.PercComissaoProdutoCoordenador;
            dtoAgenteComercial.PercentualComissaoServicos = agente.PercComissaoServicos;
            dtoAgenteComercial.PercentualComissaoServicoCoordenador = agente.PercComissaoServicoCoordenador;

            return UtilidadesGn.Serializar(dtoAgenteComercial);
        }

        /// <summary>
        /// Builds the client defaults for the screen. Country, state and ICMS rate are found by
        /// comparing the client's person with the current company's person.
        /// </summary>
        private string ObterInformacoesCliente(int idCliente)
        {
            Cliente cliente = new Cliente(brabevexPb);
            cliente.Load(idCliente);

            Empresa empresaCorrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;

            // Both persons are passed through Recarregar before the country, state and ICMS
            // comparisons below use them.
            Pessoa pCliente = Recarregar(cliente.PessoaCliente);
            Pessoa pEmpresa = Recarregar(empresaCorrente.Pessoa);

            ClienteNfsDto dto = new ClienteNfsDto();

            dto.IdCliente = idCliente;
            dto.CondicaoPagamentoCliente = SafeEKey (cliente.CondicaoPagamentoCliente);
            dto.MeioPagamentoCliente = SafeEKey (cliente.TipoDocumentoCliente);
            dto.ClienteRetemISS = cliente.RetemIss;
            dto.AgenteComercialCliente = SafeEKey (cliente.AgenteComercialCliente);
            dto.CodigoSuframaCliente = cliente.PessoaCliente.Suframa;
            dto.DestacaIPI = cliente.IPICliente;
            dto.ObservacaoFaturamentoCliente = cliente.ObservacaoFaturamento;
            // The comparisons return true when the places match, so the flags are negated to mean
            // outside the country or outside the state.
            dto.ClienteForaPais = ! MesmoPais(pCliente, pEmpresa);
            dto.ClienteForaEstado = ! MesmoEstado(pCliente, pEmpresa);
            dto.SujeitoSubstituicaoTributaria = cliente.SubstituicaoTributaria;

            // The client's financial nature is filled only when a receivables configuration exists
            // for the current company and it has SugerirNaturezaContasReceber on; otherwise the
            // field keeps its default.
            var confContasReceber = new ControleConfiguracaoContasReceber(brabevexPb).ObterConfiguracaoEmpresaCorrente (false);
            if (confContasReceber != null && confContasReceber.SugerirNaturezaContasReceber)
            {
                dto.NaturezaFinanceiraCliente = SafeEKey (cliente.NaturezaCliente);
            }

            // A negative rate marks a missing ICMS registration between the two. A rate of -1
            // gives FaltaCadastro true and rate 0, a rate of 12 gives false and 12, and a rate of
            // 0 gives false and 0.
            var aliquotaIcmsEmpresaCliente = ObterICMSEntreClienteEmpresa(pCliente, pEmpresa);
            dto.FaltaCadastroICMSEntreClienteEmpresa = aliquotaIcmsEmpresaCliente < 0;
            dto.AliquotaICMSEntreClienteEmpresa = aliquotaIcmsEmpresaCliente > 0 ? aliquotaIcmsEmpresaCliente : 0;

            // The tax substitution data is looked up by the client's address state and the current
            // company. When none is found, the three ST fields keep their DTO defaults.
            var infoSubstTributaria = ObterInformacoesSubstituicaoTributaria(pCliente.EnderecoPessoa.EstadoEndereco, empresaCorrente);
            if (infoSubstTributaria != null)
            {
                dto.AliquotaST = infoSubstTributaria.AliquotaSubstTrib;
                dto.ReducaoST = infoSubstTributaria.PercRedSubstTrib;
                dto.IndiceST = infoSubstTributaria.IndiceSubstTrib;
            }

            return UtilidadesGn.Serializar(dto);
        }

        /// <summary>
        /// Returns the text form of a hashtable with the single key RazaoSocial, taken from the
        /// creditor's person.
        /// </summary>
        private string ObterInformacoesCredor(int idCredor)
        {
            Credor credor = new Credor(brabevexPb);
            credor.Load(idCredor);

            Brabevex.Collections.BrabevexHashTable ht = new Brabevex.Collections.BrabevexHashTable();
            ht.Add("RazaoSocial", credor.PessoaCredor.RazaoSocial);

            return ht.ToString();
        }

        /// <summary>
        /// Gathers the defaults the screen needs when it opens: note configuration, default series,
        /// sales configuration, active interfaces and quantity rules, all serialized into one
        /// ParametrosNfsDto.
        /// </summary>
        private string ObterInformacoesIniciais()
        {
            ControleConfiguracaoNotasFiscais ctrlConfNotasFiscais = new ControleConfiguracaoNotasFiscais(brabevexPb);
            ConfiguracaoNotasFiscais confNotasFiscais = ctrlConfNotasFiscais.ObterConfiguracaoNotasFiscaisEmpresaCorrente(true);

            ControleNotaFiscalSaida ctrlNFS = new ControleNotaFiscalSaida(brabevexPb);
            SerieNotaFiscal serieNotaFiscal = ctrlNFS.ObterSeriePadrao();

            // The sales configuration is read for the company that owns the note configuration,
            // and it may be null; it is checked further down.
            ConfiguracaoVendas confVendas = new ControleConfiguracaoVendas(brabevexPb).ObterConfiguracaoVendas(confNotasFiscais.EmpresaConfiguracao);

            ControleSistema ctrlSistema = new ControleSistema(brabevexPb);
            // Each call checks whether the "FS" module's interface with another module code is
            // active. The three results decide which later steps run and are also copied to the
            // DTO.
            bool isInterfaceContabilAtiva = ctrlSistema.InterfaceEstaAtiva("FS", "CT");
            bool isInterfaceApuracaoAtiva = ctrlSistema.InterfaceEstaAtiva("FS", "AR");
            bool isInterfaceContasReceberAtiva = ctrlSistema.InterfaceEstaAtiva("FS", "CR");

            bool primeiraFormulaContabil = false;
            bool ipiReduzReceita = false;
            // The first-formula flag and the IPI revenue flag are computed only when the
            // accounting interface is active, and otherwise stay false.
            if (isInterfaceContabilAtiva)
            {
                var empresaContabil = confNotasFiscais.EmpresaConfiguracao.EmpresaContabil;
                primeiraFormulaContabil = empresaContabil.ModuloUsaLancamentoPrimeiraFormula("FS");
                ipiReduzReceita = new GeradorPreLancamentosFaturamentoSaida(brabevexPb).VerificarIPIReduzReceita();
            }

            var dto = new ParametrosNfsDto();

            dto.AbateDescontoBaseCalculoICMSPISCOFINS = confNotasFiscais.AbaterDescontoBaseCalculo;
            dto.AbateICMSBaseCalculoPISCOFINS = confNotasFiscais.AbaterICMSBaseCalculoPISCOFINS;
            dto.AbateIPIBaseCalculoPISCOFINS = confNotasFiscais.AbaterIPIBaseCalculoPISCOFINS;
            dto.ConfiguracaoAbasNotaFiscalSaida = confNotasFiscais.ConfiguracaoAbasNFS;
            dto.MeioPagamentoPadrao = ctrlConfNotasFiscais.ObterMeioPagamentoDefault(confNotasFiscais.EmpresaConfiguracao.Codigo);
            dto.ObservacaoPadrao = confNotasFiscais.ObservacaoPadraoNFS;
            // Single-character flags are turned into booleans by comparing with "S"; any other
            // value gives false.
            dto.SelecionarLoteSemRestricoes = confNotasFiscais.SelecionarLoteSemRestricoes == "S";
            dto.SeriePadrao = SafePsFormat (serieNotaFiscal);
            dto.TipoOperacaoPadrao = SafeEKey (confNotasFiscais.TipoOperacaoVenda);

            // The warehouse, cash payment condition and textile stock fields are filled only when
            // a sales configuration exists.
            if (confVendas != null)
            {
                dto.AlmoxarifadoPadrao = SafeEKey (confVendas.AlmoxarifadoPadrao);
                dto.CondicaoPagamentoPadrao = SafeEKey (confVendas.CondicaoPagamentoAVista);
                dto.UtilizaEstoqueTextil = confVendas.UtilizaEstoqueTextil == "S";
            }

            dto.InterfaceApuracaoAtiva = isInterfaceApuracaoAtiva;
            dto.InterfaceContasReceberAtiva = isInterfaceContasReceberAtiva;
            dto.InterfaceContabilAtiva = isInterfaceContabilAtiva;
            dto.PrimeiraFormulaContabil = primeiraFormulaContabil;
            dto.IpiReduzReceita = ipiReduzReceita;
            dto.SeriesNumeracaoAutomatica = IdentificarSeriesNumeracaoAutomatica(confNotasFiscais);

            // The setting code maps as follows: "U" allows increasing only, "D" decreasing only,
            // "B" and "Q" both. Only "Q" turns off the quantity suggestion. Any other code allows
            // neither change and leaves the suggestion on.
            dto.PermiteAumentarQuantidadeFaturamentoPedido = confNotasFiscais.AlteracaoQuantidadeItensNF == "U" ||
                                                             confNotasFiscais.AlteracaoQuantidadeItensNF == "B" ||
                                                             confNotasFiscais.AlteracaoQuantidadeItensNF == "Q";

            dto.PermiteDiminuirQuantidadeFaturamentoPedido = confNotasFiscais.AlteracaoQuantidadeItensNF == "D" ||
                                                             confNotasFiscais.AlteracaoQuantidadeItensNF == "B" ||
                                                             confNotasFiscais.AlteracaoQuantidadeItensNF == "Q";

            dto.SugereQuantidadeFaturamentoPedido = confNotasFiscais.AlteracaoQuantidadeItensNF != "Q";

            // Searches for a record with code "60" through Exists. IdSituacaoTributariaB60 is set
            // only when it is found, and otherwise keeps its default.
            SituacaoTributariaB sitTribB60 = new SituacaoTributariaB(brabevexPb);
            sitTribB60.Codigo = "60";

            if (sitTribB60.Exists())
            {
                dto.IdSituacaoTributariaB60 = sitTribB60.AutoID;
            }

            return UtilidadesGn.Serializar(dto);
        }

        /// <summary>
        /// Returns the text form of a hashtable with the single key ForaUso, taken from the
        /// material.
        /// </summary>
        private string ObterInformacoesMaterial(int idMaterial)
        {
            Material m = new Material(brabevexPb);
            m.Load(idMaterial);

            Brabevex.Collections.BrabevexHashTable ht = new Brabevex.Collections.BrabevexHashTable();
            ht.Add("ForaUso", m.ForaUso);

            return ht.ToString();
        }

        /// <summary>
        /// Returns the invoice's tax-book status and its shipments, as hashtable text.
        /// </summary>
        private string ObterInformacoesNotaFiscal(int idNFS)
        {
            var notaFiscal = new NotaFiscalSaida(brabevexPb);
            notaFiscal.Load(idNFS);

            var nfsEF = new NfsEFs(brabevexPb);
            nfsEF.FilterByNFSImportacao(notaFiscal);
            nfsEF.LoadSet();
            // The invoice counts as imported into the tax books when at least one NfsEF record
            // points to it.
            var importadaParaEscrita = nfsEF.HasObjects;

            var ctrlEmpresa = new ControleEmpresa(brabevexPb);
            var empresaCorrente = (Empresa) ctrlEmpresa.EmpresaCorrente;

            var configEF = new ConfiguracoesEscritaFiscal(brabevexPb);
            configEF.FilterByEmpresa(empresaCorrente);
            configEF.LoadSet();
            // Editing an imported invoice is allowed only when a tax-book configuration exists for
            // the current company and the first loaded one has AlterarNFFaturamentoImportada set.
            var permiteEditar = configEF.HasObjects && configEF.CurrentObject.AlterarNFFaturamentoImportada;

            var ctrlEmbarque = new ControleEmbarque(brabevexPb);
            var embarques = ctrlEmbarque.ObterEmbarquesNota(notaFiscal);

            var dtoEmbarques = new Brabevex.Collections.BrabevexHashTable();

            // Shipments are added keyed by their EKey with their formatted text as value. A null
            // or empty result leaves the hashtable empty.
            if (embarques != null && embarques.HasObjects)
            {

                foreach (var eemb in embarques)
                {
                    dtoEmbarques.Add(eemb.EKey, eemb.PsFormat());
                }
            }

            var retorno = new Brabevex.Collections.BrabevexHashTable();
            retorno.Add("ImportadaParaEscrita", importadaParaEscrita);
            // Editing is blocked only for an imported invoice whose configuration does not allow
            // changes. Imported with no permission gives true; not imported gives false whatever
            // the setting.
            retorno.Add("EdicaoBloqueadaEscritaFiscal", importadaParaEscrita && !permiteEditar);
            // The shipment hashtable is serialized on its own and stored as one string value
            // inside the returned hashtable.
            retorno.Add("InfoEmbarques", UtilidadesGn.Serializar(dtoEmbarques));
            
            return retorno.ToString();
        }

        #endregion
    }
}
