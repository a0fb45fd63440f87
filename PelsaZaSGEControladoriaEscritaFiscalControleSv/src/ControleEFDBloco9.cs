/*
 * Writes the closing block of a fiscal text file. It emits a 9001 line, then one 9900 line per
 * register code counted in the inherited blocks 0, C, D, E, G, H and 1, then 9900 lines for the
 * four block-9 registers themselves, and finally the 9990 and 9999 totals. It keeps two running
 * counters: how many block-9 lines have been written, and the sum of the counts taken from the
 * other blocks. These counters produce the totals. The inherited info rows are then copied into
 * the caller's DataTable.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

using Brabevex.Server.Persistence;
using System.Linq.Expressions;
using System.Data.SqlTypes;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    /// <summary>
    /// Builds every block-9 line from counts that the base class already holds, so it must run
    /// after the other blocks have filled registrosBloco0 through registrosBloco1.
    /// </summary>
    public class ControleEFDBloco9 : ControleEFD
    {
        #region Construtores

        public ControleEFDBloco9(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk) { }

        #endregion

        /// <summary>
        /// The only value written into the 9001 line; it is a constant here, so the block is always
        /// marked with "0".
        /// </summary>
        private string IndicadorMovimento
        {
            get { return "0"; }
        }

        private string Registro9001()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append("|");
            retorno.Append("9001");
            retorno.Append("|");
            retorno.Append(IndicadorMovimento);
            retorno.Append("|");

            return retorno.ToString();
        } 
        
        /// <summary>
        /// Produces one pipe-delimited line that pairs a register code with its line count, e.g.
        /// "|C100|12|".
        /// </summary>
        private string Registro9900(string registro, int quantidadeLinhas)
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append("|");
            retorno.Append("9900");
            retorno.Append("|");
            retorno.Append(registro);
            retorno.Append("|");
            retorno.Append(quantidadeLinhas);
            retorno.Append("|");

            return retorno.ToString();
        }

        /// <summary>
        /// Takes the line count already computed by the caller; the method does no counting of its
        /// own.
        /// </summary>
        private string Registro9990(int quantidadeLinhas)
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append("|");
            retorno.Append("9990");
            retorno.Append("|");
            retorno.Append(quantidadeLinhas);
            retorno.Append("|");

            return retorno.ToString();
        }

        private string Registro9999(int quantidadeLinhas)
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append("|");
            retorno.Append("9999");
            retorno.Append("|");
            retorno.Append(quantidadeLinhas);
            retorno.Append("|");

            return retorno.ToString();
        }     
        
        /// <summary>
        /// Every record is written with a NewLine in front of it, so the result starts with a line
        /// break. A single trailing NewLine ends it.
        /// </summary>
        public override string Gerar(DataTable dt)
        {
            int quantidadeLinhas = 0;
            StringBuilder registros = new StringBuilder();

            // quantidadeLinhas counts only block-9 lines; the 9001 line is the first of them.
            quantidadeLinhas++;
            registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9001());

            // contadorRegistros0 counts distinct register codes across all seven blocks, despite
            // its name. quantidadeRegistro0 sums their line counts.
            int contadorRegistros0 = 0;
            int quantidadeRegistro0 = 0;
            // Each value in the block collections is cast to int, so each one must hold a boxed
            // int count.
            foreach (string codigoRegistro0 in registrosBloco0.Keys)
            {
                contadorRegistros0++;
                quantidadeLinhas++;
                quantidadeRegistro0 += (int)registrosBloco0[codigoRegistro0];
                registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900(codigoRegistro0, (int)registrosBloco0[codigoRegistro0]));
            }

            foreach (string codigoRegistroC in registrosBlocoC.Keys)
            {
                contadorRegistros0++;
                quantidadeLinhas++;
                quantidadeRegistro0 += (int)registrosBlocoC[codigoRegistroC];
                registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900(codigoRegistroC, (int)registrosBlocoC[codigoRegistroC]));
            }

            foreach (string codigoRegistroD in registrosBlocoD.Keys)
            {
                contadorRegistros0++;
                quantidadeLinhas++;
                quantidadeRegistro0 += (int)registrosBlocoD[codigoRegistroD];
                registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900(codigoRegistroD, (int)registrosBlocoD[codigoRegistroD]));
            }

            foreach (string codigoRegistroE in registrosBlocoE.Keys)
            {
                contadorRegistros0++;
                quantidadeLinhas++;
                quantidadeRegistro0 += (int)registrosBlocoE[codigoRegistroE];
                registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900(codigoRegistroE, (int)registrosBlocoE[codigoRegistroE]));
            }

            foreach (string codigoRegistroG in registrosBlocoG.Keys)
            {
                contadorRegistros0++;
                quantidadeLinhas++;
                quantidadeRegistro0 += (int)registrosBlocoG[codigoRegistroG];
                registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900(codigoRegistroG, (int)registrosBlocoG[codigoRegistroG]));
            }

            foreach (string codigoRegistroH in registrosBlocoH.Keys)
            {
                contadorRegistros0++;
                quantidadeLinhas++;
                quantidadeRegistro0 += (int)registrosBlocoH[codigoRegistroH];
                registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900(codigoRegistroH, (int)registrosBlocoH[codigoRegistroH]));
            }

            foreach (string codigoRegistro1 in registrosBloco1.Keys)
            {
                contadorRegistros0++;
                quantidadeLinhas++;
                quantidadeRegistro0 += (int)registrosBloco1[codigoRegistro1];
                registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900(codigoRegistro1, (int)registrosBloco1[codigoRegistro1]));
            }

            // Block 9 lists its own four registers as well; 9001, 9990 and 9999 each occur exactly
            // once.
            quantidadeLinhas++;
            registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900("9001", 1));

            quantidadeLinhas++;
            // The 9900 count is the K code lines written above plus these four fixed ones. For
            // example, three codes give 7.
            registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900("9900", contadorRegistros0 + 4));

            quantidadeLinhas++;
            registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900("9990", 1));

            quantidadeLinhas++;
            registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9900("9999", 1));

            // quantidadeLinhas is already K+6 here. The +1 adds the 9999 line that has not been
            // written yet. With K=3 this gives 10.
            quantidadeLinhas++;
            registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9990(quantidadeLinhas + 1));

            // The grand total is the other blocks' line sum plus all block-9 lines. For example,
            // codes with counts 1, 5 and 2 give 8 + 10 = 18.
            quantidadeLinhas++;
            registros.AppendFormat("{0}{1}", Environment.NewLine, Registro9999(quantidadeRegistro0 + quantidadeLinhas));
            registros.Append(Environment.NewLine);

            // Each info entry must match dt's column layout; Rows.Add places the array values into
            // the columns in order.
            foreach (object[] linha in info)
                dt.Rows.Add(linha);

            return registros.ToString();
        }
    }
}
