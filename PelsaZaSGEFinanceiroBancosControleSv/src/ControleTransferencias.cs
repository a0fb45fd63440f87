/*
 * Builds a cash-transfer control grid for the current company and records transfers between cash
 * accounts. RecuperarInformacoesControleTransferencias creates a DataSet with one table. Its first
 * column is a row label, followed by one decimal column per analyzed cash account, then OUTRAS and
 * Total. MontarUltimoDiaMovimentado then adds a fixed sequence of rows for the last working day
 * and for today, filled per account by the Recuperar helpers, with EDiaUtil deciding which dates
 * count. AdicionarColunaOutras repeats that build on a side table for the company's other accounts
 * and copies each row's sum into OUTRAS by row position. CriarTransferencia stands apart and
 * persists one bank document.
 */
#region Usings

using System;
using System.Data;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

#endregion

namespace PelsaZa.SGE.Financeiro.Bancos.ControleSv {
    /// <summary>
    /// Holds no fields of its own: every helper builds its controllers and collections from the
    /// inherited brabevexPb broker on each call.
    /// </summary>
    public class ControleTransferencias : BrabevexControlSv {

        #region Constructor

        public ControleTransferencias(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk) {
        }

        #endregion

        #region Public

        /// <summary>
        /// Returns a DataSet whose only table is named UltimoDiaUtil. The account columns must
        /// exist before MontarUltimoDiaMovimentado runs, because the helpers write cells by account
        /// code, and the rows must exist before AdicionarColunaOutras copies into them.
        /// </summary>
        public DataSet RecuperarInformacoesControleTransferencias() {
            ControleEmpresa ctrlEmpresa = new ControleEmpresa(brabevexPb);
            DataSet dsRetorno = new DataSet();
            DataTable dtControleTransferencias = new DataTable("UltimoDiaUtil");
            // Added without a type, so DescricaoLinha is a string column; its blank caption leaves
            // the label column untitled.
            dtControleTransferencias.Columns.Add("DescricaoLinha").Caption = "";

            dsRetorno.Tables.Add(dtControleTransferencias);

            ControleConfiguracaoBancos ctrlConfigBanco = new ControleConfiguracaoBancos(this.brabevexPb);

            ContasAnalisadasCtrlTransf contasAnalisadas = new ContasAnalisadasCtrlTransf(brabevexPb);
            contasAnalisadas.FilterByConfigBancos(ctrlConfigBanco.Configuracao);

            ContasCaixas contasCaixas = new ContasCaixas(brabevexPb);
            contasCaixas.FilterByEmpresaContaCaixa(ctrlEmpresa.EmpresaCorrente);
            // The inner join keeps only the current company's accounts whose AutoId appears as
            // ContaCaixa in the analyzed set, so the grid shows configured accounts only.
            contasCaixas.BrabevexFilterBy((short)0, "and", (short)0, ContaCaixa.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN, contasAnalisadas, ContaAnalisadaCtrlTransf.ContaCaixa_Name);

            contasCaixas.LoadSet();

            // With no matching account the method raises the framework error for this module and
            // throws with its text, so callers never receive a grid without account columns.
            if (!contasCaixas.HasObjects) {
                Thread.Exception.Raise("c-BancosSv", 13);
                throw new Exception(Thread.Exception.FullDescription);
            }

            DataColumn dc = null;

            foreach (ContaCaixa item in contasCaixas) {
                // The column name is the account Codigo, and the Recuperar helpers index cells by
                // that same code. A repeated code, or one equal to DescricaoLinha, OUTRAS or
                // Total, makes Add throw DuplicateNameException.
                dc = dtControleTransferencias.Columns.Add(item.Codigo, Type.GetType("System.Decimal"));
                // Accounts of type CX are captioned with their own description; every other
                // account takes the description of its bank agency.
                if (item.Tipo == "CX") {
                    dc.Caption = item.Codigo + " - " + item.Descricao;
                }
                else {
                    dc.Caption = item.Codigo + " - " + item.AgenciaConta.BancoAgencia.Descricao;
                }

                // A default of 0 means each NewRow starts with zero in every decimal cell, so
                // accumulating helpers can cast and add without meeting DBNull.
                dc.DefaultValue = 0;
            }

            // OUTRAS sits after all account columns and before Total; AdicionarColunaOutras fills
            // it later by name.
            dc = dtControleTransferencias.Columns.Add("OUTRAS", Type.GetType("System.Decimal"));
            dc.Caption = "OUTRAS";
            dc.DefaultValue = 0;


            dc = dtControleTransferencias.Columns.Add("Total", Type.GetType("System.Decimal"));
            dc.Caption = "TOTAL";
            dc.DefaultValue = 0;

            // MoveFirst is called before each pass over the set, here and at the start of every
            // Recuperar helper, since the set was already walked by the foreach above.
            contasCaixas.MoveFirst();
            MontarUltimoDiaMovimentado(dtControleTransferencias, contasCaixas);
            AdicionarColunaOutras(ctrlEmpresa, dtControleTransferencias, contasAnalisadas);

            return dsRetorno;
        }

