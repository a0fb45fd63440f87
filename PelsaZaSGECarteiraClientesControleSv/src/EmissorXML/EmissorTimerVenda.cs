/*
 * Walks a DataTable row by row to supply the values for a sales timer report, whose template is
 * TIMERVENDA.xml. The row-reading properties all read the current row, at index sequencial,
 * through DrAtual. PROXIMASITUACAO moves that cursor forward. It moves only after SITUACAO_UNIDADE
 * has stored a non-empty situation in situacaoAtual, so the order in which these properties are
 * read decides which row each value comes from.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl;

using Brabevex.Context;
using Brabevex.Server;
using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleSv;

using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.EmissorXML
{
    /// <summary>
    /// Emitir o relatorio de Timer de Venda.
    /// </summary>
    public class EmissorTimerVenda : ControleImpressao
    {
        #region Propriedades
                
        /// <summary>
        /// Situação Atual.
        /// </summary>
        public string SITUACAO_UNIDADE
        {
            get 
            {
                // The situation is cached so PROXIMASITUACAO can decide whether to advance.
                // Convert.ToString turns a DBNull cell into an empty string, and an empty
                // situation stops the cursor from moving.
                situacaoAtual = System.Convert.ToString(DrAtual["Situacao"]);
                return situacaoAtual;
            }
        }
        /// <summary>
        /// Quantidade de Unidades
        /// </summary>
        public string QUANTIDADEUNIDADES
        {
            get
            {
                string quantidade = System.Convert.ToString(DrAtual["Unidades"]);
                return quantidade;
            }
        }
        /// <summary>
        /// Quantidade Total de Unidades
        /// </summary>
        public string QUANTIDADETOTALUNIDADES
        {
            get
            {
                string quantidade = System.Convert.ToString(DrAtual["TotalUnidades"]);
                return quantidade;
            }
        }
        /// <summary>
        /// Data Emissao ATUAL.
        /// </summary>
        public string DATAEMISSAO
        {
            get 
            {
                DateTime dataAtual = DateTime.Now;
                string stringData = dataAtual.ToShortDateString() + " - " + dataAtual.ToShortTimeString();
                return stringData;
            }
        }
        /// <summary>
        /// Proxima Situação no registro.
        /// </summary>
        public string PROXIMASITUACAO
        {
            get
            {
                // situacaoAtual is never reset, so after one non-empty situation every later call
                // keeps advancing.
                if (situacaoAtual != string.Empty)
                {
                    // Increments stop once sequencial equals Rows.Count; with 3 rows the cursor
                    // can go 0, 1, 2 and then 3.
                    if (sequencial < Dados.Rows.Count)
                    {
                        sequencial++;
                    }
                }

                // Returns empty so it adds no text; its only effect is moving the cursor.
                return string.Empty;
            }
        }

        private string situacaoAtual = string.Empty;
        private int sequencial = 0;

        private const string ELEMENTO_RAIZ = "TIMERVENDA";

        private DataTable _dados = null;
        private DataTable Dados
        {
            get
            {
                // The constructor accepts a null table, so the error only appears on the first
                // property read.
                if (_dados == null)
                    throw new ArgumentNullException("Dados.");

                return _dados;
            }
        }

        private DataRow _drAtual = null;
        private DataRow DrAtual
        {
            get
            {
                // The row is fetched again on every access, so each property reflects the current
                // value of sequencial.
                _drAtual = Dados.Rows[sequencial];
                return _drAtual;
            }
        }
        #endregion

        #region Construtor

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="dtDados">Dados.</param>
        public EmissorTimerVenda(BrabevexPersistenceBroker brabevexPb, DataTable dtDados) : base(brabevexPb)
        {
            this._dados = dtDados;
            arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", "TIMERVENDA.xml");
        }
        #endregion
        
        #region Funções Base
              
        /// <summary>
        /// Gerar o nome do arquivo HTML.
        /// </summary>
        public override string GerarNomeArquivoHTML()
        {
            // The name is built from the root, the user id and the current Ticks. The cast throws
            // InvalidCastException for any other session type.
            return ELEMENTO_RAIZ + ((BrabevexSessionContext)this.Thread.Session).UserId + DateTime.Now.Ticks +  ".html";
        }

        /// <summary>
        /// Obter o Elemento base do XML. 
        /// </summary>
        public override string ObterNomeElementoRaiz()
        {
            return ELEMENTO_RAIZ;
        }
        #endregion
    }
}
