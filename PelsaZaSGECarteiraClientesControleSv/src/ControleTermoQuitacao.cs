using System;

using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;

using Brabevex.Server.Persistence;


namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Fills the full-payment term. The settlement date drives the DATAQUITACAO tag.
    /// </summary>
    public class ControleTermoQuitacao : ControleImpressaoTextosCarteira
    {
        #region Construtor

        private DateTime _dataQuitacao;

        public ControleTermoQuitacao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
        {
            // If no Gerar overload sets the date, DATAQUITACAO prints DateTime.MinValue in short
            // date format.
            _dataQuitacao = DateTime.MinValue;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Gera o texto do termo de quitação com os dados da proposta.
        /// </summary>
        /// <returns>Retorna o texto gerado.</returns>
        public string GerarTermoQuitacao(TextoPadrao texto, PropostaVendaUnidade proposta, DateTime dataQuitacao, string local)
        {
            this.Texto = texto;
            this.Proposta = proposta;
            this.Local = local;
            this._dataQuitacao = dataQuitacao;
            return this.Gerar();
        }


        /// <summary>
        /// Gera o texto do termo de quitação com os dados da proposta.
        /// </summary>
        /// <returns>Retorna o texto gerado.</returns>
        /// <param name="idTexto">Id do texto padrão.</param>
        /// <param name="idProposta">Id da proposta de venda.</param>
        public string GerarTermoQuitacao(int idTexto, int idProposta, DateTime dataQuitacao, string local)
        {
            TextoPadrao texto = new TextoPadrao(this.brabevexPb);
            texto.Load(idTexto);
            this.Texto = texto;

            PropostaVendaUnidade proposta = new PropostaVendaUnidade(this.brabevexPb);
            proposta.Load(idProposta);
            this.Proposta = proposta;

            this.Local = local;
            this._dataQuitacao = dataQuitacao;
            return this.Gerar();
        }

        #endregion

        #region Tags

        public string DATAQUITACAO
        {
            get
            {
                string dataQuita = string.Empty;

                try
                {
                    // The output uses the short date pattern of the current thread culture.
                    dataQuita = this._dataQuitacao.ToShortDateString();
                }
                catch (Exception e)
                {
                    this.Thread.Exception.Raise("OfficeManager", (int)ThreadError.AttributeError, "Erro ao buscar a data de quitação.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                return dataQuita;
            }
        }

        #endregion
    }
}