        /// <summary>
        /// Builds a side table with the same row layout, but its columns are the company's accounts
        /// outside the analyzed set. It sums each value row across those accounts and writes the
        /// sum into the main table's OUTRAS cell at the same row index.
        /// </summary>
        private void AdicionarColunaOutras(ControleEmpresa ctrlEmpresa, DataTable dtUltimoDiaUtil, ContasAnalisadasCtrlTransf contasAnalisadas) {
            DataTable dtUltimoDiaUtilOutras = new DataTable("UltimoDiaUtilOutras");
            dtUltimoDiaUtilOutras.Columns.Add("DescricaoLinha").Caption = "";

            ContasCaixas contasOrigem = new ContasCaixas(this.brabevexPb);
            // contasOrigem only selects AutoId because it serves as the list that contasOutras is
            // filtered against, not as data to load.
            contasOrigem.SelectAutoId();
            contasOrigem.FilterByEmpresaContaCaixa(ctrlEmpresa.EmpresaCorrente);
            contasOrigem.BrabevexFilterBy((short)0, "and", (short)0, ContaCaixa.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN, contasAnalisadas, ContaAnalisadaCtrlTransf.ContaCaixa_Name);

            ContasCaixas contasOutras = new ContasCaixas(brabevexPb);
            contasOutras.FilterByEmpresaContaCaixa(ctrlEmpresa.EmpresaCorrente);
            // With the false flag, contasOutras is filtered against the analyzed accounts' AutoIds
            // gathered in contasOrigem.
            contasOutras.FilterByAutoId(false, contasOrigem);

            contasOutras.LoadSet();

            // With no other accounts the main table keeps what MontarUltimoDiaMovimentado put in
            // OUTRAS: 0 on value rows and DBNull on header and blank rows.
            if (!contasOutras.HasObjects) return;

            DataColumn dc = null;

            foreach (ContaCaixa item in contasOutras) {
                dc = dtUltimoDiaUtilOutras.Columns.Add(item.Codigo, Type.GetType("System.Decimal"));
                if (item.Tipo == "CX") {
                    dc.Caption = item.Codigo + " - " + item.Descricao;
                } else {
                    dc.Caption = item.Codigo + " - " + item.AgenciaConta.BancoAgencia.Descricao;
                }

                dc.DefaultValue = 0;
            }

            // This table has no Total column, so OUTRAS is the last column; the check below and
            // PreencherOutras both rely on that position.
            dc = dtUltimoDiaUtilOutras.Columns.Add("OUTRAS", Type.GetType("System.Decimal"));
            dc.Caption = "OUTRAS";
            dc.DefaultValue = 0;

            contasOutras.MoveFirst();
            // The same builder as the main table adds the same rows in the same order, which lets
            // the copy loop below pair rows by index.
            MontarUltimoDiaMovimentado(dtUltimoDiaUtilOutras, contasOutras);

            foreach (DataRow item in dtUltimoDiaUtilOutras.Rows) {
                // Header and blank rows were filled with DBNull, so skipping them avoids casting
                // DBNull to decimal inside PreencherOutras.
                if (item[dtUltimoDiaUtilOutras.Columns.Count - 1] != DBNull.Value) {
                    PreencherOutras(item);
                }
            }

            // Rows are matched by position, not by label, so both tables must keep the identical
            // row sequence from MontarUltimoDiaMovimentado.
            for (int i = 0; i < dtUltimoDiaUtil.Rows.Count - 1; i++) {
                dtUltimoDiaUtil.Rows[i]["OUTRAS"] = dtUltimoDiaUtilOutras.Rows[i]["OUTRAS"];
            }
        }

