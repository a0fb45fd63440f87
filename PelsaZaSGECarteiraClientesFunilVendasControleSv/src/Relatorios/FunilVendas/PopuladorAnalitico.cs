/*
 * Fills a flat "Result" table with one row per funnel entry per report column, so the same person
 * can appear under several columns. PopularPerformancePreAtendimento emits four pre-attendance
 * columns per result item, keyed by team. PopularFunilVendas emits up to sixteen sales-funnel
 * columns per criterion item, keyed by store or region. Rows come either from typed
 * ItemAnaliseFunil lists or from FunisVendasEmpreendimentos collections read through GetSProperty.
 * A non-empty _filtroColuna restricts the funnel report to one column code.
 */
using System;
using System.Data;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas;
using System.Collections;
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.FunilVendas
{
    internal class PopuladorAnalitico : Populador
    {
        /// <summary>
        /// Column code to keep; String.Empty keeps every column. Only the funnel-report Popular
        /// overloads consult it, so the pre-attendance report ignores it.
        /// </summary>
        private String _filtroColuna = String.Empty;

        public PopuladorAnalitico(String filtroColuna)
        {
            _filtroColuna = filtroColuna;
        }

        /// <summary>
        /// Runs from the base constructor before _filtroColuna is assigned, which works because the
        /// schema is the same for every filter. Dates are kept as preformatted text, and only
        /// OrdenacaoAgrupamento and ValorVenda are numeric.
        /// </summary>
        protected override void DefinirEsquemaTabela()
        {
            tab = new DataTable("Result");

            tab.Columns.Add("OrdenacaoAgrupamento", typeof(int));
            tab.Columns.Add("NomeAgrupamento", typeof(String));
            tab.Columns.Add("NomeCriterio", typeof(String));

            tab.Columns.Add("Nome", typeof(String));
            tab.Columns.Add("Telefone", typeof(String));
            tab.Columns.Add("Email", typeof(String));
            tab.Columns.Add("Atendente", typeof(String));
            tab.Columns.Add("Corretor", typeof(String));
            tab.Columns.Add("CodigoLoja", typeof(String));
            tab.Columns.Add("Loja", typeof(String));
            tab.Columns.Add("DataRegistro", typeof(String));
            tab.Columns.Add("Canal", typeof(String));
            tab.Columns.Add("Midia", typeof(String));
            tab.Columns.Add("Empreendimento", typeof(String));
            tab.Columns.Add("Correspondente", typeof(string));
            tab.Columns.Add("ResultadoAnalise", typeof(string));
            tab.Columns.Add("CodigoEquipe", typeof(string));
            tab.Columns.Add("NomeLiderEquipe", typeof(string));
            tab.Columns.Add("ValorVenda", typeof(decimal));
            tab.Columns.Add("DataVisita", typeof(string));
            tab.Columns.Add("DataContrato", typeof(string));
            tab.Columns.Add("DiasPercorridosVisitaContrato", typeof(string));
            tab.Columns.Add("MotivoDesistencia", typeof(string));
        }

        /// <summary>
        /// For each result item, emits contacts, attendances, pre-attendance scheduled visits and
        /// pre-attendance visits as groupings 0 to 3. The last argument is the phase code whose
        /// registration date fills DataRegistro.
        /// </summary>
        internal override void PopularPerformancePreAtendimento(ResultadoAnaliseFunil resultado, KeyValuePair<String, String> infoAgrupamento)
        {
            foreach (ItemResultadoAnaliseFunil item in resultado.Resultados)
            {
                Popular(0, "Contato", item.itensContatosExcetoPortaDentroFeirao, infoAgrupamento, "GC");
                Popular(1, "Atendimentos", item.itensAtendimentos, infoAgrupamento, "AT");
                Popular(2, "Agendamentos P.A", item.itensAgendamentosVisitasPorAtendentes, infoAgrupamento, "AV");
                Popular(3, "Visitas P.A", item.itensVisitasPorAtendentes, infoAgrupamento, "VI");
            }
        }

        /// <summary>
        /// Pre-attendance row writer. It records the team code and leader name from
        /// infoAgrupamento, takes Loja from ObterLoja, and leaves NomeCriterio, CodigoLoja and the
        /// sale and analysis columns null.
        /// </summary>
        private void Popular(int ordenacaoAgrupamento, String nomeAgrupamento, List<ItemAnaliseFunil> lista, KeyValuePair<String, String> infoAgrupamento, String codigoFaseData)
        {
            foreach (ItemAnaliseFunil item in lista)
            {
                DataRow row = tab.NewRow();

                row["CodigoEquipe"] = infoAgrupamento.Key;
                row["NomeLiderEquipe"] = infoAgrupamento.Value;
                row["OrdenacaoAgrupamento"] = ordenacaoAgrupamento;
                row["NomeAgrupamento"] = nomeAgrupamento;
                row["Nome"] = (item.FunilAnalise.ProspeccaoFunil == null ? "" : item.FunilAnalise.ProspeccaoFunil.Nome);
                row["Telefone"] = (item.FunilAnalise.ProspeccaoFunil == null ? "" : item.FunilAnalise.ProspeccaoFunil.TelefoneCelular);
                row["Email"] = (item.FunilAnalise.ProspeccaoFunil == null ? "" : item.FunilAnalise.ProspeccaoFunil.Email);
                row["Atendente"] = (item.FunilAnalise.Atendente == null ? "" : item.FunilAnalise.Atendente.Nome);
                row["Corretor"] = (item.FunilAnalise.Corretor == null ? "" : item.FunilAnalise.Corretor.Descricao);
                row["Loja"] = this.ObterLoja(item.FunilAnalise);
                // ToShortDateString uses the current culture, so the text format depends on the
                // server's culture settings.
                row["DataRegistro"] = item.ObterDataRegistroFase(codigoFaseData).ToShortDateString();
                row["Canal"] = (item.CanalFunil == null ? "" : item.CanalFunil.Descricao);
                row["Midia"] = (item.FunilAnalise.Midia == null ? "" : item.FunilAnalise.Midia.Descricao);
                row["Empreendimento"] = (item.FunilAnalise.Empreendimento == null ? "" : item.FunilAnalise.Empreendimento.Nome);

                tab.Rows.Add(row);
            }
        }

        /// <summary>
        /// Expects a "Negociacoes" table holding Hashtables under Q, F, QPeriodo and
        /// LancamentoFuturo, plus an "Atualizacoes" table, each keyed by criterion id. A missing
        /// key yields null from the Hashtable indexer. The collection overload of Popular iterates
        /// its argument once the filter passes, so each key read below must be present whenever its
        /// column is not filtered out.
        /// </summary>
        internal override void PopularFunilVendas(ResultadoAnaliseFunil resultado, TipoCriterio tipoCriterio, KeyValuePair<String, String> infoLojaRegiao, int quantidadeContatosSemPorta, Hashtable informacoesAdicionais)
        {
            Hashtable faseNegociacoesEmAberto = ObterTabelaInformacaoAdicional(informacoesAdicionais, "Negociacoes");

            Hashtable quentesAtivos = (Hashtable)faseNegociacoesEmAberto["Q"];
            Hashtable frioAtivos    = (Hashtable)faseNegociacoesEmAberto["F"];
            Hashtable quentesPeriodo = (Hashtable)faseNegociacoesEmAberto["QPeriodo"];
            Hashtable lancFuturo = (Hashtable)faseNegociacoesEmAberto["LancamentoFuturo"];

            Hashtable atualizadosPeriodo = ObterTabelaInformacaoAdicional(informacoesAdicionais, "Atualizacoes");

            // This if has no braces, so it guards the whole foreach: when the store or region key
            // equals CODIGO_GERAL, no rows are added at all.
            if (infoLojaRegiao.Key != CODIGO_GERAL)

            foreach (ItemResultadoAnaliseFunil item in resultado.Resultados)
            {


                // With the AgendPASComp filter, only the item whose description is exactly "
                // Agendamento P.A sem comp." (leading space included) contributes, using its
                // pre-attendance scheduled visits. Any other filter value skips that item and
                // emits the regular columns of every other item.
                if (_filtroColuna == "AgendPASComp")
                {
                    if (item.DescricaoCriterio == " Agendamento P.A sem comp.")
                    {
                        this.Popular(0, "AgendPASComp", "Agendamento P.A sem comp.", tipoCriterio, item.itensAgendamentosVisitasPorAtendentes, infoLojaRegiao, "AV");
                    }
                }
                else
                {

                    if (item.DescricaoCriterio != " Agendamento P.A sem comp.")
                    {

                        List<ItemAnaliseFunil> contatosSemDesistentes = this.ObterListaQuantidadeContatos(tipoCriterio, item);

                        // OrdenacaoAgrupamento values 0 to 15 fix the column order, and the second
                        // argument is the code matched against _filtroColuna. Scheduling columns
                        // take their date from phase AV, visits and drop-outs from VI, analyses
                        // from SA, and contracts and paid-deposit sales from CT.
                        this.Popular(0, "QtdCont", "Qtd Cont.", tipoCriterio, contatosSemDesistentes, infoLojaRegiao, "GC");
                        this.Popular(1, "AgendPA", "Agendamento P.A.", tipoCriterio, item.itensAgendamentosVisitasPorAtendentes, infoLojaRegiao, "AV");
                        this.Popular(2, "AgendCo", "Agendamento Corretor", tipoCriterio, item.itensAgendamentosVisitasPorCorretores, infoLojaRegiao, "AV");
                        this.Popular(3, "ReagendCo", "Reagendamento Corretor", tipoCriterio, item.itensReagendamentosVisitasPorCorretores, infoLojaRegiao, "AV");
                        this.Popular(4, "VisPA", "Visita P.A.", tipoCriterio, item.itensVisitasPorAtendentes, infoLojaRegiao, "VI");
                        this.Popular(5, "VisCo", "Visita Corretor", tipoCriterio, item.itensVisitasPorCorretores, infoLojaRegiao, "VI");
                        this.Popular(6, "VisPT", "Visita Porta", tipoCriterio, item.itensVisitasPortaDentro, infoLojaRegiao, "VI");

                        // Groupings 7, 8, 9, 11 and 12 come from the precomputed collections
                        // looked up by item.IdCriterio rather than from the item's lists. They
                        // take no phase code because their date is read from the stored
                        // DataRegistro property.
                        FunisVendasEmpreendimentos colecaoQuente = (FunisVendasEmpreendimentos)quentesAtivos[item.IdCriterio];
                        this.Popular(7, "NegQuenteA", "Neg. Quente Ativa", tipoCriterio, colecaoQuente, infoLojaRegiao);

                        FunisVendasEmpreendimentos colecaoFria = (FunisVendasEmpreendimentos)frioAtivos[item.IdCriterio];
                        this.Popular(8, "NegFriaA", "Neg. Fria Ativa", tipoCriterio, colecaoFria, infoLojaRegiao);

                        FunisVendasEmpreendimentos colecaoQuentesPeriodo = (FunisVendasEmpreendimentos)quentesPeriodo[item.IdCriterio];
                        this.Popular(9, "NegQuentePer", "Neg. Quentes Período", tipoCriterio, colecaoQuentesPeriodo, infoLojaRegiao);

                        this.Popular(10, "DesistidosAteVisita", "Desistidos até Visita", tipoCriterio, item.itensContatosDesistidosAteVisita, infoLojaRegiao, "VI");

                        FunisVendasEmpreendimentos colecaoLancamentoFuturo = (FunisVendasEmpreendimentos)lancFuturo[item.IdCriterio];
                        this.Popular(11, "LancamentoFuturo", "Lançamento Futuro", tipoCriterio, colecaoLancamentoFuturo, infoLojaRegiao);

                        FunisVendasEmpreendimentos colecaoAtualizados = (FunisVendasEmpreendimentos)atualizadosPeriodo[item.IdCriterio];
                        this.Popular(12, "AtualizadosAteVisita", "Atualizados até Visita", tipoCriterio, colecaoAtualizados, infoLojaRegiao);

                        this.Popular(13, "Analise", "Análise", tipoCriterio, item.itensSolicitacoesAnalises, infoLojaRegiao, "SA");
                        this.Popular(14, "ContrAss", "Contratos Assinados", tipoCriterio, item.itensContratacoes, infoLojaRegiao, "CT");
                        this.Popular(15, "VendasSinalPg", "Vendas com Sinal Pago", tipoCriterio, item.itensVendasConfirmadas, infoLojaRegiao, "CT");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the item's own list rather than a copy, so the initial empty list is discarded.
        /// For CORRETOR or ATENDENTE it is itensContatosExcetoPortaDentro; for any other type, such
        /// as CANAL, it is itensContatosValidos.
        /// </summary>
        private List<ItemAnaliseFunil> ObterListaQuantidadeContatos(TipoCriterio tipoCriterio, ItemResultadoAnaliseFunil item)
        {
            List<ItemAnaliseFunil> result = new List<ItemAnaliseFunil>();

            if (tipoCriterio == TipoCriterio.CORRETOR || tipoCriterio == TipoCriterio.ATENDENTE)
                result = item.itensContatosExcetoPortaDentro;
            else
                result = item.itensContatosValidos;

            return result;
        }

        /// <summary>
        /// Typed-list row writer. It does nothing unless the filter is empty or equals
        /// codigoAgrupamento; otherwise it appends one row per item, with store key and name from
        /// infoLojaRegiao and the criterion name from ObterInfoCriterio.
        /// </summary>
        private void Popular(int ordenacaoAgrupamento, String codigoAgrupamento, String nomeAgrupamento, TipoCriterio tipoCriterio, List<ItemAnaliseFunil> lista, KeyValuePair<String, String> infoLojaRegiao, String codigoFaseData)
        {
            if (_filtroColuna == String.Empty || _filtroColuna == codigoAgrupamento)
            {
                foreach (ItemAnaliseFunil item in lista)
                {
                    DataRow row = tab.NewRow();

                    row["OrdenacaoAgrupamento"] = ordenacaoAgrupamento;
                    row["NomeAgrupamento"] = nomeAgrupamento;

                    row["NomeCriterio"] = item.ObterInfoCriterio(tipoCriterio).Value;

                    row["Nome"] = (item.FunilAnalise.ProspeccaoFunil == null ? "" : item.FunilAnalise.ProspeccaoFunil.Nome);
                    row["Telefone"] = (item.FunilAnalise.ProspeccaoFunil == null ? "" : item.FunilAnalise.ProspeccaoFunil.TelefoneCelular);
                    row["Email"] = (item.FunilAnalise.ProspeccaoFunil == null ? "" : item.FunilAnalise.ProspeccaoFunil.Email);
                    row["Atendente"] = (item.FunilAnalise.Atendente == null ? "" : item.FunilAnalise.Atendente.Nome);
                    row["Corretor"] = (item.FunilAnalise.Corretor == null ? "" : item.FunilAnalise.Corretor.Descricao);
                    row["CodigoLoja"] = infoLojaRegiao.Key;
                    row["Loja"] = infoLojaRegiao.Value;
                    row["DataRegistro"] = item.ObterDataRegistroFase(codigoFaseData).ToShortDateString();
                    row["Canal"] = (item.CanalFunil == null ? "" : item.CanalFunil.Descricao);
                    row["Midia"] = (item.FunilAnalise.Midia == null ? "" : item.FunilAnalise.Midia.Descricao);
                    row["Empreendimento"] = (item.FunilAnalise.Empreendimento == null ? "" : item.FunilAnalise.Empreendimento.Nome);
                    row["Correspondente"] = (item.FunilAnalise.Correspondente == null ? "" : item.FunilAnalise.Correspondente.Nome);
                    row["ResultadoAnalise"] = this.ObterDescricaoResultadoAnalise(item.FunilAnalise.ResultadoAnalise);
                    row["MotivoDesistencia"] = (item.FunilAnalise.MotivoDesistencia == null ? "" : item.FunilAnalise.MotivoDesistencia.Descricao);

                    // DateTime.MinValue marks a missing date, and only dates strictly later than
                    // it are written, so unset dates leave their columns null.
                    DateTime dataVisita = DateTime.MinValue;
                    DateTime contratoData = DateTime.MinValue;

                    // Sale value, contract date, visit date and the day count are filled only when
                    // a proposal exists. Without one, these four columns stay DBNull even if the
                    // item has a visit date.
                    if (item.FunilAnalise.Proposta != null)
                    {
                        row["ValorVenda"] = item.FunilAnalise.Proposta.ValorVenda;

                        contratoData = item.FunilAnalise.Proposta.ContratoData;
                        if (contratoData > DateTime.MinValue)
                            row["DataContrato"] = contratoData.ToShortDateString();

                        dataVisita = item.DataVisita;
                        if (dataVisita > DateTime.MinValue)
                            row["DataVisita"] = dataVisita.ToShortDateString();

                        // Days truncates toward zero: a contract 10 days and 5 hours after the
                        // visit gives 10, and a contract before the visit gives a negative count.
                        if (contratoData > DateTime.MinValue && dataVisita > DateTime.MinValue)
                            row["DiasPercorridosVisitaContrato"] = contratoData.Subtract(dataVisita).Days;
                    }


                    tab.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Collection row writer with the same filter rule as the typed overload. Every value is
        /// read by property name through GetSProperty, with the person fields read under Prospeccao
        /// names. MotivoDesistencia is always empty, while ValorVenda and the visit and contract
        /// columns stay null.
        /// </summary>
        private void Popular(int ordenacaoAgrupamento, String codigoAgrupamento, String nomeAgrupamento, TipoCriterio tipoCriterio, FunisVendasEmpreendimentos colecaoFunis, KeyValuePair<String, String> infoLojaRegiao)
        {
            if (_filtroColuna == String.Empty || _filtroColuna == codigoAgrupamento)
            {
                foreach (FunilVendaEmpreendimento item in colecaoFunis)
                {
                    DataRow row = tab.NewRow();

                    row["OrdenacaoAgrupamento"] = ordenacaoAgrupamento;
                    row["NomeAgrupamento"] = nomeAgrupamento;

                    row["NomeCriterio"] = this.ObterNomeCriterio(tipoCriterio, item);

                    row["Nome"] = item.GetSProperty(PelsaZa.SGE.Entidade.Prospeccao.Nome_Name);
                    row["Telefone"] = item.GetSProperty(PelsaZa.SGE.Entidade.Prospeccao.TelefoneCelular_Name);
                    row["Email"] = item.GetSProperty(PelsaZa.SGE.Entidade.Prospeccao.Email_Name);
                    row["Atendente"] = item.GetSProperty(FunilVendaEmpreendimento.Atendente_Name);
                    row["Corretor"] = item.GetSProperty(FunilVendaEmpreendimento.Corretor_Name);
                    row["CodigoLoja"] = infoLojaRegiao.Key;
                    row["Loja"] = infoLojaRegiao.Value;
                    // The stored registration value goes through Convert.ToDateTime before
                    // formatting, so a value it cannot convert throws.
                    row["DataRegistro"] = Convert.ToDateTime(item.GetSProperty(RegistroFaseFunilVenda.DataRegistro_Name)).ToShortDateString();
                    row["Canal"] = item.GetSProperty(FunilVendaEmpreendimento.Canal_Name);
                    row["Midia"] = item.GetSProperty(FunilVendaEmpreendimento.Midia_Name);
                    row["Empreendimento"] = item.GetSProperty(FunilVendaEmpreendimento.Empreendimento_Name);
                    row["Correspondente"] = item.GetSProperty(FunilVendaEmpreendimento.Correspondente_Name);
                    row["ResultadoAnalise"] = item.GetSProperty(FunilVendaEmpreendimento.ResultadoAnalise_Name);
                    row["MotivoDesistencia"] = "";

                    tab.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Reads the property that matches the criterion type; any other TipoCriterio, or a null
        /// property value, gives an empty string.
        /// </summary>
        private String ObterNomeCriterio(TipoCriterio tipoCriterio, FunilVendaEmpreendimento funil)
        {
            object objCriterio = null;

            switch (tipoCriterio)
            {
                case TipoCriterio.ATENDENTE:
                    objCriterio = funil.GetSProperty(FunilVendaEmpreendimento.Atendente_Name);
                    break;
                case TipoCriterio.CORRETOR:
                    objCriterio = funil.GetSProperty(FunilVendaEmpreendimento.Corretor_Name);
                    break;
                case TipoCriterio.CANAL:
                    objCriterio = funil.GetSProperty(FunilVendaEmpreendimento.Canal_Name);
                    break;
                case TipoCriterio.MIDIA:
                    objCriterio = funil.GetSProperty(FunilVendaEmpreendimento.Midia_Name);
                    break;
            }

            if (objCriterio != null)
                return Convert.ToString(objCriterio);

            return "";
        }

        /// <summary>
        /// A code absent from the mapping, or an empty code, gives an empty description. A null
        /// code is treated as empty and gives an empty description too.
        /// </summary>
        private String ObterDescricaoResultadoAnalise(string codigoResultadoAnalise)
        {
            string result = string.Empty;

            if (!string.IsNullOrEmpty(codigoResultadoAnalise))
            {
                if (this.MapeamentoResultadosAnalisesCreditos != null)
                    if (this.MapeamentoResultadosAnalisesCreditos.ContainsKey(codigoResultadoAnalise))
                        result = this.MapeamentoResultadosAnalisesCreditos[codigoResultadoAnalise];
            }

            return result;
        }

        /// <summary>
        /// When a broker is set, the broker's region description is used, and a missing region
        /// gives an empty string with no fallback to the funnel's store. The store description is
        /// used only when there is no broker.
        /// </summary>
        private String ObterLoja(FunilVendaEmpreendimento funil)
        {
            if (funil.Corretor != null)
            {
                if (funil.Corretor.RegiaoAtuacaoAgenteComercial != null)
                    return funil.Corretor.RegiaoAtuacaoAgenteComercial.Descricao;
            }
            else
            {
                if (funil.Loja != null)
                    return funil.Loja.Descricao;
            }

            return String.Empty;
        }
    }
}
