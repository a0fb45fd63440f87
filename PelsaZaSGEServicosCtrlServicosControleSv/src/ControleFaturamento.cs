/*
 * Turns contract adjustments into sales orders, reprices contracts with a new index, and creates,
 * renegotiates or cancels the receivable documents tied to a contract. CriarPedidosContrato walks
 * the given adjustments for one month. For each one, CriarHashListServicos groups the unbilled
 * service lines and refills the shared fields listaservicosquantidades, listaOSfaturaveis and
 * listaOSnaofaturaveis; CriarPedido, CalcularTotalDescontoOS and CalcularTotalAdicionais then read
 * those fields, so the grouping must run first. AjustarContratos writes a new adjustment per
 * contract and passes it to AssociarServicos, which copies prices and schedule grids from an
 * earlier adjustment. The GerarDocumentosReceber overloads all end in the longest one, which
 * builds one document per payment installment in memory and then saves them with their links,
 * history and account movements, in one transaction when tratarTransacao is true.
 */
using System;
using System.Data;
using System.Collections;
using Brabevex.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.EventHandlers;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;
using PelsaZa.SGE.Vendas.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    /// <summary>
    /// Every entity and collection here is built on brabevexPb, which is inherited, while the
    /// constructor hands the broker to BrabevexControlSv. The fields below carry state from one
    /// method into the next within a billing pass.
    /// </summary>
    public class ControleFaturamento : BrabevexControlSv
    {
        #region Variáveis de Classe
        /// <summary>
        /// CriarPedidosContrato catches this type apart from other exceptions. It rolls back only
        /// the current adjustment's transaction, adds nothing to the result and goes on with the
        /// next adjustment without reporting anything.
        /// </summary>
        public class MyException : Exception 
        {
            public MyException(string msg) : base(msg) {}
            public MyException() {}
        } 
        /// <summary>
        /// Package name passed to Thread.Exception.Raise together with a numeric code when a
        /// required configuration is missing or contract adjustment fails.
        /// </summary>
        private const string PACOTE_ERRO = "c-controleservicos";
        /// <summary>
        /// Maps a service AutoID to the decimal sum of its quantities over the accepted OS lines.
        /// CriarHashListServicos replaces it on every call, and CriarPedidosContrato reads it by
        /// the same key as the grouped services to set QtdFaturada.
        /// </summary>
        private Hashtable listaservicosquantidades; //key serviço --> Quantidades
        /// <summary>
        /// Assigned at the start of CriarPedidosContrato. CriarPedido and CriarPedidoMedicao read
        /// EmpresaCorrente from it, so they fail with a null reference if called before that
        /// assignment.
        /// </summary>
        private ControleEmpresa ctrlempresa;
        /// <summary>
        /// OS AutoID to OS entity for every OS that had a line priced differently from the first
        /// line seen for the same service. Replaced on each CriarHashListServicos call.
        /// </summary>
        private BrabevexHashTable listaOSnaofaturaveis;
        /// <summary>
        /// OS AutoID to OS entity for the OSs whose lines were accepted. The discount and addition
        /// totals of an order are summed from it, and its entries are then linked to the order and
        /// the table is cleared.
        /// </summary>
        private BrabevexHashTable listaOSfaturaveis;
        /// <summary>
        /// Set for each document in the second loop of GerarDocumentosReceber from aux[i]; true
        /// marks a document that already existed and was renegotiated instead of created.
        /// </summary>
        private bool DocumentoEditado = false;
        #endregion

        #region Construtores
        /// <summary>
        /// The broker given here is the one every query and transaction in this class runs on.
        /// </summary>
        public ControleFaturamento(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }
        #endregion

        #region Métodos

        /// <summary>
        /// _ajustes holds adjustment ids as its values; the keys are not read. The result is the
        /// string form of a BrabevexHashTable mapping each created order number to "1", each
        /// non-billable OS id to "0", or "-1" to a message when nothing was billed. mes and ano are
        /// converted with Convert.ToInt32, so text that is not a number, or a month outside 1 to
        /// 12, throws before any data is touched.
        /// </summary>
        public string CriarPedidosContrato(Hashtable _ajustes, string mes, string ano)
        {
            // Periodo is the first day of the month and PeriodoFinal its last day from
            // DateTime.DaysInMonth; month 2 of a leap year ends on day 29, of other years on day
            // 28.
            DateTime Periodo = new DateTime(Convert.ToInt32(ano), Convert.ToInt32(mes), 1);
            DateTime PeriodoFinal = new DateTime(Convert.ToInt32(ano),
                                   Convert.ToInt32(mes),
                                   DateTime.DaysInMonth(Convert.ToInt32(ano), Convert.ToInt32(mes)));

            // Must be set before CriarPedido runs, because CriarPedido reads the current company
            // through it.
            this.ctrlempresa = new PelsaZa.SGE.ControleSv.ControleEmpresa(this.brabevexPb);
            // One Pedido instance serves every adjustment: CriarPedido calls CreateNew on it each
            // time, so after the loop it holds only the last order created.
            Pedido pedido = new Pedido(this.brabevexPb);
            ControleRelatorio controlerelatorio = new ControleRelatorio(this.brabevexPb);
            SolicitacoesOS OSs = new SolicitacoesOS(this.brabevexPb);
            ServicosOS servicos = new ServicosOS(this.brabevexPb);
            ValoresServico valoresservicos = new ValoresServico(this.brabevexPb);
            AjusteContratual ajuste = new AjusteContratual(this.brabevexPb);
            Contratados contratado = new Contratados(this.brabevexPb);

            // Collects the adjustments whose TipoApuracaoServico.CobrarOSs is "N", keyed by
            // AutoID. Hashtable.Add throws on a duplicate key, so the same id twice in _ajustes
            // raises an ArgumentException here.
            Hashtable ajustesOSNA = new Hashtable();
            // Result table: order numbers mapped to "1" as orders are created, later joined by
            // non-billable OS ids mapped to "0".
            BrabevexHashTable NPedidos = new BrabevexHashTable();

            // Both flags describe the adjustment being billed. The order is committed only if at
            // least one of them turns false; with both true its number leaves NPedidos.
            bool servicosvazio = true;
            bool contratadovazio = true;
            foreach (string id in _ajustes.Values)
            {
                ajuste.Load(id);
                if (ajuste.TipoApuracaoServico.CobrarOSs.Equals("N"))
                    ajustesOSNA.Add(ajuste.AutoID, ajuste);
            }

            // An adjustment is billed only when its span, widened to whole months, covers the
            // month asked for. For example, with Data on day 15 of month 3 and DataFinal on day 10
            // of month 6, the test compares against day 1 of month 3 and the last day of month 6,
            // so months 3 through 6 all qualify.
            foreach (string id in _ajustes.Values)
            {
                ajuste.Load(id);
                if (Periodo >= new DateTime(ajuste.Data.Year, ajuste.Data.Month, 1)
                    && PeriodoFinal <=
                        new DateTime(ajuste.DataFinal.Year, ajuste.DataFinal.Month,
                                    DateTime.DaysInMonth(Convert.ToInt32(ajuste.DataFinal.Year),
                                                         ajuste.DataFinal.Month)))
                {
                    // Selects the contract's OSs attended within the month that have no order yet
                    // and are not under warranty; the service lines of exactly those OSs are then
                    // loaded.
                    OSs.Clear();
                    OSs.FilterByDataHoraAtendimento(">=", Periodo);
                    OSs.FilterByDataHoraAtendimento("<=", PeriodoFinal);
                    OSs.FilterByNumeroPedido("=", null);
                    OSs.FilterByGarantia(false);
                    OSs.FilterByContratoOS(ajuste.Contrato);

                    servicos.Clear();
                    servicos.FilterByOS(OSs);
                    servicos.LoadSet();

                    // Each adjustment runs in its own transaction, so an adjustment that fails or
                    // has nothing to bill is undone without touching the ones already committed.
                    this.brabevexPb.BeginTransaction();
                    try
                    {
                        // Grouping comes before CriarPedido because it refills listaOSfaturaveis,
                        // whose discounts and additions CriarPedido sums, and
                        // listaservicosquantidades, read below for each item quantity.
                        Hashtable ServicosAgrupados = CriarHashListServicos(servicos);

                        valoresservicos.Clear();
                        valoresservicos.FilterByAjusteContratual(ajuste);
                        valoresservicos.LoadSet();

                        // The periods are bounded by the month and, when the contract has a
                        // DataCarencia, also by that date, so periods before it are never billed.
                        Periodos periodo = new Periodos(this.brabevexPb);
                        if (Periodo != DateTime.MinValue)
                            periodo.FilterByData(">=", Periodo);
                        if (PeriodoFinal != DateTime.MinValue)
                            periodo.FilterByData("<=", PeriodoFinal);
                        if (ajuste.Contrato.DataCarencia != DateTime.MinValue)
                            periodo.FilterByData(">=", ajuste.Contrato.DataCarencia);

                        // Contracted entries of this adjustment in those periods with a quantity
                        // of zero or more and no order yet. Here they only decide whether an order
                        // is created at all.
                        contratado.Clear();
                        contratado.FilterByAjuste(ajuste);
                        contratado.FilterByPeriodo(periodo);
                        contratado.FilterByQuantidade(">=", 0);
                        contratado.FilterByPedido("=", null);
                        contratado.LoadSet();

                        // No order is created when the adjustment has neither contracted entries
                        // nor service lines in the month.
                        if (contratado.HasObjects || ServicosAgrupados.Count > 0)
                        {
                            this.CriarPedido(pedido, ajuste, Periodo, PeriodoFinal);

                            // The order number is added before any item is written; if nothing
                            // ends up billed it is removed again further down.
                            NPedidos.Add(pedido.Numero, "1");//Ajuste para dar Mensagem Correta

                            if (ServicosAgrupados.Count > 0)
                            {
                                // One order item per grouped service, keyed by service AutoID,
                                // which is also the key of listaservicosquantidades.
                                foreach (int Key in ServicosAgrupados.Keys)
                                {
                                    ItemPedidoServico pedidoitemservico = new ItemPedidoServico(this.brabevexPb);
                                    pedidoitemservico.CreateNew();
                                    pedidoitemservico.PedidoItem = pedido;
                                    pedidoitemservico.ServicoItem =
                                              ((ServicoOS)ServicosAgrupados[Key]).Servico;
                                    pedidoitemservico.UnidadeItem =
                                              ((ServicoOS)ServicosAgrupados[Key]).Servico.Unidade;
                                    // The billed quantity is the summed quantity minus the
                                    // franchised quantity from RecuperarQuantidadesFranquiadas.
                                    // For example, 12 units with 5 franchised give 7, and at a
                                    // unit price of 30.00 the total becomes 210.00.
                                    pedidoitemservico.QtdFaturada = (decimal)listaservicosquantidades[Key];
                                    pedidoitemservico.QtdFaturada -=
                                                      RecuperarQuantidadesFranquiadas(
                                                      (ServicoOS)ServicosAgrupados[Key]);
                                    pedidoitemservico.QuantidadeFaturadaNF = 0;
                                    // The unit price is the one of the first line kept for the
                                    // service, since CriarHashListServicos only groups lines of
                                    // equal price.
                                    pedidoitemservico.PrecoUnitario =
                                                     ((ServicoOS)ServicosAgrupados[Key]).ValorServico;

                                    // Decimal.Round with two places uses banker's rounding, so an
                                    // exact midpoint goes to the even digit: 2.345 becomes 2.34
                                    // while 2.355 becomes 2.36.
                                    pedidoitemservico.PrecoTotal =
                                              Decimal.Round(pedidoitemservico.QtdFaturada *
                                              pedidoitemservico.PrecoUnitario, 2);
                                    pedidoitemservico.SituacaoFaturamentoItemPedido = "P";
                                    pedidoitemservico.PrecoFinal = Decimal.Round(pedidoitemservico.PrecoTotal, 2);
                                    pedidoitemservico.PercComissao = 0;
                                    string Obs = "Referente ao contrato: " +
                                            ((ServicoOS)ServicosAgrupados[Key]).OS.ContratoOS.AutoID;
                                    pedidoitemservico.Observacao = Obs;
                                    pedidoitemservico.Update();
                                }
                                // servicosvazio ends up false when this adjustment added service
                                // items and true when it had none, whatever the previous
                                // adjustment left in it.
                                servicosvazio = false;
                            }
                            else if (!servicosvazio)
                            {
                                servicosvazio = true;
                            }

                            // Reset here so a contracted entry billed for an earlier adjustment
                            // does not keep this adjustment's order alive.
                            contratadovazio = true;
                            // For each service valued in the adjustment, the contracted entries of
                            // that service are reloaded, summed and linked to the order one by
                            // one, so each entry ends up on exactly one order.
                            foreach (ValorServico valorservico in valoresservicos)
                            {
                                contratado.Clear();
                                contratado.FilterByAjuste(ajuste);
                                contratado.FilterByPeriodo(periodo);
                                contratado.FilterByServicoContratado((ServicoPadronizado)
                                                                      valorservico.Servico);
                                contratado.FilterByQuantidade(">=", 0);
                                contratado.FilterByPedido("=", null);

                                contratado.LoadSet();
                                // The item total is the sum of the entries' ValorFinal, not
                                // quantity times unit price. Two entries of 3 and 2 units worth
                                // 90.00 and 60.00 give QtdFaturada 5 and PrecoTotal 150.00.
                                decimal totalquantidade = 0;
                                decimal totalvalor = 0;
                                foreach (Contratado cont in contratado)
                                {
                                    totalquantidade += cont.Quantidade;
                                    totalvalor += cont.ValorFinal;

                                    cont.Edit();
                                    cont.Pedido = pedido;
                                    cont.Update();
                                }
                                // contratadovazio turns false as soon as any service of the
                                // adjustment had at least one contracted entry.
                                if (contratado.ObjectsCount > 0)
                                {
                                    contratado.MoveFirst();
                                    contratadovazio = false;
                                }
                                if (contratado.HasObjects)
                                {
                                    ItemPedidoServico itemPedidoServico = new ItemPedidoServico(this.brabevexPb);
                                    itemPedidoServico.CreateNew();
                                    itemPedidoServico.PedidoItem = pedido;
                                    itemPedidoServico.ServicoItem = (ServicoPadronizado)valorservico.Servico;
                                    itemPedidoServico.UnidadeItem = valorservico.Servico.Unidade;
                                    // Quantity keeps three decimals while prices and totals keep
                                    // two.
                                    itemPedidoServico.QtdFaturada = Decimal.Round(totalquantidade, 3);
                                    itemPedidoServico.QuantidadeFaturadaNF = 0;
                                    itemPedidoServico.PrecoUnitario = Decimal.Round(valorservico.ValorFinal, 2);
                                    itemPedidoServico.PrecoTotal = Decimal.Round(totalvalor, 2);
                                    itemPedidoServico.SituacaoFaturamentoItemPedido = "P";
                                    itemPedidoServico.PrecoFinal = itemPedidoServico.PrecoTotal;
                                    itemPedidoServico.PercComissao = 0;
                                    // The order totals grow with each item and the order is saved
                                    // after every item; AtualizarValorPedido later recomputes them
                                    // from the stored items anyway.
                                    pedido.TotalServicos += Decimal.Round(itemPedidoServico.PrecoTotal, 2);
                                    pedido.TotalPedido += Decimal.Round(itemPedidoServico.PrecoTotal, 2);
                                    itemPedidoServico.Update();
                                    pedido.Update(true);
                                }
                                // This runs inside the loop over valoresservicos; after the first
                                // pass clears listaOSfaturaveis, later passes find it empty. If
                                // the adjustment has no service values, the loop body never runs
                                // and these OSs are not touched here.
                                foreach (int key in listaOSfaturaveis.Keys)
                                {
                                    ((SolicitacaoOS)listaOSfaturaveis[key]).Edit();
                                    ((SolicitacaoOS)listaOSfaturaveis[key]).NumeroPedido = pedido;

                                    ((SolicitacaoOS)listaOSfaturaveis[key]).Update();
                                }
                                this.listaOSfaturaveis.Clear();
                            }
                            // Totals set in CriarPedido and incremented above are replaced by the
                            // sums over the stored items.
                            this.AtualizarValorPedido(pedido);
                            // The transaction is committed only when service or contracted items
                            // were billed. An order with neither has its number dropped from the
                            // result and is rolled back below.
                            if (servicosvazio && contratadovazio)
                                NPedidos.Remove(pedido.Numero);
                            else
                                this.brabevexPb.Transaction.Commit();
                        }
                        // What was not committed (nothing to bill) is rolled back, so the
                        // transaction never stays open under the next adjustment's.
                        this.brabevexPb.Transaction.RollBack();
                    }
                    catch (MyException Ex)
                    {
                        // The adjustment is rolled back and the loop continues; the order number
                        // already added to NPedidos for it stays in the result.
                        Ex.ToString();
                        this.brabevexPb.Transaction.RollBack();
                    }
                    catch (Exception Ex)
                    { 
                        // Any other failure undoes only the current adjustment, is reported, and
                        // is thrown on; adjustments committed earlier in the loop stay committed.
                        this.brabevexPb.Transaction.RollBack();
                        this.Thread.Exception.Raise("Messagem", 1, Ex.Message, Ex.StackTrace.ToString());
                        throw Ex;
                    }              
                }
            }
            // Both lists are created together in CriarHashListServicos, so they are either both
            // null, when no adjustment was in range, or both set. Because that method replaces
            // them, the OSs listed here are only those of the last adjustment grouped.
            if (listaOSfaturaveis != null)
            {
                foreach (SolicitacaoOS OSnaofat in listaOSnaofaturaveis.Values)
                {
                    NPedidos.Add(OSnaofat.AutoID, "0");//Ajuste para dar Mensagem Correta
                }
            }


            // The "-1" key marks the case where no order was created and no OS was set aside.
            if (NPedidos.Count == 0)
                NPedidos.Add("-1", "Não houve nada a ser faturado");

            // The caller gets the table in BrabevexHashTable's string form and tells orders from
            // non-billable OSs by their "1" or "0" values.
            return NPedidos.ToString();
        }

        /// <summary>
        /// Groups the service lines by service id and sums the quantities per service. The first
        /// line of a service sets its unit price. An order holding that service at a different
        /// price is moved to the non-billable list, and none of its lines are counted.
        /// </summary>
        private Hashtable CriarHashListServicos(ServicosOS _servicos)
        {

            // serv maps a service AutoID to a ServicoOS loaded from the first accepted line of
            // that service. The three shared fields are replaced here, so any earlier grouping is
            // lost.
            Hashtable serv = new Hashtable();
            this.listaservicosquantidades = new Hashtable();
            this.listaOSnaofaturaveis = new BrabevexHashTable();
            this.listaOSfaturaveis = new BrabevexHashTable();

            decimal quantidade = 0;
            // Records, per OS and service, what that OS has added to listaservicosquantidades, so
            // that RetirarQtdOS can take it back if the OS turns out non-billable.
            Hashtable qtdPorOS = new Hashtable(); //key OS --> (key serviço --> Quantidade)

            // Walks the collection with its cursor; the caller has already loaded it.
            while (!_servicos.IsAfterLast)
            {
                // Once an OS is non-billable, all of its later lines are skipped, whatever their
                // service or price.
                if (!this.listaOSnaofaturaveis.ContainsKey(_servicos.CurrentObject.OS.AutoID))
                {
                    if (!this.listaOSfaturaveis.ContainsKey(_servicos.CurrentObject.OS.AutoID))
                    {
                        this.listaOSfaturaveis.Add(_servicos.CurrentObject.OS.AutoID, _servicos.CurrentObject.OS);
                    }
                    // For the first line of a service a separate ServicoOS is loaded by the line's
                    // AutoID. That instance keeps its OS and Servico references after the cursor's
                    // line has them set to null below, which the item code in CriarPedidosContrato
                    // needs.
                    if (!serv.ContainsKey(_servicos.CurrentObject.Servico.AutoID))
                    {
                        ServicoOS servicoOS = new ServicoOS(this.brabevexPb);
                        servicoOS.Load(_servicos.CurrentObject.AutoID);
                        serv.Add(_servicos.CurrentObject.Servico.AutoID, servicoOS);
                        this.listaservicosquantidades.Add(_servicos.CurrentObject.Servico.AutoID, _servicos.CurrentObject.Quantidade);
                        quantidade = _servicos.CurrentObject.Quantidade;
                        ControleRelatorio.RegistrarQtdOS(qtdPorOS, _servicos.CurrentObject.OS.AutoID, _servicos.CurrentObject.Servico.AutoID, _servicos.CurrentObject.Quantidade);
                    }
                    else
                    {
                        // A line is added only when its price equals the one stored for the
                        // service. With a stored price of 50.00, a line of 3 units and then one of
                        // 2 units at 50.00 give 5; a line at 55.00 instead makes its OS
                        // non-billable.
                        if (_servicos.CurrentObject.ValorServico ==
                            ((ServicoOS)serv[_servicos.CurrentObject.Servico.AutoID]).ValorServico)
                        {
                            quantidade = (decimal)this.listaservicosquantidades[_servicos.CurrentObject.Servico.AutoID];
                            quantidade += _servicos.CurrentObject.Quantidade;
                            this.listaservicosquantidades[_servicos.CurrentObject.Servico.AutoID] = quantidade;
                            ControleRelatorio.RegistrarQtdOS(qtdPorOS, _servicos.CurrentObject.OS.AutoID, _servicos.CurrentObject.Servico.AutoID, _servicos.CurrentObject.Quantidade);
                        }
                        else
                        {
                            // Quantities this order already added are taken back out.
                            ControleRelatorio.RetirarQtdOS(qtdPorOS, _servicos.CurrentObject.OS.AutoID, this.listaservicosquantidades);
                            this.listaOSnaofaturaveis.Add(_servicos.CurrentObject.OS.AutoID, _servicos.CurrentObject.OS);
                            this.listaOSfaturaveis.Remove(_servicos.CurrentObject.OS.AutoID);
                        }
                    }
                }

                // The cursor's line loses its OS and Servico references once read. Code that walks
                // these lines after this call sees both as null.
                _servicos.CurrentObject.OS = null;
                _servicos.CurrentObject.Servico = null;

                _servicos.MoveNext();
            }
            // The cursor is put back at the first line when there is one, leaving the collection
            // ready for another walk.
            if (_servicos.ObjectsCount > 0)
            {
                _servicos.MoveFirst();
            }
            return serv;
        }


        private decimal RecuperarQuantidadesFranquiadas(ServicoOS _servicoos)
        {
            // The franchise comes from the first adjustment of the OS's contract in
            // SortByDataBaseIndice(true) order, which is not necessarily the adjustment being
            // billed.
            AjustesContratuais ajustecontrato = new AjustesContratuais(this.brabevexPb);
            ajustecontrato.FilterByContrato(_servicoos.OS.ContratoOS);
            ajustecontrato.SortByDataBaseIndice(true);
            ajustecontrato.LoadSet();

            ValoresServico valorservico = new ValoresServico(this.brabevexPb);
            valorservico.FilterByAjusteContratual(ajustecontrato.CurrentObject);
            valorservico.FilterByServico(_servicoos.Servico);
            valorservico.LoadSet();

            // Returns the franchised quantity of that service in that adjustment, or 0 when the
            // adjustment has no value for the service.
            return (!valorservico.IsAfterLast) ? valorservico.CurrentObject.QuantidadeFranqueada : 0;
        }

        private void CriarPedido(Pedido _pedido, AjusteContratual _ajuste,
                                    object periodoinicio, object periodofim)
        {
            // Creates and saves the order shell for one adjustment and then links the period's OSs
            // to it; it runs inside the caller's transaction.
            ControleRelatorio controlerelatorio = new ControleRelatorio(this.brabevexPb);

            _pedido.CreateNew();
            _pedido.EmpresaPedido = (Empresa)this.ctrlempresa.EmpresaCorrente;
            // The order number comes from ControlePedido before anything is saved.
            _pedido.NumeroString = new ControlePedido(this.brabevexPb).ObterNumeroStringPedido();
            _pedido.ClientePedido = (Cliente)_ajuste.Contrato.Cliente;
            _pedido.Data = DateTime.Today;
            SituacoesVenda situacoesVenda = new SituacoesVenda(this.brabevexPb);
            situacoesVenda.FilterBySituacaoPadraoPedido(true);
            situacoesVenda.LoadSet();
            _pedido.SituacaoVendaPedido = situacoesVenda.CurrentObject;

            // Callers in this class pass DateTime values, so these replacements only apply when
            // DBNull is passed; they become day 1 of month 1 of year 1.
            if (periodoinicio == DBNull.Value)
                periodoinicio = new DateTime(1, 1, 1);
            if (periodofim == DBNull.Value)
                periodofim = new DateTime(1, 1, 1);

            // Product and service totals are computed by ControleRelatorio for the adjustment and
            // period; AtualizarValorPedido later replaces both with the sums of the stored items.
            _pedido.TotalProdutos = Decimal.Round(controlerelatorio.CalcularValorTotalProdutos(
                                    _ajuste, periodoinicio, periodofim, false), 2);

            _pedido.TotalServicos = Decimal.Round(controlerelatorio.CalcularValorTotalServicos(
                                _ajuste, periodoinicio, periodofim, false), 2);

            // Discounts and additions come from listaOSfaturaveis, so CriarHashListServicos must
            // have filled it for the same adjustment.
            _pedido.ValorDesconto = CalcularTotalDescontoOS();
            decimal TotalAdicionais = CalcularTotalAdicionais();

            // For example, services 1000.00, products 200.00, discount 50.00 and additions 30.00
            // give a total of 1180.00.
            _pedido.TotalPedido = _pedido.TotalServicos + _pedido.TotalProdutos
                                  - _pedido.ValorDesconto + TotalAdicionais;

            // A sales configuration for the current company is required. Without one the error is
            // raised with code 4 and a plain exception is thrown, which the caller's general catch
            // rolls back and rethrows.
            ConfiguracoesVendas configVendas = new ConfiguracoesVendas(this.brabevexPb);
            configVendas.FilterByEmpresaConfiguracao((Empresa)this.ctrlempresa.EmpresaCorrente);
            configVendas.LoadSet();

            if (configVendas.IsAfterLast)
            {
                this.Thread.Exception.Raise(PACOTE_ERRO, 4, "Dica: Criar uma configuração pro vendas!");
                throw new Exception();
            }

            // The order always takes the configuration's CondicaoPagamentoAVista.
            _pedido.CondicaoPagamentoPedido = configVendas.CurrentObject.CondicaoPagamentoAVista;

            _pedido.ResponsavelFrete = "D";
            // The "C" format uses the current culture's currency symbol and separators.
            _pedido.Observacao = "Código contrato: " + _ajuste.Contrato.AutoID
                                 + " ---- Valores adicionais: " + TotalAdicionais.ToString("C");

            // The order is saved before MarcarOSFaturada so the OSs can reference it.
            _pedido.Update(true);
            this.MarcarOSFaturada(_ajuste, periodoinicio,
                                                    periodofim, _pedido);
        }

        private void AtualizarValorPedido(Pedido _pedido)
        {
            // Totals are rebuilt from the items saved for the order, so items added or changed
            // earlier in the transaction are all counted.
            decimal totalServ = 0;
            decimal totalProdt = 0;
            ItensPedidoServico itens = new ItensPedidoServico(this.brabevexPb);
            itens.FilterByPedidoItem(_pedido);
            itens.LoadSet();

            ItensPedidoProduto itensproduto = new ItensPedidoProduto(this.brabevexPb);
            itensproduto.FilterByPedidoItem(_pedido);
            itensproduto.LoadSet();

            foreach (ItemPedidoServico serv in itens)
            {
                totalServ += serv.PrecoTotal;
            }
            foreach (ItemPedidoProduto prod in itensproduto)
            {
                totalProdt += prod.PrecoTotal;
            }

            _pedido.Edit();
            _pedido.TotalProdutos = Decimal.Round(totalProdt, 2);
            _pedido.TotalServicos = Decimal.Round(totalServ, 2);
            // ValorDesconto and the OS additions set in CriarPedido do not enter this total.
            // Service items of 210.00 and 150.00 with no products and no product or service
            // discounts give 360.00.
            _pedido.TotalPedido = _pedido.TotalProdutos + _pedido.TotalServicos -
                                     _pedido.DescontoProdutos - _pedido.DescontoServicos;
            _pedido.Update();
        }


        private void MarcarOSFaturada(AjusteContratual _ajuste, object periodoinicio,
                                                object periodofim, Pedido _pedido)
        {
            // Selects the contract's OSs through FiltroBasicoOS for the period and adjustment and
            // sets this order on each. It runs inside the caller's transaction.
            ControleRelatorio controlerelatorio = new ControleRelatorio(this.brabevexPb);
            SolicitacoesOS OSs = new SolicitacoesOS(this.brabevexPb);
            OSs.FilterByContratoOS(_ajuste.Contrato);
            controlerelatorio.FiltroBasicoOS(OSs, periodoinicio, periodofim, _ajuste, false);
            OSs.LoadSet();

            foreach (SolicitacaoOS os in OSs)
            {
                os.Edit();
                os.NumeroPedido = _pedido;
                os.Update();
            }
        }

        private decimal CalcularTotalDescontoOS()
        {
            // Sums both Desconto and ValorPago of each accepted OS. An OS with 10.00 and 40.00
            // plus another with 5.00 and 0.00 give 55.00; an empty list gives 0.
            decimal _total = 0;

            foreach (int key in listaOSfaturaveis.Keys)
            {
                _total += ((SolicitacaoOS)listaOSfaturaveis[key]).Desconto;
                _total += ((SolicitacaoOS)listaOSfaturaveis[key]).ValorPago;
            }

            return _total;
        }

        private decimal CalcularTotalAdicionais()
        {
            // Sum of ValorAdicional over the accepted OSs; 0 when the list is empty.
            decimal _total = 0;

            foreach (int key in listaOSfaturaveis.Keys)
            {
                _total += ((SolicitacaoOS)listaOSfaturaveis[key]).ValorAdicional;
            }

            return _total;
        }

        #region Gerar Fechamento Medição
        /// <summary>
        /// Método que junta os lançamentos de um mesmo documento por serviço
        /// </summary>
        /// <returns>Retorna uma hashtable com o ID do Serviço e a quantidade total para ele</returns>
        private Hashtable AgruparLancamento(Compromissos _compromissos, Contrato _contrato, 
                                            Compromissos _compromissos_todas_colunas)
        {
            // The result maps a service id to the value gathered for it from the commitments.
            Hashtable servicos = new Hashtable();
            ValorServico servico = new ValorServico(this.brabevexPb);
            decimal taxa;
            decimal impostos, TotalImpostos;
            decimal TotalDoc;
            decimal total_doc;
            bool TaxaeImpostos, SProt, PROS;
            TipoApuracaoValorServico tipoapuracaovalorservico = new TipoApuracaoValorServico(this.brabevexPb);

            // Pre-entries of the contract's result center whose document is among _compromissos;
            // the service pre-entries tied to them are what get matched below.
            PreLancsCPApuracao preLancCP = new PreLancsCPApuracao(this.brabevexPb);
            preLancCP.Clear();
            preLancCP.FilterByCentroApuracao(_contrato.CentroResultadoContrato);
            preLancCP.FilterByDocumentoApuracao(BRABEVEX_SUB_MOD.CT_PR, _compromissos);

            PreLancamentosServicoApuracao prelancs = new PreLancamentosServicoApuracao(this.brabevexPb);
            prelancs.Clear();
            prelancs.FilterByPreLancCPServicosApuracao(preLancCP);
            prelancs.LoadSet();

            if (prelancs.HasObjects)
            {
                foreach (Compromisso comp in _compromissos_todas_colunas)
                {
                    // The ratio of amount payable to document total scales the matched pre-entry.
                    // A TotalPagar of 900.00 on a document of 1000.00 gives 0.9, so a pre-entry of
                    // 500.00 yields 450.00. A document total of 0 throws DivideByZeroException.
                    impostos = comp.TotalPagar / comp.DocumentoCompromisso.Total;
                    prelancs.MoveFirst();
                    // The pre-entry is matched to the commitment by equal value. When none
                    // matches, the cursor ends past the last item and the commitment adds nothing.
                    while (!prelancs.IsAfterLast && prelancs.CurrentObject.Valor != comp.Valor)
                        prelancs.MoveNext();
                    if (prelancs.IsAfterLast)
                        continue;

                    PreLancamentoServicoApuracao prelancservico = prelancs.CurrentObject;

                    total_doc = impostos * prelancservico.Valor;
                    // Pre-entries without a service id add nothing.
                    if (prelancservico.IdServico > 0)
                    {
                        servico.Load(prelancservico.IdServico);
                        try
                        {
                            // The apuration type comes from the commitment's document; if that
                            // load throws for any reason, the type of the service's adjustment is
                            // used instead.
                            tipoapuracaovalorservico.Load(comp.TipoApuracaoValorServicoDoc.AutoID);
                        }
                        catch
                        {
                            tipoapuracaovalorservico.Load(servico.AjusteContratual.TipoApuracaoServico.AutoID);
                        }

                        // The CobrarTaxaCP and CobrarDocCP pair picks the rule: both "S" adds
                        // value plus fee, only CobrarTaxaCP "S" adds the fee, only CobrarDocCP "S"
                        // adds the value. Both "N" matches no rule and adds nothing.
                        TaxaeImpostos = tipoapuracaovalorservico.CobrarDocCP.Equals("S")
                                        && tipoapuracaovalorservico.CobrarTaxaCP.Equals("S");
                        SProt = tipoapuracaovalorservico.CobrarTaxaCP.Equals("S")
                                        && tipoapuracaovalorservico.CobrarDocCP.Equals("N");
                        PROS =  tipoapuracaovalorservico.CobrarTaxaCP.Equals("N")
                                        && tipoapuracaovalorservico.CobrarDocCP.Equals("S");
                        
                        
                        // First value for a service. With total_doc 450.00 and TaxaServico 0.10,
                        // TaxaeImpostos stores 495.00 and PROS stores 450.00. A commitment that
                        // matches no rule stores nothing, so the next one for that service takes
                        // this branch again.
                        if (!servicos.ContainsKey(prelancservico.IdServico))
                        {
                            TotalImpostos = total_doc * _contrato.PercentualImpostos;
                            if (TaxaeImpostos)
                            {
                                taxa = total_doc * servico.TaxaServico;
                                servicos.Add(prelancservico.IdServico,  total_doc + taxa);

                            }
                            else if (SProt)
                            {
                                // Under SProt, a document whose type has GerarFluxoCaixa stores
                                // total_doc times the contract's PercentualImpostos plus the fee;
                                // any other document stores only the fee.
                                if (this.DocumentoOrcado
                                    (comp.DocumentoCompromisso.AutoID))
                                {
                                    taxa = total_doc * servico.TaxaServico;
                                    servicos.Add(prelancservico.IdServico, TotalImpostos + taxa );

                                }
                                else
                                {
                                    servicos.Add(prelancservico.IdServico, total_doc * servico.TaxaServico);
                                }
                            }
                            else if (PROS)
                            {
                                servicos.Add(prelancservico.IdServico, total_doc);
                            }
                        }
                        else
                        {
                            // Later values for the same service are added to the stored one. Here
                            // SProt adds only the fee, whether or not DocumentoOrcado holds.
                            TotalDoc = Convert.ToDecimal(servicos[prelancservico.IdServico]);
                            if (TaxaeImpostos)
                            {
                                TotalDoc += total_doc + ( total_doc * servico.TaxaServico);
                            }
                            else if (SProt)
                            {
                                TotalDoc += total_doc * servico.TaxaServico;
                            }
                            else if (PROS)
                            {
                                TotalDoc += total_doc;
                            }
                            servicos[prelancservico.IdServico] = TotalDoc;
                        }
                    }
                }
            }

            return servicos;
        }

        /// <summary>
        /// Método responsável por Criar o Fechamento de Medição
        /// </summary>
        private void CriarFechamento(Hashtable _servicos, PreLancamentosServicoApuracao _prelancamentos,
                             CronogramaMedicao _cronograma, Pedido _pedido, Contrato _contrato)
        {
            // Builds one measurement closure from the grouped service values and then one detail
            // per pre-entry.
            FechamentoMedicao _fechamentomedicao = new FechamentoMedicao(this.brabevexPb);
            ValorServico _servico = new ValorServico(this.brabevexPb);
            ControleEmpresa _empresa = new ControleEmpresa(this.brabevexPb);

            decimal total = 0;
            decimal taxa = 0;
            int cont = 0;

            // Keys are cast to int, so the table must hold boxed int keys or the loop throws
            // InvalidCastException.
            foreach (int id in _servicos.Keys)
            {
                _servico.Load(Convert.ToInt32(id));
                total += Convert.ToDecimal(_servicos[id]);
                taxa += _servico.TaxaServico;
                cont++;
            }
            _fechamentomedicao.CreateNew();
            _fechamentomedicao.CronogramaMedicao = _cronograma;
            // The document value keeps four decimals here, unlike the two used for orders.
            _fechamentomedicao.ValorDocumento = Decimal.Round(total, 4);
            // The fee is the plain average over services: 0.10 and 0.20 give 0.15. An empty table
            // makes cont 0 and the decimal division throws DivideByZeroException.
            _fechamentomedicao.ValorTaxa = taxa / cont;
            _fechamentomedicao.ValorImpostos = 0;
            _fechamentomedicao.Pedido = _pedido;
            _fechamentomedicao.Contrato = _contrato;
            _fechamentomedicao.FiltroEmpresa = (Empresa)_empresa.EmpresaCorrente;
            _fechamentomedicao.Update(true);

            // The closure is saved first so each detail can reference it.
            this.CriarDetalhes(_prelancamentos, _fechamentomedicao);
        }

        /// <summary>
        /// Método que vai criar os detalhes do fechamento de medição
        /// </summary>
        /// <param name="_prelancamentos">Lista dos pré-lançamentos</param>
        /// <param name="_fechamento">Fechamento de Medição a qual o detalhe irá se ligar</param>
        private void CriarDetalhes(PreLancamentosServicoApuracao _prelancamentos, FechamentoMedicao _fechamento)
        {
            // One detail instance is reused; CreateNew starts a fresh record for each pre-entry.
            DetalheServico _detalhes = new DetalheServico(this.brabevexPb);
            ValorServico _servico = new ValorServico(this.brabevexPb);

            // The cursor is put back at the first pre-entry when there is one.
            if (_prelancamentos.HasObjects)
            {
                _prelancamentos.MoveFirst();
            }

            // Each detail copies the pre-entry's value and the TaxaServico of its service; the tax
            // share is always 0.
            foreach (PreLancamentoServicoApuracao _prelanca in _prelancamentos)
            {
                _detalhes.CreateNew();
                _servico.Load(_prelanca.IdServico);
                _detalhes.Lancamento = _prelanca;
                _detalhes.ValorDocumento = _prelanca.Valor;
                _detalhes.ValorTaxa = _servico.TaxaServico;
                _detalhes.ValorImposto = 0;
                _detalhes.FechamentoMedicao = _fechamento;
                _detalhes.Update();
            }
        }

        private void CriarPedidoMedicao(Pedido _pedido, decimal Valortotal, 
                                        Contrato _contrato, int indice)
        {
            // Reads the current company through ctrlempresa, so that field must already be set.
            _pedido.EmpresaPedido = (Empresa)this.ctrlempresa.EmpresaCorrente;
            _pedido.ClientePedido = (Cliente)_contrato.Cliente;
            _pedido.Data = DateTime.Today;
            SituacoesVenda situacoesVenda = new SituacoesVenda(this.brabevexPb);
            situacoesVenda.FilterBySituacaoPadraoPedido(true);
            situacoesVenda.LoadSet();
            _pedido.SituacaoVendaPedido = situacoesVenda.CurrentObject;

            _pedido.TotalProdutos = 0;
            // Services and the order total are both Valortotal rounded to two places; products and
            // discount are zero.
            _pedido.TotalServicos = Decimal.Round(Valortotal, 2);
            _pedido.ValorDesconto = 0;
            _pedido.TotalPedido = Decimal.Round(Valortotal, 2);

            ConfiguracoesVendas configVendas = new ConfiguracoesVendas(this.brabevexPb);
            configVendas.FilterByEmpresaConfiguracao((Empresa)this.ctrlempresa.EmpresaCorrente);
            configVendas.LoadSet();

            // Same requirement as CriarPedido: without a sales configuration for the company it
            // raises code 4 and throws.
            if (configVendas.IsAfterLast)
            {
                this.Thread.Exception.Raise(PACOTE_ERRO, 4, "Dica: Criar uma configuração pro vendas!");
                throw new Exception();
            }

            _pedido.CondicaoPagamentoPedido = configVendas.CurrentObject.CondicaoPagamentoAVista;
            _pedido.ResponsavelFrete = "D"; 
            // The order's number string is indice written as text.
            _pedido.NumeroString = indice.ToString();
            _pedido.CreateNew();
            _pedido.Update(true);
        }
        #endregion

        public void CancelarPedido(int numero_pedido)
        {
            // Detaches everything billed on the order and deletes its measurement closures; the
            // order record itself is left in place. No transaction is opened here, so the caller's
            // one, if any, applies.
            Pedido _pedido = new Pedido(this.brabevexPb);
            _pedido.Load(numero_pedido);

            // Each OS on the order gets a null NumeroPedido, which lets CriarPedidosContrato
            // select it again.
            SolicitacoesOS os = new SolicitacoesOS(this.brabevexPb);
            os.FilterByNumeroPedido(_pedido);
            os.LoadSet();

            foreach (SolicitacaoOS osol in os)
            {
                osol.Edit();
                osol.NumeroPedido = null;
                osol.Update();
            }

            // Contracted entries lose their order too, matching the null-order filter used when
            // billing.
            Contratados _contrata = new Contratados(this.brabevexPb);
            _contrata.FilterByPedido(_pedido);
            _contrata.LoadSet();

            foreach (Contratado contra in _contrata)
            {
                contra.Edit();
                contra.Pedido = null;
                contra.Update();
            }

            // Details are filtered through the closure collection and deleted before the closures
            // they point to.
            FechamentosMedicoes fecha = new FechamentosMedicoes(this.brabevexPb);
            fecha.FilterByPedido(_pedido);
            fecha.LoadSet();
            DetalhesServicos detalhes = new DetalhesServicos(this.brabevexPb);
            detalhes.FilterByFechamentoMedicao(fecha);
            detalhes.LoadSet();
            if (fecha.ObjectsCount > 0)
            {
                foreach (DetalheServico deta in detalhes)
                {
                    deta.Delete();
                }
                foreach (FechamentoMedicao fech in fecha)
                {
                    fech.Delete();
                }
            }
        }

        /// <summary>
        /// Método que diz se o documento é a pagar ou não.
        /// </summary>
        /// <param name="idDoc">Id do Documento</param>
        private bool DocumentoOrcado(long idDoc)
        {
            // Loads the document by id and answers with its type's GerarFluxoCaixa flag;
            // AgruparLancamento uses it to choose the SProt formula.
            Documento document = new Documento(this.brabevexPb);
            document.Load(idDoc);

            return document.TipoDocDocumento.GerarFluxoCaixa;
        }

        public void AjustarContratos(string ListaContratos, DateTime dataAjuste, decimal Indice, int TamanhoHash)
        {
            // ListaContratos is read into a BrabevexHashTable of initial size TamanhoHash; its
            // values are the contract ids.
            BrabevexHashTable cont = new BrabevexHashTable(TamanhoHash);

            Contrato contrato = new Contrato(this.brabevexPb);
            AjusteContratual ajustecontratual = new AjusteContratual(this.brabevexPb);
            ControleContrato control = new ControleContrato(this.brabevexPb);
            ConfiguracoesServicos ConfS = new ConfiguracoesServicos(this.brabevexPb);

            cont.LoadString(ListaContratos);

            // All contracts share one transaction, so a failure on any contract undoes the
            // adjustments already written for the others.
            this.brabevexPb.BeginTransaction();
            try
            {
                // The first services configuration supplies the adjustment type; with none
                // configured nothing is written.
                ConfS.LoadSet();
                if (!ConfS.HasObjects)
                {
                    throw new Exception("Não existe configuração cadastrada");
                }

                foreach (object aux in cont.Values)
                {
                    contrato.Load(aux);

                    ajustecontratual.CreateNew();
                    ajustecontratual.Contrato = contrato;

                    // Loaded before the new adjustment is saved, so its current object is an
                    // already existing adjustment of the contract.
                    AjustesContratuais ultimoAjuste = new AjustesContratuais(this.brabevexPb);
                    ultimoAjuste.FilterByContrato(contrato);
                    ultimoAjuste.SortByDataBaseIndice(true);
                    ultimoAjuste.LoadSet();

                    ajustecontratual.Data = dataAjuste;
                    ajustecontratual.DataFinal = contrato.DataTermino;
                    ajustecontratual.TipoAjuste = (TipoAjuste)ConfS.CurrentObject.TipoAjuste;
                    ajustecontratual.IndiceReajuste = contrato.IndiceReajuste;
                    ajustecontratual.DataBaseIndice = dataAjuste;
                    // The accumulated percentage is summed, not compounded. A previous 0.1000 plus
                    // Indice 0.035 gives 0.1350, while the applied value rounds 0.035 to 0.04
                    // under banker's rounding.
                    ajustecontratual.PercReajusteAcumulado = Decimal.Round(ultimoAjuste.CurrentObject.PercReajusteAcumulado + Indice, 4);
                    ajustecontratual.PercentualReajusteAplicado = Decimal.Round(Indice, 2);
                    ajustecontratual.TipoApuracaoServico = ultimoAjuste.CurrentObject.TipoApuracaoServico;
                    ajustecontratual.Update(true);
                    // AssociarServicos needs the adjustment saved first, because it uses ac.AutoID
                    // and sorts the contract's adjustments again.
                    this.AssociarServicos(ajustecontratual, Indice);
                }
                this.brabevexPb.Transaction.Commit();
            }
            catch (Exception Ex)
            {
                this.Thread.Exception.Raise(PACOTE_ERRO, 5, Ex.Message);
                this.brabevexPb.Transaction.RollBack();
                throw Ex;
            }
        }

        private void AssociarServicos(AjusteContratual ac, decimal Indice)
        {
            // Copies service prices from an earlier adjustment marked up by Indice and rebuilds
            // the new adjustment's schedule grid.
            DataSet dadosPadrao = new DataSet();
            DataSet dadosNovos = new DataSet();
            ControleContrato control = new ControleContrato(this.brabevexPb);
            AjustesContratuais ultimoAjuste = new AjustesContratuais(this.brabevexPb);
            ultimoAjuste.FilterByContrato(ac.Contrato);
            ultimoAjuste.SortByDataBaseIndice(true);
            ultimoAjuste.LoadSet();
            // The first adjustment in this order is skipped and the grid is built from the second
            // one.
            ultimoAjuste.MoveNext();
            dadosPadrao = control.MontarDatagrama(ultimoAjuste.CurrentObject.AutoID);

            ValorServico valorservico = new ValorServico(this.brabevexPb);
            ServicoPadronizado servico = new ServicoPadronizado(this.brabevexPb);

            // Rows of the quantity, services and prices tables are matched by position through
            // pos. A service is copied only when the last quantity column is not "-" and is above
            // 0.
            int cols = dadosPadrao.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Columns.Count;
            int pos = 0;
            int j = 0;
            foreach (DataRow linha in dadosPadrao.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Rows)
            {
                if (!linha[cols - 1].ToString().Equals("-") && Convert.ToDecimal(linha[cols - 1]) > 0)
                {
                    servico.Load(Convert.ToInt32(dadosPadrao.Tables[DefinicaoTabelas.TABELA_SERVICOS].Rows[pos][0]));
                    valorservico.CreateNew();
                    valorservico.AjusteContratual = ac;
                    valorservico.Desconto = 0;
                    valorservico.Servico = servico;
                    valorservico.PercentualMarkup = Indice;
                    valorservico.ValorAnterior = Convert.ToDecimal(dadosPadrao.Tables[DefinicaoTabelas.TABELA_PRECOS].Rows[pos][1]);
                    // The new price is the previous one times 1 plus Indice, not rounded: 200.00
                    // with 0.05 becomes 210.00.
                    valorservico.ValorMarkup = Convert.ToDecimal(valorservico.ValorAnterior) * (Convert.ToDecimal(valorservico.PercentualMarkup) + 1);
                    valorservico.ValorFinal = valorservico.ValorMarkup;

                    valorservico.Update();
                }
                pos++;
            }
            // The grid is built, given to CarregarCronograma and built again, so the second build
            // reflects the state after that call.
            dadosNovos = control.MontarDatagrama(ac.AutoID);
            control.CarregarCronograma(dadosNovos);
            dadosNovos = control.MontarDatagrama(ac.AutoID);
            DataTable qtd = dadosNovos.Tables[DefinicaoTabelas.TABELA_QUANTIDADE];
            DataTable val = dadosNovos.Tables[DefinicaoTabelas.TABELA_VALOR];
            DataTable qtd2 = dadosPadrao.Tables[DefinicaoTabelas.TABELA_QUANTIDADE];
            DataTable val2 = dadosPadrao.Tables[DefinicaoTabelas.TABELA_VALOR];
            DataTable per = dadosNovos.Tables[DefinicaoTabelas.TABELA_PERIODOS];
            DataTable per2 = dadosPadrao.Tables[DefinicaoTabelas.TABELA_PERIODOS];
            int cons = dadosPadrao.Tables[DefinicaoTabelas.TABELA_PERIODOS].Rows.Count;
            j = 0;
            // posicao depends only on the period tables, so it is the same for every row.
            for (int i = 0; i < qtd.Rows.Count; i++)
            {
                int posicao = this.PosicaoLimiteIntersecao(per.Rows, per2.Rows);
                this.CopiarPeriodoIgual(qtd.Rows, qtd2.Rows, posicao);
                this.CopiarPeriodoIgual(val.Rows, val2.Rows, posicao);
                // Filling starts at the first period column after the copied ones: posicao -1
                // gives column 4, posicao 2 gives 4 * 2 + 4 = 12.
                if (posicao == -1)
                    j = 4;
                else
                    j = posicao * 4 + 4;
                // Every fourth column is a period's quantity or value cell.
                for (; j < qtd.Columns.Count; j += 4)
                {
                    qtd.Rows[i][j] = 1;
                    // Each remaining period gets quantity 1 and the value equal to the row's
                    // price, taken from TABELA_PRECOS by the same row index.
                    val.Rows[i][j] = Convert.ToDecimal(dadosNovos.Tables[DefinicaoTabelas.TABELA_PRECOS].Rows[i]["Preco"]) * 1;
                }
            }
            // The filled grid is passed to CarregarCronograma once more.
            control.CarregarCronograma(dadosNovos);
        }


        private int PosicaoLimiteIntersecao(DataRowCollection novo, DataRowCollection antigo)
        {
            // Returns one past the last new period whose column 0 equals column 0 of the old
            // table's last row, or -1 when none matches. With new values a, b, c and an old last
            // value b, the result is 2. The old table must have at least one row.
            int posicao = -1;
            for (int i = 0; i < novo.Count; i++)
            {
                if (Convert.ToDecimal(novo[i][0]) == Convert.ToDecimal(antigo[antigo.Count - 1][0]))
                    posicao = i + 1;
            }
            return posicao;
        }


        /// <summary>
        /// Copies posicao periods, each made of three columns ending at a multiple of 4, from the
        /// old row's last posicao periods in their order. A posicao of 0 or -1 copies nothing.
        /// The old row is the one of the same service (its id in column 3).
        /// </summary>
        private void CopiarPeriodoIgual(DataRowCollection novo, DataRowCollection antigo, int posicao)
        {
            // Each new row has to find an old row with the same column 3 whenever posicao is at
            // least 1; without one, velho stays null and the copy throws.
            for (int i = 0; i < novo.Count; i++)
            {
                int aux = 4;
                // aux2 points at the first old period to copy. With 13 items per old row and
                // posicao 2, it starts at 12 - 4 = 8: old items 8, 7 and 6 go to new 4, 3 and 2,
                // then old 12, 11 and 10 go to new 8, 7 and 6.
                int aux2 = antigo[0].ItemArray.Length - 1 - (posicao - 1) * 4;
                // When several old rows share the service id, the last one found is used.
                DataRow velho = null;
                foreach (DataRow linha in antigo)
                    if (linha[3].Equals(novo[i][3]))
                        velho = linha;
                while (aux <= (posicao * 4))
                {
                    novo[i][aux] = velho[aux2];
                    novo[i][aux - 1] = velho[aux2 - 1];
                    novo[i][aux - 2] = velho[aux2 - 2];
                    aux += 4;
                    aux2 += 4;
                }
            }
        }

        public bool GerarDocumentosReceber(Contrato contrato, int idTipoDocumento,
                                           int idCondicaoPagamento, int idAgenteRecebedor,
                                           int idTipoRecebimento, int idContaApuracao,
                                           int idCentroResultado, int idDataMedicao,
                                           decimal valorTotalDocumentosReceber, bool tratarTransacao,
                                           int serv)
        {

            // The due date comes from the measurement schedule entry loaded by idDataMedicao.
            CronogramaMedicao cronograma = new CronogramaMedicao(this.brabevexPb);
            cronograma.AutoID = idDataMedicao;
            cronograma.Load();

            DataTable dt = GerarDocumentosReceber(contrato, idTipoDocumento,
                                                  idCondicaoPagamento, idAgenteRecebedor,
                                                  idTipoRecebimento, idContaApuracao,
                                                  idCentroResultado, idDataMedicao,
                                                  valorTotalDocumentosReceber, cronograma.DataVencimentoCliente, tratarTransacao,
                                                  serv);

            // Returns false when the inner call produced any document rows and true when it
            // produced none.
            if (dt.Rows.Count > 0)
                return false;
            else
                return true;


        }

        public DataTable GerarDocumentosReceber(Contrato contrato, int idTipoDocumento,
                                        int idCondicaoPagamento, int idAgenteRecebedor,
                                        int idTipoRecebimento, int idContaApuracao,
                                        int idCentroResultado, int idDataMedicao,
                                        decimal valorTotalDocumentosReceber, DateTime DataVencimentoCliente, bool tratarTransacao,
                                        int serv)
        {
            // Passes null as aliquotaPresuncao, so no presumption rate is copied to the documents.
            return this.GerarDocumentosReceber(contrato, idTipoDocumento,
                                               idCondicaoPagamento, idAgenteRecebedor,
                                               idTipoRecebimento, idContaApuracao,
                                               idCentroResultado, idDataMedicao,
                                               valorTotalDocumentosReceber, DataVencimentoCliente, tratarTransacao,
                                               serv, null);
        }

        // O parâmetro aliquotaPresuncao recebe a aliquota de presuncao
        // a ser gravada nos documentos gerados.
        public DataTable GerarDocumentosReceber(Contrato contrato, int idTipoDocumento,
                                                int idCondicaoPagamento, int idAgenteRecebedor,
                                                int idTipoRecebimento, int idContaApuracao,
                                                int idCentroResultado, int idDataMedicao,
                                                decimal valorTotalDocumentosReceber, DateTime DataVencimentoCliente, bool tratarTransacao,
                                                int serv, object aliquotaPresuncao)
        {
            // No renegotiation type, adjustment, service, credit account or history is given, and
            // the due date also serves as mesanoreferente. With idTipoCDComplementar 0, finding an
            // existing document makes the full method raise and throw.
            return this.GerarDocumentosReceber(contrato, idTipoDocumento, idCondicaoPagamento,
                                                idAgenteRecebedor, idTipoRecebimento, idContaApuracao,
                                                idCentroResultado, idDataMedicao, valorTotalDocumentosReceber,
                                                DataVencimentoCliente, tratarTransacao, serv, aliquotaPresuncao,
                                                0, null, null, 0, 0, null,
                                                DataVencimentoCliente
                                          );
        }

        /// <summary>
        /// Gera os Documentos a Receber do contrato; os documentos já existentes
        /// são renegociados com o C/D Complementar informado.
        /// </summary>
        /// <param name="idTipoDocumento">TipoDocumento</param>
        /// <param name="idCondicaoPagamento">CondicaoPagamento</param>
        /// <param name="idAgenteRecebedor">AgenteRecebedor</param>
        /// <param name="idTipoRecebimento">TipoRecebimento</param>
        /// <param name="idContaApuracao">ContaApuracao</param>
        /// <param name="idCentroResultado">CentroResultado</param>
        /// <param name="idDataMedicao">CronogramaMedicao</param>
        /// <param name="valorTotalDocumentosReceber">valor total dos documentos a serem gerados</param>
        /// <param name="DataVencimentoCliente">Data do Vencimento do Cliente que gerará os documentos</param>
        /// <param name="tratarTransacao">true: tratarah a Transacao de forma interna, caso contrario fora</param>
        /// <param name="serv">sequencial do documento a ser gerado</param>
        /// <param name="aliquotaPresuncao">Aliquota de Presuncao para ser gravada no DocumentoReceber</param>
        /// <param name="idTipoCDComplementar">C/D Complementar da Renegociacao</param>
        /// <param name="ajusteContratual">Ajuste Contratual</param>
        /// <param name="servico">Servico Padronizado</param>
        /// <param name="mesanoreferente">Data de medicao</param>
        public DataTable GerarDocumentosReceber(Contrato contrato, int idTipoDocumento,
                                                int idCondicaoPagamento, int idAgenteRecebedor,
                                                int idTipoRecebimento, int idContaApuracao,
                                                int idCentroResultado, int idDataMedicao,
                                                decimal valorTotalDocumentosReceber, DateTime DataVencimentoCliente, bool tratarTransacao,
                                                int serv, object aliquotaPresuncao, int idTipoCDComplementar,
                                                AjusteContratual ajusteContratual, ServicoPadronizado servico,
                                                int idContaCredito, int idHistorico, string complemento, DateTime mesanoreferente)
        {
            // Every referenced record is loaded before any document is built and before the
            // transaction begins.
            TipoDocumento tipoDocumento = new TipoDocumento(this.brabevexPb);
            tipoDocumento.AutoId = idTipoDocumento;
            tipoDocumento.Load();

            CondicaoPagamento condicaoPagamento = new CondicaoPagamento(this.brabevexPb);
            condicaoPagamento.AutoId = idCondicaoPagamento;
            condicaoPagamento.Load();

            AgenteRecebedor agenteRecebedor = new AgenteRecebedor(this.brabevexPb);
            agenteRecebedor.AutoId = idAgenteRecebedor;
            agenteRecebedor.Load();

            TipoRecebimento tipoRecebimento = new TipoRecebimento(this.brabevexPb);
            tipoRecebimento.AutoId = idTipoRecebimento;
            tipoRecebimento.Load();

            ContaDeApuracao contaApuracao = new ContaDeApuracao(this.brabevexPb);
            contaApuracao.AutoId = idContaApuracao;
            contaApuracao.Load();

            CentroResultado centroResultado = new CentroResultado(this.brabevexPb);
            centroResultado.AutoId = idCentroResultado;
            centroResultado.Load();

            // Without a positive idDataMedicao, the new documents get no DataMedicao.
            CronogramaMedicao cronogramaMedicao = new CronogramaMedicao(this.brabevexPb);
            if (idDataMedicao > 0)
            {
                cronogramaMedicao.AutoID = idDataMedicao;
                cronogramaMedicao.Load();
            }

            // The first status found with description "Pendente" becomes the status of every new
            // document.
            StatusDocumentosRecebidos status = new StatusDocumentosRecebidos(this.brabevexPb);
            status.FilterByDescricao("Pendente");
            status.LoadSet();

            // neste documento é colocado a data ao invés da hora, para que seja
            // possivel identificar cada cobrança pelo número do documento gerado.
            string numero = contrato.AutoID.ToString() + DataVencimentoCliente.ToString("ddMMyy") + serv + "/";

            // A document number is the contract AutoID, the due date as ddMMyy, serv, a slash and
            // the two-digit installment; for contract 57, serv 1 and installment 3 it reads 57,
            // six date digits, then 1/03. aux records per installment whether it was renegotiated,
            // infoAuxApos the document and infoAuxAntes its occurrence or null; 12 is only an
            // initial capacity.
            ArrayList aux = new ArrayList();
            ArrayList infoAuxApos = new ArrayList(12);
            ArrayList infoAuxAntes = new ArrayList(12);
            string datavenc = string.Empty;

            // One document per installment of the payment condition; with no installments nothing
            // is built and an empty table is returned.
            ParcelasCondicaoPagamento lista = condicaoPagamento.ListaPacelas;
            int linhas = lista.ObjectsCount;
            decimal validacao = 0;
            decimal resultado;


            ControleEmpresa ctrl = new ControleEmpresa(this.brabevexPb);

            for (int i = 1; i <= linhas; i++)
            {
                // The last installment takes whatever is left of the total so that rounding never
                // leaves a gap. For example, 100.00 split into three parts of 0.3333 gives 33.33
                // and 33.33, and the last part becomes 100.00 - 66.66 = 33.34. The amounts of
                // created and renegotiated documents alike are added to validacao.
                if (i == linhas)
                    resultado = Decimal.Round(valorTotalDocumentosReceber - validacao, 2);
                else
                    resultado = Decimal.Round(valorTotalDocumentosReceber * lista.CurrentObject.Percentual, 2);

                // A new DocumentosReceber per installment. PossuiDocumentoReceber fills its key
                // fields, and when it returns true the same object is then read for the
                // renegotiation.
                DocumentosReceber docs = new DocumentosReceber(this.brabevexPb);
                if (this.PossuiDocumentoReceber(docs, contrato.Cliente, tipoDocumento,
                                                 numero + i.ToString("D2")))
                {
                    // Renegotiating needs a complementary credit or debit type; without one the
                    // error is raised and a plain exception ends the method before anything is
                    // saved.
                    if (idTipoCDComplementar <= 0)
                    {
                        this.Thread.Exception.Raise("OfficeManager", 5, "Tipo de Crédito/Débito Complementar deve ser informado.");

                        throw new Exception();
                    }

                    // criando a renegociacao, lancamento complementar de renegociacao
                    // para gerar as interfaces contabeis

                    // 1) renegociacao
                    Renegociacao renegociacao = new Renegociacao(this.brabevexPb);

                    // The due date is kept and only the amount changes.
                    renegociacao.CreateNew();
                    renegociacao.DatadeBase = docs.DataVencimentoDocumento;
                    renegociacao.DocumentoReceberRenegociacao = docs;
                    renegociacao.EmpresaRenegociacao = docs.EmpresaDocumento;
                    // importante
                    renegociacao.NovoVencimento = docs.DataVencimentoDocumento;

                    // The renegotiated amount is the difference to the new installment: 330.00
                    // against 300.00 still to receive gives 30.00, and PercNegociado below becomes
                    // 30 / 300 = 0.1000. A document with 0.00 left to receive makes that division
                    // throw.
                    renegociacao.TotalLancamentosRenegociados = resultado - docs.TotalaReceber;
                    renegociacao.ValoraReceber = docs.TotalaReceber;
                    renegociacao.ValorFinalNegociado = resultado;

                    renegociacao.Update(true);

                    // Criando o TipoCDComplementar a ser utilizado
                    TipoCDComplementar tipoCDComplementar = new TipoCDComplementar(this.brabevexPb);

                    tipoCDComplementar.AutoID = idTipoCDComplementar;
                    tipoCDComplementar.Load();

                    // 2) lançamento complementar de renegociacao
                    LancamentoComplRenegociacao lancamento = new LancamentoComplRenegociacao(this.brabevexPb);

                    lancamento.CreateNew();
                    lancamento.PencSugerido = docs.ClienteDocumento.JurosPraticados;
                    lancamento.PercNegociado = Decimal.Round(renegociacao.TotalLancamentosRenegociados /
                                               docs.TotalaReceber, 4);
                    lancamento.RenegociacaoLancamento = renegociacao;
                    lancamento.TipoCDRenegociacao = tipoCDComplementar;
                    lancamento.ValorNegociado = renegociacao.TotalLancamentosRenegociados;

                    lancamento.Update();


                    docs.ValorDocumentoReceber = docs.ValorDocumentoReceber;

                    // The renegotiated document joins the list with aux true and no occurrence;
                    // its amount still counts in validacao.
                    infoAuxApos.Add(docs);
                    aux.Add(true);
                    validacao += resultado;
                    if (!lista.IsAfterLast)
                        lista.MoveNext();
                    datavenc = docs.NumeroDocumento.ToString();

                    Ocorrencia ocorrencia = new Ocorrencia(this.brabevexPb);
                    infoAuxAntes.Add(null);
                }
                else
                {
                    // padrão início do documento
                    docs.CreateNew();
                    // New documents take the current company, the contract's client and that
                    // client's nature, and today's date as emission date.
                    docs.NumeroDocumento = numero + i.ToString("D2");
                    docs.EmpresaDocumento = ctrl.EmpresaCorrente.Codigo;
                    docs.TipoDocumentoDocumento = tipoDocumento;
                    docs.ClienteDocumento = (Cliente)contrato.Cliente;
                    docs.NaturezaDocumentosReceber = docs.ClienteDocumento.NaturezaCliente;
                    docs.DataEmissao = DateTime.Now.Date;

                    // apenas copia o valor da aliquota de presuncao para o documento
                    if (aliquotaPresuncao != null)
                        docs.AliquotaPresuncao = Convert.ToDecimal(aliquotaPresuncao);

                    // Only a positive idDataMedicao links the schedule entry loaded earlier.
                    if (idDataMedicao > 0)
                    {
                        docs.DataMedicao = cronogramaMedicao;
                    }

                    // The day offset is read before the cursor advances. Installment i therefore
                    // uses the i-th parcel's NumeroDias. The cursor advances for renegotiated
                    // documents too.
                    object days = lista.CurrentObject.NumeroDias;

                    if (!lista.IsAfterLast)
                    {
                        lista.MoveNext();
                    }

                    // The base due date is DataVencimentoCliente plus the installment's
                    // NumeroDias.
                    docs.DataVencimentoDocumento = DataVencimentoCliente.AddDays(Convert.ToInt32(days));

                    // When the client asks for the Nth business day, the business days from the
                    // 1st of the due month up to the due day are counted. In a month starting on a
                    // Monday with no holidays, a due day of 10 counts 8; wanting 8 leaves the date
                    // alone, wanting 5 moves to the 5th business day of the next month, wanting 12
                    // moves to the 12th business day of the same month.
                    if (docs.ClienteDocumento.DiasUteisVencimento != 0)
                    {
                        Feriados feriados = new Feriados(this.brabevexPb);
                        feriados.SelectDia();
                        feriados.FilterByMes(docs.DataVencimentoDocumento.Month);
                        feriados.LoadSet();

                        // For this count, holidays are matched only by day number within the due
                        // month.
                        ArrayList dataferiado = new ArrayList(feriados.ObjectsCount);
                        foreach (Feriado fer in feriados)
                        {
                            dataferiado.Add(fer.Dia);
                        }

                        Int16 soma = 0;
                        DateTime date = new DateTime(docs.DataVencimentoDocumento.Year, 
                                                        docs.DataVencimentoDocumento.Month, 1);

                        for (Int16 a = 1; a <= docs.DataVencimentoDocumento.Day; a++)
                        {
                            if (date.DayOfWeek != DayOfWeek.Saturday &&
                                date.DayOfWeek != DayOfWeek.Sunday && !dataferiado.Contains(a))
                                soma++;

                            date = date.AddDays(1);
                        }

                        // Only a mismatch moves the date, so a date already on the wanted business
                        // day stays.
                        if (docs.ClienteDocumento.DiasUteisVencimento != soma)
                        {
                            if (docs.ClienteDocumento.DiasUteisVencimento < soma)
                            {
                                docs.DataVencimentoDocumento = docs.DataVencimentoDocumento.AddMonths(1);
                            }

                            date = new DateTime(docs.DataVencimentoDocumento.Year, 
                                                docs.DataVencimentoDocumento.Month, 1);

                            // Counting runs from the 1st until the wanted number is reached; the
                            // loop ends one day past it, which the AddDays(-1) below undoes.
                            Int16 uteis = 0;
                            while (uteis < docs.ClienteDocumento.DiasUteisVencimento)
                            {
                                if (date.DayOfWeek != DayOfWeek.Saturday &&
                                    date.DayOfWeek != DayOfWeek.Sunday && !this.FeriadoSN(date))
                                    uteis++;

                                date = date.AddDays(1);
                            }

                            // Holidays are matched by each date's own day and month, so after
                            // AddMonths(1) the holidays of the new month count.
                            docs.DataVencimentoDocumento = date.AddDays(-1);
                        }
                    }
                    else
                    {
                        // Without a business-day rule, the client's listed due days decide the
                        // date, followed by the special weekday if set.
                        DiasVencimentosCliente diasVencCliente
                                                = new DiasVencimentosCliente(this.brabevexPb);
                        diasVencCliente.FilterByClienteVencimento(docs.ClienteDocumento);
                        diasVencCliente.SortByDiaVencimento();
                        diasVencCliente.LoadSet();

                        if (diasVencCliente.HasObjects)
                        {
                            diasVencCliente.MoveLast();
                            // The client's due days are sorted, so MoveLast gives the largest one.
                            // A due date later in the month than every listed day is moved to the
                            // 1st of the next month, so the forward search gives that month's first
                            // listed day.
                            if (docs.DataVencimentoDocumento.Day > diasVencCliente.CurrentObject.DiaVencimento)
                            {
                                // somente joga o vencimento para o próx. mês se ele cair depois do
                                // último dia de vencimento informado pelo cliente
                                docs.DataVencimentoDocumento = new DateTime(docs.DataVencimentoDocumento.Year,
                                                                docs.DataVencimentoDocumento.Month, 1).AddMonths(1);
                            }

                            diasVencCliente.MoveFirst();
                            foreach (DiaVencimentoCliente diaItem in diasVencCliente)
                            {
                                // This moves forward to the first listed day that is strictly
                                // greater than the current day. A date that already falls on a
                                // listed day stays as it is. For example, with days 10 and 20 and
                                // a due day of 12, the result is the 20th.
                                if (docs.DataVencimentoDocumento.Day < diaItem.DiaVencimento)
                                {
                                    docs.DataVencimentoDocumento = docs.DataVencimentoDocumento.AddDays(diaItem.DiaVencimento - docs.DataVencimentoDocumento.Day);
                                    break;
                                }
                            }
                        }

                        if (docs.ClienteDocumento.DiaEspecialVencSemana > 0)
                        {   // o cliente possui um dia da semana especial de vencimento
                            // ObterDiferencaDiasSemana gives the days forward to the client's
                            // weekday. A due date on a Wednesday with target 5 moves 2 days.
                            int diasDiff = this.ObterDiferencaDiasSemana(docs.DataVencimentoDocumento.DayOfWeek,
                                docs.ClienteDocumento.DiaEspecialVencSemana);

                            if (diasDiff > 0)
                            {
                                docs.DataVencimentoDocumento = docs.DataVencimentoDocumento.AddDays(diasDiff);
                            }
                        }
                    }

                    // Whatever rule applied, the date is finally moved off holidays and weekends
                    // by VerificaDataPossivel. The settlement date is set equal to it.
                    docs.DataVencimentoDocumento = this.VerificaDataPossivel(docs.DataVencimentoDocumento);
                    docs.DataQuitacao = docs.DataVencimentoDocumento;
                    docs.ValorDocumentoReceber = resultado;
                    docs.TotalaReceber = resultado;
                    docs.StatusDocumento = status.CurrentObject;

                    // validacao adds each installment so the last one can take the remainder.
                    validacao += resultado;

                    infoAuxApos.Add(docs);
                    aux.Add(false);
                    datavenc = docs.NumeroDocumento.ToString();
                    // The occurrence is prepared now but linked and saved only after its document
                    // is saved in the second loop.
                    Ocorrencia ocorrencia = new Ocorrencia(this.brabevexPb);
                    ocorrencia.CreateNew();
                    ocorrencia.DataOcorrencia = System.DateTime.Today;
                    ocorrencia.AgenteRecebedorOcorrencia = agenteRecebedor;
                    ocorrencia.TipoRecebimentoOcorrencia = tipoRecebimento;
                    infoAuxAntes.Add(ocorrencia);
                }
            }

            // The apuration pre-entries further down are written only when
            // InterfaceEstaAtiva("AR", "CR") is true.
            bool criar_documento_medicao =
                new ControleSistema(this.brabevexPb).InterfaceEstaAtiva("AR", "CR");
            DataSet docsger = new DataSet();

            try
            {
                // With tratarTransacao false the caller owns the transaction, and a failure below
                // is only rethrown, with no rollback here.
                if (tratarTransacao)
                    this.brabevexPb.BeginTransaction();

                // Columns added by name only are string columns, so the caller gets text values.
                docsger.Tables.Add();
                docsger.Tables[0].Columns.Add("ID");
                docsger.Tables[0].Columns.Add("Ordem");
                docsger.Tables[0].Columns.Add("Numero");
                docsger.Tables[0].Columns.Add("DataVencimento");
                docsger.Tables[0].Columns.Add("Valor");
                docsger.Tables[0].Columns.Add("Mensagem");

                // Movements are gathered per document and written once by Persistir after the
                // loop.
                ControleContaCorrenteCliente controlecontasclientes =
                    new ControleContaCorrenteCliente(this.brabevexPb, contrato.Cliente);

                // Runs over the installments in the same order as the first loop, so infoAuxApos,
                // aux and infoAuxAntes line up by index.
                for (int i = 0; i < linhas; i++)
                {
                    DocumentosReceber doc = infoAuxApos[i] as DocumentosReceber;
                    // Only a renegotiated document skips the contract link and the new apportionment
                    // and is reported as regenerated.
                    this.DocumentoEditado = (bool)aux[i];
                    doc.Update(true);

                    // Only new documents can get accounting pre-entries, and only when
                    // InterfaceEstaAtiva("CT", "CR") is true and the document type has
                    // GeraInterfaceContabil.
                    if (!(bool)aux[i])
                    {
                        //atualiza conta corrente cliente
                        bool CriarDocInterface = new
                            ControleSistema(this.brabevexPb).InterfaceEstaAtiva("CT", "CR");


                        // The credit account and history are loaded by idContaCredito and
                        // idHistorico, which the shorter overloads pass as 0.
                        if (CriarDocInterface && doc.TipoDocumentoDocumento.GeraInterfaceContabil)
                        {
                            Conta ContaCredito = new Conta(this.brabevexPb);
                            ContaCredito.Load(idContaCredito);

                            HistoricoPadronizado Historico =
                                new HistoricoPadronizado(this.brabevexPb);
                            Historico.Load(idHistorico);

                            GeradorPreLancamentosContasReceber geraInterface =
                                new GeradorPreLancamentosContasReceber(this.brabevexPb);

                            geraInterface.GerarPreLancamentos(doc, ContaCredito,
                                                              Historico, complemento);
                        }
                    }

                    // Only new documents are linked to the contract.
                    if (!DocumentoEditado)
                    {
                        ContratoDocumentoReceber _contdoc = new ContratoDocumentoReceber(this.brabevexPb);
                        _contdoc.CreateNew();
                        _contdoc.Contrato = contrato;
                        _contdoc.DocumentoReceber = doc;
                        _contdoc.Update();
                    }

                    // Inserido no Crédito do Reajuste,
                    // os Cronogramas dos Documentos Gerados
                    if (ajusteContratual != null && servico != null)
                    {
                        // A schedule record ties the document to the adjustment, service and
                        // reference month; it is written for new and renegotiated documents alike.
                        CronogramaDocumento _cronogcd = new CronogramaDocumento(this.brabevexPb);
                        _cronogcd.CreateNew();
                        _cronogcd.AjusteCronograma = ajusteContratual;
                        _cronogcd.DocumentoReceber = doc;
                        _cronogcd.MesAnoGeracao = mesanoreferente;
                        _cronogcd.Servico = servico;
                        _cronogcd.Update();
                    }

                    // infoAuxAntes receives one occurrence only per newly created document, and null
                    // for a renegotiated one. It is indexed by the same i as infoAuxApos.
                    if (infoAuxAntes[i] != null)
                    {
                        Ocorrencia ocorrencia = infoAuxAntes[i] as Ocorrencia;
                        ocorrencia.DocumentosReceberOcorrencia = doc;
                        ocorrencia.Update();
                    }
                    // Every document, new or renegotiated, gets one history entry describing what
                    // happened to it.
                    HistoricoDocumentosReceber Hist = new HistoricoDocumentosReceber(this.brabevexPb);
                    Hist.CreateNew();
                    Hist.DocumentoReceberHistorico = doc;
                    Hist.DataHora = DateTime.Now;
                    if (!DocumentoEditado)
                        Hist.DescricaoHistorico = "Documento gerado automaticamente a partir do módulo " +
                                                 "de serviços.";
                    else
                        Hist.DescricaoHistorico = "Documento renegociado automaticamente a partir do módulo " +
                                                 "de serviços.";
                    Hist.Update();

                    // New documents get a new apuration pre-entry with their value; a renegotiated
                    // one has its existing pre-entry, matched by account, center and document,
                    // updated to the new value, and nothing is created if none exists.
                    if (criar_documento_medicao && !this.DocumentoEditado)
                    {
                        PreLancCRApuracao apuracao = new PreLancCRApuracao(this.brabevexPb);
                        apuracao.CreateNew();
                        apuracao.ContaApuracao = contaApuracao;
                        apuracao.CentroApuracao = centroResultado;
                        apuracao.DocumentoApuracao = doc;
                        apuracao.FiltroEmpresa = ctrl.EmpresaCorrente.Codigo;
                        apuracao.Valor = doc.ValorDocumentoReceber;
                        apuracao.Historico = "Apuração gerada automaticamente a partir do módulo de serviços. Contrato: " + contrato.AutoID.ToString();
                        apuracao.Update();
                    }
                    else if (criar_documento_medicao && this.DocumentoEditado)
                    {
                        PreLancCRApuracao pLancEdit = new PreLancCRApuracao(this.brabevexPb);
                        pLancEdit.ContaApuracao = contaApuracao;
                        pLancEdit.CentroApuracao = centroResultado;
                        pLancEdit.DocumentoApuracao = doc;

                        if (pLancEdit.Exists())
                        {
                            pLancEdit.Edit();
                            pLancEdit.Valor = doc.ValorDocumentoReceber;
                            pLancEdit.Historico = "Apuração regerada automaticamente a partir do módulo de serviços. Contrato: " + contrato.AutoID.ToString();
                            pLancEdit.Update();
                        }
                    }

                    // Every document, new or renegotiated, produces a client account movement.
                    controlecontasclientes.GerarMovimentoDocumentoReceber(doc);

                    // Ordem is the installment's zero-based index.
                    DataRow docsr = docsger.Tables[0].NewRow();
                    docsr["ID"] = doc.AutoId;
                    docsr["Ordem"] = i;
                    docsr["Numero"] = doc.NumeroDocumento;
                    docsr["DataVencimento"] = doc.DataVencimentoDocumento.ToShortDateString();
                    docsr["Valor"] = doc.ValorDocumentoReceber;
                    if (this.DocumentoEditado)
                        docsr["Mensagem"] = "O Documento a Receber numero: " +
                                            doc.NumeroDocumento + " foi regerado com sucesso";
                    else
                        docsr["Mensagem"] = "O Documento a Receber numero: " +
                                        doc.NumeroDocumento + " foi gerado com sucesso!";
                    docsger.Tables[0].Rows.Add(docsr);
                }

                // The gathered client account movements are written here, after all documents.
                controlecontasclientes.Persistir();

                // The session's CustomValue must be a Hashtable; any earlier "DocumentosGerados"
                // entry is replaced by the new table as XML.
                if (((Hashtable)this.Thread.Session.CustomValue).ContainsKey("DocumentosGerados"))
                    ((Hashtable)this.Thread.Session.CustomValue).Remove("DocumentosGerados");

                ((Hashtable)this.Thread.Session.CustomValue).Add("DocumentosGerados",
                                UtilidadesGn.DataSetParaXML(docsger));

                // Commits only a transaction this method opened itself.
                if (tratarTransacao)
                    this.brabevexPb.Transaction.Commit();
            }
            catch (Exception erro)
            {
                // The rollback applies only when this method opened the transaction; the error is
                // always thrown on.
                if (tratarTransacao)
                    this.brabevexPb.Transaction.RollBack();

                throw erro;
            }

            // One row per installment, with its number, due date, value and message.
            return docsger.Tables[0];
        }

        public DataTable ReajustarDocumentosReceber(AjusteContratual ajusteContratual, int idTipoCDComplementar)
        {

            // Carregar o último ajuste anterior a este
            // Buscar os ultimos cronogramas gerados
            AjustesContratuais ajusteAnterior = new AjustesContratuais(this.brabevexPb);
            // Earlier adjustments are those whose DataBaseIndice is before this adjustment's Data,
            // in SortByAutoID(true) order.
            ajusteAnterior.FilterByContrato(ajusteContratual.Contrato);
            ajusteAnterior.FilterByDataBaseIndice("<", ajusteContratual.Data);
            ajusteAnterior.SortByAutoID(true);
            ajusteAnterior.LoadSet();

            // With no earlier adjustment, the search falls back to the given adjustment itself.
            if (!ajusteAnterior.HasObjects)
            {
                ajusteAnterior.Clear();
                ajusteAnterior.FilterByAutoID(ajusteContratual.AutoID);
                ajusteAnterior.LoadSet();
            }

            if (ajusteAnterior.HasObjects)
            {
                DataSet docsger = new DataSet();
                docsger.Tables.Add();
                docsger.Tables[0].Columns.Add("ID");
                docsger.Tables[0].Columns.Add("Ordem");
                docsger.Tables[0].Columns.Add("Numero");
                docsger.Tables[0].Columns.Add("DataVencimento");
                docsger.Tables[0].Columns.Add("Valor");
                docsger.Tables[0].Columns.Add("Mensagem");

                // Each service valued in the new adjustment is handled separately, and no
                // transaction is opened here.
                foreach (ValorServico servico in ajusteContratual.ValorNoAjuste)
                {
                    // Each service searches the earlier adjustments from the latest one.
                    ajusteAnterior.MoveFirst();
                    // Buscar Cronogramas de Documento
                    CronogramasDocumentos cdbr = new CronogramasDocumentos(this.brabevexPb);
                    cdbr.FilterByAjusteCronograma(ajusteAnterior.CurrentObject);
                    cdbr.FilterByServico(servico.Servico);
                    cdbr.LoadSet();

                    // Moves through the adjustments until one has schedule records for the
                    // service; if none has, cdbr stays empty and the service renegotiates nothing.
                    while (!cdbr.HasObjects)
                    {
                        ajusteAnterior.MoveNext();
                        if (ajusteAnterior.IsAfterLast)
                        {
                            break;
                        }

                        cdbr.Clear();
                        cdbr.FilterByAjusteCronograma(ajusteAnterior.CurrentObject);
                        cdbr.FilterByServico(servico.Servico);
                        cdbr.LoadSet();
                    }

                    foreach (CronogramaDocumento cd in cdbr)
                    {
                        // Documents whose status VerificaStatusDoc rejects are left untouched.
                        if (VerificaStatusDoc(cd))
                        {
                            // verifica se o documento ou boleto possui algum status que não pode ser refeito.

                            decimal valorNovo = this.ObterValorDocumentosReberContrato(ajusteContratual.Contrato,
                                                                                       cd.DocumentoReceber.DataVencimentoDocumento,
                                                                                       servico);

                            // The record for the new adjustment is written only if an equal one
                            // does not already exist, so running twice adds no duplicate.
                            CronogramaDocumento _cronogcd = new CronogramaDocumento(this.brabevexPb);
                            _cronogcd.AjusteCronograma = ajusteContratual;
                            _cronogcd.DocumentoReceber = cd.DocumentoReceber;
                            _cronogcd.MesAnoGeracao = cd.MesAnoGeracao;
                            _cronogcd.Servico = cd.Servico;

                            if (!_cronogcd.Exists())
                            {
                                // Inserido no Crédito do Reajuste,
                                // os Cronogramas dos Documentos Gerados

                                _cronogcd.CreateNew();
                                _cronogcd.AjusteCronograma = ajusteContratual;
                                _cronogcd.DocumentoReceber = cd.DocumentoReceber;
                                _cronogcd.MesAnoGeracao = cd.MesAnoGeracao;
                                _cronogcd.Servico = cd.Servico;
                                _cronogcd.Update();
                            }

                            // Efetuando a Renegociacao primeiro para compensar os
                            // lançamentos comuns efetuados no Documento Receber

                            // 1) renegociacao
                            Renegociacao renegociacao = new Renegociacao(this.brabevexPb);

                            renegociacao.CreateNew();
                            renegociacao.DatadeBase = cd.DocumentoReceber.DataVencimentoDocumento;
                            renegociacao.DocumentoReceberRenegociacao = cd.DocumentoReceber;
                            renegociacao.EmpresaRenegociacao = cd.DocumentoReceber.EmpresaDocumento;
                            // importante
                            renegociacao.NovoVencimento = cd.DocumentoReceber.DataVencimentoDocumento;

                            // For example, a new value of 315.00 against 300.00 still to receive
                            // renegotiates 15.00, giving PercNegociado 0.0500. A document with
                            // 0.00 to receive makes the division below throw.
                            renegociacao.TotalLancamentosRenegociados = valorNovo - cd.DocumentoReceber.TotalaReceber;
                            renegociacao.ValoraReceber = cd.DocumentoReceber.TotalaReceber;
                            renegociacao.ValorFinalNegociado = valorNovo;

                            renegociacao.Update(true);

                            // Criando o TipoCDComplementar a ser utilizado
                            TipoCDComplementar tipoCDComplementar = new TipoCDComplementar(this.brabevexPb);

                            tipoCDComplementar.AutoID = idTipoCDComplementar;
                            tipoCDComplementar.Load();

                            // 2) lançamento complementar de renegociacao
                            LancamentoComplRenegociacao lancamento = new LancamentoComplRenegociacao(this.brabevexPb);

                            lancamento.CreateNew();
                            lancamento.PencSugerido = cd.DocumentoReceber.ClienteDocumento.JurosPraticados;
                            lancamento.PercNegociado = Decimal.Round(renegociacao.TotalLancamentosRenegociados /
                                                                       cd.DocumentoReceber.TotalaReceber, 4);
                            lancamento.RenegociacaoLancamento = renegociacao;
                            lancamento.TipoCDRenegociacao = tipoCDComplementar;
                            lancamento.ValorNegociado = renegociacao.TotalLancamentosRenegociados;

                            lancamento.Update();

                            // 3) Histórico
                            HistoricoDocumentosReceber Hist = new HistoricoDocumentosReceber(this.brabevexPb);
                            Hist.CreateNew();
                            Hist.DocumentoReceberHistorico = cd.DocumentoReceber;
                            Hist.DataHora = DateTime.Now;
                            Hist.DescricaoHistorico = "Documento renegociado automaticamente a partir do módulo " +
                                                     "de serviços.";
                            Hist.Update();

                            // Mensagem...
                            DataRow docsr = docsger.Tables[0].NewRow();
                            docsr["ID"] = cd.DocumentoReceber.AutoId;
                            // Ordem is always 1 here, unlike the installment index in
                            // GerarDocumentosReceber.
                            docsr["Ordem"] = 1; // mantendo a 'estruturinha' do metodo GerarDocumentosReceber
                            docsr["Numero"] = cd.DocumentoReceber.NumeroDocumento;
                            docsr["DataVencimento"] = cd.DocumentoReceber.DataVencimentoDocumento.ToShortDateString();
                            docsr["Valor"] = cd.DocumentoReceber.ValorDocumentoReceber;
                            docsr["Mensagem"] = "O Documento a Receber numero: " +
                                                cd.DocumentoReceber.NumeroDocumento + " foi renegociado com sucesso";

                            docsger.Tables[0].Rows.Add(docsr);

                            // The session entry is rewritten after each renegotiated document, so
                            // it holds the rows gathered so far.
                            if (((Hashtable)Thread.Session.CustomValue).ContainsKey("DocumentosGerados"))
                                ((Hashtable)Thread.Session.CustomValue).Remove("DocumentosGerados");

                            ((Hashtable)Thread.Session.CustomValue).Add("DocumentosGerados",
                                            UtilidadesGn.DataSetParaXML(docsger));
                        }
                    }
                }

                // An empty table means nothing was renegotiated.
                return docsger.Tables[0];
            }
            else
            {
                // Reached only when the fallback query also found no adjustment.
                Thread.Exception.Raise("OfficeManager", 5);
                throw new Exception();
            }
        }

        public bool VerificaStatusDoc(CronogramaDocumento cd)
        {
            // Returns false for status keys "RC", "RP" and "C" and true for any other.
            switch (cd.DocumentoReceber.StatusDocumento.EKey)
            {
                case "RC":
                    return false;
                case "RP":
                    return false;
                case "C":
                    return false;
            }

            return true;
        }

        private decimal ObterValorDocumentosReberContrato(Contrato contrato, DateTime MesAno,
                                                          ValorServico servicocon)
        {
            // Uses the first adjustment of the contract in SortByAutoID(true) order.
            AjustesContratuais ajuste = new AjustesContratuais(this.brabevexPb);
            ajuste.FilterByContrato(contrato);
            ajuste.SortByAutoID(true);
            ajuste.LoadSet();

            if (ajuste.HasObjects)
            {
                // The period is matched on the first day of MesAno's month, so any due day in a
                // month gives the same period.
                Periodos periodo = new Periodos(this.brabevexPb);
                periodo.FilterByData("=", new DateTime(MesAno.Year, MesAno.Month, 1));

                Contratados contratado = new Contratados(this.brabevexPb);
                // Contracted entries are joined to that period and narrowed to the adjustment and
                // service; the first one in period order supplies the value.
                contratado.BrabevexFilterBy((short)0, "", (short)0, Contratado.Periodo_Name, "=", BRABEVEX_JOIN_TYPE.INNER, periodo, Periodo.AutoID_Name, 0);

                contratado.FilterByAjuste(ajuste.CurrentObject);
                contratado.FilterByServicoContratado(servicocon.Servico);
                contratado.SortByPeriodo(true);
                contratado.LoadSet();

                // The value is ValorFinal rounded to two places.
                return Decimal.Round(contratado.CurrentObject.ValorFinal, 2);
            }

            // A contract with no adjustments raises the error and throws.
            Thread.Exception.Raise("OfficeManager", 5);
            throw new Exception();
        }

        /// <summary>
        /// Maps a base weekday and a target from 1 (Monday) to 5 (Friday) to the days forward from the
        /// base to the target, taken from the table below. Weekends and unknown targets give 0.
        /// </summary>
        private int ObterDiferencaDiasSemana(DayOfWeek diaSemanaBase, int diaSemanaAlvo)
        {
            switch (diaSemanaAlvo)
            {
                case 1: // segunda
                    switch (diaSemanaBase)
                    {
                        case DayOfWeek.Monday:
                            return 0;
                        case DayOfWeek.Tuesday:
                            // A Tuesday with target 1 gives 6, the following Monday.
                            return 6;
                        case DayOfWeek.Wednesday:
                            return 5;
                        case DayOfWeek.Thursday:
                            return 4;
                        case DayOfWeek.Friday:
                            return 3;
                    }
                    break;
                case 2: // terça
                    switch (diaSemanaBase)
                    {
                        case DayOfWeek.Monday:
                            return 1;
                        case DayOfWeek.Tuesday:
                            return 0;
                        case DayOfWeek.Wednesday:
                            return 6;
                        case DayOfWeek.Thursday:
                            return 5;
                        case DayOfWeek.Friday:
                            return 4;
                    }
                    break;
                case 3: // quarta
                    switch (diaSemanaBase)
                    {
                        case DayOfWeek.Monday:
                            return 2;
                        case DayOfWeek.Tuesday:
                            return 1;
                        case DayOfWeek.Wednesday:
                            return 0;
                        case DayOfWeek.Thursday:
                            return 6;
                        case DayOfWeek.Friday:
                            return 5;
                    }
                    break;
                case 4: // quinta
                    switch (diaSemanaBase)
                    {
                        case DayOfWeek.Monday:
                            return 3;
                        case DayOfWeek.Tuesday:
                            return 2;
                        case DayOfWeek.Wednesday:
                            return 1;
                        case DayOfWeek.Thursday:
                            return 0;
                        case DayOfWeek.Friday:
                            return 6;
                    }
                    break;
                case 5: // sexta
                    switch (diaSemanaBase)
                    {
                        case DayOfWeek.Monday:
                            return 4;
                        case DayOfWeek.Tuesday:
                            return 3;
                        case DayOfWeek.Wednesday:
                            return 2;
                        case DayOfWeek.Thursday:
                            return 1;
                        case DayOfWeek.Friday:
                            return 0;
                    }
                    break;
            }
            // A Saturday or Sunday base, or a target outside 1 to 5, gives 0, which leaves the due
            // date unchanged.
            return 0;
        }

        private bool PossuiDocumentoReceber(DocumentosReceber doc, Cliente cliente, TipoDocumento tipo,
                                            string numero)
        {
            // Sets the key fields on the object the caller passes in, so that object carries them
            // afterwards.
            doc.ClienteDocumento = cliente;
            doc.TipoDocumentoDocumento = tipo;
            // The company code comes from the session's "EmpresaCorrente" entry and the series is
            // empty.
            doc.EmpresaDocumento = ((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
            doc.Serie = "";
            doc.NumeroDocumento = numero;
            // True when a document with the same client, type, company, series and number already
            // exists.
            return doc.Exists();
        }

        public DateTime VerificaDataPossivel(DateTime date)
        {
            bool fimlaco = false;

            // Steps one day at a time until the date is a weekday and FeriadoSN is false. With a
            // forward rule a Saturday goes to Monday, or to Tuesday if Monday is a holiday; with
            // the backward rule it goes to Friday.
            while (!fimlaco)
            {
                if (this.FeriadoSN(date))
                {
                    date = this.AntecipaProrroga(date);
                }
                else if (date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday)
                {
                    date = this.AntecipaProrroga(date);
                }
                else
                {
                    fimlaco = true;
                }
            }
            // Each step runs a holiday query and reloads the company's receivables settings.
            return date;
        }

        public bool FeriadoSN(DateTime date)
        {
            // A date is a holiday when Feriados.FilterByData finds at least one record for it.
            Feriados feriados = new Feriados(this.brabevexPb);
            feriados.FilterByData(date);
            feriados.LoadSet();

            return feriados.HasObjects;
        }

        public DateTime AntecipaProrroga(DateTime data)
        {
            // Reads the current company's receivables settings from the session's
            // "EmpresaCorrente".
            UtilitariosContasReceber utilitarios =
                new UtilitariosContasReceber(this.brabevexPb);

            utilitarios.FiltroEmpresa = ((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"].ToString();
            utilitarios.Load();

            // AP_DataDocumento "A" moves the date one day back; any other value moves it one day
            // forward.
            if (utilitarios.AP_DataDocumento.Equals("A"))
            {
                data = data.AddDays(-1);
            }
            else
            {
                data = data.AddDays(1);
            }
            return data;
        }
        #endregion
    }
}
