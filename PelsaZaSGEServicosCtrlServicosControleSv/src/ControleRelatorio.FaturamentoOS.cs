#region Comentário sobre a classe ControleRelatorio

// *******************************************
// Implementação do Gerenciador de Relatorios
//
//       Gestão da Informação
// *******************************************
#endregion 

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.SGE.Servicos.CtrlServicos.ControleSv;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.DefinicoesGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
	public partial class ControleRelatorio: BrabevexControlSv
	{
        #region Funcao para localizar um servico na tabela de valores servicos
        /// <summary>
        /// Reports whether the service on _servicoos has a price row in the adjustment's price
        /// table. It loads every ValorServico of _ajuste on each call and compares service AutoIDs
        /// one by one, returning at the first match; an empty table gives false.
        /// </summary>
        private bool ServicoNoAjuste(ServicoOS _servicoos, AjusteContratual _ajuste)
        {
            ValoresServico _valoresservico = new ValoresServico(brabevexPb);
            _valoresservico.FilterByAjusteContratual(_ajuste);
            _valoresservico.LoadSet();

            foreach (ValorServico _valorservico in _valoresservico)
            {
                if (_valorservico.Servico.AutoID == _servicoos.Servico.AutoID)
                    return true;
            }
            return false;
        }
        #endregion

        #region Funcoes referentes a totalizadores
		/// <summary>
		/// Adds Desconto and ValorPago for every OS on the adjustment's contract that passes
		/// FiltroBasicoOS with the same period and faturada flag. With two OSs, Desconto 5 and 0
		/// and ValorPago 20 and 10, the result is 35.
		/// </summary>
		private decimal CalcularTotalDescontos(AjusteContratual _ajuste, object periodoinicio, object periodofim, bool faturada)
		{
            SolicitacoesOS _solicitacoes = new SolicitacoesOS(brabevexPb);
            _solicitacoes.FilterByContratoOS(_ajuste.Contrato);
            FiltroBasicoOS(_solicitacoes, periodoinicio, periodofim, _ajuste, faturada);
            _solicitacoes.LoadSet();

            decimal _resultado = 0;
            foreach (SolicitacaoOS _solicitacao in _solicitacoes)
            {
                _resultado = _resultado + _solicitacao.Desconto;
                _resultado = _resultado + _solicitacao.ValorPago;
            }
            return _resultado;

		}

        /// <summary>
        /// Uses the same selection as CalcularTotalDescontos but adds only ValorAdicional. No OS
        /// found gives 0.
        /// </summary>
        private decimal CalcularTotalAdicionais(AjusteContratual _ajuste, object periodoinicio, object periodofim, bool faturada)
        {
            SolicitacoesOS _solicitacoes = new SolicitacoesOS(brabevexPb);
            _solicitacoes.FilterByContratoOS(_ajuste.Contrato);
            FiltroBasicoOS(_solicitacoes, periodoinicio, periodofim, _ajuste, faturada);
            _solicitacoes.LoadSet();

            decimal _resultado = 0;
            foreach (SolicitacaoOS _solicitacao in _solicitacoes)
            {
                _resultado = _resultado + _solicitacao.ValorAdicional;
            }
            return _resultado;
        }
        #endregion

        #region Funcao para encontrar servicos repetidos e criar Hashtable de servicos
        /// <summary>
        /// Groups service lines by service AutoID and returns a Hashtable from service AutoID to
        /// the first ServicoOS seen for it, loaded again by its own AutoID. It also rebuilds the
        /// fields listaservicosquantidades (service AutoID to summed quantity), listaOSfaturaveis
        /// (OS AutoID to OS) and listaOSnaofaturaveis (OS AutoIDs only). It reads from the
        /// collection's current cursor position, so the set must already be loaded.
        /// </summary>
        private Hashtable CriarHashListServicos(ServicosOS _servicos)
        {
            Hashtable _hash = new Hashtable();
            listaservicosquantidades = new Hashtable();
            listaOSnaofaturaveis = new Hashtable();
            listaOSfaturaveis = new Hashtable();
            decimal qtd = 0;
            // Records, per OS, how much each service received from it, so that a rejected OS can
            // be taken back out of the totals.
            Hashtable _qtdporos = new Hashtable();
            while (!_servicos.IsAfterLast)
            {
                // Once an OS is marked not billable, all its later lines are skipped, so it is
                // taken out only once.
                if (!listaOSnaofaturaveis.ContainsKey(_servicos.CurrentObject.OS.AutoID))
                {
                    if (!listaOSfaturaveis.ContainsKey(_servicos.CurrentObject.OS.AutoID))
                        listaOSfaturaveis.Add(_servicos.CurrentObject.OS.AutoID, _servicos.CurrentObject.OS);

                    // Worked example: OS 1 has service S, quantity 2, price 10, and OS 2 has S,
                    // quantity 3, price 10, so S sums to 5. OS 3 then has T, quantity 1, and S at
                    // price 12. T is added with 1, then the price 12 on S takes OS 3's 1 back out
                    // of T, leaving T at 0 and S at 5.
                    if (!_hash.ContainsKey(_servicos.CurrentObject.Servico.AutoID))
                    {

                        ServicoOS _servicoos = new ServicoOS(brabevexPb);
                        _servicoos.Load(_servicos.CurrentObject.AutoID);
                        _hash.Add(_servicos.CurrentObject.Servico.AutoID, _servicoos);
                        listaservicosquantidades.Add(_servicos.CurrentObject.Servico.AutoID, _servicos.CurrentObject.Quantidade);
                        qtd = _servicos.CurrentObject.Quantidade;
                        RegistrarQtdOS(_qtdporos, _servicos.CurrentObject.OS.AutoID, _servicos.CurrentObject.Servico.AutoID, _servicos.CurrentObject.Quantidade);
                    }
                    else
                    {
                        // Prices are compared with the first line kept for this service, not with
                        // the line that came just before.
                        if (_servicos.CurrentObject.ValorServico == ((ServicoOS) _hash[_servicos.CurrentObject.Servico.AutoID]).ValorServico)
                        {
                            qtd = (decimal)listaservicosquantidades[_servicos.CurrentObject.Servico.AutoID];
                            qtd = qtd + _servicos.CurrentObject.Quantidade;
                            listaservicosquantidades[_servicos.CurrentObject.Servico.AutoID] = qtd;
                            RegistrarQtdOS(_qtdporos, _servicos.CurrentObject.OS.AutoID, _servicos.CurrentObject.Servico.AutoID, _servicos.CurrentObject.Quantidade);
                        }
                        else
                        {
                            // A price that differs from the first kept line makes the whole OS not
                            // billable. Quantities that this OS already added to other services
                            // are taken back out.
                            RetirarQtdOS(_qtdporos, _servicos.CurrentObject.OS.AutoID, listaservicosquantidades);
                            listaOSnaofaturaveis.Add(_servicos.CurrentObject.OS.AutoID, null);
                            listaOSfaturaveis.Remove(_servicos.CurrentObject.OS.AutoID);
                        }


                    }
                }
                // After this step every line that has been read has OS and Servico set to null, so
                // callers must not read those references from the collection afterwards.
                _servicos.CurrentObject.OS = null;
                _servicos.CurrentObject.Servico = null;
                _servicos.MoveNext();
            }
            // The cursor goes back to the first line so that the caller can walk the same set
            // again. An empty set is left as it is.
            if (_servicos.ObjectsCount > 0)
                _servicos.MoveFirst();

            return _hash;
        }

        /// <summary>
        /// Keeps a two-level table: OS key to a Hashtable of service key to quantity. The inner
        /// table is created on first use. For example, adding 2 and then 3 for the same OS and
        /// service stores 5.
        /// </summary>
        internal static void RegistrarQtdOS(Hashtable _qtdporos, object _os, object _servico, decimal _quantidade)
        {
            Hashtable _porservico = (Hashtable)_qtdporos[_os];
            if (_porservico == null)
            {
                _porservico = new Hashtable();
                _qtdporos[_os] = _porservico;
            }
            _porservico[_servico] = (_porservico.ContainsKey(_servico) ? (decimal)_porservico[_servico] : 0) + _quantidade;
        }

        /// <summary>
        /// Subtracts each quantity that the OS registered from the matching service total in
        /// _quantidades. An OS with nothing registered changes nothing. Every key that
        /// RegistrarQtdOS stored for an OS was also placed in listaservicosquantidades, so the
        /// decimal unboxing finds a value.
        /// </summary>
        internal static void RetirarQtdOS(Hashtable _qtdporos, object _os, Hashtable _quantidades)
        {
            Hashtable _porservico = (Hashtable)_qtdporos[_os];
            if (_porservico != null)
                foreach (DictionaryEntry _item in _porservico)
                    _quantidades[_item.Key] = (decimal)_quantidades[_item.Key] - (decimal)_item.Value;
        }
        #endregion

        #region Calcular Valor de Outros(Ajustes Com Data Inicial Ou Data Final Extra)
        /// <summary>
        /// Sums ValorTotal of the service lines in executed, non-warranty OSs on the adjustment's
        /// contract, dated inside the adjustment's dates and the optional period, whose service has
        /// no price row in the adjustment's table. Unlike FiltroBasicoOS, it does not filter on
        /// courtesy or order number. It also casts the period bounds directly, so they must be
        /// boxed DateTime values.
        /// </summary>
        private decimal CalcularValorOutrosServicos(AjusteContratual _ajuste, object periodoinicio, object periodofim)
        {
            SolicitacoesOS _solicitacoes = new SolicitacoesOS(brabevexPb);
            _solicitacoes.FilterByContratoOS(_ajuste.Contrato);
            _solicitacoes.FilterByGarantia(false);
            _solicitacoes.FilterByStatus("E");
            _solicitacoes.FilterByDataHoraAtendimento(">=", _ajuste.Data);
            _solicitacoes.FilterByDataHoraAtendimento("<=", _ajuste.DataFinal);
            // DateTime(1,1,1) marks an empty period bound. periodofim is moved to the end of the
            // day.
            if ((DateTime)periodoinicio != new DateTime(1, 1, 1))
                _solicitacoes.FilterByDataHoraAtendimento(">=", (DateTime)periodoinicio);
            if ((DateTime)periodofim != new DateTime(1, 1, 1))
                _solicitacoes.FilterByDataHoraAtendimento("<=", Ultima_Hora((DateTime)periodofim));

            // Selects service lines through the filtered OS collection and not by loading the OSs
            // first.
            ServicosOS _servicosos = new ServicosOS(brabevexPb);
            _servicosos.FilterByOS(_solicitacoes);
            _servicosos.LoadSet();
            decimal _resultado = 0;
            foreach (ServicoOS _servicoos in _servicosos)
            {
                // ServicoNoAjuste runs a query of its own for each service line.
                if (!ServicoNoAjuste(_servicoos, _ajuste))
                    _resultado = _resultado + _servicoos.ValorTotal;
            }
            return _resultado;

        }
        #endregion

        /// <summary>
        /// Appends every row of dt1 to dt2 through ImportRow, keeping the order of the rows.
        /// </summary>
        private void CopiarLinhas(DataTable dt1, DataTable dt2)
        {
            foreach (DataRow _linha in dt1.Rows)
            {
                dt2.ImportRow(_linha);
            }
        }

        #region Filtro Básico de relatórios para filtrar Solicitações de OSs
        /// <summary>
        /// Applies the shared OS filters: the optional period, the adjustment's date range, the
        /// contract, status "E" and no courtesy. Convert.ToDateTime turns a null bound into
        /// DateTime.MinValue, which is 1/1/1, so a null bound counts as empty.
        /// </summary>
        public void FiltroBasicoOS(SolicitacoesOS _solicitacoes, object periodoinicio, object periodofim, AjusteContratual _ajuste, bool faturada)
        {
            if (Convert.ToDateTime(periodoinicio) != new DateTime(1, 1, 1))
                _solicitacoes.FilterByDataHoraAtendimento(">=", Convert.ToDateTime(periodoinicio));

            if (Convert.ToDateTime(periodofim) != new DateTime(1, 1, 1))
                _solicitacoes.FilterByDataHoraAtendimento("<=", Ultima_Hora(Convert.ToDateTime(periodofim)));

            // The adjustment dates are always applied, so the period can only narrow the range
            // inside the adjustment, never widen it.
            _solicitacoes.FilterByDataHoraAtendimento(">=", _ajuste.Data);
            _solicitacoes.FilterByDataHoraAtendimento("<=", _ajuste.DataFinal);
            _solicitacoes.FilterByContratoOS(_ajuste.Contrato);
            _solicitacoes.FilterByStatus("E");
            _solicitacoes.FilterByCortesia(false);
            
            // When faturada is false, only OSs with no order number are kept. When it is true, the
            // order number is not filtered.
            if (!faturada)
                _solicitacoes.FilterByNumeroPedido("=", null);
        }
        #endregion

		#region Funcoes privadas de MontarRelatórios

        /// <summary>
        /// Builds the OS billing DataSet for the current company: TABELA_RESULT is added first,
        /// then TABELA_OS. The period bounds must be boxed DateTime values and idcliente a boxed
        /// int, because they are unboxed directly. A client id of 0 means all clients.
        /// </summary>
        public DataSet MontarFaturamentoOS(string Mostrar, object periodoinicio, object periodofim, object idcliente)
        {
            //Cria o DataSet e as tabelas
            DataSet ds = new DataSet();
            //Solicitacaos de OS
            SolicitacoesOS _solicitacoes = new SolicitacoesOS(brabevexPb);

            //Cria as tabelas
            DataTable _resultprincipal = new DataTable(DefinicaoTabelas.TABELA_OS);
            DataTable _resultado = new DataTable(DefinicaoTabelas.TABELA_RESULT);

            //Cria as colunas da tabela
            _resultprincipal.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            // Columns added without a type are String columns, so the values stored in them below
            // are kept as text.
            _resultprincipal.Columns.Add(DefinicaoTabelas.COLUNA_CLIENTE);
            _resultprincipal.Columns.Add("ValorServicos");
            _resultprincipal.Columns.Add("ValorProdutos");
            _resultprincipal.Columns.Add("ValorAdicional");
            _resultprincipal.Columns.Add("ValorDescontos");
            _resultprincipal.Columns.Add("ValorTotal");
            _resultprincipal.Columns.Add(DefinicaoTabelas.COLUNA_AJUSTE);

            //Cria as colunas da tabela
            _resultado.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            _resultado.Columns.Add(DefinicaoTabelas.COLUNA_CLIENTE);
           

            _resultado.Columns.Add(DefinicaoTabelas.COLUNA_AJUSTE);
            _resultado.Columns.Add("ValorTotalOS", System.Type.GetType("System.Decimal"));//ddefini o tipo para poder somar a coluna posteriormente
            _resultado.Columns.Add("ValorTotalContrato");
            _resultado.Columns.Add("ValorAdicional");
            _resultado.Columns.Add("ValorDescontos");
            _resultado.Columns.Add("TotalProdutos");

            Cliente _cliente;

            DataRow linharesult;
            DataRow _contratorow;

            //Filtro do cliente
            if ((int)idcliente != 0)
            {
                _cliente = new Cliente(brabevexPb);
                _cliente.Load(idcliente);
                _solicitacoes.FilterByClienteOS(_cliente);
            }

            ///Busca item por período
            if ((DateTime)periodoinicio != new DateTime(1, 1, 1))
                _solicitacoes.FilterByDataHoraAtendimento(">=", (DateTime)periodoinicio);
            // The end bound goes through ControleDatas.HoraMaximaDia so that OSs attended later on
            // the same final day are still included.
            if ((DateTime)periodofim != new DateTime(1, 1, 1))
                _solicitacoes.FilterByDataHoraAtendimento("<=", ControleDatas.HoraMaximaDia((Convert.ToDateTime(periodofim))));


            //Outros filtros
            _solicitacoes.FilterByCortesia(false);
            _solicitacoes.FilterByStatus("E");
            // Only executed, non-courtesy OSs that have no order number yet are listed.
            _solicitacoes.FilterByNumeroPedido("=", null);
            //Ordenação
            _solicitacoes.SortByDataHoraAtendimento();


            Empresa fAutoID_Empresa = new Empresa(brabevexPb);
            // The company key is read from the session's custom Hashtable under "EmpresaCorrente".
            // The session value must hold that key, or ToString on the missing entry throws.
            fAutoID_Empresa.LoadByEKey(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
            _solicitacoes.FilterByFiltroEmpresa(fAutoID_Empresa);

            //Executa a busca
            _solicitacoes.LoadSet();


            //Verifica se terá algum registro, caso tenha adiciona a primeira linha que é a da contagem
            if (!_solicitacoes.IsAfterLast)
            {
                // TABELA_RESULT gets a single empty row, and only when at least one OS was found.
                // No OS rows go into it.
                _contratorow = _resultado.NewRow();
                _resultado.Rows.Add(_contratorow);
            }
            //Percorre todos com ajuste e sem ajuste
            foreach (SolicitacaoOS os in _solicitacoes)
            {
              


                // Each OS becomes one TABELA_OS row in attendance order. ValorTotal takes
                // ValorResidual, and COLUNA_AJUSTE is not set.
                linharesult = _resultprincipal.NewRow();
                linharesult.BeginEdit();
                linharesult[DefinicaoTabelas.COLUNA_CODIGO] = os.AutoID;
                linharesult[DefinicaoTabelas.COLUNA_CLIENTE] = os.ClienteOS.PsFormat();
                linharesult["ValorServicos"] = os.ValorTotalServicos;
                linharesult["ValorProdutos"] = os.ValorTotalMaterial;
                linharesult["ValorAdicional"] = os.ValorAdicional;
                linharesult["ValorDescontos"] = os.Desconto;
                linharesult["ValorTotal"] = os.ValorResidual;

                linharesult.EndEdit();
                _resultprincipal.Rows.Add(linharesult);
            }

            ds.Tables.Add(_resultado);
            ds.Tables.Add(_resultprincipal);
            
            return ds;
        }
        #endregion
        /// <summary>
        /// Builds a DataSet with one TABELA_RESULT table, holding one row per measurement schedule
        /// that matches the optional date filters. Each pair of bounds is applied only when it is
        /// not 1/1/1, and every bound must be a boxed DateTime.
        /// </summary>
        public DataSet  MontarCronogramaMedicao(object parFechamentoInicio, object parFechamentoFim,
            object parPagamentoInicio, object parPagamentoFim,
            object parDataInicio, object parDataFim,
            object parEncerrada)
        {
            DataSet ds = new DataSet();
            DataTable _resultado = new DataTable(DefinicaoTabelas.TABELA_RESULT);
            DataRow linharesult;
           
            CronogramasMedicoes _cronograma = new CronogramasMedicoes(brabevexPb);
            
            // Data Limite de fechamento
            if ((DateTime)parFechamentoInicio != new DateTime(1, 1, 1))
                _cronograma.FilterByDataLimiteFechamento(">=", (DateTime)parFechamentoInicio);
            // The two bounds are independent, so setting just one gives an open-ended range.
            if ((DateTime)parFechamentoFim != new DateTime(1, 1, 1))
                _cronograma.FilterByDataLimiteFechamento("<=", (DateTime)parFechamentoFim);

            // Data de pagamento do cliente
            if ((DateTime)parPagamentoInicio != new DateTime(1, 1, 1))
                _cronograma.FilterByDataVencimentoCliente(">=", (DateTime)parPagamentoInicio);
            if ((DateTime)parPagamentoFim != new DateTime(1, 1, 1))
                _cronograma.FilterByDataVencimentoCliente("<=", (DateTime)parPagamentoFim);

            // Data de início e fim
            if ((DateTime)parDataInicio != new DateTime(1, 1, 1))
                _cronograma.FilterByDataInicio((DateTime)parDataInicio);
            if ((DateTime)parDataFim != new DateTime(1, 1, 1))
                _cronograma.FilterByDataFim((DateTime)parDataFim);

            _cronograma.LoadSet();
         
            // The columns are added after the load and are untyped, so each date is stored as
            // text.
            _resultado.Columns.Add("DataLimite");
            _resultado.Columns.Add("DataFechamento");
            _resultado.Columns.Add("PeriodoInicio");
            _resultado.Columns.Add("PeriodoFim");

            foreach (CronogramaMedicao _medicao in _cronograma)
            {
                linharesult = _resultado.NewRow();
                linharesult.BeginEdit();
                linharesult["DataLimite"] = _medicao.DataLimiteFechamento;
                // DataFechamento receives the client's due date, DataVencimentoCliente, and not
                // the closing limit.
                linharesult["DataFechamento"] = _medicao.DataVencimentoCliente;
                linharesult["PeriodoFim"] = _medicao.DataFim;
                linharesult["PeriodoInicio"] = _medicao.DataInicio;
                linharesult.EndEdit();

                _resultado.Rows.Add(linharesult);
                
            }

            // An empty schedule set still returns the table with its four columns and no rows.
            ds.Tables.Add(_resultado);
            return ds;
        }
	}
}