        /// <summary>
        /// Sums cells 1 through the second-to-last, skipping the label at index 0, and stores the
        /// sum in the last cell. For example, a row of label, 10, 5, then OUTRAS gets OUTRAS = 15.
        /// </summary>
        private void PreencherOutras(DataRow dr) {
            decimal total = 0;
            for (int i = 1; i < dr.ItemArray.Length - 1; i++) {
                total = total + (decimal)dr[i];
            }

            dr[dr.ItemArray.Length - 1] = total;
        }

        /// <summary>
        /// True only for Monday to Friday dates for which feriado.Exists() is false. Only day and
        /// month are set on the lookup, never the year, so a holiday record matches that date in
        /// every year.
        /// </summary>
        private bool EDiaUtil(DateTime dataBase) {
            Feriado feriado = new Feriado(brabevexPb);

            feriado.Dia = (short)dataBase.Day;
            feriado.Mes = (short)dataBase.Month;

            return dataBase.DayOfWeek != DayOfWeek.Saturday && dataBase.DayOfWeek != DayOfWeek.Sunday &&
                   !feriado.Exists();
        }

        /// <summary>
        /// Adds 21 rows: a block for the previous working day, a blank separator, then a block for
        /// today. For example, on a Monday with a working Friday the first block is for Friday; if
        /// that Friday is a holiday, Thursday is used instead.
        /// </summary>
        private void MontarUltimoDiaMovimentado(DataTable dtControleTransferencia, ContasCaixas contasCaixas) {
            // DateTime.Now.Date is the local date with the time cleared, so the same-day
            // comparisons in the helpers use midnight.
            DateTime hoje = DateTime.Now.Date;
            // The last working day before today, skipping weekends and holidays.
            DateTime ultimoDiaUtil = hoje.AddDays(-1);
            while (!EDiaUtil(ultimoDiaUtil)) ultimoDiaUtil = ultimoDiaUtil.AddDays(-1);

            DataRow linhaCabecalhoUltimoDia = dtControleTransferencia.NewRow();
            // Each row is filled first and labelled after. PreencherValor also writes the label
            // cell, so reversing the two steps would blank or zero the label.
            PreencherValor(linhaCabecalhoUltimoDia, DBNull.Value);
            linhaCabecalhoUltimoDia["DescricaoLinha"] = "Último Dia Movimentado " + ultimoDiaUtil.ToShortDateString();

            DataRow linhaSaldoInicial = dtControleTransferencia.NewRow();
            RecuperarSaldoInicial(linhaSaldoInicial, contasCaixas, ultimoDiaUtil);
            linhaSaldoInicial["DescricaoLinha"] = "Saldo Inicial";

            DataRow linhaEntradas = dtControleTransferencia.NewRow();
            // For the past day transfers are excluded here because they get their own rows below;
            // today's Entradas and Saídas pass true and include them, while today's transfer rows
            // stay at 0.
            RecuperarTotalEntradas(linhaEntradas, contasCaixas, ultimoDiaUtil, false);
            linhaEntradas["DescricaoLinha"] = "Entradas";

            DataRow linhaSaidas = dtControleTransferencia.NewRow();
            RecuperarTotalSaidas(linhaSaidas, contasCaixas, ultimoDiaUtil, false);
            linhaSaidas["DescricaoLinha"] = "Saídas";

            DataRow linhaEntradasTransferencia = dtControleTransferencia.NewRow();
            RecuperarTotalEntradasTransferencias(linhaEntradasTransferencia, contasCaixas, ultimoDiaUtil);
            linhaEntradasTransferencia["DescricaoLinha"] = "Entradas de Transferências";

            DataRow linhaSaidasTransferencia = dtControleTransferencia.NewRow();
            RecuperarTotalSaidasTransferencias(linhaSaidasTransferencia, contasCaixas, ultimoDiaUtil);
            linhaSaidasTransferencia["DescricaoLinha"] = "Saídas de Transferências";

            DataRow linhaSaldoFinal = dtControleTransferencia.NewRow();
            RecuperarSaldoFinal(linhaSaldoFinal, contasCaixas, ultimoDiaUtil);
            linhaSaldoFinal["DescricaoLinha"] = "Saldo Final";

            DataRow linhaVazia = dtControleTransferencia.NewRow();
            PreencherDbNull(linhaVazia);

            DataRow linhaCabecalhoHoje = dtControleTransferencia.NewRow();
            PreencherValor(linhaCabecalhoHoje, DBNull.Value);
            linhaCabecalhoHoje["DescricaoLinha"] = "Hoje " + hoje.ToShortDateString();

            DataRow linhaDepositoBloqueado = dtControleTransferencia.NewRow();
            // These rows are set to 0 and not computed by any helper, so they show zeros.
            PreencherValor(linhaDepositoBloqueado, 0);
            linhaDepositoBloqueado["DescricaoLinha"] = "Depósito Bloqueado";

            DataRow linhaSaldoInicialHoje = dtControleTransferencia.NewRow();
            PreencherValor(linhaSaldoInicialHoje, 0);
            linhaSaldoInicialHoje["DescricaoLinha"] = "Saldo Inicial";

            DataRow linhaEntradasHoje = dtControleTransferencia.NewRow();
            RecuperarTotalEntradas(linhaEntradasHoje, contasCaixas, hoje, true);
            linhaEntradasHoje["DescricaoLinha"] = "Entradas";

            DataRow linhaSaidasHoje = dtControleTransferencia.NewRow();
            RecuperarTotalSaidas(linhaSaidasHoje, contasCaixas, hoje, true);
            linhaSaidasHoje["DescricaoLinha"] = "Saídas";

            DataRow linhaSaldoParcialHoje1 = dtControleTransferencia.NewRow();
            PreencherValor(linhaSaldoParcialHoje1, 0);
            linhaSaldoParcialHoje1["DescricaoLinha"] = "Saldo Parcial 1";

            DataRow linhaEntradasPrevistasHoje = dtControleTransferencia.NewRow();
            // Zeroing first matters because the forecast helpers add into each cell with a decimal
            // cast rather than assigning it.
            PreencherValor(linhaEntradasPrevistasHoje, 0);
            RecuperarTotalEntradasPrevistas(linhaEntradasPrevistasHoje, contasCaixas, hoje);
            linhaEntradasPrevistasHoje["DescricaoLinha"] = "Entradas Previstas";

            DataRow linhaSaidasPrevistasHoje = dtControleTransferencia.NewRow();
            PreencherValor(linhaSaidasPrevistasHoje, 0);
            RecuperarTotalSaidasPrevistas(linhaSaidasPrevistasHoje, contasCaixas, hoje);
            linhaSaidasPrevistasHoje["DescricaoLinha"] = "Saídas Previstas";

            DataRow linhaRealocacaoPagamentos = dtControleTransferencia.NewRow();
            PreencherValor(linhaRealocacaoPagamentos, 0);
            linhaRealocacaoPagamentos["DescricaoLinha"] = "Realocação de Pagamentos";

            DataRow linhaSaldoParcialHoje2 = dtControleTransferencia.NewRow();
            PreencherValor(linhaSaldoParcialHoje2, 0);
            linhaSaldoParcialHoje2["DescricaoLinha"] = "Saldo Parcial 2";

            DataRow linhaTransferenciaEntrada = dtControleTransferencia.NewRow();
            PreencherValor(linhaTransferenciaEntrada, 0);
            linhaTransferenciaEntrada["DescricaoLinha"] = "Entrada de Transferência";

            DataRow linhaTransferenciaSaida = dtControleTransferencia.NewRow();
            PreencherValor(linhaTransferenciaSaida, 0);
            linhaTransferenciaSaida["DescricaoLinha"] = "Saída de Transferência";

            DataRow linhaSaldoFinalHoje = dtControleTransferencia.NewRow();
            PreencherValor(linhaSaldoFinalHoje, 0);
            linhaSaldoFinalHoje["DescricaoLinha"] = "Saldo Final";

            // Rows are added only here, after all are built, and this order is the display order
            // and the index that AdicionarColunaOutras pairs on.
            dtControleTransferencia.Rows.Add(linhaCabecalhoUltimoDia);
            dtControleTransferencia.Rows.Add(linhaSaldoInicial);
            dtControleTransferencia.Rows.Add(linhaEntradas);
            dtControleTransferencia.Rows.Add(linhaSaidas);
            dtControleTransferencia.Rows.Add(linhaEntradasTransferencia);
            dtControleTransferencia.Rows.Add(linhaSaidasTransferencia);
            dtControleTransferencia.Rows.Add(linhaSaldoFinal);
            dtControleTransferencia.Rows.Add(linhaVazia);
            dtControleTransferencia.Rows.Add(linhaCabecalhoHoje);
            dtControleTransferencia.Rows.Add(linhaDepositoBloqueado);
            dtControleTransferencia.Rows.Add(linhaSaldoInicialHoje);
            dtControleTransferencia.Rows.Add(linhaEntradasHoje);
            dtControleTransferencia.Rows.Add(linhaSaidasHoje);
            dtControleTransferencia.Rows.Add(linhaSaldoParcialHoje1);
            dtControleTransferencia.Rows.Add(linhaEntradasPrevistasHoje);
            dtControleTransferencia.Rows.Add(linhaSaidasPrevistasHoje);
            dtControleTransferencia.Rows.Add(linhaRealocacaoPagamentos);
            dtControleTransferencia.Rows.Add(linhaSaldoParcialHoje2);
            dtControleTransferencia.Rows.Add(linhaTransferenciaEntrada);
            dtControleTransferencia.Rows.Add(linhaTransferenciaSaida);
            dtControleTransferencia.Rows.Add(linhaSaldoFinalHoje);

        }

