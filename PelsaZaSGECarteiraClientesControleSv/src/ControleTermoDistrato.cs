/*
 * Produces the distrato term text from a standard text and a sale proposal, adding three amounts
 * that the inherited properties do not cover. Either overload stores the text, proposal, place,
 * parcelled value, instalment count and cash value on the instance, then calls the inherited
 * Gerar. The upper-case properties VALORPARCELADO, QUANTIDADEPARCELAS and VALORAVISTA read those
 * fields back as strings. Because the values live in fields, they always reflect the most recent
 * GerarTermoDistrato call on that instance.
 */
using System;

using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;

using Brabevex.Server.Persistence;


namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleTermoDistrato : ControleImpressaoTextosCarteira
    {
        #region Construtor

        private decimal _valorParcelado;
        private long _quantidadeParcelas;
        private decimal _valorAVista;

        public ControleTermoDistrato(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
        {
            _valorParcelado = 0;
            _quantidadeParcelas = Convert.ToInt64(0);
            _valorAVista = 0;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Gera o texto do termo de distrato com os dados da proposta.
        /// </summary>
        /// <returns>Retorna o texto gerado.</returns>
        public string GerarTermoDistrato(TextoPadrao texto, PropostaVendaUnidade proposta, string local, decimal valorParcelado, long quantidadeParcelas, decimal valorAVista)
        {
            this.Texto = texto;
            this.Proposta = proposta;
            this.Local = local;
            this._valorParcelado = valorParcelado;
            this._quantidadeParcelas = quantidadeParcelas;
            this._valorAVista = valorAVista;
            return this.Gerar();
        }


        /// <summary>
        /// Gera o texto do termo de distrato com os dados da proposta.
        /// </summary>
        /// <returns>Retorna o texto gerado.</returns>
        /// <param name="idTexto">Id do texto padrão.</param>
        /// <param name="idProposta">Id da proposta de venda.</param>
        public string GerarTermoDistrato(int idTexto, int idProposta, string local, decimal valorParcelado, long quantidadeParcelas, decimal valorAVista)
        {
            // Loads both entities by id through the instance's broker before assigning them, then
            // continues exactly as the overload that takes loaded objects.
            TextoPadrao texto = new TextoPadrao(this.brabevexPb);
            texto.Load(idTexto);
            this.Texto = texto;

            PropostaVendaUnidade proposta = new PropostaVendaUnidade(this.brabevexPb);
            proposta.Load(idProposta);
            this.Proposta = proposta;

            this.Local = local;
            this._valorParcelado = valorParcelado;
            this._quantidadeParcelas = quantidadeParcelas;
            this._valorAVista = valorAVista;
            return this.Gerar();
        }

        #endregion

        #region Tags

        public string VALORPARCELADO
        {
            get
            {
                string valorParceladoReal = string.Empty;

                try
                {
                    // Rounding is written back into the field, so a value such as 1234.567 becomes
                    // 1234.57 for this and every later read. ToString follows the current culture,
                    // giving 1234.57(…) or 1234,57(…), with the amount in words in upper case and
                    // no space before the parenthesis.
                    this._valorParcelado = decimal.Round(this._valorParcelado, 2);
                    string valorParceladoExtenso = ControleFormatos.FormatarExtenso(this._valorParcelado).ToUpper();
                    valorParceladoReal = this._valorParcelado.ToString() + "(" + valorParceladoExtenso + ")";
                }
                catch (Exception e)
                {
                    // Failures are reported through the thread's exception object and rethrown as
                    // a plain Exception carrying its full description, so that message text is
                    // what callers see.
                    this.Thread.Exception.Raise("OfficeManager", (int)ThreadError.AttributeError, "Erro ao buscar os dados do valor parcelado.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                return valorParceladoReal;
            }
        }

        public string QUANTIDADEPARCELAS
        {
            get
            {
                string quantidade = string.Empty;

                try
                {
                    // A count of 12 renders as "12", with no amount in words, unlike the two
                    // monetary tags.
                    quantidade = this._quantidadeParcelas.ToString();
                }
                catch (Exception e)
                {
                    this.Thread.Exception.Raise("OfficeManager", (int)ThreadError.AttributeError, "Erro ao buscar os dados da quantidade de parcelas.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                return quantidade;
            }
        }

        public string VALORAVISTA
        {
            get
            {
                string valorAvistaReal = string.Empty;

                try
                {
                    // Same rounding and layout as VALORPARCELADO: 99.999 rounds to 100.00 in the
                    // field. A whole value such as 5 stays "5" rather than "5.00", since a decimal
                    // keeps its own scale when printed.
                    this._valorAVista = decimal.Round(this._valorAVista, 2);
                    string valorAvistaExtenso = ControleFormatos.FormatarExtenso(this._valorAVista).ToUpper();
                    valorAvistaReal = this._valorAVista.ToString() + "(" + valorAvistaExtenso + ")";
                }
                catch (Exception e)
                {
                    this.Thread.Exception.Raise("OfficeManager", (int)ThreadError.AttributeError, "Erro ao buscar os dados do valor à vista.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                return valorAvistaReal;
            }
        }

        #endregion
    }
}
