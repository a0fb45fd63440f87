/*
 * Writes a DataTable to a CSV file through the GeradorCSV base. It opens the file, writes one
 * record of column names, then one record per row with fields in column order. The rows go either
 * in table order or sorted by a DataTable.Select sort expression. The file is closed in a finally
 * block.
 */
using System;
using System.Data;

namespace PelsaZa.SGE.ControleSv
{
    public class GeradorArquivosCSVGenerico : GeradorCSV
    {
        private DataTable dados;

        public GeradorArquivosCSVGenerico(DataTable dadosArquivo, string caminho) : base (caminho)
        {
            // Rejects a null table at construction, so the write methods can use dados without
            // checking.
            if (dadosArquivo == null)
                throw new ArgumentNullException();

            dados = dadosArquivo;
        }

        private void EscreverCabecalho()
        {
            IniciarRegistro();

            foreach( DataColumn coluna in dados.Columns)
            {
                GerarCampo(coluna.ColumnName);
            }

            EncerrarRegistro();
        }

        private void EscreverLinha( DataRow row)
        {
            IniciarRegistro();
      

            foreach (DataColumn coluna in dados.Columns)
            {
               // Indexing by the DataColumn keeps each value aligned with the header written in
               // the same column order.
               GerarCampo(row[coluna]);
            }

            EncerrarRegistro();
        }

        public override void Gerar()
        {
            Gerar(string.Empty);
        }

        public void Gerar(string ordenacao)
        {
            IniciarArquivo();

   
            try
            {

                EscreverCabecalho();

                // An empty ordering writes rows as stored. Otherwise Select with an empty filter
                // returns every row sorted by the expression, such as "Nome DESC".
                if (ordenacao.Equals(string.Empty))
                {
                    foreach (DataRow linha in dados.Rows) 
                    {
                        EscreverLinha(linha);
                    }
                }
                else
                {
                    foreach (DataRow linha in dados.Select("", ordenacao))
                    {
                        EscreverLinha(linha);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closes the file even when writing a row throws; the exception still propagates.
                EncerrarArquivo();
            }
        }

        /// <summary>
        /// Null or DBNull becomes 0 and negatives are clamped to 0, so -5 gives 0 and 12.3 gives
        /// 12.3.
        /// </summary>
        private decimal ObterValorSeValido( DataRow row, string nomeColuna)
        {
            object vtemp = row[nomeColuna];

            if (vtemp == null || vtemp == DBNull.Value)
            {
                vtemp = 0M;
            }

            decimal valorRetorno = Convert.ToDecimal(vtemp);
            if (valorRetorno < 0M)
                return 0M;

            return valorRetorno;
        }
    }
}
