/*
 * Builds the data set for an administration report from one joined query. The Compilar methods
 * fold the query's flat rows into a tree of pseudo entities, merging repeated rows by id.
 * PopularTabelaRelatorioAdministracao then turns that tree into one table row per center, subgroup
 * and document. GerarDadosRelatorioAdministracao runs these steps in that order, and each step
 * needs the output of the one before it. Every column is read through the Ler helpers, and the
 * aliases chosen in ObterDadosRelatorioAdministracao must match the names those helpers are given.
 */
using System;
using System.Collections;
using System.Data;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using Brabevex;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public class ControleRelatorioAdministracao : BrabevexControlSv
    {
        /// <summary>
        /// These are the subgroup labels. Three come from DefinirSubgrupoRelatorioAdministracao;
        /// the refund label is used only for refund rows built while populating the table. All four
        /// serve as the Subgrupo part of the table key, and the switch in the populate step
        /// compares against them.
        /// </summary>
        private const string TIPO_APENAS_COMPROMISSOS = "Apenas Compromissos";
        private const string TIPO_DEVOLUCAO_ADIANTAMENTO = "Devolução de Adiantamento";
        private const string TIPO_TAXA_MAIS_COMPROMISSO = "Taxa + Compromisso";
        private const string TIPO_TAXA_SOBRE_COMPROMISSOS = "Taxa sobre Compromissos";

        public ControleRelatorioAdministracao(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb) { }

        /// <summary>
        /// The returned set holds a single table, named Result. An idCentro or idCronogramaMedicao
        /// of zero or less leaves that filter off the query.
        /// </summary>
        public DataSet GerarDadosRelatorioAdministracao(int idCentro, int idCronogramaMedicao)
        {
            BrabevexPersistentCollection dados =
                ObterDadosRelatorioAdministracao(idCentro, idCronogramaMedicao);

            ArrayList listaPseudoDocumentos =
                CompilarDadosRelatorioAdministracao(dados);

            DataTable tab = DefinirEsquemaTabelaRelatorioAdministracao();
            PopularTabelaRelatorioAdministracao(tab, listaPseudoDocumentos);

            DataSet ds = new DataSet();
            ds.Tables.Add(tab);

            return ds;
        }

        /// <summary>
        /// Merges one query row into the commitment list of pd and returns the stored commitment. A
        /// commitment seen again keeps its first values, except the date, which becomes the
        /// earliest seen: rows dated the 10th and then the 5th leave the 5th. The subgroup is fixed
        /// the first time the commitment appears. For advance documents the same row may also carry
        /// a refund, which is added once per IdCompromissoDocumentoBancos.
        /// </summary>
        private PseudoCompromisso CompilarDadosCompromisso(PseudoDocumento pd, BrabevexPersistentObject obj)
        {
            PseudoCompromisso pc =
                new PseudoCompromisso();

            pc.idCompromisso = LerInteiro(obj, "IdCompromisso");

            DateTime dataCompromisso =
                LerData(obj, "Data");

            DateTime dataLancamento =
                LerData(obj, "DataLancamento");

            // Contains and IndexOf rely on PseudoCompromisso equality, which compares only
            // idCompromisso, so a freshly built object finds the stored one with the same id.
            if (!pd.listaCompromissos.Contains(pc))
            {
                pc.data = dataCompromisso;
                pc.dataLancamento = dataLancamento;
                pc.parcela = LerInteiro(obj, "Parcela");
                pc.tipo = DefinirSubgrupoRelatorioAdministracao(obj);
                pc.totalPagarCompromisso = LerDecimal(obj, "TotalPagarCompromisso");
                pc.documento = pd;

                pd.listaCompromissos.Add(pc);
            }
            else
            {
                int index =
                    pd.listaCompromissos.IndexOf(pc);

                // Switching to the stored instance makes refunds below attach to it rather than to
                // the lookup object.
                pc = (PseudoCompromisso)pd.listaCompromissos[index];

                if (dataCompromisso < pc.data)
                {
                    pc.data = dataCompromisso;
                }
            }

            if (pc.documento.adiantamento)
            {
                PseudoDevolucao pdev =
                    new PseudoDevolucao();

                pdev.idDevolucao = LerInteiro(obj, "IdCompromissoDocumentoBancos");

                // A row with no matching refund reads the outer-joined id as 0 through LerInteiro,
                // so no refund is recorded.
                if (pdev.idDevolucao > 0)
                {
                    if (!pc.listaDevolucoes.Contains(pdev))
                    {
                        pdev.compromisso = pc;
                        pdev.data = LerData(obj, "DataDevolucao");
                        pdev.valorDevolucao = LerDecimal(obj, "ValorDevolucao");                            

                        pc.listaDevolucoes.Add(pdev);
                    }
                    else
                    {
                        int index =
                            pc.listaDevolucoes.IndexOf(pdev);

                        pdev = (PseudoDevolucao)pc.listaDevolucoes[index];
                    }
                }
            }

            return pc;
        }

        /// <summary>
        /// Finds or adds the document for this row in listaPseudoDocumentos and returns the stored
        /// instance. Header fields come from the first row seen for that IdDocumento. This must run
        /// before the other Compilar methods for the row, because they hang their objects on the
        /// document it returns.
        /// </summary>
        private PseudoDocumento CompilarDadosDocumento(ArrayList listaPseudoDocumentos, BrabevexPersistentObject obj)
        {
            PseudoDocumento pd =
                new PseudoDocumento();

            pd.idDocumento = LerInteiro(obj, "IdDocumento");

            if (!listaPseudoDocumentos.Contains(pd))
            {
                pd.adiantamento = LerBoolean(obj, "Adiantamento");
                pd.nomeCredor = LerString(obj, "NomeCredor");
                pd.numeroDocumento = LerString(obj, "NumeroDocumento");
                pd.observacao = LerString(obj, "Observacao");                
                pd.totalDocumento = LerDecimal(obj, "TotalDocumento");

                listaPseudoDocumentos.Add(pd);
            }
            else
            {
                int index =
                    listaPseudoDocumentos.IndexOf(pd);

                pd = (PseudoDocumento)listaPseudoDocumentos[index];
            }

            // Every row repeats the document's retained taxes, so each IdImpostoRetido is summed
            // only once. Rows with tax ids 7, 7 and 8 worth 10, 10 and 5 give a total of 15.
            int idImpostoRetido = LerInteiro(obj, "IdImpostoRetido");

            if (!pd.listaIdImpostosRetidos.Contains(idImpostoRetido))
            {
                pd.totalImpostosRetidos += LerDecimal(obj, "ValorImpostoRetido");
                pd.listaIdImpostosRetidos.Add(idImpostoRetido);
            }

            return pd;
        }

        /// <summary>
        /// Records this row's payment under commitment pc, and under that payment the complementary
        /// item named by IdCDComplementar, each once per id. An id that reads as 0 adds nothing at
        /// its level.
        /// </summary>
        private PseudoPagamento CompilarDadosPagamento(PseudoCompromisso pc, BrabevexPersistentObject obj)
        {
            PseudoPagamento pp =
                new PseudoPagamento();

            pp.idPagamento = LerInteiro(obj, "IdPagamento");

            if (pp.idPagamento > 0)
            {
                if (!pc.listaPagamentos.Contains(pp))
                {
                    pp.compromisso = pc;

                    pc.listaPagamentos.Add(pp);
                }
                else
                {
                    int index =
                        pc.listaPagamentos.IndexOf(pp);

                    pp = (PseudoPagamento)pc.listaPagamentos[index];
                }

                PseudoCDComplementar cdc =
                    new PseudoCDComplementar();

                cdc.idCDComplementar = LerInteiro(obj, "IdCDComplementar");

                if (cdc.idCDComplementar > 0)
                {
                    if (!pp.listaCDComplementares.Contains(cdc))
                    {
                        cdc.valorCDComplementar = LerDecimal(obj, "ValorCDComplementar");
                        cdc.pagamento = pp;

                        pp.listaCDComplementares.Add(cdc);
                    }
                    else
                    {
                        int index =
                            pp.listaCDComplementares.IndexOf(cdc);

                        cdc = (PseudoCDComplementar)pp.listaCDComplementares[index];
                    }
                }
            }

            return pp;
        }

        /// <summary>
        /// Finds or adds this row's AR pre-launch on the document. The result center is looked up
        /// in listaPseudoCentros, which spans all documents, so every pre-launch with the same
        /// IdCentro shares one center object. That object's descriptions come from the first row
        /// that named the center. A repeated pre-launch keeps its first center and value.
        /// </summary>
        private PseudoPreLancamentoApuracao CompilarDadosPreLancamentoApuracao(PseudoDocumento pd, BrabevexPersistentObject obj, ArrayList listaPseudoCentros)
        {
            PseudoPreLancamentoApuracao pppa =
                new PseudoPreLancamentoApuracao();

            pppa.idPreLctoAR = LerInteiro(obj, "IdPreLctoAR");

            if (!pd.listaPreLctosAR.Contains(pppa))
            {
                PseudoCentroResultado pcr =
                    new PseudoCentroResultado();

                pcr.idCentro = LerInteiro(obj, "IdCentro");

                if (!listaPseudoCentros.Contains(pcr))
                {
                    pcr.descricaoCentro = LerString(obj, "DescricaoCentro");
                    pcr.descricaoCentroPai = LerString(obj, "DescricaoCentroPai");

                    listaPseudoCentros.Add(pcr);
                }
                else
                {
                    int index =
                        listaPseudoCentros.IndexOf(pcr);

                    pcr = (PseudoCentroResultado)listaPseudoCentros[index];
                }

                pppa.centro = pcr;
                pppa.valorPreLctoAR = LerDecimal(obj, "ValorPreLctoAR");
                pppa.documento = pd;

                pd.listaPreLctosAR.Add(pppa);
            }
            else
            {
                int index =
                    pd.listaPreLctosAR.IndexOf(pppa);

                pppa = (PseudoPreLancamentoApuracao)pd.listaPreLctosAR[index];
            }

            return pppa;
        }
        /// <summary>
        /// Adds this row's service pre-launch to ppla once per IdPreLctoSv, skipping rows where the
        /// id reads as 0. The populate step reads Imposto and Taxa only from the first one stored.
        /// </summary>
        private PseudoPreLancamentoServico CompilarDadosPreLancamentoServico(PseudoPreLancamentoApuracao ppla, BrabevexPersistentObject obj)
        {
            PseudoPreLancamentoServico ppls =
                new PseudoPreLancamentoServico();

            ppls.idPreLctoSv = LerInteiro(obj, "IdPreLctoSv");

            if (ppls.idPreLctoSv > 0)
            {
                if (!ppla.listaPreLctosSv.Contains(ppls))
                {
                    ppls.imposto = LerDecimal(obj, "Imposto");
                    ppls.taxa = LerDecimal(obj, "Taxa");
                    ppls.valorPreLctoSv = LerDecimal(obj, "ValorPreLctoSv");
                    ppls.preLctoAR = ppla;

                    ppla.listaPreLctosSv.Add(ppls);
                }
                else
                {
                    int index =
                        ppla.listaPreLctosSv.IndexOf(ppls);

                    ppls = (PseudoPreLancamentoServico)ppla.listaPreLctosSv[index];
                }
            }

            return ppls;
        }

        /// <summary>
        /// Feeds every query row once through the Compilar methods. The order matters: the document
        /// comes first because the commitment and AR pre-launch attach to it, the commitment comes
        /// before its payment, and the AR pre-launch before its service pre-launch. listaCentros
        /// lives only for this call but is shared by all documents. Documents are returned in the
        /// order they were first seen.
        /// </summary>
        private ArrayList CompilarDadosRelatorioAdministracao(BrabevexPersistentCollection dados)
        {
            ArrayList listaPseudoDocumentos =
                new ArrayList();

            ArrayList listaCentros =
                new ArrayList();

            foreach (BrabevexPersistentObject obj in dados)
            {
                PseudoDocumento pd =
                    CompilarDadosDocumento(listaPseudoDocumentos, obj);

                PseudoCompromisso pc =
                    CompilarDadosCompromisso(pd, obj);

                CompilarDadosPagamento(pc, obj);

                PseudoPreLancamentoApuracao ppla =
                    CompilarDadosPreLancamentoApuracao(pd, obj, listaCentros);

                CompilarDadosPreLancamentoServico(ppla, obj);
            }

            return listaPseudoDocumentos;
        }
        /// <summary>
        /// The three-column primary key lets the populate step find an existing row with Rows.Find
        /// and add to it. Without that lookup, Rows.Add would reject a second row with the same
        /// key.
        /// </summary>
        private DataTable DefinirEsquemaTabelaRelatorioAdministracao()
        {
            DataTable tab =
                new DataTable("Result");

            tab.Columns.Add("IdCentro", typeof(int));
            tab.Columns.Add("Subgrupo", typeof(string));
            tab.Columns.Add("IdDocumento", typeof(int));
            tab.Columns.Add("DescricaoCentro", typeof(string));
            tab.Columns.Add("NumeroDocumento", typeof(string));
            tab.Columns.Add("Data", typeof(DateTime));
            tab.Columns.Add("DataLancamento", typeof(DateTime));
            tab.Columns.Add("NomeCredor", typeof(string));
            tab.Columns.Add("Observacao", typeof(string));                        
            tab.Columns.Add("Taxa", typeof(decimal));
            tab.Columns.Add("Valor", typeof(decimal));
            tab.Columns.Add("ValorTaxa", typeof(decimal));
            tab.Columns.Add("ValorPagarOuDevolver", typeof(decimal));
            tab.Columns.Add("Imposto", typeof(decimal));

            tab.PrimaryKey = new DataColumn[3] { tab.Columns["IdCentro"], tab.Columns["Subgrupo"], tab.Columns["IdDocumento"]  };

            return tab;
        }

        /// <summary>
        /// Picks the subgroup from the charge flags, each compared with the string "S"; any other
        /// value, including a non-string one, counts as no. Both flags yes gives Taxa +
        /// Compromisso. Only the document flag gives Apenas Compromissos, and only the fee flag
        /// gives Taxa sobre Compromissos. Neither gives an empty string, and the populate step
        /// skips those commitments.
        /// </summary>
        private string DefinirSubgrupoRelatorioAdministracao(BrabevexPersistentObject dados)
        {
            object valorCobrarDocumento = dados.GetSProperty("CobrarDocCompromisso");
            object valorCobrarTaxa = dados.GetSProperty("CobrarTaxaCompromisso");

            // Only the commitment document flag decides the fallback. If it is present but the
            // commitment fee flag is null, the fee counts as no instead of taking the adjustment
            // value.
            if (valorCobrarDocumento == null || valorCobrarDocumento == DBNull.Value)
            {
                valorCobrarDocumento = dados.GetSProperty("CobrarDocAjuste");
                valorCobrarTaxa = dados.GetSProperty("CobrarTaxaAjuste");
            }

            bool cobrarDocumento =
                "S".Equals(valorCobrarDocumento);

            bool cobrarTaxa =
                "S".Equals(valorCobrarTaxa);

            if (cobrarDocumento)
            {
                if (cobrarTaxa)
                {
                    return TIPO_TAXA_MAIS_COMPROMISSO;
                }
            }

            if (cobrarDocumento && !cobrarTaxa)
            {
                return TIPO_APENAS_COMPROMISSOS;
            }

            if (!cobrarDocumento)
            {
                if (cobrarTaxa)
                {
                    return TIPO_TAXA_SOBRE_COMPROMISSOS;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// LerBoolean, LerData, LerDecimal and LerString cast the boxed value directly, so the
        /// column must hold exactly that type. Any other type throws InvalidCastException.
        /// </summary>
        private bool LerBoolean(BrabevexPersistentObject obj, string nomePropriedade)
        {
            return (bool)LerObjeto(obj, nomePropriedade, false);
        }

        private DateTime LerData(BrabevexPersistentObject obj, string nomePropriedade)
        {
            return (DateTime)LerObjeto(obj, nomePropriedade, DateTime.MinValue);
        }

        private decimal LerDecimal(BrabevexPersistentObject obj, string nomePropriedade)
        {
            return (decimal)LerObjeto(obj, nomePropriedade, (decimal)0);
        }

        /// <summary>
        /// Convert.ToInt32 is used instead of a cast, so an id held as another numeric type is
        /// accepted. A value outside the Int32 range throws OverflowException.
        /// </summary>
        private int LerInteiro(BrabevexPersistentObject obj, string nomePropriedade)
        {
            return Convert.ToInt32(LerObjeto(obj, nomePropriedade, 0));
        }

        /// <summary>
        /// Returns the property value, or valorContorno when GetSProperty gives null or DBNull.
        /// valorContorno is returned as is, so its type must match the cast the caller applies.
        /// </summary>
        private object LerObjeto(BrabevexPersistentObject obj, string nomePropriedade,
            object valorContorno)
        {
            object o = obj.GetSProperty(nomePropriedade);

            if (o == null || o == DBNull.Value)
            {
                o = valorContorno;
            }

            return o;
        }

        private string LerString(BrabevexPersistentObject obj, string nomePropriedade)
        {
            return (string)LerObjeto(obj, nomePropriedade, string.Empty);
        }

        /// <summary>
        /// Builds and runs the report query. Each collection object stands for a table, and the
        /// FilterBy and BrabevexFilterBy calls join them with the INNER or OUTER type passed. The
        /// Select calls name the output columns with the aliases the Compilar methods read, and
        /// LoadSet on compromissos executes the query. All filters and selects must be set before
        /// LoadSet, and the commitments collection is enumerated as the result rows.
        /// </summary>
        private BrabevexPersistentCollection ObterDadosRelatorioAdministracao(int idCentro, int idCronogramaMedicao)
        {
            CentrosResultados centros =
                new CentrosResultados(brabevexPb);

            CentrosResultados centrosPai =
                new CentrosResultados(brabevexPb);

            // centrosPai is joined to its parent through centros. That is why DescricaoCentroPai
            // is selected from centros, while the center's own id and description come from
            // centrosPai.
            centrosPai.FilterByCentroPai(centros);

            TiposApuracoesValoresServicos tipoApuracoesServico =
                new TiposApuracoesValoresServicos(brabevexPb);

            // These are two instances of the same collection: one is reached through the
            // adjustment and one through the commitment. They give the two flag pairs that
            // DefinirSubgrupoRelatorioAdministracao chooses between.
            TiposApuracoesValoresServicos tipoApuracoesDocumento =
                new TiposApuracoesValoresServicos(brabevexPb);

            AjustesContratuais ajustes =
                new AjustesContratuais(brabevexPb);

            ajustes.FilterByTipoApuracaoServico(BRABEVEX_JOIN_TYPE.INNER, tipoApuracoesServico);

            PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contratos contratos =
                new PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contratos(brabevexPb);

            centrosPai.BrabevexFilterBy((short)0, "", 0, CentroResultado.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, contratos, Servicos.CtrlServicos.Entidade.Contrato.CentroResultadoContrato_Name, 0);
            // This raw condition lets an adjustment match either the joined contract or no
            // contract at all.
            ajustes.BrabevexFilterBy((short)0, "", (short)1, "AjusteContratual.Contrato = Contrato.AutoID OR AjusteContratual.Contrato is null", (short)1);

            ValoresServico vs =
                new ValoresServico(brabevexPb);

            vs.FilterByAjusteContratual(BRABEVEX_JOIN_TYPE.INNER, ajustes);

            PreLancamentosServicoApuracao ppls =
                new PreLancamentosServicoApuracao(brabevexPb);

            ppls.BrabevexFilterBy((short)0, "", 0, PreLancamentoServicoApuracao.IdServico_Name, "=", BRABEVEX_JOIN_TYPE.INNER, vs, ValorServico.AutoID_Name, 0);

            PreLancsCPApuracao ppcpa =
                new PreLancsCPApuracao(brabevexPb);

            ppcpa.FilterByCentroApuracao(centrosPai);
            ppcpa.BrabevexFilterBy((short)0, "", 0, PreLancCPApuracao.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, ppls, PreLancamentoServicoApuracao.PreLancCPServicosApuracao_Name, 0);

            Pessoas credorPessoa = 
                new Pessoas(brabevexPb);

            Credores credor =
                new Credores(brabevexPb);

            credor.FilterByPessoaCredor(credorPessoa);

            TiposDocumentos tipo = 
                new TiposDocumentos(brabevexPb);

            ImpostosRecebidos impostosRecebidos =
                new ImpostosRecebidos(brabevexPb);

            Documentos docs =
                new Documentos(brabevexPb);

            docs.FilterByCredorDocumento(credor);
            docs.FilterByTipoDocDocumento(tipo);

            // The outer join keeps documents that have no AR pre-launch. The inner join on
            // received taxes that follows keeps only documents with at least one received tax.
            docs.BrabevexFilterBy((short)0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.OUTER, ppcpa, PreLancCPApuracao.DocumentoApuracao_Name, 0);
            docs.BrabevexFilterBy((short)0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, impostosRecebidos, ImpostoRecebido.DocumentoRecebido_Name, 0);

            PelsaZa.SGE.Entidade.CDComplementares cdencomps =
                new PelsaZa.SGE.Entidade.CDComplementares(brabevexPb);

            Pagamentos pagamentos =
                new Pagamentos(brabevexPb);

            pagamentos.BrabevexFilterBy((short)0, "", 0, Pagamento.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.INNER, cdencomps, PelsaZa.SGE.Entidade.CDComplementar.PagamentoLancamento_Name, 0);

            DocumentosBancos devolucoes =
                new DocumentosBancos(brabevexPb);

            CompromissosDocumentoBancos adiantamento =
                new CompromissosDocumentoBancos(brabevexPb);

            // The outer join keeps commitments without refunds; their refund columns then read as
            // defaults.
            adiantamento.FilterByDocumento(BRABEVEX_JOIN_TYPE.OUTER, devolucoes);

            Compromissos compromissos =
                   new Compromissos(brabevexPb);

            compromissos.FilterByDocumentoCompromisso(docs);
            compromissos.FilterByTipoApuracaoValorServicoDoc(BRABEVEX_JOIN_TYPE.INNER, tipoApuracoesDocumento);
            // The inner join on payments keeps only commitments that have a payment, and those
            // payments are themselves inner-joined to complementary items.
            compromissos.BrabevexFilterBy((short)0, "", 0, Compromisso.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.INNER, pagamentos, Pagamento.CompromissoPagamento_Name, 0);
            compromissos.BrabevexFilterBy((short)0, "", 0, Compromisso.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.OUTER, adiantamento, CompromissoDocumentoBancos.CompromissoAdiantamento_Name, 0);

            CronogramasMedicoes cronogramasMedicoes =
                new CronogramasMedicoes(brabevexPb);

            compromissos.FilterByDataFechamentoMedicao(cronogramasMedicoes);
            docs.FilterByCancelado(false);

            // The loaded center's Estrutura plus the % wildcard restricts centers to structures
            // that start with it.
            if (idCentro > 0)
            {
                CentroResultado centro =
                    new CentroResultado(brabevexPb);

                centro.Load(idCentro);
                centrosPai.FilterByEstrutura(centro.Estrutura + "%");
            }

            // Restricts the joined measurement schedule to the given id.
            if (idCronogramaMedicao > 0)
            {
                cronogramasMedicoes.FilterByAutoID(idCronogramaMedicao);
            }
            
            cdencomps.SelectAutoID("IdCDComplementar");
            cdencomps.SelectValor("ValorCDComplementar");
            centrosPai.SelectAutoId("IdCentro");
            centrosPai.SelectDescricao("DescricaoCentro");
            centros.SelectDescricao("DescricaoCentroPai");
            compromissos.SelectAutoId("IdCompromisso");
            compromissos.SelectDataPrevisao("Data");
            compromissos.SelectParcela("Parcela");
            compromissos.SelectTotalPagar("TotalPagarCompromisso");
            adiantamento.SelectAutoId("IdCompromissoDocumentoBancos");
            adiantamento.SelectValorDevolucao("ValorDevolucao");
            contratos.SelectPercentualImpostos("Imposto");
            docs.SelectAutoId("IdDocumento");
            docs.SelectBrabevexRgDt("DataLancamento");
            docs.SelectNumeroDocumento("NumeroDocumento");
            docs.SelectObsComplementar("Observacao");
            docs.SelectTotal("TotalDocumento");
            devolucoes.SelectData("DataDevolucao");
            impostosRecebidos.SelectAutoId("IdImpostoRetido");
            impostosRecebidos.SelectValor("ValorImpostoRetido");
            pagamentos.SelectAutoID("IdPagamento");
            credorPessoa.SelectNome("NomeCredor");
            ppcpa.SelectAutoId("IdPreLctoAR");
            ppcpa.SelectValor("ValorPreLctoAR");
            ppls.SelectAutoId("IdPreLctoSv");
            ppcpa.SelectValor("ValorPreLctoSv");
            
            tipoApuracoesServico.SelectCobrarDocCP("CobrarDocAjuste");
            tipoApuracoesServico.SelectCobrarTaxaCP("CobrarTaxaAjuste");
            tipoApuracoesDocumento.SelectCobrarDocCP("CobrarDocCompromisso");
            tipoApuracoesDocumento.SelectCobrarTaxaCP("CobrarTaxaCompromisso");
            tipo.SelectAdiantamentoTipoDocumento("Adiantamento");
            vs.SelectTaxaServico("Taxa");

            compromissos.LoadSet(false, -1, true, false);

            return compromissos;
        }

        /// <summary>
        /// Turns the document tree into table rows. For each document, each commitment that has a
        /// subgroup is paired with each AR pre-launch of the same document. Each pair adds its
        /// share to the row keyed by the pre-launch's center, the commitment's subgroup and the
        /// document, creating that row on first use. Advance documents with refunds also get a
        /// refund row per center and document.
        /// </summary>
        private void PopularTabelaRelatorioAdministracao(DataTable tab, ArrayList listaPseudoDocumentos)
        {
            foreach (PseudoDocumento pd in listaPseudoDocumentos)
            {
                // A negative total stops the whole report with InvalidOperationException, and no
                // table is returned.
                if(pd.totalDocumento < 0)
                {
                    throw new InvalidOperationException("Total do documento tem que ser positivo.");
                }

                foreach (PseudoCompromisso pc in pd.listaCompromissos)
                {
                    // Commitments whose flags gave no subgroup are left out of the report.
                    if (pc.tipo.Equals(string.Empty))
                    {
                        continue;
                    }

                    foreach (PseudoPreLancamentoApuracao pppa in pd.listaPreLctosAR)
                    {
                        // Find returns null when this center, subgroup and document have no row
                        // yet.
                        DataRow row =
                            tab.Rows.Find(new object[3] { pppa.centro.idCentro, pc.tipo, pd.idDocumento });
            
                        decimal proporcional =
                            0;

                        decimal denominador =
                            pd.totalDocumento + pd.totalImpostosRetidos;

                        // With a zero denominator the share stays 0, so the pair still creates or
                        // updates a row but adds nothing to it.
                        if (denominador != 0)
                        //Para evitar divisão por zero
                        {
                            //Calcula o proporcional...
                            //Separado para fins de documentação

                            //Se for a primeira parcela, soma os impostos retidos no serviço.
                            
                            if (pc.parcela == 1)
                            {
                                // Example: totalDocumento 900 and retained taxes 100 give a
                                // denominator of 1000. A first installment paying 400 gives (400 +
                                // 100) / 1000 = 0.5, and times an AR value of 200 that is 100.
                                proporcional = (pc.totalPagarCompromisso + pd.totalImpostosRetidos) / denominador;
                                proporcional *= pppa.valorPreLctoAR;
                            }
                            else
                            {
                                // Later installments leave the retained taxes out: paying 500 on
                                // the same document gives 500 / 1000 × 200 = 100.
                                proporcional = pc.totalPagarCompromisso / denominador;
                                proporcional *= pppa.valorPreLctoAR;
                            }
                        }

                        decimal valorCompromisso =
                            0;

                        // Imposto and the fee rate come only from the first service pre-launch;
                        // without one, both are 0.
                        decimal imposto =
                            pppa.listaPreLctosSv.Count > 0 ?
                                ((PseudoPreLancamentoServico)pppa.listaPreLctosSv[0]).imposto : 0;

                        decimal deducao =
                            imposto * proporcional;

                        decimal taxaOriginal =
                            pppa.listaPreLctosSv.Count > 0 ?
                                ((PseudoPreLancamentoServico)pppa.listaPreLctosSv[0]).taxa : 0;

                        // With a share of 100 and a rate of 0.1, the fee is 10.
                        decimal taxa =
                            proporcional * taxaOriginal;

                        // Apenas Compromissos pays the share, 100, and zeroes the fee. Taxa +
                        // Compromisso pays 110. Taxa sobre Compromissos pays only the fee, 10.
                        // Empty subgroups were skipped above, so the default branch leaves the
                        // amount at 0.
                        switch (pc.tipo)
                        {
                            case TIPO_APENAS_COMPROMISSOS:

                                valorCompromisso =
                                    proporcional;

                                taxa =
                                    0.0M;

                                break;

                            case TIPO_TAXA_MAIS_COMPROMISSO:
                                
                                valorCompromisso =
                                    proporcional + taxa;

                                break;

                            case TIPO_TAXA_SOBRE_COMPROMISSOS:

                                valorCompromisso =
                                    taxa;

                                break;

                            default:

                                break;
                        }


                        // A new row takes its descriptive fields from this commitment and
                        // document. Later pairs with the same key only add to the four amounts, so
                        // Data and DataLancamento stay those of the commitment that created the
                        // row.
                        if (row == null)
                        {
                            row = tab.NewRow();

                            row["IdCentro"] = pppa.centro.idCentro;
                            row["Subgrupo"] = pc.tipo;
                            row["IdDocumento"] = pd.idDocumento;
                            row["DescricaoCentro"] = pppa.centro.descricaoCentroPai + " - " + pppa.centro.descricaoCentro;
                            row["NumeroDocumento"] = pd.numeroDocumento;
                            row["Data"] = pc.data;
                            row["DataLancamento"] = pc.dataLancamento;
                            row["NomeCredor"] = pd.nomeCredor;
                            row["Observacao"] = pd.observacao;                            
                            // The rate is shown as a percentage, so 0.1 becomes 10.
                            row["Taxa"] = taxaOriginal * 100.0M;
                            row["Valor"] = proporcional;
                            row["ValorTaxa"] = taxa;
                            row["ValorPagarOuDevolver"] = valorCompromisso;
                            row["Imposto"] = deducao;

                            tab.Rows.Add(row);
                        }
                        else
                        {
                            // Stored values come back boxed, which is why each is passed through
                            // Convert.ToDecimal before summing.
                            row["Valor"] = proporcional + Convert.ToDecimal(row["Valor"]);
                            row["ValorPagarOuDevolver"] = valorCompromisso + Convert.ToDecimal(row["ValorPagarOuDevolver"]);
                            row["ValorTaxa"] = taxa + Convert.ToDecimal(row["ValorTaxa"]);
                            row["Imposto"] = deducao + Convert.ToDecimal(row["Imposto"]);
                        }

                        // Refund lines copy the report row and have their own subgroup key, so a
                        // later line with the same key is summed into the existing one.
                        if (pc.documento.adiantamento && pc.listaDevolucoes.Count > 0)
                        {
                            // Only the first refund gives the row its number and date; the amount
                            // uses the total of all of the commitment's refunds.
                            PseudoDevolucao pdev = (PseudoDevolucao)pc.listaDevolucoes[0];

                            DataRow newRow =
                                tab.Rows.Find(new object[3] { pppa.centro.idCentro, TIPO_DEVOLUCAO_ADIANTAMENTO, pd.idDocumento });

                            // On an existing refund row, the commitment's refund total is
                            // subtracted from Valor and the fee drops by the rate times that
                            // total. The continue only ends this pre-launch's pass, since nothing
                            // follows it in the loop.
                            if (newRow != null)
                            {
                                newRow["Valor"] = Convert.ToDecimal(newRow["Valor"]) - pc.TotalDevolucoes;
                                newRow["ValorTaxa"] = Convert.ToDecimal(newRow["ValorTaxa"]) + taxaOriginal * -pc.TotalDevolucoes;
                                continue;
                            }

                            newRow = tab.NewRow();

                            // row always exists at this point, so copying from it carries over the
                            // center, document, credor, observation and rate. The lines below then
                            // replace the number, date and amounts.
                            foreach (DataColumn column in tab.Columns)
                            {
                                newRow[column] = row[column];
                            }

                            newRow["NumeroDocumento"] = "Dev.: " + pdev.idDevolucao;
                            newRow["Data"] = pdev.data;
                            newRow["Valor"] = -pc.TotalDevolucoes;
                            // Example: refunds totalling 50 at a rate of 0.1 give Valor -50 and
                            // ValorTaxa -5. The cast works because the Valor column is typed
                            // decimal.
                            newRow["ValorTaxa"] = taxaOriginal * (decimal)newRow["Valor"];
                            newRow["ValorPagarOuDevolver"] = 0.0M;
                            newRow["Imposto"] = 0.0M;
                            // The subgroup is changed before Rows.Add, so the row goes in under
                            // the refund key that Find just reported as free and cannot clash with
                            // the copied row.
                            newRow["Subgrupo"] = TIPO_DEVOLUCAO_ADIANTAMENTO;

                            tab.Rows.Add(newRow);
                        }
                    }
                }
            }
        }
    }
}
