using System;
using PelsaZa.OfficeManager.ExcecoesClasssesDominio;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.DefinicoesGn;
using Brabevex.Collections;
using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using System.Data;
using System.Runtime.InteropServices;

namespace PelsaZa.OfficeManager.ControleSv
{
    public class ControlePessoa : BrabevexControlSv
    {
        public ControlePessoa(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {

        }

        /// <summary>
        /// Obtém Pessoa para o cnp informado
        /// </summary>
        /// <param name="cnp">Cpf/Cnpj da Pessoa</param>
        /// <returns>
        /// Em caso de sucesso retorna a instancia da classe Pessoa, caso contrário retornar um throw
        /// </returns>
        public Pessoa ObterPessoa(string cnp) 
        {
            try
            {
                Pessoa pessoa = new Pessoa(this.brabevexPb);
                pessoa.CNP = cnp;
                if (pessoa.Exists())
                {
                    return pessoa;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                this.Thread.Exception.Raise(Constantes.PACOTE_MENSAGENS_ERRO,
                    ExceptionMessages.PessoaNaoEncontrada, "CNP da Pessoa: " + cnp);
                throw new System.Data.DataException(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Consiste se a Pessoa é do tipo Empresa ou Usuario
        /// </summary>
        /// <param name="idPessoa">id da Pessoa</param>
        /// <returns>
        /// Sempre retorna False
        /// </returns>
        public bool VerificarEmpresa(int idPessoa) 
        {
            return false;
        }

        /// <summary>
        /// Verifica se já existe Pessoa cadastrada com o CPF/CNPJ informado
        /// </summary>
        /// <param name="ValorCnp">Valor do CPF/CNPJ</param>
        /// <returns>
        /// Retorna (True) caso exista Pessoa com o CPF/CNPJ informado
        /// </returns>
        public bool VerificarCnp(string ValorCnp)
        {
            try
            {
                Pessoas pessoas = new Pessoas(this.brabevexPb);
                pessoas.FilterByCNP(ValorCnp);
                pessoas.LoadSet();

                if (pessoas.ObjectsCount > 0)
                    return true;
                else
                    return false;
            }
            catch
            {
                throw;
            }
        }

        #region Inscrição Estadual
        [DllImport("DllInscE32.dll", EntryPoint = "ConsisteInscricaoEstadual")]
        public static extern int ConsisteInscricaoEstadual(string vInsc, string vUF);

        /// <summary>
        /// Retorna o DDD da Cidade Informada
        /// </summary>
        /// <param name="Cidade">Cidade</param>
        /// <returns>Sigla o DDD da Cidade</returns>
        public string RetornaDDD(string Cidade)
        {
            Municipios cidades = new Municipios(this.brabevexPb);
            cidades.FilterByAutoId(Cidade);
            cidades.LoadSet();

            if (cidades.ObjectsCount > 0)
            {
                Municipio cidade = new Municipio(this.brabevexPb);
                cidade = cidades.CurrentObject;
                if (cidade.DDD > 0)
                    return Convert.ToString(cidade.DDD);
                else
                    return "";
            }
            else
                return "";
        }

        /// <summary>
        /// Consiste se a IE Informada é Válida
        /// </summary>
        /// <param name="inscr">Inscrição</param>
        /// <param name="estado">Estado</param>
        /// <returns>Se é válida</returns>
        public bool VerificaInscricaoEstadual(string inscr, string estado)
        {
            string[] posicoesEstado = estado.Split(new char[] { '.' }, 2);

            estado = posicoesEstado[1];
            string strInscr = this.RetornaSF(inscr);
            bool retInscr = true;

            //CONSISTE SE ESTÁ HABILITADO PARA VALIDAR A INSCRIÇÃO ESTADUAL
            ConfiguracoesOfficeManager brabevexOfficeManager = new ConfiguracoesOfficeManager(this.brabevexPb);
            brabevexOfficeManager.LoadSet();

            if (brabevexOfficeManager.CurrentObject.PermissaoIE)
            {
                //Consistir CPF e IE Isento
                if (strInscr.ToUpper().StartsWith("P") ||
                    strInscr.ToUpper().Equals("ISENTO"))
                    return retInscr;

                int retorno = ControlePessoa.ConsisteInscricaoEstadual(inscr, estado.ToUpper());

                retInscr = (retorno == 0) ? true : false;
            }

            if (!retInscr)
            {
                this.Thread.Exception.Raise(Constantes.PACOTE_MENSAGENS_ERRO,
                    ExceptionMessages.IEInvalida,
                    "Não é permitido cadastro de IE inválida!");
                throw new System.Exception(this.Thread.Exception.FullDescription);
            }

            return retInscr;
        }
        #endregion


        #region Inscrição Municipal
        /// <summary>
        /// Consiste se a IM Informada é Válida
        /// </summary>
        /// <param name="inscr">Inscrição</param>
        /// <param name="cidade">Cidade (ID)</param>
        /// <returns>Se é válida</returns>
        public bool VerificaInscricaoMunicipal(string inscr, int cidade)
        {
            bool retInscr = true;

            //CONSISTE SE ESTÁ HABILITADO PARA VALIDAR A INSCRIÇÃO MUNICIPAL
            ConfiguracoesOfficeManager brabevexOfficeManager = new ConfiguracoesOfficeManager(this.brabevexPb);
            brabevexOfficeManager.LoadSet();

            if (brabevexOfficeManager.CurrentObject.PermissaoIM)
            {
                string strInscr = this.RetornaSF(inscr);

                int tam = strInscr.Length;
                string ultimoDigito = tam > 0 ? strInscr.Substring(tam - 1, 1) : "";
                string restoInscr = tam > 0 ? strInscr.Substring(0, tam - 1) : "";
                tam -= 1;

                int retorno = 0;

                Municipios cidades = new Municipios(this.brabevexPb);
                cidades.FilterByAutoId(cidade);
                cidades.LoadSet();
                if (cidades.CurrentObject.CodigoIBGE == "3106200")
                {
                    //Pega Remanecente multiplicado por peso para chegar no D3
                    int peso = 2;
                    for (int i = 1; i <= tam; i++)
                    {
                        if (peso == 10)
                            peso = 2;

                        retorno += (Convert.ToInt32(restoInscr.Substring(tam - i, 1)) * peso);

                        peso++;
                    }
                    int rest = retorno % 11;
                    string dig = "";
                    if (rest == 0)
                        dig = "0";
                    if (rest == 1)
                        dig = "X";
                    if (dig == "")
                        dig = Convert.ToString(11 - rest);

                    if (ultimoDigito != dig)
                        retInscr = false;
                }

                if (!retInscr)
                {
                    this.Thread.Exception.Raise(Constantes.PACOTE_MENSAGENS_ERRO,
                        ExceptionMessages.IMInvalida,
                        "Não é permitido cadastro de Inscrição Municipal inválida!");
                    throw new System.Exception(this.Thread.Exception.FullDescription);
                }
            }

            return retInscr;
        }
        #endregion


        // Retira Ponto, Traco ou Barra de uma string
        private string RetornaSF(string ie)
        {
            string strInscr = "";

            for (int i = 0; i < ie.Length; i++)
            {
                if (!ie[i].Equals('.'))
                    if (!ie[i].Equals('-'))
                        if (!ie[i].Equals('/'))
                            strInscr += ie[i];
            }

            return strInscr;
        }

        /// <summary>
        /// Pega todos os Parâmetros de uma determinada Pessoa
        /// </summary>
        /// <param name="idPessoa">id da Pessoa</param>
        /// <returns>DataSet com Parâmetros</returns>
        public DataSet ObterParametros(int idPessoa)
        {
            Estados estados = new Estados(this.brabevexPb);
            estados.SelectSigla();

            Municipios municipios = new Municipios(this.brabevexPb);
            municipios.SelectNome("Municipio");
            municipios.FilterByEstadoMunicipio(estados);

            Enderecos enderecos = new Enderecos(this.brabevexPb);
            enderecos.SelectBairro();
            enderecos.SelectCEP();
            enderecos.SelectComplemento();
            enderecos.SelectLogradouro();
            enderecos.SelectNumero();
            enderecos.FilterByCidade(municipios);

            Pessoas pessoas = new Pessoas(this.brabevexPb);
            pessoas.SelectRazaoSocial();
            pessoas.SelectNome();
            pessoas.SelectInscrEstadual("InscricaoEstadual");
            pessoas.SelectCNP();
            pessoas.FilterByAutoId(idPessoa);
            pessoas.FilterByEnderecoPessoa(enderecos);

            pessoas.LoadSet();

            return pessoas.BrabevexObjectsSet;
        }
    }
}