        /// <summary>
        /// Sets every cell, including the label, to DBNull; the result is the blank separator row.
        /// </summary>
        private void PreencherDbNull(DataRow dr) {
            for (int i = 0; i < dr.ItemArray.Length; i++) {
                dr[i] = DBNull.Value;
            }
        }

        /// <summary>
        /// Writes the same value into every column, including DescricaoLinha, OUTRAS and Total, so
        /// callers set the label afterwards.
        /// </summary>
        private void PreencherValor(DataRow dr, Object valor) {
            for (int i = 0; i < dr.ItemArray.Length; i++) {
                dr[i] = valor;
            }
        }

        /// <summary>
        /// Persists one bank document from idContaOrigem to idContaDestino using the transfer type
        /// from the bank configuration. Both Data and DataLancamento take the given date, and the
        /// counterpart document type is copied from that transfer type before Update saves it.
        /// </summary>
        public void CriarTransferencia(int idContaOrigem, int idContaDestino, decimal valor, DateTime data) {
            ControleConfiguracaoBancos ctrlContaBancos = new ControleConfiguracaoBancos(this.brabevexPb);
            TipoDocumentoBancario tipoTransferencia = ctrlContaBancos.Configuracao.TipoTransferencia;

            DocumentoBancos documentoBancos = new DocumentoBancos(this.brabevexPb);
            documentoBancos.CreateNew();
            documentoBancos.SetSProperty(DocumentoBancos.ContaCaixaDocumento_Name, idContaOrigem);
            documentoBancos.Tipo = tipoTransferencia;
            documentoBancos.Data = data;
            documentoBancos.DataLancamento = data;
            documentoBancos.Valor = valor;
            documentoBancos.Historico = "Transferência";
            documentoBancos.Operacao = 2;
            documentoBancos.SetSProperty(DocumentoBancos.ContaCaixaLancar_Name, idContaDestino);
            documentoBancos.TipoDocumentoContrapartida = tipoTransferencia.TipoDocumentoContrapartida;
            documentoBancos.Update();
        }

