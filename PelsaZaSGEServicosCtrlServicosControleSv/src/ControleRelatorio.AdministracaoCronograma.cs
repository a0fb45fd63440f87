/*
 * Builds two report DataSets on ControleRelatorio from entities loaded through the shared
 * brabevexPb session. MontarRelatorioAdministracao goes through the payable documents that are not
 * cancelled and have compromissos in one measurement closing. It scales each document's
 * pre-entries by the share falling in that closing and merges them into rows keyed by document,
 * centre, creditor, account and document type. For advance documents it also adds a negative
 * refund row. MontarRelatorioCronograma reshapes the quantity and value tables from
 * ControleContrato.MontarDatagrama into rows of at most twelve periods, with a header table and a
 * per-service total table.
 */
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using System;
using System.Data;
using System.Linq;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {

        /// <summary>
        /// Both arguments are unboxed with (int) casts, so each must hold a boxed int, and a centro
        /// of 0 means no centre filter. The result holds one table, TABELA_RESULT. Its columns are
        /// added by name only, so each is string-typed: amounts are stored as text and read back
        /// with Convert.ToDecimal.
        /// </summary>
        public DataSet MontarRelatorioAdministracao(object centro, object cronogramamedicao)
        {
            DataSet relatorio = new DataSet();
            DataTable dsRelatorio = new DataTable(DefinicaoTabelas.TABELA_RESULT);
            DataRow drRelatorio;

            CentroResultado _centro = new CentroResultado(this.brabevexPb);
            ValorServico _servicoContratado = new ValorServico(this.brabevexPb);
            Contratos _contrato = new Contratos(this.brabevexPb);
            PreLancamentosServicoApuracao _prelancamentos = new PreLancamentosServicoApuracao(this.brabevexPb);
            PreLancsCPApuracao _preDocumento = new PreLancsCPApuracao(this.brabevexPb);
            Documentos _docsPagar = new Documentos(this.brabevexPb);
            CronogramaMedicao _cronograma = new CronogramaMedicao(this.brabevexPb);
            TipoApuracaoValorServico _tipoApuracao = new TipoApuracaoValorServico(this.brabevexPb);
            Compromissos _compais = new Compromissos(this.brabevexPb);

            // The cronograma is loaded first because both compromisso filters below compare
            // against its closing date.
            _cronograma.Load((int)cronogramamedicao);
            if (((int)centro) != 0)
            {
                _centro.Load(centro);
                // This centre filter on _preDocumento is applied again after each Clear further
                // down, so pre-entries stay limited to the chosen centre.
                _preDocumento.FilterByCentroApuracao(_centro);
            }

            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_CENTRO_RESULTADO);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_CREDOR);
            dsRelatorio.Columns.Add("NomeCredor");
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_FECHAMENTO);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_OBSERVACAO);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_PAGAMENTO);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_TAXA);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_VALOR);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_VALOR_COM_TAXA);
            dsRelatorio.Columns.Add(DefinicaoTabelas.COLUNA_IMPOSTO);
            dsRelatorio.Columns.Add("TipoDocumento");
            dsRelatorio.Columns.Add("ContaApuracao");
            dsRelatorio.Columns.Add(COLUNA_GRUPO);
            dsRelatorio.Columns.Add("TotalCompromissosPagar");


            // The five-column key lets Rows.Find merge pre-entries of the same document, centre
            // label, creditor, account and document type into one row. Rows.Add throws
            // ConstraintException when a row with the same key is already in the table.
            dsRelatorio.PrimaryKey = new DataColumn[] {dsRelatorio.Columns[DefinicaoTabelas.COLUNA_CODIGO],
                                                        dsRelatorio.Columns[DefinicaoTabelas.COLUNA_CENTRO_RESULTADO],
                                                        dsRelatorio.Columns[DefinicaoTabelas.COLUNA_CREDOR],
                                                        dsRelatorio.Columns["ContaApuracao"],
                                                        dsRelatorio.Columns["TipoDocumento"]};

            decimal VBoleto, VPago;
            // Only documents not flagged as cancelled and inner-joined on their id to a
            // compromisso of this closing are loaded.
            _docsPagar.FilterByCancelado("<>", true);
            _compais.Clear();
            _compais.FilterByDataFechamentoMedicao(_cronograma);
            _docsPagar.BrabevexFilterBy((short)0, "", (short)1, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, _compais, Compromisso.DocumentoCompromisso_Name, (short)1);
            _docsPagar.LoadSet(false, 0, true, true);

            foreach (Documento _docsPg in _docsPagar)
            {
                // VPago and devolucaoIncluida start over for each document, so the refund row
                // below is emitted at most once per document.
                VPago = 0;
                bool devolucaoIncluida = false;
                // The same _compais object is refilled several times with different filters in
                // this loop, so what it holds, and its CurrentObject, depend on where it is read.
                _compais.Clear();
                _compais.FilterByDataFechamentoMedicao(_cronograma);
                _compais.FilterByDocumentoCompromisso(_docsPg);
                _compais.LoadSet();

                _preDocumento.Clear();
                // _preDocumento is only filtered here, not loaded. It serves as the filter for the
                // pre-entries and is loaded later for the refund row.
                _preDocumento.FilterByDocumentoApuracao(_docsPg);


                VBoleto = 0;
                // VBoleto sums TotalPagar of the closing's compromissos. VPago nets the
                // complementary entries of all their payments, adding type C and subtracting any
                // other type: a credit of 10 and a debit of 4 give 6.
                foreach (Compromisso _compromissos in _compais)
                {
                    foreach (Pagamento _pagamentos in _compromissos.ListaPagamentos)
                    {
                        CDComplementares _cdComps = new CDComplementares(this.brabevexPb);
                        _cdComps.FilterByPagamentoLancamento(_pagamentos);
                        _cdComps.LoadSet();
                        foreach (CDComplementar _cdComp in _cdComps)
                        {
                            if (_cdComp.Tipo.CreditoDebito.Equals("C"))
                            {
                                VPago += _cdComp.Valor;
                            }
                            else
                            {
                                VPago -= _cdComp.Valor;
                            }
                        }
                    }
                    VBoleto += _compromissos.TotalPagar;
                }


                // Both branches only move to the first compromisso, so CurrentObject is the first
                // one when the service type is read below. An empty set is left as it is.
                if (VPago != 0)
                {
                    _compais.MoveFirst();
                }

                if (_compais.HasObjects)
                {
                    _compais.MoveFirst();
                }
                // Share of the document total that falls in this closing. VPago is added once to
                // the sum of the compromissos. For example, compromissos of 100 and 200 with a
                // credit of 10 on the first give 100 + 200 + 10 = 310, and on a document total of 1000
                // that is 0.31. A document total of zero makes the decimal division throw
                // DivideByZeroException.
                decimal porcentual = ((VBoleto + VPago) / _docsPg.Total);
                if (((int)centro) != 0)
                {
                    _preDocumento.FilterByCentroApuracao(_centro);
                }

                // The pre-entry collection is cleared before filtering so entries of the previous
                // document do not carry over.
                _prelancamentos.Clear();
                _prelancamentos.FilterByPreLancCPServicosApuracao(_preDocumento);

                _prelancamentos.LoadSet();
                foreach (PreLancamentoServicoApuracao _prelancamento in _prelancamentos)
                {
                    // The service is reloaded for each pre-entry, and its TaxaServico feeds the
                    // rate columns below.
                    _servicoContratado.Load(_prelancamento.IdServico);

                    // The type normally comes from the current compromisso's document. Any
                    // exception there falls back to the type of the service's contractual
                    // adjustment.
                    try
                    {
                        _tipoApuracao.Load(_compais.CurrentObject.TipoApuracaoValorServicoDoc.AutoID);
                    }
                    catch
                    {
                        _tipoApuracao.Load(_servicoContratado.AjusteContratual.TipoApuracaoServico.AutoID);
                    }

                    // CobrarDocCP and CobrarTaxaCP are compared as exact strings. If either holds
                    // anything other than S or N, all four flags are false: the row is still
                    // written but gets no group and no TotalCompromissosPagar. Both N skips the
                    // pre-entry.
                    bool fechamentoDocumentoTaxa = _tipoApuracao.CobrarDocCP.Equals("S") && _tipoApuracao.CobrarTaxaCP.Equals("S");
                    bool fechamentoTaxaCobrarDocumento = _tipoApuracao.CobrarTaxaCP.Equals("S") && _tipoApuracao.CobrarDocCP.Equals("N");
                    bool fechamentoDocumentoCobrarTaxa = _tipoApuracao.CobrarTaxaCP.Equals("N") && _tipoApuracao.CobrarDocCP.Equals("S");
                    bool fechamentoSemCobranca = _tipoApuracao.CobrarTaxaCP.Equals("N") && _tipoApuracao.CobrarDocCP.Equals("N");

                    if (!fechamentoSemCobranca)
                    {
                        // The lookup values follow the primary key order: code, centre label,
                        // creditor, account, document type.
                        drRelatorio = dsRelatorio.Rows.Find(new object[] { _docsPg.NumeroDocumento,
                                                                        RecuperarDescricaoEstrutura(_prelancamento.PreLancCPServicosApuracao.CentroApuracao.AutoId) + " - " + _prelancamento.PreLancCPServicosApuracao.CentroApuracao.Descricao, 
                                                                        _docsPg.CredorDocumento.AutoId,
                                                                        _prelancamento.PreLancCPServicosApuracao.ContaApuracao.AutoId,
                                                                        _docsPg.TipoDocDocumento.Codigo});
                        if (drRelatorio == null)
                        {
                            drRelatorio = dsRelatorio.NewRow();
                            drRelatorio[DefinicaoTabelas.COLUNA_CODIGO] = _docsPg.NumeroDocumento;
                            drRelatorio[DefinicaoTabelas.COLUNA_CREDOR] = _docsPg.CredorDocumento.AutoId;
                            drRelatorio["NomeCredor"] = _docsPg.CredorDocumento.PessoaCredor.Nome;
                            drRelatorio[DefinicaoTabelas.COLUNA_CENTRO_RESULTADO] = RecuperarDescricaoEstrutura(_prelancamento.PreLancCPServicosApuracao.CentroApuracao.AutoId) + " - " + _prelancamento.PreLancCPServicosApuracao.CentroApuracao.Descricao;
                            // A pre-entry of 500 with porcentual 0.31 gives 155.
                            drRelatorio[DefinicaoTabelas.COLUNA_VALOR] = _prelancamento.Valor * porcentual;
                            drRelatorio["ContaApuracao"] = _prelancamento.PreLancCPServicosApuracao.ContaApuracao.AutoId;
                            drRelatorio["TipoDocumento"] = _docsPg.TipoDocDocumento.Codigo;
                            dsRelatorio.Rows.Add(drRelatorio);
                        }
                        else
                        {
                            drRelatorio.BeginEdit();
                            // The stored value comes back as text because the column is
                            // string-typed, so it is converted before adding.
                            decimal vlfinal = Convert.ToDecimal(drRelatorio[DefinicaoTabelas.COLUNA_VALOR]);
                            // A row that already exists adds the pre-entry value scaled by
                            // porcentual, as a newly created row does.
                            vlfinal += (_prelancamento.Valor * porcentual);
                            drRelatorio[DefinicaoTabelas.COLUNA_VALOR] = (decimal)vlfinal;
                        }
                        // This and every column set below are overwritten by each pre-entry that
                        // reaches the row, so a merged row shows its last pre-entry's observation,
                        // date, rate and tax.
                        drRelatorio[DefinicaoTabelas.COLUNA_OBSERVACAO] = _docsPg.ObsComplementar;

                        // _compais is refilled with all compromissos of the document, without the
                        // closing filter. The payment date is the forecast date of its current
                        // item, and the next pre-entry of this document reads its type from this
                        // set.
                        _compais.Clear();
                        _compais.FilterByDocumentoCompromisso(_docsPg);
                        _compais.LoadSet();
                        drRelatorio[DefinicaoTabelas.COLUNA_PAGAMENTO] = _compais.CurrentObject.DataPrevisao.ToShortDateString();


                        // The rate is shown multiplied by 100 and rounded to two places: a
                        // TaxaServico of 0.125 gives 12.50.
                        drRelatorio[DefinicaoTabelas.COLUNA_TAXA] = decimal.Round((Convert.ToDecimal(_servicoContratado.TaxaServico) * 100), 2);
                        // This uses the accumulated value, so on a merged row it covers all its
                        // pre-entries. 155 at 0.125 is 19.375, which decimal.Round's default
                        // to-even rule makes 19.38.
                        drRelatorio[DefinicaoTabelas.COLUNA_VALOR_COM_TAXA] = decimal.Round((Convert.ToDecimal(drRelatorio[DefinicaoTabelas.COLUNA_VALOR]) * Convert.ToDecimal(_servicoContratado.TaxaServico)), 2);

                        // Group 1 charges both document and rate, so the total to pay is the
                        // value. Group 2 charges only the rate, so the total is 0. Group 3 charges
                        // only the document, so the rate amount is zeroed and the total is the
                        // value.
                        if (fechamentoDocumentoTaxa)
                        {
                            drRelatorio[COLUNA_GRUPO] = 1;
                            drRelatorio["TotalCompromissosPagar"] = decimal.Round(Convert.ToDecimal(drRelatorio[DefinicaoTabelas.COLUNA_VALOR]), 2);

                        }
                        else if (fechamentoTaxaCobrarDocumento)
                        {
                            drRelatorio[COLUNA_GRUPO] = 2;
                            drRelatorio["TotalCompromissosPagar"] = 0;
                        }
                        else if (fechamentoDocumentoCobrarTaxa)
                        {
                            drRelatorio[COLUNA_GRUPO] = 3;
                            drRelatorio[DefinicaoTabelas.COLUNA_VALOR_COM_TAXA] = 0;
                            drRelatorio["TotalCompromissosPagar"] = decimal.Round(Convert.ToDecimal(drRelatorio[DefinicaoTabelas.COLUNA_VALOR]), 2);
                        }

                        // The tax percentage comes from the current contract found for the
                        // pre-entry's centre, or 0 when the centre has none.
                        _contrato.Clear();
                        _contrato.FilterByCentroResultadoContrato((CentroResultado)_prelancamento.PreLancCPServicosApuracao.CentroApuracao);
                        _contrato.LoadSet();

                        if (_contrato.HasObjects)
                        {
                            drRelatorio[DefinicaoTabelas.COLUNA_IMPOSTO] = _contrato.CurrentObject.PercentualImpostos;
                        }
                        else
                        {
                            drRelatorio[DefinicaoTabelas.COLUNA_IMPOSTO] = 0;
                        }

                        drRelatorio.EndEdit();

                        // For advance document types, _compais is replaced by a fresh collection
                        // of all the document's compromissos. Its current item supplies the bank
                        // documents and the closing date of the refund row.
                        if (_docsPg.TipoDocDocumento.AdiantamentoTipoDocumento)
                        {
                            _compais = new Compromissos(this.brabevexPb);
                            _compais.FilterByDocumentoCompromisso(_docsPg);
                            _compais.LoadSet();

                            CompromissosDocumentoBancos _compAdiant = new CompromissosDocumentoBancos(this.brabevexPb);
                            _compAdiant.FilterByCompromissoAdiantamento(_compais.CurrentObject);
                            _compAdiant.LoadSet();

                            decimal _valorDevolucao = 0;
                            foreach (CompromissoDocumentoBancos _compDevolucao in _compAdiant)
                            {
                                _valorDevolucao += _compDevolucao.ValorDevolucao;
                            }
                            // Refunds are summed and negated so the row reduces the report:
                            // refunds of 30 and 20 give -50.
                            _valorDevolucao = -1 * _valorDevolucao;

                            // A refund row is added only when the advance has bank documents, once
                            // per document. It uses the first one for the code and payment date.
                            if (_compAdiant.HasObjects && !devolucaoIncluida)
                            {
                                devolucaoIncluida = true;
                                _compAdiant.MoveFirst();
                                // Loading here uses the document and centre filters already set on
                                // _preDocumento. Its current item supplies the centre label of the
                                // refund row.
                                _preDocumento.LoadSet();

                                drRelatorio = dsRelatorio.NewRow();
                                // The code is the bank document's id, not the document number, so
                                // the refund row has its own key.
                                drRelatorio[DefinicaoTabelas.COLUNA_CODIGO] = _compAdiant.CurrentObject.AutoId;
                                drRelatorio[DefinicaoTabelas.COLUNA_CENTRO_RESULTADO] = RecuperarDescricaoEstrutura(_preDocumento.CurrentObject.CentroApuracao.AutoId) + " - " + _preDocumento.CurrentObject.CentroApuracao.Descricao;
                                drRelatorio[DefinicaoTabelas.COLUNA_VALOR] = _valorDevolucao;
                                drRelatorio[DefinicaoTabelas.COLUNA_CREDOR] = _docsPg.CredorDocumento.AutoId;
                                drRelatorio["NomeCredor"] = _docsPg.CredorDocumento.PessoaCredor.Nome;
                                drRelatorio["ContaApuracao"] = _prelancamento.PreLancCPServicosApuracao.ContaApuracao.AutoId;
                                drRelatorio["TipoDocumento"] = _docsPg.TipoDocDocumento.Codigo;
                                // COLUNA_FECHAMENTO is set only on refund rows; service rows leave
                                // it empty.
                                drRelatorio[DefinicaoTabelas.COLUNA_FECHAMENTO] = _compais.CurrentObject.DataFechamentoMedicao.DataVencimentoCliente;
                                drRelatorio[DefinicaoTabelas.COLUNA_OBSERVACAO] = _docsPg.ObsComplementar;
                                drRelatorio[DefinicaoTabelas.COLUNA_PAGAMENTO] = _compAdiant.CurrentObject.Documento.Data;
                                drRelatorio[DefinicaoTabelas.COLUNA_TAXA] = 0;
                                // The rate column is 0 here, yet the rate amount still multiplies
                                // the negative refund by TaxaServico of the last loaded service:
                                // -50 at 0.125 gives -6.25.
                                drRelatorio[DefinicaoTabelas.COLUNA_VALOR_COM_TAXA] = decimal.Round((Convert.ToDecimal(drRelatorio[DefinicaoTabelas.COLUNA_VALOR]) * Convert.ToDecimal(_servicoContratado.TaxaServico)), 2);
                                drRelatorio["TotalCompromissosPagar"] = 0;
                                drRelatorio[COLUNA_GRUPO] = 4;
                                drRelatorio[DefinicaoTabelas.COLUNA_IMPOSTO] = 0;

                                dsRelatorio.Rows.Add(drRelatorio);
                            }
                        }
                    }
                }
            }
            relatorio.Tables.Add(dsRelatorio);

            return relatorio;
        }

        /// <summary>
        /// _ajuste must hold a boxed int. The datagram's quantity and value tables are read from
        /// column 4 in steps of four, so each period contributes one column. Column 0 of each row
        /// gives the service description, and the other columns are not read.
        /// </summary>
        public DataSet MontarRelatorioCronograma(object _ajuste)
        {
            ControleContrato _controleContrato = new ControleContrato(this.brabevexPb);
            DataSet _dsDatagrama = _controleContrato.MontarDatagrama((int)_ajuste);

            DataSet relatorio = new DataSet();
            DataTable dsRelDatagramaServicos = new DataTable(DefinicaoTabelas.TABELA_RESULT);
            DataTable dsRelDatagramaColunas = new DataTable("Colunas");
            DataTable dsRelDatagramaTotal = new DataTable("Total");
            DataRow drRelatorio, drRelatorioColunasData, drRelatorioTabelaColunas, drRelatorioTotal;

            decimal totalValor = 0, totalQuantidade = 0;


            #region "Colunas"

            dsRelDatagramaColunas.Columns.Add(COLUNA_GRUPO);
            dsRelDatagramaColunas.Columns.Add("Coluna1");
            dsRelDatagramaColunas.Columns.Add("Coluna2");
            dsRelDatagramaColunas.Columns.Add("Coluna3");
            dsRelDatagramaColunas.Columns.Add("Coluna4");
            dsRelDatagramaColunas.Columns.Add("Coluna5");
            dsRelDatagramaColunas.Columns.Add("Coluna6");
            dsRelDatagramaColunas.Columns.Add("Coluna7");
            dsRelDatagramaColunas.Columns.Add("Coluna8");
            dsRelDatagramaColunas.Columns.Add("Coluna9");
            dsRelDatagramaColunas.Columns.Add("Coluna10");
            dsRelDatagramaColunas.Columns.Add("Coluna11");
            dsRelDatagramaColunas.Columns.Add("Coluna12");
            #endregion

            #region "Quantidade"

            dsRelDatagramaServicos.Columns.Add("Coluna1");
            dsRelDatagramaServicos.Columns.Add("Coluna2");
            dsRelDatagramaServicos.Columns.Add("Coluna3");
            dsRelDatagramaServicos.Columns.Add("Coluna4");
            dsRelDatagramaServicos.Columns.Add("Coluna5");
            dsRelDatagramaServicos.Columns.Add("Coluna6");
            dsRelDatagramaServicos.Columns.Add("Coluna7");
            dsRelDatagramaServicos.Columns.Add("Coluna8");
            dsRelDatagramaServicos.Columns.Add("Coluna9");
            dsRelDatagramaServicos.Columns.Add("Coluna10");
            dsRelDatagramaServicos.Columns.Add("Coluna11");
            dsRelDatagramaServicos.Columns.Add("Coluna12");
            dsRelDatagramaServicos.Columns.Add("Coluna13");
            dsRelDatagramaServicos.Columns.Add("Coluna14");
            dsRelDatagramaServicos.Columns.Add("Coluna15");
            dsRelDatagramaServicos.Columns.Add("Coluna16");
            dsRelDatagramaServicos.Columns.Add("Coluna17");
            dsRelDatagramaServicos.Columns.Add("Coluna18");
            dsRelDatagramaServicos.Columns.Add("Coluna19");
            dsRelDatagramaServicos.Columns.Add("Coluna20");
            dsRelDatagramaServicos.Columns.Add("Coluna21");
            dsRelDatagramaServicos.Columns.Add("Coluna22");
            dsRelDatagramaServicos.Columns.Add("Coluna23");
            dsRelDatagramaServicos.Columns.Add("Coluna24");
            dsRelDatagramaServicos.Columns.Add(COLUNA_DESCRICAO);
            dsRelDatagramaServicos.Columns.Add(COLUNA_GRUPO);
            dsRelDatagramaServicos.Columns.Add("ValorTotal");
            dsRelDatagramaServicos.Columns.Add("QuantidadeTotal");
            #endregion

            #region "Total"

            dsRelDatagramaTotal.Columns.Add("Servico");
            dsRelDatagramaTotal.Columns.Add("QuantidadeTotal");
            dsRelDatagramaTotal.Columns.Add("ValorTotal");
            dsRelDatagramaTotal.Columns.Add(COLUNA_GRUPO);
            #endregion

            // i goes through period columns 4, 8, 12 and so on. Each Colunas row takes up to 12 of
            // their names, and j numbers the group. With 60 columns the periods are 4 to 56,
            // fourteen in all, giving one row of 12 and one of 2.
            int i = 4;
            int j = 0;
            while (i < _dsDatagrama.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Columns.Count)
            {
                drRelatorioColunasData = dsRelDatagramaColunas.NewRow();
                drRelatorioColunasData.BeginEdit();
                drRelatorioColunasData[COLUNA_GRUPO] = j;
                int k = 1;
                while (k <= 12 && i < _dsDatagrama.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Columns.Count)
                {
                    drRelatorioColunasData["Coluna" + k] = _dsDatagrama.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Columns[i].ColumnName;
                    i = i + 4;
                    k++;

                }
                // Subtracting and then adding 4 leaves i unchanged; the inner loop has already
                // left it on the next group's first column.
                i = i - 4;
                drRelatorioColunasData.EndEdit();
                dsRelDatagramaColunas.Rows.Add(drRelatorioColunasData);
                i = i + 4;
                j++;
            }


            // Each quantity row yields one services row for each group of up to 12 periods, with
            // grupo matching the Colunas row numbers, plus one Total row.
            foreach (DataRow drQuantidade in _dsDatagrama.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Rows)
            {
                int grupo = 0;
                int c = 4;
                totalQuantidade = 0;
                while (c < _dsDatagrama.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Columns.Count)
                {
                    drRelatorio = dsRelDatagramaServicos.NewRow();
                    drRelatorio.BeginEdit();

                    int l = 1;
                    drRelatorio[COLUNA_DESCRICAO] = drQuantidade[0];
                    drRelatorio[COLUNA_GRUPO] = grupo;
                    while (l <= 12 && c < _dsDatagrama.Tables[DefinicaoTabelas.TABELA_QUANTIDADE].Columns.Count)
                    {
                        // A dash becomes an empty cell and counts as zero. Any other value must
                        // convert to decimal, or Convert.ToDecimal throws.
                        drRelatorio["Coluna" + l] = !drQuantidade[c].Equals("-") ? drQuantidade[c] : "";
                        // totalQuantidade starts at zero for each service, so each total row carries
                        // that service's own sum.
                        totalQuantidade += !drQuantidade[c].Equals("-") ? Convert.ToDecimal(drQuantidade[c]) : 0;
                        c = c + 4;
                        l++;
                    }
                    c = c - 4;
                    drRelatorio.EndEdit();
                    dsRelDatagramaServicos.Rows.Add(drRelatorio);

                    c = c + 4;
                    grupo++;
                }

                drRelatorioTotal = dsRelDatagramaTotal.NewRow();
                drRelatorioTotal["QuantidadeTotal"] = totalQuantidade;
                // The total row carries the last group index. With four or fewer columns the loop
                // never runs, and the index is -1.
                drRelatorioTotal[COLUNA_GRUPO] = grupo - 1;
                drRelatorioTotal["Servico"] = drQuantidade[0];
                dsRelDatagramaTotal.Rows.Add(drRelatorioTotal);
            }

            // sv and d index the Total and services rows already built. The value table therefore
            // has to list the same services, in the same order and with the same column count, as
            // the quantity table. Otherwise values land on the wrong service, or d runs past the
            // last row.
            int sv = 0;
            int d = 0;


            foreach (DataRow drValor in _dsDatagrama.Tables[DefinicaoTabelas.TABELA_VALOR].Rows)
            {
                totalValor = 0;

                for (int y = 4; y < _dsDatagrama.Tables[DefinicaoTabelas.TABELA_VALOR].Columns.Count; y += 4)
                {
                    drRelatorio = dsRelDatagramaServicos.Rows[d++];
                    drRelatorio.BeginEdit();
                    // The inner loop moves y itself, and y -= 4 undoes its last step so the outer
                    // y += 4 starts the next group. After 12 periods from 4, y is 52; it drops to
                    // 48 and the next group resumes at 52.
                    for (int z = 1; z <= 12 && y < _dsDatagrama.Tables[DefinicaoTabelas.TABELA_VALOR].Columns.Count; y += 4, z++)
                    {
                        // Values fill Coluna13 to Coluna24 of the same row, beside its quantities.
                        drRelatorio["Coluna" + (z + 12)] = !drValor[y].Equals("-") ? drValor[y] : "";
                        // Like the quantity total, totalValor is the service's own sum.
                        totalValor += !drValor[y].Equals("-") ? Convert.ToDecimal(drValor[y]) : 0;
                    }
                    y -= 4;
                    drRelatorio.EndEdit();
                }

                drRelatorioTotal = dsRelDatagramaTotal.Rows[sv++];
                drRelatorioTotal["ValorTotal"] = totalValor;


            }

            relatorio.Tables.Add(dsRelDatagramaServicos);
            relatorio.Tables.Add(dsRelDatagramaColunas);
            relatorio.Tables.Add(dsRelDatagramaTotal);

            return relatorio;
        }



        /// <summary>
        /// Adds 23 hours, 59 minutes and 59 seconds. A midnight value becomes the last whole second
        /// of that day, while a later time moves into the next day.
        /// </summary>
        DateTime Ultima_Hora(DateTime datahora)
        {
            DateTime result = datahora.AddHours(23);
            result = result.AddMinutes(59);
            return result.AddSeconds(59);
        }

        /// <summary>
        /// Returns the first day of the date's month at midnight; the time part and the input's
        /// DateTime Kind are dropped.
        /// </summary>
        public DateTime FormatarData(DateTime data)
        {
            DateTime dataCalculada = new DateTime(data.Year, data.Month, 1);
            return dataCalculada;
        }

        /// <summary>
        /// Loads the centre by id and returns its parent's description, which the report places
        /// before the centre's own description in each centre label. Each call loads from the
        /// session again, and a new service row makes two calls.
        /// </summary>
        private string RecuperarDescricaoEstrutura(int IDCentro)
        {
            CentroResultado _centroPai = new CentroResultado(this.brabevexPb);
            _centroPai.Load(IDCentro);

            return _centroPai.CentroPai.Descricao;
        }

    }
}
