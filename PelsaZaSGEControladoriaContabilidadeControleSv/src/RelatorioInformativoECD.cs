/*
 * Collects monthly account balance lines in an in-memory DataTable and renders them as an HTML
 * report, together with the company, the fiscal year and the debit and credit totals. The
 * constructor stores the year and company, zeroes the totals and builds the eight-column schema.
 * Adicionar copies each struct into a row, and ObterDadosRelatorio reads every stored row in
 * insertion order. The totals are never derived from the added rows, so callers set them through
 * the properties before rendering. Rendering does not clear the table, so it can run more than
 * once over the same data.
 */
using System;
using System.Data;
using System.Text;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{

    #region "[ Estruturas ]"
    /// <summary>
    /// One account's figures for one period. Each field has the same name as a column created in
    /// DefinirTabela, and Adicionar copies each field into that column.
    /// </summary>
    public struct ObjetoRelatorioInformativoECD
    {
        public string MesAno;
        public string CodigoConta;
        public string EstruturaConta;
        public string Descricao;
        public decimal SaldoAnterior;
        public decimal Debitos;
        public decimal Creditos;
        public decimal SaldoAtual;
    }
    #endregion

    public class RelatorioInformativoECD
    {
        #region "[ Variáveis locais ]"
        /// <summary>
        /// These totals stay at zero unless a caller assigns them, because Adicionar never adds row
        /// amounts into them.
        /// </summary>
        private decimal _TotalDebitos;
        private decimal _TotalCreditos;
        private string _Exercicio;
        private string _Empresa;
        /// <summary>
        /// Holds the report rows. It is created once in the constructor and is only appended to
        /// after that.
        /// </summary>
        private DataTable tbRelatorio;
        #endregion

        #region "[ Propriedades ]"

        /// <summary>
        /// Obtém o valor total dos débitos dos lançamentos gerados.
        /// </summary>
        public decimal TotalDebitos
        {
            get
            {
                return _TotalDebitos;
            }
            set
            {
                _TotalDebitos = value;
            }
        }

        /// <summary>
        /// Obtém o valor total dos créditos dos lançamentos gerados.
        /// </summary>
        public decimal TotalCreditos
        {
            get
            {
                return _TotalCreditos;
            }
            set
            {
                _TotalCreditos = value;
            }
        }

        /// <summary>
        /// Obtém o exercício.
        /// </summary>
        public string Exercicio
        {
            get
            {
                return _Exercicio;
            }
        }

        /// <summary>
        /// Obtém o nome/denominação da empresa.
        /// </summary>
        public string Empresa
        {
            get
            {
                return _Empresa;
            }
        }
        #endregion

        #region "[ Construtores ]"
        public RelatorioInformativoECD(string pExercicio, string pEmpresa)
        {
            this._Exercicio = pExercicio;
            this._Empresa = pEmpresa;
            this.TotalDebitos = 0;
            this.TotalCreditos = 0;
            tbRelatorio = new DataTable();
            // This must run before any Adicionar call, because assigning through row["name"]
            // throws ArgumentException when the table has no column with that name.
            DefinirTabela();
        }
        #endregion

        #region "[ Métodos privados ]"
        private void DefinirTabela()
        {
            tbRelatorio.Columns.Add("MesAno", typeof(String));
            tbRelatorio.Columns.Add("CodigoConta", typeof(String));
            tbRelatorio.Columns.Add("EstruturaConta", typeof(String));
            tbRelatorio.Columns.Add("Descricao", typeof(String));
            tbRelatorio.Columns.Add("SaldoAnterior", typeof(Decimal));
            tbRelatorio.Columns.Add("Debitos", typeof(Decimal));
            tbRelatorio.Columns.Add("Creditos", typeof(Decimal));
            tbRelatorio.Columns.Add("SaldoAtual", typeof(Decimal));
        }
        #endregion

        #region "[ Métodos públicos ]"
        /// <summary>
        /// Appends one row per call, with no check for duplicates. Adding the same account and
        /// month twice prints it twice.
        /// </summary>
        public void Adicionar(ObjetoRelatorioInformativoECD obj)
        {
            DataRow row = tbRelatorio.NewRow();
            row["MesAno"] = obj.MesAno;
            row["CodigoConta"] = obj.CodigoConta;
            row["EstruturaConta"] = obj.EstruturaConta;
            row["Descricao"] = obj.Descricao;
            row["SaldoAnterior"] = obj.SaldoAnterior;
            row["Debitos"] = obj.Debitos;
            row["Creditos"] = obj.Creditos;
            row["SaldoAtual"] = obj.SaldoAtual;
            tbRelatorio.Rows.Add(row);
        }

        /// <summary>
        /// Builds the whole page with a StringBuilder. An outer 8-column table holds, in order, a
        /// nested header table (company, title, year), a nested totals table, a column header row
        /// and then one row per stored entry.
        /// </summary>
        public string ObterDadosRelatorio()
        {
            // Concatenating the float into the style strings yields "10", so every style reads
            // FONT-SIZE: 10px.
            float sngTam = 10f;

            StringBuilder vHMTL = new StringBuilder();
            vHMTL.Append("<HTML>");
            vHMTL.Append("<HEAD ><title>");
            vHMTL.Append("RELATÓRIO DA GERACAO DOS ARQUIVOS MAGNETICOS (SPED) - NOVAPONTE SOFTWARE");
            vHMTL.Append("</title></HEAD>");
            vHMTL.Append("<body style=\"FONT-SIZE: " + sngTam + "px; FONT-FAMILY: 'Courier New'\">");
            vHMTL.Append("<TABLE style=\"FONT-SIZE: " + sngTam + "px; FONT-FAMILY: 'Courier New'\" id=\"Table1\" cellSpacing=\"2\" cellPadding=\"2\" border=\"0\">");
            vHMTL.Append("<TR><TD  colSpan=\"8\">");
            vHMTL.Append("<TABLE style=\"FONT-SIZE: " + sngTam + "px; FONT-FAMILY: 'Courier New'\" id=\"Table1\" cellSpacing=\"1\" cellPadding=\"1\" width=\"100%\" border=\"1\">");
            vHMTL.Append("<TR><TD colSpan=\"8\">" + this.Empresa + "</TD></TR>");
            vHMTL.Append("<TR><TD colSpan=\"8\"><P align=\"center\"><STRONG>RELATÓRIO DA GERAÇÃO DOS ARQUIVOS MAGNETICOS (SPED)</STRONG></P></TD></TR>");
            vHMTL.Append("<TR><TD colSpan=\"8\">Exercício: " + this.Exercicio + "</TD></TR><TR></TR>");
            vHMTL.Append("</TABLE>");
            vHMTL.Append("</TD></TR>");

            vHMTL.Append("<TR><TD colSpan=\"8\"><STRONG>TOTAL DOS LANCAMENTOS GERADOS</STRONG></TD></TR>");
            vHMTL.Append("<TR><TD colSpan=\"8\">");
            vHMTL.Append("<TABLE style=\"FONT-SIZE: " + sngTam + "px; FONT-FAMILY: 'Courier New'\" id=\"Table2\" cellSpacing=\"1\" cellPadding=\"1\" border=\"0\">");
            vHMTL.Append("<TR><TD>Total Débitos:</TD>");
            // The "N" format uses the current culture's group separator and default decimal
            // digits. For example, 1234.5 formats as "1.234,50" under pt-BR and "1,234.50" under
            // en-US.
            vHMTL.Append("<TD>" + this.TotalDebitos.ToString("N") + "</TD>");
            vHMTL.Append("</TR><TR><TD>Total Créditos:</TD>");
            vHMTL.Append("<TD>" + this.TotalCreditos.ToString("N") + "</TD>");
            vHMTL.Append("</TR></TABLE>&nbsp;</TD></TR><TR><TD colSpan=\"8\"></TD></TR>");

            vHMTL.Append("<TR><TD colSpan=\"8\"><STRONG>SALDO DAS CONTAS GERADO</STRONG></TD></TR>");
            vHMTL.Append("<TR><TD><STRONG>Mês/Ano</STRONG></TD>");
            vHMTL.Append("<TD><STRONG>Conta</STRONG></TD>");
            vHMTL.Append("<TD><STRONG>Estrutura</STRONG></TD>");
            vHMTL.Append("<TD><STRONG>Descrição</TD>");
            vHMTL.Append("<TD><P align=\"right\"><STRONG>Saldo Anterior</STRONG></P></TD>");
            vHMTL.Append("<TD><P align=\"right\"><STRONG>Débitos</STRONG></P></TD>");
            vHMTL.Append("<TD><P align=\"right\"><STRONG>Créditos</STRONG></P></TD>");
            vHMTL.Append("<TD><P align=\"right\"><STRONG>Saldo Atual</STRONG></P></TD></TR>");

            // Rows come out in the order Adicionar added them. The widths passed to the helper are
            // 8, 7, 14, 35 and 15, which line up with the monospaced Courier New font set above.
            foreach (DataRow drRelatorio in tbRelatorio.Rows)
            {
                vHMTL.Append("<TR>");
                vHMTL.Append("<TD>" + ManipuladorString.InsereEspacosDireita(drRelatorio["MesAno"].ToString(), 8) + "</TD>");
                vHMTL.Append("<TD>" + ManipuladorString.InsereEspacosDireita(drRelatorio["CodigoConta"].ToString(), 7) + "</TD>");
                vHMTL.Append("<TD>" + ManipuladorString.InsereEspacosDireita(drRelatorio["EstruturaConta"].ToString(), 14) + "</TD>");
                // The description is passed with width 35 to both the padding helper and
                // ObterSubstring, so every description cell is sized to the same 35-character
                // width.
                vHMTL.Append("<TD>" + ManipuladorString.ObterSubstring(ManipuladorString.InsereEspacosDireita(drRelatorio["Descricao"].ToString(), 35), 35) + "</TD>");
                // Unlike the totals, these amounts use plain decimal ToString. They keep the scale
                // the caller supplied and have no group separators: 1234.50m prints as "1234.50",
                // or "1234,50" in a comma-decimal culture.
                vHMTL.Append("<TD><P align=\"right\">" + ManipuladorString.InsereEspacosDireita(drRelatorio["SaldoAnterior"].ToString(), 15) + "</P></TD>");
                vHMTL.Append("<TD><P align=\"right\">" + ManipuladorString.InsereEspacosDireita(drRelatorio["Debitos"].ToString(), 15) + "</P></TD>");
                vHMTL.Append("<TD><P align=\"right\">" + ManipuladorString.InsereEspacosDireita(drRelatorio["Creditos"].ToString(), 15) + "</P></TD>");
                vHMTL.Append("<TD><P align=\"right\">" + ManipuladorString.InsereEspacosDireita(drRelatorio["SaldoAtual"].ToString(), 15) + "</P></TD>");
                vHMTL.Append("</TR>");
            }
            vHMTL.Append("</TR>");
            vHMTL.Append("<TR><TD colSpan=\"8\"></TD></TR>");
            vHMTL.Append("<TR><TD colSpan=\"8\"></TD></TR>");
            vHMTL.Append("</TABLE></FORM></body></HTML>");

            // Returns the markup as one string. Neither the table nor the totals are changed here,
            // so a later call produces the same output unless rows or totals change in between.
            return vHMTL.ToString();
        }
        #endregion
    }
}