        /// <summary>
        /// The opening balance of a date is the closing balance of the calendar day before it. For
        /// example, data Friday reads ObterSaldoFinal for Thursday, whether or not Thursday was a
        /// working day.
        /// </summary>
        private void RecuperarSaldoInicial(DataRow linha, ContasCaixas contasCaixas, DateTime data) {
            ControleContaCorrenteProprio ctrlContaCorrente = new ControleContaCorrenteProprio(this.brabevexPb);
            contasCaixas.MoveFirst();
            foreach (ContaCaixa item in contasCaixas) {
                linha[item.Codigo] = ctrlContaCorrente.ObterSaldoFinal(data.AddDays(-1), item);
            }
        }

        /// <summary>
        /// Writes one cell per account, keyed by Codigo; the flag passes through to decide whether
        /// transfers are counted in the total.
        /// </summary>
        private void RecuperarTotalEntradas(DataRow linha, ContasCaixas contasCaixas, DateTime data, bool incluirTransferencias) {
            ControleContaCorrenteProprio ctrlContaCorrente = new ControleContaCorrenteProprio(this.brabevexPb);
            contasCaixas.MoveFirst();
            foreach (ContaCaixa item in contasCaixas) {
                linha[item.Codigo] = ctrlContaCorrente.ObterTotalEntradas(data, item, incluirTransferencias);
            }
        }

