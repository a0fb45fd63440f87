/*
 * Builds RPA records from freight tickets for the period in FiltroPeriodoProcessamentoRPA. Gerar
 * first loads the MP and PA tickets of the company scope that have a freight code, are not
 * cancelled, are not yet tied to an RPA and whose carrier is a type "F" person. It then folds them
 * into in-memory DataTables, one RPA row per product group and carrier, summing weight times
 * current freight. Finally GerarRPA saves one RpaLancada per row, runs its calculation, links its
 * tickets and may post accounting pre-entries. The linkRPA counter is the only key joining RPA
 * rows to ticket rows, and both filter properties must be set before Gerar.
 */
using System;
using System.Data;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Controladoria.RPA.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Siderurgia.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv {
    public class GeradorRPA : BrabevexControlSv {
        /// <summary>
        /// Supplies the entry-date range, end date, receipt code, payment date and tax list used
        /// throughout generation; Gerar dereferences it without a null check.
        /// </summary>
        private PelsaZa.SGE.Entidade.PeriodoProcessamentoRPA _filtroPeriodoProcessamentoRPA;
        public PelsaZa.SGE.Entidade.PeriodoProcessamentoRPA FiltroPeriodoProcessamentoRPA {
            get { return _filtroPeriodoProcessamentoRPA; }
            set { this._filtroPeriodoProcessamentoRPA = value; }
        }
        /// <summary>
        /// Its AutoId is passed to CalculoRPA for every saved RPA, so it must be set before Gerar.
        /// </summary>
        private PelsaZa.SGE.Entidade.Responsavel _filtroReponsavel;
        public PelsaZa.SGE.Entidade.Responsavel FiltroReponsavel {
            get { return _filtroReponsavel; }
            set { this._filtroReponsavel = value; }
        }
        private ControleEmpresa ctrlEmpresa;
        private ControleSistema ctrlSistema;
        private ControleParametrosContabeis ctrlParametrosContabeis;
        private ControleRPA ctrlRPA;
        /// <summary>
        /// Loaded once in the constructor; its provider types are checked per ticket and its ISS
        /// percentage is used when the period has no tax list.
        /// </summary>
        private ParametroRPA parametrosRPA;
        /// <summary>
        /// In-memory key, starting at 1, that ties each dtRPA row to its dtTicketMP/dtTicketPA
        /// rows; it is shared by the MP and PA fill steps, so their keys never collide.
        /// </summary>
        private int linkRPA;
        private String SITUACAO_P = "P";

        #region Propriedades/Variáveis Locais
        /// <summary>
        /// Held as object so null can mean "not queried yet"; the interface check then runs at most
        /// once per instance instead of once per ticket.
        /// </summary>
        private object _interfaceContabilAtiva = null;
        private bool InterfaceContabilAtiva {
            get {
                if (_interfaceContabilAtiva == null) {
                    _interfaceContabilAtiva = this.ctrlSistema.InterfaceEstaAtiva("CT", "PA");
                }
                return Convert.ToBoolean(_interfaceContabilAtiva);
            }
        }
        /// <summary>
        /// Same lazy cache as above, for the interface identified by "AR" and "PA".
        /// </summary>
        private object _interfaceApuracaoAtiva = null;
        private bool InterfaceApuracaoAtiva {
            get {
                if (_interfaceApuracaoAtiva == null) {
                    _interfaceApuracaoAtiva = this.ctrlSistema.InterfaceEstaAtiva("AR", "PA");
                }
                return Convert.ToBoolean(_interfaceApuracaoAtiva);
            }
        }
        #endregion

        /// <summary>
        /// The controllers must be created before ObterParametroRPA, which reads the current
        /// company through ctrlEmpresa.
        /// </summary>
        public GeradorRPA(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb) {
                this.ctrlEmpresa = new ControleEmpresa(brabevexPb);
                this.ctrlSistema = new ControleSistema(brabevexPb);
                this.ctrlParametrosContabeis = new ControleParametrosContabeis(brabevexPb);
                this.ctrlRPA = new ControleRPA(brabevexPb);
            this.parametrosRPA = this.ObterParametroRPA();
            this.linkRPA = 1;
        }

        /// <summary>
        /// The order matters: the RPA table must exist before either ticket set is folded into it,
        /// and nothing is saved until GerarRPA.
        /// </summary>
        public void Gerar() {

            DataTable dtTicketMP = this.DefinirDataTableTicketMP();
            DataTable dtTicketPA = this.DefinirDataTableTicketPA();
            DataTable dtRPA = this.DefinirDataTableRPA();

            TicketsMPS ticketsMPs = this.ObterTicketsMP();
            // MP tickets are folded first, so a PA ticket with the same product group and carrier
            // adds to the RPA row an MP ticket created.
            this.PreencherDataTableTicketMP(dtTicketMP, dtRPA, ticketsMPs);

            TicketsPAs ticketsPAs = this.ObterTicketsPA();
            this.PreencherDataTableTicketPA(dtTicketPA, dtRPA, ticketsPAs);
            // Only this step writes to the database; the steps before it only read and build
            // DataTables.
            this.GerarRPA(dtTicketMP, dtTicketPA, dtRPA);

            
        }

        /// <summary>
        /// Looks up parameters by the current company code. If none exist and the company is a
        /// branch, it loads the parent company's parameters; a non-branch gets a fresh instance
        /// that was never loaded.
        /// </summary>
        private ParametroRPA ObterParametroRPA() {
            ParametroRPA parametroRPA = new ParametroRPA(this.brabevexPb);
            parametroRPA.FiltroEmpresa = this.ctrlEmpresa.EmpresaCorrente.Codigo;
            if (!parametroRPA.Exists()) {
                parametroRPA = new ParametroRPA(this.brabevexPb);
                if (this.ctrlEmpresa.EmpresaCorrente.Filial) {
                    parametroRPA.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.EmpresaPai.Codigo;
                    parametroRPA.Load();
                }
            }

            return parametroRPA;
        }

        #region Funções DataTable
        /// <summary>
        /// Columns are added without a type; each row aggregates one product group and carrier pair
        /// and becomes one RpaLancada in GerarRPA.
        /// </summary>
        private DataTable DefinirDataTableRPA() {
            DataTable dtRPA = new DataTable();
            dtRPA.Columns.Add("linkRPA");
            dtRPA.Columns.Add("idGrupo");
            dtRPA.Columns.Add("idPrestadorServico");
            dtRPA.Columns.Add("dataFim");
            dtRPA.Columns.Add("situacao");
            dtRPA.Columns.Add("numeroDependente");
            dtRPA.Columns.Add("tipoPrestadorServico");
            dtRPA.Columns.Add("codigoRecebimento");
            dtRPA.Columns.Add("descricaoServico");
            dtRPA.Columns.Add("valorTotalServico");
            dtRPA.Columns.Add("referencia");
            dtRPA.Columns.Add("contaContabil");
            dtRPA.Columns.Add("contaApuracao");
            dtRPA.Columns.Add("centroApuracao");
            return dtRPA;
        }
        /// <summary>
        /// Link table: one row per MP ticket, pointing to its RPA row through linkRPA.
        /// </summary>
        private DataTable DefinirDataTableTicketMP() {
            DataTable dtTicketMP = new DataTable();
            dtTicketMP.Columns.Add("linkRPA");
            dtTicketMP.Columns.Add("idTicketMP");
            return dtTicketMP;
        }
        private DataTable DefinirDataTableTicketPA() {
            DataTable dtTicketPA = new DataTable();
            dtTicketPA.Columns.Add("linkRPA");
            dtTicketPA.Columns.Add("idTicketPA");
            return dtTicketPA;
        }
        #endregion

        /// <summary>
        /// Keeps tickets in the company scope with a freight code and an exit date, not cancelled,
        /// not yet tied to an RPA, entered within the period bounds inclusive and hauled by a
        /// person-type carrier, sorted by carrier then product.
        /// </summary>
        private TicketsMPS ObterTicketsMP() {
            TicketsMPS ticketsMPs = new TicketsMPS(this.brabevexPb);
            ticketsMPs.FilterByEmpresaTicket(this.FiltroEmpresa());
            ticketsMPs.FilterByCancelado("=", null);
            ticketsMPs.FilterByCodigoFrete("<>", null);
            // GerarRPA sets the RPA on every ticket it processes, so this filter keeps a later run
            // from picking up the same tickets again.
            ticketsMPs.FilterByRPA("=", null);
            ticketsMPs.FilterByDataEntrada(">=", this.FiltroPeriodoProcessamentoRPA.DataInicio);
            ticketsMPs.FilterByDataEntrada("<=", this.FiltroPeriodoProcessamentoRPA.DataFinal);
            ticketsMPs.FilterByDataSaida("<>", null);
            ticketsMPs.FilterByTransportador(this.FiltroTransportadorPF());
            ticketsMPs.SortByTransportador();
            ticketsMPs.SortByProduto();

            ticketsMPs.LoadSet();

            return ticketsMPs;
        }

        /// <summary>
        /// A branch covers only itself; any other company covers itself and its branches, as
        /// ObterFiltroEmpresaComFiliais returns.
        /// </summary>
        private Empresas FiltroEmpresa() {
            Empresas empresas = new Empresas(this.brabevexPb);
            if (this.ctrlEmpresa.EmpresaCorrente.Filial) {
                empresas.FilterByAutoId(this.ctrlEmpresa.EmpresaCorrente.AutoId);
            } else {
                empresas = this.ctrlEmpresa.ObterFiltroEmpresaComFiliais(this.ctrlEmpresa.EmpresaCorrente);
            }
            return empresas;
        }

        /// <summary>
        /// Restricts carriers to creditors whose linked person has type "F".
        /// </summary>
        private Credores FiltroTransportadorPF() {
            Pessoas pessoas = new Pessoas(this.brabevexPb);
            Credores credores = new Credores(this.brabevexPb);
            pessoas.FilterByTipo("F");
            credores.FilterByPessoaCredor(pessoas);
            return credores;
        }

        /// <summary>
        /// Same filters as ObterTicketsMP applied to PA tickets, plus a filter on their outgoing
        /// invoice.
        /// </summary>
        private TicketsPAs ObterTicketsPA() {
            TicketsPAs ticketsPAs = new TicketsPAs(this.brabevexPb);
            NotasFiscaisSaida notasFiscaisSaida = new NotasFiscaisSaida(this.brabevexPb);
            ticketsPAs.FilterByEmpresaTicket(this.FiltroEmpresa());
            ticketsPAs.FilterByCancelado("=", null);
            ticketsPAs.FilterByCodigoFrete("<>", null);
            ticketsPAs.FilterByTicketsPaRPA("=", null);
            ticketsPAs.FilterByDataEntrada(">=", this.FiltroPeriodoProcessamentoRPA.DataInicio);
            ticketsPAs.FilterByDataEntrada("<=", this.FiltroPeriodoProcessamentoRPA.DataFinal);
            ticketsPAs.FilterByDataSaida("<>", null);
            ticketsPAs.FilterByTransportador(this.FiltroTransportadorPF());
            ticketsPAs.FilterByNFSaida(notasFiscaisSaida);
            ticketsPAs.SortByTransportador();
            ticketsPAs.SortByProduto();

            ticketsPAs.LoadSet();

            return ticketsPAs;
        }

        /// <summary>
        /// Folds each MP ticket into dtRPA. It skips tickets whose current freight value is not
        /// positive or that have no accounting parameters. It either adds value to the row for the
        /// ticket's product group and carrier or creates that row under a new linkRPA; either way
        /// it records the ticket in dtTicketMP.
        /// </summary>
        private void PreencherDataTableTicketMP(DataTable dtTicketMP, DataTable dtRPA, TicketsMPS ticketsMPs) {
            ContaContabilGrupoNatureza contaContabilGrupoNatureza = null;
            foreach (TicketMP ticketMP in ticketsMPs) {
                FreteVigente freteVigente = this.ObterFreteVigente(ticketMP.CodigoFrete);
                // A zero or negative freight value skips the ticket; it gets no RPA and stays
                // eligible for later runs.
                if (this.FreteVigenteValido(freteVigente)) {
                    // The group's accounting parameters are fetched only when the accounting or
                    // apportionment interface is active.
                    if (this.InterfaceApuracaoAtiva || this.InterfaceContabilAtiva) {
                        contaContabilGrupoNatureza = this.ctrlParametrosContabeis.ObterParametrosRPAAutomatica(ticketMP.Produto.Grupo);
                    }
                    if (contaContabilGrupoNatureza != null) {
                        Decimal baseAcumulado = 0;
                        // At most one row can match, because a row is created only when this
                        // lookup finds none; hence only dataRows[0] is used.
                        DataRow[] dataRows = dtRPA.Select("idGrupo = " + ticketMP.Produto.Grupo.AutoId + " and idPrestadorServico= " + ticketMP.Transportador.AutoId);
                        if (dataRows.Length > 0) {
                            baseAcumulado = Convert.ToDecimal(dataRows[0]["valorTotalServico"]);
                            dataRows[0]["valorTotalServico"] = this.CalcularValorServicoAcumulado(baseAcumulado, ticketMP.PesoLiquido, freteVigente);
                            // Preenche o DataTable do Ticket MP
                            DataRow drTicketMP = dtTicketMP.NewRow();
                            drTicketMP["linkRPA"] = dataRows[0]["linkRPA"];
                            drTicketMP["idTicketMP"] = ticketMP.AutoId;
                            dtTicketMP.Rows.Add(drTicketMP);
                            dtRPA.AcceptChanges();
                        } else {
                            DataRow drTicketMP = dtTicketMP.NewRow();
                            // A new group takes the current linkRPA value for both the ticket row
                            // and the RPA row; the counter advances only after both rows are
                            // added.
                            drTicketMP["linkRPA"] = this.linkRPA;
                            drTicketMP["idTicketMP"] = ticketMP.AutoId;

                            DataRow dr = dtRPA.NewRow();
                            dr["linkRPA"] = this.linkRPA;
                            dr["idGrupo"] = ticketMP.Produto.Grupo.AutoId;
                            dr["idPrestadorServico"] = ticketMP.Transportador.AutoId;
                            dr["dataFim"] = this.FiltroPeriodoProcessamentoRPA.DataFinal;
                            dr["situacao"] = SITUACAO_P;
                            dr["numeroDependente"] = ticketMP.Transportador.PessoaCredor.NumeroDependentes;
                            // The provider type is chosen from the supplier's location, compared
                            // with the company's city, not from the carrier's.
                            dr["tipoPrestadorServico"] = this.ObterAutoIdTipoPrestadorServico(ticketMP.Fornecedor.PessoaCredor);
                            dr["codigoRecebimento"] = this.FiltroPeriodoProcessamentoRPA.CodigoRecebimento.AutoId;
                            dr["descricaoServico"] = "Frete " + ticketMP.Produto.Grupo.Descricao;
                            // With the accounting interface active, missing account or history
                            // throws here; otherwise 0 is stored, and GerarRPA never reads it
                            // because it loads the account only when the interface is active.
                            if (this.InterfaceContabilAtiva) {
                                CrivoContaComtabilGrupoNatureza(contaContabilGrupoNatureza, ticketMP.Produto.Grupo);
                                dr["contaContabil"] = contaContabilGrupoNatureza.ContaContabil.AutoId;
                            } else
                                dr["contaContabil"] = 0;
                            dr["contaApuracao"] = 0;
                            dr["valorTotalServico"] = this.CalcularValorServicoAcumulado(baseAcumulado, ticketMP.PesoLiquido, freteVigente);
                            dr["referencia"] = contaContabilGrupoNatureza.Referencia.AutoId;

                            dtTicketMP.Rows.Add(drTicketMP);
                            dtRPA.Rows.Add(dr);
                            this.linkRPA++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The weight is cast to Decimal before dividing by 1000, which keeps the fraction that
        /// integer division would drop. Example: total 100.00, weight 25500, freight 12.40 gives
        /// 100 + 25.5 × 12.40 = 416.20, rounded to 2 places.
        /// </summary>
        private Decimal CalcularValorServicoAcumulado(Decimal valorTotal, Int32 pesoLiquido, FreteVigente freteVigente) {
            return Math.Round(valorTotal + ((Decimal)pesoLiquido / 1000) * freteVigente.Valor, 2);
        }

        /// <summary>
        /// Throws if either provider type is missing from the parameters; otherwise it returns the
        /// municipal type when the person is in the company's city and the general type otherwise.
        /// </summary>
        private int ObterAutoIdTipoPrestadorServico(Pessoa pessoa) {
            int autoIdTipoPrestadorServico = 0;
            this.CrivoTipoPrestadorCadastrado();
            if (TransporteDentroEstado(pessoa))
                autoIdTipoPrestadorServico = parametrosRPA.TipoPrestadorServicoMunicipio.AutoId;
            else
                autoIdTipoPrestadorServico = parametrosRPA.TipoPrestadorServico.AutoId;
            return autoIdTipoPrestadorServico;
        }
        private void CrivoTipoPrestadorCadastrado() {
            if (parametrosRPA.TipoPrestadorServicoMunicipio == null || parametrosRPA.TipoPrestadorServico == null) {
                this.Thread.Exception.Raise("OfficeManager", 2, "Falta a configuração de tipo de prestador de serviços dentro do município nos parâmetros do RPA");
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Compares only city codes of the person's address and the current company's address.
        /// </summary>
        private Boolean TransporteDentroEstado(Pessoa pessoa) {
            return pessoa.EnderecoPessoa.Cidade.Codigo == this.ctrlEmpresa.EmpresaCorrente.Pessoa.EnderecoPessoa.Cidade.Codigo;
        }

        /// <summary>
        /// Raises the message and throws when the parameters, their account or their history are
        /// missing, stopping generation mid-run before anything is saved.
        /// </summary>
        private void CrivoContaComtabilGrupoNatureza(ContaContabilGrupoNatureza contaContabilGrupoNatureza, GrupoMateriais grupo) {
            if (contaContabilGrupoNatureza == null || contaContabilGrupoNatureza.ContaContabil == null || contaContabilGrupoNatureza.Historico == null) {
                this.Thread.Exception.Raise("OfficeManager",
                    2,
                    String.Format("Não foram encontrados o histórico ou a conta contábil para gerar os pré-lançamentos contábeis de um RPA. Por favor, cadastre os parâmetros no módulo da Contabilidade.{0}Grupo de materiais: {1}",
                        Environment.NewLine,
                        grupo.PsFormat())
                    );
                throw new Exception(this.Thread.Exception.FullDescription);
            }
        }

        /// <summary>
        /// Reloads the freight table by AutoId, then loads its validity entries sorted by date and
        /// returns the set's current object after loading; if the table has no entries it throws,
        /// which aborts the whole run.
        /// </summary>
        private FreteVigente ObterFreteVigente(TabelaFrete tabelaFrete) {
            TabelaFrete tblFrete = new TabelaFrete(this.brabevexPb);
            tblFrete.AutoId = tabelaFrete.AutoId;
            tblFrete.Load();
            FretesVigentes fretesVigentes = new FretesVigentes(this.brabevexPb);
            fretesVigentes.FilterByFrete(tblFrete);
            fretesVigentes.SortByDataVigencia(true);
            fretesVigentes.LoadSet();
            if (!fretesVigentes.HasObjects) {
                this.Thread.Exception.Raise("OfficeManager",
                    2,
                    "Não foi encontrado um cadastro de frete vigente necessário para o processamento." +
                    String.Format("{0}{0}Código do frete: {1}", Environment.NewLine, tabelaFrete.PsFormat())
                );
                throw new Exception(this.Thread.Exception.FullDescription);
            }
            return fretesVigentes.CurrentObject;
        }

        /// <summary>
        /// Mirrors the MP fill, with three differences: tickets lacking parameters are skipped with
        /// continue, rows go to dtTicketPA, and the provider type comes from the invoice customer's
        /// person.
        /// </summary>
        private void PreencherDataTableTicketPA(DataTable dtTicketPA, DataTable dtRPA, TicketsPAs ticketsPAs) {
            ContaContabilGrupoNatureza contaContabilGrupoNatureza = null;
            foreach (TicketPA ticketPA in ticketsPAs) {
                FreteVigente freteVigente = this.ObterFreteVigente(ticketPA.CodigoFrete);
                if (this.FreteVigenteValido(freteVigente)) {
                    if (this.InterfaceApuracaoAtiva || this.InterfaceContabilAtiva) {
                        contaContabilGrupoNatureza = this.ctrlParametrosContabeis.ObterParametrosRPAAutomatica(ticketPA.Produto.Grupo);
                    }
                    // A ticket with no accounting parameters gets no RPA and stays eligible for
                    // later runs.
                    if (contaContabilGrupoNatureza == null)
                        continue;
                    Decimal baseAcumulado = 0;
                    DataRow[] dataRows = dtRPA.Select("idGrupo = " + ticketPA.Produto.Grupo.AutoId + " and idPrestadorServico= " + ticketPA.Transportador.AutoId);
                    if (dataRows.Length > 0) {
                        baseAcumulado = Convert.ToDecimal(dataRows[0]["valorTotalServico"]);
                        dataRows[0]["valorTotalServico"] = this.CalcularValorServicoAcumulado(baseAcumulado, ticketPA.PesoLiquido, freteVigente);
                        DataRow drTicketMP = dtTicketPA.NewRow();
                        drTicketMP["linkRPA"] = dataRows[0]["linkRPA"];
                        drTicketMP["idTicketPA"] = ticketPA.AutoId;
                        dtTicketPA.Rows.Add(drTicketMP);
                        dtRPA.AcceptChanges();
                    } else {
                        DataRow drTicketMP = dtTicketPA.NewRow();
                        drTicketMP["linkRPA"] = this.linkRPA;
                        drTicketMP["idTicketPA"] = ticketPA.AutoId;

                        DataRow dr = dtRPA.NewRow();
                        dr["linkRPA"] = this.linkRPA;
                        dr["idGrupo"] = ticketPA.Produto.Grupo.AutoId;
                        dr["idPrestadorServico"] = ticketPA.Transportador.AutoId;
                        dr["dataFim"] = this.FiltroPeriodoProcessamentoRPA.DataFinal;
                        dr["situacao"] = "P";
                        dr["numeroDependente"] = ticketPA.Transportador.PessoaCredor.NumeroDependentes;
                        // For PA tickets, location is taken from the outgoing invoice's customer,
                        // so every PA ticket must have an invoice with a client.
                        dr["tipoPrestadorServico"] = this.ObterAutoIdTipoPrestadorServico(ticketPA.NFSaida.ClienteNota.PessoaCliente);
                        dr["codigoRecebimento"] = this.FiltroPeriodoProcessamentoRPA.CodigoRecebimento.AutoId;
                        dr["descricaoServico"] = "Frete " + ticketPA.Produto.Grupo.Descricao;
                        if (this.InterfaceContabilAtiva) {
                            CrivoContaComtabilGrupoNatureza(contaContabilGrupoNatureza, ticketPA.Produto.Grupo);
                            dr["contaContabil"] = contaContabilGrupoNatureza.ContaContabil.AutoId;
                        } else
                            dr["contaContabil"] = 0;
                        dr["contaApuracao"] = 0;
                        dr["valorTotalServico"] = this.CalcularValorServicoAcumulado(baseAcumulado, ticketPA.PesoLiquido, freteVigente);
                        dr["referencia"] = contaContabilGrupoNatureza.Referencia.AutoId;

                        if (contaContabilGrupoNatureza != null)
                        dr["contaContabil"] = contaContabilGrupoNatureza.ContaContabil.AutoId;

                        dtTicketPA.Rows.Add(drTicketMP);
                        dtRPA.Rows.Add(dr);
                        this.linkRPA++;
                    }
                }
            }
        }
        /// <summary>
        /// Only a strictly positive freight value counts; zero means the ticket is skipped.
        /// </summary>
        private Boolean FreteVigenteValido(FreteVigente freteVigente) {
            return freteVigente.Valor > 0;
        }

        /// <summary>
        /// For each dtRPA row, saves an RpaLancada built from the ids stored in the row, runs its
        /// calculation, reloads it and ties its MP and PA tickets to it. It then may generate
        /// accounting pre-entries; when no row was built, it throws after the loop.
        /// </summary>
        private void GerarRPA(DataTable dtTicketMP, DataTable dtTicketPA, DataTable dtRPA) {
            foreach (DataRow dr in dtRPA.Rows) {
                RpaLancada rpaLancada = new RpaLancada(this.brabevexPb);
                rpaLancada.CreateNew();
                rpaLancada.Data = this.FiltroPeriodoProcessamentoRPA.DataFinal;
                rpaLancada.Situacao = "P";
                Credor prestadorServico = new Credor(this.brabevexPb);
                prestadorServico.AutoId = Convert.ToInt32(dr["idPrestadorServico"]);
                prestadorServico.Load();
                rpaLancada.PrestadorServico = prestadorServico;
                rpaLancada.NroDependentes = Convert.ToInt16(dr["numeroDependente"]);
                TipoPrestadorServico tipoPrestador = new TipoPrestadorServico(this.brabevexPb);
                tipoPrestador.AutoId = Convert.ToInt32(dr["tipoPrestadorServico"]);
                tipoPrestador.Load();
                rpaLancada.TipoPrestador = tipoPrestador;
                CodigoRecolhimentoIR codigoRecolhimentoIR = new CodigoRecolhimentoIR(this.brabevexPb);
                codigoRecolhimentoIR.AutoId = Convert.ToInt32(dr["codigoRecebimento"]);
                codigoRecolhimentoIR.Load();
                rpaLancada.CodigoRecolhimentoIR = codigoRecolhimentoIR;
                rpaLancada.DescricaoServico = dr["descricaoServico"].ToString();
                Decimal valorTotalServico = Convert.ToDecimal(dr["valorTotalServico"]);
                rpaLancada.ValorTotalServico = Math.Round(valorTotalServico, 2);
                // Without a period tax list, third-party base and INSS are zero and ISS comes from
                // the RPA parameters.
                if (!this.FiltroPeriodoProcessamentoRPA.ListaImpostosProcessamentoRPA.HasObjects) {
                    rpaLancada.BaseCalculoTerceiros = 0;
                    rpaLancada.ValorINSS = 0;
                    rpaLancada.PercentualISS = this.parametrosRPA.ISS.Percentual;
                } else {
                    // An entry with no creditor applies to every provider, and one with a creditor
                    // applies only to that provider; later entries overwrite earlier ones.
                    // Example: for provider 7, the list [generic, creditor 7] leaves creditor 7's
                    // values, while [creditor 7, generic] leaves the generic ones.
                    foreach (ImpostoPeriodoRPA impostoPeriodoRPA in this.FiltroPeriodoProcessamentoRPA.ListaImpostosProcessamentoRPA) {
                        if (impostoPeriodoRPA.Credor != null) {
                            if (impostoPeriodoRPA.Credor.AutoId == Convert.ToInt32(dr["idPrestadorServico"])) {
                                rpaLancada.BaseCalculoTerceiros = impostoPeriodoRPA.ValorBaseCalculo;
                                rpaLancada.ValorINSS = impostoPeriodoRPA.ValorInss;
                                rpaLancada.PercentualISS = impostoPeriodoRPA.PercentualISS;
                            }
                        } else {
                            rpaLancada.BaseCalculoTerceiros = impostoPeriodoRPA.ValorBaseCalculo;
                            rpaLancada.ValorINSS = impostoPeriodoRPA.ValorInss;
                            rpaLancada.PercentualISS = impostoPeriodoRPA.PercentualISS;
                        }
                    }
                }
                rpaLancada.DataPagamento = this.FiltroPeriodoProcessamentoRPA.DataPGT;
                rpaLancada.GeraContasPagar = "S";

                Natureza natureza = new Natureza(this.brabevexPb);
                natureza.AutoId = Convert.ToInt32(dr["referencia"]);
                natureza.Load();
                rpaLancada.Referencia = natureza;

                if (this.InterfaceContabilAtiva) {
                    Conta conta = new Conta(this.brabevexPb);
                    conta.AutoId = Convert.ToInt32(dr["contaContabil"]);
                    conta.Load();
                    rpaLancada.ContaContabil = conta;
                }
                rpaLancada.PeriodoProcessamentoRPA = this.FiltroPeriodoProcessamentoRPA;
                // The number is fetched just before saving, so each RPA in the loop gets the next
                // value from ControleRPA.
                rpaLancada.Numero = ctrlRPA.ObtemProximoNumRPA().ToString();
                rpaLancada.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente.Codigo;
                rpaLancada.Update(true);

                CalculoRPA calculoRPA = new CalculoRPA(this.brabevexPb);
                // Needs the AutoId assigned by the Update above, so it must run after the save.
                calculoRPA.GeraCalculoRpa(rpaLancada.AutoId, this.FiltroReponsavel.AutoId);

                // Reloads the record so the values written by the calculation are present before
                // tickets and pre-entries use it.
                rpaLancada.Load(rpaLancada.AutoId);

                // linkRPA selects exactly the tickets folded into this row; setting their RPA also
                // excludes them from later runs.
                DataRow[] ticketsMP = dtTicketMP.Select("linkRPA = " + Convert.ToInt32(dr["linkRPA"]));
                foreach (DataRow drTicket in ticketsMP) {
                    TicketMP ticketMP = new TicketMP(this.brabevexPb);
                    ticketMP.Load(Convert.ToInt32(drTicket["idTicketMP"]));
                    ticketMP.Edit();
                    ticketMP.RPA = rpaLancada;
                    ticketMP.Update(true);
                }
                DataRow[] ticketsPA = dtTicketPA.Select("linkRPA = " + Convert.ToInt32(dr["linkRPA"]));
                foreach (DataRow drTicket in ticketsPA) {
                    TicketPA ticketPA = new TicketPA(this.brabevexPb);
                    ticketPA.Load(Convert.ToInt32(drTicket["idTicketPA"]));
                    ticketPA.Edit();
                    ticketPA.TicketsPaRPA = rpaLancada;
                    ticketPA.Update(true);
                }

                //Gerar pré-lançamentos para contabilidade.
                ControleSistema controleSistema = new ControleSistema(this.brabevexPb);
                // A new ControleSistema queries the interface identified by "PA" and "CT", which
                // differs from the cached checks that use "CT" and "PA".
                if (controleSistema.InterfaceEstaAtiva("PA", "CT")){
                    ControleLancamento controleLancamento = new ControleLancamento(brabevexPb);
                    DateTime dataLimiteContabilidade = controleLancamento.ObterDataLimiteContabilidade("PA");

                    // Raises a message when the RPA date is on or before the accounting limit date
                    // for "PA".
                    if (rpaLancada.Data <= dataLimiteContabilidade){
                        Thread.Exception.Raise("c-SGECl", 4, String.Format("Data limite da contabilidade: {1}{0}Data do RPA: {2}", Environment.NewLine, dataLimiteContabilidade, rpaLancada.Data));
                    }

                    // Pre-entries are generated from the reloaded RPA, which already carries its
                    // calculated values.
                    new GeradorPreLancamentosRPA(this.brabevexPb).GerarPreLancamentos(rpaLancada);
                }
            }
            // Checked after the loop, so it fires only when no ticket produced a row, for example
            // with no tickets, only zero freights or no accounting parameters.
            if (dtRPA.Rows.Count == 0) {
                this.Thread.Exception.Raise("c-RpaSv", 123, "Nenhum Ticket encontrado para o processamento");
                throw new Exception();
            }
        }
    }
}
