using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ExcecoesClasssesDominio;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.DefinicoesGn;

namespace PelsaZa.OfficeManager.ControleSv
{
    public class ControleEndereco: BrabevexControlSv
    {
        public ControleEndereco(BrabevexPersistenceBroker pb)
            :base(pb)
        {

        }

        /// <summary>
        /// Obtém o endereco para o id informado
        /// </summary>
        /// <param name="id">código do endereco</param>
        /// <returns>retorna a instancia da classe se encontrar caso contrario retorna null</returns>
        public Endereco ObterEndereco(int id) 
        {
            try
            {
                Endereco endereco = new Endereco(this.brabevexPb);
                endereco.AutoId = id;

                if (endereco.Exists())
                {
                    return endereco;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(Constantes.PACOTE_MENSAGENS_ERRO,
                    ExceptionMessages.EnderecoNaoEncontrado, "AutoId: " + id);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Obtém a instancia da classe Estado para o Estado informado
        /// </summary>
        /// <param name="id">código do Estado</param>
        /// <returns>retorna a instancia da classe se encontrar caso contrario retorna null</returns>
        public Estado ObterEstado(int id) 
        {
            try
            {
                Estado estado = new Estado(this.brabevexPb);
                estado.AutoId = id;
                if (estado.Exists())
                {
                    return estado;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(Constantes.PACOTE_MENSAGENS_ERRO,
                    ExceptionMessages.EstadoNaoEncontrado, "AutoId: " + id);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Obtém a instancia da classe Município para o Município informado
        /// </summary>
        /// <param name="id">código do Município</param>
        /// <returns>retorna a instancia da classe se encontrar caso contrario retorna null</returns>
        public Municipio ObterMunicipio(int id) 
        {
            try
            {
                Municipio municipio = new Municipio(this.brabevexPb);
                municipio.AutoId = id;
                if (municipio.Exists())
                {
                    return municipio;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(Constantes.PACOTE_MENSAGENS_ERRO,
                    ExceptionMessages.CidadeNaoEncontrada, "AutoId: " + id);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Obtém a instancia da classe País para o País informado
        /// </summary>
        /// <param name="id">código do país</param>
        /// <returns>retorna a instancia da classe se encontrar caso contrario retorna null</returns>
        public Pais ObterPais(int id) 
        {
            try
            {
                Pais pais = new Pais(this.brabevexPb);
                pais.AutoId = id;
                if (pais.Exists())
                {
                    return pais;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(Constantes.PACOTE_MENSAGENS_ERRO,
                    ExceptionMessages.PaisNaoEncontrado, "AutoId: " + id);
                throw new Exception(this.Thread.Exception.FullDescription, ex);
            }
        }
    }
}