        private void RecuperarTotalSaidas(DataRow linha, ContasCaixas contasCaixas, DateTime data, bool incluirTransferencias) {
            ControleContaCorrenteProprio ctrlContaCorrente = new ControleContaCorrenteProprio(this.brabevexPb);
            contasCaixas.MoveFirst();
            foreach (ContaCaixa item in contasCaixas) {
                linha[item.Codigo] = ctrlContaCorrente.ObterTotalSaidas(data, item, incluirTransferencias);
            }
        }

        /// <summary>
        /// Fills the transfers-in row for the past day, complementing the Entradas row, which
        /// excluded transfers.
        /// </summary>
        private void RecuperarTotalEntradasTransferencias(DataRow linha, ContasCaixas contasCaixas, DateTime data) {
            ControleContaCorrenteProprio ctrlContaCorrente = new ControleContaCorrenteProprio(this.brabevexPb);
            contasCaixas.MoveFirst();
            foreach (ContaCaixa item in contasCaixas) {
                linha[item.Codigo] = ctrlContaCorrente.ObterTotalEntradasTransferencias(data, item);
            }
        }

        private void RecuperarTotalSaidasTransferencias(DataRow linha, ContasCaixas contasCaixas, DateTime data) {
            ControleContaCorrenteProprio ctrlContaCorrente = new ControleContaCorrenteProprio(this.brabevexPb);
            contasCaixas.MoveFirst();
            foreach (ContaCaixa item in contasCaixas) {
                linha[item.Codigo] = ctrlContaCorrente.ObterTotalSaidasTransferencias(data, item);
            }
        }

        /// <summary>
        /// Uses the closing balance of data itself, so the last row of the past block matches that
        /// day's end.
        /// </summary>
        private void RecuperarSaldoFinal(DataRow linha, ContasCaixas contasCaixas, DateTime data) {
            ControleContaCorrenteProprio ctrlContaCorrente = new ControleContaCorrenteProprio(this.brabevexPb);
            contasCaixas.MoveFirst();
            foreach (ContaCaixa item in contasCaixas) {
                linha[item.Codigo] = ctrlContaCorrente.ObterSaldoFinal(data, item);
            }
        }

