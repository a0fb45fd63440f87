/*
 * Converts prospect records (Prospeccao) into customer records (Cliente with its Pessoa and
 * Endereco) for the current company, converts them back, and finds prospects by phone or CPF.
 * GerarCliente checks the carteira configuration and the prospect's required fields, rejects a CNP
 * already registered as a customer of the company, then builds the Pessoa and Endereco through
 * ConfigurarPessoa and saves a new Cliente. ObterClienteProspecaoGerarSeNaoHouver reuses an
 * existing customer, optionally refreshing its Pessoa through the same ConfigurarPessoa path in
 * edit mode, and otherwise falls back to GerarCliente. GerarProspeccao copies a Pessoa and
 * Endereco into a new Prospeccao. Every error is raised through Thread.Exception.Raise and then
 * thrown as an Exception carrying its FullDescription.
 */
using System;
using System.Text.RegularExpressions;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    /// <summary>
    /// Every entity and collection created here is bound to the inherited brabevexPb broker that
    /// was passed to the constructor.
    /// </summary>
    public class ControleProspeccao : BrabevexControlSv
	{
        /// <summary>
        /// Written as InscrEstadual for every legal-entity person built from a prospect, whatever
        /// the prospect contains.
        /// </summary>
        private const string ISENTO = "ISENTO";

        public ControleProspeccao(BrabevexPersistenceBroker brabevexPb)
		    : base(brabevexPb)
		{ }

        /// <summary>
        /// Returns the AutoId of the new Cliente. It throws when the configuration lacks category
        /// or nature, when a required prospect field is missing, or when the company already has a
        /// customer with the prospect's CNP.
        /// </summary>
        public int GerarCliente(int idProspeccao)
        {
            Prospeccao prospeccao = new Prospeccao(brabevexPb);
            prospeccao.Load(idProspeccao);

            ConfiguracaoCarteiraClientes configuracao = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(true);

            Empresa empresa = new Empresa(brabevexPb);
            empresa.CarregarEmpresaCorrenteComTratamentoHoldingMatrizFilial();

            // The && short-circuits, so prospect fields are checked only when the configuration is
            // valid. CamposObrigatoriosInformados throws instead of returning false, so the else
            // branch is reached only for an invalid configuration, and its message mentions only
            // configuration.
            if (ConfiguracaoCarteiraClienteEhValida(configuracao) && CamposObrigatoriosInformados(prospeccao))
            {
                // The duplicate check uses the company loaded just above with
                // holding/matriz/filial handling. ProcurarCliente uses
                // ControleEmpresa.EmpresaCorrente instead.
                if(!ClienteJaCadastrado(prospeccao.CNP, empresa))
                {
                    // The Pessoa and its Endereco are created and saved before the Cliente exists.
                    Pessoa pessoa = GerarPessoa(prospeccao);

                    Cliente cliente = new Cliente(brabevexPb);
                    cliente.CreateNew();

                    cliente.EmpresaCliente = empresa;
                    cliente.PessoaCliente = pessoa;
                    cliente.CategoriaClienteCliente = configuracao.CategoriaCliente;
                    cliente.NaturezaCliente = configuracao.NaturezaPadraoCliente;
                    // These fixed codes for correspondence address and document issue place are
                    // the same for every generated customer.
                    cliente.EnderecoCorrespondencia = "RES";
                    cliente.LocalEmissaoDocumento = "E";
                    cliente.DataCadastro = DateTime.Now;
                    cliente.CobrarJuros = true;
                    cliente.Ativo = true;

                    cliente.Update(true);

                    // AutoId is read only after Update(true), so the caller receives the id of the
                    // saved record.
                    return cliente.AutoId;
                }
                else
                {
                    Thread.Exception.Raise("OfficeManager", (int)OfficeManager.ControleGn.Exceptions.EXCEPTION_USER_EXCEPTIONH, "Não é possivel gerar o Cliente, já existe um cliente cadastrado para este CPF/CNPJ.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
            else
            {
                // Both fields are named because ConfiguracaoCarteiraClienteEhValida requires both
                // to be non-null.
                String mensagem = String.Format("Configuração do módulo de carteira de clientes está incompleta para geração do cliente.{0}" 
                                              + "Favor verificar se os seguintes campos foram informados:{1} Categoria do Cliente e Natureza Padrão do Cliente.", Environment.NewLine, Environment.NewLine);
                Thread.Exception.Raise("OfficeManager", (int)OfficeManager.ControleGn.Exceptions.EXCEPTION_USER_EXCEPTIONL, mensagem);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private bool ConfiguracaoCarteiraClienteEhValida(ConfiguracaoCarteiraClientes configuracao)
        {
            return configuracao.NaturezaPadraoCliente != null && configuracao.CategoriaCliente != null;
        }

        /// <summary>
        /// Returns true when the given company has at least one client whose person has this CNP.
        /// It loads every match, but only HasObjects is used. An empty CNP cannot reach here from
        /// GerarCliente, because the required-field check runs first.
        /// </summary>
        private bool ClienteJaCadastrado(string cnp, Empresa empresa)
        {
            Pessoas pessoas = new Pessoas(brabevexPb);
            Clientes clientes = new Clientes(brabevexPb);

            clientes.FilterByPessoaCliente(pessoas);
            clientes.FilterByEmpresaCliente(empresa);

            pessoas.FilterByCNP(cnp);

            clientes.LoadSet();

            return clientes.HasObjects;
        }

        /// <summary>
        /// The Cliente passed along is a throwaway: with criar=true, ConfigurarPessoa never reads
        /// it.
        /// </summary>
        public Pessoa GerarPessoa(Prospeccao prospeccao)
        {
            return ConfigurarPessoa(prospeccao, new Cliente(brabevexPb), true);
        }

        /// <summary>
        /// With criar=true it creates a new Pessoa and a new Endereco. With false it edits the
        /// customer's existing Pessoa and that person's current address. Optional fields are copied
        /// only when the prospect has a value, so on an update blank prospect fields keep the
        /// stored data. Nome, CNP and, for CPF prospects, sex, Naturalidade, PaisOrigem and
        /// UFOrgaoEmissor are always overwritten. Personal fields are never cleared when Tipo
        /// becomes "J".
        /// </summary>
        private Pessoa ConfigurarPessoa(Prospeccao prospeccao, Cliente cliente, bool criar)
        {
            Pessoa pessoa;
            if (criar)
            {
                pessoa = new Pessoa(brabevexPb);
                pessoa.CreateNew();
            }
            else
            {
                pessoa = cliente.PessoaCliente;
                pessoa.Edit();
            }

            pessoa.Nome = prospeccao.Nome;
            pessoa.CNP = prospeccao.CNP;
            // The address is saved inside ObterEnderecoPessoa before the person itself is saved
            // below.
            pessoa.EnderecoPessoa = ObterEnderecoPessoa(prospeccao, pessoa, criar);
            InformarEmail(pessoa, prospeccao);
            InformarTelefone(pessoa, prospeccao);
            // A CPF gives a physical person ("F") with personal data. Anything else gives "J",
            // with RazaoSocial taken from Nome and InscrEstadual set to ISENTO.
            if (OfficeManager.ControleGn.ControleFormatos.EhCPF(prospeccao.CNP))
            {
                pessoa.SexoPessoa = prospeccao.SexoProspeccao;
                pessoa.Tipo = "F";
                InformarIdentidade(pessoa, prospeccao);
                InformarDataNascimento(pessoa, prospeccao);
                InformarEstadoCivil(pessoa, prospeccao);
                InformarProfissao(pessoa, prospeccao);
                pessoa.Naturalidade = prospeccao.Naturalidade;
                pessoa.PaisOrigem = prospeccao.PaisOrigem;            
            }
            else
            {
                pessoa.Tipo = "J";
                pessoa.RazaoSocial = prospeccao.Nome;
                pessoa.InscrEstadual = ISENTO;
            }
            pessoa.Update(true);

            return pessoa;
        }

        /// <summary>
        /// Maps celular→Movel1, alternativo→Movel2, residencial→Fixo1 and comercial→Fixo2.
        /// GerarProspeccao applies the inverse, so a round trip keeps each number in its slot.
        /// </summary>
        private void InformarTelefone(Pessoa pessoa, Prospeccao prospeccao)
        {
            if (!string.IsNullOrEmpty(prospeccao.TelefoneCelular))
            {
                pessoa.TelefoneMovel1 = prospeccao.TelefoneCelular;
            }
            if (!string.IsNullOrEmpty(prospeccao.TelefoneCelularAlternativo))
            {
                pessoa.TelefoneMovel2 = prospeccao.TelefoneCelularAlternativo;
            }
            if (!string.IsNullOrEmpty(prospeccao.TelefoneResidencial))
            {
                pessoa.TelefoneFixo1 = prospeccao.TelefoneResidencial;
            }
            if (!string.IsNullOrEmpty(prospeccao.TelefoneComercial))
            {
                pessoa.TelefoneFixo2 = prospeccao.TelefoneComercial;
            }
        }

        /// <summary>
        /// It never returns false: it throws at the first missing item, checked in the order CNP,
        /// sex, address. Sex is required only for a CPF, so a CNPJ prospect without sex passes.
        /// </summary>
        private bool CamposObrigatoriosInformados(Prospeccao prospeccao)
        {
            bool camposObrigatoriosInformados = true;

            if (!InformouCNP(prospeccao.CNP))
            {
                Thread.Exception.Raise("OfficeManager", (int)OfficeManager.ControleGn.Exceptions.EXCEPTION_USER_EXCEPTIONL, "Para Geração do Cliente favor informar o CPF/CNPJ na Prospecção.");
                throw new Exception(Thread.Exception.FullDescription);                
            }

            // EhCPF runs only after the CNP is known to be non-empty.
            if (OfficeManager.ControleGn.ControleFormatos.EhCPF(prospeccao.CNP) && !InformouSexo(prospeccao.SexoProspeccao))
            {
                Thread.Exception.Raise("OfficeManager", (int)OfficeManager.ControleGn.Exceptions.EXCEPTION_USER_EXCEPTIONL, "Para Geração do Cliente favor informar o Sexo da Prospecção.");
                throw new Exception(Thread.Exception.FullDescription);                
            }

            // These are the fields ObterEnderecoPessoa needs, since it dereferences
            // EnderecoMunicipio. The update path through AtualizarInformacoesCliente does not run
            // this method.
            if (!InformouEndereco(prospeccao))
            {
                Thread.Exception.Raise("OfficeManager", (int)OfficeManager.ControleGn.Exceptions.EXCEPTION_USER_EXCEPTIONL, "Para Geração do Cliente favor informar o Endereço na Prospecção.");
                throw new Exception(Thread.Exception.FullDescription);                
            }
            return camposObrigatoriosInformados;
        }

        private bool InformouCNP(string cnp)
        {
            return !String.IsNullOrEmpty(cnp);
        }
        private bool InformouSexo(string sexo)
        {
            return !String.IsNullOrEmpty(sexo);
        }

        private bool InformouEndereco(Prospeccao prospeccao)
        {
            return !String.IsNullOrEmpty(prospeccao.EnderecoLogradouro) && prospeccao.EnderecoMunicipio != null;
        }

        private bool EncontrouErro(string mensagemErro)
        {
            return !String.IsNullOrEmpty(mensagemErro);
        }

        private void InformarEmail(Pessoa pessoa, Prospeccao prospeccao)
        {
            if (!String.IsNullOrEmpty(prospeccao.Email))
            {
                pessoa.Email = prospeccao.Email;
            }
        }

        /// <summary>
        /// In edit mode it reuses the person's current Endereco. State and country come from the
        /// municipality's chain Cidade→EstadoMunicipio→PaisEstado, so EnderecoMunicipio and its
        /// state must be non-null.
        /// </summary>
        private Endereco ObterEnderecoPessoa(Prospeccao prospeccao, Pessoa pessoa, bool criar)
        {
            Endereco endereco;
            if (criar)
            {
                endereco = new Endereco(brabevexPb);
                endereco.CreateNew();   
            }
            else
            {
                endereco = pessoa.EnderecoPessoa;
                endereco.Edit();
            }            
            // Set unconditionally, so on the update path it replaces whatever type the existing
            // address had.
            endereco.TipoLogradouro = 38;
            endereco.Logradouro = prospeccao.EnderecoLogradouro;
            endereco.Cidade = prospeccao.EnderecoMunicipio;
            endereco.EstadoEndereco = prospeccao.EnderecoMunicipio.EstadoMunicipio;
            endereco.PaisEndereco = prospeccao.EnderecoMunicipio.EstadoMunicipio.PaisEstado;

            InformarCepEndereco(endereco, prospeccao);
            InformarNumeroEndereco(endereco, prospeccao);
            InformarBairroEndereco(endereco, prospeccao);
            InformarComplementoEndereco(endereco, prospeccao);

            endereco.Update(true);
            return endereco;
        }

        private void InformarCepEndereco(Endereco enderecoPessoa, Prospeccao prospeccao)
        {
            if (!String.IsNullOrEmpty(prospeccao.EnderecoCEP))
            {
                enderecoPessoa.CEP = prospeccao.EnderecoCEP;
            }
        }

        private void InformarNumeroEndereco(Endereco endereco, Prospeccao prospeccao)
        {
            // Zero or a negative value means no number and leaves the field untouched.
            // GerarProspeccao applies the same rule in reverse.
            if (prospeccao.EnderecoNumero > 0)
            {
                endereco.Numero = prospeccao.EnderecoNumero;
            }
        }
        private void InformarBairroEndereco(Endereco enderecoPessoa, Prospeccao prospeccao)
        {
            if (!String.IsNullOrEmpty(prospeccao.EnderecoBairro))
            {
                enderecoPessoa.Bairro = prospeccao.EnderecoBairro;
            }
        }
        private void InformarComplementoEndereco(Endereco enderecoPessoa, Prospeccao prospeccao)
        {
            if (!String.IsNullOrEmpty(prospeccao.EnderecoComplemento))
            {
                enderecoPessoa.Complemento = prospeccao.EnderecoComplemento;
            }
        }

        /// <summary>
        /// DateTime.MinValue is treated as "no date". UFOrgaoEmissor is copied even when empty, so
        /// an update can overwrite a stored value.
        /// </summary>
        private void InformarIdentidade(Pessoa pessoa, Prospeccao prospeccao)
        {
            if (!String.IsNullOrEmpty(prospeccao.CarteiraIdentidade))
            {
                pessoa.CarteiraIdentidade = prospeccao.CarteiraIdentidade;
            }
            if (!String.IsNullOrEmpty(prospeccao.OrgaoEmissor))
            {
                pessoa.OrgaoEmissor = prospeccao.OrgaoEmissor;
            }
            if (!DateTime.MinValue.Equals(prospeccao.DataEmissaoDocumento))
            {
                pessoa.DataEmissaoDocumento = prospeccao.DataEmissaoDocumento;
            }
            pessoa.UFOrgaoEmissor = prospeccao.UFOrgaoEmissor;
        }

        private void InformarDataNascimento(Pessoa pessoa, Prospeccao prospeccao)
        {
            // DateTime.MinValue means no birth date was entered, so the stored one is kept.
            if (!DateTime.MinValue.Equals(prospeccao.DataNascimento))
            {
                pessoa.DataNascimento = prospeccao.DataNascimento;
            }
        }

        private void InformarEstadoCivil(Pessoa pessoa, Prospeccao prospeccao)
        {
            if (!string.IsNullOrEmpty(prospeccao.EstadoCivil))
            {
                pessoa.EstadoCivilPessoa = prospeccao.EstadoCivil;
            }
        }

        private void InformarProfissao(Pessoa pessoa, Prospeccao prospeccao)
        {
            if (prospeccao.Profissao != null)
            {
                pessoa.ProfissaoPessoa = prospeccao.Profissao;
            }
        }

        /// <summary>
        /// Same as the two-argument overload, but an existing customer is left unchanged.
        /// </summary>
        public int ObterClienteProspecaoGerarSeNaoHouver(PropostaVendaUnidade proposta)
        {
            return ObterClienteProspecaoGerarSeNaoHouver(proposta, false);
        }

        /// <summary>
        /// A proposal without a related prospect raises an error naming the proposal Numero.
        /// ClienteExiste and ObterIdClienteExistente each call ProcurarCliente, so the lookup query
        /// runs twice when a customer is found.
        /// </summary>
        public int ObterClienteProspecaoGerarSeNaoHouver(PropostaVendaUnidade proposta, bool atualizarInformacoesCliente)
        {
            Prospeccao prospeccao = proposta.ProspeccaoRelacionada;
            if (prospeccao != null)
            {
                if (ClienteExiste(prospeccao))
                {
                    int idClienteExistente = ObterIdClienteExistente(prospeccao);
                    if (atualizarInformacoesCliente)
                        AtualizarInformacoesCliente(prospeccao, idClienteExistente);
                    return idClienteExistente;
                }
                // GerarCliente reloads the prospect by id and repeats the full validation and
                // duplicate check.
                return GerarCliente(prospeccao.AutoId);
            }
            Thread.Exception.Raise("OfficeManager", (int)OfficeManager.ControleGn.Exceptions.EXCEPTION_USER_EXCEPTIONM, "Não existe prospecção para a proposta " + proposta.Numero + ".");
            throw new Exception(Thread.Exception.FullDescription);
        }

        private bool ClienteExiste(Prospeccao prospeccao)
        {
            Clientes clientes = ProcurarCliente(prospeccao);
            return clientes.HasObjects;
        }

        private int ObterIdClienteExistente(Prospeccao prospeccao)
        {
            Clientes clientes = ProcurarCliente(prospeccao);
            return clientes.HasObjects ? clientes.CurrentObject.AutoId : 0;
        }

        /// <summary>
        /// Matches customers of ControleEmpresa's current company whose person has the prospect's
        /// CNP. Callers read only CurrentObject or HasObjects.
        /// </summary>
        private Clientes ProcurarCliente(Prospeccao prospeccao)
        {
            Pessoas pessoas = new Pessoas(brabevexPb);
            pessoas.FilterByCNP(prospeccao.CNP);

            Clientes clientes = new Clientes(brabevexPb);
            clientes.FilterByEmpresaCliente(new ControleEmpresa(brabevexPb).EmpresaCorrente);
            clientes.FilterByPessoaCliente(pessoas);
            clientes.LoadSet(false, 1);

            return clientes;
        }

        /// <summary>
        /// Only the customer's Pessoa and Endereco are edited and saved; the Cliente record itself
        /// is not updated.
        /// </summary>
        private void AtualizarInformacoesCliente(Prospeccao prospeccao, int idCliente)
        {
            Cliente cliente = new Cliente(brabevexPb);
            cliente.Load(idCliente);

            AtualizarPessoaCliente(prospeccao, cliente);
        }

        private void AtualizarPessoaCliente(Prospeccao prospeccao, Cliente cliente)
        {
            ConfigurarPessoa(prospeccao, cliente, false);
        }

        /// <summary>
        /// It does nothing unless the internal parameter exists for the current company code and
        /// converts to true. The prospect search excludes autoId, so the record being saved never
        /// matches itself, and it is not filtered by company. The message shows the first match's
        /// name and masked CNP.
        /// </summary>
        public void CrivoProspeccoesComMesmoCPF(int autoId, string cpf)
        {
            ParametroInterno parametro = new ParametroInterno(brabevexPb);
            parametro.NomeParametro = "BarrarProspeccoesComMesmoCPF";
            parametro.FiltroEmpresa = new ControleEmpresa(brabevexPb).EmpresaCorrente.Codigo;
            if (parametro.Exists())
            {
                bool valor = Convert.ToBoolean(parametro.Valor);
                if (valor)
                {
                    Prospeccoes prospeccoes = new Prospeccoes(brabevexPb);
                    prospeccoes.FilterByCNP(cpf);
                    prospeccoes.FilterByAutoId("!=", autoId);
                    prospeccoes.LoadSet();

                    if (prospeccoes.HasObjects)
                    {
                        Thread.Exception.Raise("OfficeManager", (int)OfficeManager.ControleGn.Exceptions.EXCEPTION_USER_EXCEPTIONM, String.Format("{0}Já existe uma prospecção com este CPF{0}Nome:{1}{0}CPF:{2}", System.Environment.NewLine, prospeccoes.CurrentObject.Nome, OfficeManager.ControleGn.ControleFormatos.MascararCPF_CNPJ(prospeccoes.CurrentObject.CNP)));
                        throw new Exception(Thread.Exception.FullDescription);
                    }
                }
            }
        }
        
        /// <summary>
        /// An id of 0 from ObterIdProspeccaoExistente means none was found. The existing prospect
        /// is freshly loaded; otherwise a new one is built from the customer's data.
        /// </summary>
        public Prospeccao ObterProspeccaoGerarSeNaoHouver(Cliente cliente)
        {
            int idProspeccaoExistente = ObterIdProspeccaoExistente(cliente);
            if (idProspeccaoExistente > 0)
            {
                Prospeccao prospeccao = new Prospeccao(brabevexPb);
                prospeccao.Load(idProspeccaoExistente);
                return prospeccao;
            }
            else
            {
                return GerarProspeccao(cliente);
            }
        }

        private int ObterIdProspeccaoExistente(Cliente cliente)
        {
            Prospeccoes prospeccoes = ProcurarProspeccao(cliente);

            return prospeccoes.HasObjects ? prospeccoes.CurrentObject.AutoId : 0;
        }

        /// <summary>
        /// Requires cliente.PessoaCliente to be non-null, and is scoped to ControleEmpresa's
        /// current company.
        /// </summary>
        private Prospeccoes ProcurarProspeccao(Cliente cliente)
        {
            Prospeccoes prospeccoes = new Prospeccoes(brabevexPb);
            prospeccoes.FilterByCNP(cliente.PessoaCliente.CNP);

            prospeccoes.FilterByEmpresaProspectora(new ControleEmpresa(brabevexPb).EmpresaCorrente);
            prospeccoes.LoadSet(false, 1);

            return prospeccoes;
        }

        public Prospeccao GerarProspeccao(Cliente cliente)
        {
            // Only cliente is checked here. The three-argument overload checks the person, address
            // and company it receives.
            if (cliente == null) throw new ArgumentNullException();
            return GerarProspeccao(cliente.PessoaCliente, cliente.PessoaCliente.EnderecoPessoa, cliente.EmpresaCliente);
        }

        public Prospeccao GerarProspeccao(Pessoa pessoa, Empresa empresa)
        {
            return GerarProspeccao(pessoa, pessoa.EnderecoPessoa, empresa);
        }

        public Prospeccao GerarProspeccao(Pessoa pessoa, Endereco endereco, Empresa empresa)
        {
            if (pessoa == null || endereco == null || empresa == null) throw new ArgumentNullException();
            Prospeccao prospeccao = new Prospeccao(brabevexPb);
            
            // The company is set first because the company-scoped searches in this class filter on
            // EmpresaProspectora.
            prospeccao.EmpresaProspectora = empresa;
            prospeccao.Codigo = 1; // Para obter o próximo código seguindo a seqüência.
            prospeccao.PermitirGerarCodigo = true;
            prospeccao.CreateNew();

            #region Informações Gerais

            prospeccao.CarteiraIdentidade = pessoa.CarteiraIdentidade;
            prospeccao.CNP = pessoa.CNP;
            prospeccao.DataEmissaoDocumento = pessoa.DataEmissaoDocumento;
            prospeccao.DataNascimento = pessoa.DataNascimento;
            prospeccao.Email = pessoa.Email;
            prospeccao.EnderecoBairro = endereco.Bairro;
            prospeccao.EnderecoCEP = endereco.CEP;
            prospeccao.EnderecoComplemento = endereco.Complemento;
            prospeccao.EnderecoEstado = endereco.EstadoEndereco;
            prospeccao.EnderecoLogradouro = endereco.Logradouro;
            prospeccao.EnderecoMunicipio = endereco.Cidade;
			// Only a positive number is copied, matching InformarNumeroEndereco.
			if (endereco.Numero > 0)
            	prospeccao.EnderecoNumero = endereco.Numero;
            prospeccao.EstadoCivil = pessoa.EstadoCivilPessoa;
            prospeccao.Naturalidade = pessoa.Naturalidade;
            prospeccao.Nome = pessoa.Nome;
            prospeccao.OrgaoEmissor = pessoa.OrgaoEmissor;
            prospeccao.PaisOrigem = pessoa.PaisOrigem;
            prospeccao.Profissao = pessoa.ProfissaoPessoa;
            prospeccao.SexoProspeccao = pessoa.SexoPessoa;
            prospeccao.TelefoneCelular = pessoa.TelefoneMovel1;
            prospeccao.TelefoneCelularAlternativo = pessoa.TelefoneMovel2;
            prospeccao.TelefoneComercial = pessoa.TelefoneFixo2;
            prospeccao.TelefoneResidencial = pessoa.TelefoneFixo1;
            prospeccao.UFOrgaoEmissor = pessoa.UFOrgaoEmissor;
            #endregion

            Update(prospeccao);
            return prospeccao;
        }

        /// <summary>
        /// Protected and virtual, so a derived class can change how a generated prospect is saved.
        /// </summary>
        protected virtual void Update(Prospeccao p)
        {
            p.Update(true);
        }

        /// <summary>
        /// Returns null for empty or digit-free input. Otherwise it returns the prospect matching
        /// any of the four phone fields, freshly reloaded.
        /// </summary>
        public Prospeccao ObterProspeccaoPeloTelefone(Empresa empresa, string numeroTelefone)
        {
            if (string.IsNullOrEmpty(numeroTelefone)) return null;

            // Formatting is dropped, e.g. "(11) 9876-5432" becomes "1198765432".
            string telefone = Regex.Replace(numeroTelefone, "[^0-9]", "");
            if (string.IsNullOrEmpty(telefone)) return null;

            // Continuing the example, the pattern becomes "%1%1%9%8%7%6%5%4%3%2%", with % before
            // and after every digit.
            string numeroTelefonePorte = "%" + Regex.Replace(telefone, @"([0-9])", "$1%"); // Tratamento Porte
            
            Prospeccoes prospeccoes = new Prospeccoes(brabevexPb);
            prospeccoes.FilterByEmpresaProspectora(empresa);
            prospeccoes.FilterByTelefoneCelular(0, "", 1, "=", numeroTelefonePorte, 0);
            // The "OR" conjunction argument chains the last three phone filters with the first, so
            // a match in any one field counts.
            prospeccoes.FilterByTelefoneCelularAlternativo(0, "OR", 0, "=", numeroTelefonePorte, 0);
            prospeccoes.FilterByTelefoneComercial(0, "OR", 0, "=", numeroTelefonePorte, 0);
            prospeccoes.FilterByTelefoneResidencial(0, "OR", 0, "=", numeroTelefonePorte, 1);
            prospeccoes.SortByAutoId(false);
            prospeccoes.LoadSet();

            return prospeccoes.HasObjects ? Recarregar(prospeccoes.CurrentObject) : null;
        }

        /// <summary>
        /// Strips non-digits and left-pads to 11 digits with zeros, e.g. "123.456.789-09" gives
        /// "12345678909" and "1234567890" gives "01234567890". Longer input is not truncated. The
        /// search is an exact CNP match within the given company.
        /// </summary>
        public Prospeccao ObterProspeccaoPeloCPF(Empresa empresa, string cpf)
        {
            if (string.IsNullOrEmpty(cpf)) return null;

            string cpfRegex = Regex.Replace(cpf, "[^0-9]", "");
            if (string.IsNullOrEmpty(cpfRegex)) return null;

            cpfRegex = cpfRegex.PadLeft(11, '0');

            Prospeccoes prospeccoes = new Prospeccoes(brabevexPb);
            prospeccoes.FilterByEmpresaProspectora(empresa);
            prospeccoes.FilterByCNP(cpfRegex);
            prospeccoes.LoadSet();

            return prospeccoes.HasObjects ? Recarregar(prospeccoes.CurrentObject) : null;
        }

        /// <summary>
        /// Loads a new Prospeccao by the AutoId of the collection's current object, so callers get
        /// a standalone entity. A null input returns null.
        /// </summary>
        private Prospeccao Recarregar(Prospeccao prospeccao)
        {
            if (prospeccao == null) return null;
            Prospeccao prospeccao2 = new Prospeccao(brabevexPb);
            prospeccao2.Load(prospeccao.AutoId);
            return prospeccao2;
        }
    }
}
