/*
 * Builds the closing report as a DataSet holding one table named "Result", taking account balances
 * from a trial-balance query for the given date and company scope. Gerar picks between two
 * layouts. When the skeleton carries a serialized operand graph, it computes graph values and
 * writes one keyed row per root operand. Otherwise it walks the stored report fields in sequence
 * order, computes each field from account balances and earlier fields, and formats fixed-column
 * text lines. Field results are shared through a Hashtable keyed by sequence, so later fields can
 * use earlier ones. ValorConclusivo is filled only by the graph path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using Brabevex.Server;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using Brabevex.Server.Persistence.Oql;
using Brabevex;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn;
using System.Xml.Serialization;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    public class GeradorRelatorioFechamento : BrabevexControlSv
    {
        private EsqueletoRelatorioContabil esqueletoRelatorio;
        private DateTime data;
        private string escopoEmpresas;

        /// <summary>
        /// Set by GerarNovo from a vertex flagged AgrupadorValorConclusivo; when several are
        /// flagged, the last one visited wins. It stays 0 after GerarAntigo or when no vertex is
        /// flagged.
        /// </summary>
        private decimal _valorConclusivo = 0;

        public decimal ValorConclusivo
        {
            get { return _valorConclusivo; }
        }
        /// <summary>
        /// Forwarded only by GerarNovo; the older path calls the balance query without it.
        /// </summary>
        private bool ignorarEncerramentoExercicioData;

        public GeradorRelatorioFechamento(BrabevexPersistenceBroker brabevexPb, EsqueletoRelatorioContabil esqueletoRelatorio, DateTime data, string escopoEmpresas, bool ignorarEncerramentoExercicioData)
            : base(brabevexPb)
        {
            this.escopoEmpresas = escopoEmpresas;
            this.esqueletoRelatorio = esqueletoRelatorio;
            this.data = data;
            this.ignorarEncerramentoExercicioData = ignorarEncerramentoExercicioData;
        }

        /// <summary>
        /// A null or empty GrafoSerializado selects the older field-based layout.
        /// </summary>
        public DataSet Gerar()
        {
            if (esqueletoRelatorio.GrafoSerializado != null && esqueletoRelatorio.GrafoSerializado != String.Empty)
                return GerarNovo();

            return GerarAntigo();
        }

        private DataSet GerarNovo()
        {
            GrafoOperandos grafo = GrafoOperandos.Desserializar(esqueletoRelatorio.GrafoSerializado);

            DataTable dados = new DataTable("Result");
            dados.Columns.Add("Identificador", typeof(int));
            dados.Columns.Add("Descricao", typeof(string));
            dados.Columns.Add("Valor1", typeof(decimal));
            dados.Columns.Add("Valor2", typeof(decimal));
            dados.Columns.Add("Nivel", typeof(int));
            dados.Columns.Add("MostrarValor1", typeof(bool));
            dados.Columns.Add("MostrarValor2", typeof(bool));

            // The key on Identificador lets Rows.Find locate a sibling's row later. Adding two
            // rows with the same Identificador throws a ConstraintException.
            dados.PrimaryKey = new DataColumn[] { dados.Columns["Identificador"] };

            // Esse dataTable é utilizado pela função ObterSaldoConta no case das contas do tipo OperandoConta
            DataTable dtBalancete = null;

            // When data is DateTime.MinValue, no balance query runs and every account value
            // resolves to 0. Otherwise the balances cover SqlDates.EmptyDate through data.
            if (data > DateTime.MinValue)
                dtBalancete = new ControleBalancete(brabevexPb).ObterDadosBalancete(((DateTime)SqlDates.EmptyDate), data, null, -1, "E", String.Empty, escopoEmpresas, ignorarEncerramentoExercicioData).Tables[0];

            // Calcula o valor das folhas da hierarquia
            foreach (VerticeOperando vertice in grafo)
            {
                // Account leaves get their balance and are flagged Concluido before
                // CalcularVertices fills the intermediate vertices.
                if (vertice.Operando is ContaOperando)
                {
                    vertice.Valor = ObterSaldoConta(dtBalancete, ((ContaOperando)vertice.Operando).Estrutura);
                    vertice.Concluido = true;
                }
            }

            // Calcula o valor dos vértices intermediários
            grafo.CalcularVertices();

            // Junta os operandos irmãos e realiza a soma dos valores dos vértices
            foreach (VerticeOperando vertice in grafo)
            {
                // Only rooted vertices produce output. A root with no OperandoIrmao adds a row
                // with Valor2 set to 0. A root with a sibling adds its value into that sibling's
                // Valor2; for example, dependents of 100 and 50 leave Valor2 at 150. The sibling
                // must be visited earlier so that its row already exists.
                if (grafo.VerticeEnraizado(vertice)) // Informa que o maior operando (referente ao 1o nivel) está sendo processado
                {
                    if (vertice.Operando.OperandoIrmao == null)
                    {
                        dados.Rows.Add
                        (
                            vertice.Operando.Identificador,
                            vertice.Descricao,
                            vertice.Valor,
                            0,
                            vertice.Operando.Nivel,
                            vertice.Operando.MostrarValor1,
                            vertice.Operando.MostrarValor2
                        );
                    }
                    else // Somente dependentes
                    {
                        DataRow procurado = dados.Rows.Find(vertice.Operando.OperandoIrmao.Identificador);
                        procurado["Valor2"] = vertice.Valor + (decimal)procurado["Valor2"];
                    }
                }

                // This check runs for every vertex, not only for roots.
                if (vertice.Operando.AgrupadorValorConclusivo)
                    _valorConclusivo = vertice.Valor;
            }

            DataSet dsFinal = new DataSet();
            dsFinal.Tables.Add(dados);
            return dsFinal;
        }

        /// <summary>
        /// Fields are loaded in ascending Sequencia, so a field can use another field's result only
        /// if that field came earlier. Here the balance query covers only data to data.
        /// </summary>
        private DataSet GerarAntigo()
        {
            CamposRelatoriosContabeis camposRelatorio = new CamposRelatoriosContabeis(brabevexPb);
            camposRelatorio.FilterByRelatorio(esqueletoRelatorio);
            camposRelatorio.SortBySequencia(false, (short)OqlSortOrder.Asc);
            camposRelatorio.LoadSet();

            DataTable dtDados = new DataTable("Result");
            dtDados.Columns.Add("Descricao", Type.GetType("System.String"));
            dtDados.Columns.Add("Valor1", Type.GetType("System.Decimal"));
            dtDados.Columns.Add("Valor2", Type.GetType("System.Decimal"));

            DataTable dtBalancete = null;

            if (data > DateTime.MinValue)
                dtBalancete = new ControleBalancete(brabevexPb).ObterDadosBalancete(data, data, null, -1, "E", String.Empty, escopoEmpresas).Tables[0];

            Hashtable hashSaldos = new Hashtable();
            foreach (CampoRelatorioContabil campo in camposRelatorio)
            {
                StringBuilder descricao = new StringBuilder();
                // The description is indented by PosicaoDescricao spaces.
                descricao.Append(' ', campo.PosicaoDescricao).Append(campo.Descricao);

                DataRow linhaDados = dtDados.NewRow();

                // Fields without ImprimirValor get only a description, leave Valor1 as DBNull and
                // are never stored in hashSaldos, so any reference to them reads 0.
                if (campo.ImprimirValor)
                {
                    decimal valor = CalcularValorCampo(campo, dtBalancete, hashSaldos);
                    SalvarResultadoCampo(hashSaldos, campo, valor);

                    linhaDados["Valor1"] = valor;
                    string sValor = valor.ToString("N");
                    StringBuilder sb = new StringBuilder();
                    // Right-aligns the "N"-formatted value in 14 characters. For example,
                    // "1,234.50" has 8 characters, so it gets 6 leading spaces; the separators
                    // depend on the current culture.
                    int resto = 14 - sValor.Length;
                    sb.Insert(0, " ", resto);
                    sb.Insert(resto, sValor);
                    sValor = sb.ToString();
                    // A short description is padded out to PosicaoValor before the value is
                    // appended. Otherwise the value overwrites from PosicaoValor, removing at most
                    // its own length: with a 20-character description, PosicaoValor 10 and a
                    // 14-character value, 10 characters are removed and 14 inserted, giving a
                    // length of 24.
                    if (campo.PosicaoValor > descricao.Length)
                        descricao.Append(' ', campo.PosicaoValor - descricao.Length).Append(sValor);
                    else
                    {
                        descricao.Remove(campo.PosicaoValor, (Math.Min(sValor.Length, (descricao.Length - campo.PosicaoValor))));
                        descricao.Insert(campo.PosicaoValor, sValor);
                    }
                }

                linhaDados["Descricao"] = descricao;
                dtDados.Rows.Add(linhaDados);
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(dtDados);
            return ds;
        }

        public DataSet GerarPrevisualizacao()
        {
            return Gerar();
        }

        /// <summary>
        /// Operands in sequence order are folded left onto an accumulator that starts at 0. For
        /// example, +A(100), -B(30), /C(0) gives 100, then 70, and the division is skipped, so the
        /// result is 70. An operand with neither an account nor a field contributes 0, and
        /// operators outside these four cases are ignored.
        /// </summary>
        private decimal CalcularValorCampo(CampoRelatorioContabil campo, DataTable dtBalancete, Hashtable hashSaldos)
        {
            OperandosTotalizacoesRelatoriosCt operandos = new OperandosTotalizacoesRelatoriosCt(brabevexPb);
            operandos.FilterByCampoTotalizador(campo);
            operandos.SortBySequencia();
            operandos.LoadSet();

            decimal valor = 0;
            foreach (OperandoTotalizacaoRelatorioCt operando in operandos)
            {
                decimal valorOperando = 0;

                if (operando.ContaOperando != null)
                {
                    valorOperando = ObterSaldoConta(dtBalancete, operando.ContaOperando);
                }
                else if (operando.CampoOperando != null)
                    valorOperando = ObterResultadoCampo(hashSaldos, operando.CampoOperando);

                switch (operando.Operador)
                {
                    case Calculadora.Divisao:
                        {
                            if (valorOperando != 0)
                                valor = valor / valorOperando;
                            break;
                        }
                    case Calculadora.Adicao: valor = valor + valorOperando; break;
                    case Calculadora.Subtracao: valor = valor - valorOperando; break;
                    case Calculadora.Multiplicacao: valor = valor * valorOperando; break;
                }
            }

            return valor;
        }

        private decimal ObterResultadoCampo(Hashtable hashSaldos, CampoRelatorioContabil campo)
        {
            // A missing key, meaning a field not yet computed or never printed, yields 0.
            object obj = hashSaldos[campo.Sequencia.ToString()];

            if (obj == null)
                return 0;

            return Convert.ToDecimal(obj);
        }

        /// <summary>
        /// Matches rows by IdConta equal to the account's AutoId and reads SaldoAtual from the
        /// first match. A missing table, no match or DBNull gives 0.
        /// </summary>
        private decimal ObterSaldoConta(DataTable dtBalancete, Conta conta)
        {
            decimal saldo = 0;
            if (dtBalancete != null && dtBalancete.Rows.Count > 0)
            {
                DataRow[] rows = dtBalancete.Select("IdConta=" + conta.AutoId);
                if (rows != null && rows.Length > 0)
                {
                    object obj = rows[0]["SaldoAtual"];
                    if (obj != null && obj != DBNull.Value)
                        saldo = Convert.ToDecimal(obj);
                }
            }
            return saldo;
        }

        private decimal ObterSaldoConta(DataTable dtBalancete, string estrutura)
        {
            decimal saldo = 0;
            if (dtBalancete != null && dtBalancete.Rows.Count > 0)
            {
                // Single quotes are doubled so the structure forms a valid string literal in the
                // Select filter, and a null structure is matched as an empty string.
                DataRow[] rows = dtBalancete.Select(String.Format("{0} = '{1}'", "Estrutura", (estrutura ?? String.Empty).Replace("'", "''")));
                if (rows != null && rows.Length > 0)
                {
                    object obj = rows[0]["SaldoAtual"];
                    if (obj != null && obj != DBNull.Value)
                        saldo = Convert.ToDecimal(obj);
                }
            }
            return saldo;
        }

        private void SalvarResultadoCampo(Hashtable hashSaldos, CampoRelatorioContabil campo, decimal resultado)
        {
            // Hashtable.Add throws an ArgumentException if two printed fields share the same
            // Sequencia.
            hashSaldos.Add(campo.Sequencia.ToString(), resultado);
        }
    }
}