        /// <summary>
        /// Adds expected receipts per agent account for the date into the already-zeroed row. The
        /// sum is restricted to documents whose latest occurrence belongs to an agent of these
        /// accounts, whose status and type qualify, and whose due date plus the agent's credit days
        /// equals data.
        /// </summary>
        private void RecuperarTotalEntradasPrevistas(DataRow linha, ContasCaixas contasCaixas, DateTime data) {

            AgentesRecebedores agentesRecebedores = new AgentesRecebedores(brabevexPb);
            agentesRecebedores.SelectContaAgente();
            agentesRecebedores.FilterByContaAgente(contasCaixas);

            Ocorrencias ocorrencia = new Ocorrencias(this.brabevexPb);
            // This query takes the highest occurrence AutoId per receivable document, so only each
            // document's latest occurrence is considered below.
            ocorrencia.BrabevexSelect(Ocorrencia.AutoId_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_MAX, false, "AutoIdUltimaOcorrencia");
            ocorrencia.BrabevexGroupBy(Ocorrencia.DocumentosReceberOcorrencia_Name);

            Ocorrencias ocorrenciaUltimaOcorrencia = new Ocorrencias(brabevexPb);
            ocorrenciaUltimaOcorrencia.FilterByAgenteRecebedorOcorrencia(agentesRecebedores);
            ocorrenciaUltimaOcorrencia.FilterByAutoId(true, ocorrencia);

            StatusDocumentosRecebidos statusDocumentosRecebidos = new StatusDocumentosRecebidos(this.brabevexPb);
            statusDocumentosRecebidos.FilterByCodigo("PD");
            // The two FilterByCodigo calls are joined with OR, so documents with either status
            // code qualify.
            statusDocumentosRecebidos.FilterByCodigo(0, "OR", 0, "=", "RP", 0);

            TiposDocumentos tiposDocumento = new TiposDocumentos(brabevexPb);
            tiposDocumento.FilterByGerarFluxoCaixa(true);

            DocumentosRecebidos documentos = new DocumentosRecebidos(brabevexPb);
            documentos.BrabevexSelect(DocumentosReceber.TotalaReceber_Name,
                                   BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, "Total");

            // The date is written into the raw filter text as MM/dd/yyyy, and it is compared
            // against due date plus DiasCredito rather than the due date alone.
            documentos.BrabevexFilterBy(0, "and",
                                     0, DocumentosReceber.DataVencimentoDocumento_Name + " + " +
                                     AgenteRecebedor.DiasCredito_Name + " = '" + data.ToString("MM/dd/yyyy") + "'");

            documentos.FilterByTipoDocumentoDocumento(tiposDocumento);
            documentos.FilterByStatusDocumento(statusDocumentosRecebidos);
            documentos.BrabevexFilterBy(0, "and", 0, DocumentosReceber.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_INNER_JOIN,
                                     ocorrenciaUltimaOcorrencia, Ocorrencia.DocumentosReceberOcorrencia_Name);

            // Grouping by the agent's account returns one row per account, carrying the summed
            // Total.
            documentos.BrabevexGroupBy(AgenteRecebedor.ContaAgente_Name);
            documentos.LoadSet();

            if (documentos.HasObjects) {
                ContaCaixa conta = new ContaCaixa(this.brabevexPb);
                foreach (DocumentosReceber item in documentos) {

                    conta.Load(item.GetSProperty(AgenteRecebedor.ContaAgente_Name));

                    // Adds rather than assigns, so the recursive calls for earlier days accumulate
                    // into the same cells.
                    linha[conta.Codigo] = (decimal)linha[conta.Codigo] + (decimal)item.GetSProperty("Total");
                }
            }

            // Walks backwards over non-working days. For example, data Monday adds Sunday, whose
            // previous day, Saturday, is added too, and it stops at a working Friday, so Monday
            // shows Saturday, Sunday and Monday.
            if (!EDiaUtil(data.AddDays(-1))) {
                RecuperarTotalEntradasPrevistas(linha, contasCaixas, data.AddDays(-1));
            }

        }

