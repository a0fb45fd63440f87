/*
 * Builds the service-order report data set for the current company. It first narrows a set of
 * service orders by the optional criteria passed in. It then loads the service lines of those
 * orders, optionally limited to chosen services or a service group, and walks those lines once to
 * fill five tables. Orders, responsibles and materials appear once per order, checked by selecting
 * the order id already in each table, while service rows are keyed on the line id. Totals are kept
 * as running sums over all lines, and when no line matches the method raises a "RelatorioOS" error
 * instead of returning.
 */
using System;
using System.Data;
using System.Collections;
using Brabevex.Server.Control;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Servicos.CtrlServicos;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {
        /// <summary>
        /// Arguments arrive boxed and are cast inside. The id-like ones must be boxed ints, with 0
        /// meaning no filter; a null there throws on unboxing. cortesia may be null or a bool,
        /// material must be a bool, and idsServicos must be an ArrayList, which is extended in
        /// place with the group's service ids. A date that is null or equal to 1/1/0001 leaves that
        /// bound open, and idArea filters only when positive.
        /// </summary>
        public DataSet MontarRelatorioOS(object autoid, object clienteos, object contratoos, object atendente, object responsavelsolucao, object solicitante, object periodoinicio, object periodofim, object grupoServico, object idsServicos, object servico, object material, object status, object atendimentoinicio, object atendimentofim, object cortesia, object agrupamento, object tipofiltro, object tiposolicitacaoos, object comContrato, int idArea)
        {
            // Filled and returned only when at least one service line is found.
            DataSet dsDados = new DataSet();

            DataTable dtSolicitacoes = new DataTable(DefinicaoTabelas.TABELA_RESULT);
            DataTable dtServicos = new DataTable(DefinicaoTabelas.TABELA_SERVICOS);
            DataTable dtMateriais = new DataTable("Material");
            DataTable dtResponsaveis = new DataTable("Responsavel");
            DataTable dtTotalizacoes = new DataTable("Totalizacoes");

            // Scratch arrays holding DataTable.Select results, used to test whether a row for a
            // given service line, order or responsible already exists before adding one.
            DataRow[] rowsOrdenadorServicos = null;
            DataRow[] rowsOrdenadorResponsavel = null;
            DataRow[] rowsOrdenadorOS = null;

            DataRow drMateriais = null, drServico, drnewRow;
            DataRow drSolicitacoes = null;
            DataRow drResponsavel = null;

            // Used twice: first to list the services of the chosen group, then cleared and rebuilt
            // as the id filter for the service lines.
            ServicosPadronizados colServicos = new ServicosPadronizados(brabevexPb);
            SolicitacoesOS _solicitacoesOS = new SolicitacoesOS(brabevexPb);
            ServicoOS _servicoOS = new ServicoOS(brabevexPb);
            ServicosOS _servicoOS1 = new ServicosOS(brabevexPb);
            GrupoServicos grupoServicos = new GrupoServicos(brabevexPb);
            Empresa empresa = new Empresa(brabevexPb);
            PelsaZa.SGE.Entidade.Status statusAux = new PelsaZa.SGE.Entidade.Status(brabevexPb);
            // The Hashtable indexer returns null for a missing key, so a session without
            // "EmpresaCorrente" fails here with a NullReferenceException.
            string empresaCorrente = ((System.Collections.Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString();

            empresa.LoadByEKey(empresaCorrente);

            // Every order in the report is limited to the company loaded from the session key.
            _solicitacoesOS.FilterByFiltroEmpresa(empresa);

            // Null leaves courtesy unfiltered. Otherwise the value must be a boxed bool, and both
            // true and false add a filter.
            if (cortesia != null)
            {
                if ((bool)cortesia == true)
                    _solicitacoesOS.FilterByCortesia(true);
                else if ((bool)cortesia == false)
                    _solicitacoesOS.FilterByCortesia(false);
            }

            // Zero means "no filter" for each numeric criterion below. The cast throws if the
            // argument is not a boxed int.
            if ((int)autoid != 0)
                _solicitacoesOS.FilterByAutoID((int)autoid);

            if ((int)clienteos != 0)
            {
                // Related entities are loaded by id and passed to the filter as objects rather
                // than as raw ids.
                Cliente clienteLocal = new Cliente(brabevexPb);
                clienteLocal.Load((int)clienteos);
                _solicitacoesOS.FilterByClienteOS(clienteLocal);
            }

            if ((int)contratoos != 0)
            {
                Contrato contrato = new Contrato(brabevexPb);
                contrato.Load((int)contratoos);
                _solicitacoesOS.FilterByContratoOS(contrato);
            }

            if ((int)atendente != 0)
            {
                Responsavel atendenteLocal = new Responsavel(brabevexPb);
                atendenteLocal.Load((int)atendente);
                _solicitacoesOS.FilterByAtendente(atendenteLocal);
            }

            if ((int)responsavelsolucao != 0)
            {
                Responsavel respSolLocal = new Responsavel(brabevexPb);
                respSolLocal.Load((int)responsavelsolucao);
                _solicitacoesOS.FilterByResponsavelSolucao(respSolLocal);
            }

            // Convert.ToString turns null into an empty string, so both null and "" skip the
            // requester filter.
            if (Convert.ToString(solicitante) != "")
            {
                _solicitacoesOS.FilterBySolicitante(solicitante);
            }

            // Convert.ToDateTime yields DateTime.MinValue (1/1/0001) for null, so an unset or null
            // date leaves this bound open.
            if (Convert.ToDateTime(periodoinicio) != new DateTime(1, 1, 1))
            {
                _solicitacoesOS.FilterByDataHoraSolicitacao(">=", Convert.ToDateTime(periodoinicio));
            }

            if (Convert.ToDateTime(periodofim) != new DateTime(1, 1, 1))
            {
                // The end date goes through HoraMaximaDia before the "<=" comparison, while the
                // start bound above uses the value as given.
                _solicitacoesOS.FilterByDataHoraSolicitacao("<=", ControleDatas.HoraMaximaDia(Convert.ToDateTime(periodofim)));
            }

            if (Convert.ToDateTime(atendimentoinicio) != new DateTime(1, 1, 1))
            {
                _solicitacoesOS.FilterByDataHoraAtendimento(">=", Convert.ToDateTime(atendimentoinicio));
            }

            if (Convert.ToDateTime(atendimentofim) != new DateTime(1, 1, 1))
            {
                // The attendance end bound goes through Ultima_Hora rather than HoraMaximaDia.
                _solicitacoesOS.FilterByDataHoraAtendimento("<=", Ultima_Hora(Convert.ToDateTime(atendimentofim)));
            }

            // A null or empty status adds no status filter.
            if (Convert.ToString(status) != "")
            {
                _solicitacoesOS.FilterByStatus("=", status);
            }

            // The zero check casts to int, but Load receives the boxed value as it came in.
            if ((int)tiposolicitacaoos != 0)
            {
                TipoSolicitacaoOS tipoSolicitacaoOS = new TipoSolicitacaoOS(brabevexPb);
                tipoSolicitacaoOS.Load(tiposolicitacaoos);
                _solicitacoesOS.FilterByTipoSolicitacaoOS(tipoSolicitacaoOS);
            }

            if (idArea > 0)
            {
                // The area is not loaded; only its AutoID is set before it is used as the filter
                // value.
                Area area = new Area(brabevexPb);
                area.AutoID = idArea;
                _solicitacoesOS.FilterByArea(area);
            }
            // Sort and filters are all set up before LoadSet, which loads the orders matching
            // them.
            _solicitacoesOS.SortByDataHoraAtendimento();

            _solicitacoesOS.LoadSet();

            // A service group is expanded into its service ids, appended to the caller's
            // idsServicos, so the group and any chosen services form one id filter. Example: ids
            // [5] and a group holding 7 and 9 give [5, 7, 9]. A group with no services and an
            // empty list add no service restriction at all.
            if ((int)grupoServico != 0)
            {
                grupoServicos.Load((int)grupoServico);
                colServicos.FilterByGruposServicos(grupoServicos);
                colServicos.LoadSet();

                foreach (ServicoPadronizado sp in colServicos)
                {
                    ((ArrayList)idsServicos).Add(sp.AutoID);
                }
            }
            if (((ArrayList)idsServicos).Count > 0)
            {
                if (((ArrayList)idsServicos).Count > 0)
                {
                    // colServicos is emptied and reused. Each id adds an OR condition on AutoID,
                    // so ids [5, 7, 9] give AutoID = 5 OR AutoID = 7 OR AutoID = 9.
                    colServicos.Clear();

                    for (int i = 0; i < ((ArrayList)idsServicos).Count; i++)
                    {
                        colServicos.FilterByAutoID(0, "OR", 0, "=", ((ArrayList)idsServicos)[i], 0);
                    }
                    // Service lines are restricted to those whose Servico matches the AutoID of an
                    // entry in that filtered collection, which is passed as the filter set without
                    // being loaded here.
                    _servicoOS1.BrabevexFilterBy(0, "AND", 0, ServicoOS.Servico_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_NONE, colServicos, ServicoPadronizado.AutoID_Name, 0);
                }
            }


            // Lines are further limited to the orders loaded above, so every order criterion also
            // applies to the lines. They are loaded only after all filters are in place.
            _servicoOS1.FilterByOS(_solicitacoesOS);
            _servicoOS1.LoadSet();
            // Columns added without a type default to string, so ids, dates and amounts written
            // below are stored as text.
            dtSolicitacoes.Columns.Add("OS");
            dtSolicitacoes.Columns.Add("Situacao");
            dtSolicitacoes.Columns.Add("Usuario");
            dtSolicitacoes.Columns.Add("Solicitante");
            dtSolicitacoes.Columns.Add("DataSolicitacao");
            dtSolicitacoes.Columns.Add("PrevisaoAtendimento");
            dtSolicitacoes.Columns.Add("Tecnico");
            dtSolicitacoes.Columns.Add("Observacao");
            dtSolicitacoes.Columns.Add("DefeitoReclamado");
            dtSolicitacoes.Columns.Add("DefeitoEncontrado");
            dtSolicitacoes.Columns.Add("SolucaoApresentada");
            dtSolicitacoes.Columns.Add("CondicaoPagamento", typeof(System.String));
            dtSolicitacoes.Columns.Add("ValorServico");
            dtSolicitacoes.Columns.Add("ValorMaterial");
            dtSolicitacoes.Columns.Add("ValorTotal");
            dtSolicitacoes.Columns.Add("Bairro");
            dtSolicitacoes.Columns.Add("RazaoSocial");
            dtSolicitacoes.Columns.Add("Complemento");
            dtSolicitacoes.Columns.Add("Cidade");
            dtSolicitacoes.Columns.Add("Endereco");
            dtSolicitacoes.Columns.Add("Numero");
            dtSolicitacoes.Columns.Add("Cliente");
            dtSolicitacoes.Columns.Add("Referencia");
            dtSolicitacoes.Columns.Add("Telefone");
            dtSolicitacoes.Columns.Add("CEP");
            dtSolicitacoes.Columns.Add("Desconto");
            dtSolicitacoes.Columns.Add("Agrupamento");
            dtSolicitacoes.Columns.Add("ContratoOS");
            dtSolicitacoes.Columns.Add("Area");
            dtSolicitacoes.Columns.Add("TipoOS");
            dtSolicitacoes.Columns.Add("DataAtendimento");
            dtSolicitacoes.Columns.Add("ValorAdicional");
            dtSolicitacoes.Columns.Add("Cortesia");

            // AutoId is the service line id, which the duplicate check below compares as a quoted
            // string.
            dtServicos.Columns.Add("AutoId");
            dtServicos.Columns.Add(COLUNA_NOME);
            dtServicos.Columns.Add(COLUNA_TEMPO);
            dtServicos.Columns.Add("Quantidade");
            dtServicos.Columns.Add("Codigo");
            dtServicos.Columns.Add("OS");
            dtServicos.Columns.Add(COLUNA_LOCAL);
            dtServicos.Columns.Add("Valor");
            dtServicos.Columns.Add("Responsavel");
            dtServicos.Columns.Add(COLUNA_DATA);
            dtServicos.Columns.Add("ValorUnitario");

            dtMateriais.Columns.Add(COLUNA_NOME);
            dtMateriais.Columns.Add("Quantidade");
            dtMateriais.Columns.Add("OS");

            // Holds one responsible per order, taken from the first line seen for that order.
            dtResponsaveis.Columns.Add("Codigo");
            dtResponsaveis.Columns.Add("OS");
            dtResponsaveis.Columns.Add(COLUNA_NOME);

            // Only the totals table uses typed decimal columns.
            dtTotalizacoes.Columns.Add("valorTotalOS", Type.GetType("System.Decimal"));
            dtTotalizacoes.Columns.Add("totalOS", Type.GetType("System.Decimal"));
            // Running sums over every line in the report, not reset per order.
            decimal valorTotalOS = 0;
            decimal totalOS = 0;
            // With no line at all the method does not return an empty data set; it falls through
            // to the error at the end.
            if (_servicoOS1.HasObjects)
            {

                rowsOrdenadorServicos = dtServicos.Select("OS=" + _servicoOS1.CurrentObject.OS.AutoID.ToString());
                // A line whose AutoId is already in dtServicos is skipped entirely, including its
                // order, material and responsible rows.
                foreach (ServicoOS servicoOS in _servicoOS1)
                {
                    int idServico = servicoOS.AutoID;
                    rowsOrdenadorServicos = null;
                    rowsOrdenadorServicos = dtServicos.Select("AutoId='" + idServico.ToString() + "'");

                    if (rowsOrdenadorServicos.Length == 0)
                    {
                        drServico = dtServicos.NewRow();
                        // Each new service row gets a matching totals row holding the sums so far,
                        // so the last totals row carries the grand totals. Example: lines of value
                        // 100 (quantity 2) then 50 (quantity 1) give totals rows (100, 2) and
                        // (150, 3).
                        drnewRow = dtTotalizacoes.NewRow();

                        drServico.BeginEdit();
                        drServico["AutoId"] = servicoOS.AutoID;
                        drServico[COLUNA_NOME] = servicoOS.Servico.Descricao + " - Unidade: " + servicoOS.Servico.Unidade.Descricao;
                        drServico[COLUNA_TEMPO] = servicoOS.Tempo;
                        drServico["Quantidade"] = servicoOS.Quantidade;
                        drServico["Codigo"] = servicoOS.Servico.Codigo;
                        drServico["OS"] = servicoOS.OS.AutoID;
                        drServico["Valor"] = servicoOS.ValorTotal;
                        // A line without a responsible shows an empty code.
                        drServico["Responsavel"] = servicoOS.Responsavel != null ? servicoOS.Responsavel.Codigo : "";
                        // A line date left at DateTime.MinValue falls back to the order's
                        // attendance date.
                        drServico[COLUNA_DATA] = (servicoOS.Data == DateTime.MinValue ? servicoOS.OS.DataHoraAtendimento : servicoOS.Data);
                        drServico["ValorUnitario"] = servicoOS.ValorServico;

                        valorTotalOS = valorTotalOS + servicoOS.ValorTotal;
                        drnewRow["valorTotalOS"] = valorTotalOS;

                        totalOS = totalOS + servicoOS.Quantidade;
                        drnewRow["totalOS"] = totalOS;

                        PelsaZa.SGE.Entidade.LocalServico localServico = new PelsaZa.SGE.Entidade.LocalServico(brabevexPb);
                        localServico.Load(servicoOS.Local);

                        drServico[COLUNA_LOCAL] = localServico.PsFormat();

                        drServico.EndEdit();

                        dtServicos.Rows.Add(drServico);
                        dtTotalizacoes.Rows.Add(drnewRow);

                        // Material entries are read for the order of each new line but copied only
                        // when materials were requested and the order has no result row yet.
                        // Because the order row is added further down in this same iteration, an
                        // order's materials are written once, on its first line.
                        ApontadosOS apontados = new ApontadosOS(brabevexPb);
                        apontados.FilterBySolicitacaoOS(servicoOS.OS);
                        apontados.LoadSet();
                        if ((bool)material == true && dtSolicitacoes.Select("OS=" + servicoOS.OS.AutoID.ToString()).Length == 0)
                        {
                            foreach (ApontadoOS apontado in apontados)
                            {
                                drMateriais = dtMateriais.NewRow();
                                drMateriais.BeginEdit();
                                drMateriais[COLUNA_NOME] = apontado.Material.Descricao + " - Unidade: " + apontado.Material.UnidadeEstoque.Descricao;
                                drMateriais["Quantidade"] = apontado.Quantidade;
                                drMateriais["OS"] = servicoOS.OS.AutoID;
                                drMateriais.EndEdit();
                                dtMateriais.Rows.Add(drMateriais);
                            }
                        }

                        // An order shared by several lines gets its result row from its first line
                        // only; later lines of that order add only service and totals rows.
                        rowsOrdenadorOS = dtSolicitacoes.Select("OS=" + servicoOS.OS.AutoID.ToString());

                        if (rowsOrdenadorOS.Length == 0)
                        {
                            drSolicitacoes = dtSolicitacoes.NewRow();
                            drSolicitacoes.BeginEdit();
                            drSolicitacoes["OS"] = servicoOS.OS.AutoID;
                            // The order's own status, shown and grouped on below; an order without one shows it empty.
                            statusAux = servicoOS.OS.Status != null ? servicoOS.OS.Status : new PelsaZa.SGE.Entidade.Status(brabevexPb);
                            drSolicitacoes["Situacao"] = statusAux.PsFormat();
                            drSolicitacoes["Usuario"] = servicoOS.OS.Atendente != null ? servicoOS.OS.Atendente.Nome : "";
                            drSolicitacoes["Solicitante"] = servicoOS.OS.Solicitante;
                            drSolicitacoes["DataSolicitacao"] = servicoOS.OS.DataHoraSolicitacao;
                            // A forecast equal to 1/1/0001 is shown empty.
                            drSolicitacoes["PrevisaoAtendimento"] = Convert.ToDateTime(servicoOS.OS.PrevisaoAtendimento).Equals(new DateTime(1, 1, 1)) ? "" : servicoOS.OS.PrevisaoAtendimento.ToString();
                            drSolicitacoes["DataAtendimento"] = servicoOS.OS.DataHoraAtendimento.ToShortDateString();
                            // The exact "Listagem" layout shows the technician's code and any
                            // other layout the name. The technician is the responsible of this
                            // line, the order's first.
                            if (tipofiltro.ToString().Equals("Listagem"))
                                drSolicitacoes["Tecnico"] = servicoOS.Responsavel != null ? servicoOS.Responsavel.Codigo : "";
                            else
                                drSolicitacoes["Tecnico"] = servicoOS.Responsavel != null ? servicoOS.Responsavel.Nome : "";

                            // The responsible row follows the same once-per-order rule, and it is
                            // only reached for an order that has no result row yet.
                            rowsOrdenadorResponsavel = dtResponsaveis.Select("OS=" + servicoOS.OS.AutoID.ToString());

                            if (rowsOrdenadorResponsavel.Length == 0)
                            {
                                drResponsavel = dtResponsaveis.NewRow();
                                drResponsavel.BeginEdit();
                                drResponsavel["Codigo"] = servicoOS.Responsavel != null ? servicoOS.Responsavel.Codigo : "";
                                drResponsavel[COLUNA_NOME] = servicoOS.Responsavel != null ? servicoOS.Responsavel.Nome : "";
                                drResponsavel["OS"] = servicoOS.OS.AutoID;
                                drResponsavel.EndEdit();
                                dtResponsaveis.Rows.Add(drResponsavel);
                            }
                            drSolicitacoes["Observacao"] = servicoOS.OS.Observacao;
                            drSolicitacoes["DefeitoReclamado"] = servicoOS.OS.DefeitoReclamado;
                            drSolicitacoes["DefeitoEncontrado"] = servicoOS.OS.DefeitoEncontrado;
                            drSolicitacoes["SolucaoApresentada"] = servicoOS.OS.SolucaoApresentada;
                            drSolicitacoes["CondicaoPagamento"] = servicoOS.OS.CondicaoPagamentoOS != null ? servicoOS.OS.CondicaoPagamentoOS.PsFormat() : "";
                            drSolicitacoes["ValorServico"] = servicoOS.OS.ValorTotalServicos;
                            drSolicitacoes["ValorMaterial"] = servicoOS.OS.ValorTotalMaterial;
                            // ValorTotal takes the order's ValorResidual, not a sum of the service
                            // and material values written above.
                            drSolicitacoes["ValorTotal"] = servicoOS.OS.ValorResidual;
                            drSolicitacoes["ValorAdicional"] = servicoOS.OS.ValorAdicional;
                            // The client is reloaded by id to reach its person record. When that
                            // record is null, every address field and the company name are empty,
                            // and so is Cliente in the two listing layouts.
                            Cliente tmpCliente = new Cliente(brabevexPb);
                            tmpCliente.Load(servicoOS.OS.ClienteOS.AutoId);
                            drSolicitacoes["Bairro"] = tmpCliente.PessoaCliente != null ? tmpCliente.PessoaCliente.EnderecoPessoa.Bairro : "";
                            drSolicitacoes["RazaoSocial"] = tmpCliente.PessoaCliente != null ? tmpCliente.PessoaCliente.Nome : "";
                            drSolicitacoes["Complemento"] = tmpCliente.PessoaCliente != null ? tmpCliente.PessoaCliente.EnderecoPessoa.Complemento : "";
                            drSolicitacoes["Cidade"] = tmpCliente.PessoaCliente != null ? tmpCliente.PessoaCliente.EnderecoPessoa.Cidade.Nome : "";
                            drSolicitacoes["Endereco"] = tmpCliente.PessoaCliente != null ? tmpCliente.PessoaCliente.EnderecoPessoa.Logradouro : "";
                            drSolicitacoes["Numero"] = tmpCliente.PessoaCliente != null ? Convert.ToString(tmpCliente.PessoaCliente.EnderecoPessoa.Numero) : "";
                            drSolicitacoes["CEP"] = tmpCliente.PessoaCliente != null ? tmpCliente.PessoaCliente.EnderecoPessoa.CEP : "";
                            // Both listing layouts show the client name; every other layout shows
                            // the client code.
                            if (tipofiltro.ToString().Equals("Listagem Sintético") || tipofiltro.ToString().Equals("Listagem Analítico"))
                                drSolicitacoes["Cliente"] = tmpCliente.PessoaCliente != null ? tmpCliente.PessoaCliente.Nome : "";
                            else
                                drSolicitacoes["Cliente"] = tmpCliente.CodigoCliente;
                            drSolicitacoes["Referencia"] = servicoOS.OS.Referencia;
                            drSolicitacoes["Desconto"] = servicoOS.OS.Desconto;
                            // The grouping label is the criterion's name followed by its value. An
                            // unknown name groups by order id, like "Ordem de Serviço".
                            // "Responsavel" and "Data Atendimento" use this first line's
                            // responsible and date, the latter empty when unset.
                            switch (agrupamento.ToString())
                            {
                                case "Status":
                                    drSolicitacoes["Agrupamento"] = "Status: " + statusAux.PsFormat();
                                    break;
                                case "Area":
                                    drSolicitacoes["Agrupamento"] = "Área: " + servicoOS.OS.Area.Descricao;
                                    break;
                                case "Tipo":
                                    drSolicitacoes["Agrupamento"] = "Tipo: " + servicoOS.OS.TipoSolicitacaoOS.Descricao;
                                    break;
                                case "Data Solicitação":
                                    drSolicitacoes["Agrupamento"] = "Data Solicitação: " + servicoOS.OS.DataHoraSolicitacao.ToShortDateString();
                                    break;
                                case "Responsavel":
                                    drSolicitacoes["Agrupamento"] = "Responsavel: " + (servicoOS.Responsavel != null ? servicoOS.Responsavel.Nome : "");
                                    break;
                                case "Data Atendimento":
                                    drSolicitacoes["Agrupamento"] = "Data Atendimento: " + (Convert.ToDateTime(servicoOS.Data).Equals(new DateTime(1, 1, 1)) ? "" : servicoOS.Data.ToShortDateString());
                                    break;
                                case "Ordem de Serviço":
                                    drSolicitacoes["Agrupamento"] = "Ordem de Serviço: " + servicoOS.OS.AutoID.ToString();
                                    break;
                                case "Contrato":
                                    drSolicitacoes["Agrupamento"] = "Contrato : " + (servicoOS.OS.ContratoOS != null ? servicoOS.OS.ContratoOS.AutoID.ToString() : "<Sem Contrato>");
                                    break;
                                default:
                                    drSolicitacoes["Agrupamento"] = "Ordem de Serviço: " + servicoOS.OS.AutoID.ToString();
                                    break;
                            }
                            // Area and type are read without null checks, so an order lacking
                            // either throws a NullReferenceException here.
                            drSolicitacoes["Area"] = servicoOS.OS.Area.Descricao;
                            drSolicitacoes["TipoOS"] = servicoOS.OS.TipoSolicitacaoOS.Codigo;
                            // An order without a contract stores 0 here, while the Contrato
                            // grouping above shows "<Sem Contrato>".
                            drSolicitacoes["ContratoOS"] = servicoOS.OS.ContratoOS != null ? servicoOS.OS.ContratoOS.AutoID : 0;
                            drSolicitacoes["Cortesia"] = servicoOS.OS.Cortesia ? "Sim" : "Não";

                            drSolicitacoes.EndEdit();
                            dtSolicitacoes.Rows.Add(drSolicitacoes);
                        }
                    }
                }
                // Tables go into the data set in this order, under the names given when they were
                // created.
                dsDados.Tables.Add(dtSolicitacoes);
                dsDados.Tables.Add(dtServicos);
                dsDados.Tables.Add(dtMateriais);
                dsDados.Tables.Add(dtResponsaveis);
                dsDados.Tables.Add(dtTotalizacoes);
                return dsDados;
            }
            // Reached only when no service line matched. It registers error 1 under "RelatorioOS"
            // and throws with that error's full description, so callers get an exception rather
            // than an empty report.
            Thread.Exception.Raise("RelatorioOS", 1);
            throw new Exception(Thread.Exception.FullDescription);
        }
    }
}
