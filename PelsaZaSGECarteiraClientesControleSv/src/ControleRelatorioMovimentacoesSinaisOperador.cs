/*
 * Builds a report of sinal records per operator for the current company and current development. A
 * first query finds the operators whose user registered at least one record with a contracted
 * proposal in the chosen period and payment method. For each operator a second query loads those
 * records; each one becomes a row with the sale values of its proposal and its prorated amount in
 * one payment column, and rows for the same unit are merged. The payment and end-time filters are
 * kept in fields between the public call and the per-operator step, and per-operator distinct-unit
 * counts are kept in a hashtable that the merge step reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using Brabevex.App.Entities;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleRelatorioMovimentacoesSinaisOperador : BrabevexControlSv
    {
        private const string OPERADOR_ID = "OperadorId";
        private const string OPERADOR_NOME = "Operador";
        private const string QUANTIDADE_LOTES = "QuantidadeLotes";
        private const string VALOR_VENDA = "ValorVenda";
        private const string VALOR_ENTRADA = "ValorEntrada";
        private const string VALOR_INTERMEDIACAO = "ValorIntermediacao";
        private const string ESPECIE = "Especie";
        private const string CHEQUE_AV = "ChequeAVista";
        private const string CHEQUE_AP = "ChequeAPrazo";
        private const string CARTAO_C = "CartaoCredito";
        private const string CARTAO_D = "CartaoDebito";
        private const string BOLETO = "Boleto";
        private const string PROMISSORIA = "Promissoria";
        private const string OUTROS = "Outros";
        private const string CODIGO_UNIDADE = "CodigoUnidade";
        
        private DataTable dtable = new DataTable();
        /// <summary>
        /// Maps operator code to the number of distinct units among that operator's records;
        /// written before that operator's rows are merged, and read there for QuantidadeLotes.
        /// </summary>
        private Hashtable hashTotalUnidadePorOperador = new Hashtable();
        /// <summary>
        /// Copied from the public call so the per-operator query repeats the payment filter;
        /// horaFinalFiltro only decides whether the end bound is inclusive.
        /// </summary>
        private string meioPagamentoFiltro;
        private string horaFinalFiltro;

        public ControleRelatorioMovimentacoesSinaisOperador(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {

        }

        /// <summary>
        /// An operator with AutoId zero or less means all operators, an empty payment method means
        /// any, and DateTime.MinValue leaves that end of the period open.
        /// </summary>
        public DataSet ObterDadosMovimentacoesSinaisOperador(Responsavel operador, string meioPagamento,
                                                         DateTime dataInicialRegistro, string horaInicialRegistro, 
                                                         DateTime dataFinalRegistro, string horaFinalRegistro)
        {
            Responsaveis operadores = ObterOperadores(operador, meioPagamento, dataInicialRegistro, horaInicialRegistro, dataFinalRegistro, horaFinalRegistro);
            // ObterOperadores adjusted only its own copies of the dates, since DateTime is passed
            // by value, so the time of day is merged in again here for the per-operator queries.
            if (dataInicialRegistro > DateTime.MinValue && !string.IsNullOrEmpty(horaInicialRegistro))
                dataInicialRegistro = new ManipuladorData(dataInicialRegistro).InserirHora(horaInicialRegistro);
            if (dataFinalRegistro > DateTime.MinValue && !string.IsNullOrEmpty(horaFinalRegistro))
                dataFinalRegistro = new ManipuladorData(dataFinalRegistro).InserirHora(horaFinalRegistro);
            meioPagamentoFiltro = meioPagamento;
            horaFinalFiltro = horaFinalRegistro;

            // A fresh schema on each call; rows reach it only through TotalizarListRow.
            dtable = DefinirEsquemaMovimentacoesSinaisOperador();

            foreach (Responsavel responsavel in operadores)
            {
                PreencherMovimentacoesSinaisOperador(responsavel, dataInicialRegistro, dataFinalRegistro);
            }

            DataSet result = new DataSet();
            result.Tables.Add(dtable);
            
            return result;
        }

        /// <summary>
        /// Builds one query over operators: each operator's user is inner-joined on its code to the
        /// user that registered the records, and the records are limited by the unit and
        /// contracted-proposal collections, so only operators with at least one matching record
        /// load.
        /// </summary>
        private Responsaveis ObterOperadores(Responsavel operador, string meioPagamento,
                                                         DateTime dataInicialRegistro, string horaInicialRegistro,
                                                         DateTime dataFinalRegistro, string horaFinalRegistro)
        {
            Responsaveis operadores = new Responsaveis(brabevexPb);
            BrabevexUsers usuario = new BrabevexUsers(brabevexPb);
            SinaisUnidadesEmpreendimentos sinais = new SinaisUnidadesEmpreendimentos(brabevexPb);
            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(brabevexPb);
            PropostasVendasUnidades propostas = new PropostasVendasUnidades(brabevexPb);

            operadores.FilterByUsuario(usuario);
            usuario.BrabevexFilterBy(
                    null,
                    Brabevex.App.Entities.BrabevexUser.Code_Name,
                    "=",
                    BRABEVEX_JOIN_TYPE.BRABEVEX_INNER,
                     sinais,
                     BrabevexPersistentObject.BrabevexRgUs_Name,
                     null
                     );
            sinais.FilterByUnidade(unidades);
            sinais.FilterByPropostaContratada(propostas);

            if (operador.AutoId > 0)
                operadores.FilterByAutoId(operador.AutoId);

            if (meioPagamento != string.Empty)
                sinais.FilterByMeioPagamento(meioPagamento);
            
            // The start bound is inclusive. With an end time the end bound is that moment,
            // inclusive; otherwise it is one day after the end date, exclusive, so an end date at
            // midnight covers that whole day.
            if (dataInicialRegistro > DateTime.MinValue)
            {
                if (!string.IsNullOrEmpty(horaInicialRegistro))
                {
                    dataInicialRegistro = new ManipuladorData(dataInicialRegistro).InserirHora(horaInicialRegistro);
                }

                sinais.FilterByBrabevexRgDt(">=", dataInicialRegistro);
            }

            if (dataFinalRegistro > DateTime.MinValue)
            {
                if (!string.IsNullOrEmpty(horaFinalRegistro))
                {
                    dataFinalRegistro = new ManipuladorData(dataFinalRegistro).InserirHora(horaFinalRegistro);
                    sinais.FilterByBrabevexRgDt("<=", dataFinalRegistro);
                }
                else
                {
                    sinais.FilterByBrabevexRgDt("<", dataFinalRegistro.AddDays(1));
                }

            }

            // Units are limited to the current company's code and to the development set as
            // current in the portfolio configuration.
            unidades.FilterByFiltroEmpresa(new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo);
            unidades.FilterByEmpreendimento(new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true).EmpreendimentoCorrente);
           
            operadores.LoadSet("", false, 0, false, true);

            return operadores;
        }

        private DataTable DefinirEsquemaMovimentacoesSinaisOperador()
        {
            DataTable dt = new DataTable("Result");
            dt.Columns.Add(OPERADOR_ID, typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add(OPERADOR_NOME, typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add(QUANTIDADE_LOTES, typeof(int)).DefaultValue = 0;
            dt.Columns.Add(VALOR_VENDA, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(VALOR_ENTRADA, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(VALOR_INTERMEDIACAO, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(ESPECIE, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(CHEQUE_AV, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(CHEQUE_AP, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(CARTAO_D, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(CARTAO_C, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(BOLETO, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(PROMISSORIA, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(OUTROS, typeof(decimal)).DefaultValue = (decimal)0;
            dt.Columns.Add(CODIGO_UNIDADE, typeof(string)).DefaultValue = string.Empty;
            return dt;
        }

        /// <summary>
        /// Loads the user behind the operator, whose code and name go into every row, then queries
        /// that user's records under the same unit restrictions as the operator query.
        /// </summary>
        private void PreencherMovimentacoesSinaisOperador(Responsavel responsavel, DateTime dataInicial, DateTime dataFinal)
        {
            BrabevexUser usuario = new BrabevexUser(brabevexPb);
            usuario.Load(responsavel.GetSProperty(Responsavel.Usuario_Name));
            object idOperador = usuario.GetSProperty(BrabevexUser.Code_Name);
            object nomeOperador = usuario.GetSProperty(BrabevexUser.Name_Name);
            
            SinaisUnidadesEmpreendimentos sinaisUnidades = new SinaisUnidadesEmpreendimentos(brabevexPb);
            // Records are matched on the user that registered them, the same link the operator
            // query joins on.
            sinaisUnidades.FilterByBrabevexRgUs(usuario.Code);
            sinaisUnidades.FilterByPropostaContratada(new PropostasVendasUnidades(brabevexPb));
            if (meioPagamentoFiltro != string.Empty)
                sinaisUnidades.FilterByMeioPagamento(meioPagamentoFiltro);
            // This query repeats the period, payment method and contracted proposal filters of the
            // operator query, with the dates as adjusted by the caller.
            if (dataInicial > DateTime.MinValue)
                sinaisUnidades.FilterByBrabevexRgDt(">=", dataInicial);
            if (dataFinal > DateTime.MinValue)
            {
                // With an end time the bound is that exact moment; otherwise it is below the next
                // midnight, as in the operator query.
                if (!string.IsNullOrEmpty(horaFinalFiltro))
                    sinaisUnidades.FilterByBrabevexRgDt("<=", dataFinal);
                else
                    sinaisUnidades.FilterByBrabevexRgDt("<", dataFinal.AddDays(1));
            }

            UnidadesEmpreendimento unidades = new UnidadesEmpreendimento(brabevexPb);
            unidades.FilterByFiltroEmpresa(new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo);
            unidades.FilterByEmpreendimento(new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true).EmpreendimentoCorrente);
            sinaisUnidades.FilterByUnidade(unidades);
            sinaisUnidades.LoadSet();

            List<DataRow> listRow = new List<DataRow>();
            List<string> listCodigoUnidades = new List<string>();
            foreach (SinalUnidadeEmpreendimento sinal in sinaisUnidades)
            {
                // Each record loads its unit separately to read the unit code, which together with
                // the operator code is the merge key.
                UnidadeEmpreendimento un = new UnidadeEmpreendimento(this.brabevexPb);
                un.Load(sinal.GetSProperty(SinalUnidadeEmpreendimento.Unidade_Name));

                // NewRow applies the schema defaults, so every payment column is zero until
                // PreencherValorSinal fills one; the row is not added to the table here.
                DataRow dr = dtable.NewRow();
                dr[CODIGO_UNIDADE] = un.Codigo;
                dr[OPERADOR_ID] = idOperador;
                dr[OPERADOR_NOME] = nomeOperador;

                PropostaVendaUnidade proposta = new PropostaVendaUnidade(this.brabevexPb);
                object idProposta = sinal.GetSProperty(SinalUnidadeEmpreendimento.PropostaContratada_Name);

                // Intermediation is the sinal value minus the development commission, and Entrada
                // is that commission: a sinal of 1000 with a commission of 300 gives 700 and 300.
                // A record whose proposal does not exist gets zero in all three.
                if (proposta.Exists(idProposta))
                {
                    proposta.Load(idProposta);
                    dr[VALOR_VENDA] = proposta.ValorTotalUnidades;
                    dr[VALOR_INTERMEDIACAO] = proposta.ValorSinal - proposta.ComissaoEmpreendimento;
                    dr[VALOR_ENTRADA] = proposta.ComissaoEmpreendimento;
                }
                else
                {
                    dr[VALOR_VENDA] = 0;
                    dr[VALOR_INTERMEDIACAO] = 0;
                    dr[VALOR_ENTRADA] = 0;
                }

                // At most one payment column is filled per record; codes or card types that match
                // no other branch go to Outros.
                PreencherValorSinal(dr, sinal);
                listRow.Add(dr);

                // Contar total de unidades
                if (!listCodigoUnidades.Contains(un.Codigo))
                {
                    listCodigoUnidades.Add(un.Codigo);
                }
            }
            // Counts distinct unit codes over all the operator's records: records on units A, A
            // and B give 2.
            hashTotalUnidadePorOperador.Add(idOperador, listCodigoUnidades.Count);
     
            TotalizarListRow(listRow);
        }

        /// <summary>
        /// Cheques are split by comparing the document date with the cheque due date: on or after
        /// it goes to ChequeAVista, before it to ChequeAPrazo.
        /// </summary>
        private void PreencherValorSinal(DataRow dr, SinalUnidadeEmpreendimento sinal)
        {
            decimal valorRateado = sinal.ValorRateado;
            if (sinal.MeioPagamento == "DN")
                dr[ESPECIE] = valorRateado;
            else if (sinal.MeioPagamento == "CH" && sinal.Documento.Data >= sinal.Documento.DataVencimentoCheque)
                dr[CHEQUE_AV] = valorRateado;
            else if (sinal.MeioPagamento == "CH" && sinal.Documento.Data < sinal.Documento.DataVencimentoCheque)
                dr[CHEQUE_AP] = valorRateado;
            else if (sinal.MeioPagamento == "CT" && sinal.Documento.TipoCartao == "D")
                dr[CARTAO_D] = valorRateado;
            else if (sinal.MeioPagamento == "CT" && sinal.Documento.TipoCartao == "C")
                dr[CARTAO_C] = valorRateado;
            else if (sinal.MeioPagamento == "BL")
                dr[BOLETO] = valorRateado;
            else if (sinal.MeioPagamento == "PR")
                dr[PROMISSORIA] = valorRateado;
            else
                dr[OUTROS] = valorRateado;
        }

        /// <summary>
        /// Merges rows by operator code and unit code joined with a hyphen. The first row for a key
        /// is kept and gets the operator's distinct-unit count; later rows only add their payment
        /// columns into it, so sale, entry and intermediation keep the first record's values. Two
        /// records on unit A with Especie 100 and ChequeAVista 50 give one row holding both
        /// amounts. Kept rows enter the table in Hashtable order, which is unspecified.
        /// </summary>
        private void TotalizarListRow(List<DataRow> listRow)
        {
            Hashtable hash = new Hashtable();
            foreach (DataRow dr in listRow)
            {
                object key = string.Format("{0}-{1}", dr[OPERADOR_ID], dr[CODIGO_UNIDADE]);
                if (hash.ContainsKey(key))
                {
                    DataRow acumulado = (DataRow)hash[key];
                    AcumularValorSinal(dr, acumulado);
                }
                else
                {
                    object idOperador = dr[OPERADOR_ID];
                    dr[QUANTIDADE_LOTES] = hashTotalUnidadePorOperador[idOperador];
                    hash.Add(key, dr);
                }
            }

            foreach (DictionaryEntry item in hash)
            {
                dtable.Rows.Add((DataRow)item.Value);
            }
        }

        /// <summary>
        /// Sums all eight payment columns; since each source row has at most one nonzero payment
        /// column, the other seven add zero.
        /// </summary>
        private void AcumularValorSinal(DataRow dr, DataRow acumulado)
        {
            acumulado[ESPECIE] = SomarRowSinal(dr, acumulado, ESPECIE);
            acumulado[CHEQUE_AV] = SomarRowSinal(dr, acumulado, CHEQUE_AV);
            acumulado[CHEQUE_AP] = SomarRowSinal(dr, acumulado, CHEQUE_AP);
            acumulado[CARTAO_D] = SomarRowSinal(dr, acumulado, CARTAO_D);
            acumulado[CARTAO_C] = SomarRowSinal(dr, acumulado, CARTAO_C);
            acumulado[BOLETO] = SomarRowSinal(dr, acumulado, BOLETO);
            acumulado[OUTROS] = SomarRowSinal(dr, acumulado, OUTROS);
            acumulado[PROMISSORIA] = SomarRowSinal(dr, acumulado, PROMISSORIA);
        }

        /// <summary>
        /// Reads both cells through UtilidadesSv.LerDecimal and returns their sum for the named
        /// column.
        /// </summary>
        private decimal SomarRowSinal(DataRow dr, DataRow acumulado, string coluna)
        {
            return UtilidadesSv.LerDecimal(acumulado, coluna) + UtilidadesSv.LerDecimal(dr, coluna);
        }
    }
}