        /// <summary>
        /// Runs three passes over creditor groups: null, P and A. Each pass adds its commitments
        /// into the same row.
        /// </summary>
        private void RecuperarTotalSaidasPrevistas(DataRow linha, ContasCaixas contasCaixas, DateTime data) {
            TotalSaidasPrevistas(linha, contasCaixas, data, null);
            TotalSaidasPrevistas(linha, contasCaixas, data, "P");
            TotalSaidasPrevistas(linha, contasCaixas, data, "A");
        }

        /// <summary>
        /// Sums open commitments for creditors matching tipo and for document types flagged for
        /// cash flow. It then extends across neighbouring non-working days: forward for A, backward
        /// for every other tipo.
        /// </summary>
        private void TotalSaidasPrevistas(DataRow linha, ContasCaixas contasCaixas, DateTime data, string tipo) {
            //Recuperar lista de credores antecipados/prorrogados, lista de tipos de documento
            //Filtrar lista de documentos por credores, lista de tipos de documentos
            //Calcular
            Credores credoresAntecipadosProrrogados = new Credores(this.brabevexPb);
            credoresAntecipadosProrrogados.FilterByAntecipaProrroga(tipo);
            TiposDocumentos tiposDocumento = new TiposDocumentos(brabevexPb);
            tiposDocumento.FilterByGerarFluxoCaixa(true);

            Documentos documentos = new Documentos(brabevexPb);
            documentos.FilterByTipoDocDocumento(tiposDocumento);
            documentos.FilterByCredorDocumento(credoresAntecipadosProrrogados);

            ProcessaTotalSaidasPrevistas(linha, contasCaixas, data, documentos);

            // For example, for A on a Friday, Saturday and Sunday are added and the walk stops at
            // a working Monday; for null or P on a Monday, Sunday and Saturday are added.
            switch (tipo) {
                case "A":
                    if (!EDiaUtil(data.AddDays(1))) TotalSaidasPrevistas(linha, contasCaixas, data.AddDays(1), tipo);
                    break;
                default:
                    if (!EDiaUtil(data.AddDays(-1))) TotalSaidasPrevistas(linha, contasCaixas, data.AddDays(-1), tipo);
                    break;
            }
        }

        /// <summary>
        /// Sums Valor and TotalPago per payment account for commitments of the given documents and
        /// accounts. Only commitments with forecast date data and one of the two situation codes
        /// count; the remaining amount is added into each account's cell.
        /// </summary>
        private void ProcessaTotalSaidasPrevistas(DataRow linha, ContasCaixas contasCaixas, DateTime data, Documentos documentos) {
            Compromissos compromissos = new Compromissos(this.brabevexPb);
            compromissos.SelectContaCaixaPagamento();
            compromissos.BrabevexSelect(Compromisso.Valor_Name, BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, "TotalValor");
            compromissos.BrabevexSelect(Compromisso.TotalPago_Name,
                                           BRABEVEX_AGGREGATE_TYPE.BRABEVEX_SUM, false, "TotalPago");
            compromissos.FilterByDocumentoCompromisso(documentos);
            compromissos.FilterByContaCaixaPagamento(contasCaixas);
            compromissos.FilterByDataPrevisao(data);
            compromissos.FilterBySituacaoCompromissoCompromisso("PD");
            compromissos.FilterBySituacaoCompromissoCompromisso(0, "OR", 0, "=", "PP", 0);

            compromissos.BrabevexGroupBy(Compromisso.ContaCaixaPagamento_Name);

            compromissos.LoadSet();

            if (compromissos.HasObjects) {
                ContaCaixa conta = new ContaCaixa(this.brabevexPb);
                foreach (Compromisso item in compromissos) {

                    conta.Load(item.GetSProperty(Compromisso.ContaCaixaPagamento_Name));

                    // Adds only the unpaid part. For example, a TotalValor of 1000 with a
                    // TotalPago of 400 adds 600 to that account's cell.
                    linha[conta.Codigo] = (decimal)linha[conta.Codigo] + (decimal)item.GetSProperty("TotalValor") - (decimal)item.GetSProperty("TotalPago");
                }
            }

        }
        #endregion
    }
}
